/*
 * Describes a sender account: identity and contact details, login and password strings, two
 * identifiers, SMS counters and status flags, each behind a plain get/set property. It also
 * declares enumAction, which Destinataire and SMS reuse to tag an object as added, modified or
 * deleted.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace libSMSRemotable
{
	[Serializable]
	public class Emetteur
	{
		#region attributs
		/// <summary>
		/// Ajout has value 0, so any object whose action was never assigned reads as Ajout.
		/// </summary>
		public enum enumAction { Ajout, Modification, Suppression }
		enumAction eAction;

		string sTitre = string.Empty;
		string sCivilité = string.Empty;
		string sPrénom = string.Empty;
		string sNom = string.Empty;
		string sUserName = string.Empty;
		string sTél = string.Empty;
		string sEMail = string.Empty;

		string sLogin = string.Empty;
		string sPsw = string.Empty;
		uint uId = 0;
		/// <summary>
		/// The two identifiers are kept apart: RécupèreEmetteur fills Id from idPraticien and
		/// IdJulie from IdJulie, both taken from the same tbPraticiens row.
		/// </summary>
		uint uIdJulie = 0;
		/// <summary>
		/// NbSMS is unsigned while the paid, submitted and deleted counts are int, so moving a
		/// value between them needs a cast.
		/// </summary>
		uint nbSMS = 0;
		int nbPayés = 0;
		int nbSoumis = 0;
		int nbSupprimés = 0;
		bool bSupprimé = false;
		/// <summary>
		/// Both flags start false; RécupèreEmetteur copies them, together with Supprimé, directly
		/// from the stored row.
		/// </summary>
		bool bStatutOK = false;
		bool bVérificationFaite = false;
		#endregion attributs
		#region propriétés
		public bool VérificationFaite
		{
			get { return bVérificationFaite; }
			set { bVérificationFaite = value; }
		}
		public bool StatutOK
		{
			get { return bStatutOK; }
			set { bStatutOK = value; }
		}
		public bool Supprimé
		{
			get { return bSupprimé; }
			set { bSupprimé = value; }
		}
		public enumAction Action
		{
			get { return eAction; }
			set { eAction = value; }
		}
		public uint IdJulie
		{
			get { return uIdJulie; }
			set { uIdJulie = value; }
		}
		public uint Id
		{
			// en décompte interne
			get { return uId; }
			set { if (value < 0) uId = 0; uId = value; }
		}
		public string Titre
		{
			get { return sTitre; }
			set { sTitre = value; }
		}
		public string Civilité
		{
			get { return sCivilité; }
			set { sCivilité = value; }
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
		public string UserName
		{
			get { return sUserName; }
			set { sUserName = value; }
		}
		public string Téléphone
		{
			get { return sTél; }
			set { sTél = value; }
		}
		public uint NbSMS
		{
			get { return nbSMS; }
			set { nbSMS = value; }
		}
		public string EMail
		{
			get { return sEMail; }
			set { sEMail = value; }
		}

		public string Login
		{
			get { return sLogin; }
			set { sLogin = value; }
		}
		public string Psw
		{
			get { return sPsw; }
			set { sPsw = value; }
		}
		public int NbPayés
		{
			get { return nbPayés; }
			set { nbPayés = value; }
		}
		public int NbSoumis
		{
			get { return nbSoumis; }
			set { nbSoumis = value; }
		}
		public int NbSupprimés
		{
			get { return nbSupprimés; }
			set { nbSupprimés = value; }
		}

		#endregion propriétés

		#region Constructeurs
		/// <summary>
		/// Constructeur véritable
		/// </summary>
		public Emetteur()
		{
		}
		/// <summary>
		/// bIdJulie picks which identifier receives uId and the other stays 0, so Emetteur(5, true)
		/// gives IdJulie 5 and Id 0.
		/// </summary>
		public Emetteur(uint uId, bool bIdJulie)
		{
			if (bIdJulie)
				uIdJulie = uId;
			else
				this.uId = uId;
		}
		/// <summary>
		/// Uses the same identifier choice as the two-argument constructor; login, password,
		/// counters and flags keep their defaults.
		/// </summary>
		public Emetteur(uint uId, bool bIdJulie, string sTitre, string sCivilité, string sPrénom,
			string sNom, string sEmail, string sTéléphone)
		{
			if (bIdJulie)
				uIdJulie = uId;
			else
				this.uId = uId;
			this.sTitre = sTitre;
			this.sCivilité = sCivilité;
			this.sPrénom = sPrénom;
			this.sNom = sNom;
			this.sEMail = sEmail;
			this.sTél = sTéléphone;
		}
		#endregion Constructeurs
	}
}
