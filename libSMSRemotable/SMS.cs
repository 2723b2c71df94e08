/*
 * Models one text message and its sending state: text, flash and deferred flags, appointment,
 * scheduled and previous dates, a predefined type or code, a part count, encoding, counters and
 * status strings. MessagePrédéfini and MultiParties are computed from other fields rather than
 * stored.
 */
using System;
using System.Xml.Serialization;

namespace libSMSRemotable
{
	[Serializable]
	public class SMS
	{
		#region attributs
		Emetteur.enumAction eAction;
		/// <summary>
		/// GSM has value 0, so an SMS whose Encodage is never set reports GSM.
		/// </summary>
		public enum enumEncodage { GSM, UTF16 };
		string sTexte = string.Empty;
		bool bFlash = false;
		int idSMS;
		bool bDifféré = false;
		/// <summary>
		/// All three dates start at DateTime.MinValue, and no constructor sets the appointment or
		/// previous date.
		/// </summary>
		DateTime dtRendezVous = DateTime.MinValue;
		DateTime dtEnvoiProgrammé = DateTime.MinValue;
		DateTime dtAncienne = DateTime.MinValue;

		string sTypePrédéfini = string.Empty;
		uint uCodePrédéfini = 0;
		/// <summary>
		/// The count starts at one part, so MultiParties stays false until NombreDeParties is set
		/// above 1.
		/// </summary>
		uint uNbParties = 1;
		uint uNbPayés = 0;
		uint uNbSoumis = 0;
		/// <summary>
		/// Starts at -1, which keeps it distinct from a count of zero attempts.
		/// </summary>
		int nbTentatives = -1;
		SMS.enumEncodage eEncodage;

		/// <summary>
		/// These four are public fields and also the backing fields of Rid, Sid, Statut and
		/// PasDeConnexion, so they can be changed either way.
		/// </summary>
		public string sRid;
		public string sSid;
		public string sStatut;
		public bool bPasDeCnx;
		int nStatutLogique = 0;
		#endregion attributs
		#region propriétés
		public int StatutLogique
		{
			get { return nStatutLogique; }
			set { nStatutLogique = value; }
		}
		public int NbTentatives
		{
			get { return nbTentatives; }
			set { nbTentatives = value; }
		}
		public int IdSMS
		{
			get { return idSMS; }
			set { idSMS = value; }
		}

		public Emetteur.enumAction Action
		{
			get { return eAction; }
			set { eAction = value; }
		}
		public bool ModeFlash
		{
			get { return bFlash; }
			set { bFlash = value; }
		}
		public string Texte
		{
			get { return sTexte; }
			set { sTexte = value; }
		}
		public bool MessageDifféré
		{
			get { return bDifféré; }
			set { bDifféré = value; }
		}
		public DateTime DateRendezVous
		{
			get { return dtRendezVous; }
			set { dtRendezVous = value; }
		}
		public DateTime DateEnvoiProgrammé
		{
			get { return dtEnvoiProgrammé; }
			set { dtEnvoiProgrammé = value; }
		}
		public DateTime AncienneDate
		{
			get { return dtAncienne; }
			set { dtAncienne = value; }
		}
		public bool MessagePrédéfini
		{
			// True when either the code or the type is set. Code 3 with an empty type gives true,
			// and code 0 with an empty type gives false. A null type also gives true, because null
			// differs from string.Empty.
			get { return (uCodePrédéfini > 0 || sTypePrédéfini != string.Empty); }
		}
		public string TypePrédéfini
		{
			get { return sTypePrédéfini; }
			set { sTypePrédéfini = value; }
		}
		public uint CodePrédéfini
		{
			get { return uCodePrédéfini; }
			set { uCodePrédéfini = value; }
		}

		public bool MultiParties
		{
			get { return (uNbParties > 1); }
		}
		public uint NombreDeParties
		{
			get { return uNbParties; }
			set { uNbParties = value; }
		}
		public SMS.enumEncodage Encodage
		{
			get { return eEncodage; }
			set { eEncodage = value; }
		}

		public string Rid
		{
			get { return sRid; }
			set { sRid = value; }
		}
		public string Sid
		{
			get { return sSid; }
			set { sSid = value; }
		}
		public string Statut
		{
			get { return sStatut; }
			set { sStatut = value; }
		}
		public bool PasDeConnexion
		{
			get { return bPasDeCnx; }
			set { bPasDeCnx = value; }
		}
		public uint NbPayés
		{
			get { return uNbPayés; }
			set { uNbPayés = value; }
		}
		public uint NbSoumis
		{
			get { return uNbSoumis; }
			set { uNbSoumis = value; }
		}
		#endregion propriétés
		public SMS()
		{
		}
		/// <summary>
		/// Leaves uNbParties at 1; the six-argument overload below also sets the part count.
		/// </summary>
		public SMS(bool bFlash, string sTexte, bool bDifféré, DateTime dtEnvoiProgrammé, string sTypePrédéfini)
		{
			this.bFlash = bFlash;
			this.sTexte = sTexte;
			this.bDifféré = bDifféré;
			this.dtEnvoiProgrammé = dtEnvoiProgrammé;
			this.sTypePrédéfini = sTypePrédéfini;
		}
		public SMS(bool bFlash, string sTexte, bool bDifféré, DateTime dtEnvoiProgrammé, string sTypePrédéfini, uint uNbParties)
		{
			this.bFlash = bFlash;
			this.sTexte = sTexte;
			this.bDifféré = bDifféré;
			this.dtEnvoiProgrammé = dtEnvoiProgrammé;
			this.sTypePrédéfini = sTypePrédéfini;
			this.uNbParties = uNbParties;
		}
	}
}
