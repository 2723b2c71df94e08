/*
 * Pairs one Emetteur, one Destinataire and one SMS into a single send request. The constructor
 * stores the three references as given, so later changes to those objects show through it. The
 * parameterless constructor leaves all three null.
 */
using System;

namespace libSMSRemotable
{
	[Serializable]
	public class EnvoiSMS
	{
		#region attributs
		enum enumStatut { EnvoiOK, EnvoiErreur };
		Emetteur emetteur;
		Destinataire destinataire;
		SMS sms;
		enumStatut eStatut;

		#endregion attributs
		#region propriétés
		public Emetteur Emetteur
		{
			get { return emetteur; }
			set { emetteur = value; }
		}
		public Destinataire Destinataire
		{
			get { return destinataire; }
			set { destinataire = value; }
		}
		public SMS Sms
		{
			get { return sms; }
			set { sms = value; }
		}
		private enumStatut Statut
		{
			get { return eStatut; }
			set { eStatut = value; }
		}
		#endregion propriétés
		public EnvoiSMS()
		{
		}
		public EnvoiSMS(Emetteur emetteur, Destinataire destinataire, SMS sms)
		{
			this.emetteur = emetteur;
			this.destinataire = destinataire;
			this.sms = sms;
		}
	}
}
