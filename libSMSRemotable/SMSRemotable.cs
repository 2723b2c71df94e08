/*
 * Serves remote SMS requests by checking the sending practitioner and the recipient against SQL
 * Server tables through typed table adapters, then writing SMS rows that are immediate, scheduled
 * or queued for retry, and it also answers administrative queries on practitioners, accounts and
 * SMS status. InitSettings must run first, because it fills the static connection string sCnx, and
 * every method that opens its own SqlConnection reads that string. The main send path goes
 * EnvoiMessageSMS, then VérifiePraticienJulie, then VérifieDestinataire, then SqlCmdBuilder.
 * EnvoiSMSTph and EnvoiSMSControl verify the practitioner and hand off to EnvoiSMSAprèsControl and
 * EcritSMSDirect. EnvoiSMS calls libSMSExterne before it writes anything. Most failures are logged
 * through SMSLog and reported as a bool, an error string or a null rather than thrown.
 */
namespace libSMSRemotable
{
    using BrivoVio;
    using libCryptage;
    using Ixrozo.Log;
    using System;
    using System.Collections;
    using System.Data.SqlClient;
    using System.IO;
    using System.Net;
    using System.Reflection;
    using System.Text;
    using System.Transactions;
    using System.Windows.Forms;
    using libLog;
    using libSMSRemotable.dsSMSTableAdapters;

    /// <summary>
    /// Base Session du serveur SMS.
    /// </summary>
    [Serializable]
    public class SMSRemotable : MarshalByRefObject, IEnvoiSMS, IAdmin
    {
        #region Variables Membres Privées

        /// <summary>
        /// Per-instance state; because the class derives from MarshalByRefObject, callers work on
        /// this object's fields and not on a copy.
        /// </summary>
        private int nIDClient;
        /// <summary>
        /// Written by IEnvoiSMS.EnvoiSMS together with sSMS and sTéléphone, so these fields hold
        /// the values of the most recent EnvoiSMS call on this instance.
        /// </summary>
        private int nIDPraticien;
        private int nID;

        /// <summary>
        /// Prefix for the connection test answer built by IEnvoiSMS.Message; the number passed by
        /// the caller is appended to it.
        /// </summary>
        private string sMessage = "Appel sur le serveur. Valeur de n = ";
        /// <summary>
        /// Shared by SetSMS and GetSMS, and also overwritten by EnvoiSMS, so GetSMS returns
        /// whichever of the two wrote last.
        /// </summary>
        private string sSMS = string.Empty;
        private DateTime dtSMS = DateTime.Now;
        private string sTéléphone = string.Empty;
        private string sCompte = string.Empty;
        private int nCptSuivi = 1000;
        private DateTime dtDébut = DateTime.Today;
        private DateTime dtFin = DateTime.Today;

        #endregion

        #region Variables Membres Statiques

        /// <summary>
        /// Longueur d'un sms en mode gsm.
        /// </summary>
        public static int LEN_GSM = 157;
        /// <summary>
        /// Longueur d'un sms en mode unicode.
        /// </summary>
        public static int LEN_UTF16 = 67;

        /// <summary>
        /// Chaine de connexion.
        /// </summary>
        public static string sCnx = string.Empty;

        /// <summary>
        /// Chaine de connexion à la base Master.
        /// </summary>
        public static string sCnxMaster = string.Empty;

        /// <summary>
        /// Délai des tâches programmées.
        /// </summary>
        public static double dInterval = 0;

        /// <summary>
        /// Nombre maxi de connexions à vérifier en parallèle.
        /// </summary>
        public static int nMaxCnx = 0;

        /// <summary>
        /// Délai de rappel des connexions.
        /// </summary>
        public static int nDélaisRappel = 0;

        #endregion

        #region Variables Membres privées statiques

        /// <summary>
        /// Adresse IP du serveur SMS.
        /// </summary>
        static private string sIP = string.Empty;

        #endregion

        #region Constructeurs / Destructeurs

        #region Constructeur
        /// <summary>
        /// Constructeur par défaut.
        /// </summary>
        public SMSRemotable()
        {
        }
        #endregion

        #endregion
                
        #region Mécanismes de lecture/écriture de la configuration
        /// <summary>
        /// Lecture de la configuration générale de l'application. 
        /// </summary>
        public static void InitSettings()
        {
            // The configuration file is looked for in the folder of the executing assembly, not in
            // the current working directory.
            Assembly assembly = Assembly.GetExecutingAssembly();
            string fileName = Path.GetDirectoryName(assembly.Location) + @"\config.txt";
            FileInfo f = new FileInfo(fileName);

            string[] lignes = null;

            try
            {
                // Encoding.Default is the system code page on .NET Framework, so accented keys
                // such as DélaisRappel match only if the file was saved in that code page. If the
                // read fails, the error is logged and every static setting keeps its earlier
                // value.
                lignes = System.IO.File.ReadAllLines(fileName, Encoding.Default);
            }
            catch (Exception e)
            {
                SMSLog.Log(true, "Erreur de lecture du fichier de configuration d'application: " + e.Message, true, false);
                return;
            }

            // An empty host name makes Dns.GetHostAddresses return the local machine's addresses.
            // The first one becomes the default sIP, and an IP line in the file can replace it.
            IPAddress[] adresses = System.Net.Dns.GetHostAddresses("");
		
            if (adresses.Length != 0)
            {
                sIP = adresses[0].ToString();
            }
		
            // The first field of the first line must be exactly "Config". Otherwise nothing from
            // the file is applied, although sIP already holds the DNS address at this point.
            if (lignes[0].Split('|')[0] != "Config")
            {
                SMSLog.Log(true, "Erreur de lecture du fichier de configuration d'application: format incorrect.", true, false);
                return;
            }
        
            // Lines are read in file order and each line is key|value. Unknown keys are ignored,
            // and a repeated key overwrites the value set by an earlier line.
            foreach (string sLigne in lignes)
            {
                if (sLigne != string.Empty)
                {
                    // For example, a line "MaxConnexions|10" splits into s[0] = "MaxConnexions"
                    // and s[1] = "10".
                    string[] s = sLigne.Split('|');
                    if (s[0] == "IP")
                    {
                        // An empty value keeps the local address found through DNS.
                        if (s[1] != string.Empty)
                        {
                            sIP = s[1];
                        }
                    }
                    else if (s[0] == "dbSMSCnx")
                    {
                        // The connection string is taken from the application Settings and the
                        // value field is not read, so only the presence of the key matters.
                        sCnx = Properties.Settings.Default.dbSMSCnx;
                    }
                    else if (s[0] == "dbSMSCnxMaster")
                    {
                        if (s[1] != string.Empty)
                        {
                            // The value is a format string whose {0} placeholder receives sIP. The
                            // IP line must therefore come before this line for the configured
                            // address to be used; otherwise the DNS address is inserted.
                            sCnxMaster = string.Format(s[1], sIP);
                        }
                        else
                        {
                            sCnxMaster = string.Empty;
                        }
                    }
                    else if (s[0] == "IntervalRappel")
                    {
                        if (s[1] != string.Empty)
                        {
                            // A non-empty value only switches the setting on; the interval itself
                            // is read from Settings.IntervalRappel, not from the file.
                            dInterval = Properties.Settings.Default.IntervalRappel;
                        }
                    }
                    else if (s[0] == "MaxConnexions")
                    {
                        if (s[1] != string.Empty)
                        {
                            // Convert.ToInt32 throws FormatException on non-numeric text, which
                            // leaves InitSettings and skips every later line of the file.
                            nMaxCnx = Convert.ToInt32(s[1]);
                        }

                    }
                    else if (s[0] == "DélaisRappel")
                    {
                        if (s[1] != string.Empty)
                        {
                            // Same parsing rule as MaxConnexions: an empty value keeps the
                            // previous number, and non-numeric text throws.
                            nDélaisRappel = Convert.ToInt32(s[1]);
                        }

                    }
                }
            }
        }
        #endregion

        #region IEnvoiSMS Membres
        /// <summary>
        /// Stores the text on this instance only; nothing is written to the database.
        /// </summary>
        void IEnvoiSMS.SetSMS(string sSMS)
        {
            this.sSMS = sSMS;
        }

        /// <summary>
        /// Returns the last text stored by SetSMS or by EnvoiSMS on this instance.
        /// </summary>
        string IEnvoiSMS.GetSMS()
        {
            return sSMS;
        }

        /// <summary>
        /// Message de test de connexion.
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        string IEnvoiSMS.Message(int n)
        {
            // Connection probe: for n = 5 the result is the prefix text followed by "5", which
            // shows that the call reached the server.
            return sMessage + n.ToString();
        }
        #endregion

        #region Mécanismes de lecture/écriture de la configuration des comptes
        /// <summary>
        /// Lecture des éléments de configuration d'un compte.
        /// </summary>
        /// <param name="nID">Identifiant du compte</param>
        /// <returns></returns>
        ConfigurationSMS IEnvoiSMS.LitCompte(int nID)
        {
            // A new ConfigurationSMS loads itself for the account nID, and that filled object is
            // what the caller receives.
            ConfigurationSMS configuration = new ConfigurationSMS();

           
            configuration.ChargeConfigurationSMS(nID);

            return configuration;
        }

        /// <summary>
        /// Ecriture des éléments de configuration d'un compte.
        /// </summary>
        /// <param name="configuration"></param>
        /// <returns></returns>
        string IEnvoiSMS.EcritConfiguration(ConfigurationSMS configuration)
        {
            // The new instance serves only as the writer. The caller's configuration is the data
            // written, and the writer's Msg text is the result.
            ConfigurationSMS configurationSMS = new ConfigurationSMS();
            configurationSMS.EcritCompte(configuration);
            return configurationSMS.Msg;
        }
        #endregion

        #region Mécanismes de lecture/écriture du suivi de la consommation des comptes
        /// <summary>
        /// Lecture des éléments de suivi d'un compte.
        /// </summary>
        /// <param name="nID">Identifiant du compte.</param>
        /// <param name="dtDébut">Date de début du suivi.</param>
        /// <param name="dtFin">Date de fin du suivi.</param>
        /// <returns></returns>
        SuiviSMS IEnvoiSMS.LitSuivi(int nID, DateTime dtDébut, DateTime dtFin)
        {
            // The tracking data is loaded by SuiviSMS itself for the account and the date range
            // passed in.
            SuiviSMS suivi = new SuiviSMS();
            suivi.ChargeSuivi(nID, dtDébut, dtFin);
            return suivi;
        }
        #endregion

        /// <summary>
        /// Vérification et récupération du login et du mot de passe d'un praticien.
        /// </summary>
        /// <param name="nIdPrat"></param>
        /// <param name="sLogin"></param>
        /// <param name="sPsw"></param>
        /// <param name="sTéléphone"></param>
        /// <returns></returns>
        string IEnvoiSMS.GetLoginPsw(int nIdPrat, out string sLogin, out string sPsw, out string sTéléphone)
        {
            // The out values are set to empty first, so every early return and every error path
            // hands back empty strings.
            sLogin = string.Empty;
            sPsw = string.Empty;
            sTéléphone = string.Empty;

            String sMsgErreur = String.Empty;

            // Ids of zero or below are rejected before any database access.
            if (nIdPrat <= 0)
            {
                return "id de praticien invalide!";
            }

            taPraticiens taP = new taPraticiens();
            dsSMS.tbPraticiensDataTable tbP = new dsSMS.tbPraticiensDataTable();

            int nResult = 0;

            // Each call opens its own connection from sCnx and gives it to the adapter; using
            // disposes it even when the query throws.
            using (SqlConnection cnx = new SqlConnection(sCnx))
            {
                try
                {
                    taP.Connection = cnx;

                    tbP = taP.RécupèrePraticienParIdJulie(nIdPrat);

                    nResult = tbP.Count;

                    // Exactly one matching row is required. Zero rows or duplicate rows both
                    // produce the "not found" message.
                    if (nResult == 1)
                    {
                        dsSMS.tbPraticiensRow Ln = tbP[0];

                        sLogin = Ln.login;
                        // The password is stored encrypted and is decoded with the AES helper
                        // before it leaves the method.
                        sPsw = CryptageAESRijndael.Décode(Ln.psw);
                        sTéléphone = Ln.Téléphone;
                    }
                    else
                    {
                        // The return value is an error text: an empty string means success.
                        sMsgErreur =  "Login et mot de passe non trouvé pour le praticien id n° " + nIdPrat.ToString();
                    }
                }
                catch (Exception e)
                {
                    // Query or decode errors are logged, and the exception text becomes the
                    // result.
                    SMSLog.Log(true, "[GetLoginPsw] : " + e.Message, true, false);
                    sMsgErreur = e.Message;
                }
            }

            return sMsgErreur;
        }

        #region Mécanismes de transfert d'un message depuis Julie vers Julie via SOAP et envoi de ce message.

        /// <summary>
        /// Méthode d'envoi des informations envoiSMS.
        /// </summary>
        /// <param name="envoiSMS"></param>
        /// <returns></returns>
        bool IEnvoiSMS.EnvoiMessageSMS(EnvoiSMS envoiSMS)
        {
            // Logged before verification, so Emetteur.Id here is the value the caller sent, not
            // the one read from the database.
            SMSLog.Log(false, "EnvoiMessageSMS : " + envoiSMS.Emetteur.Id.ToString() + " - " + envoiSMS.Destinataire.Téléphone + " - " + envoiSMS.Sms.Texte, true, false);

            string sMsgErreur;

            // Besides checking the sender, VérifiePraticienJulie overwrites the emetteur fields
            // (Id, names, phone, login, decoded password, e-mail) with the database row. The later
            // steps see those values.
            if (!this.VérifiePraticienJulie(envoiSMS.Emetteur, out sMsgErreur))
            {
                this.EcritSMSErreur(envoiSMS);
                SMSLog.Log(true, "La vérification de l'émetteur à échouée: " + sMsgErreur, true, false);
      
                return false;
            }

            // VérifieDestinataire cleans the phone number and sets Destinataire.IdClient by
            // finding or creating the client row. On failure the call returns false without
            // calling EcritSMSErreur.
            if (!this.VérifieDestinataire(envoiSMS.Destinataire))
            {
                SMSLog.Log(false, "La vérification du destinataire à échouée pour tél: " + envoiSMS.Destinataire.Téléphone + " - IdClient: " + envoiSMS.Destinataire.IdClient, true, false);
                return false;
            }

            // The envoiSMS object, now carrying the database ids, is handed to SqlCmdBuilder for
            // the actual processing.
            if (!SqlCmdBuilder.SqlExecuteGestion(envoiSMS))
            {
                SMSLog.Log(true, "Erreur lors de l'envoi du message SMS: " + envoiSMS.Sms.Texte, true, false);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Charge en mode client/server les tables des parcours Julie.
        /// </summary>
        /// <param name="nId"></param>
        /// <returns>True si charge en mode client/server, sinon false .</returns>
        dsSMS IEnvoiSMS.ChargeModèlesPourId(int nId, ref bool bRésultat)
        {
            // Reset first, so a caller that receives null also sees false.
            bRésultat = false;
            dsSMS ds = new dsSMS();

            // The practitioner table, the model table and the model type table must each load at
            // least one row, or the whole DataSet is discarded.
            if (!this.ChargeDsModèles(ds, nId))
            {
                return null;
            }

            bRésultat = true;
            return ds;
        }

        /// <summary>
        /// Met à jour les lignes des parcours modifiées.
        /// </summary>
        /// <param name="dsModifs"></param>
        /// <returns>True si mise à jours, sinon false.</returns>
        bool IEnvoiSMS.MiseAJourModèles(dsSMS dsModifs)
        {
            int n = 0;
            taModèles taMàJ = new taModèles();

            try
            {
                // The adapter applies the added, changed and deleted rows of dsModifs. A result of
                // zero affected rows counts as a failure, just like an exception.
                n = taMàJ.Update(dsModifs);

                if (n <= 0)
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                SMSLog.Log(true, "[MiseAJourModèles] : " + e.Message, true, false);
                return false;
            }

            return true;
        }

        bool IEnvoiSMS.TraiteObjet(string userName, object objet)
        {
            bool resultat = false;

            // The action depends on the runtime type of objet: any IList is processed as SMS
            // items, a LoginPsw is stored for userName, and anything else returns false.
            IList envoiSMS = objet as IList;
            if (envoiSMS != null)
            {

                // Every item is handled; the list succeeds only if each of them does.
                resultat = envoiSMS.Count > 0;
                // An empty list starts resultat at false. The call sits on the left of && so that
                // it still runs for every item after an earlier item has failed.
                foreach (var t in envoiSMS)
                {
                    resultat = SqlCmdBuilder.SqlExecuteGestion(t) && resultat;
                }

                return resultat;
            }

            LoginPsw loginPsw = objet as LoginPsw;
            if (loginPsw != null)
            {
                // The credentials are written for the given userName, and their result is returned
                // as it stands.
                resultat = TraitementObjets.EcritLoginPsw(userName, loginPsw);

                return resultat;
            }

            return false;
        }

        object IEnvoiSMS.RetourneObjet(object objet)
        {
            // Dispatch by type: a LoginPswOk request is answered with an existence check, an
            // Emetteur with the stored sender, and any other object with null.
            LoginPswOk loginpswok = objet as LoginPswOk;

            if (loginpswok != null)
            {
                // Only IdJulie is taken from the request. The answer is a new LoginPswOk built
                // from the checked IdJulie and its Exist flag.
                LoginPsw login = new LoginPsw(loginpswok.IdJulie);
                LoginPsw vérifié = TraitementObjets.VérifieLoginPsw(login);
                LoginPswOk result = new LoginPswOk(vérifié.IdJulie, vérifié.Exist);

                return result;
            }

            Emetteur emetteur = objet as Emetteur;

            if (emetteur != null)
            {
                // The sender is looked up by its IdJulie only; the other fields of the object
                // passed in are ignored.
                return TraitementObjets.RécupèreEmetteur(emetteur.IdJulie);
            }

            return null;
        }

        int IEnvoiSMS.RécupèreDélaisRappel(int nIdClientJulie)
        {
            // -1 is returned only when the outer try fails.
            int n = -1;

            taClients taD = new taClients();

            using (SqlConnection cnx = new SqlConnection(sCnx))
            {
                try
                {
                    taD.Connection = cnx;

                    try
                    {
                        // The query result is cast to int. Any exception from the query or from
                        // the cast falls back to 24 instead of failing the call.
                        n = (int)taD.RécupèreDélaisRappel(nIdClientJulie);
                    }
                    catch
                    {
                        // Default reminder delay used when no value can be read for this client.
                        n = 24;
                    }
                 
                }
                catch (Exception e)
                {
                    // Errors outside the inner try, such as assigning the connection, give -1 so
                    // callers can tell them apart from the default 24.
                    SMSLog.Log(true, "[RécupèreDélaisRappel] : " + e.Message, true, false);
                    return -1;
                }

            }

            return n;
        }

        bool IEnvoiSMS.ArchiveSMS(string idSMSList)
        {
            int n = 0;

            taSMS taS = new taSMS();

            using (SqlConnection cnx = new SqlConnection(sCnx))
            {
                try
                {
                    taS.Connection = cnx;

                    // The ids arrive as one comma-separated string. For "12,abc,15", ids 12 and 15
                    // are archived, and "abc" fails Int32.Parse and is only logged.
                    string[] sSmsIds = idSMSList.Split(',');

                    int idSMS = 0;

                    foreach (string sIdSMS in sSmsIds)
                    {
                        try
                        {
                            idSMS = Int32.Parse(sIdSMS);
                            // Affected rows are summed across ids, so one bad id does not stop the
                            // others.
                            n = n + taS.ArchiveSMS(idSMS);
                        }
                        catch (Exception e)
                        {
                            SMSLog.Log(true, "[ArchiveSMS] Erreur d'archivage du SMS : " + sIdSMS + " - " + e.Message, true, false);
                        }
                    }
                }
                catch (Exception e)
                {
                    SMSLog.Log(true, "[ArchiveSMS] : " + e.Message, true, false);
                    return false;
                }
            }

            // Succeeds when at least one SMS row was archived in total, even if other ids failed.
            return n >= 1;
        }
        #endregion

        #region Interface IAdmin

        void IAdmin.getAllPraticien(ref dsSMS.tbPraticiensDataTable tbPraticien, ref string erreurMsg)
        {
            // The error message is cleared up front and is not changed afterwards. Exceptions from
            // the query reach the caller.
            erreurMsg = String.Empty;
            taPraticiens ta = new taPraticiens();

            // The scope is disposed without Complete, so nothing done inside it is committed. The
            // adapter here uses its own configured connection, not sCnx.
            using (TransactionScope scope = new TransactionScope())
            {
                tbPraticien = ta.GetData();
            }
        }

        dsSMS.tbPraticiensDataTable IAdmin.getPraticienByIDJulie(int IDPraticienJulie, ref string erreurMsg)
        {
            dsSMS.tbPraticiensDataTable tb = new dsSMS.tbPraticiensDataTable();
            taPraticiens ta = new taPraticiens();

            // This method and getPraticienByID both fill through RempliParId, so the number passed
            // is used against the same key in both.
            ta.RempliParId(tb, IDPraticienJulie);

            return tb;
        }


        dsSMS.tbPraticiensDataTable IAdmin.getPraticienByID(int IDPraticien)
        {
            dsSMS.tbPraticiensDataTable tb = new dsSMS.tbPraticiensDataTable();
            taPraticiens ta = new taPraticiens();

            // Returns an empty table when no row matches; exceptions from the adapter are not
            // caught.
            ta.RempliParId(tb, IDPraticien);

            return tb;
        }

        dsSMS.tbSMSDataTable IAdmin.getSMSByIDPraticien(int IDPraticien, ref string erreurMsg)
        {
            erreurMsg = String.Empty;

            dsSMS.tbSMSDataTable tb = new dsSMS.tbSMSDataTable();
            taSMS ta = new taSMS();

            using (TransactionScope scope = new TransactionScope())
            {
                // The SMS rows are read inside a scope that is never completed. The result
                // replaces the empty table created above.
                tb = ta.GetDataByIDPraticien(IDPraticien);
            }

            return tb;
        }

        dsSMS.tbSMSStatutViewDataTable IAdmin.getSMSStatutByIdJulie(int IDP, ref string erreurMsg)
        {
            erreurMsg = String.Empty;

            dsSMS.tbSMSStatutViewDataTable tb = new dsSMS.tbSMSStatutViewDataTable();
            tbSMSStatutViewTableAdapter ta = new tbSMSStatutViewTableAdapter();

            using (TransactionScope scope = new TransactionScope())
            {
                // Reads the status view by practitioner through the same adapter query as
                // getSMSStatutByIDPraticien.
                tb = ta.GetDataByIDPraticien(IDP);
            }

            return tb;
        }

        dsSMS.tbSMSStatutViewDataTable IAdmin.getSMSStatutByIDPraticien(int IDP, ref string erreurMsg)
        {
            erreurMsg = String.Empty;

            dsSMS.tbSMSStatutViewDataTable tb = new dsSMS.tbSMSStatutViewDataTable();
            tbSMSStatutViewTableAdapter ta = new tbSMSStatutViewTableAdapter();

            using (TransactionScope scope = new TransactionScope())
            {
                // Same query as getSMSStatutByIdJulie; both pass IDP to GetDataByIDPraticien.
                tb = ta.GetDataByIDPraticien(IDP);
            }

            return tb;
        }

        dsSMS.tbSMSDataTable IAdmin.getSMSByTél(int IDPraticien, string tél)
        {
            dsSMS.tbSMSDataTable tb = new dsSMS.tbSMSDataTable();
            return tb;
        }

        dsSMS.tbSMSDataTable IAdmin.getSMSbySoumission(DateTime début, DateTime Fin, int IDPraticien)
        {
            dsSMS.tbSMSDataTable tb = new dsSMS.tbSMSDataTable();
            return tb;
        }

        dsSMS.tbSMSDataTable IAdmin.getSMSbyPrévisionEnvoi(DateTime début, DateTime Fin, int IDPraticien)
        {
            dsSMS.tbSMSDataTable tb = new dsSMS.tbSMSDataTable();
            return tb;
        }

        dsSMS IAdmin.updatePraticien(dsSMS dsAdminLogin, ref string erreurMsg)
        {
            erreurMsg = String.Empty;
            taSMS ta = new taSMS();
            taPraticiens tp = new taPraticiens();

			try
			{
				// A failed update is logged and reported in erreurMsg, but the method still goes
				// on to reload the data from the database.
				tp.Update(dsAdminLogin.tbPraticiens);
			} 
			catch (Exception e) 
			{
                SMSLog.Log(true, "[updatePraticien] : " + e.Message, true, false);

				erreurMsg = "Update failed " + e.Message;
			}

			dsSMS ds = new dsSMS();

			// The IdJulie of the first row of the table passed in selects what is reloaded. The
			// input must therefore contain at least one practitioner row.
			int nIDp = (int) (dsAdminLogin.tbPraticiens.Rows[0]["IdJulie"]);

            //Rempli la ligne des praticiens depuis la base de données
			tp.RempliPraticienParIdJulie(ds.tbPraticiens, nIDp);

            //Rempli la table SMS depuis la base de données
			ta.FillByIDPraticien(ds.tbSMS, nIDp);

			// The returned DataSet is freshly filled from the database, so it shows the stored
			// state whether or not the update succeeded.
			return ds;
        }

        dsSMS.tbPraticiensDataTable IAdmin.getPraticienByUserName(string userName, ref string erreurMsg)
        {
            erreurMsg = String.Empty;
            taPraticiens taPraticien = new taPraticiens();
            dsSMS.tbPraticiensDataTable tbPraticien = new dsSMS.tbPraticiensDataTable();

            using (TransactionScope scope = new TransactionScope())
            {
                // Lookup by user name inside a scope that is never completed; the adapter uses its
                // own connection.
                tbPraticien = taPraticien.RécupèrePraticienParUserName(userName);
            }

            return tbPraticien;
        }

        dsSMS.tbSMSDataTable IAdmin.getTélsDistinct(int p, ref string erreurMsg)
        {
            erreurMsg = String.Empty;

            taSMS ta = new taSMS();
            dsSMS.tbSMSDataTable tb = new dsSMS.tbSMSDataTable();

            // FillTéls fills the table for the practitioner p, and the filled table is returned.
            ta.FillTéls(tb, p);

            return tb;
        }

        void IAdmin.update(dsSMS.tbPraticiensDataTable tbP, ref string erreurMsg)
        {
            erreurMsg = String.Empty;

            taPraticiens taP = new taPraticiens();
            // No catch here: a concurrency or SQL error reaches the caller as an exception, and
            // erreurMsg stays empty.
            taP.Update(tbP);
        }

        dsSMS.tbSMSStatutViewDataTable IAdmin.getStatutFrmByIDPIDCDate(int numPraticienJulie, int numClientJulie,
                                                                      DateTime dateRDV, ref string erreurMsg)
        {
            erreurMsg = String.Empty;
            string strStatut = String.Empty;
            dsSMS.tbSMSStatutViewDataTable tb = new dsSMS.tbSMSStatutViewDataTable();
            tbSMSStatutViewTableAdapter ta = new tbSMSStatutViewTableAdapter();

            //Remplissage de la table SMS depuis la base de données
            ta.FillByidPidCDateRDV(tb, numPraticienJulie, numClientJulie, dateRDV);

            // The status text is read from the first row only when a row exists, because indexing
            // Rows[0] on an empty table would throw.
            if (tb.Count > 0)
            {
                strStatut = (string) tb.Rows[0]["strStatut"];
            }

            return tb;
        }

        dsSMS.tbSMSStatutViewDataTable IAdmin.getStatutFrmByIdSMS(int idSMS, ref string erreurMsg)
        {
            erreurMsg = String.Empty;
            string strStatut = String.Empty;
            dsSMS.tbSMSStatutViewDataTable tb = new dsSMS.tbSMSStatutViewDataTable();
            tbSMSStatutViewTableAdapter ta = new tbSMSStatutViewTableAdapter();

            //Remplissage de la table SMS depuis la base de données
            ta.FillByIdSMS(tb, idSMS);

            if (tb.Count > 0)
            {
                // The same first-row guard as in getStatutFrmByIDPIDCDate; the caller receives the
                // whole table.
                strStatut = (string)tb.Rows[0]["strStatut"];
            }

            return tb;
        }

        bool IAdmin.updateComptePraticien(int id_Compte, int id_Praticien)
        {
            taPraticiens taPraticien = new taPraticiens();
            // The result is true whatever number of rows the update touched. Only an exception
            // from the adapter changes the outcome.
            taPraticien.UpdateComptePraticien(id_Compte, id_Praticien);

            return true;
        }

        dsSMS.tbCompteDataTable IAdmin.getInfosCompte(int idCompte)
        {
            tbCompteTableAdapter taCompte = new tbCompteTableAdapter();
            dsSMS.tbCompteDataTable tbCompte = new dsSMS.tbCompteDataTable();

            // The adapter's GetDataByIDCompte result replaces the empty table created just above.
            tbCompte = taCompte.GetDataByIDCompte(idCompte);

            return tbCompte;
        }

        bool IAdmin.VerfierCompte(string login, string psw, ref int nombreSMSReste, ref bool estCompteValide, 
                                  ref string erreurMsg)
        {
            // Declared outside the try so that it keeps the external service's answer up to the
            // return.
            bool bAutreErreur = false;
            string sRéponse;
            try
            {
                SMSLog.Log(true, "[IAdmin.VerfierCompte] : avant LibInfoCompte (CCRequestInfo):", true, false);
                bool bLoginPswInvalide = false;
                bool bFonctionNonCapable = false;
                string[] réponses; 
                // The service returns an error text, which becomes erreurMsg. The third argument
                // is always false here, and the out flags report other errors and invalid
                // credentials.
                erreurMsg = libSMSExterne.LibInfoCompte(login, psw, bFonctionNonCapable, out bAutreErreur, out bLoginPswInvalide, out sRéponse);
                string sTexte = bLoginPswInvalide ? " est invalide" : " est valide";
                SMSLog.Log(true, "[IAdmin.VerfierCompte] : après LibInfoCompte(CCRequestInfo), compteSMS " + login + sTexte, true, false);
                // The raw answer is ';'-separated and needs at least six fields. For
                // "a;b;c;d;120;x", nombreSMSReste becomes 120, and a non-empty sixth field leaves
                // the credentials valid.
                if (sRéponse.Length > 0)
                {
                    réponses = sRéponse.Split(';');
                    if (réponses.Length >= 6)
                    {
                        // An empty sixth field marks the login and password as invalid, even if
                        // the service did not flag them.
                        if (string.IsNullOrEmpty(réponses[5]))
                        {
                            bLoginPswInvalide = true;
                        } 
                        if (!string.IsNullOrEmpty(réponses[4]))
                        {
                            // Non-numeric text throws here, and the catch below turns that into a
                            // false result.
                            nombreSMSReste = Convert.ToInt32(réponses[4]);
                        }
                    }
                }

                // Une autre erreur du service externe ne valide pas le compte et fait échouer l'appel.
                estCompteValide = !bLoginPswInvalide && !bAutreErreur;
               
                // The return value tells whether the service call itself worked; whether the
                // account is valid is carried separately by estCompteValide.
                return !bAutreErreur;
            }
            catch (Exception)
            {
                // On any exception the ref values keep whatever was set before the failure.
                return false;
            }


        }


        void IAdmin.insertCompte(string login, byte[] bPwd, string email, ref int id_Compte)
        {
            tbCompteTableAdapter daCompte = new tbCompteTableAdapter();
            // The inserted account row gets the fixed flags true, false, false, false. The
            // adapter's return value, cast to int, becomes the new account id.
            id_Compte = (int)(daCompte.InsertCompte(login, bPwd, email, true, false, false, false));
        }

        bool IAdmin.updateCompte(int id_compte, string login, byte[] bPwd, string email)
        {
            tbCompteTableAdapter daCompte = new tbCompteTableAdapter();
            // The result is true regardless of how many rows were updated; exceptions reach the
            // caller.
            daCompte.UpdateCompte(login, bPwd, email, true, false, false, false, id_compte);
            return true;
        }

        bool IAdmin.findCompte(ref string login, ref bool finding, ref int id_Compte, ref byte[] bPsw, ref string email)
        {
            tbCompteTableAdapter daCompte = new tbCompteTableAdapter();
            dsSMS.tbCompteDataTable tbCompte = new dsSMS.tbCompteDataTable();

            // Lookup by login. When a row is found, login is replaced by the stored value and the
            // other ref values come from the first row.
            tbCompte = daCompte.GetDataByLogin(login);
            string sLogin = string.Empty;

            if(tbCompte != null && tbCompte.Rows.Count > 0)
            {
                sLogin = tbCompte[0].login;
                login = sLogin;
                finding = true;
                id_Compte = tbCompte[0].IdCompte;
                bPsw = tbCompte[0].psw;
                email = tbCompte[0].eMail;
            }
            else
            {
                finding = false;
            }

            // Always true; whether the account exists is reported only through finding.
            return true;
        }

        bool IAdmin.insertPraticien(int id_Compte, string name, string userName, ref int id_Praticien,
                                    ref int id_PraticienJulie)
        {
            // Every practitioner created through IAdmin goes through the anonymous insert helper.
            return InsertPraticienAnonyme(id_Compte, name, userName, ref id_Praticien, ref id_PraticienJulie);
        }

        /// <summary>
        /// Retourne les versions dll sous la forme d'un string.
        /// </summary>
        /// <returns></returns>
        string IAdmin.getServeurDLLsVersion()
        {
            Assembly assembly = null;

            // Collects "name:version ;" entries for each component, followed by the machine name.
            StringBuilder versions = new StringBuilder(string.Empty);

            assembly = System.Reflection.Assembly.GetExecutingAssembly();
            string currentPath = Path.GetDirectoryName(assembly.Location);

            try
            {
                // Loaded from the folder of this assembly. Each lookup has its own try, so a
                // missing file is logged and the remaining entries are still added.
                assembly = Assembly.LoadFile(currentPath + @"\JulieSMSService.exe");
                versions.Append(@"JulieSMSService.exe:" + assembly.GetName().Version + " ;");
            }
            catch (Exception)
            {
                SMSLog.Log(true, "[Version JulieSMSService.exe-Serveur] : n'existe pas", true, false);
            }

            try
            {
                // The already loaded assemblies are found through a type that each one defines, so
                // no file path is needed.
                assembly = System.Reflection.Assembly.GetAssembly(typeof(libLog.FonctionUtilitaire));
                versions.Append(@"libLog.dll:" + assembly.GetName().Version + " ;");
            }
            catch (Exception)
            {
                SMSLog.Log(true, "[Version libLog.dll-Serveur] : n'existe pas", true, false);
            }

            try
            {
                assembly = System.Reflection.Assembly.GetAssembly(typeof(libCryptage.CryptageRSA));
                versions.Append(@"libCryptage.dll:" + assembly.GetName().Version + " ;");
            }
            catch (Exception)
            {
                SMSLog.Log(true, "[Version libCryptage.dll-Serveur] : n'existe pas", true, false);
            }

            try
            {
                // Loaded by file path from the same folder, like the service executable above.
                assembly = Assembly.LoadFile(currentPath + @"\libServeurSMS.dll");
                versions.Append(@"libServeurSMS.dll:" + assembly.GetName().Version + " ;");

            }
            catch (Exception)
            {
                SMSLog.Log(true, "[Version libServeurSMS.dll-Serveur] : n'existe pas", true, false);
            }

            try
            {
                assembly = System.Reflection.Assembly.GetAssembly(typeof(libSMSExterne));
                versions.Append(@"libSMSExterne.dll:" + assembly.GetName().Version + " ;");
            }
            catch (Exception)
            {
                SMSLog.Log(true, "[Version libSMSExterne.dll-Serveur] : n'existe pas", true, false);
            }

            try
            {
                assembly = System.Reflection.Assembly.GetAssembly(typeof(SMSRemotable));
                // This entry ends with ";" and no space, and the machine name is appended right
                // after it.
                versions.Append(@"libSMSRemotable.dll:" + assembly.GetName().Version + @";");  
            }
            catch (Exception)
            {     
                SMSLog.Log(true, "[Version libSMSRemotable.dll-Serveur] : n'existe pas", true, false);
            }

            try
            {
                // The machine name identifies which server produced the version list.
                versions.Append("Ordinateur du Serveur SMS:" + Environment.MachineName + " ");
            }
            catch (Exception)
            {
                SMSLog.Log(true, "[Ordinateur du Serveur SMS] : n'existe pas", true, false);
            }

            return versions.ToString();


        }

        /// <summary>
        /// Permet de créer l'enregistrement pour un praticien anonyme. uniquement pour les praticiens sans envoi de SMS.
        /// </summary>
        /// <param name="id_Compte">id_Compte</param>
        /// <param name="name">nom du praticien</param>
        /// <param name="userName">userName du praticien</param>
        /// <param name="id_Praticien">id_praticien dans la table praticiens</param>
        /// <param name="id_PraticienJulie">id_praticien_Julie, qui relie les deux bases de données</param>
        /// <returns></returns>
        private static bool InsertPraticienAnonyme(int id_Compte, string name, string userName, ref int id_Praticien, 
            ref int id_PraticienJulie)
        {
            // The row is created, read back and then given its models, in that order, because the
            // read returns the id used for the second step.
            taPraticiens daPraticien = new taPraticiens();

            // The value returned by the insert, cast to int, is taken as the new IdJulie.
            id_PraticienJulie = (int)daPraticien.InsertPraticienAnonyme(name, userName, id_Compte);


            dsSMS.tbPraticiensDataTable tbPraticienDataTable = new dsSMS.tbPraticiensDataTable();
            // The new row is read back by that IdJulie to obtain the table's own idPraticien.
            tbPraticienDataTable = daPraticien.RécupèrePraticienParIdJulie(id_PraticienJulie);

            if(tbPraticienDataTable.Rows.Count > 0)
            {
                id_Praticien = tbPraticienDataTable[0].idPraticien;
                
                
                // Model rows are created for the new practitioner only after its row has been
                // confirmed.
                SqlCmdBuilder.InsertModelesForPraticien(id_PraticienJulie);



           }
            else
            {
                // No row was found for the new IdJulie, so no models are created and false is
                // returned.
                SMSLog.Log(true, "[insertPraticien] : Erreur lors de la création du Praticien " + userName, true, false);
                return false;
            }

            return true;
        }

        string IAdmin.getLibInfoCompte(string login, string psw, bool bPasDeConnexion, out bool bAutreErreur, out bool bLoginPswInvalide, out string sRéponse)
        {
            // Passes the call and all its out values through to libSMSExterne unchanged.
            string result = libSMSExterne.LibInfoCompte(login, psw, bPasDeConnexion, out bAutreErreur, out bLoginPswInvalide, out sRéponse);
            return result;
        }

        /// <summary>
        /// Retourne la version du serveur.
        /// </summary>
        /// <returns></returns>
        string IAdmin.getVersionServeur()
        {
            // A constant from FonctionUtilitaire, so it is fixed when that library is built.
            return FonctionUtilitaire.VERSION_SERVEUR;
        }

        #endregion

        #region Routines pour écrire un SMS dans la base de données.
        /// <summary>
        /// Ecriture d'un SMS à envoyer dans la base de données.
        /// </summary>
        /// <param name="nIdPraticien"></param>
        /// <param name="sTélClient"></param>
        /// <param name="sSMS"></param>
        /// <param name="sMsgErreur"></param>
        /// 
         public bool EcritSMSDirect(taSMS ta, int nIdPraticien, string sTélClient, string sSMS,
                               string sRid, string sSid, string sStatut, int? nbParties, int? nbPayés, bool bPasDeConnexion,
                               bool bAutreErreur, DateTime dtPrévue, int nIdDest, bool bModeFlash, out string sMsgErreur)
         {
             // Shared writer for EnvoiSMS and EnvoiSMSAprèsControl. It inserts one tbSMS row using
             // the adapter passed in and a connection opened from sCnx.
             SMSLog.Log(false, "[EcritSMSDirect] : " + nIdPraticien.ToString() + " - " + sTélClient + " - " + sSMS, true, false);
          // on traite le cas d'un sms individulalisé
          if (dtPrévue == DateTime.MinValue)
          {
              // MinValue means "no schedule". One second before now is never later than
              // DateTime.Now below, so the message stays immediate.
              dtPrévue = DateTime.Now - TimeSpan.FromSeconds(1);
          }
          sMsgErreur = string.Empty;

             int nResult = 0;

             bool bImmédiat = true;
             // A message with no external reference (empty sRid) starts as ATraiter; one that
             // already has a reference waits for its status (AttenteStatut).
             int nErreur = sRid == string.Empty ? (Int32)SqlCmdBuilder.enumStatut.ATraiter : (Int32)SqlCmdBuilder.enumStatut.AttenteStatut;

             // The branches apply in order: no connection forces ATraiter even when an sRid
             // exists, otherwise another error sets the fixed code 12200, and only when neither
             // applies can a future date make the message deferred.
             if (bPasDeConnexion)
             {
                 nErreur = (Int32)SqlCmdBuilder.enumStatut.ATraiter;
             }
             else if (bAutreErreur)
             {
                 nErreur = 12200;
             }
             else if (dtPrévue > DateTime.Now)
             {
                 // Only this branch clears bImmédiat, so messages in error are always stored as
                 // immediate. For example, dtPrévue = now + 2 h with both flags false gives a
                 // deferred row.
                 bImmédiat = false;
             }

             using (SqlConnection cnx = new SqlConnection(sCnx))
             {
                 try
                 {
                     // The caller's adapter is switched to the connection opened here, so it must
                     // not be in use elsewhere during this call.
                     ta.Connection = cnx;

                     int? nResultDest = null;

                     // The adapter's answer for this destination id and phone becomes the stored
                     // recipient id, with null replaced by 0.
                     nResultDest = (int?) ta.IsTelephoneOfClient(nIdDest, sTélClient);
                    
                     if (nResultDest == null)
                     {
                         nResultDest = 0;
                     }
                     // The insert records the current time as the submission time together with
                     // dtPrévue, the immediacy flag, the external references, the part counts and
                     // the chosen status.
                     nResult = ta.InsèreSMSDirect(nIdPraticien, nResultDest, sSMS, null, 
                                                  DateTime.Now, dtPrévue, bImmédiat, 
                                                  sTélClient, sRid, sSid, sStatut, 
                                                  nbParties, nbPayés, nErreur,bModeFlash);
                 }
                 catch (Exception e)
                 {
                     sMsgErreur = e.Message;
                     SMSLog.Log(true, "[EcritSMSDirect] : " + e.Message, true, false);
                     return false;
                 }

                 // Zero inserted rows counts as a failure, and the error text goes back through
                 // sMsgErreur.
                 if (nResult == 0)
                 {
                     sMsgErreur = "Erreur d'insertion d'un message SMS direct: " + sTélClient + " : " + sSMS;
                     SMSLog.Log(false, "[EcritSMSDirect] : " + sMsgErreur, true, false);
                     return false;
                 }
             }
        
             return true;
         }
        #endregion

        /// <summary>
        /// Modification d'un texte SMS pour SQL Server.
        /// </summary>
        /// <param name="SMSTexte"></param>
        /// <returns></returns>
        private string AdapteSMS(string SMSTexte)
        {
            // Doubles single quotes and puts a backslash before double quotes. For example,
            // l'heure "x" becomes l''heure \"x\".
            string sRésultat = string.Empty;
            StringBuilder sb = new StringBuilder();

            foreach (char c in SMSTexte)
            {
                if (c == '\'')
                {
                    sb.Append("''");
                }
                else if (c == '\"')
                {
                    sb.Append("\\\"");
                }
                else
                {
                    sb.Append(c);
                }
            }

            return sb.ToString();
            
        }

        /// <summary>
        /// Modifie les informations du compte de l'émetteur en base de données.
        /// </summary>
        /// <param name="emetteur"></param>
        /// <returns></returns>
        private bool ModifieEmetteur(Emetteur emetteur)
        {
            int n = 0;
            taPraticiens taP = new taPraticiens();
            dsSMS.tbPraticiensDataTable tbP = new dsSMS.tbPraticiensDataTable();

            using (SqlConnection cnx = new SqlConnection(sCnx))
            {
                try
                {
                    taP.Connection = cnx;

                    // The sender is looked up by its table number (Emetteur.Id), not by its
                    // IdJulie.
                    tbP = taP.RécupèrePraticienParNuméro((int) emetteur.Id);

                    n = tbP.Count;

                    if (n == 1)
                    {
                        dsSMS.tbPraticiensRow Ln = tbP[0];

                        // Stored values are trimmed before comparison, so trailing spaces in the
                        // database do not trigger an update; incoming values are compared as they
                        // are.
                        if (Ln.Prénom.Trim() != emetteur.Prénom || Ln.Nom.Trim() != emetteur.Nom || Ln.Téléphone.Trim() != emetteur.Téléphone)
                        {
                            using (TransactionScope scope = new TransactionScope())
                            {
                                n = taP.MàJPraticien(emetteur.Nom, emetteur.Prénom, emetteur.Téléphone, (int)emetteur.Id);

                                // The update commits only when Complete is reached. An exception
                                // leaves the scope uncommitted and the method returns false.
                                scope.Complete();
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    SMSLog.Log(true, "[ModifieEmetteur] : " + e.Message, true, false);
                    return false;
                }
            }

            // With no change needed, n is still the row count 1 and the result is true. After an
            // update, n is the number of rows affected.
            return (n == 1);
        }

        /// <summary>
        /// Essai d'envoi et enregistrement d'un message SMS immédiat ou programmé dans la base de donnée.
        /// </summary>
        /// <param name="envoiSMS"></param>
        /// <returns></returns>
        private bool EcritSMSComplet(EnvoiSMS envoiSMS)
        {
            string sMsgErreur = string.Empty;

            // si on est pas de connexion, 
            if (envoiSMS.Sms.PasDeConnexion)
            {
                // With no connection, no new SMS row is written. The retry record is created or
                // its attempt counter increased through MàJEssais.
                sMsgErreur = MàJEssais((int)envoiSMS.Emetteur.Id, envoiSMS.Destinataire.IdClient,
                                        envoiSMS.Destinataire.Téléphone, envoiSMS.Sms.Texte, 
                                        (int)envoiSMS.Sms.NombreDeParties, (int)envoiSMS.Sms.NbPayés);

                // cette fois si on est pas passé correctement 
                if (sMsgErreur != string.Empty)
                {
                    SMSLog.Log(true, "Erreur lors d'un renouvellement de tentative de connexion: " + sMsgErreur, true, false);

                    return false;
                }

                return true;  
            }

            int nResultGlobal = 0;

            taSMS taS = new taSMS();

            using (SqlConnection cnx = new SqlConnection(sCnx))
            {
                try
                {
                    taS.Connection = cnx;

                    DateTime? dtRendezVous;
                    dtRendezVous = null;
                    // MinValue means no appointment, which is stored as null.
                    if (envoiSMS.Sms.DateRendezVous != DateTime.MinValue)
                    {
                        dtRendezVous = envoiSMS.Sms.DateRendezVous;
                    }

                    // An immediate message is stored with no planned date and the immediate flag
                    // set. A deferred one carries DateEnvoiProgrammé and the flag cleared.
                    if (!envoiSMS.Sms.MessageDifféré)
                    {
                        nResultGlobal = taS.EnregistreSMSComplet((int)envoiSMS.Emetteur.IdJulie, envoiSMS.Destinataire.IdClient,
                                                                 envoiSMS.Sms.Texte, dtRendezVous, DateTime.Now,
                                                                 false, null, true, envoiSMS.Destinataire.Téléphone,
                                                                 envoiSMS.Sms.Rid, envoiSMS.Sms.Statut, envoiSMS.Sms.PasDeConnexion,
                                                                 envoiSMS.Sms.Sid, (int)envoiSMS.Sms.NombreDeParties, (int)envoiSMS.Sms.NbPayés);
                    }
                    else
                    {
                        nResultGlobal = taS.EnregistreSMSComplet((int)envoiSMS.Emetteur.IdJulie, envoiSMS.Destinataire.IdClient,
                                                                 envoiSMS.Sms.Texte, dtRendezVous, DateTime.Now,
                                                                 false, envoiSMS.Sms.DateEnvoiProgrammé, false, envoiSMS.Destinataire.Téléphone,
                                                                 envoiSMS.Sms.Rid, envoiSMS.Sms.Statut, envoiSMS.Sms.PasDeConnexion,
                                                                 envoiSMS.Sms.Sid, (int)envoiSMS.Sms.NombreDeParties, (int)envoiSMS.Sms.NbPayés);
                    }
                }
                catch (Exception e)
                {
                    SMSLog.Log(true, "[EcritSMSComplet] : " + e.Message, true, false);
                    return false;
                }

                // Zero rows written means failure. The message built here stays local, so the
                // caller only sees false.
                if (nResultGlobal == 0)
                {
                    sMsgErreur = "Erreur d'enregistrement d'un message SMS pour : " + envoiSMS.Destinataire.Téléphone +
                                 " : " + this.sSMS;

                    return false;
                }
            }

            return true;
        }

        #region Vérification du destinataire

        /// <summary>
        /// Vérifie le destinataire, avant de l'ajouter.
        /// S'il existe, met à jour ses informations.
        /// </summary>
        /// <param name="destinataire"></param>
        /// <returns></returns>
        private bool VérifieDestinataire(Destinataire destinataire)
        {
            int? nId;
            nId = null;

            // The number is cleaned first so that the lookup, the update and the insert all use
            // the same form of the phone.
            destinataire.Téléphone = this.NettoieNumTél(destinataire.Téléphone);

            dsSMS.tbClientsDataTable tbClients = new dsSMS.tbClientsDataTable();

            // A positive idClientJulie takes precedence over the phone lookup. The phone number is
            // only used as the key when that id is 0.
            if(destinataire.idClientJulie > 0)
            {
                if(this.IdDestinataireTrouvé(destinataire.idClientJulie, ref tbClients))
                {
                    destinataire.IdClient = tbClients[0].IdClient;
                    // The stored reminder delay is copied onto the recipient, so the update writes
                    // back the database value rather than the incoming one.
                    destinataire.DélaisDeRappel = tbClients[0].DélaisRappel;

                    if(!this.MàJDestinataireSurId(destinataire))
                    {
                        SMSLog.Log(true, "Impossible de mettre à jour le destinataire idClientJulie=" + destinataire.idClientJulie.ToString() + " - n°tél=" + destinataire.Téléphone.ToString(), true, false);
                        return false;
                    }
                }
                else
                {
                    // No unique row exists for this id, so a new client is created. Its id, or
                    // null on failure, decides whether the call continues.
                    nId = this.AjouteDestinataire(destinataire);

                    if(nId != null)
                    {
                        destinataire.IdClient = (int)nId;
                    }
                    else
                    {
                        SMSLog.Log(true, "Impossible d'ajouter le destinataire idClientJulie=" + destinataire.idClientJulie.ToString() + " - n°tél=" + destinataire.Téléphone.ToString(), true, false);
                        return false;
                    }
                }
            }
            else if (this.NuméroDeTéléphoneTrouvé(destinataire.Téléphone, ref tbClients))
            {
                // Exactly one client has this phone number. Its id is reused, and the fields are
                // updated only if something differs.
                destinataire.IdClient = tbClients[0].IdClient;

                if (!this.VérifieMàJDestinataire(destinataire, tbClients))
                {
                    SMSLog.Log(true, "Impossible de vérifier et mettre à jour le destinataire n° tél: " + destinataire.Téléphone, true, false);
                    return false;
                }

            }
            else
            {
                // Reached when no id was given and no single row matched the phone, including the
                // case where several rows share the number.
                nId = this.AjouteDestinataire(destinataire);

                if (nId != null)
                {
                    destinataire.IdClient = (int) nId;
                }
                else
                {
                    SMSLog.Log(true, "Impossible d'ajouter le destinataire n° tél: " + destinataire.Téléphone, true, false);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Vérifie si les informations du destinataire doivent être modifiées.
        /// </summary>
        /// <param name="destinataire"></param>
        /// <param name="tb"></param>
        /// <returns></returns>
        private bool VérifieMàJDestinataire(Destinataire destinataire, dsSMS.tbClientsDataTable tb)
        {
            // Only the first row is compared; the caller has already required exactly one.
            dsSMS.tbClientsRow Ln = tb[0];

            // The checks stop at the first difference. For example, a changed first name skips the
            // comparisons of the name, e-mail and Libre fields.
            bool bNeedUpdate = (destinataire.idClientJulie != Ln.idClientJulie);

            if (!bNeedUpdate)
            {
                bNeedUpdate = (destinataire.Civilité != Ln.Civilité.Trim());
            }

            if (!bNeedUpdate)
            {
                bNeedUpdate = (destinataire.Prénom != Ln.Prénom.Trim());
            }

            if (!bNeedUpdate)
            {
                bNeedUpdate = (destinataire.Nom != Ln.Nom.Trim());
            }

            if (!bNeedUpdate)
            {
                bNeedUpdate = (destinataire.EMail != Ln.Email.Trim());
            }

            if (!bNeedUpdate)
            {
                bNeedUpdate = (destinataire.Libre1 != Ln.Libre1.Trim());
            }

            if (!bNeedUpdate)
            {
                bNeedUpdate = (destinataire.Libre2 != Ln.Libre2.Trim());
            }

            if (!bNeedUpdate)
            {
                bNeedUpdate = (destinataire.Libre3 != Ln.Libre3.Trim());
            }

            if (!bNeedUpdate)
            {
                // Nothing differs, so no database write happens.
                return true;
            }

            // The update is keyed on the phone number, and the id found earlier is passed as a
            // value to store.
            if (!this.MàJDestinataireSurNumTél(destinataire))
            {
                SMSLog.Log(true, "Impossible de mettre à jour le destinataire avec le n° de téléphone: " + destinataire.Téléphone, true, false);
                return false;
            }
        
            return true;
        }
  
        /// <summary>
        /// Met à jour le destinataire à partir de son numéro de téléphone.
        /// </summary>
        /// <param name="destinataire">Destinataire</param>
        /// <returns></returns>
        private bool MàJDestinataireSurNumTél(Destinataire destinataire)
        {
            int n = 0;
            taClients taCli = new taClients();

            // The scope is created before the connection, so the connection joins the ambient
            // transaction when the adapter opens it.
            using (TransactionScope scope = new TransactionScope())
            {
                using (SqlConnection cnx = new SqlConnection(sCnx))
                {
                    try
                    {
                        taCli.Connection = cnx;
                        n = taCli.UpdDestinataireParNumTél(destinataire.IdClient, destinataire.Civilité, destinataire.Prénom,
                                                           destinataire.Nom, destinataire.EMail, destinataire.Libre1,
                                                           destinataire.Libre2, destinataire.Libre3, destinataire.DélaisDeRappel,
                                                           destinataire.Téléphone);
                        // Reached only after the update succeeds. A return from the catch disposes
                        // the scope without Complete, so the change is rolled back.
                        scope.Complete();
                    }                        
                    catch (Exception e)
                    {
                        SMSLog.Log(true, "[MàJDestinataireSurNumTél] : " + e.Message, true, false);
                        return false;
                    }
                }
            }

            // Exactly one updated row counts as success; zero or several rows give false.
            return (n == 1);
        }

        /// <summary>
        /// Met à jour le destinataire à partir de son identifiant.
        /// </summary>
        /// <param name="destinataire">Destinataire</param>
        /// <returns></returns>
        private bool MàJDestinataireSurId(Destinataire destinataire)
        {
            int n = 0;
            taClients taCli = new taClients();

            using (TransactionScope scope = new TransactionScope())
            {
                using (SqlConnection cnx = new SqlConnection(sCnx))
                {
                    try
                    {
                        taCli.Connection = cnx;
                        // Keyed on IdClient; the phone number is one of the values written.
                        n = taCli.UpdDestinataireParId(destinataire.Téléphone, destinataire.Civilité, destinataire.Prénom,
                                                       destinataire.Nom, destinataire.EMail, destinataire.Libre1,
                                                       destinataire.Libre2, destinataire.Libre3, destinataire.DélaisDeRappel,
                                                       destinataire.IdClient);
                        // Commits only if the update did not throw; the affected-row count is
                        // checked after the scope closes.
                        scope.Complete();
                    }
                    catch (Exception e)
                    {
                        SMSLog.Log(true, "[UpdDestinataireSurId] : " + e.Message, true, false);
                        return false;
                    }
                }
            }

            return (n == 1);
        }

        /// <summary>
        /// Ajoute le destinataire
        /// </summary>
        /// <param name="destinataire"></param>
        /// <returns>Id affecté</returns>
        private int? AjouteDestinataire(Destinataire destinataire)
        {
            // Starts at 0, so a failure before the id is read leads to null.
            int? n = 0;
            taClients taCli = new taClients();

            using (TransactionScope scope = new TransactionScope())
            {
                using (SqlConnection cnx = new SqlConnection(sCnx))
                {
                    try
                    {
                        taCli.Connection = cnx;
                        // idClientJulie is cast to int, so a recipient known only by phone is
                        // inserted with 0.
                        taCli.InsèreDestinataire(destinataire.Téléphone, (int)destinataire.idClientJulie, destinataire.Civilité, destinataire.Prénom,
                                                 destinataire.Nom, destinataire.EMail, destinataire.Libre1,
                                                 destinataire.Libre2, destinataire.Libre3, destinataire.DélaisDeRappel);
                        // The new id is read through the same connection and inside the same scope
                        // as the insert.
                        n = taCli.GetNewIdClient();

                        // The insert is committed only when a positive id comes back; otherwise it
                        // is rolled back when the scope is disposed.
                        if (n > 0)
                        {
                            scope.Complete();
                        }
                    }
                    catch (Exception e)
                    {
                        SMSLog.Log(true, "[AjouteDestinataire] : " + e.Message, true, false);
                        return null;
                    }
                }
            }

            // Any id below 1 becomes null. For example, 0 gives null and 57 gives 57.
            return (n < 1) ? null : n;
        }

        /// <summary>
        /// Vérifie si l'Id du Destinataire existe dans la table des clients.
        /// </summary>
        /// <param name="uIdClientJulie"></param>
        /// <param name="tb"></param>
        /// <returns>true si trouvé, sinon false.</returns>
        private bool IdDestinataireTrouvé(uint uIdClientJulie, ref dsSMS.tbClientsDataTable tb)
        {
            // A query error is only logged, so the count stays 0 and the caller treats the client
            // as unknown and adds a new one.
            taClients taCli = new taClients();
            int nResult = 0;

            using (SqlConnection cnx = new SqlConnection(sCnx))
            {
                try
                {
                    taCli.Connection = cnx;
                    // The unsigned id is cast to int for the query. The table the caller passed is
                    // replaced by the result.
                    tb = taCli.RécupèreParIdJulie((int)uIdClientJulie);
                    nResult = tb.Count;
                }
                catch (Exception e)
                {
                    SMSLog.Log(true, "[IdDestinataireTrouvé] : " + e.Message, true, false);
                }
            }
            // Exactly one row is required. Duplicate rows give false, just like no row.
            return (nResult == 1);
        }

        /// <summary>
        /// Vérifie si le numéro de téléphone du Destinataire existe dans la base de données.
        /// </summary>
        /// <param name="sTéléphone"></param>
        /// <param name="tb"></param>
        /// <returns>True si trouvé, sinon false</returns>
        private bool NuméroDeTéléphoneTrouvé(string sTéléphone, ref dsSMS.tbClientsDataTable tb)
        {
            taClients taCli = new taClients();
            int nResult = 0;

            using (SqlConnection cnx = new SqlConnection(sCnx))
            {
                try
                {
                    taCli.Connection = cnx;
                    // Looks up clients by the already cleaned phone number and hands the table
                    // back through tb.
                    tb = taCli.RécupèreParNumTél(sTéléphone);
                    nResult = tb.Count;
                }
                catch (Exception e)
                {
                    SMSLog.Log(true, "[NuméroDeTéléphoneTrouvé] : " + e.Message, true, false);
                }
            }
            // Exactly one row: several clients sharing a number count as not found.
            return (nResult == 1);
        }

        private string NettoieNumTél(string sTéléphone)
        {
            // Delegates the number cleaning to FonctionUtilitaire.
            return FonctionUtilitaire.NettoieNumTel(sTéléphone);
        }

        #endregion


        /// <summary>
        /// Traitement d'un SMS en erreur.
        /// </summary>
        /// <param name="envoiSMS"></param>
        /// <returns></returns>
        private void EcritSMSErreur(EnvoiSMS envoiSMS)
        {
           
        }

        /// <summary>
        /// Charge un DataSet parcours passé en paramètre pour un Id Julie.
        /// </summary>
        /// <param name="ds">Le DataSet devant accepter les informations</param>
        /// <param name="nId">L'identifiant julie.</param>
        /// <returns></returns>
        private bool ChargeDsModèles(dsSMS ds, int nId)
        {
            // The three tables are filled in order, and the first one that returns no row stops
            // the load with false.
            taPraticiens taP = new taPraticiens();
            taModèles taM  = new taModèles();
            taTypeModèles taT = new taTypeModèles();

            try
            {
                // Practitioner rows for nId; zero rows means the id is unknown.
                int n = taP.RempliParId(ds.tbPraticiens, nId);
                if (n <= 0)
                {
                    return false;
                }
                // Model rows for the same nId; a practitioner without models also fails the load.
                n = taM.RempliParId(ds.tbModèles, nId);
                if (n <= 0)
                {
                    return false;
                }
                // The model types are read without a filter, and an empty type table also fails
                // the load.
                n = taT.Fill(ds.tbTypeModèles);
                if (n <= 0)
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                SMSLog.Log(true, "[ChargeDsModèles] : " + e.Message, true, false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Vérifie les identifiants du praticien.
        /// </summary>
        /// <param name="nIdPraticien"></param>
        /// <param name="sLogin"></param>
        /// <param name="sPsw"></param>
        /// <param name="sEMail"></param>
        /// <param name="sMsgErreur">Message d'erreur en cas d'erreur.</param>
        /// <returns></returns>
        private bool VérifiePraticien(int nIdPraticien, ref string sLogin, ref string sPsw, ref string sEMail, out string sMsgErreur)
        {
            sMsgErreur = String.Empty;

            // A non-positive id gives false with an empty message, which the callers append to
            // their error text.
            if (nIdPraticien <= 0)
            {
                return false;
            }

            taPraticiens taP = new taPraticiens();
            dsSMS.tbPraticiensDataTable tbP = new dsSMS.tbPraticiensDataTable();

            int nResult = 0;

            using (SqlConnection cnx = new SqlConnection(sCnx))
            {
                try
                {
                    taP.Connection = cnx;
                    
                    // The practitioner is looked up by its table number, not by its IdJulie.
                    tbP = taP.RécupèrePraticienParNuméro(nIdPraticien);

                    nResult = tbP.Count;

                    if (nResult == 1)
                    {
                        dsSMS.tbPraticiensRow Ln = tbP[0];

                        sLogin = Ln.login;
                        // The credentials are copied through the ref values only when exactly one
                        // row exists; otherwise the caller's values stay unchanged.
                        sPsw = CryptageAESRijndael.Décode(Ln.psw);
                        sEMail = Ln.eMail;
                    }
                }
                catch (Exception e)
                {
                    SMSLog.Log(true, "[VérifiePraticien] : " + e.Message, true, false);
                    sMsgErreur = e.Message;
                    return false;
                }
            }

            // Exactly one row is required, as in GetLoginPsw.
            return (nResult == 1);
        }        

        /// <summary>
        /// Vérifie les identifiants du praticien à partir de son identifiant julie.
        /// </summary>
        /// <param name="emetteur"></param>
        /// <param name="sMsgErreur"></param>
        /// <returns></returns>
        private bool VérifiePraticienJulie(Emetteur emetteur, out string sMsgErreur)
        {
            sMsgErreur = String.Empty;

            // Ids of zero or below are rejected before any database access, with a log entry but
            // no message.
            if (emetteur.IdJulie <= 0)
            {
                SMSLog.Log(false, "[Vérifie Praticien Julie] - L'identifiant Julie: " + emetteur.IdJulie + " est invalide.", true, false);
                return false;
            }

            taPraticiens taP = new taPraticiens();
            dsSMS.tbPraticiensDataTable tbP = new dsSMS.tbPraticiensDataTable();

            int nResult = 0;

            using (SqlConnection cnx = new SqlConnection(sCnx))
            {
                try
                {
                    taP.Connection = cnx;

                    tbP = taP.RécupèrePraticienParIdJulie((int)emetteur.IdJulie);

                    nResult = tbP.Count;

                    if (nResult == 1)
                    {
                        dsSMS.tbPraticiensRow Ln = tbP[0];

                        // The emetteur passed in is changed in place: its Id becomes the table's
                        // idPraticien, which is what ModifieEmetteur and later steps look up.
                        emetteur.Id = (uint)Ln.idPraticien;
                        emetteur.Titre = Ln.Titre;
                        emetteur.Civilité = Ln.Civilité;
                        emetteur.Prénom = Ln.Prénom;
                        emetteur.Nom = Ln.Nom;
                        emetteur.Téléphone = Ln.Téléphone;
                        // MaxSMS is cast to uint and copied into NbSMS.
                        emetteur.NbSMS = (uint)Ln.MaxSMS;
                        emetteur.Login = Ln.login;
                        // The stored password is decoded before it is placed on the emetteur.
                        emetteur.Psw = CryptageAESRijndael.Décode(Ln.psw);
                        emetteur.EMail = Ln.eMail;
                    }
                }
                catch (Exception e)
                {
                    SMSLog.Log(true, "[VérifiePraticienJulie] : " + e.Message, true, false);
                    sMsgErreur = e.Message;
                    return false;
                }
            }

            // Only a single match counts. With duplicate rows the emetteur is left unchanged and
            // false is returned.
            return (nResult == 1);
        }

        /// <summary>
        /// Vérifie les identifiants du praticien à partir de son nom d'utilisateur.
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="sLogin"></param>
        /// <param name="sPsw"></param>
        /// <param name="sEMail"></param>
        /// <param name="nId">Identifiant du compte du praticien</param>
        /// <param name="sMsgErreur">Message d'erreur en cas d'erreur.</param>
        /// <returns></returns>
        private bool VérifiePraticienLogin(int? iDPraticienJulie, string userName, out string sLogin, out string sEMail, out int nId, out string sPsw, out string sMsgErreur)
        {
            nId = 0;
            sLogin = String.Empty;
            sPsw = String.Empty;
            sEMail = String.Empty;
            sMsgErreur = String.Empty;

            // An empty user name returns false even when an id is given.
            if (userName == String.Empty)
            {
                return false;
            }

            taPraticiens taP = new taPraticiens();
            dsSMS.tbPraticiensDataTable tbP = new dsSMS.tbPraticiensDataTable();

            int nResult = 0;

            using (SqlConnection cnx = new SqlConnection(sCnx))
            {
                try
                {
                    taP.Connection = cnx;

					// When an id is given, the user name is ignored for the lookup and only serves
					// the check above.
					if (iDPraticienJulie.HasValue)
					{
						tbP = taP.RécupèrePraticienParIdJulie(iDPraticienJulie);
					}
					else

						tbP = taP.RécupèrePraticienParUserName(userName);

                    nResult = tbP.Count;

                    // Unlike the other checks, several matching rows are accepted, and the first
                    // one is used.
                    if (nResult >= 1)
                    {
                        dsSMS.tbPraticiensRow Ln = tbP[0];

                        sLogin = Ln.login;
                        sPsw = CryptageAESRijndael.Décode(Ln.psw);
                        sEMail = Ln.eMail;
                        // nId receives IdJulie, not idPraticien. VerifEtEnvoiSMSTph passes it on
                        // as the practitioner id for the SMS row.
                        nId = Ln.IdJulie;

                        // When this combination of flags holds, the sender is marked with "Psw",
                        // which makes the method return false and lets the caller report a
                        // password problem.
                        if (Ln.VérificationFaite && !Ln.CtrlLogin && !Ln.StatutOK)
                        {
                            sMsgErreur = "Psw";
                        }
                    }
                }
                catch (Exception e)
                {
                    SMSLog.Log(true, "[VérifiePraticienLogin] : " + e.Message, true, false);
                    sMsgErreur = e.Message;
                    return false;
                }
            }

            if (nResult >= 1)
	        {
		        // A found row succeeds only when no "Psw" marker was set.
		        return (sMsgErreur == string.Empty);
	        }
			return false;
		}
        #region public bool EnvoiSMS
        /// <summary>
        /// Envoi direct d'un SMS par le service externe puis écriture dans la base de données.
        /// </summary>
        /// <returns>Message d'erreur, sinon string.Empty</returns>
        string IEnvoiSMS.EnvoiSMS(string sLogin, string sPsw, string sSMS, string sEMail, string sTéléphone, int nIDPraticien, DateTime dtPrévue, bool bFlash)
        {
            // These values are kept on the instance, so a later GetSMS returns this text.
            this.sSMS = sSMS;
            this.sTéléphone = sTéléphone;
            this.nIDPraticien = nIDPraticien;

            bool bPasDeConnexion;
            bool bAutreErreur;
            bool bLoginPswInvalide;
            string sRid;
            string sSid;
            string sStatut;

            // The message is sent through the external service first; the database row is written
            // only after a successful call.
            string sMsgErreur = libSMSExterne.LibEnvoiSMS(sLogin, sPsw, sTéléphone, sEMail, sSMS, dtPrévue, bFlash,
                                                          out bPasDeConnexion, out bAutreErreur, out bLoginPswInvalide,
                                                          out sRid, out sSid, out sStatut);

            int? nbParties = 0;

            // The number of parts comes from the ';'-separated reference list. "r1;r2;r3" gives 3,
            // and an empty sSid leaves 0. The paid count is set equal to the number of parts.
            if (sSid != string.Empty)
            {
                nbParties = sSid.Split(';').Length;
            }

            int? nbPayés = nbParties;

            // An error from the service returns before any row is written, so a failed send leaves
            // no trace in tbSMS.
            if (sMsgErreur != string.Empty)
            {
                return "[Erreur d'ajout SMS: " + sMsgErreur + "]";
            }

            taSMS ta = new taSMS();

            // Recorded with destination id 0 and with the references, status and flags returned by
            // the service.
            if (!this.EcritSMSDirect(ta, nIDPraticien, sTéléphone, sSMS, sRid, sSid, sStatut, nbParties, nbPayés,
                                     bPasDeConnexion, bAutreErreur, dtPrévue, 0, bFlash, out sMsgErreur))
            {
                return "[Erreur d'écriture d'un SMS direct]";
            }

            return string.Empty;
        }

        string IEnvoiSMS.EnvoiSMSTph(string userName, string sTél, string sSMS, DateTime dtPrévue, bool bFlash, int nIdDest)
        {
            // No id is given, so the practitioner is found by user name.
            return this.VerifEtEnvoiSMSTph(null, userName, sTél, sSMS, dtPrévue, bFlash, nIdDest);
        }
        
        string IEnvoiSMS.EnvoiSMSTph(int IDPraticienJulie, string userName, string sTél, string sSMS, DateTime dtPrévue, bool bFlash, int nIdDest)
        {
            // With an id, the practitioner lookup uses IdJulie, and userName only has to be
            // non-empty.
            return this.VerifEtEnvoiSMSTph(IDPraticienJulie, userName, sTél, sSMS,dtPrévue, bFlash, nIdDest);
        }
        #endregion

        #region private bool VerifEtEnvoi
        /// <summary>
        /// Vérifie le praticien par son login puis enregistre le SMS à envoyer.
        /// </summary>
        /// <param name="userName">Nom d'utilisateur</param>
        /// <returns></returns>
        private string VerifEtEnvoiSMSTph(int? iDPraticienJulie, string userName, string sTél, string sSMS, DateTime dtPrévue, bool bFlash, int nIdDest)
        {
            string sEMail;
            string sLogin;
            string sPsw;
            string sMsgErreur;
            int nId;

            if (!this.VérifiePraticienLogin(iDPraticienJulie, userName, out sLogin, out sEMail, 
                                            out nId, out sPsw, out sMsgErreur))
            {
                // The "Psw" marker is returned on its own, unprefixed, so that callers can tell a
                // password problem from other failures.
                if (sMsgErreur != "Psw")
                {
                    return "La vérification praticien par son login à échouée: " + sMsgErreur;
                }
                else
                {
                    return "Psw";
                }
            }

            // Once the practitioner is verified, the message is written without any external call.
            return this.EnvoiSMSAprèsControl(nId, sEMail, sTél, sSMS, ref sMsgErreur, sLogin, sPsw, 
                                             dtPrévue, bFlash, nIdDest);
        }
        #endregion

        #region EnvoiSMSControl
        /// <summary>
        /// Envoi d'un SMS après avoir vérifié les informations passées en paramètre par 
        /// rapport à celles existant dans la base de données.
        /// </summary>
        /// <param name="nIdPraticien"></param>
        /// <param name="sNomPraticien"></param>
        /// <param name="sTélPraticien"></param>
        /// <param name="sEmailPraticien"></param>
        /// <param name="sTélClient"></param>
        /// <param name="sSMS"></param>
        /// <returns></returns>
        string IEnvoiSMS.EnvoiSMSControl(int nIdPraticien, string sNomPraticien, string sTélPraticien,
                                         string sEmailPraticien, string sTélClient, 
                                         string sSMS, DateTime dtPrévue, bool bFlash, int nIdDest)
        {
            string sMsgErreur;

            string sLogin = string.Empty;
            string sPsw = string.Empty;
            string sEMail = string.Empty;

            // The practitioner must exist exactly once by table number; its stored credentials are
            // loaded but the caller's name, phone and e-mail are not compared.
            if (!this.VérifiePraticien(nIdPraticien, ref sLogin, ref sPsw, ref sEMail, out sMsgErreur))
            {
                return "La vérification praticien à échouée: " + sMsgErreur;
            }

            // The e-mail passed on is the stored one, not sEmailPraticien.
            return this.EnvoiSMSAprèsControl(nIdPraticien, sEMail, sTélClient, sSMS, ref sMsgErreur,
                                             sLogin, sPsw, dtPrévue, bFlash, nIdDest);
          
        }
        #endregion

        #region EnvoiSMSAprèsControl
        private string EnvoiSMSAprèsControl(int nIdPraticien, string sEmailPraticien, string sTélClient, string sSMS, ref string sMsgErreur,
                                             string sLogin, string sPsw, DateTime dtPrévue, bool bFlash, int nIdDest)
        {

            // Rounds up to whole 157-character parts: 157 characters give 1, 200 give 2, and an
            // empty text gives 0.
            int nbParties = sSMS.Length / LEN_GSM + (sSMS.Length % LEN_GSM > 0 ? 1 : 0);

			// cette fonction n'est adaptée qu'au texte libre (donc avec un compte gsm)
			// le compte unicode passe par le mode programmation.
            taSMS ta = new taSMS();
            // The empty reference gives the status ATraiter, and with both error flags false only
            // dtPrévue decides between immediate and deferred.
            bool bResult = this.EcritSMSDirect(ta, nIdPraticien, sTélClient, sSMS, string.Empty, string.Empty, string.Empty, nbParties, nbParties, 
				                               false, false, dtPrévue, nIdDest, bFlash, out sMsgErreur);	

			if (!bResult)
            {
                return "[Erreur d'ajout SMS direct: " + sMsgErreur + "]";
            }
			
			return string.Empty;
        }
        #endregion

        #region TraiteSMSProg
        /// <summary>
        /// Traitement d'un SMS programmé
        /// </summary>
        /// <param name="nIdPraticien"></param>
        /// <param name="sTélClient"></param>
        /// <param name="sSMS"></param>
        /// <param name="dtRendezVous"></param>
        /// <param name="dtPrévision"></param>
        /// <param name="nbParties"></param>
        /// <param name="nbPayés"></param>
        /// <returns></returns>
        string IEnvoiSMS.TraiteSMSProg(int nIdPraticien, string sTélClient, string sSMS, 
                                       DateTime dtRendezVous, DateTime dtPrévision,
                                       int? nbParties, int? nbPayés)
        {
            string sMsgErreur;
            string sLogin = string.Empty;
            string sPsw = string.Empty;
            string sEMail = string.Empty;


            // Same check as EnvoiSMSControl: the practitioner number must match exactly one row.
            if (!this.VérifiePraticien(nIdPraticien, ref sLogin, ref sPsw, ref sEMail, out sMsgErreur))
            {
                return "La vérification praticien à échouée pour un SMS programmé: " + sMsgErreur;
            }

            // Stored as a scheduled row only; nothing is sent through the external service here.
            if (!this.EcritSMSProgrammé(nIdPraticien, sSMS, sTélClient, 
                                        dtRendezVous, dtPrévision, 
                                        nbParties, nbPayés, out sMsgErreur))
            {
                return "[Erreur d'ajout SMS programmé: " + sMsgErreur + "]";
            }

            return string.Empty;
        }
        #endregion

        #region TraiteSMSProgMult
        /// <summary>
        /// Traitement d'une série de SMS programmés
        /// </summary>
        /// <param name="nIdPraticien"></param>
        /// <param name="sTélClient"></param>
        /// <param name="sSMSs"></param>
        /// <param name="dtRendezVous"></param>
        /// <param name="dtPrévisions"></param>
        /// <param name="nbParties"></param>
        /// <param name="nbPayés"></param>
        /// <returns></returns>
        string IEnvoiSMS.TraiteSMSProgMult(int nIdPraticien, string sTélClient, string[] sSMSs,
                                           DateTime[] dtRendezVous, DateTime[] dtPrévisions,
                                           int? nbParties, int? nbPayés)
        {
            string sMsgErreur;
            string sLogin = string.Empty;
            string sPsw = string.Empty;
            string sEMail = string.Empty;

            if (!this.VérifiePraticien(nIdPraticien, ref sLogin, ref sPsw, ref sEMail, out sMsgErreur))
            {
                return "La vérification praticien à échouée pour l'envoie multiple SMS programmés: " + sMsgErreur;
            }

            StringBuilder sbErreurMultiple = new StringBuilder(string.Empty);

            // The arrays are indexed in parallel by sSMSs, so dtRendezVous and dtPrévisions need
            // at least as many entries. The same part counts apply to every message.
            for (int i = 0; i < sSMSs.Length; i++)
            {
                // A failed insert adds one line with its index and the loop goes on, so earlier
                // and later messages are still written.
                if (!this.EcritSMSProgrammé(nIdPraticien, sSMSs[i], sTélClient,
                                            dtRendezVous[i], dtPrévisions[i],
                                            nbParties, nbPayés, out sMsgErreur))
                    sbErreurMultiple.Append(@"[Erreur d'ajout multiple SMS programmé " + i + " : "
                                            + sMsgErreur + "]" + "\n");
            }

            // An empty builder means every message was stored.
            if (sbErreurMultiple.ToString() != string.Empty)
            {
                return sbErreurMultiple.ToString();
            }

            return string.Empty;
        }

        #endregion

        #region EcritSMSProgrammé
        /// <summary>
        /// Ecriture d'un SMS à envoyer dans la base de données.
        /// </summary>
        /// <param name="nIdPraticien"></param>
        /// <param name="sSMS"></param>
        /// <param name="sTélClient"></param>
        /// <param name="dtRendezVous"></param>
        /// <param name="dtPrévision"></param>
        /// <param name="nbParties"></param>
        /// <param name="nbPayés"></param>
        /// <param name="sMsgErreur"></param>
        /// <returns></returns>
        private bool EcritSMSProgrammé(int nIdPraticien, string sSMS, string sTélClient,
                                       DateTime dtRendezVous, DateTime dtPrévision,
                                       int? nbParties, int? nbPayés, out string sMsgErreur)
        {
            sMsgErreur = string.Empty;

            taSMS taS = new taSMS();
            int nResult = 0;

            using (TransactionScope scope = new TransactionScope())
            {
                using (SqlConnection cnx = new SqlConnection(sCnx))
                {
                    try
                    {
                        taS.Connection = cnx;

                        // The client id is written as null, and the recipient is identified only
                        // by its phone number.
                        nResult = taS.InsèreSMSProgrammé(nIdPraticien, null, sSMS, dtRendezVous,
                                                         DateTime.Now, dtPrévision, sTélClient,
                                                         nbParties, nbPayés);
                        // Complete comes right after the insert. A zero row count is still
                        // reported as a failure below.
                        scope.Complete();

                    }
                    catch (Exception e)
                    {
                        SMSLog.Log(true, "EcritSMSProgrammé : " + e.Message, true, false);
                        sMsgErreur = e.Message;
                        return false;
                    }

                    if (nResult == 0)
                    {
                        sMsgErreur = "Erreur d'insertion d'un message SMS programmé pour : " + sTélClient + " : " + sSMS;

                        return false;
                    }
                }
            }

            return true;
        }
        #endregion

        #region MàJEssais

        /// <summary>
        /// Modification de la date de dernière tentative d'envoi, et incrémentation du nb de tentatives.
        /// S'il n'existe pas, créé un nouvelle enregistrement.
        /// </summary>
        /// <param name="nIdPraticien">Id du praticien</param>
        /// <param name="sTélClient">Téléphone du client</param>
        /// <param name="sSMS">Texte du message</param>
        /// <returns>Message d'erreur, sinon string.Empty</returns>
        private string MàJEssais(int nIdPraticien, int IdClient, string sTélClient, string sSMS, int? nbParties, int? nbPayés)
        {
            SMSLog.Log(false, "MàJEssais : " + nIdPraticien.ToString() + " - " + sTélClient + " - " + sSMS, true, false);

            string sResult;

            int n = 0;
            taSMS ta = new taSMS();

            dsSMS.tbSMSDataTable tb = new dsSMS.tbSMSDataTable();

            // FetchSMSàRetenter returns true only for exactly one matching row. The branches below
            // tell a read error, duplicates and no row apart.
            if (!this.FetchSMSàRetenter(ref tb, ta,
                                        nIdPraticien, sTélClient, sSMS, out n, out sResult))
            {
                SMSLog.Log(false, "Retour FetchSMSàRetenter : " + sResult + " - nbLigne = " + n.ToString(), true, false);

                // A read error is checked first, before the row count is looked at.
                if (sResult != string.Empty)
                {
                    return "reur de lecture du SMS à retenter :" + sSMS + " au n° " + sTélClient;
                }

                if (n > 1)
                {
                    return "Il existe plusieurs lignes " + sSMS + " n° " + sTélClient + " en renouvellement de tentatives.";
                }

                // No retry row exists yet, so one is created with 0 attempts.
                if (n == 0)
                {
                    int nTentative = 0;

                    if (!this.EcritSMSàRetenter( ta, nIdPraticien, IdClient,
                                                 sTélClient, sSMS,
                                                 nTentative, nbParties, nbPayés, out sResult))
                    {
                        SMSLog.Log(false, "Retour en erreur de EcritSMSàRetenter : " + sResult, true, false);
                        return "Erreur de'écriture d'un SMS à retenter: " + sResult;
                    }
                    SMSLog.Log(false, "Retour OK de EcritSMSàRetenter - Le messagez à été écrit dans la base de données", true, false);
                }
            }
            else
            {
                dsSMS.tbSMSRow Ln = tb[0];

                // One row exists: its attempt counter goes up by one (2 becomes 3) and the
                // last-attempt time is set to now, both in memory before the update.
                Ln.NbTentatives++;
                Ln.dtDernTentative = DateTime.Now;

                SMSLog.Log(false, "MàJ Retente: " + Ln.NbTentatives.ToString() + " - " + Ln.dtDernTentative.ToLongDateString(), true, false);

                // The in-memory changes are written back through the adapter; if the write fails,
                // the error text names the phone, the text and the practitioner.
                if (!this.MàJSMSàRetenter(ta, Ln, out sResult))
                {
                    return "Erreur de mise à jour SMS à retenter pour " + Ln.Téléphone + " - " + Ln.Texte + " de " + Ln.idPraticien.ToString();
                }
            }

            return string.Empty;
        }
        #endregion

        #region MàJSMSàRetenter
        /// <summary>
        /// Mise à jour d'un SMS à retenter dans la base de données.
        /// </summary>
        /// <param name="Ln">Ligne de la table tbSMS</param>
        /// <param name="sMsgErreur"></param>
        /// <returns></returns>
        private bool MàJSMSàRetenter(taSMS ta, dsSMS.tbSMSRow Ln, out string sMsgErreur)
        {
            SMSLog.Log(false, "MàJSMSàRetenter: " + Ln.NbTentatives.ToString() + " - " + Ln.dtDernTentative.ToLongDateString(), true, false);
            sMsgErreur = string.Empty;

            int n = 0;

            using (TransactionScope scope = new TransactionScope())
            {
            using (SqlConnection cnx = new SqlConnection(sCnx))
            {
                try
                {                   
                    ta.Connection = cnx;

                    // The new counter and time are written to the row matched by idSMS,
                    // practitioner, phone and text.
                    n = ta.MàJSMSàRetenter(Ln.NbTentatives, Ln.dtDernTentative,
                                           Ln.idSMS, Ln.idPraticien, Ln.Téléphone, Ln.Texte);

                    // Commits only when the update did not throw; a zero row count is still
                    // reported as a failure afterwards.
                    scope.Complete();
                }
                catch (Exception e)
                {
                    SMSLog.Log(true, "MàJSMSàRetenter : " + e.Message, true, false);
                    sMsgErreur = e.Message;
                    return false;
                }

                if (n == 0)
                {
                    sMsgErreur = "Erreur de mise à jour d'un message SMS à retenter: " + Ln.Téléphone + " : " + sSMS;

                    return false;
                }
            }
            }

            return true;
        }

        #endregion

        #region FetchSMSàRertenter

        /// <summary>
        /// Vérifie la présence dans la table des SMS à retenter des caractéristiques 
        /// passées en paramètres.
        /// </summary>
        /// <param name="nIdPraticien"></param>
        /// <param name="sTélClient"></param>
        /// <param name="sSMS"></param>
        /// <param name="sMsgErreur"></param>
        /// <returns></returns>
        private bool FetchSMSàRetenter(ref dsSMS.tbSMSDataTable tb, taSMS ta,
                                        int nIdPraticien, string sTélClient, string sSMS, 
                                         out int nbLignes, out string sMsgErreur)
        {
            SMSLog.Log(false, "FetchSMSàRetenter : " + nIdPraticien.ToString() + " - " + sTélClient + " - " + sSMS, true, false);
            nbLignes = 0;
            sMsgErreur = string.Empty;

            using (SqlConnection cnx = new SqlConnection(sCnx))
            {
                try
                {
                    ta.Connection = cnx;

                    // Matches on practitioner, phone and exact text, so a message with different
                    // wording is a separate retry entry.
                    tb = ta.RécupèreSMSàRetenter(nIdPraticien, sTélClient, sSMS);

                    nbLignes = tb.Count;
                }
                catch (Exception e)
                {
                    SMSLog.Log(true, "FetchSMSàRetenter : " + e.Message, true, false);
                    sMsgErreur = e.Message;
                    return false;
                }
            }

            // More than one row also returns false, and nbLignes lets the caller report the
            // duplicates.
            return (nbLignes == 1);
        }
        #endregion

        #region ES_Ecrit
        /// <summary>
        /// Ecriture d'un SMS à retenter dans la base de données.
        /// </summary>
        /// <param name="IdPraticien"></param>
        /// <param name="IdClient"></param>
        /// <param name="sTélClient"></param>
        /// <param name="sSMS"></param>
        /// <param name="nbTentatives"></param>
        /// <param name="nbPayés"></param>
        /// <param name="nbParties"></param>
        /// <param name="sMsgErreur"></param>
        /// <returns></returns>
        private bool EcritSMSàRetenter( 
						taSMS ta,
                        int IdPraticien, int IdClient,
                        string sTélClient, string sSMS, int nbTentatives,
                        int? nbParties, int? nbPayés, out string sMsgErreur)
        {
            SMSLog.Log(false, "EcritSMSàRetenter : " + IdPraticien.ToString() + " - " + sTélClient + " - " + sSMS, true, false);
            sMsgErreur = string.Empty;

            int n = 0;

			using (TransactionScope scope = new TransactionScope())
			{
			
			using (SqlConnection cnx = new SqlConnection(sCnx))
			{
				try
				{
					ta.Connection = cnx;

					// The current time fills all three date columns, and the attempt count
					// supplied by the caller, 0 from MàJEssais, is stored as it is.
					n = ta.InsèreSMSàRetenter(IdPraticien, IdClient, sSMS, DateTime.Now, DateTime.Now,
											  sTélClient, nbTentatives, DateTime.Now, nbParties, nbPayés);
                   // Committed right after the insert; a zero row count is reported below as a
                   // failure.
                   scope.Complete();
                }
                catch (Exception e)
                {
                    SMSLog.Log(true, "EcritSMSàRetenter : " + e.Message, true, false);
                    sMsgErreur = e.Message;
                    return false;
                }

                if (n == 0)
                {
                    sMsgErreur = "Erreur d'insertion d'un message SMS à retenter: " + sTélClient + " : " + sSMS;

                    return false;
                }
            }
            }
            return true;
        }
        #endregion
    }
}
