/*
 * Named, serializable List subclasses, one for each domain type, adding no members of their own.
 */
using System;
using System.Collections.Generic;

namespace libSMSRemotable
{
	[Serializable]
	public class LstEmetteurs : List<Emetteur>
	{
	}
	[Serializable]
	public class LstDestinataires : List<Destinataire>
	{
	}
	[Serializable]
	public class LstSMSs : List<SMS>
	{
	}
	[Serializable]
	public class LstEnvoiSMSs : List<EnvoiSMS>
	{
	}
}
