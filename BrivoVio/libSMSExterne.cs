/*
 * Wraps the native CCSMS library so the application can send SMS messages, query or delete a sent
 * message, and ask for account information. Each public wrapper fills its out values with
 * defaults, gets a request id from GetRid where it needs one, and calls the native function under
 * the shared lock with fixed-size StringBuilder buffers. It logs the raw result twice through
 * SMSLog, then sorts the numeric result into out flags and French error text from RapporteErreur.
 * An empty return string does not always mean success, because some failures only raise a flag, so
 * callers must read the flags as well.
 */
using Ixrozo.Log;
using System;
using System.Runtime.InteropServices;
using System.Text;


namespace BrivoVio
{
    public class libSMSExterne
    {
        
        /// <summary>
        /// Result codes returned by the native calls and turned into text by RapporteErreur, with 0
        /// meaning success; LibStatutSMS treats every nonzero code of 100 or more as a lost
        /// connection.
        /// </summary>
        public const int CCSMS_OK = 0;
        public const int CCSMS_USER = 1;
        public const int CCSMS_PSW = 2;
        public const int CCSMS_PHONE = 3;
        public const int CCSMS_FROM = 4;
        public const int CCSMS_MSG = 5;
        public const int CCSMS_8BIT = 6;
        public const int CCSMS_FLASH = 7;
        public const int CCSMS_DATE = 8;
        public const int CCSMS_CANTCONNECT = 100;
        public const int CCSMS_CANTESTABLISH = 101;
        public const int CCSMS_CANTSEND = 102;
        public const int CCSMS_BADSMTPPORT = 103;


        /// <summary>
        /// This group shares the value 0 with CCSMS_OK; 300 and 305 are the codes the send, delete
        /// and info wrappers test to set their connection and login flags.
        /// </summary>
        public const int CCFTP_OK = 0;
        public const int CCFTP_CANTCONNECT = 300;
        public const int CCFTP_NODIRECTORY = 301;
        public const int CCFTP_NOSUBDIR = 302;
        public const int CCFTP_NODATA = 303;
        public const int CCFTP_CANTDELETE = 304;
        public const int CCFTP_BAD_PWD = 305;

        public const int CCSMS_ERROR_OUTOFDATE = 400; //SMS DIFFERE DEPASSE

        /// <summary>
        /// Values for the CCRType argument, where every wrapper in this class passes CCFTP_FTP (2);
        /// CCCGI_LOGIN (110) is not a result code but the text compared with field 3 of the
        /// account-information reply.
        /// </summary>
        public const int RTYPE_NONE = 0;
        public const int CCFTP_MAIL = 1;
        public const int CCFTP_FTP = 2;
        public const int CCCGI_LOGIN = 110;

        /// <summary>
        /// With no CharSet given, strings and StringBuilders are marshalled as ANSI; GetRid passes
        /// one size both as the buffer capacity and as nTaille, and reads a return of 0 as success.
        /// </summary>
        [DllImport(@"Library\CCSMS.dll")]
        public static extern uint CreateGUIDString(StringBuilder RetVal, int nTaille);

        /// <summary>
        /// Input strings go in as ANSI and each bool as a four-byte Win32 BOOL; CCSID and CCStatut
        /// are output buffers allocated by the caller, and the ref IntPtr arguments carry their
        /// lengths, which the wrappers set to the buffer capacity before the call.
        /// </summary>
        [DllImport(@"Library\CCSMS.dll")]
        public static extern uint CCSendSMS([In] string CCUser, [In] string CCPassword, [In] string CCNumber, [In] string CCFrom, [In] string CCMessage, [In] bool CC8Bits,
                                              [In] bool CCFlash, [In] string CCDate, [In] string CCRid, [In] int CCRType, StringBuilder CCSID, ref IntPtr CCSIDLen,
                                              StringBuilder CCStatut, ref IntPtr CCStatusLen);

        /// <summary>
        /// Takes the RID and SID of an earlier send, so LibEnvoiSupprime passes them through
        /// instead of making a new RID.
        /// </summary>
        [DllImport(@"Library\CCSMS.dll")]
        public static extern uint CCDeleteSMS([In] string CCUser, [In] string CCPassword, [In] string CCRid, [In] string CCSID,
                                              [In] int CCRType, StringBuilder CCStatut, ref IntPtr CCStatusLen);

        /// <summary>
        /// The argument order differs from CCDeleteSMS: here CCRType comes before CCSID, so the
        /// wrapper must follow this order.
        /// </summary>
        [DllImport(@"Library\CCSMS.dll")]
        public static extern uint CCReportSMS([In] string CCUser, [In] string CCPassword, [In] string CCRid, [In] int CCRType, [In] string CCSID,
                                              StringBuilder CCStatut, ref IntPtr CCStatusLen);

        /// <summary>
        /// CCAnswer receives a semicolon-separated reply that LibInfoCompte splits into fields.
        /// </summary>
        [DllImport(@"Library\CCSMS.dll")]
        public static extern uint CCRequestInfo([In] string CCUser, [In] string CCPassword, [In] string CCRid, [In] int CCRType,
                                              StringBuilder CCAnswer, ref IntPtr CCAnswerLen);

        /// <summary>
        /// Takes the credentials and a RID plus a status buffer and its length, with no CCRType
        /// argument.
        /// </summary>
        [DllImport(@"Library\CCSMS.dll")]
        public static extern uint CCResultFTP([In] string CCUser, [In] string CCPassword, [In] string CCRid,
                                              StringBuilder CCStatus, ref IntPtr CCStatusLen);

      
       /// <summary>
       /// Maps a native result code to a French message for the user; 0 gives an empty string, so
       /// callers can return the result directly as "no error text".
       /// </summary>
       private static string RapporteErreur(uint nErreur)
        {
            switch (nErreur) // Vérification du retour de la transaction
            {
                case CCSMS_OK:
                    {
                        return string.Empty;
                    }
                case CCSMS_CANTCONNECT:
                    {
                        return "Connexion impossible, vérifiez votre compte et vos paramètres d'appels!";
                    }
                case CCSMS_CANTESTABLISH:
                    {
                        return "Impossible d'établir la connexion, vérifiez votre compte et vos paramètres d'appels!";
                    }
                case CCSMS_CANTSEND:
                    {
                        return "Envoi impossible, vérifiez votre compte et vos paramètres d'appels!";
                    }
                case CCFTP_CANTCONNECT:
                    {
                        return "Connection FTP impossible!";
                    }
                case CCFTP_CANTDELETE:
                    {
                        return "Suppression FTP impossible!";
                    }
                case CCFTP_NODIRECTORY:
                    {
                        return "Répertoire FTP non trouvé!";
                    }
                case CCFTP_NOSUBDIR:
                    {
                        return "Sous-répertoire FTP inconnu!";
                    }
                case CCFTP_NODATA:
                    {
                        return "Le répertoire FTP est vide!";
                    }
                case CCSMS_USER:
                    {
                        return "Login inconnu!";
                    }
                case CCSMS_PSW:
                    {
                        return "Mot de passe inconnu!";
                    }
                case CCSMS_MSG:
                    {
                        return "Format ou contenu du message SMS incorrect!";
                    }
                case CCSMS_FROM:
                    {
                        return "Adresse eMail d'alerte incorrecte!";
                    }
                case CCSMS_DATE:
                    {
                        return "Date d'envoi programmé incorrect! Vérifiez son format.";
                    }
                case CCSMS_ERROR_OUTOFDATE:
                    {
                        return "La date du SMS différé à envoyer est dépassée.";
                    }
              
                // Codes with no case of their own land here, so 305 (CCFTP_BAD_PWD), which the
                // wrappers pass in on a bad login, gives "Erreur inconnue n° 305!", and 103 gives
                // "Erreur inconnue n° 103!".
                default:
                    {
                        return "Erreur inconnue n° " + nErreur.ToString() + "!";
                    }
            }
           
        }
       /// <summary>
       /// Returns either the new request id or an error text in one string; bOK tells the two apart
       /// and is true only when CreateGUIDString returned 0 without throwing.
       /// </summary>
       public static String GetRid(out Boolean bOK)
        {
            bOK = false;
            int taille = 40;
            StringBuilder bufRid = new StringBuilder(taille);
            // Starts nonzero, so only a value that CreateGUIDString actually returns can mark
            // success.
            uint iRes = 1;

            try
            {
               iRes = CreateGUIDString(bufRid, taille);
            }
            catch (Exception e)
            {
                // An exception, such as one thrown when the library can't be loaded, comes back as
                // its message with bOK still false; the calling wrappers then put "Erreur CCRid: "
                // in front of it.
                return e.Message;
            }
            if (iRes != 0)
            {
                return "Erreur d'exécution de la commande CCRid!";
            }
            else
            { 
                bOK = true;
                return bufRid.ToString();
            }
        }

       /// <summary>
       /// Shared by every wrapper so that only one thread at a time is inside a native CCSMS call;
       /// each call takes the lock on its own, so other threads can run between GetRid and the send
       /// that follows.
       /// </summary>
       private static Object staticSyncRoot = new Object();


        /// <summary>
        /// Sends one SMS, always in 8-bit mode, and schedules it only when dtPrévue is after
        /// today's midnight. The return is error text for a failed RID, login, connection or
        /// exception. Any other failure returns an empty string with bAutreErreur set, so callers
        /// must check the flags too.
        /// </summary>
        public static String LibEnvoiSMS(String sLogin, String sPsw, String sTéléphone, String sEMail,
                                         String sSMS, DateTime dtPrévue, bool bFlash,
                                       out Boolean bPasDeConnexion, out Boolean bAutreErreur, out Boolean bLoginPswInvalide,
                                       out String sRid, out String sSid, out String sStatut)
        {
            bPasDeConnexion = false;
            bAutreErreur = false;
            bLoginPswInvalide = false;
            sRid = String.Empty;
            sSid = String.Empty;
            sStatut = String.Empty;

            try
            {
                // One capacity of 256 serves both output buffers and their length values.
                int nSIDLen = 256;
                IntPtr addrSIDLen = new IntPtr(nSIDLen);
                StringBuilder bufSID = new StringBuilder(nSIDLen);
                // Like the SID pointer above, the status length starts at the buffer's capacity.
                IntPtr addrStatusLen = new IntPtr(nSIDLen);
                StringBuilder bufStatut = new StringBuilder(nSIDLen);
                uint iRes = 0;
                String sDate = String.Empty;


                // DateTime.Today is midnight, so any dtPrévue later today also counts as a
                // scheduled time; a value at or before midnight today leaves sDate empty, and the
                // message goes out without a date.
                if (dtPrévue > DateTime.Today)
                {
                    // Builds twelve digits in year, month, day, hour, minute, second order, each
                    // padded to two digits by "0#"; the year becomes its offset from 2000, so
                    // month 3 gives "03" and a year offset of 7 gives "07".
                    string[] tableDate = new string[] { (dtPrévue.Year - 2000).ToString("0#"), dtPrévue.Month.ToString("0#"), dtPrévue.Day.ToString("0#"),
                                                              dtPrévue.Hour.ToString("0#"), dtPrévue.Minute.ToString("0#"), dtPrévue.Second.ToString("0#")};
                    sDate = String.Concat(tableDate);
                }

                #region Génération RID
                SMSLog.Log(false, "[LibEnvoiSMS] : avant GetRid");
                Boolean bGenerationRid;
                // The RID is made under the lock and the send takes the lock again, so the two
                // steps are not atomic as a pair.
                lock (staticSyncRoot)
                {
                    sRid = GetRid(out bGenerationRid);
                }
                SMSLog.Log(false, "[LibEnvoiSMS] : apres GetRid");
                if (bGenerationRid)
                {
                    #region Appel de la commande de création
                    SMSLog.Log(false, "[LibEnvoiSMS] : avant appel CCSendSMS");
                    lock (staticSyncRoot)
                    {
                        // CC8Bits is always true here; LibEnvoiSMSComplet is the variant that lets
                        // the caller choose it.
                        iRes = CCSendSMS(sLogin, sPsw, sTéléphone, sEMail, sSMS, true, bFlash, sDate, sRid, CCFTP_FTP,
                                                                        bufSID, ref addrSIDLen, bufStatut, ref addrStatusLen);
                    }
                    // The first argument is true for any nonzero result, so every failure is
                    // passed to the connection-status log, and the same details are then written
                    // to the general log.
                    SMSLog.CnxStatut(iRes != 0, iRes.ToString(), "[CCSendSMS] (LibEnvoiSMS) iRes=" + iRes.ToString()
                                                            + " - RID= " + sRid
                                                            + " - SID=" + bufSID.ToString() + " - Statut=" + bufStatut.ToString());
                    SMSLog.Log(false, "[CCSendSMS] iRes=" + iRes.ToString() + " - RID= " + sRid
                                                            + " - SID=" + bufSID.ToString() + " - Statut=" + bufStatut.ToString());
                    #endregion
                }
                else
                {
                    SMSLog.Log(true, "[LibEnvoiSMS] : génération RID en erreur");
                    // On RID failure sRid holds the error text, not an id, and nothing is sent.
                    return "Erreur CCRid: " + sRid;
                }
                #endregion

                // sSid is copied before the result is checked, so callers receive whatever SID
                // text the buffer holds even when the send failed.
                sSid = bufSID.ToString();

                // Checks run in order: 305 sets the login flag, then 100 or 300 set the
                // no-connection flag, and each of these returns RapporteErreur text.
                if (iRes == CCFTP_BAD_PWD)
                {
                    bLoginPswInvalide = true;
                    return RapporteErreur(iRes);
                }
                else if (iRes == CCSMS_CANTCONNECT || iRes == CCFTP_CANTCONNECT)
                {
                    bPasDeConnexion = true;
                    return RapporteErreur(iRes);
                }
                else if (iRes != 0 || (iRes == 0 && bufSID.ToString()==""))
                {
                    bAutreErreur = true;
                }
                else
                {
                    // The status text is handed back only on a clean send with a SID.
                    sStatut = bufStatut.ToString();
                }

            }
            catch (Exception e)
            {
                SMSLog.Log(true, "[LibEnvoiSMS] : " + e.Message);
                return "Exception: " + e.Message;
            }

            // Reached on success and on the bAutreErreur path alike.
            return string.Empty;
        }

        /// <summary>
        /// Same flow as LibEnvoiSMS, but the caller chooses UTF-16 and flash mode and decides
        /// scheduling through bDifféré instead of comparing the date with today. It also reports
        /// through isSend whether the native send was reached.
        /// </summary>
        public static String LibEnvoiSMSComplet(String sLogin, String sPsw, String sTéléphone, String sEMail,
                                         String sSMS, bool bUTF16,bool bModeFlash,bool bDifféré,
                                         DateTime dtDifféré ,
                                         out String sRid, out String sSid, out String sStatut,
                                         out Boolean bPasDeConnexion, out Boolean bLoginPswInvalide,
                                         out Boolean bAutreErreur, out Boolean isSend)
        {
            bPasDeConnexion = false;
            bLoginPswInvalide = false;
            sRid = String.Empty;
            sSid = String.Empty;
            sStatut = String.Empty;
            bAutreErreur = false;
            isSend = false;

            try
            {
                int taille = 256;
                IntPtr addrSIDLen = new IntPtr(taille);
                StringBuilder bufSID = new StringBuilder(taille);
                IntPtr addrStatusLen = new IntPtr(taille);
                StringBuilder bufStatut = new StringBuilder(taille);

                uint iRes = 0;

                #region Generation RID
                SMSLog.Log(false, "[LibEnvoiSMSComplet] : avant génération RID");
                Boolean bGenerationRid;
                lock (staticSyncRoot)
                {
                    sRid = GetRid(out bGenerationRid);
                }
                SMSLog.Log(false, "[LibEnvoiSMSComplet] : apres génération RID");
                if (bGenerationRid)
                {
                    string sDate = String.Empty;
                    // When bDifféré is set the date is formatted whatever its value, even a past
                    // one; otherwise sDate stays empty.
                    if (bDifféré)
                    {
                        string[] tableDate = new string[] { (dtDifféré.Year - 2000).ToString("0#"), dtDifféré.Month.ToString("0#"), dtDifféré.Day.ToString("0#"),
                                                            dtDifféré.Hour.ToString("0#"), dtDifféré.Minute.ToString("0#"), dtDifféré.Second.ToString("0#")};
                        sDate = String.Concat(tableDate);
                    }
                    SMSLog.Log(false, "[LibEnvoiSMSComplet] : avant appel CCSendSMS");
                    lock (staticSyncRoot)
                    {
                        iRes = CCSendSMS(sLogin, sPsw, sTéléphone, sEMail, sSMS, bUTF16, bModeFlash, sDate, sRid, CCFTP_FTP,
                                                                            bufSID, ref addrSIDLen, bufStatut, ref addrStatusLen);
                    }
                    // Set once CCSendSMS returns, whatever its result code; it stays false if the
                    // RID failed or the native call threw.
                    isSend = true;
                    SMSLog.CnxStatut(iRes != 0, iRes.ToString(), "[CCSendSMS] (LibEnvoiSMSComplet) iRes=" + iRes.ToString()
                                                            + " - RID= " + sRid
                                                            + " - SID=" + bufSID.ToString() + " - Statut=" + bufStatut.ToString());
                    SMSLog.Log(false, "[CCSendSMS] iRes=" + iRes.ToString() + " - RID= " + sRid
                                                            + " - SID=" + bufSID.ToString() + " - Statut=" + bufStatut.ToString());
                }
                else
                {
                    SMSLog.Log(true, "[LibEnvoiSMSComplet] : génération RID en erreur");
                    return "Erreur CCRid: " + sRid;
                }
                #endregion

                sSid = bufSID.ToString();

                if (iRes == CCFTP_BAD_PWD)
                {
                    bLoginPswInvalide = true;
                    return RapporteErreur(iRes);
                }
                else if (iRes == CCSMS_CANTCONNECT || iRes == CCFTP_CANTCONNECT || iRes == CCSMS_BADSMTPPORT)
                {
                    bPasDeConnexion = true;
                    return RapporteErreur(iRes);
                }
                else if (iRes != 0 || (iRes == 0 && sSid==""))
                {
                    bAutreErreur = true;
                }
                else
                {
                    // acquittement du statut
                    sStatut = bufStatut.ToString();
                }
            }
            catch (Exception e)
            {
                SMSLog.Log(true, "[LibEnvoiSMSComplet] : " + e.Message);
                return "Exception: " + e.Message;
            }

            return string.Empty;
        }



        /// <summary>
        /// Asks for the delivery status of a message already sent, using its RID and SID. The
        /// status buffer is copied into sStatut whenever the call did not throw, and a nonzero code
        /// returns the RapporteErreur text.
        /// </summary>
        public static String LibStatutSMS(String sLogin, String sPsw, String sRid, String sSid, out String sStatut, ref Boolean pasDeCnx)
        {
            sStatut = string.Empty;
            // Status buffers for report and delete hold 512 characters, twice the 256 used for a
            // send.
            int nStatusLen = 512;
            IntPtr addrStatusLen = new IntPtr(nStatusLen);
            StringBuilder bufStatut = new StringBuilder(nStatusLen);

            uint iRes = 0;
            try
            {
                SMSLog.Log(false, "[LibStatutSMS] : avant appel CCReportSMS");
                lock (staticSyncRoot)
                {
                    // No RID is generated here; the call reuses the RID and SID from the original
                    // send.
                    iRes = CCReportSMS(sLogin, sPsw, sRid, CCFTP_FTP, sSid, bufStatut, ref addrStatusLen);
                }
                SMSLog.CnxStatut(iRes != 0, iRes.ToString(), "[CCReportSMS] (LibStatutSMS) iRes=" + iRes.ToString()
                                                        + " - RID= " + sRid
                                                        + " - SID=" + sSid + " - Statut=" + bufStatut.ToString());
                SMSLog.Log(false, "[CCReportSMS] iRes=" + iRes.ToString() + " - RID= " + sRid
                                                        + " - SID=" + sSid + " - Statut=" + bufStatut.ToString());

            }
            catch (Exception e)
            {
                SMSLog.Log(true, "[LibStatutSMS] : " + e.Message);
                return "[LibStatutSMS] Exception: " + e.Message;
  
            }
            // acquittement du statut
            sStatut = bufStatut.ToString();

            // sStatut has already been filled at this point, so on error the caller still gets
            // whatever text the library wrote.
            if (iRes != 0)
            {
                // Only codes of 100 and above flag a lost connection; codes below 100 return the
                // error text with no flag.
                if (iRes >= CCSMS_CANTCONNECT)
                {
                    // The flag is only ever set to true here, never cleared, so a true value the
                    // caller passes in stays true.
                    pasDeCnx = true;
                }
                return RapporteErreur(iRes);
            }

            return string.Empty;
        }

        /// <summary>
        /// Deletes an earlier message by its RID and SID and sorts the result the same way as
        /// LibEnvoiSMS, but without the empty-SID check. Other failures set bAutreErreur and return
        /// an empty string.
        /// </summary>
        public static String LibEnvoiSupprime(String sLogin, String sPsw, String sRid, String sSid,
                                              Boolean bPasDeConnexion, out Boolean bAutreErreur, out Boolean bLoginPswInvalide, out String sStatut)
        {
            int nStatusLen = 512;
            IntPtr addrStatusLen = new IntPtr(nStatusLen);
            StringBuilder bufStatut = new StringBuilder(nStatusLen);
           
            sStatut = String.Empty;
            bAutreErreur = false;
            bLoginPswInvalide = false;

            uint iRes = 0;
            try
            {
                SMSLog.Log(false, "[LibEnvoiSupprime] : avant appel CCDeleteSMS");
                lock (staticSyncRoot)
                {
                    iRes = CCDeleteSMS(sLogin, sPsw, sRid, sSid, CCFTP_FTP, bufStatut, ref addrStatusLen);
                }
                SMSLog.CnxStatut(iRes != 0, iRes.ToString(), "[CCDeleteSMS] (LibEnvoiSupprime) iRes=" + iRes.ToString()
                                                        + " - RID= " + sRid
                                                        + " - SID=" + sSid + " - Statut=" + bufStatut.ToString());
                SMSLog.Log(false, "[CCDeleteSMS] iRes=" + iRes.ToString() + " - RID= " + sRid
                                                        + " - SID=" + sSid + " - Statut=" + bufStatut.ToString());
            }
            catch (Exception e)
            {
                SMSLog.Log(true, "[LibEnvoiSupprime] : " + e.Message);
                return "[LibEnvoiSupprime] exception: " + e.Message;
            }

            // 305 is checked first, then 100 or 300; a nonzero code that matches neither only sets
            // bAutreErreur.
            if (iRes == CCFTP_BAD_PWD)
            {
                bLoginPswInvalide = true;
                return RapporteErreur(iRes);
            }
            else if (iRes == CCSMS_CANTCONNECT || iRes == CCFTP_CANTCONNECT)
            {
                bPasDeConnexion = true;
                return RapporteErreur(iRes);
            }
            else if (iRes != 0)
            {
                bAutreErreur = true;
            }
            else
            {
                // acquittement du statut
                sStatut = bufStatut.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Requests account information with a fresh RID, then checks the reply. An error code, a
        /// reply with fewer than six fields, a field 3 equal to "110", or an empty field 5 is
        /// treated as a login failure. An empty reply with code 0 returns an empty string and sets
        /// no flag.
        /// </summary>
        public static String LibInfoCompte(String sLogin, String sPsw,
                                             Boolean bPasDeConnexion, out Boolean bAutreErreur, out Boolean bLoginPswInvalide, out String sRéponse)
        {
            bAutreErreur = false;
            bLoginPswInvalide = false;
            sRéponse = String.Empty;

            // 2048 characters, the largest buffer in the class, for the account-information reply.
            int nTaille = 512*4;
            IntPtr atRes = new IntPtr(nTaille);
            StringBuilder bufRes = new StringBuilder(nTaille);
            uint iRes = 0;

            Boolean bResult;
            String bufRid = String.Empty;
            try
            {
                SMSLog.Log(false, "[LibInfoCompte] : avant appel GetRid");
                lock (staticSyncRoot)
                {
                    bufRid = GetRid(out bResult);
                }
                // On failure bufRid holds the error text from GetRid, not an id.
                if (!bResult)
                {
                    SMSLog.Log(true, "[LibInfoCompte] : Erreur CCRid");
                    return "[LibInfoCompte] Erreur CCRid: " + bufRid;
                }
                SMSLog.Log(false, "[LibInfoCompte] : avant appel CCRequestInfo");
                lock (staticSyncRoot)
                {
                    // The RID is used only for this request and is not returned to the caller.
                    iRes = CCRequestInfo(sLogin, sPsw, bufRid, CCFTP_FTP, bufRes, ref atRes);
                }
                SMSLog.CnxStatut(iRes != 0, iRes.ToString(), "[CCRequestInfo] (LibInfoCompte) iRes=" + iRes.ToString()
                                                        + " - RID= " + bufRid
                                                        + " - SID=* - Statut=" + bufRes.ToString());
                SMSLog.Log(false, "[CCRequestInfo] iRes=" + iRes.ToString() + " - RID= " + bufRid
                                                        + " - Statut=" + bufRes.ToString());
            }
            catch (Exception e)
            {
                SMSLog.Log(true, "[LibInfoCompte] : " + e.Message);
                return "[LibInfoCompte] Exception: " + e.Message;
            }

            if (iRes == CCFTP_BAD_PWD)
            {
                bLoginPswInvalide = true;
                return RapporteErreur(iRes);
            }
            else if (iRes == CCSMS_CANTCONNECT || iRes == CCFTP_CANTCONNECT)
            {
                // A connection failure also sets bLoginPswInvalide here, unlike the other
                // wrappers.
                bLoginPswInvalide = true;
                bPasDeConnexion = true;
                return RapporteErreur(iRes);
            }
            else if (iRes != 0)
            {
                bAutreErreur = true;
            }
            else
            {
                // acquittement du statut
                sRéponse = bufRes.ToString();
                // sRéponse is already filled before validation, so the caller keeps the raw reply
                // even when one of the checks below rejects it.
                if (sRéponse.Length > 0)
                {
                    // Fields are counted from 0, so a reply "a;b;c;110;e;f" has six fields, with
                    // "110" at index 3.
                    string[] tableRetour = sRéponse.Split(new char[] { ';' });
                    if (tableRetour.Length >= 6)
                    {
                        // CCCGI_LOGIN.ToString() is "110", so the field has to match that text
                        // exactly, with no spaces.
                        if (tableRetour[3] == CCCGI_LOGIN.ToString())
                        {
                            bLoginPswInvalide = true;
                            SMSLog.Log(true, "[LibInfoCompte] : Login, mot de passe ou émail incorrect");
                            return "Login, mot de passe ou émail incorrect";
                        }
                        // An empty field 5 means no SMS-ID.
                        if(String.IsNullOrEmpty(tableRetour[5]))
                        {
                            bLoginPswInvalide = true;
                            SMSLog.Log(true, "[LibInfoCompte] : Login, mot de passe ou émail incorrect et SMS-ID absent");
                            return "Login, mot de passe ou émail incorrect";
                        }

                    }
                    else
                    {
                        // A non-empty reply with fewer than six fields is also reported as a login
                        // error.
                        bLoginPswInvalide = true;
                        SMSLog.Log(true, "[LibInfoCompte] : Login, mot de passe ou émail incorrect et SMS-ID absent");
                        return "Login, mot de passe ou émail incorrect";
                    }
                    
                }
            }

            // Also reached when bAutreErreur was set, so an empty return does not by itself mean
            // success.
            return string.Empty;

        }


    }
}
