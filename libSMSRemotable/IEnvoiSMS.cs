/*
 * Declares the sending contract: members that submit SMS text with a phone number and planned send
 * time, read and write configuration and tracking objects, and load or update template rows held
 * in the typed dsSMS data set.
 */
using System;

namespace libSMSRemotable
{
	/// <summary>
	/// Interface d'envoi des SMS, servie par SMSRemotable via .NET Remoting.
	/// </summary>
	public interface IEnvoiSMS
	{
		void SetSMS(string sSMS);
		string GetSMS();
		string Message(int n);
		ConfigurationSMS LitCompte(int nID);
		string EcritConfiguration(ConfigurationSMS configuration);
		SuiviSMS LitSuivi(int nID, DateTime dtDébut, DateTime dtFin);
		/// <summary>
		/// Returns a string and hands back the login, password and phone number through out
		/// arguments.
		/// </summary>
		string GetLoginPsw(int nIdPrat, out string sLogin, out string sPsw, out string sTéléphone);
		bool EnvoiMessageSMS(EnvoiSMS envoiSMS);
		dsSMS ChargeModèlesPourId(int nId, ref bool bRésultat);
		bool MiseAJourModèles(dsSMS dsModifs);
		bool TraiteObjet(string userName, object objet);
		object RetourneObjet(object objet);
		int RécupèreDélaisRappel(int nIdClientJulie);
		bool ArchiveSMS(string idSMSList);
		string EnvoiSMS(string sLogin, string sPsw, string sSMS, string sEMail, string sTéléphone, int nIDPraticien, DateTime dtPrévue, bool bFlash);
		string EnvoiSMSTph(string userName, string sTél, string sSMS, DateTime dtPrévue, bool bFlash, int nIdDest);
		/// <summary>
		/// Overload of the previous member with an extra leading integer identifier, chosen by
		/// argument count.
		/// </summary>
		string EnvoiSMSTph(int IDPraticienJulie, string userName, string sTél, string sSMS, DateTime dtPrévue, bool bFlash, int nIdDest);
		string EnvoiSMSControl(int nIdPraticien, string sNomPraticien, string sTélPraticien, string sEmailPraticien, string sTélClient, string sSMS, DateTime dtPrévue, bool bFlash, int nIdDest);
		/// <summary>
		/// The two nullable counts let a caller pass null instead of a number.
		/// </summary>
		string TraiteSMSProg(int nIdPraticien, string sTélClient, string sSMS, DateTime dtRendezVous, DateTime dtPrévision, int? nbParties, int? nbPayés);
		string TraiteSMSProgMult(int nIdPraticien, string sTélClient, string[] sSMSs, DateTime[] dtRendezVous, DateTime[] dtPrévisions, int? nbParties, int? nbPayés);
	}
}
