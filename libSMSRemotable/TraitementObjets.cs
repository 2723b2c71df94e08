using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Ixrozo.Log;
using libSMSRemotable.dsSMSTableAdapters;

namespace libSMSRemotable
{
	public static class TraitementObjets
	{
		/// <summary>
		/// Sets Exist only when exactly one practitioner row matches IdJulie; with zero or several
		/// rows, or on a logged error, the object comes back unchanged, so Exist keeps whatever
		/// value the caller sent.
		/// </summary>
		public static LoginPsw VérifieLoginPsw(LoginPsw loginPsw) {
			taPraticiens ta = new taPraticiens();
			dsSMS.tbPraticiensDataTable dtp = new dsSMS.tbPraticiensDataTable();
			int nbL = 0;
			using (SqlConnection cnx = new SqlConnection(SMSRemotable.sCnx)) {
				try {
					ta.Connection = cnx;
					dtp = ta.RécupèrePraticienParIdJulie(loginPsw.IdJulie);
					nbL = dtp.Count;
					if(nbL == 1) {
						dsSMS.tbPraticiensRow dr = dtp[0];
						// Exist means a stored login is non-empty and a stored password has at
						// least one byte.
						loginPsw.Exist = dr.login != string.Empty && dr.psw.Length > 0 ? true : false;
					}
				}
				catch (Exception e) {
					SMSLog.Log(true, "[VérifieLoginPsw] : " + e.Message, true, false);
				}
			}
			return loginPsw;
		}
		/// <summary>
		/// Returns true only when the update touched exactly one row; a null ByPsw throws inside
		/// the try and is logged as a failure.
		/// </summary>
		public static bool EcritLoginPsw(string userName, LoginPsw loginPsw) {
			bool bReturn = false;
			string sNomTrx = "TrxLogin";
			SqlTransaction trx = null;
			using (SqlConnection cnx = new SqlConnection(SMSRemotable.sCnx)) {
				try {
					// Contruire la transaction pour traiter le critère :
					SqlCmdBuilder.CrééCmdTrx(ref trx, cnx, sNomTrx, false);
					// An empty password skips the update, so bReturn stays false and the
					// transaction is rolled back.
					if(loginPsw.ByPsw.Length > 0)
						bReturn = ExecuteMàJLoginPsw(loginPsw, trx);
					if (bReturn)
						trx.Commit();
					else {
						// Rollback is given the transaction name passed to CrééCmdTrx.
						trx.Rollback(sNomTrx);
						SMSLog.Log(true, "[EcritLoginPsw] Impossible de mettre à jour le login et le mot de passe pour l'émetteur n° " + loginPsw.IdJulie.ToString(), true, false);
						return false;
					}
				}
				catch (Exception e) {
					SMSLog.Log(true, string.Format("[EcritLoginPsw] (émetteur n° {0}) : {1}", loginPsw.IdJulie.ToString(), e.Message), true, false);
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Méthode qui marque d'abord les SMS dont le délai est dépassé, puis lit les SMS à traiter dans la base SMS
		/// ainsi que les clients et les praticiens correspondants.
		/// </summary>
		/// <param name="ds">Le dataset à remplir</param>
		/// <returns>true si des données ont été chargées</returns>
		public static bool ChargeSMSATraiter(dsSMS ds) {
			if (ds == null) return false;
			taSMS ta = new taSMS();
			taClients tac = new taClients();
			taPraticiens tap = new taPraticiens();
			// Constraints stay off while rows go in table by table, since senders and recipients
			// for the messages are loaded after them.
			ds.EnforceConstraints = false;

			using (SqlConnection cnx = new SqlConnection(SMSRemotable.sCnx)) {
				try {
					ta.Connection = cnx;
					int? délaisPerméDirect = global::libSMSRemotable.Properties.Settings.Default.DélaisPeriméDirect;
					int? délaisPerméDifféré = global::libSMSRemotable.Properties.Settings.Default.DélaisPeriméDifféré;
					// Both delays come from application settings, one for immediate messages and
					// one for deferred ones.
					ta.updateSMSPérimé(délaisPerméDirect, délaisPerméDifféré);
					int nb = ta.RempliParSmsATraiter(ds.tbSMS);
					// With no pending messages, only practitioners with IdJulie 0 are loaded, and
					// the method returns true only if at least one is found.
					if (nb <= 0) {
						tap.Connection = cnx;
						nb = tap.RempliPraticienParIdJulie(ds.tbPraticiens, 0);
						if(nb <= 0) return false;
					} else {
						tap.Connection = cnx;
						nb = tap.FillByAllPraticiens(ds.tbPraticiens);
						tac.Connection = cnx;
						// Without this each fill would clear the table, keeping only the last
						// message's recipient.
						tac.ClearBeforeFill = false;
						foreach(dsSMS.tbSMSRow dr in ds.tbSMS) {
							// One query per message; a recipient shared by several messages is
							// fetched once per message.
							nb = tac.RempliParIdClient(ds.tbClients, dr.IdClient);
						}
						return true;
					}
				}
				catch (System.Data.Common.DbException dbe) {
					SMSLog.Log(true, "[ChargeSMSATraiter db] : " + dbe.Message, true, false);
					return false;
				}
				catch (Exception e) {
					SMSLog.Log(true, "[ChargeSMSATraiter] : " + e.Message, true, false);
					ds.EnforceConstraints = true;
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Méthode qui exécute la mise à jour du login et du mot de passe du praticien dans tbPraticiens.
		/// </summary>
		/// <param name="loginPsw">Le login et le mot de passe à écrire</param>
		/// <returns>true si une ligne a été mise à jour</returns>
		private static bool ExecuteMàJLoginPsw(LoginPsw loginPsw, SqlTransaction trx) {
			taPraticiens ta = new taPraticiens();
			dsSMS.tbPraticiensDataTable dtp = new dsSMS.tbPraticiensDataTable();
			int nb = 0;
			try {
				// La mise à jour passe par la connexion et la transaction de l'appelant.
				ta.Connection = trx.Connection;
				ta.Transaction = trx;
				nb = ta.MàJLoginPswCompteParIdJulie(loginPsw.Login, loginPsw.ByPsw, loginPsw.EMail, loginPsw.IdJulie);
			}
			catch(Exception e) {
				SMSLog.Log(true, "[ExecuteMàJLoginPsw] : " + e.Message, true, false);
			}
			return nb == 1 ? true : false;
		}
		/// <summary>
		/// Returns an Emetteur only when exactly one row matches, otherwise null, including after a
		/// logged error.
		/// </summary>
		internal static object RécupèreEmetteur(uint uIdJulie) {
			taPraticiens ta = new taPraticiens();
			dsSMS.tbPraticiensDataTable dtp = new dsSMS.tbPraticiensDataTable();
			int nb = 0;
			using (SqlConnection cnx = new SqlConnection(SMSRemotable.sCnx)) {
				try {
					ta.Connection = cnx;
					// The cast to int wraps values above int.MaxValue to negative ids.
					dtp = ta.RécupèrePraticienParIdJulie((int)uIdJulie);
					nb = dtp.Rows.Count;
					if (nb == 1) {
						dsSMS.tbPraticiensRow dr = (dsSMS.tbPraticiensRow)dtp.Rows[0];
						Emetteur emetteur = new Emetteur();
						emetteur.Civilité = dr.Civilité;
						emetteur.EMail = dr.eMail;
						// The casts to uint wrap negative database values to large numbers.
						emetteur.Id = (uint)dr.idPraticien;
						emetteur.Nom = dr.Nom;
						emetteur.Prénom = dr.Prénom;
						emetteur.Téléphone = dr.Téléphone;
						emetteur.Titre = dr.Titre;
						emetteur.IdJulie = (uint)dr.IdJulie;
						emetteur.Supprimé = dr.Supprimé;
						emetteur.StatutOK = dr.StatutOK;
						emetteur.VérificationFaite = dr.VérificationFaite;
						return emetteur;
					}
				}
				catch (Exception e) {
					SMSLog.Log(true, "[RécupèreEmetteur] : " + e.Message, true, false);
				}
			}
			return null;
		}
	}
}
