/*
 * Holds one SMS recipient: a phone number, two identifiers, civility, names, e-mail, three free
 * text fields, a recall delay, and deletion and action flags. Each is a plain get/set property
 * over a private field. Its Action uses Emetteur.enumAction, so recipients share the same add,
 * modify or delete tag as senders and SMS.
 */
using System;
using System.Xml.Serialization;

namespace libSMSRemotable
{
	/// <summary>
	/// [Serializable] makes the runtime formatters copy every private field, so any field added
	/// later is carried as well unless it is marked NonSerialized.
	/// </summary>
	[Serializable]
	public class Destinataire
	{
		#region attributs
		/// <summary>
		/// When it is never set, the action reads as Ajout, the first enum member, whose value is
		/// 0.
		/// </summary>
		Emetteur.enumAction eAction;
		string sTél = string.Empty;
		int iIdClient = 0;
		uint uidClientJulie = 0;
		string sCiv = string.Empty;
		string sPrénom = string.Empty;
		string sNom = string.Empty;
		string sEMail = string.Empty;
		string sLibre1 = string.Empty;
		string sLibre2 = string.Empty;
		string sLibre3 = string.Empty;
		int nDélaisDeRappel = 0;
		bool bSupprimé = false;
		#endregion attributs
		#region propriétés
		public bool Supprimé
		{
			get { return bSupprimé; }
			set { bSupprimé = value; }
		}
		public Emetteur.enumAction Action
		{
			get {return eAction; }
			set {eAction = value; }
		}
		public string Téléphone
		{
			get { return sTél; }
			set { sTél = value; }
		}
		public uint idClientJulie
		{
			get { return uidClientJulie; }
			set { uidClientJulie = value; }
		}
		public int IdClient
		{
			get { return iIdClient; }
			set { iIdClient = value; }
		}

		public string Civilité
		{
			get { return sCiv; }
			set { sCiv = value; }
		}
		public string Prénom
		{
			get { return sPrénom; }
			set { sPrénom = value; }
		}

		public string Nom
		{
			get { return sNom; }
			set { sNom = value; }
		}
		public string EMail
		{
			get { return sEMail; }
			set { sEMail = value; }
		}
		public string Libre1
		{
			get { return sLibre1; }
			set { sLibre1 = value; }
		}
		public string Libre2
		{
			get { return sLibre2; }
			set { sLibre2 = value; }
		}
		public string Libre3
		{
			get { return sLibre3; }
			set { sLibre3 = value; }
		}
		public int DélaisDeRappel
		{
			get { return nDélaisDeRappel; }
			set { nDélaisDeRappel = value; }
		}
		#endregion propriétés
		/// <summary>
		/// Constructeur véritable
		/// </summary>
		public Destinataire()
		{
		}
		public Destinataire(string sTél)
		{
			this.sTél = sTél;
		}
		/// <summary>
		/// The int is cast to uint, so in the default unchecked context a negative argument wraps:
		/// -1 becomes 4294967295.
		/// </summary>
		public Destinataire(int nidClientJulie)
		{
			idClientJulie = (uint)nidClientJulie;
		}
		/// <summary>
		/// Sets only identity and contact fields; IdClient, Action, DélaisDeRappel and Supprimé
		/// keep their defaults.
		/// </summary>
		public Destinataire(string sTél, uint uidClientJulie, string sCiv, string sPrénom,
			string sNom, string sEMail, string sLibre1, string sLibre2, string sLibre3)
		{
			this.sTél = sTél;
			this.idClientJulie = uidClientJulie;
			this.sCiv = sCiv;
			this.sPrénom = sPrénom;
			this.sNom = sNom;
			this.sEMail = sEMail;
			this.sLibre1 = sLibre1;
			this.sLibre2 = sLibre2;
			this.sLibre3 = sLibre3;
		}
	}
}
