/*
 * Keeps SQL Server tables for praticiens (tbPraticiens), clients (tbClients), message templates
 * (tbModèles) and SMS rows (tbSMS) in step with incoming requests and with an external SMS
 * library, by building SQL text and running it. There are two entry paths. SqlExecuteGestion
 * applies one Emetteur, Destinataire or EnvoiSMS object according to its Action on a single
 * connection. TraiteLotDeSMS walks a loaded dsSMS batch: it checks each account once, sends,
 * resends or cancels rows by StatutLogique through BrivoVio.libSMSExterne, polls statuses for rows
 * at 3000, then adjusts the EnvoiParLots timer. Results of the external calls go back to the
 * database through SqlExecuteUpdate, which opens its own connection and serializable transaction
 * for each update. StatutLogique numbers, named in enumStatut or written as literals, carry each
 * row's state between passes, and most failures are logged through SMSLog and returned as false
 * rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Ixrozo.Log;

namespace libSMSRemotable
{
    /*** ------ Construction du texte des requêtes SQL --------- ***/
    public static class SqlCmdBuilder
    {
        /// <summary>
        /// Turns a text value into a quoted SQL literal by replacing every single quote with a
        /// double quote and wrapping the result in single quotes, so l'heure becomes 'l"heure'. A
        /// null argument throws on IndexOf, and each caller's catch turns that into a false result.
        /// </summary>
        public static String AdaptSQL(String sOriginale)
        {
            // The IndexOf test only skips the Replace when there is no quote; the result is the
            // same either way.
            if (sOriginale.IndexOf('\'') >= 0)
                sOriginale = sOriginale.Replace('\'', '"');
            return "'" + sOriginale + "'";
        }

        /*--- Création de la transaction ADO.NET SQLTransaction ---*/
        public static SqlCommand CrééCmdTrx(ref SqlTransaction trx,
                                            SqlConnection cnx,
                                            String sNomTrx,
                                            bool bRéutilise)
        {
            // With bRéutilise false, this opens cnx and starts a new named transaction that is
            // handed back through trx. With true, trx and cnx are taken as they are, so the caller
            // must pass a connection that is already open and a transaction that belongs to it.
            if (!bRéutilise)
            {
                cnx.Open();
                // Serializable isolation keeps the rows read and written by the command locked
                // until the caller commits or rolls back by the name sTransaction.
                trx = cnx.BeginTransaction(IsolationLevel.Serializable, sNomTrx);
            }
            SqlCommand cmd = cnx.CreateCommand();
            cmd.Connection = cnx;
            // Every command run on a connection that has a pending transaction must carry that
            // transaction, or SqlClient refuses to execute it.
            cmd.Transaction = trx;

            return cmd;
        }

        /*--- Détermine si l'emetteur existe ---*/
        private static bool EmetteurExiste(ref SqlCommand cmd, Emetteur emetteur)
        {
            // Counts tbPraticiens rows with this IdJulie on the caller's command. When IdJulie is
            // 0, no query runs and rows_selected stays 0, so the method reports false and the
            // Ajout path in SqlExecuteGestion goes to insertion.
            try
            {
                Int32 rows_selected = 0;

                //Détermination de l'existence de l'émetteur
                    if (emetteur.IdJulie > 0)
                    {
                        StringBuilder st = new StringBuilder("SELECT COUNT(*) AS CompteJulieId FROM tbPraticiens WHERE (IdJulie= ");
                        st.Append(AdaptSQL(emetteur.IdJulie.ToString()));
                        st.AppendLine(");");
                        cmd.CommandText = st.ToString();
                        // COUNT(*) comes back as an Int32 boxed in an object, so the direct cast
                        // matches. The IdJulie number is sent as a quoted literal through
                        // AdaptSQL, and SQL Server converts it to compare it with the column.
                        rows_selected = (Int32)cmd.ExecuteScalar();
                    }
                // Any count of one or more means the praticien exists, duplicates included. Errors
                // are logged and reported as not existing.
                return rows_selected >= 1;
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[EmetteurExiste] : " + excp.Message,true,false);
                return false;
            }
        }

        /* --- Insère et met à jour un émetteur --- */
        private static bool ExecuteCmdInsèreEmetteur(ref SqlCommand cmd, Emetteur emetteur)
        {
            // Inserts the praticien through the typed table adapter and then creates its default
            // templates. The adapter gets no connection from cmd, so the insert runs outside cmd's
            // connection; only the template step below runs on cmd.
            try
            {
                dsSMSTableAdapters.taPraticiens taPrat = new libSMSRemotable.dsSMSTableAdapters.taPraticiens();
                taPrat.InsertPraticienJulie(null, 
                                            (Int32)emetteur.IdJulie, 
                                            emetteur.Nom, 
                                            emetteur.Prénom, 
                                            emetteur.Téléphone, 
                                            emetteur.Titre, 
                                            emetteur.UserName, 
                                            emetteur.Civilité, 
                                            emetteur.EMail);
                // The result of the whole method is the template step's result, so it is true even
                // when the templates already existed.
                return InsertModelesForPraticien(cmd,(Int32)emetteur.IdJulie);
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[ExecuteCmdInsèreEmetteur] : " + excp.Message,true,false);
                return false;
            }
        }
        /* --- Insère les modèles pour le praticien --- */
        public static bool InsertModelesForPraticien(Int32 IDPraticienJulie)
        {
            // Convenience overload that opens its own connection with no transaction and delegates
            // to the command-based overload. A failure to open the connection is logged and
            // returns false.
            bool ret = true;
            using (SqlConnection cnx = new SqlConnection(SMSRemotable.sCnx))
            {
                try
                {
                    cnx.Open();
                    SqlCommand cmd = cnx.CreateCommand();
                    cmd.Connection = cnx;
                    ret = InsertModelesForPraticien(cmd, IDPraticienJulie);
                }
                catch (Exception excp)
                {
                    SMSLog.Log(true, "[InsertModelesForPraticien] : " + excp.Message, true, false);
                    ret = false;
                }
            }
            return ret;
        }
        /// <summary>
        /// Creates the three default templates (TypeModèle 1, 2 and 3, each with ParDéfaut = 1) for
        /// a praticien only when tbModèles holds none for that IdEmetteur. That makes the call
        /// repeatable: running it again finds the existing rows and inserts nothing.
        /// </summary>
        public static bool InsertModelesForPraticien(SqlCommand cmd, Int32 IDPraticienJulie)
        {
            try
            {
                Int32 NbEnreg = 0;
                StringBuilder st = new StringBuilder();
                String sRequete = "";
                sRequete = "SELECT count(*) FROM tbModèles WHERE IdEmetteur=" + IDPraticienJulie.ToString();
                cmd.CommandText = sRequete.ToString();
                NbEnreg = (Int32)cmd.ExecuteScalar();
                // NbEnreg first holds the existing template count. Any positive count skips the
                // insertion and is kept as the value tested by the final return.
                if (NbEnreg <= 0)
                {
                    st.Append("INSERT INTO tbModèles (IdEmetteur, TypeModèle, ParDéfaut, Texte) VALUES (");
                    st.Append(IDPraticienJulie.ToString());
                    st.AppendLine(", 1, 1, 'Bonjour |*Civilité| |*Nom|. Vous avez rendez-vous le |*DateHeure| chez votre dentiste |*Praticien|.');");
                    st.Append("INSERT INTO tbModèles (IdEmetteur, TypeModèle, ParDéfaut, Texte) VALUES (");
                    st.Append(IDPraticienJulie.ToString());
                    st.AppendLine(", 2, 1, 'Relance par défaut');");
                    st.Append("INSERT INTO tbModèles (IdEmetteur, TypeModèle, ParDéfaut, Texte) VALUES (");
                    st.Append(IDPraticienJulie.ToString());
                    st.AppendLine(", 3, 1, 'Texte général par défaut.');");
                    cmd.CommandText = st.ToString();
                    // The three INSERT statements run as one batch, so ExecuteNonQuery returns
                    // their combined row count, normally 3. Any other total is logged, but the
                    // method still succeeds if at least one row went in.
                    NbEnreg = cmd.ExecuteNonQuery();
                    if (NbEnreg != 3)
                        SMSLog.Log(true, "[InsertModelesForPraticien] : Problème détecté lors de la création des modèles par défaut (IdPraticienJulie=" + IDPraticienJulie.ToString() + ")", true, false);
                }
                // With 2 existing templates, NbEnreg stays 2 and the result is true. With none,
                // the result depends on how many of the three inserts took effect.
                return NbEnreg >= 1;
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[InsertModelesForPraticien] : " + excp.Message, true, false);
                return false;
            }
        }

        /* --- Supprime un émetteur (MAJ du flag) --- */
        private static bool ExecuteCmdSupprimeEmetteur(ref SqlCommand cmd, Emetteur emetteur)
        {
            // Marks the praticien as deleted through the Supprimé flag rather than removing the
            // row. The result is true only when exactly one row with this IdJulie was updated, so
            // a missing or duplicated IdJulie reports false.
            try
            {
                StringBuilder st = new StringBuilder("UPDATE tbPraticiens SET Supprimé = 1 WHERE (IdJulie = ");
                st.Append(emetteur.IdJulie.ToString());
                st.AppendLine(")");
                cmd.CommandText = st.ToString();
                return cmd.ExecuteNonQuery() == 1;
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[ExecuteCmdSupprimeEmetteur] : " + excp.Message,true,false);
                return false;
            }
        }

        /* --- Modification d'un émetteur --- */
        private static bool ExecuteCmdModifieEmetteur(ref SqlCommand cmd, Emetteur emetteur)
        {
            // Only clears the Supprimé flag for this IdJulie; no other column of the praticien
            // changes. SqlExecuteGestion also uses it for Ajout on an existing praticien, which
            // revives a deleted one. The result requires exactly one updated row, and other counts
            // are logged.
            try
            {
                Int32 NbEnreg = 1;
                StringBuilder st = new StringBuilder("UPDATE tbPraticiens SET Supprimé = 0");
                st.Append(" WHERE (IdJulie = ");
                st.Append(AdaptSQL(emetteur.IdJulie.ToString()));
                st.AppendLine(");");
                cmd.CommandText = st.ToString();
                NbEnreg = cmd.ExecuteNonQuery();
                if (NbEnreg != 1)
                    SMSLog.Log(true, "[ExecuteCmdModifieEmetteur] : Aucun praticien modifié (IdPraticienJulie=" + emetteur.IdJulie.ToString() + ")", true, false);
                return NbEnreg == 1;
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[ExecuteCmdModifieEmetteur] : " + excp.Message, true, false);
                return false;
            }
        }

        /* --- Ctrl utilisateur et mdp --- */
        private static bool ExecuteCtrlCompte(ref SqlCommand cmd, int nIdJulie, bool bLoginPswInvalide, int nbSMS)
        {
            // Records the outcome of an account check on the tbCompte row reached through the
            // praticien's IdCompte. An invalid login gives CtrlLogin 1 and StatutOK 0, and a valid
            // one gives 0 and 1. Only a valid login goes on to set MaxSMS to nbSMS on every
            // praticien that shares that account.
            try
            {
                StringBuilder st = new StringBuilder("UPDATE tbCompte SET VérificationFaite = 1, CtrlLogin = ");

                // Both flags come from the single bLoginPswInvalide argument, so CtrlLogin and
                // StatutOK are always opposite.
                st.Append(bLoginPswInvalide ? "1" : "0");
                st.Append(", StatutOK = ");
                st.Append(bLoginPswInvalide ? "0" : "1");
                st.Append(" WHERE IdCompte = (SELECT IdCompte FROM tbPraticiens WHERE IdJulie = ");
                st.Append(nIdJulie.ToString());
                st.Append(")");
                cmd.CommandText = st.ToString();

                // Exactly one tbCompte row must change. Zero or several changed rows make the
                // method return false, and MàJCtrlCompte then rolls the transaction back.
                if (cmd.ExecuteNonQuery() == 1)
                {
                    if (!bLoginPswInvalide)
                    {
                        // The StringBuilder is emptied and reused for the second statement, which
                        // runs on the same command and therefore in the same transaction.
                        st.Remove(0, st.Length);
                        st.Append("UPDATE tbPraticiens SET MaxSMS =");
                        st.Append(nbSMS.ToString());
                        st.Append(" WHERE IdCompte = (SELECT IdCompte FROM tbPraticiens WHERE IdJulie = ");
                        st.Append(nIdJulie.ToString());
                        st.Append(")");
                        cmd.CommandText = st.ToString();
                        return cmd.ExecuteNonQuery() > 0;
                    }
                    else
                    return true;
                }
                else
                    return false;
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[ExecuteCtrlCompte] : " + excp.Message, true, false);
                return false;
            }
        }

        /* --- Vérifie que le destinataire ne soit pas déjà dans tbClients ---*/
        private static bool DestinataireExiste(ref SqlCommand cmd, Destinataire destinataire)
        {
            // Tells whether the client with this idClientJulie is already in tbClients. Only a
            // count of exactly 1 counts as existing, so two or more matching rows return false and
            // send the Ajout path to a new insert.
            try
            {
                StringBuilder st = new StringBuilder();

                //Détermination de l'existence du client
                st = new StringBuilder("SELECT COUNT(*) AS CompteIdJulie FROM tbClients WHERE (idClientJulie = ");
                st.Append(destinataire.idClientJulie.ToString());
                st.AppendLine(");");
                cmd.CommandText = st.ToString();
                // COUNT(*) arrives boxed as Int32, which makes the direct cast valid.
                return  (Int32)cmd.ExecuteScalar() == 1;
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[DestinataireExiste] : " + excp.Message,true,false);
                return false;
            }
        }
        /* --- Ajoute un destinataire (s'il n'existe pas) --- */
        private static bool ExecuteCmdAjoutDestinataire(ref SqlCommand cmd, Destinataire destinataire)
        {
            // Inserts a client row from the Destinataire fields, with text values quoted through
            // AdaptSQL and numbers appended as they are. Success means exactly one inserted row. A
            // null text field makes AdaptSQL throw, which the catch reports as false.
            try
            {
                StringBuilder st = new StringBuilder("INSERT INTO tbClients (Téléphone, idClientJulie, Civilité, Prénom, Nom, Email, DélaisRappel) VALUES (");
                st.Append(AdaptSQL(destinataire.Téléphone));
                st.Append(", ");
                st.Append(destinataire.idClientJulie.ToString());
                st.Append(", ");
                st.Append(AdaptSQL(destinataire.Civilité));
                st.Append(", ");
                st.Append(AdaptSQL(destinataire.Prénom));
                st.Append(", ");
                st.Append(AdaptSQL(destinataire.Nom));
                st.Append(", ");
                st.Append(AdaptSQL(destinataire.EMail));
                st.Append(", ");
                st.Append(destinataire.DélaisDeRappel.ToString());
                st.AppendLine("); ");
                cmd.CommandText = st.ToString();
                return cmd.ExecuteNonQuery() == 1;
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[ExecuteCmdAjoutDestinataire] : " + excp.Message,true,false);
                return false;
            }
        }
        /* --- Destinataire --- */
        private static bool ExecuteCmdSupprimeDestinataire(ref SqlCommand cmd, Destinataire destinataire)
        {
            try
            {
                // Soft-deletes the client by its local IdClient, not by idClientJulie. This relies
                // on IdClient having been filled beforehand, which SqlExecuteGestion does through
                // ComplèteDestinataire when it is 0.
                StringBuilder st = new StringBuilder("UPDATE tbClients SET Supprimé = 1 WHERE (IdClient = ");
                st.Append(destinataire.IdClient.ToString());
                st.AppendLine(");");
                cmd.CommandText = st.ToString();
                return cmd.ExecuteNonQuery() == 1;
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[ExecuteCmdSupprimeDestinataire] : " + excp.Message,true,false);
                return false;
            }
        }
        private static bool ExecuteCmdModifDestinataire(ref SqlCommand cmd, Destinataire destinataire)
        {
            try
            {
                // Rewrites every contact field of the client matched by idClientJulie and sets
                // Supprimé back to 0, so a modification also restores a deleted client. Exactly
                // one updated row is required for success.
                StringBuilder st = new StringBuilder("UPDATE tbClients SET Téléphone = ");
                st.Append(AdaptSQL(destinataire.Téléphone));
                st.Append(", Civilité = ");
                st.Append(AdaptSQL(destinataire.Civilité));
                st.Append(", Prénom =  ");
                st.Append(AdaptSQL(destinataire.Prénom));
                st.Append(", Nom =  ");
                st.Append(AdaptSQL(destinataire.Nom));
                st.Append(", EMail =  ");
                st.Append(AdaptSQL(destinataire.EMail));
                st.Append(", DélaisRappel =  ");
                st.Append(destinataire.DélaisDeRappel);
                st.Append(", Supprimé = 0 WHERE (idClientJulie = ");
                st.Append(AdaptSQL(destinataire.idClientJulie.ToString()));
                st.AppendLine(");");
                cmd.CommandText = st.ToString();
                return (cmd.ExecuteNonQuery() == 1);
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[ExecuteCmdModifDestinataire] : " + excp.Message,true,false);
                return false;
            }
        }

        /* --- Envoi --- */
        private static bool ExecuteCmdAjoutMsgPrédéfini(ref SqlCommand cmd, EnvoiSMS envoiSMS, bool bTableErreur, int nStatutLogique)
        {
            try
            {
                // Queues an SMS row in tbSMS for later sending. With bTableErreur set, nothing is
                // written and the result is false.
                if (bTableErreur)
                    return false;
                else
                {
                    StringBuilder st = null;
                    st = new StringBuilder("");
                    String sDateRDV = "";
                    // DateTime.MinValue marks an SMS with no appointment and becomes SQL NULL.
                    // Other dates become 'yyyyMMdd ' followed by the current culture's short time,
                    // so seconds are dropped.
                    if (envoiSMS.Sms.DateRendezVous == DateTime.MinValue)
                        sDateRDV = "NULL";
                    else
                        sDateRDV = "'" + envoiSMS.Sms.DateRendezVous.ToString("yyyy") +
                                             envoiSMS.Sms.DateRendezVous.ToString("MM") +
                                             envoiSMS.Sms.DateRendezVous.ToString("dd") + " " +
                                             envoiSMS.Sms.DateRendezVous.ToShortTimeString() + "'";
                    
                    // Deferred messages use their programmed date. Immediate ones use the current
                    // time, so dtPrévisionEnvoi is always filled.
                    String sPrévi = "";
                    if (envoiSMS.Sms.MessageDifféré)
                        sPrévi = "'" + envoiSMS.Sms.DateEnvoiProgrammé.ToString("yyyy") +
                                             envoiSMS.Sms.DateEnvoiProgrammé.ToString("MM") +
                                             envoiSMS.Sms.DateEnvoiProgrammé.ToString("dd") + " " +
                                             envoiSMS.Sms.DateEnvoiProgrammé.ToShortTimeString() + "'";
                    else
                        sPrévi = "'" +  DateTime.Now.ToString("yyyy") +
                                        DateTime.Now.ToString("MM") +
                                        DateTime.Now.ToString("dd") + " " +
                                        DateTime.Now.ToShortTimeString() + "'";
                     
                    // Duplicate guard: the INSERT that follows runs only if no live row (not
                    // deleted, not archived, StatutLogique below 10000 or equal to 11220 or 11110)
                    // exists for this client, praticien and appointment date. When sDateRDV is
                    // NULL, dtRendezVous=NULL matches nothing under SQL Server's default null
                    // handling, so the guard never blocks appointment-less messages.
                    st.Append("IF ((SELECT count(*) FROM tbSMS WHERE IdClient="+envoiSMS.Destinataire.IdClient);
                                st.Append(" AND idPraticien="+envoiSMS.Emetteur.IdJulie);
                                st.Append(" AND\tdtRendezVous IS NOT NULL AND dtRendezVous=" + sDateRDV);
                                st.Append(" AND (Supprimé = 0) AND (Archivé = 0) ");
                                st.Append(" AND (StatutLogique<10000 OR StatutLogique IN (11220, 11110)))=0)");
                    // StatutLogique is written as the literal 1000, the value of
                    // enumStatut.ATraiter, which places the row in the next batch's send path.
                    st.Append("INSERT INTO tbSMS (idPraticien, IdClient, Texte, dtSoumission, estEnvoyé, dtRendezVous, dtPrévisionEnvoi, EnvoiImmédiat, Téléphone, RID, isCnxErreur, SID, NbParties, NbPayés, StatutLogique) VALUES (");
                    st.Append(envoiSMS.Emetteur.IdJulie);
                    st.Append(", ");
                    st.Append(envoiSMS.Destinataire.IdClient);
                    st.Append(", ");
                    st.Append(AdaptSQL(envoiSMS.Sms.Texte));
                    st.Append(", ");
                    //Dt soumission
                    st.Append("'"+DateTime.Now.ToString("yyyy")+
                              DateTime.Now.ToString("MM")+
                              DateTime.Now.ToString("dd")+" "+
                              DateTime.Now.ToShortTimeString()+"'");

                    // The 0 fills estEnvoyé. EnvoiImmédiat is 0 for deferred messages and 1 for
                    // immediate ones.
                    st.Append(", 0, " +sDateRDV+",");

                    // sPrévi already carries the chosen send date; this branch only decides the
                    // EnvoiImmédiat flag that follows it.
                    if (envoiSMS.Sms.MessageDifféré)
                        st.Append(sPrévi + " , 0, ");
                    else
                        st.Append(sPrévi + " , 1, ");

                    st.Append(AdaptSQL(envoiSMS.Destinataire.Téléphone.Trim()));
                    st.Append(", ");
                    
                    // RID and SID go in as parameters rather than literals. Null values are
                    // replaced with empty strings when the parameters are bound below.
                    st.Append("@RID");
                    if (envoiSMS.Sms.PasDeConnexion)
                        st.Append(", 1, ");
                    else
                        st.Append(", 0, ");

                    st.Append("@SID");
                    st.Append(", ");
                    st.Append(envoiSMS.Sms.NombreDeParties.ToString());
                    st.Append(", ");
                    st.Append(envoiSMS.Sms.NbPayés.ToString());
                    st.AppendLine(", 1000) ;");

                    cmd.CommandText = st.ToString();
                    // Clearing first keeps parameters added by an earlier statement on the same
                    // shared command from clashing with these names.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RID", envoiSMS.Sms.Rid ?? String.Empty);
                    cmd.Parameters.AddWithValue("@SID", envoiSMS.Sms.Sid ?? String.Empty);
                    cmd.ExecuteNonQuery();
                    // The row count is not checked, so a skip by the duplicate guard still reports
                    // success.
                    return true;
                }
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[ExecuteCmdAjoutMsgPrédéfini] : " + excp.Message,true,false);
                return false;
            }
        }

        /* --- Suppression message triggeré --- */
        private static bool ExecuteCmdSupprimeMsgPrédéfini(ref SqlCommand cmd, EnvoiSMS envoiSMS)
        {
            // Cancels the messages of one praticien, client and exact appointment date and time.
            // Unsent rows are first marked deleted with StatutLogique 13004 and NbPayés 0. Only if
            // none matched are already-sent rows set to 4000 (enumStatut.Supprimé), which makes
            // the next batch pass cancel them through the external library. The result is true
            // when either step touched a row.
            int nEnreg = 0;
            String sRequete = "";
            try
            {
                nEnreg = 0;
                sRequete = "";

                //Rendre inactifs les SMS non envoyés
                sRequete =  "UPDATE tbSMS SET StatutLogique = 13004, NbPayés=0, Supprimé=1 WHERE (idPraticien = ";
                sRequete += envoiSMS.Emetteur.IdJulie.ToString();
                sRequete += ") AND (IdClient = ";
                sRequete += envoiSMS.Destinataire.IdClient.ToString();
                sRequete += ") AND ";
                // The match is on both date and time to the second, built by
                // ConvertDateToStringToSQL, so a rendez-vous moved by even a minute won't be
                // found.
                sRequete += ConvertDateToStringToSQL("dtRendezVous", envoiSMS.Sms.DateRendezVous);
                sRequete += " AND (Supprimé = 0) AND (estEnvoyé=0);";

                cmd.CommandText = sRequete;
                nEnreg = cmd.ExecuteNonQuery();

                // The second update runs only when nothing unsent was found. A mix of sent and
                // unsent rows therefore only has its unsent ones deleted.
                if (nEnreg==0)
                {
                    //Rendre inactif les SMSs envoyés
                    sRequete = "UPDATE tbSMS SET StatutLogique = 4000 WHERE (idPraticien = ";
                    sRequete += envoiSMS.Emetteur.IdJulie.ToString();
                    sRequete += ") AND (IdClient = ";
                    sRequete += envoiSMS.Destinataire.IdClient.ToString();
                    sRequete += ") AND ";
                    sRequete += ConvertDateToStringToSQL("dtRendezVous", envoiSMS.Sms.DateRendezVous);
                    sRequete += " AND (Supprimé = 0) AND (estEnvoyé=1);";

                    cmd.CommandText = sRequete;
                    nEnreg = cmd.ExecuteNonQuery();

                    // Nothing to cancel is logged as information, not as an error, and the method
                    // returns false.
                    if (nEnreg == 0)
                    {
                        StringBuilder st = new StringBuilder("Rien à supprimer pour émetteur n° ");
                        st.Append(envoiSMS.Emetteur.IdJulie.ToString());
                        st.Append(" - destinataire n° ");
                        st.Append(envoiSMS.Destinataire.IdClient.ToString());
                        st.Append(" Rendez-vous à supprimer: ");
                        st.Append(envoiSMS.Sms.DateRendezVous.ToShortDateString() + " " + envoiSMS.Sms.DateRendezVous.ToShortTimeString());
                        SMSLog.Log(false, st.ToString(), true, true);
                    }
                }
                return nEnreg > 0;
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[ExecuteCmdSupprimeMsgPrédéfini] : " + excp.Message, true, false);
                return false;
            }
        }

        /// <summary>
        /// Builds a WHERE fragment that matches a datetime column on its date and its time to the
        /// second. It uses SQL Server CONVERT style 112 (yyyymmdd) and style 108 (hh:mi:ss), for
        /// example (CONVERT(nvarchar(8), col, 112) = 'yyyyMMdd') AND (CONVERT(nvarchar(8), col,
        /// 108) = 'HH:mm:ss'). Milliseconds are ignored on both sides. On an exception it returns
        /// an empty string.
        /// </summary>
        public static String ConvertDateToStringToSQL(String ColumnName,DateTime DateToConvert)
        {
            String sSqlDateCompare = "";
            String sSqlDateTimeCompare = "";

            try
            {
                /* Icone operator => "=" */
                sSqlDateCompare = "(CONVERT(nvarchar(8), " + ColumnName + ", 112) = '" + 
                                DateToConvert.ToString("yyyy") + DateToConvert.ToString("MM") + 
                                DateToConvert.ToString("dd") + "')";

                /* Icone operator => "=" */
                sSqlDateTimeCompare = "(CONVERT(nvarchar(8), " + ColumnName + ", 108) = '" +
                                    DateToConvert.ToString("HH") + ":" + DateToConvert.ToString("mm") + 
                                    ":" + DateToConvert.ToString("ss") + "')";

                // The two conditions are joined with AND into one string, ready to be appended
                // after an AND in the caller's query.
                sSqlDateTimeCompare = sSqlDateCompare + " AND " + sSqlDateTimeCompare;
            
                return sSqlDateTimeCompare;
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[ExecuteCmdSupprimeMsgPrédéfini] : " + excp.Message, true, false);
                return "";
            }
        }
        /// <summary>
        /// Cancels every future message of a praticien before the praticien is soft-deleted. Unsent
        /// rows whose dtPrévisionEnvoi is at or after the current time are marked deleted with
        /// 13004, and already-sent ones get 4000 so the batch cancels them externally. Past rows
        /// are left as they are.
        /// </summary>
        private static bool ExecuteCmdSupprimeMsgPrédéfiniParEmetteur(ref SqlCommand cmd, Emetteur emetteur)
        {
            String sRequete = "";
            int nEnreg = 0;
            try
            {
                sRequete = "";
                nEnreg = 0;
                //Rendre inactifs les SMSs non envoyés
                sRequete = "UPDATE tbSMS SET StatutLogique = 13004, NbPayés=0, Supprimé=1 WHERE (idPraticien = ";
                sRequete += emetteur.IdJulie.ToString();

                // The cut-off is the current date plus the culture's short time, so rows due
                // earlier in the current minute can still match.
                sRequete += ") AND (dtPrévisionEnvoi >= ";
                sRequete += "'"+DateTime.Now.ToString("yyyy");
                sRequete += DateTime.Now.ToString("MM");
                sRequete += DateTime.Now.ToString("dd");
                sRequete += " ";
                sRequete += DateTime.Now.ToShortTimeString();
                sRequete += "') ";
                sRequete += " AND (Supprimé = 0) AND (estEnvoyé=0) ";

                cmd.CommandText = sRequete;
                nEnreg = cmd.ExecuteNonQuery();

                //Rendre inactifs les SMSs envoyés
                sRequete = "UPDATE tbSMS SET StatutLogique = 4000 WHERE (idPraticien = ";
                sRequete += emetteur.IdJulie.ToString();

                sRequete += ") AND (dtPrévisionEnvoi >= ";
                sRequete += "'" + DateTime.Now.ToString("yyyy");
                sRequete += DateTime.Now.ToString("MM");
                sRequete += DateTime.Now.ToString("dd");
                sRequete += " ";
                sRequete += DateTime.Now.ToShortTimeString();
                sRequete += "') ";
                sRequete += " AND (Supprimé = 0) AND (estEnvoyé=1)";

                // The second update runs in every case, unlike the per-appointment cancel, because
                // one praticien can have both sent and unsent future messages.
                cmd.CommandText = sRequete;
                nEnreg += cmd.ExecuteNonQuery();

                // The sum of two row counts is never negative, so this is true whenever both
                // statements ran, including when nothing matched, and the soft delete in
                // SqlExecuteGestion proceeds.
                return nEnreg >= 0;
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[ExecuteCmdSupprimeMsgPrédéfiniParEmetteur] : " + excp.Message,true,false);
                return false;
            }
        }
        /// <summary>
        /// Same two-step cancellation as the per-praticien version, but keyed on the client's local
        /// IdClient, and run before the client is soft-deleted.
        /// </summary>
        private static bool ExecuteCmdSupprimeMsgPrédéfiniParDestinataire(ref SqlCommand cmd,Destinataire destinataire)
        {
             int nEnreg = 0;
            String sRequete = "";
            try
            {
                sRequete = "";
                nEnreg = 0;
                //Rendre inactifs les SMSs non envoyés
                sRequete = "UPDATE tbSMS SET StatutLogique = 13004, NbPayés=0, Supprimé=1 WHERE (IdClient = ";
                sRequete += destinataire.IdClient.ToString();

                sRequete += ") AND (dtPrévisionEnvoi >= ";
                sRequete += "'" + DateTime.Now.ToString("yyyy");
                sRequete += DateTime.Now.ToString("MM");
                sRequete += DateTime.Now.ToString("dd");
                sRequete += " ";
                sRequete += DateTime.Now.ToShortTimeString();
                sRequete += "')";

                sRequete += " AND (Supprimé = 0) AND (estEnvoyé=0);";

                cmd.CommandText = sRequete;
                nEnreg = cmd.ExecuteNonQuery();

                //Rendre inactifs les SMSs envoyés
                sRequete = "UPDATE tbSMS SET StatutLogique = 4000 WHERE (IdClient = ";
                sRequete += destinataire.IdClient.ToString();

                sRequete += ") AND (dtPrévisionEnvoi >= ";
                sRequete += "'" + DateTime.Now.ToString("yyyy");
                sRequete += DateTime.Now.ToString("MM");
                sRequete += DateTime.Now.ToString("dd");
                sRequete += " ";
                sRequete += DateTime.Now.ToShortTimeString();
                sRequete += "')";

                sRequete += " AND (Supprimé = 0) AND (estEnvoyé=1);";

                cmd.CommandText = sRequete;
                nEnreg += cmd.ExecuteNonQuery();
                // Success depends only on both updates running without an exception; the
                // accumulated count is not consulted.
                return true;
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[ExecuteCmdSupprimeMsgPrédéfiniParDestinataire] : " + excp.Message, true, false);
                return false;
            }
        }
        /// <summary>
        /// Ajouter - supprimer - modifier émetteur et destinataire 
        /// Modifier et supprimer message
        /// </summary>
        /// <param name="objet"></param>
        /// <returns></returns>
        public static bool SqlExecuteGestion(Object objet)
        {
            // Entry point for single-object requests. The object's runtime type picks the branch:
            // Emetteur, then Destinataire, and anything else is treated as an EnvoiSMS. For SMS
            // requests, both the sender and the recipient are completed from the database before
            // the connection is opened, and a failure to find either stops here with false. All
            // statements in one call share one connection and command, with no transaction.
            Emetteur em = null;
            Destinataire dest = null;
            EnvoiSMS sms = null;

            // The type tests run in this order, so an object that is none of the three leaves sms
            // set to null.
            if (objet is Emetteur)
                em = (Emetteur)objet;
            else 
                if (objet is Destinataire)
                    dest=(Destinataire)objet;
            else
                    sms = objet as EnvoiSMS;

            String sErreurEmetteur = String.Empty;
            bool bRetour = false;

            //Commande SQLcmd
            if (em == null)
            {
                //Correction Destinataire
                if (dest != null)
                {
                    // A recipient arriving without its local IdClient is completed from tbClients
                    // so the later updates keyed on IdClient can work. The result of that lookup
                    // is not checked on this path.
                    if (dest.IdClient == 0)
                        ComplèteDestinataire(dest);
                }
                else
                {
                    //Correction Emetteur
                    if (!ComplèteEmetteur(sms.Emetteur))
                        return false;
                    //Correction Destinataire
                    if (!ComplèteDestinataire(sms.Destinataire))
                        return false;
                }
            }

            // The connection is disposed at the end of the using block on every return path,
            // including the early returns inside the switch.
            using (SqlConnection cnx = new SqlConnection(SMSRemotable.sCnx))
            {
                try
                {
                    cnx.Open();
                    SqlCommand cmd = cnx.CreateCommand();
                    cmd.Connection = cnx;

                    if (em != null)
                        //Emetteur....
                        switch (em.Action)
                        {
                            case Emetteur.enumAction.Ajout:
                                sErreurEmetteur = "Erreur d'insertion de l'émetteur : n° " + em.IdJulie.ToString() + " - " + em.Nom;
                                // Ajout on an existing praticien only revives it through
                                // ExecuteCmdModifieEmetteur. A new one is inserted with its
                                // default templates.
                                if (EmetteurExiste(ref cmd, em))
                                    bRetour = ExecuteCmdModifieEmetteur(ref cmd, em);
                                else
                                    bRetour = ExecuteCmdInsèreEmetteur(ref cmd, em);
                                break;

                            case Emetteur.enumAction.Suppression:
                                sErreurEmetteur = "Erreur de suppression de l'émetteur : n° " + em.IdJulie.ToString() + " - " + em.Nom;
                                // Future messages are cancelled first. If that fails, the
                                // praticien is not flagged as deleted, and the failure message set
                                // above is logged.
                                bRetour = ExecuteCmdSupprimeMsgPrédéfiniParEmetteur(ref cmd, em);
                                if (!bRetour)
                                    break;
                                bRetour = ExecuteCmdSupprimeEmetteur(ref cmd, em);
                                break;

                            case Emetteur.enumAction.Modification:
                                sErreurEmetteur = "Erreur de modification de l'émetteur : n° " + em.IdJulie.ToString() + " - " + em.Nom;
                                bRetour = ExecuteCmdModifieEmetteur(ref cmd, em);
                                break;

                            default:
                                sErreurEmetteur = "Erreur sur l'émetteur : n° " + em.IdJulie.ToString() + " - " + em.Nom;
                                break;
                        }
                    else
                        if (dest != null)
                            //Destinataire
                            switch (dest.Action)
                            {
                                case Emetteur.enumAction.Ajout:
                                    sErreurEmetteur = "Erreur d'insertion du destinataire n° " + dest.idClientJulie.ToString() + " - " + dest.Nom;
                                    // Same upsert pattern for clients: an exact single match is
                                    // updated, anything else is inserted.
                                    if (DestinataireExiste(ref cmd, dest))
                                        bRetour = ExecuteCmdModifDestinataire(ref cmd, dest);
                                    else
                                        bRetour = ExecuteCmdAjoutDestinataire(ref cmd, dest);
                                    break;

                                case Emetteur.enumAction.Suppression:
                                    sErreurEmetteur = "Erreur de suppression du destinataire n°Julie "
                                                        + dest.idClientJulie.ToString()
                                                        + " - "
                                                        + dest.Nom;
                                    // As for praticiens, the client's future messages are
                                    // cancelled before the client itself is flagged deleted.
                                    bRetour = ExecuteCmdSupprimeMsgPrédéfiniParDestinataire(ref cmd, dest);
                                    if (!bRetour)
                                        break;
                                    bRetour = ExecuteCmdSupprimeDestinataire(ref cmd, dest);
                                    break;

                                case Emetteur.enumAction.Modification:
                                    sErreurEmetteur = "Erreur de modification du destinataire n°Julie "
                                                        + dest.idClientJulie.ToString()
                                                        + " - "
                                                        + dest.Nom;
                                    bRetour = ExecuteCmdModifDestinataire(ref cmd, dest);
                                    break;

                                default:
                                    sErreurEmetteur = "Erreur sur le destinataire n°Julie "
                                                        + dest.idClientJulie.ToString()
                                                        + " - "
                                                        + dest.Nom;
                                    break;
                            }
                        else
                            //Gestion des SMS...
                            switch (sms.Sms.Action)
                            {
                                case Emetteur.enumAction.Ajout:
                                    // A blank phone number rejects the request before any SQL
                                    // runs. The completed recipient's phone comes from the request
                                    // or, when the request's phone was empty, from tbClients.
                                    if (sms.Destinataire.Téléphone.Trim() == String.Empty)
                                    {
                                        sErreurEmetteur = "Numéro de téléphone invalide pour ce destinataire "
                                                            + sms.Destinataire.idClientJulie.ToString()
                                                            + " - "
                                                            + sms.Destinataire.Nom;
                                         bRetour = false;
                                    }
                                    else
                                    {
                                        sErreurEmetteur = "Erreur d'insertion du message prédéfini pour le destinataire n°Julie "
                                                            + sms.Destinataire.idClientJulie.ToString()
                                                            + " - "
                                                            + sms.Destinataire.Nom;
                                        
                                        // LanceSMS prepares text, part count, send date and
                                        // NbPayés in memory, and only then is the row inserted.
                                        // Its StatutLogique of 1000 puts it in the next batch's
                                        // send path.
                                        bRetour = LanceSMS(ref cmd, sms);
                                        if (bRetour)
                                            bRetour = ExecuteCmdAjoutMsgPrédéfini(ref cmd, sms, false, (Int32)SqlCmdBuilder.enumStatut.ATraiter);//1000
                                    }
                                    break;

                                case Emetteur.enumAction.Suppression:
                                    sErreurEmetteur = "Erreur de suppression du message prédéfini pour le destinataire n°Julie "
                                                        + sms.Destinataire.idClientJulie.ToString()
                                                        + " - "
                                                        + sms.Destinataire.Nom;
                                    // The existing row must first be found, exactly once, by
                                    // SupprimeSMSDifféré, which also shifts the send date by the
                                    // recall delay. The cancellation update runs only after that
                                    // succeeds.
                                    bRetour = SupprimeSMSDifféré(sms, true, ref cmd, false);
                                    if (bRetour)
                                        bRetour = ExecuteCmdSupprimeMsgPrédéfini(ref cmd, sms);
                                    break;

                                case Emetteur.enumAction.Modification:
                                    sErreurEmetteur = "Erreur de modification du message prédéfini pour le destinataire n°Julie "
                                                        + sms.Destinataire.idClientJulie.ToString()
                                                        + " - "
                                                        + sms.Destinataire.Nom;
                                    // A modification is carried out as a cancel of the message at
                                    // the old date followed by a new insert at the new date; see
                                    // ModifieSMSDifféré.
                                    bRetour = ModifieSMSDifféré(sms, ref cmd, true);
                                    break;

                                default:
                                    sErreurEmetteur = "Erreur sur message prédéfini pour le destinataire n°Julie "
                                                        + sms.Destinataire.idClientJulie.ToString()
                                                        + " - "
                                                        + sms.Destinataire.Nom;
                                    break;
                            }


                    // sErreurEmetteur was set by whichever case ran, so the log names the object
                    // and the operation that failed.
                    if (!bRetour)
                    {
                        SMSLog.Log(true, sErreurEmetteur,true,false);
                        return false;
                    }
                    return true;
                }
                catch (Exception excp)
                {
                    SMSLog.Log(true, sErreurEmetteur + " --- " + excp.Message,true,false);
                    return false;
                }
            }
        }

        /// <summary>
        /// Rolls back the named transaction, logs the message, and always returns false, so a
        /// caller can return its result directly.
        /// </summary>
        private static bool RollBackSQL(String sTransaction,
                                        String sMsgErreur,
                                        ref SqlTransaction trx)
        {
            trx.Rollback(sTransaction);
            SMSLog.Log(true, sMsgErreur,true,false);
            return false;
        }

        /// <summary>
        /// Moves a queued message to a new date by cancelling the old one and inserting a fresh
        /// one. Both date fields temporarily take AncienneDate so the lookup and the cancel find
        /// the old row. The new date and the caller's text are restored afterwards, because the
        /// lookup overwrote Texte with the old row's text.
        /// </summary>
        private static bool ModifieSMSDifféré(EnvoiSMS envoiSMS,ref SqlCommand cmd,bool bCalculDifféré)
        {
            try
            {
                DateTime dtSave = envoiSMS.Sms.DateEnvoiProgrammé;
                // Le texte lu de l'ancien SMS ne remplace pas le nouveau
                String sTexteSave = envoiSMS.Sms.Texte;
                // ExecuteCmdSupprimeMsgPrédéfini matches on DateRendezVous, so that field, not
                // just the send date, must hold the old date here.
                envoiSMS.Sms.DateEnvoiProgrammé = envoiSMS.Sms.AncienneDate;
                envoiSMS.Sms.DateRendezVous = envoiSMS.Sms.AncienneDate;
                // The lookup's result is ignored on this path; only the cancel below decides
                // whether the modification goes on.
                SupprimeSMSDifféré(envoiSMS, bCalculDifféré, ref cmd, false);
                if (!ExecuteCmdSupprimeMsgPrédéfini(ref cmd,envoiSMS))
                    return false;
                // Both fields take the saved programmed date, so after a modification the
                // rendez-vous date equals the new send date given by the caller.
                envoiSMS.Sms.DateEnvoiProgrammé = dtSave;
                envoiSMS.Sms.DateRendezVous = dtSave;
                envoiSMS.Sms.Texte = sTexteSave;
                if (!LanceSMS(ref cmd, envoiSMS))
                    return false;
                if (!ExecuteCmdAjoutMsgPrédéfini(ref cmd, envoiSMS, false, (Int32)SqlCmdBuilder.enumStatut.ATraiter))
                    return false;
                return true;
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[ModifieSMSDifféré] : " + excp.Message,true,false);
                return false;
            }
        }
        /// <summary>
        /// With bCalculDifféré set, the programmed date is first shifted by the recall delay. The
        /// old row's identifiers are then loaded into envoiSMS. The result is true only if exactly
        /// one matching row was found.
        /// </summary>
        private static bool SupprimeSMSDifféré(EnvoiSMS envoiSMS, bool bCalculDifféré, ref SqlCommand cmd,bool bParEmetteur)
        {
            try
            {
                if (bCalculDifféré) 
                CalculDateDifférée(envoiSMS);
                if (!RécupèreIdentiantsSMS(envoiSMS, bParEmetteur))
                    return false;
                return true;
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[SupprimeSMSDifféré] : " + excp.Message,true,false);
                return false;
            }
        }

        /// <summary>
        /// Looks up the existing SMS row through the typed adapter, either by praticien and date or
        /// by praticien, client and date, using DateRendezVous. Exactly one row is required. Its
        /// text, RID, status, part count, NbPayés and SID then overwrite those in envoiSMS. Zero or
        /// several rows leave envoiSMS unchanged and return false.
        /// </summary>
        private static bool RécupèreIdentiantsSMS(EnvoiSMS envoiSMS,bool bParEmetteur)
        {
            Int32 NbEnregSMS = 0;
            try
            {
                libSMSRemotable.dsSMSTableAdapters.taSMS taSMSPhysique
                                    = new libSMSRemotable.dsSMSTableAdapters.taSMS();

                dsSMS.tbSMSDataTable SMSRéférence = new dsSMS.tbSMSDataTable();

                //Création de la connexion
                using (SqlConnection cnx = new SqlConnection(SMSRemotable.sCnx))
                {
                    try
                    {
                        taSMSPhysique.Connection = cnx;
                        if (bParEmetteur)
                            SMSRéférence = taSMSPhysique.ChargeParEmetDtPrév((Int32)envoiSMS.Emetteur.IdJulie,
                                                                                envoiSMS.Sms.DateRendezVous);
                        else
                            SMSRéférence = taSMSPhysique.ChargeParEmetCliDtPrév((Int32)envoiSMS.Emetteur.IdJulie,
                                                                                envoiSMS.Destinataire.IdClient,
                                                                                envoiSMS.Sms.DateRendezVous);

                        NbEnregSMS = SMSRéférence.Count;

                        // Fields are copied only for a unique match, so an ambiguous date never
                        // picks an arbitrary row.
                        if (NbEnregSMS == 1)
                        {
                            dsSMS.tbSMSRow LnSMSRéférence = SMSRéférence[0];
                            envoiSMS.Sms.Texte = LnSMSRéférence.Texte;
                            envoiSMS.Sms.sRid = LnSMSRéférence.RID;
                            envoiSMS.Sms.sStatut = LnSMSRéférence.Statut;
                            envoiSMS.Sms.NombreDeParties = (uint)LnSMSRéférence.NbParties;
                            envoiSMS.Sms.NbPayés = (uint)LnSMSRéférence.NbPayés;
                            envoiSMS.Sms.sSid = LnSMSRéférence.SID;
                        }
                    }
                    catch (Exception excp)
                    {
                        SMSLog.Log(true, "[RécupèreIdentiantsSMS] : " + excp.Message, true, false);
                        return false;
                    }
                }
                return NbEnregSMS == 1;
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[RécupèreIdentiantsSMS 2] : " + excp.Message,true,false);
                return false;
            }
        }

        /// <summary>
        /// Fills a template by splitting it on '|'. Segments starting with '*' are tags replaced by
        /// AssocieBalise, and other segments are copied. For 'Bonjour |*Civilité| |*Nom|.' the
        /// pieces are 'Bonjour ', '*Civilité', ' ', '*Nom' and '.', which yields 'Bonjour ' +
        /// civility + ' ' + name + '.'.
        /// </summary>
        private static String FusionPrédéfini(String sMsg, EnvoiSMS envoiSms)
        {
            try
            {
                String[] sRetour;
                StringBuilder sbResultat;

                // Trailing newlines are removed and the remaining ones become spaces, so the SMS
                // text is a single line.
                sMsg = sMsg.TrimEnd('\n').Replace('\n', ' ');
                sRetour = sMsg.Split('|');
                sbResultat = new StringBuilder();
                foreach (String strRetour in sRetour)
                {
                    if (strRetour.Length == 0) continue;
                    else
                    {
                        // Empty segments, produced by two adjacent '|', were skipped above, which
                        // is why indexing the first character is valid here.
                        if (strRetour[0] == '*')
                            sbResultat.Append(AssocieBalise(strRetour, envoiSms));
                        else
                            sbResultat.Append(strRetour);
                    }
                }
                // If every piece resolved to nothing, the cleaned template itself is returned
                // rather than an empty message. An exception gives an empty string.
                return sbResultat.ToString() == String.Empty ? sMsg : sbResultat.ToString();
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[FusionPrédéfini] : " + excp.Message,true,false);
                return "";
            }
        }
        /// <summary>
        /// Maps one tag to a value after dropping its leading '*'. The names are matched exactly
        /// and case-sensitively, and an unknown tag becomes an empty string. A null field throws on
        /// Trim, is logged, and also yields an empty string.
        /// </summary>
        private static String AssocieBalise(String sMot,EnvoiSMS envoiSms)
        {
            try
            {
                String sRetour = String.Empty;
                String sEnlève = sMot.Remove(0, 1);
                switch (sEnlève)
                {
                    case "Civilité":
                        sRetour = envoiSms.Destinataire.Civilité.Trim();
                        break;
                    case "Nom":
                        sRetour = envoiSms.Destinataire.Nom.Trim();
                        break;
                    case "Prénom":
                        sRetour = envoiSms.Destinataire.Prénom.Trim() == null ? "" : envoiSms.Destinataire.Prénom.Trim();
                        break;
                    case "Email":
                        sRetour = envoiSms.Destinataire.EMail.Trim();
                        break;
                    case "Praticien":
                        sRetour = envoiSms.Emetteur.Nom.Trim();
                        break;
                    case "DateHeure":
                        // DateHeure uses the programmed send date in the culture's short formats,
                        // joined with ' à '. LanceSMS merges before CalculDateDifférée subtracts
                        // the recall delay, so the text shows the date as it was before that
                        // shift.
                        sRetour = envoiSms.Sms.DateEnvoiProgrammé.ToShortDateString() + " à " + envoiSms.Sms.DateEnvoiProgrammé.ToShortTimeString();
                        break;
                    case "Optionnel1":
                        sRetour = envoiSms.Destinataire.Libre1.Trim();
                        break;
                    case "Optionnel2":
                        sRetour = envoiSms.Destinataire.Libre2.Trim();
                        break;
                    case "Optionnel3":
                        sRetour = envoiSms.Destinataire.Libre3.Trim();
                        break;
                    default:
                        sRetour = "";
                        break;
                }

                return sRetour;
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[FusionPrédéfini] : " + excp.Message,true,false);
                return "";
            }
        }
        /// <summary>
        /// Reloads the sender from tbPraticiens by IdJulie and overwrites every field of emetteur,
        /// including the decoded password and the counters. This is what lets a request carry only
        /// an IdJulie. Exactly one row is required; otherwise it logs and returns false.
        /// </summary>
        private static bool ComplèteEmetteur(Emetteur emetteur)
        {
            Int32 NbEnregPrat = 0;
            try
            {
                libSMSRemotable.dsSMSTableAdapters.taPraticiens taEmetteur
                                    = new libSMSRemotable.dsSMSTableAdapters.taPraticiens();

                dsSMS.tbPraticiensDataTable dtbPrat=new dsSMS.tbPraticiensDataTable();

                //Création de la connexion
                using (SqlConnection cnx = new SqlConnection(SMSRemotable.sCnx))
                {
                    try
                    {
                        //Chargement de l'émetteur
                        taEmetteur.Connection = cnx;
                        dtbPrat = taEmetteur.RécupèrePraticienParIdJulie((Int32)emetteur.IdJulie);
                        NbEnregPrat = dtbPrat.Count;
                        // Only a unique match is copied. Zero or duplicate rows leave emetteur as
                        // it came in.
                        if (NbEnregPrat == 1)
                        {
                            //Si l'émetteur existe, complêter la variable emetteur.
                            dsSMS.tbPraticiensRow Ln = dtbPrat[0];
                            emetteur.Civilité = Ln.Civilité;
                            emetteur.EMail = Ln.eMail;
                            emetteur.Id = (uint)Ln.idPraticien;
                            emetteur.Login = Ln.login;
                            emetteur.Nom = Ln.Nom;
                            emetteur.Prénom = Ln.Prénom;
                            emetteur.Psw = libCryptage.CryptageAESRijndael.Décode(Ln.psw);
                            emetteur.Téléphone = Ln.Téléphone;
                            emetteur.Titre = Ln.Titre;
                            emetteur.NbPayés = Ln.nbPayés;
                            emetteur.NbSoumis = Ln.nbSoumis;
                            emetteur.NbSMS = (uint)Ln.SMSEnvoyés;
                            emetteur.NbSupprimés = Ln.nbSupprimés;
                            emetteur.IdJulie = (uint)Ln.IdJulie;
                            emetteur.Supprimé = Ln.Supprimé;
                            emetteur.StatutOK = Ln.StatutOK;
                        }
                    }
                    catch (Exception excp)
                    {
                        SMSLog.Log(true, "[ComplèteEmetteur] : " + excp.Message,true,false);
                        return false;
                    }
                }

                if (NbEnregPrat != 1)
                    SMSLog.Log(true, "[ComplèteEmetteur] : Erreur lors de la recherche de l'émetteur (IDPraticienJulie=" + emetteur.IdJulie.ToString() + ")", true, false);
                return NbEnregPrat == 1;
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[ComplèteEmetteur 2] : " + excp.Message,true,false);
                return false;
            }
        }
        /// <summary>
        /// Completes the recipient from tbClients by idClientJulie without discarding what the
        /// request supplied. Text fields equal to "" and a DélaisDeRappel of 0 are filled from the
        /// row, while IdClient and Supprimé are always taken from it. Exactly one matching row is
        /// required for success.
        /// </summary>
        private static bool ComplèteDestinataire(Destinataire destinataire)
        {
            Int32 NbEnregClient = 0;
            try
            {
                libSMSRemotable.dsSMSTableAdapters.taClients taClient
                                    = new libSMSRemotable.dsSMSTableAdapters.taClients();

                dsSMS.tbClientsDataTable dtbClient = new dsSMS.tbClientsDataTable();

                //Création de la connexion
                using (SqlConnection cnx = new SqlConnection(SMSRemotable.sCnx))
                {
                    try
                    {
                        //Chargement du destinataire
                        taClient.Connection = cnx;
                        dtbClient = taClient.RécupèreParIdJulie((Int32)destinataire.idClientJulie);
                        NbEnregClient = dtbClient.Count;
                        if (NbEnregClient == 1)
                        {
                            //Si le destinataire existe, complêter la variable destinataire.
                            dsSMS.tbClientsRow Ln = dtbClient[0];
                            destinataire.IdClient = Ln.IdClient;
                            // The test is against "" only, so a null field is not equal to it and
                            // stays null.
                            if (destinataire.Civilité == "")
                                destinataire.Civilité = Ln.Civilité;
                            if (destinataire.DélaisDeRappel == 0)
                                destinataire.DélaisDeRappel = Ln.DélaisRappel;
                            if (destinataire.EMail == "")
                                destinataire.EMail = Ln.Email;
                            if (destinataire.Libre1 == "")
                                destinataire.Libre1 = Ln.Libre1;
                            if (destinataire.Libre2 == "")
                                destinataire.Libre2 = Ln.Libre2;
                            if (destinataire.Libre3 == "")
                                destinataire.Libre3 = Ln.Libre3;
                            if (destinataire.Nom == "")
                                destinataire.Nom = Ln.Nom;
                            if (destinataire.Prénom == "")
                                destinataire.Prénom = Ln.Prénom;
                            if (destinataire.Téléphone == "")
                                destinataire.Téléphone = Ln.Téléphone;
                            // Supprimé always comes from the database, so a deleted client stays
                            // deleted for the send checks later on.
                            destinataire.Supprimé = Ln.Supprimé;
                        }
                    }
                    catch (Exception excp)
                    {
                        SMSLog.Log(true, "[ComplèteDestinataire] : " + excp.Message,true,false);
                        return false;
                    }
                }
                if (NbEnregClient != 1)
                    SMSLog.Log(true, "[ComplèteDestinataire] : Client non trouvé (IdClientJulie=" + destinataire.idClientJulie.ToString() + ")", true, false);
                return NbEnregClient == 1;
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[ComplèteDestinataire 2] : " + excp.Message,true,false);
                return false;
            }
        }

        /* --- Implantation des méthodes anciennement incluses dans les remoting --- */
        public static bool LanceSMS(ref SqlCommand cmd, EnvoiSMS envoiSMS)
        {
            // Prepares an SMS in memory before it is inserted. A predefined message is merged with
            // its template, the number of parts is computed from the text length, the send date is
            // shifted by the recall delay, and NbPayés is set to twice the part count for deferred
            // messages or to the part count otherwise. For example, a deferred 2-part message gets
            // NbPayés 4.
            try
            {
                //Du prédéfini aux messages fustionnés
                if (envoiSMS.Sms.MessagePrédéfini && !MergeSMS(envoiSMS))
                    return false;

                //Calcul du nombre de parties nécessaires à l'envoi
                int nLongueur = envoiSMS.Sms.Encodage == SMS.enumEncodage.GSM ? SMSRemotable.LEN_GSM : SMSRemotable.LEN_UTF16;
                // The part count is recomputed from the merged text. Integer division gives the
                // full parts and a non-zero remainder adds one: with a limit of 10 and 25
                // characters, 25/10 = 2 and 25 % 10 = 5 > 0, so 3 parts. Math.Ceiling sees an
                // already whole number.
                envoiSMS.Sms.NombreDeParties = 1;
                if (envoiSMS.Sms.Texte.Length > nLongueur)
                    envoiSMS.Sms.NombreDeParties = (uint)Math.Ceiling((double)(envoiSMS.Sms.Texte.Length / nLongueur)) +
                                                   ((envoiSMS.Sms.Texte.Length % nLongueur) > 0 ? (uint)1 : (uint)0);

                //Calcul de la date de prévision d'envoi
                CalculDateDifférée(envoiSMS);

                //Calcul du nb de Payés maximum
                envoiSMS.Sms.NbPayés = envoiSMS.Sms.MessageDifféré ? (2 * envoiSMS.Sms.NombreDeParties) : envoiSMS.Sms.NombreDeParties;

                return true;
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[LanceSMS] : " + excp.Message,true,false);
                return false;
            }
        }
        /// <summary>
        /// Only deferred predefined messages move: the programmed date goes back by DélaisDeRappel
        /// hours. If the result is at or before midnight of the current day, the message turns
        /// immediate and this is logged. The change is made in place, so each call subtracts the
        /// delay again.
        /// </summary>
        private static void CalculDateDifférée(EnvoiSMS envoiSMS)
        {
            try
            {
                if (envoiSMS.Sms.MessageDifféré && envoiSMS.Sms.MessagePrédéfini)
                {
                    // With a delay of 24 hours, a programmed date two days ahead at 09:00 becomes
                    // the next day at 09:00 and stays deferred. With a delay of 48 hours, a
                    // next-day date becomes the previous day and is sent immediately.
                    envoiSMS.Sms.DateEnvoiProgrammé -= new TimeSpan(envoiSMS.Destinataire.DélaisDeRappel, 0, 0);
                    // The comparison is with DateTime.Today, midnight, not the current time, so a
                    // shifted date earlier in the current day still counts as in the future.
                    if (envoiSMS.Sms.DateEnvoiProgrammé <= DateTime.Today)
                    {
                        envoiSMS.Sms.MessageDifféré = false;
                        SMSLog.Log(false, "Envoi du SMS différé : " + envoiSMS.Sms.Texte
                                           + " - La date de prévision est dépassée, le messsage est envoyé immédiatement!",
                                                true,false);
                    }
                }
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[CalculDateDifférée] : " + excp.Message,true,false);
            }
        }
        /// <summary>
        /// Sets the part count from the SID list returned by the external send: an empty Sid gives
        /// 0, otherwise one part per ';'-separated entry. Errors are logged and leave the count
        /// unchanged.
        /// </summary>
        private static void RécupèreSID(SMS sms)
        {
            try
            { 
                //Récupère le sid
                if (sms.Sid == String.Empty)
                    sms.NombreDeParties = 0;
                else
                {
                    // For example, 'a;b;c' gives 3 parts. A trailing ';' would add an empty entry
                    // and count it as a part.
                    String[] Sids = sms.Sid.Split(';');
                    sms.NombreDeParties = (uint)Sids.Length;
                }
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[CalculDateDifférée] : " + excp.Message,true,false);
            }
        }

        /// <summary>
        /// Replaces a predefined message's text with its merged template. The template type is
        /// found by its text TypePrédéfini and, if exactly one matches, its Id is stored in
        /// CodePrédéfini. Then this praticien's template of that type is loaded and merged. When no
        /// unique type or template is found, the text is left as it was and the result is still
        /// true.
        /// </summary>
        private static bool MergeSMS(EnvoiSMS envoiSMS)
        {
            try
            {
                dsSMS ds = new dsSMS();
                // Turning constraint checks off lets tbTypeModèles and tbModèles be filled on
                // their own without their related rows, which would otherwise raise constraint
                // errors.
                ds.EnforceConstraints=false;
                libSMSRemotable.dsSMSTableAdapters.taTypeModèles taModèlePhysique
                                    = new libSMSRemotable.dsSMSTableAdapters.taTypeModèles();
                libSMSRemotable.dsSMSTableAdapters.taModèles taModèleLogique
                                    = new libSMSRemotable.dsSMSTableAdapters.taModèles();

                int nErreur = 0;

                //Création de la connexion
                using (SqlConnection cnx = new SqlConnection(SMSRemotable.sCnx))
                {
                    try
                    {
                        //Récupère le type de modèle
                        nErreur = taModèlePhysique.RempliParTexte(ds.tbTypeModèles, envoiSMS.Sms.TypePrédéfini);
                        // The fill method returns the number of rows loaded; 1 is the only
                        // accepted count, so zero or duplicate types skip the merge.
                        if (nErreur == 1)
                        {
                            envoiSMS.Sms.CodePrédéfini = (uint)ds.tbTypeModèles[0].Id;

                            //Récupère le modèle par le type pour l'émetteur
                            nErreur = taModèleLogique.RempliParIdEmetteur(ds.tbModèles,
                                                                            (Int32)envoiSMS.Emetteur.IdJulie,
                                                                            (Int32)envoiSMS.Sms.CodePrédéfini);

                            // Again exactly one template must come back for this praticien and
                            // type before the merge is applied.
                            if (nErreur == 1)
                            {

                                //Lance la fusion dans la chaine texte
                                envoiSMS.Sms.Texte = FusionPrédéfini(ds.tbModèles[0].Texte, envoiSMS);

                            }
                        }

                    }
                    catch (Exception excp)
                    {
                        SMSLog.Log(true, "[MergeSMS] : " + excp.Message,true,false);
                        return false;
                    }
                }
                // Reaching here means no exception occurred; whether a template was actually
                // applied isn't reported.
                return true;
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[MergeSMS 2] : " + excp.Message,true,false);
                return false;
            }
        }

        /// <summary>
        /// Traite le lot en chargement avec une émission séquentielle pour chaque SMS.
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        internal static bool TraiteLotDeSMS(dsSMS ds)
        {
            // Processes one loaded batch in four stages. Each account is checked once, and each
            // SMS row is handled by its StatutLogique, stopping at the first loss of connection.
            // Rows waiting at 3000 are then polled for their status, and finally the timer
            // interval is set, five times longer after a connection loss. A null dataset or one
            // with no praticiens returns false straight away.
            Boolean bPasDeCnx = false;
            Boolean bLoginPswInvalide = false;

            // Without praticien rows there is no account to use for sending, so the batch is
            // skipped.
            if (ds == null || ds.tbPraticiens.Count == 0)
                return false;

            //Vérif du login et psw pour chaque praticien... maj de la bd et purification des doublons de compte
            try
            {
                // CtrlLogin is reused as an in-memory 'still to check' flag. It is set on every
                // row first, then cleared as accounts are checked.
                foreach (dsSMS.tbPraticiensRow LnPraticien in ds.tbPraticiens)
                {
                    LnPraticien.CtrlLogin = true;
                }

                foreach (dsSMS.tbPraticiensRow LnPraticien in ds.tbPraticiens)
                {
                    if (!LnPraticien.Supprimé)
                        if (LnPraticien.CtrlLogin)
                        {
                            // Deleted praticiens are never checked. Each check updates tbCompte
                            // and MaxSMS through MàJCtrlCompte in its own transaction.
                            VérifieCompte(LnPraticien, ds);
                            //pour les doublons de comptes;
                            foreach (dsSMS.tbPraticiensRow LnPraticien2 in ds.tbPraticiens)
                            {
                                // Every praticien sharing this IdCompte, including the one just
                                // checked, is flagged done, so an account used by several
                                // praticiens is checked only once per batch.
                                if (LnPraticien2.IdCompte == LnPraticien.IdCompte)
                                    LnPraticien2.CtrlLogin = false;
                            }
                        }
                }
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[TraiteLotDeSMS] : " + excp.Message, true, false);
                return false;
            }

            //Envoi par lot... monosequentiel
            //Foreach SMS du dataset, appliquer la méthode selon le statut logique
            try
            {
                // Rows at 1000 and rows at the three account-error statuses are all sent again.
                // 2000 goes through TraiteErreur, 4000 is cancelled externally, and other
                // statuses, such as 3000, are left for the status polling below.
                foreach (dsSMS.tbSMSRow Ln in ds.tbSMS)
                {
                    bPasDeCnx = false;
                    bLoginPswInvalide = false;
                    switch (Ln.StatutLogique)
                    {
                        case (Int32)SqlCmdBuilder.enumStatut.ATraiter:
                        case (Int32)SqlCmdBuilder.enumStatut.CompteUtilisateurInvalide:
                        case (Int32)SqlCmdBuilder.enumStatut.CréditInsuffisant:
                        case (Int32)SqlCmdBuilder.enumStatut.CompteDésactivé:
                            EnvoiSMSPhysique(Ln, ds, ref bPasDeCnx, ref bLoginPswInvalide);
                            break;

                        case (Int32)SqlCmdBuilder.enumStatut.EnErreur:
                            TraiteErreur(Ln, ds, ref bPasDeCnx,ref bLoginPswInvalide);
                            break;

                        case (Int32)SqlCmdBuilder.enumStatut.Supprimé:
                            SuppressionSMSPhysique(Ln, ds, ref bPasDeCnx,ref bLoginPswInvalide);
                            break;
                    }
                    // The flags are reset for each row, but a loss of connection ends the loop so
                    // the remaining rows wait for a later pass.
                    if (bPasDeCnx) break;
                }
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[TraiteLotDeSMS 2] : " + excp.Message, true, false);
                return false;
            }

            //Récupération du statut s'il y a lieu
            try
            {
                List<dsSMS.tbSMSRow> LstLn = new List<dsSMS.tbSMSRow>();
                // LstLn is filled in the same order as the request strings, and RécupèreStatut
                // relies on that order to pair each returned status with its row.
                List<String> sLst = MàJListeStatut(ds, ref LstLn);
                if (sLst != null && sLst.Count > 0)
                    RécupèreStatut(sLst, LstLn,ref bPasDeCnx);
            }
            catch (Exception ex)
            {
                SMSLog.Log(true, "[TraiteLotDeSMS 3] " + ex.Message, true, false);
                return false;
            }

            //Changer les intervalles d'appel
            try
            {
                // bPasDeCnx reflects the send loop and, if it ran, the status polling, so a
                // failure in either stretches the next call interval.
                if (bPasDeCnx)
                    EnvoiParLots.timer.Interval = SMSRemotable.dInterval * 5;
                else
                    EnvoiParLots.timer.Interval = SMSRemotable.dInterval;
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[TraiteLotDeSMS 4] " + excp.Message,true,false);
            }

            return true;
        }
        /// <summary>
        /// Checks one praticien's account with the external LibInfoCompte call and records the
        /// outcome through MàJCtrlCompte. Only praticiens whose stored psw is longer than 28
        /// characters are checked, and the stored password is decoded before the call. The
        /// remaining SMS count read from the reply becomes MaxSMS.
        /// </summary>
        private static void VérifieCompte(dsSMS.tbPraticiensRow LnPraticien, dsSMS ds)
        {
            try
            {
                String sCodeRésultat;
                Boolean bPasDeCnx = false, bLoginPswInvalide = false;
                String sRetour = String.Empty;
                int nbRestants = -1;
                String[] sRetFields = null;

                //Vérif PSW
                if (LnPraticien.psw.Length > 28)
                {
                    // bPasDeCnx is passed in as its current value and also comes back as an out
                    // parameter, together with the invalid-login flag and the raw reply sRetour.
                    BrivoVio.libSMSExterne.LibInfoCompte(  LnPraticien.login,
                                                                libCryptage.CryptageAESRijndael.Décode(LnPraticien.psw), 
                                                                bPasDeCnx,
                                                                out bLoginPswInvalide, 
                                                                out bPasDeCnx,
                                                                out sRetour);

                    if (sRetour.Length > 0)
                    {
                        //Rompre la chaine pour trouver le nb de messages max
                        sRetFields = sRetour.Split(';');
                        // The reply is ';'-separated and needs at least five fields: field 3 is a
                        // result code and field 4 the remaining count. A shorter reply leaves
                        // nbRestants at -1, which MàJCtrlCompte stores as 0.
                        if (sRetFields.Length >= 5)
                        {
                            sCodeRésultat = sRetFields[3];
                            // When the result code equals libSMSExterne.CCCGI_LOGIN, bPasDeCnx is
                            // set, and that is the flag passed on below as the invalid-login
                            // argument. In any other case the remaining count is parsed; a
                            // non-numeric value throws and is logged by the outer catch.
                            if (sCodeRésultat == BrivoVio.libSMSExterne.CCCGI_LOGIN.ToString())
                                bPasDeCnx = true;
                            else
                            {
                                if (!String.IsNullOrEmpty(sRetFields[4]))
                                    nbRestants = Convert.ToInt32(sRetFields[4]);
                            }
                        }
                    }

                    //Màj base
                    MàJCtrlCompte(LnPraticien.IdJulie, bPasDeCnx, nbRestants);
                }
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[VérifieCompte] : " + excp.Message,true,false);
            }
        }
        /// <summary>
        /// Writes an account-check outcome in its own connection and serializable transaction. The
        /// transaction commits only when ExecuteCtrlCompte succeeds and is rolled back by name
        /// otherwise. A nbRestants of -1, meaning unknown, is stored as a MaxSMS of 0.
        /// </summary>
        public static void MàJCtrlCompte(Int32 nIdJulie, Boolean bLoginPswInvalide, Int32 nbRestants)
        {
            try
            {
                Boolean bRetour = false;
                SqlTransaction trx=null;
                String sTransaction = "trxCtrlCompte";

                //Création de la connexion
                using (SqlConnection cnx = new SqlConnection(SMSRemotable.sCnx))
                {
                    try
                    {
                        // bRéutilise false makes CrééCmdTrx open the connection and begin the
                        // transaction assigned to trx.
                        SqlCommand cmd = CrééCmdTrx(ref trx, cnx, sTransaction, false);
                        // For example, nbRestants 250 sets MaxSMS to 250, and -1 sets it to 0.
                        bRetour = ExecuteCtrlCompte(ref cmd, nIdJulie, bLoginPswInvalide, nbRestants == -1 ? 0 : nbRestants);
                        if (bRetour)
                            trx.Commit();
                        else
                        {
                            trx.Rollback(sTransaction);
                            SMSLog.Log(true, "[SqlExecuteCtrlCompte] Erreur de mise à jour pour IdJulie " + nIdJulie.ToString(), true, false);
                        }
                    }
                    catch (Exception excp)
                    {
                        trx.Rollback(sTransaction);
                        SMSLog.Log(true, "[MàJCtrlCompte] (" + nIdJulie.ToString() + ") : " + excp.Message, true, false);
                    }
                }
            }
            catch (Exception excp)
            {
                //Log
                SMSLog.Log(true, "[MàJCtrlCompte] : " + excp.Message,true,false);
            }
        }
        /// <summary>
        /// Récupère le RID et SID en caléant statut = 3000 pour maj BD et crée la liste des requêtes
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="LstLn"></param>
        /// <returns></returns>
        private static List<String> MàJListeStatut(dsSMS ds, ref List<dsSMS.tbSMSRow> LstLn)
        {
            // Groups rows at StatutLogique 3000 by praticien and builds one request string per
            // praticien in the form IdJulie|login|decoded password|RID|sid1;sid2;... The rows
            // themselves are appended to LstLn in the same order. It returns null when there is
            // nothing to poll or on an error.
            List<String> LstSQLStat = new List<String>();

            try
            {
                if (ds == null)
                    return null;

                // Sorting by idPraticien makes each praticien's rows contiguous, which the
                // group-change test in the loop depends on.
                DataView dv = new DataView(ds.tbSMS,
                    "StatutLogique = 3000",
                    "idPraticien ASC",
                    DataViewRowState.CurrentRows);

                if (dv.Count == 0)
                    return null;

                Int32 ii = 0;
                dsSMS.tbSMSRow Ln = null;
                dsSMS.tbPraticiensRow LnPraticien;
                String sSid = String.Empty;
                foreach (DataRowView drv in dv)
                {
                    Ln = (dsSMS.tbSMSRow)drv.Row;
                    //Nouvel émetteur.... une requête multiple par émetteur
                    if (ii > 0 && ii != Ln.idPraticien)
                    {
                        // ii holds the previous row's idPraticien. When it changes, the string for
                        // the previous group is emitted from the last row already in LstLn, its
                        // praticien and its RID, plus the SIDs gathered so far, and the SID buffer
                        // starts over.
                        LnPraticien = (dsSMS.tbPraticiensRow)LstLn[LstLn.Count - 1].GetParentRow("FK_tbSMS_tbPraticiens");
                        if (sSid != String.Empty)
                            sSid = sSid.TrimEnd(';');
                        LstSQLStat.Add(LnPraticien.IdJulie.ToString() + "|"
                                        + LnPraticien.login + "|"
                                        + libCryptage.CryptageAESRijndael.Décode(LnPraticien.psw) +"|"
                                        + LstLn[LstLn.Count - 1].RID + "|"
                                        + sSid);
                        sSid = String.Empty;
                    }

                    //On continue à croître le sid pour la rupture...
                    if (((dsSMS.tbSMSRow)drv.Row).SID.IndexOf(';') > -1)
                        sSid += ((dsSMS.tbSMSRow)drv.Row).SID.Substring(0, ((dsSMS.tbSMSRow)drv.Row).SID.IndexOf(';')) + ';';
                    else
                        sSid += (((dsSMS.tbSMSRow)drv.Row).SID + ';');

                    // Each row adds one SID, keeping only the part before the first ';' of a
                    // multi-part SID. For example, rows with SIDs 'a;b' and 'c' give 'a;c'.
                    LstLn.Add(Ln);
                    ii = Ln.idPraticien;
                }
                //... une requête multiple par émetteur
                {


                    //Nouvel émetteur.... une requête multiple par émetteur
                    if (dv.Count > 0)
                    {
                        // The last group never sees a change of praticien inside the loop, so it
                        // is emitted here from the last row processed.
                        if (sSid!=String.Empty)
                            sSid=sSid.TrimEnd(';');
                        LnPraticien = (dsSMS.tbPraticiensRow)Ln.GetParentRow("FK_tbSMS_tbPraticiens");
                        LstSQLStat.Add(LnPraticien.IdJulie.ToString() + "|"
                                        + LnPraticien.login + "|"
                                        + libCryptage.CryptageAESRijndael.Décode(LnPraticien.psw) +"|"
                                        + Ln.RID + "|"
                                        + sSid);
                    }
                }
                return LstSQLStat;
            }
            catch (Exception excp)
            {
                //Log
                SMSLog.Log(true, "[MàJListeStatut] : " + excp.Message, true, false);
                return null;
            }
        }
        /// <summary>
        /// Traitement sur statut EnErreur. Envoi sauf si // voyants de supressions...
        /// </summary>
        /// <param name="Ln"></param>
        private static void TraiteErreur(dsSMS.tbSMSRow Ln,dsSMS ds,ref Boolean pasDeCnx,ref Boolean loginPswInvalide)
        {
            // Rows at 2000 are simply sent again, provided the dataset holds SMS, praticien and
            // client rows; otherwise the row is left for a later pass.
            if (ds==null)
                return;
            if (ds.tbSMS.Count == 0 || ds.tbPraticiens.Count == 0 || ds.tbClients.Count == 0)
                return;

            EnvoiSMSPhysique(Ln, ds, ref pasDeCnx,ref loginPswInvalide);
        }
        /// <summary>
        /// Traitement sur statut Supprimé
        /// </summary>
        /// <param name="Ln"></param>
        /// <param name="ds"></param>
        /// <param name="pasDeCnx"></param>
        private static void SuppressionSMSPhysique(dsSMS.tbSMSRow Ln, dsSMS ds, ref Boolean pasDeCnx,ref Boolean loginPswInvalide)
        {
            // Cancels an already submitted SMS through the external LibEnvoiSupprime call and
            // records the result. The row is rebuilt as an EnvoiSMS, skipped if the account is not
            // StatutOK, and the praticien's counters are adjusted when the message's status shows
            // it had been counted. Then the deletion update runs, plus a status update for
            // statuses above 100 when connected.
            try
            {
                //Controle d'auteur
                if (Ln == null || ds == null)
                    return;

                if (ds.tbSMS.Count == 0 || ds.tbPraticiens.Count == 0 || ds.tbClients.Count == 0)
                    return;

                //Compléter l'envoiSMS physique
                EnvoiSMS envoiSMS = ComplèteSMSEnvoi(Ln);
                envoiSMS.Sms.Action = Emetteur.enumAction.Suppression;

                //Envoi du SMS via la DLL externe

                //Vérif du tag statut_actif
                if (!envoiSMS.Emetteur.StatutOK)
                {
                    SMSLog.Log(false, "[SuppressionSMSPhysique]: pas d'envoi car compte invalide (Emetteur.StatutOK = false).", true, false);
                    return;
                }
                Boolean bOk;
                Boolean bLoginPswInvalide = false;
                // The RID and SID stored on the row identify the message to cancel. The status
                // text comes back into Sms.sStatut.
                String sRetour = BrivoVio.libSMSExterne.LibEnvoiSupprime(envoiSMS.Emetteur.Login,
                                                                       envoiSMS.Emetteur.Psw,
                                                                       envoiSMS.Sms.Rid,
                                                                       envoiSMS.Sms.Sid,
                                                                       envoiSMS.Sms.PasDeConnexion,
                                                                       out bOk,
                                                                       out bLoginPswInvalide,
                                                                       out envoiSMS.Sms.sStatut);
                // The caller's flags are copied here, before the error handling below sets
                // PasDeConnexion, so that later change affects only the updates of this row.
                pasDeCnx = envoiSMS.Sms.PasDeConnexion;
                loginPswInvalide = bLoginPswInvalide;
                if (bLoginPswInvalide)
                {
                    libSMSRemotable.dsSMSTableAdapters.taPraticiens taPrat =
                        new libSMSRemotable.dsSMSTableAdapters.taPraticiens();
                    taPrat.UpdateCtrlLogin(true, (Int32)envoiSMS.Emetteur.Id);
                }

                /*Log s'il y a une erreur*/
                if (sRetour != String.Empty)
                {
                    StringBuilder st = new StringBuilder("Erreur de suppression du SMS: ");
                    st.Append(envoiSMS.Sms.Texte);
                    st.Append(" - pour la date: ");
                    st.Append(envoiSMS.Sms.DateRendezVous.ToShortDateString() + " " + envoiSMS.Sms.DateRendezVous.ToShortTimeString());
                    st.Append(" pour le destinataire n° ");
                    st.Append(envoiSMS.Destinataire.IdClient.ToString());
                    st.Append(" pour l'émetteur n° ");
                    st.Append(envoiSMS.Emetteur.IdJulie.ToString());
                    st.Append(" - erreur : ");
                    st.Append(sRetour);
                    SMSLog.Log(true, st.ToString(), true, false);
                    // An error reply is treated like a connection failure. ExecuteMàJSupprime then
                    // records a retry time and estEnvoyé 0 instead of marking the message as sent.
                    envoiSMS.Sms.PasDeConnexion = true;
                }

                //Si le SMS a été déjà envoyé à SMSinMail et que l'on supprime le SMS... il faut le compter
                Int32 nStatut = ConvertitStatut(envoiSMS.Sms.Statut, false);
                // These are the same statuses that EnvoiSMSPhysique counts as a successful
                // submission, so cancelling such a message undoes one sent SMS, never below 0, and
                // adds one to the deletions. The dataset row keeps the new total for later rows of
                // the same praticien.
                if (nStatut == 0 || nStatut == 1 || nStatut == 2 || nStatut == 6 || nStatut == 9)
                {
                    if (envoiSMS.Emetteur.NbSMS > 0)
                        envoiSMS.Emetteur.NbSMS--;
                    envoiSMS.Emetteur.NbSupprimés++;
                    Ln.tbPraticiensRow.nbSupprimés = envoiSMS.Emetteur.NbSupprimés;
                }

                //Inscrire immédiatement en base SMS, compteur compris
                SqlExecuteUpdate(envoiSMS, bOk, -1, SqlCmdBuilder.enumMàJ.Suppression);  //Erreur

                // Statuses above 100 are also turned into a StatutLogique by ExecuteMàJStatut, but
                // only when the call reached the service.
                if (nStatut > 100)
                {
                    if (!envoiSMS.Sms.PasDeConnexion)
                        SqlExecuteUpdate(envoiSMS, false, nStatut, SqlCmdBuilder.enumMàJ.Statut);
                }
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[SuppressionSMSPhysique] : " + excp.Message, true, false);
            }
        }

        /// <summary>
        /// Traitement du statut 3000 pour les SMS déjà émis en attente de leur statut.
        /// </summary>
        /// <param name="sLst"></param>
        /// <param name="LstLn"></param>
        /// <param name="pasDeCnx"></param>
        private static void RécupèreStatut(List<String> sLst, 
                                           List<dsSMS.tbSMSRow> LstLn,
                                           ref Boolean pasDeCnx)
        {
            // Sends each per-praticien request to LibStatutSMS and writes one status per returned
            // ';'-separated entry to the matching row in LstLn. ii runs across all requests, so
            // the replies must contain as many statuses, in the same order, as the SIDs that were
            // joined in MàJListeStatut.
            try
            {
                Int32 ii = 0;
                foreach (String sR in sLst)
                {
                    String[] sRetour = sR.Split('|');
                    if (sRetour.Length > 0)
                    {
                        String sStatut;
                        // Fields 1 to 4 are login, password, RID and the SID list; field 0, the
                        // IdJulie, is not sent. pasDeCnx is passed by reference so a connection
                        // failure reaches TraiteLotDeSMS.
                        String sErreur = BrivoVio.libSMSExterne.LibStatutSMS(sRetour[1],
                                                 sRetour[2],
                                                 sRetour[3],
                                                 sRetour[4],
                                                 out sStatut,
                                                 ref pasDeCnx);
                        if (sErreur == String.Empty)
                        {
                            String[] sSIDs = sStatut.Split(';');

                            Int32 nStatut = 0;
                            //Remplir en base
                            foreach (String s in sSIDs)
                            {
                                // Statuses here are converted with bDeInfoSms true, so 200 and 210
                                // become 1200 and 1210, which ExecuteMàJStatut maps to 13200 and
                                // 13210.
                                nStatut = ConvertitStatut(s, true);
                                EnvoiSMS envoiSMS = ComplèteSMSEnvoi(LstLn[ii++]);
                                SqlExecuteUpdate(envoiSMS, false, nStatut, SqlCmdBuilder.enumMàJ.Statut);
                            }
                        }
                    }
                }
            }
            catch (Exception excp)
            {
                //Log
                SMSLog.Log(true, "[RécupèreStatut] : " + excp.Message, true, false);
            }
        }
               /// <summary>
        /// Envoi de SMS envoi physique à la zone d'attente commune SMS inMail
        /// </summary>
        
        private static void EnvoiSMSPhysique(dsSMS.tbSMSRow Ln, 
                                             dsSMS ds, 
                                             ref Boolean pasDeCnx,
                                             ref Boolean loginPswInvalide)
        {
            // Submits one queued SMS through LibEnvoiSMSComplet and writes back the RID, SID,
            // status and praticien counters. A deleted sender or recipient ends with status 5,
            // which ExecuteMàJStatut turns into 13005. An account that is not StatutOK is skipped
            // with the row left unchanged for a later pass.
            try
            {
                //Compléter l'envoiSMS physique
                EnvoiSMS envoiSMS = ComplèteSMSEnvoi(Ln);

                // Status 5 goes through ExecuteMàJStatut, giving StatutLogique 13005, so the row
                // leaves the send path without any external call.
                if (envoiSMS.Emetteur.Supprimé || envoiSMS.Destinataire.Supprimé)
                {
                    SqlExecuteUpdate(envoiSMS, false, 5, SqlCmdBuilder.enumMàJ.Statut);
                    SMSLog.Log(true, "[EnvoiSMSPhysique]: tentative d'envoi d'un SMS pour un émetteur ou un destinataire supprimé.", true, false);
                    return;
                }
                //Vérif du tag statut_actif
                if (!envoiSMS.Emetteur.StatutOK)
                {
                    SMSLog.Log(false, "[EnvoiSMSPhysique]: pas d'envoi car compte invalide (Emetteur.StatutOK = false).", true, false);
                    return;
                }

                //80 ou 70
                envoiSMS.Sms.Action = Emetteur.enumAction.Ajout;
                // The part count is computed again from the row's text. Integer division gives the
                // full parts, and one is added if they don't cover the text: with a limit of 10
                // and 25 characters, 2 × 10 = 20 < 25, so 3 parts.
                int nLongueur = envoiSMS.Sms.Encodage == SMS.enumEncodage.GSM ? SMSRemotable.LEN_GSM : SMSRemotable.LEN_UTF16;
                envoiSMS.Sms.NombreDeParties = 1;
                uint nbParties= (uint)Math.Ceiling((double)(envoiSMS.Sms.Texte.Length / nLongueur));
               
                // Math.Ceiling receives an already whole quotient, so this check is what accounts
                // for a partial last part.
                if ((nbParties * nLongueur) < envoiSMS.Sms.Texte.Length)
                    nbParties++;
                envoiSMS.Sms.NombreDeParties =nbParties;

                //Envoi du SMS via la DLL externe
                Boolean bOk = false;
                Boolean bLoginPswInvalide = false;
                Boolean bRetryForNoUserStatus = false;
                String sRetour=String.Empty;
                    // RID, SID, status text and the connection flag are written straight into the
                    // Sms fields through out parameters. The three flags come back as
                    // bLoginPswInvalide, bOk and bRetryForNoUserStatus.
                    sRetour = BrivoVio.libSMSExterne.LibEnvoiSMSComplet(envoiSMS.Emetteur.Login,
                                                                           envoiSMS.Emetteur.Psw,
                                                                           envoiSMS.Destinataire.Téléphone,
                                                                           envoiSMS.Emetteur.EMail,
                                                                           envoiSMS.Sms.Texte,
                                                                           envoiSMS.Sms.Encodage == SMS.enumEncodage.UTF16,
                                                                           envoiSMS.Sms.ModeFlash,
                                                                           envoiSMS.Sms.MessageDifféré,
                                                                           envoiSMS.Sms.DateEnvoiProgrammé,
                                                                           out envoiSMS.Sms.sRid,
                                                                           out envoiSMS.Sms.sSid,
                                                                           out envoiSMS.Sms.sStatut,
                                                                           out envoiSMS.Sms.bPasDeCnx,
                                                                           out bLoginPswInvalide,
                                                                           out bOk,
                                                                           out bRetryForNoUserStatus);
                pasDeCnx=envoiSMS.Sms.bPasDeCnx;
                loginPswInvalide = bLoginPswInvalide;
                if (bLoginPswInvalide)
                {
                    libSMSRemotable.dsSMSTableAdapters.taPraticiens taPrat =
                        new libSMSRemotable.dsSMSTableAdapters.taPraticiens();
                    taPrat.UpdateCtrlLogin(true, (Int32)envoiSMS.Emetteur.Id);
                }
                // When the library asks for a retry, only the row's last-attempt date is touched
                // through the adapter, in addition to the normal updates below.
                if(bRetryForNoUserStatus)
                {
                    libSMSRemotable.dsSMSTableAdapters.taSMS taSMS =
                    new libSMSRemotable.dsSMSTableAdapters.taSMS();
                    taSMS.UpdateDateTentative(Ln.idSMS);
                }

                //Récupère le sid
                RécupèreSID(envoiSMS.Sms);

                /*Log s'il y a une erreur*/
                if (sRetour != String.Empty)
                    if (!envoiSMS.Sms.PasDeConnexion)
                        { 
                        SMSLog.Log(true, "Erreur dans [EnvoiSMSPhysique]: " + envoiSMS.Sms.Texte,true,false);
                    }
                
                // RécupèreSID above has already replaced the length-based part count with the
                // number of returned SIDs, and that count is what the counters below use. A
                // 12-character dated status converts to 9 and counts as submitted.
                Int32 nStatut = ConvertitStatut(envoiSMS.Sms.Statut, false);
                // Statuses 0, 1, 2, 6 and 9 count as a submission: NbPayés is the part count,
                // doubled for deferred messages, and it is added to the praticien's paid and
                // submitted totals, with the sent count raised by one.
                if (nStatut == 0 || nStatut == 1 || nStatut == 2 || nStatut == 6 || nStatut == 9)
                {
                    //Le nb max de crédits à payer
                    envoiSMS.Sms.NbPayés = envoiSMS.Sms.MessageDifféré ? (2 * envoiSMS.Sms.NombreDeParties) : envoiSMS.Sms.NombreDeParties;

                    envoiSMS.Emetteur.NbPayés += (Int32)envoiSMS.Sms.NbPayés;
                    envoiSMS.Emetteur.NbSoumis += (Int32)envoiSMS.Sms.NombreDeParties;
                    envoiSMS.Emetteur.NbSMS++;
                    // The totals are written back into the dataset's praticien row because
                    // ChargeEmetteur reloads the sender from that row for the next SMS of the same
                    // praticien in this batch, so its counts continue from here.
                    Ln.tbPraticiensRow.nbPayés = envoiSMS.Emetteur.NbPayés;
                    Ln.tbPraticiensRow.nbSoumis = envoiSMS.Emetteur.NbSoumis;
                    Ln.tbPraticiensRow.SMSEnvoyés = (Int32)envoiSMS.Emetteur.NbSMS;
                }

                // The send result is written first, moving the row to 3000, 1000 or 12200. A
                // second transaction then applies the mapped status for statuses above 100 when
                // the service was reached.
                SqlExecuteUpdate(envoiSMS, bOk, -1, SqlCmdBuilder.enumMàJ.Envoi);
                if (nStatut > 100 && (!envoiSMS.Sms.PasDeConnexion))
                    SqlExecuteUpdate(envoiSMS, false, nStatut, SqlCmdBuilder.enumMàJ.Statut);
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[EnvoiSMSPhysique] : " + excp.Message, true, false);
            }
        }

        /// <summary>
        /// Rebuilds an EnvoiSMS from a dataset SMS row and its parent rows through the
        /// FK_tbSMS_tbPraticiens and FK_tbSMS_tbClients relations. When there is no client row, a
        /// minimal, not deleted Destinataire is built with the phone stored on the SMS row. It
        /// returns null on an error.
        /// </summary>
        private static EnvoiSMS ComplèteSMSEnvoi(dsSMS.tbSMSRow Ln)
        {
            try
            {
                //récupérer les données...
                dsSMS.tbPraticiensRow LnPraticien = (dsSMS.tbPraticiensRow)Ln.GetParentRow("FK_tbSMS_tbPraticiens");
                dsSMS.tbClientsRow LnClient = (dsSMS.tbClientsRow)Ln.GetParentRow("FK_tbSMS_tbClients");

                Emetteur emetteur = ChargeEmetteur(LnPraticien);
                SMS sms = ChargeSMS(Ln);
                Destinataire destinataire = null;
                // A missing client row leaves only the phone number, so tags such as Nom or
                // Civilité would resolve to nothing for this message.
                if (LnClient != null)
                    destinataire = ChargeDestinataire(LnClient);
                else
                {
                    destinataire = new Destinataire();
                    destinataire.Supprimé = false;
                    destinataire.Téléphone = Ln.Téléphone;
                }
                EnvoiSMS envoiSMS = new EnvoiSMS(emetteur, destinataire, sms);

                return envoiSMS;
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[ComplèteSMSEnvoi] : " + excp.Message,true,false);
                return null;
            }
        }
        /// <summary>
        /// Copies an SMS row into an SMS object. The encoding is always set to GSM, and the message
        /// counts as deferred whenever its dtPrévisionEnvoi is now or later.
        /// </summary>
        private static SMS ChargeSMS(dsSMS.tbSMSRow Ln)
        {
            try
            {
                SMS sms = new SMS();
                sms.DateEnvoiProgrammé = Ln.dtPrévisionEnvoi;
                if (!Ln.IsdtRendezVousNull())
                    sms.DateRendezVous = Ln.dtRendezVous;
                sms.Encodage = SMS.enumEncodage.GSM;
                // Being deferred is decided again on each load from the current time, so a message
                // whose date has passed is sent as immediate.
                sms.MessageDifféré = Ln.dtPrévisionEnvoi >= DateTime.Now;
                sms.ModeFlash = Ln.ModeFlash;
                sms.Texte = Ln.Texte;
                sms.IdSMS = Ln.idSMS;
                sms.Sid = Ln.SID;
                sms.Rid = Ln.RID;
                // Loading the row also increments its NbTentatives in the dataset, so each load
                // counts as one attempt; the value is written to the database only in the
                // no-connection branch of ExecuteMàJSmsEmetteur.
                Ln.NbTentatives++;
                sms.NbTentatives = Ln.NbTentatives;

                sms.StatutLogique = Ln.StatutLogique;
                return sms;
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[ChargeSMS] : " + excp.Message,true,false);
                return null;
            }
        }

        /// <summary>
        /// Copies a client row into a new Destinataire, field by field.
        /// </summary>
        private static Destinataire ChargeDestinataire(dsSMS.tbClientsRow LnClient)
        {
            try
            {
                Destinataire dest = new Destinataire();
                dest.Civilité = LnClient.Civilité;
                dest.DélaisDeRappel = LnClient.DélaisRappel;
                dest.EMail = LnClient.Email;
                dest.Libre1 = LnClient.Libre1;
                dest.Libre2 = LnClient.Libre2;
                dest.Libre3 = LnClient.Libre3;
                dest.Nom = LnClient.Nom;
                dest.Prénom = LnClient.Prénom;
                dest.Téléphone = LnClient.Téléphone;
                dest.IdClient = LnClient.IdClient;
                dest.idClientJulie = (uint)LnClient.idClientJulie;
                dest.Supprimé = LnClient.Supprimé;

                return dest;
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[ChargeDestinataire] : " + excp.Message,true,false);
                return null;
            }
        }
        /// <summary>
        /// Builds an Emetteur from a praticien row, with the stored password decoded and the
        /// counters taken as they stand in the row, including any changes made earlier in the same
        /// batch.
        /// </summary>
        public static Emetteur ChargeEmetteur(dsSMS.tbPraticiensRow LnPraticien)
        {
            try
            {
                Emetteur emetteur = new Emetteur();
                emetteur.Civilité = LnPraticien.Civilité;
                emetteur.EMail = LnPraticien.eMail;
                emetteur.Id = (uint)LnPraticien.idPraticien;
                emetteur.Login = LnPraticien.login;
                emetteur.Nom = LnPraticien.Nom;
                emetteur.Prénom = LnPraticien.Prénom;
                emetteur.Psw = libCryptage.CryptageAESRijndael.Décode(LnPraticien.psw);
                emetteur.Téléphone = LnPraticien.Téléphone;
                emetteur.Titre = LnPraticien.Titre;
                emetteur.NbPayés = LnPraticien.nbPayés;
                emetteur.NbSoumis = LnPraticien.nbSoumis;
                emetteur.NbSMS = (uint)LnPraticien.SMSEnvoyés;
                emetteur.NbSupprimés = LnPraticien.nbSupprimés;
                emetteur.IdJulie = (uint)LnPraticien.IdJulie;
                emetteur.Supprimé = LnPraticien.Supprimé;
                emetteur.StatutOK = LnPraticien.StatutOK;

                return emetteur;
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[ChargeEmetteur] : " + excp.Message,true,false);
                return null;
            }
        }

        /// <summary>
        /// Présence d'un SMS chez l'émetteur. Statut d'envoi
        /// </summary>
        /// <param name="envoiSMS"></param>
        private static void SqlExecuteUpdate(EnvoiSMS envoiSMS, Boolean bAutreErreur, Int32 nStatut, SqlCmdBuilder.enumMàJ eMàj)
        {
            // Writes one result for an SMS in its own connection and serializable transaction,
            // choosing the statement by eMàj. It commits on success and rolls back by name on
            // failure. When ExecuteMàJStatut finds nothing to change, it clears bTrx and neither
            // commit nor rollback is called.
            Boolean bRetour = false;
            SqlTransaction trx=null;
            try
            {
                //Création de la transaction
                String sTransaction = "trxMàJSmsEmetteur";

                //Création de la connexion
                using (SqlConnection cnx = new SqlConnection(SMSRemotable.sCnx))
                {
                    // bTrx starts as true so that an exception thrown before the status update
                    // decides otherwise still leads to a rollback.
                    Boolean bTrx = true;
                    try
                    {
                        //Puis modifications des données au format commande physique (SMS Inmail)
                        SqlCommand cmd = CrééCmdTrx(ref trx, cnx, sTransaction, false);
                        switch (eMàj)
                        {
                            case SqlCmdBuilder.enumMàJ.Envoi:
                                bRetour = ExecuteMàJSmsEmetteur(ref cmd, envoiSMS, bAutreErreur);
                                break;
                            case SqlCmdBuilder.enumMàJ.Statut:
                                bRetour = ExecuteMàJStatut(ref cmd, envoiSMS, nStatut, ref bTrx);
                                break;
                            case SqlCmdBuilder.enumMàJ.Suppression:
                                bRetour = ExecuteMàJSupprime(ref cmd, envoiSMS, bAutreErreur);
                                break;
                        }
                        // bTrx false means no statement was executed, so there is nothing to
                        // commit or roll back.
                        if (bTrx)
                        {
                            if (bRetour)
                                trx.Commit();
                            else
                            {
                                trx.Rollback(sTransaction);
                                SMSLog.Log(true, "Erreur de mise à jour du SMS n° "
                                    + envoiSMS.Sms.IdSMS.ToString()
                                    + " - "
                                    + envoiSMS.Emetteur.Nom, true, false);
                            }
                        }
                    }
                    catch (Exception excp)
                    {
                        if (bTrx)
                        {
                            trx.Rollback(sTransaction);
                        }
                        SMSLog.Log(true, "[SqlExecuteUpdate] : " + excp.Message, true, false);
                    }
                }
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[SqlExecuteUpdate 2] : " + excp.Message,true,false);
            }
        }

        /// <summary>
        /// Marks an SMS as deleted with StatutLogique 13004 and NbTentatives 0, storing the
        /// external status text. Without a connection, it records a retry time, estEnvoyé 0 and
        /// isCnxErreur 1. With a connection, it sets estEnvoyé 1 and also writes the praticien's
        /// deletion count.
        /// </summary>
        private static Boolean ExecuteMàJSupprime(ref SqlCommand cmd,
                                                  EnvoiSMS envoiSMS,
                                                  Boolean bAutreErreur)
        {
            StringBuilder st;
            try
            {
                st = new StringBuilder("UPDATE tbSMS SET Supprimé = 1, Statut = ");
                st.Append(AdaptSQL(envoiSMS.Sms.Statut));
                //Si pas de connexion, remettre statut à 1000
                if (envoiSMS.Sms.PasDeConnexion)
                {
                    st.Append(", dtDernTentative = ");
                    st.Append("'" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + "'");
                    st.Append(", estEnvoyé = 0, isCnxErreur = 1");
                }
                else
                    st.Append(", estEnvoyé = 1, isCnxErreur = 0");

                if (bAutreErreur)
                    st.Append(", NbTentatives = 0, StatutLogique = 13004 WHERE (idSMS = ");
                else
                    st.Append(", NbTentatives = 0, StatutLogique = 13004 WHERE (idSMS = ");
                st.Append(envoiSMS.Sms.IdSMS.ToString());
                st.AppendLine(");");

                // The praticien's nbSupprimés is updated only when the external call went through,
                // in the same batch and the same transaction.
                if (!envoiSMS.Sms.PasDeConnexion)
                {
                    //Mettre à jour le nombre de SMS envoyés du praticien
                    st.Append("UPDATE tbPraticiens SET nbSupprimés = ");
                    st.Append(envoiSMS.Emetteur.NbSupprimés.ToString());
                    st.Append(" WHERE (idJulie = ");
                    st.Append(envoiSMS.Emetteur.IdJulie.ToString());
                    st.AppendLine(");");
                }
                cmd.CommandText = st.ToString();

                // The expected row count follows the number of statements: 1 without a connection,
                // 2 with the praticien update. Any other count rolls both back.
                return cmd.ExecuteNonQuery() == (envoiSMS.Sms.PasDeConnexion ? 1 : 2);
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[ExecuteMàJSupprime] : " + excp.Message,true,false);
                // The exception is rethrown wrapped so that SqlExecuteUpdate's catch rolls back
                // and logs it.
                throw new Exception("", excp);
            }
        }

        /// <summary>
        /// Maps a physical status number to a StatutLogique and writes it when needed. For example,
        /// 0, 1, 6 and 9 give 3000, 220 gives 11220, 5 gives 13005 and 2000 gives 1000. The
        /// in-memory StatutLogique is updated too. When nothing needs writing, bTrx is cleared and
        /// true is returned without running SQL.
        /// </summary>
        private static Boolean ExecuteMàJStatut(ref SqlCommand cmd,
                                                EnvoiSMS envoiSMS,
                                                Int32 nStatut,
                                                ref bool bTrx)
        {
            try
            {
                Int32 Statut=-1;
                // Unknown numbers fall through to the default branch, which keeps the current
                // StatutLogique and logs the number.
                switch (nStatut)
                {
                    case 0:
                    case 1:
                        Statut = (Int32)SqlCmdBuilder.enumStatut.AttenteStatut; //3000;
                        break;
                    case 2:
                        Statut = 13002;
                        break;
                    case 3:
                        Statut = 13003;
                        break;
                    case 4:
                        Statut = 13004;
                        break;
                    case 5:
                        Statut = 13005;
                        break;
                    case 6:
                        Statut = (Int32)SqlCmdBuilder.enumStatut.AttenteStatut;
                        break;
                    case 7:
                        Statut = 13007;
                        break;
                    case 8:
                        Statut = 13008;
                        break;
                    case 9:
                        Statut = (Int32)SqlCmdBuilder.enumStatut.AttenteStatut;//3000;
                        break;
                    case 211:
                        Statut = 13002;
                        break;
                    case 100:
                        Statut = 11100;
                        break;
                    case 110:
                        Statut = (Int32)SqlCmdBuilder.enumStatut.CompteUtilisateurInvalide;
                        break;
                    case 200:
                        Statut = 11200;
                        break;
                    case 210:
                        Statut = 11210;
                        break;
                    case 220:
                        Statut = (Int32)SqlCmdBuilder.enumStatut.CréditInsuffisant;//11220;
                        break;
                    case 230:
                        Statut = (Int32)SqlCmdBuilder.enumStatut.CompteDésactivé;//11230;
                        break;
                    case 400:
                        Statut = 13211;
                        break;
                    case 1200:
                        Statut = 13200;
                        break;
                    case 1210:
                        Statut = 13210;
                        break;
                    case 2000:
                        Statut = (Int32)SqlCmdBuilder.enumStatut.ATraiter;
                        break;
                    default:
                        SMSLog.Log(true, "Statut physique inconnu : " + nStatut.ToString(),true,false);
                        // Le statut logique reste inchangé : le SMS reste suivi
                        Statut = envoiSMS.Sms.StatutLogique;
                        break;
                }
                // A write happens when the status changes, and also when the row is already at
                // 11110, 11220 or 11230, so those rows are rewritten on every pass even if nothing
                // changed.
                if (Statut != envoiSMS.Sms.StatutLogique
                    ||
                    envoiSMS.Sms.StatutLogique == (Int32)enumStatut.CompteUtilisateurInvalide
                    ||
                    envoiSMS.Sms.StatutLogique == (Int32)SqlCmdBuilder.enumStatut.CréditInsuffisant
                    ||
                    envoiSMS.Sms.StatutLogique == (Int32)SqlCmdBuilder.enumStatut.CompteDésactivé
                    )
                {
                    StringBuilder st = new StringBuilder("UPDATE tbSMS SET StatutLogique = ");
                    st.Append(Statut.ToString());
                    // A row leaving 2000, or landing on one of the three account-error statuses,
                    // gets estEnvoyé 0 so it is treated as unsent and sent again by the batch.
                    if(envoiSMS.Sms.StatutLogique == (Int32)SqlCmdBuilder.enumStatut.EnErreur
                        || Statut == 11220
                        || Statut == 11110
                        || Statut == 11230
                    )
                        st.Append(", estEnvoyé=0  ");
                    st.Append(" WHERE (idSMS = ");
                    st.Append(envoiSMS.Sms.IdSMS.ToString());
                    st.AppendLine(");");

                    cmd.CommandText = st.ToString();
                    //Inscription du nouveau statut pour la prochaine évaluation
                    envoiSMS.Sms.StatutLogique = Statut;
                    bTrx = true;
                    return (cmd.ExecuteNonQuery() == 1);
                }
                else
                {
                    // Clearing bTrx tells SqlExecuteUpdate that no statement ran in its
                    // transaction.
                    bTrx = false;
                    return true;
                }
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[ExecuteMàJStatut] : " + excp.Message,true,false);
                throw new Exception("", excp);
            }
        }
        /// <summary>
        /// Converts the external status text to a number. A string shaped like a 12-character
        /// timestamp, or an 8-character one padded with "0000", becomes 9 when it parses as a date.
        /// An empty string is 0 and a non-numeric one is -1. With bDeInfoSms, 200 and 210 become
        /// 1200 and 1210.
        /// </summary>
        private static Int32 ConvertitStatut(String sStatut, Boolean bDeInfoSms)
        {
            try
            {
                // An 8-character value has 0000 appended for minutes and seconds so that it
                // reaches the 12-character form tested next.
                if(sStatut.Length=="yymmddhh".Length)
                    sStatut+="0000";
                if (sStatut.Length == "yymmddhhmnss".Length)
                {
                    DateTime dt = DateTime.MinValue;
                    // Characters 4–5, then 2–3, then '20' followed by 0–1 are joined with '/',
                    // then the time pairs with ':'. Convert.ToDateTime parses the result with the
                    // current culture, and a failure is only logged.
                    String sEnv = String.Format("{0:2}/{1:2}/20{2:2} {3:2}:{4:2}:{5:2}",
                                                sStatut.Substring(4, 2), //mois
                                                sStatut.Substring(2, 2), //jour
                                                sStatut.Substring(0, 2), //année
                                                sStatut.Substring(6, 2), //heure
                                                sStatut.Substring(8, 2), //min
                                                sStatut.Substring(10,2) //sec
                                                );
                    try
                    {
                        dt = Convert.ToDateTime(sEnv);
                    }
                    catch (Exception excp)
                    {
                        SMSLog.Log(true, "[ConvertitStatut 1] : " + excp.Message, true, false);
                    }
                    // A value that parsed to a date returns 9. One that did not parse goes on to
                    // the numeric conversion below, which fails for a string containing letters.
                    if (dt != DateTime.MinValue)
                        return 9;
                }
                
                if (sStatut == String.Empty)
                    return 0;
                Int32 nStatut = -1;
                try
                {
                    nStatut = Convert.ToInt32(sStatut);
                }
                catch (Exception excp)
                {
                    SMSLog.Log(true, "[ConvertitStatut 2] : " + excp.Message, true, false);
                    return -1;
                }
                // Only replies from the status polling are shifted by 1000, which is what makes
                // ExecuteMàJStatut map them to 13200 and 13210 instead of 11200 and 11210.
                if (nStatut == 200 || nStatut == 210)
                    if (bDeInfoSms)
                        nStatut += 1000;
                return nStatut;
            }
            catch(Exception excp)
            {
                SMSLog.Log(true, "[ConvertitStatut] : " + excp.Message,true,false);
                return 0;
            }
        }

        /// <summary>
        /// MàJ de tbSMS, de la présence du SMS chez l'émetteur.
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="envoiSMS"></param>
        /// <returns></returns>
        private static bool ExecuteMàJSmsEmetteur(ref SqlCommand cmd, EnvoiSMS envoiSMS,Boolean bAutreErreur)
        {
            // Records a send result in two statements: the SMS row gets estEnvoyé, RID, SID,
            // status text and a new StatutLogique, and the praticien gets its SMSEnvoyés, nbSoumis
            // and, after a successful send, nbPayés. Both rows must change, so a return of 2 is
            // required.
            StringBuilder st;
            try
            {
                st = new StringBuilder("UPDATE tbSMS SET estEnvoyé = ");
                st.Append(envoiSMS.Sms.PasDeConnexion ? "0, RID = " : "1, RID = ");
                st.Append("@RID");
                st.Append(", Statut = ");
                st.Append(AdaptSQL(envoiSMS.Sms.Statut));
                //Si pas de connexion, remettre statut à 1000
                if (envoiSMS.Sms.PasDeConnexion)
                {
                    st.Append(", dtDernTentative = ");
                    st.Append("'" + DateTime.Now.ToString("yyyy") +
                                    DateTime.Now.ToString("MM") +
                                    DateTime.Now.ToString("dd") + " " +
                                    DateTime.Now.ToShortTimeString() + "'");
                    st.Append(", isCnxErreur = 1, SID = ");
                    st.Append("@SID");
                }
                else
                {
                    st.Append(", isCnxErreur = 0, SID = ");
                    st.Append("@SID");
                }
                // bAutreErreur sets 12200. A missing connection sets 1000 and keeps the attempt
                // count, so the row is retried. Otherwise the row goes to 3000 to await its
                // status. The last two cases leave rows at 4000, deleted or archived untouched.
                if (bAutreErreur)
                    st.Append(", NbTentatives = 0, StatutLogique = 12200 WHERE (idSMS = ");
                else if(envoiSMS.Sms.PasDeConnexion)
                    st.Append(", NbTentatives = "+envoiSMS.Sms.NbTentatives.ToString()+", StatutLogique = 1000 WHERE (StatutLogique <> 4000) AND (Supprimé=0) AND (Archivé=0) AND (idSMS = ");
                else
                    st.Append(", NbTentatives = 0, StatutLogique = 3000 WHERE (StatutLogique <> 4000) AND (Supprimé=0) AND (Archivé=0) AND (idSMS = ");
                st.Append(envoiSMS.Sms.IdSMS.ToString());
                st.AppendLine(");");

                //Mettre à jour le nombre de SMS envoyés du praticien
                st.Append("UPDATE tbPraticiens SET SMSEnvoyés = ");
                st.Append(envoiSMS.Emetteur.NbSMS.ToString());
                // nbPayés is written only for a send that reached the service without another
                // error; the sent and submitted counts are always written.
                if (!envoiSMS.Sms.PasDeConnexion && !bAutreErreur)
                {
                    st.Append(", nbPayés = ");
                    st.Append(envoiSMS.Emetteur.NbPayés.ToString());
                }
                st.Append(", nbSoumis = ");
                st.Append(envoiSMS.Emetteur.NbSoumis.ToString());
                st.Append(" WHERE (idJulie = ");
                st.Append(envoiSMS.Emetteur.IdJulie.ToString());
                st.AppendLine(");");
                cmd.CommandText = st.ToString();
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@RID", envoiSMS.Sms.Rid ?? String.Empty);
                cmd.Parameters.AddWithValue("@SID", envoiSMS.Sms.Sid ?? String.Empty);

                // If the SMS row was excluded by the guard conditions, only the praticien row
                // changes, the count is 1, and SqlExecuteUpdate rolls back both statements.
                return cmd.ExecuteNonQuery() == 2;
            }
            catch (Exception excp)
            {
                SMSLog.Log(true, "[ExecuteMàJSmsEmetteur] : " + excp.Message,true,false);
                throw new Exception("", excp);
            }
        }

        /// <summary>
        /// Picks the statement SqlExecuteUpdate runs: send result, status mapping or deletion.
        /// </summary>
        public enum enumMàJ { Envoi, Statut, Suppression };
        
        /// <summary>
        /// Enumération pour les statuts logiques
        /// </summary>
        public enum enumStatut { ATraiter     = 1000,
                                 EnErreur     = 2000,
                                 AttenteStatut= 3000,
                                 Supprimé     = 4000,
                                 Différé      = 5000,
                                 /// <summary>
                                 /// These three account-error statuses are sent again by
                                 /// TraiteLotDeSMS, rewritten on every pass by ExecuteMàJStatut,
                                 /// and counted as live by the duplicate guard in
                                 /// ExecuteCmdAjoutMsgPrédéfini, together with values below 10000.
                                 /// </summary>
                                 CréditInsuffisant= 11220,
                                 CompteUtilisateurInvalide = 11110,
                                 CompteDésactivé = 11230
                                }
    }
}
