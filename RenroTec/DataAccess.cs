/*
 * Wraps the client's calls to the SMS server's two remote interfaces in static methods. An admin
 * interface handles accounts, practitioners, credential checks and server versions, and a send
 * interface handles archiving and message templates. Every server call is made only after
 * RemotingServices.IsTransparentProxy confirms the proxy. Most methods report through a bool or
 * value plus a ref error string. A WebException becomes a fixed "server unreachable" text, and
 * other exceptions become a message carrying their own text. Three cached ids are filled by the
 * lookup and insert methods, cleared by RAZInfosCompte, and read by UpdateComptePraticien and
 * ChargeModèles, so a lookup must run before those two.
 */
using System;
using System.Runtime.Remoting;
using libSMSRemotable;
using Ixrozo.Log;
using libCryptage;
using System.Net;
using System.Threading;
using RenroTec.Properties;

namespace RenroTec
{
    /// <summary>
    /// All members are static, so the two proxies and the cached ids form one set per process,
    /// shared by every caller.
    /// </summary>
    public static class DataAccess
    {
        /// <summary>
        /// Text put into erreurMsg by the admin methods when the admin proxy is not a transparent
        /// proxy. ERR_DAC below differs only by its trailing period and is used by the two version
        /// getters.
        /// </summary>
        const string ERR_ADM = "Erreur lors de la création de l'accès par remoting";
        const string ERR_DAC = "Erreur lors de la création de l'accès par remoting.";
        /// <summary>
        /// Created once, when the class is first used, and never reassigned afterwards, so every
        /// later call and every IsRemotingEnable attempt works with this same object.
        /// </summary>
        private static IAdmin httpAdmin = (IAdmin)RemotingHelper.CreateProxy(typeof(IAdmin));
        /// <summary>
        /// Used only by ArchiveSMS, ChargeModèles and MAJModèles; all other server calls go through
        /// httpAdmin.
        /// </summary>
        private static IEnvoiSMS httpEnvoiSMS = (IEnvoiSMS)RemotingHelper.CreateProxy(typeof(IEnvoiSMS));
        /// <summary>
        /// Cached ids of the current account, practitioner and IDPraticienJulie, where null means
        /// unknown. Lookup and insert methods write them and RAZInfosCompte clears them.
        /// </summary>
        private static int? idCompte = null;
        private static int? idPraticien = null;
        private static int? idPraticienJulie = null;
        /// <summary>
        /// Read-only views of the cache; only methods of this class change the underlying fields.
        /// </summary>
        public static int? IDCompte { get { return idCompte; } }
        public static int? IDPraticien { get { return idPraticien; } }
        public static int? IDPraticienJulie { get { return idPraticienJulie; } }

        /// <summary>
        /// Clears all three ids so the next GetIDInfosByUserName call queries the server again
        /// instead of returning at once on a cached idCompte.
        /// </summary>
        public static void RAZInfosCompte()
        {
            idCompte = null;
            idPraticien = null;
            idPraticienJulie = null;
        }

        /// <summary>
        /// Teste la connexion au serveur Julie SMS
        /// </summary>
        /// <returns></returns>
        public static bool IsRemotingEnable()
        {
            // Polls the admin server until one call succeeds or the wait runs out, and reports
            // only reachability: the practitioner data and error text the probe returns are thrown
            // away.
            bool isEnable = false;
            TimeSpan delai;
            try
            {
                // AttenteService is taken as a number of seconds; if reading the setting or
                // building the TimeSpan throws, the wait falls back to 60 seconds.
                delai = new TimeSpan(0, 0, Settings.Default.AttenteService);
            }
            catch
            {
                delai = new TimeSpan(0, 0, 60);
            }
            // Worked example: with AttenteService = 10 and calls that fail at once, attempts run
            // at about 0, 3, 6 and 9 seconds, then the next 3-second sleep passes the deadline and
            // false comes back after about 12 seconds.
            DateTime dtFin = DateTime.Now.AddTicks(delai.Ticks);
            while (!isEnable && DateTime.Now < dtFin)
            {
                try
                {
                    // A field that is not a transparent proxy counts as a failed attempt; since
                    // the field never changes, every attempt then fails and the loop lasts the
                    // whole wait.
                    if (!RemotingServices.IsTransparentProxy(httpAdmin))
                    {
                        isEnable = false;
                    }
                    else
                    {
                        string erreurMsg = "";
                        // Any call that returns without throwing counts as reachable, even if no
                        // practitioner matches the Windows user name.
                        httpAdmin.getPraticienByUserName(Environment.UserName, ref erreurMsg);
                        isEnable = true;
                    }
                }
                catch (WebException)
                {
                    // Both catch blocks treat the error as one failed attempt and keep polling, so
                    // no exception leaves this method from the loop.
                    isEnable = false;
                }
                catch (Exception)
                {
                    isEnable = false;
                }
                // Waits 3 seconds between attempts, so a 60-second wait allows about 20 tries.
                if (!isEnable)
                    Thread.Sleep(3000);
            }
            return isEnable;
        }

        /// <summary>
        /// renvoie les id utilisateur en fonctions du login Windows actif
        /// </summary>
        /// <param name="erreurMsg"></param>
        /// <returns></returns>
        public static bool GetIDInfosByUserName(ref string erreurMsg)
        {
            // Fills the cached ids from the practitioner linked to the current Windows user name.
            // True comes back both when ids were loaded and when the server found no row, so
            // callers must check IDCompte or IDPraticien afterwards.
            try
            {
                // Cache check: once idCompte has a value, the server is not called again until
                // RAZInfosCompte runs. If an earlier lookup left idCompte null, the server is
                // queried on every call.
                if (idCompte == null)
                {
                    //Lecture des ID compte et praticien attaché à partir du Login Active Directory de l'utilisateur
                    if (RemotingServices.IsTransparentProxy(httpAdmin))
                    {
                        // erreurMsg goes to the server by ref, so the server may write text into
                        // it even on a path where this method then returns true.
                        dsSMS.tbPraticiensDataTable dtp = httpAdmin.getPraticienByUserName(Environment.UserName, ref erreurMsg);
                        if (dtp != null && dtp.Count > 0)
                        {
                            try
                            {
                                // IdCompte is read under its own try: if it throws, idCompte
                                // becomes null and the practitioner ids are still stored. An
                                // exception from idPraticien or IdJulie reaches the outer catch
                                // instead, leaving idCompte already updated.
                                idCompte = dtp[0].IdCompte;
                            }
                            catch
                            {
                                idCompte = null;
                            }
                            idPraticien = dtp[0].idPraticien;
                            idPraticienJulie = dtp[0].IdJulie;
                        }
                    }
                    else
                    {
                        // Reached only on a cache miss; with a cached idCompte the method returns
                        // true without checking the proxy at all.
                        erreurMsg = ERR_ADM;
                        SMSLog.Log(false, "[DataAccess-GetIDInfosByUserName] : " + erreurMsg, false, true);
                        return false;
                    }
                }
                return true;
            }
            catch (WebException Wex)
            {
                // A WebException means the server could not be reached and gets a fixed multi-line
                // message for the user. Any other exception falls to the next catch, which appends
                // its own text.
                SMSLog.Log(true, "[GetIDInfosByUserName] : " + Wex.Message, true, false);
                erreurMsg = "Le serveur Julie SMS est injoignable !" + "\n\n" + "Veuillez vérifier le bon fonctionnement du service JulieSMSService sur le serveur Julie SMS" + "\n" + "ou" + "\n" + "Redémarrer l'ordinateur hébergeant le serveur Julie SMS.";
                return false;
            }
            catch (Exception ex)
            {
                SMSLog.Log(true, "[GetIDInfosByUserName] : " + ex.Message, true, false);
                erreurMsg = "Exception lors de la récupération des ID praticien - " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Renvoie les id ulilsateur en fonction de l'ID Julie
        /// </summary>
        /// <param name="id_PraticienJulie">id_client Julie</param>
        /// <param name="erreurMsg">message d'erreur</param>
        /// <returns>True si pas d'erreur, False sinon</returns>
        public static bool GetIDInfosByIDJulie(int? id_PraticienJulie, ref string erreurMsg)
        {
            // Loads the cached ids from the practitioner whose IDPraticienJulie matches the
            // argument, always querying the server. A null argument is not an error: nothing
            // changes and true is returned.
            try
            {
                if (id_PraticienJulie.HasValue)
                {
                    if (RemotingServices.IsTransparentProxy(httpAdmin))
                    {
                        dsSMS.tbPraticiensDataTable dtp = httpAdmin.getPraticienByIDJulie(id_PraticienJulie.Value, ref erreurMsg);
                        if (dtp != null && dtp.Count > 0)
                        {
                            try
                            {
                                idCompte = dtp[0].IdCompte;
                            }
                            catch
                            {
                                idCompte = null;
                            }
                            idPraticien = dtp[0].idPraticien;
                            idPraticienJulie = dtp[0].IdJulie;
                        }
                        else
                        {
                            // No matching row still counts as success. The cache keeps the
                            // requested id but drops the other two: asking for 42 with no row on
                            // the server leaves IDPraticienJulie = 42, IDPraticien = null and
                            // IDCompte = null.
                            idPraticienJulie = id_PraticienJulie;
                            idPraticien = null;
                            idCompte = null;
                        }
                    }
                    else
                    {
                        // Unlike the no-row case, a missing proxy leaves the cache untouched and
                        // returns false.
                        erreurMsg = ERR_ADM;
                        SMSLog.Log(false, "[DataAccess-GetIDInfosByIDJulie] : " + erreurMsg, false, true);
                        return false;
                    }
                }
                return true;
            }
            catch (WebException Wex)
            {
                SMSLog.Log(true, "[GetIDInfosByIDJulie] : " + Wex.Message, true, false);
                erreurMsg = "Le serveur Julie SMS est injoignable !" + "\n\n" + "Veuillez vérifier le bon fonctionnement du service JulieSMSService sur le serveur Julie SMS" + "\n" + "ou" + "\n" + "Redémarrer l'ordinateur hébergeant le serveur Julie SMS.";
                return false;
            }
            catch (Exception ex)
            {
                SMSLog.Log(true, "[GetIDInfosByIDJulie] : " + ex.Message, true, false);
                erreurMsg = "Exception lors de la récupération des ID praticien - " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Récupère le compte et praticien correspondant au login Windows
        /// </summary>
        /// <param name="dtPraticien"></param>
        /// <param name="erreurMsg"></param>
        /// <returns></returns>
        public static bool GetPraticienByUserName(ref libSMSRemotable.dsSMS.tbPraticiensDataTable dtPraticien, ref string erreurMsg)
        {
            // Same lookup as GetIDInfosByUserName but without the cache check, and it also hands
            // the table back through dtPraticien. An empty or null table returns false without
            // touching the cached ids.
            try
            {
                if (RemotingServices.IsTransparentProxy(httpAdmin))
                {
                    // dtPraticien is overwritten even when the server returns null or an empty
                    // table, so the caller's earlier table is replaced in that case too.
                    dtPraticien = httpAdmin.getPraticienByUserName(Environment.UserName, ref erreurMsg);
                    if (dtPraticien != null && dtPraticien.Count > 0)
                    {
                        try
                        {
                            // Same guarded read as in GetIDInfosByUserName: only a failing
                            // IdCompte is absorbed without aborting the method.
                            idCompte = dtPraticien[0].IdCompte;
                        }
                        catch
                        {
                            idCompte = null;
                        }
                        idPraticien = dtPraticien[0].idPraticien;
                        idPraticienJulie = dtPraticien[0].IdJulie;
                    }
                    else
                    {
                        // erreurMsg is not set here, so a caller sees either the server's text or
                        // the value it passed in when no row is found.
                        return false;
                    }
                }
                else
                {
                    erreurMsg = ERR_ADM;
                    SMSLog.Log(false, "[DataAccess-GetPraticienByUserName] : " + erreurMsg, false, true);
                    return false;
                }
                return true;
            }
            catch (WebException Wex)
            {
                SMSLog.Log(true, "[GetPraticienByUserName] : " + Wex.Message, true, false);
                erreurMsg = "Le serveur Julie SMS est injoignable !" + "\n\n" + "Veuillez vérifier le bon fonctionnement du service JulieSMSService sur le serveur Julie SMS" + "\n" + "ou" + "\n" + "Redémarrer l'ordinateur hébergeant le serveur Julie SMS.";
                return false;
            }
            catch (Exception ex)
            {
                SMSLog.Log(true, "[GetPraticienByUserName] : " + ex.Message, true, false);
                erreurMsg = "Exception lors de la récupération des ID praticien - " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Récupère le compte et praticien correspondant à l'ID Julie
        /// </summary>
        /// <param name="IDJulie"></param>
        /// <returns></returns>
        public static bool GetPraticienByIDJulie(int? IDJulie, ref libSMSRemotable.dsSMS.tbPraticiensDataTable dtPraticien, ref string erreurMsg)
        {
            // Lookup by IDPraticienJulie that also returns the table. Unlike GetIDInfosByIDJulie,
            // a null id and an unknown id both return false and leave the cache as it was.
            try
            {
                if (IDJulie.HasValue)
                {
                    if (RemotingServices.IsTransparentProxy(httpAdmin))
                    {
                        dtPraticien = httpAdmin.getPraticienByIDJulie(IDJulie.Value, ref erreurMsg);
                        if (dtPraticien != null && dtPraticien.Count > 0)
                        {
                            try
                            {
                                idCompte = dtPraticien[0].IdCompte;
                            }
                            catch
                            {
                                idCompte = null;
                            }
                            idPraticien = dtPraticien[0].idPraticien;
                            idPraticienJulie = dtPraticien[0].IdJulie;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        erreurMsg = ERR_ADM;
                        SMSLog.Log(false, "[DataAccess-GetPraticienByIDJulie] : " + erreurMsg, false, true);
                        return false;
                    }
                    return true;
                }
                // Reached only when IDJulie is null; every other path inside the if has already
                // returned.
                erreurMsg = "L'identifiant Julie est absent.";
                return false;
            }
            catch (WebException Wex)
            {
                SMSLog.Log(true, "[GetPraticienByIDJulie] : " + Wex.Message, true, false);
                erreurMsg = "Le serveur Julie SMS est injoignable !" + "\n\n" + "Veuillez vérifier le bon fonctionnement du service JulieSMSService sur le serveur Julie SMS" + "\n" + "ou" + "\n" + "Redémarrer l'ordinateur hébergeant le serveur Julie SMS.";
                return false;
            }
            catch (Exception ex)
            {
                SMSLog.Log(true, "[GetPraticienByIDJulie] : " + ex.Message, true, false);
                erreurMsg = "Exception lors de la récupération des ID praticien - " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// récupère les infos sur un compte : login, password et EMail
        /// </summary>
        /// <param name="id_Compte">ID du compte</param>
        /// <param name="login">reférence du compte chez IxrozoSMS</param>
        /// <param name="psw">password</param>
        /// <param name="email">adresse mail du compte</param>
        /// <param name="erreurMsg">en cas d'erreur</param>
        /// <returns>booléen d'état du traitement</returns>
        public static bool GetInfosCompte(int? id_Compte, ref string login, ref byte[] psw, ref string email, ref string erreurMsg)
        {
            // Reads login, password bytes and email of one account; the cached ids are neither
            // used nor changed. A null id returns false without setting erreurMsg.
            try
            {
                if (id_Compte.HasValue)
                {
                    if (RemotingServices.IsTransparentProxy(httpAdmin))
                    {
                        // This server call takes no error string, so server-side problems show
                        // only as an exception or as a null or empty table.
                        dsSMS.tbCompteDataTable dtp = httpAdmin.getInfosCompte(id_Compte.Value);
                        // An empty or null table still leads to true, with login, psw and email
                        // left as the caller passed them, so the result alone does not tell "not
                        // found" from "found".
                        if (dtp != null && dtp.Count > 0)
                        {
                            login = dtp[0].login;
                            psw = dtp[0].psw;
                            email = dtp[0].eMail;
                        }
                    }
                    else
                    {
                        erreurMsg = ERR_ADM;
                        SMSLog.Log(false, "[DataAccess-GetInfosCompte] : " + erreurMsg, false, true);
                        return false;
                    }
                    return true;
                }
                return false;
            }
            catch (WebException Wex)
            {
                SMSLog.Log(true, "[GetInfosCompte] : " + Wex.Message, true, false);
                erreurMsg = "Le serveur Julie SMS est injoignable !" + "\n\n" + "Veuillez vérifier le bon fonctionnement du service JulieSMSService sur le serveur Julie SMS" + "\n" + "ou" + "\n" + "Redémarrer l'ordinateur hébergeant le serveur Julie SMS.";
                return false;
            }
            catch (Exception ex)
            {
                SMSLog.Log(true, "[GetInfosCompte] : " + ex.Message, true, false);
                erreurMsg = "Exception lors de la récupération des ID praticien - " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Crée un compte Julie SMS
        /// </summary>
        /// <param name="login">login choisi</param>
        /// <param name="psw">mot de passe</param>
        /// <param name="email">email du compte</param>
        /// <returns>true si création OK</returns>
        public static bool InsertCompte(string login, string psw, string email, ref string erreurMsg)
        {
            // Creates an account from a plain-text password and, on success, caches the new id as
            // IDCompte.
            try
            {
                // All three fields must be non-null and non-empty; otherwise nothing is sent.
                if (string.IsNullOrEmpty(login) || string.IsNullOrEmpty(psw) || string.IsNullOrEmpty(email))
                {
                    erreurMsg = "Erreur : informations de compte incomplètes";
                    return false;
                }
                if (RemotingServices.IsTransparentProxy(httpAdmin))
                {
                    byte[] pswCrypte = null;
                    // The password is sent only in the form CryptageAESRijndael.CryptePsw
                    // produces. UpdateCompte does the same, while VerfierCompte passes its
                    // password string as given.
                    CryptageAESRijndael.CryptePsw(psw, ref pswCrypte);
                    int idTemp = 0;
                    // The server returns the new id through idTemp. A value still 0 after the call
                    // is read as failure, so 0 is never accepted as a new account id.
                    httpAdmin.insertCompte(login, pswCrypte, email, ref idTemp);
                    if (idTemp == 0)
                    {
                        erreurMsg = "Erreur lors de la création du compte";
                        return false;
                    }
                    // The new id becomes the cached account, which UpdateComptePraticien reads
                    // later.
                    if (idTemp == 0)
                        idCompte = null;
                    else
                        idCompte = idTemp;
                }
                else
                {
                    erreurMsg = ERR_ADM;
                    SMSLog.Log(false, "[DataAccess-InsertCompte] : " + erreurMsg, false, true);
                    return false;
                }
                return true;
            }
            catch (WebException Wex)
            {
                SMSLog.Log(true, "[InsertCompte] : " + Wex.Message, true, false);
                erreurMsg = "Le serveur Julie SMS est injoignable !" + "\n\n" + "Veuillez vérifier le bon fonctionnement du service JulieSMSService sur le serveur Julie SMS" + "\n" + "ou" + "\n" + "Redémarrer l'ordinateur hébergeant le serveur Julie SMS.";
                return false;
            }
            catch (Exception ex)
            {
                SMSLog.Log(true, "[InsertCompte] : " + ex.Message, true, false);
                erreurMsg = "Exception lors de la création du compte - " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// MAJ des infos du compte
        /// </summary>
        /// <param name="erreurMsg">message d'erreur</param>
        /// <returns>booléen d'état du traitement</returns>
        public static bool UpdateComptePraticien(ref string erreurMsg)
        {
            // Links the cached account to the cached practitioner on the server; a lookup or
            // insert method must have filled both ids first.
            try
            {
                // Only IDCompte is tested here. If IDPraticien is null, .Value below throws
                // InvalidOperationException, and the general catch turns it into the exception
                // message with false.
                if (!IDCompte.HasValue)
                {
                    erreurMsg = "Erreur : identifiant de compte absent";
                    return false;
                }

                if (RemotingServices.IsTransparentProxy(httpAdmin))
                {
                    bool succes = httpAdmin.updateComptePraticien(IDCompte.Value, IDPraticien.Value);
                    // The server's bool is the only failure signal and carries no detail, so a
                    // fixed message is used.
                    if (!succes)
                    {
                        erreurMsg = "Erreur lors de la modification du compte du praticien";
                        return false;
                    }
                    return true;
                }
                else
                {
                    erreurMsg = ERR_ADM;
                    SMSLog.Log(false, "[DataAccess-UpdateComptePraticien] : " + erreurMsg, false, true);
                    return false;
                }
            }
            catch (WebException Wex)
            {
                SMSLog.Log(true, "[UpdateComptePraticien] : " + Wex.Message, true, false);
                erreurMsg = "Le serveur Julie SMS est injoignable !" + "\n\n" + "Veuillez vérifier le bon fonctionnement du service JulieSMSService sur le serveur Julie SMS" + "\n" + "ou" + "\n" + "Redémarrer l'ordinateur hébergeant le serveur Julie SMS.";
                return false;
            }
            catch (Exception ex)
            {
                SMSLog.Log(true, "[UpdateComptePraticien] : " + ex.Message, true, false);
                erreurMsg = "Exception lors de la modification du compte du praticien - " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// MAJ des infos du compte
        /// </summary>
        /// <param name="login">reférence du compte chez IxrozoSMS</param>
        /// <param name="psw">password</param>
        /// <param name="email">adresse mail du compte</param>
        /// <param name="erreurMsg">message d'erreur</param>
        /// <returns>booléen d'état du traitement</returns>
        public static bool UpdateCompte(int? id_Compte, string login, string psw, string email, ref string erreurMsg)
        {
            // Rewrites login, password and email of the given account; the cached ids are neither
            // used nor changed.
            try
            {
                // Each of the four inputs is required, and an empty string counts as missing.
                if (!id_Compte.HasValue || string.IsNullOrEmpty(login) || string.IsNullOrEmpty(psw) || string.IsNullOrEmpty(email))
                {
                    erreurMsg = "Erreur : informations de compte incomplètes";
                    return false;
                }
                if (RemotingServices.IsTransparentProxy(httpAdmin))
                {
                    byte[] pswCrypte = null;
                    CryptageAESRijndael.CryptePsw(psw, ref pswCrypte);
                    // The password is encrypted the same way as in InsertCompte before it is sent.
                    if (!httpAdmin.updateCompte(id_Compte.Value, login, pswCrypte, email))
                    {
                        erreurMsg = "Erreur lors de la modification du compte";
                        return false;
                    }
                    return true;
                }
                else
                {
                    erreurMsg = ERR_ADM;
                    SMSLog.Log(false, "[DataAccess-UpdateCompte] : " + erreurMsg, false, true);
                    return false;
                }
            }
            catch (WebException Wex)
            {
                SMSLog.Log(true, "[UpdateCompte] : " + Wex.Message, true, false);
                erreurMsg = "Le serveur Julie SMS est injoignable !" + "\n\n" + "Veuillez vérifier le bon fonctionnement du service JulieSMSService sur le serveur Julie SMS" + "\n" + "ou" + "\n" + "Redémarrer l'ordinateur hébergeant le serveur Julie SMS.";
                return false;
            }
            catch (Exception ex)
            {
                SMSLog.Log(true, "[UpdateCompte] : " + ex.Message, true, false);
                erreurMsg = "Exception lors de la modification du compte - " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Recherche la référence d'un compte sur le serveur SMS
        /// </summary>
        /// <param name="sLogin">Compte souhaité si trouvé, le login disponible le plus proche sinon (du type Nomabcd)</param>
        /// <param name="finding">Trouvé = true, similaire = false</param>
        /// <param name="bPsw">si compte trouvé, contient son psw</param>
        /// <param name="sEMail">si compte trouvé, contient son mail</param>
        /// <param name="erreurMsg">Message d'erreur éventuel</param>
        /// <returns>false si erreur, sinon true</returns>
        public static bool FindCompte(ref string sLogin, ref bool finding, ref byte[] bPsw, ref string sEMail, ref string erreurMsg)
        {
            // Searches the server for an account by login. sLogin and finding are both ref
            // parameters the server fills, so on return sLogin may differ from the value passed
            // in.
            try
            {
                // Only null is rejected; an empty login is sent to the server.
                if (sLogin == null)
                {
                    erreurMsg = "Erreur : informations de compte incomplètes";
                    return false;
                }
                if (RemotingServices.IsTransparentProxy(httpAdmin))
                {
                    int pIdCompte = 0;
                    // bSucces tells whether the search ran; whether the account exists is told by
                    // finding.
                    bool bSucces = httpAdmin.findCompte(ref sLogin, ref finding, ref pIdCompte, ref bPsw, ref sEMail);
                    if (!bSucces)
                    {
                        erreurMsg = "Erreur lors de la recherche du compte";
                        return false;
                    }
                    // Only an exact match with a non-zero id updates the cache. Example: finding =
                    // true with pIdCompte = 12 sets IDCompte to 12, while finding = false leaves
                    // IDCompte as it was even though true is returned.
                    if (finding && pIdCompte != 0)
                        idCompte = pIdCompte;
                    return true;
                }
                else
                {
                    erreurMsg = ERR_ADM;
                    SMSLog.Log(false, "[DataAccess-FindCompte] : " + erreurMsg, false, true);
                    return false;
                }
            }
            catch (WebException Wex)
            {
                SMSLog.Log(true, "[FindCompte] : " + Wex.Message, true, false);
                erreurMsg = "Le serveur Julie SMS est injoignable !" + "\n\n" + "Veuillez vérifier le bon fonctionnement du service JulieSMSService sur le serveur Julie SMS" + "\n" + "ou" + "\n" + "Redémarrer l'ordinateur hébergeant le serveur Julie SMS.";
                return false;
            }
            catch (Exception ex)
            {
                SMSLog.Log(true, "[FindCompte] : " + ex.Message, true, false);
                erreurMsg = "Exception lors de la recherche du compte - " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Insertion des infos praticien
        /// </summary>
        /// <param name="id_Compte">Compte du praticien</param>
        /// <param name="name">nom du praticien</param>
        /// <param name="userName">User name du poste concerné</param>
        /// <param name="erreurMsg">message d'erreur</param>
        /// <returns>booléen d'état du traitement</returns>
        public static bool InsertPraticien(int? id_Compte, string name, string userName, ref string erreurMsg)
        {
            // Creates a practitioner under the given account for a Windows user name. On success,
            // all three cached ids are replaced with the account and the two ids the server
            // returns.
            try
            {
                if (!id_Compte.HasValue || string.IsNullOrEmpty(name) || string.IsNullOrEmpty(userName))
                {
                    erreurMsg = "Erreur : informations du praticien incomplètes.";
                    return false;
                }
                if (RemotingServices.IsTransparentProxy(httpAdmin))
                {
                    int nbpraticien = 0;
                    int id_PraticienJulie = 0;
                    bool succes = false;
                    succes = httpAdmin.insertPraticien(id_Compte.Value, name, userName, ref nbpraticien, ref id_PraticienJulie);
                    // nbpraticien becomes the new practitioner id, so 0 is taken as failure even
                    // when the server answers true.
                    if (!succes || nbpraticien == 0)
                    {
                        erreurMsg = "Erreur lors de la création du praticien.";
                        return false;
                    }
                    // id_Compte has a value here: an account id of 0 is cached as null, and any
                    // other value is cached as given.
                    idCompte = id_Compte == 0 ? null : id_Compte;
                    idPraticien = nbpraticien;
                    // id_PraticienJulie is cached exactly as returned, even if the server left it
                    // at 0.
                    idPraticienJulie = id_PraticienJulie;
                    return true;
                }
                else
                {
                    erreurMsg = "Erreur lors de la création de l'accès par remoting.";
                    SMSLog.Log(false, "[DataAccess-InsertPraticien] : " + erreurMsg, false, true);
                    return false;
                }
            }
            catch (WebException Wex)
            {
                SMSLog.Log(true, "[InsertPraticien] : " + Wex.Message, true, false);
                erreurMsg = "Le serveur Julie SMS est injoignable !" + "\n\n" + "Veuillez vérifier le bon fonctionnement du service JulieSMSService sur le serveur Julie SMS" + "\n" + "ou" + "\n" + "Redémarrer l'ordinateur hébergeant le serveur Julie SMS.";
                return false;
            }
            catch (Exception ex)
            {
                SMSLog.Log(true, "[InsertPraticien] : " + ex.Message, true, false);
                erreurMsg = "Exception lors de la création du praticien - " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Archive les SMS envoyés en BD qui sont listés dans idSMSList
        /// </summary>
        /// <param name="idSMSList">Liste séparée par des , des IdSMS à archiver</param>
        /// <returns>Booléen de l'état de l'opération</returns>
        public static bool ArchiveSMS(string idSMSList)
        {
            // Sends a comma-separated list of SMS ids to the send service for archiving. Errors
            // are only logged, and the caller gets a bare false with no message.
            try
            {
                // A null or empty list means nothing to archive, so success comes back without
                // contacting the server.
                if (string.IsNullOrEmpty(idSMSList))
                    return true;
                else
                    if (RemotingServices.IsTransparentProxy(httpEnvoiSMS))
                        return httpEnvoiSMS.ArchiveSMS(idSMSList);
                    else
                    {
                        SMSLog.Log(false, "[DataAccess-ArchiveSMS] : erreur lors de la création de l'accès par remoting.", false, true);
                        return false;
                    }
            }
            catch (WebException Wex)
            {
                SMSLog.Log(true, "[ArchiveSMS] : " + Wex.Message, true, false);
                return false;
            }
            catch (Exception ex)
            {
                SMSLog.Log(true, "[ArchiveSMS] : " + ex.Message, true, false);
                return false;
            }
        }

        /// <summary>
        /// Charge les modèles pour le praticien en cours
        /// </summary>
        /// <param name="idpraticien"></param>
        /// <returns></returns>
        public static libSMSRemotable.dsSMS ChargeModèles(int? IDPraticienJulie, ref string erreurMsg)
        {
            // Returns the template DataSet for a practitioner, or null on any failure with
            // erreurMsg set. On success erreurMsg is left as passed in, so callers should test the
            // result rather than the message.
            bool ModèleEffacé = false;
            string _erreurMsg = string.Empty;
            libSMSRemotable.dsSMS dsModèles = null;
            try
            {
                if (RemotingServices.IsTransparentProxy(httpEnvoiSMS))
                {
                    // A null argument falls back to the cached IDPraticienJulie. Without an
                    // earlier lookup both are null, and the "no practitioner" message is returned.
                    if (!IDPraticienJulie.HasValue)
                    {
                        IDPraticienJulie = DataAccess.IDPraticienJulie;
                    }

                    if (IDPraticienJulie.HasValue)
                    {
                        // A null DataSet from the server is the failure signal; any non-null
                        // DataSet, even an empty one, is returned as is.
                        dsModèles = httpEnvoiSMS.ChargeModèlesPourId(IDPraticienJulie.Value, ref ModèleEffacé);
                        if (dsModèles == null)
                        {
                            erreurMsg = "Erreur détectée lors de la récupération des modèles de messages prédéfinis sur le serveur.";
                            SMSLog.Log(false, "[ChargeModèles] : " + erreurMsg, false, true);
                        }
                    }
                    else
                    {
                        erreurMsg = "Opération non disponible : pas de praticien sélectionné.\n\nVeuillez vous identifier pour accéder à cette fonctionnalité.";
                        SMSLog.Log(false, "[ChargeModèles] : " + erreurMsg, false, true);
                    }
                }
                else
                {
                    erreurMsg = "Erreur lors de la création de l'accès par remoting.";
                    SMSLog.Log(false, "[DataAccess-ChargeModèles] : " + erreurMsg, false, true);
                }
            }
            catch (WebException Wex)
            {
                SMSLog.Log(true, "[ChargeModèles] : " + Wex.Message, true, false);
                erreurMsg = "Le serveur Julie SMS est injoignable !" + "\n\n" + "Veuillez vérifier le bon fonctionnement du service JulieSMSService sur le serveur Julie SMS" + "\n" + "ou" + "\n" + "Redémarrer l'ordinateur hébergeant le serveur Julie SMS.";
            }
            catch (Exception ex)
            {
                SMSLog.Log(true, "[ChargeModèles] : " + ex.Message, false, true);
                // Other exceptions hand their raw message to the caller, whereas the admin methods
                // prefix it with their own text.
                erreurMsg = ex.Message;
            }
            // dsModèles stays null unless the server call returned a DataSet, so every failure
            // path ends here with null.
            return dsModèles;
        }

        /// <summary>
        /// Sends the caller's modified template DataSet to the send service. True comes back only
        /// when the proxy check passes, the call does not throw and the server answers true;
        /// erreurMsg is set on every path that returns false.
        /// </summary>
        public static bool MAJModèles(libSMSRemotable.dsSMS dsModif, ref string erreurMsg)
        {
            string _erreurMsg = string.Empty;
            try
            {
                if (RemotingServices.IsTransparentProxy(httpEnvoiSMS))
                {
                    // A false answer from the server sets erreurMsg and the method returns false.
                    if (!httpEnvoiSMS.MiseAJourModèles(dsModif))
                    {
                        erreurMsg = "Erreur détectée lors de la mise à jour des modèles de messages prédéfinis.";
                        return false;
                    }
                }
                else
                {
                    erreurMsg = "Erreur lors de la création de l'accès par remoting.";
                    SMSLog.Log(false, "[DataAccess-MAJModèles] : " + erreurMsg, false, true);
                    return false;
                }
            }
            catch (WebException Wex)
            {
                SMSLog.Log(true, "[MAJModèles] : " + Wex.Message, true, false);
                erreurMsg = "Le serveur Julie SMS est injoignable !" + "\n\n" + "Veuillez vérifier le bon fonctionnement du service JulieSMSService sur le serveur Julie SMS" + "\n" + "ou" + "\n" + "Redémarrer l'ordinateur hébergeant le serveur Julie SMS.";
                return false;
            }
            catch (Exception ex)
            {
                SMSLog.Log(true, "[MAJModèles] : " + ex.Message, false, true);
                erreurMsg = ex.Message;
                return false;
            }
            // Reached only after a true answer from the server.
            return true;
        }

        /// <summary>
        /// Récupère le n° de Version du serveur SMS (donné par RemotingAdmin)
        /// </summary>
        /// <returns></returns>
        public static string GetServeurVersion()
        {
            // Returns the server version string, or string.Empty when the proxy check fails or the
            // call throws. Failures are only logged, so an empty string is the caller's only sign
            // of them.
            string sTemp = string.Empty;
            string sErreurMsg = string.Empty;
            try
            {
                if (RemotingServices.IsTransparentProxy(httpAdmin))
                    sTemp = httpAdmin.getVersionServeur();
                else
                {
                    sErreurMsg = ERR_DAC;
                    SMSLog.Log(false, "[DataAccess-getServeurVersion] : " + sErreurMsg, false, true);
                }
            }
            catch (WebException Wex)
            {
                SMSLog.Log(true, "[getServeurVersion] WebException : " + Wex.Message, true, false);
                sErreurMsg = "Le serveur Julie SMS est injoignable !" + "\n\n" + "Veuillez vérifier le bon fonctionnement du service JulieSMSService sur le serveur Julie SMS" + "\n" + "ou" + "\n" + "Redémarrer l'ordinateur hébergeant le serveur Julie SMS.";
            }
            catch(Exception ex)
            {
                SMSLog.Log(true, "[getServeurVersion] Exception : " + ex.Message, true, false);
                sErreurMsg = "Exception lors de l'accès la version du serveur SMS - " + ex.Message;
            }

            return sTemp;
        }

        /// <summary>
        /// Récupère le n° de Version du serveur SMS (donné par RemotingAdmin)
        /// </summary>
        /// <returns></returns>
        static internal string GetServeurDllsVersion()
        {
            // Same pattern as GetServeurVersion, but it asks the admin server for
            // getServeurDLLsVersion and is visible only inside this assembly.
            string sTemp = string.Empty;
            string sErreurMsg = string.Empty;
            try
            {
                if (RemotingServices.IsTransparentProxy(httpAdmin))
                    sTemp = httpAdmin.getServeurDLLsVersion();
                else
                {
                    sErreurMsg = ERR_DAC;
                    SMSLog.Log(false, "[DataAccess-getServeurDLLsVersion] : " + sErreurMsg, false, true);
                }
            }
            catch (WebException Wex)
            {
                SMSLog.Log(true, "[getServeurDLLsVersion] WebException : " + Wex.Message, true, false);
                sErreurMsg = "Le serveur Julie SMS est injoignable !" + "\n\n" + "Veuillez vérifier le bon fonctionnement du service JulieSMSService sur le serveur Julie SMS" + "\n" + "ou" + "\n" + "Redémarrer l'ordinateur hébergeant le serveur Julie SMS.";
            }
            catch (Exception ex)
            {
                SMSLog.Log(true, "[getServeurDLLsVersion] Exception : " + ex.Message, true, false);
                sErreurMsg = "Exception lors de l'accès la version du serveur SMS - " + ex.Message;
            }

            return sTemp;
        }

        /// <summary>
        /// Vérification d'un couple login/psw correspondant au compte Julie SMS
        /// </summary>
        /// <param name="login">login</param>
        /// <param name="psw">psw</param>
        /// <returns>booléen d'état du traitement</returns>
        public static bool VerfierCompte(string login, string psw, ref int nombreSMSReste, ref bool estCompteValide, ref string erreurMsg)
        {
            // Checks a login and password with the server and passes back the remaining SMS count
            // and the account validity. When the call completes, the returned flag is exactly the
            // server's answer.
            bool succes = true;
            try
            {
                if (RemotingServices.IsTransparentProxy(httpAdmin))
                {
                    // The password goes to the server as the caller gave it, without the CryptePsw
                    // step used by InsertCompte and UpdateCompte. nombreSMSReste, estCompteValide
                    // and erreurMsg are written by the server.
                    succes = httpAdmin.VerfierCompte(login, psw, ref nombreSMSReste, ref estCompteValide, ref erreurMsg);
                }
                else
                {
                    // On this path and in both catches, nombreSMSReste and estCompteValide keep
                    // whatever values the caller passed in.
                    erreurMsg = "Erreur lors de la création de l'accès par remoting";
                    SMSLog.Log(false, "[DataAccess-VerfierCompte] : " + erreurMsg, false, true);
                    return false;
                }
                return succes;
            }
            catch (WebException Wex)
            {
                SMSLog.Log(true, "[VerfierCompte] : " + Wex.Message, true, false);
                erreurMsg = "Le serveur Julie SMS est injoignable !" + "\n\n" + "Veuillez vérifier le bon fonctionnement du service JulieSMSService sur le serveur Julie SMS" + "\n" + "ou" + "\n" + "Redémarrer l'ordinateur hébergeant le serveur Julie SMS.";
                return false;
            }
            catch (Exception ex)
            {
                SMSLog.Log(true, "[VerfierCompte] : " + ex.Message, true, false);
                erreurMsg = "Exception lors de la vérification du compte SMS - " + ex.Message;
                return false;
            }
        }
    }
}
