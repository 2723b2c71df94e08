/*
 * Declares the administration contract: lookups and updates on practitioner, account and SMS rows,
 * most of them returned as tables of the typed dsSMS data set. Many members also take ref or out
 * arguments. For a ref argument the caller must assign the variable first, and reads back whatever
 * the call leaves in it.
 */
using System;

namespace libSMSRemotable
{
	/// <summary>
	/// Interface d'administration (praticiens, comptes, statuts), servie par SMSRemotable via .NET Remoting.
	/// </summary>
	public interface IAdmin
	{
		/// <summary>
		/// Returns nothing: the table comes back only through the ref argument, unlike the lookups
		/// below that return theirs.
		/// </summary>
		void getAllPraticien(ref dsSMS.tbPraticiensDataTable tbPraticien, ref string erreurMsg);
		dsSMS.tbPraticiensDataTable getPraticienByIDJulie(int IDPraticienJulie, ref string erreurMsg);
		dsSMS.tbPraticiensDataTable getPraticienByID(int IDPraticien);
		dsSMS.tbSMSDataTable getSMSByIDPraticien(int IDPraticien, ref string erreurMsg);
		dsSMS.tbSMSStatutViewDataTable getSMSStatutByIdJulie(int IDP, ref string erreurMsg);
		dsSMS.tbSMSStatutViewDataTable getSMSStatutByIDPraticien(int IDP, ref string erreurMsg);
		dsSMS.tbSMSDataTable getSMSByTél(int IDPraticien, string tél);
		dsSMS.tbSMSDataTable getSMSbySoumission(DateTime début, DateTime Fin, int IDPraticien);
		dsSMS.tbSMSDataTable getSMSbyPrévisionEnvoi(DateTime début, DateTime Fin, int IDPraticien);
		dsSMS updatePraticien(dsSMS dsAdminLogin, ref string erreurMsg);
		dsSMS.tbPraticiensDataTable getPraticienByUserName(string userName, ref string erreurMsg);
		dsSMS.tbSMSDataTable getTélsDistinct(int p, ref string erreurMsg);
		void update(dsSMS.tbPraticiensDataTable tbP, ref string erreurMsg);
		dsSMS.tbSMSStatutViewDataTable getStatutFrmByIDPIDCDate(int numPraticienJulie, int numClientJulie, DateTime dateRDV, ref string erreurMsg);
		dsSMS.tbSMSStatutViewDataTable getStatutFrmByIdSMS(int idSMS, ref string erreurMsg);
		bool updateComptePraticien(int id_Compte, int id_Praticien);
		dsSMS.tbCompteDataTable getInfosCompte(int idCompte);
		/// <summary>
		/// Besides the bool result, hands back the remaining SMS count, a validity flag and an
		/// error message through ref arguments.
		/// </summary>
		bool VerfierCompte(string login, string psw, ref int nombreSMSReste, ref bool estCompteValide, ref string erreurMsg);
		void insertCompte(string login, byte[] bPwd, string email, ref int id_Compte);
		bool updateCompte(int id_compte, string login, byte[] bPwd, string email);
		/// <summary>
		/// Every argument is ref, so each can be both read and set by the call.
		/// </summary>
		bool findCompte(ref string login, ref bool finding, ref int id_Compte, ref byte[] bPsw, ref string email);
		bool insertPraticien(int id_Compte, string name, string userName, ref int id_Praticien, ref int id_PraticienJulie);
		string getServeurDLLsVersion();
		/// <summary>
		/// Reports its outcome twice: as the returned string and through three out arguments, which
		/// the language requires the callee to assign.
		/// </summary>
		string getLibInfoCompte(string login, string psw, bool bPasDeConnexion, out bool bAutreErreur, out bool bLoginPswInvalide, out string sRéponse);
		string getVersionServeur();
	}
}
