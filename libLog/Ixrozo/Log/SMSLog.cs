/*
 * Appends timestamped lines to two text files in a Log folder next to the assembly that holds this
 * class: a general log filtered by a verbosity level, and a connection journal written on every
 * call. All state is static. The static constructor runs InitLog, which sets both paths, creates
 * the folder, rotates each file into numbered archives and reads the level from the LogVerbose
 * setting. Each instance constructor reruns this whole initialisation. Log and CnxStatut open,
 * append to and close their file on each call, and return false when writing fails.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Ixrozo.Log
{
    public class SMSLog
    {
        /// <summary>
        /// Rotation keeps archives _1 to _30 (NB_ARCHIVES − 1 of them) beside the current file, so
        /// at most 31 files per log.
        /// </summary>
        public const int NB_ARCHIVES   = 31;     // Le fichier log conserve 31 archives

        // Traces de debuggage
        public enum LevelLog { NONE = 0, ERROR_ONLY = 1, ALL_MESSAGES = 2 };
        /// <summary>
        /// This initializer runs before the static constructor, so ERROR_ONLY is in force while the
        /// first InitLog rotates the files, and the info line from ArchiverLogs is not written
        /// then.
        /// </summary>
        private static LevelLog currentLevel = LevelLog.ERROR_ONLY;
        /// <summary>
        /// A value set here lasts only until the next InitLog, which each new SMSLog triggers.
        /// </summary>
        public static LevelLog CurrentLevel { get { return currentLevel; } set { currentLevel = value; } }

        // Nom du Log
        private static string sLog = string.Empty;
        /// <summary>
        /// Assigning NomLog or JrnCnx redirects later writes without rotating the file or creating
        /// its folder.
        /// </summary>
        public static string NomLog { get { return sLog; } set { sLog = value; } }

        // Journal d'etablissement des connexions
        private static string jrnCnx = string.Empty;        
        public static string JrnCnx { get { return jrnCnx; } set { jrnCnx = value; } }

        // Constructeurs
        public SMSLog()
        {
            InitLog(null);
        }
        public SMSLog(string nomLog)
        {
            // This runs after the static constructor, so new SMSLog("x") rotates JulieSMSLog and
            // JrnCnx, then rotates x and JrnCnx again: the journal's previous content ends up in
            // JrnCnx_2 and JrnCnx_1 is left absent.
            InitLog(nomLog);
        }
        static SMSLog()
        {
            InitLog(null);
        }

        #region Statics

        /// <summary>
        /// Initialisation du log
        /// </summary>
        private static void InitLog(string nomLog)
        {
            // Every failure is swallowed, and the paths and level keep whatever was set before the
            // exception; for example, a null LogVerbose makes ToUpper throw after rotation, which
            // leaves the level unchanged.
            try
            {
                // Determiner le repertoire de l'executable courant
                Assembly exei = Assembly.GetExecutingAssembly();
                // GetExecutingAssembly returns the assembly containing this code, so the folder
                // follows that assembly's location, which may differ from the host executable's
                // folder.
                string dosExe = Path.GetDirectoryName(exei.Location);
                string dirLog = dosExe + "\\Log";

                string sFileLog = dirLog + "\\JulieSMSLog";
                if(!string.IsNullOrEmpty(nomLog)){
                    // GetFileNameWithoutExtension drops any directory and extension, so
                    // "C:\tmp\suivi.log" becomes suivi.txt inside the usual Log folder.
                    sFileLog = dirLog + "\\"+Path.GetFileNameWithoutExtension(nomLog);
                }
                NomLog = sFileLog + ".txt";
                JrnCnx = dirLog + "\\JrnCnx.txt";               

                // The folder has to exist before rotation, because ArchiverLogs calls Log, which
                // appends into it.
                if (!Directory.Exists(dirLog))
                {
                    Directory.CreateDirectory(dirLog);
                }

                // Both rotations report through Log into NomLog, so a failure while rotating
                // JrnCnx is recorded in the freshly emptied general log.
                ArchiverLogs(NomLog);
                ArchiverLogs(JrnCnx);
                // ToUpper makes the match case-insensitive, so "error_only" also works; any
                // unrecognised value turns logging off.
                switch (libLog.Properties.Settings.Default.LogVerbose.ToUpper())
                {
                    case "NONE":        currentLevel = LevelLog.NONE;
                                        break;
                    case "ERROR_ONLY":  currentLevel = LevelLog.ERROR_ONLY;
                                        break;
                    case "ALL_MESSAGES":currentLevel = LevelLog.ALL_MESSAGES;
                                        break;
                    default:            currentLevel = LevelLog.NONE;
                                        break;
                }
            }
            catch(Exception)
            {
                // Ne rien faire
            }
        }

        /// <summary>
        /// Archivage des logs
        /// </summary>
        /// <param name="fileLog"></param>
        private static void ArchiverLogs(string fileLog)
        {
            // An exception stops the rotation partway, leaving some archives already shifted, and
            // is reported as an error line.
            try
            {                
                string fileLogNoExt = Path.GetDirectoryName(fileLog) + "\\" + Path.GetFileNameWithoutExtension(fileLog);
                string sNewLog = "";
                string s           = "";
                // The oldest archive is deleted first so that slot _30 is free.
                sNewLog = fileLogNoExt + "_" + (NB_ARCHIVES - 1).ToString() + ".txt";
                if (File.Exists(sNewLog))
                {
                    File.Delete(sNewLog);
                }
                // The descending order moves each file into a slot that was just vacated: i=30
                // moves _29 to _30, then i=29 moves _28 to _29. In ascending order the target
                // would still exist and File.Move would throw.
                for (int i = NB_ARCHIVES - 1; i > 1; i--)
                {
                    sNewLog = fileLogNoExt + "_" + (i - 1).ToString() + ".txt";
                    s = fileLogNoExt + "_" + i.ToString() + ".txt";
                    if (File.Exists(sNewLog))
                    {
                        File.Move(sNewLog, s);
                    }
                }
                // The current file becomes _1 last, and the next append creates a new empty
                // current file.
                sNewLog = fileLogNoExt + ".txt";
                s = fileLogNoExt + "_1.txt";
                if (File.Exists(sNewLog))
                {
                    File.Move(sNewLog, s);
                }

                // This line always goes to NomLog, whichever file was rotated, and is written only
                // at level ALL_MESSAGES.
                Log(false, "Archivage des logs terminé", true, false);
            }
            catch (Exception ex)
            {
                Log(true, "[ArchiverLogs] : " + ex.Message, true, false);
            }
        }

        /// <summary>
        /// Ecriture d'une ligne dans le log, avec horodatage
        /// </summary>
        static public bool Log(bool enErreur, string sMsg)
        {
            return Log(enErreur, sMsg, true, false);
        }

        /// <summary>
        /// Ecriture d'une ligne dans le log
        /// </summary>
        /// <param name="enErreur"></param>
        /// <param name="sMsg"></param>
        /// <param name="avecTimestamp"></param>
        /// <param name="enDateCourte"></param>
        /// <returns></returns>
        static public bool Log(bool enErreur, string sMsg, bool avecTimestamp, bool enDateCourte)
        {
            // Filtered messages still return true, so true means no write failure, not that a line
            // was written.
            if (CurrentLevel == LevelLog.NONE) return true;
            if (CurrentLevel == LevelLog.ERROR_ONLY && !enErreur) return true;
            try
            {
                // AppendText creates a missing file but not a missing folder, which raises an
                // exception and makes the method return false. Because the file is closed at the
                // end of each call, the line is already on disk when the method returns.
                using (StreamWriter w = File.AppendText(NomLog))
                {
                    if (w == null) { return false; }
                    w.AutoFlush = true;
                    string s = string.Empty;
                    // The date and time parts follow the current culture, so the line format
                    // varies by machine. Milliseconds are always padded to three digits, for
                    // example 7 becomes "007". All parts come from one reading of the clock.
                    DateTime maintenant = DateTime.Now;
                    s = maintenant.ToShortDateString()+ " "
                        + maintenant.ToLongTimeString()+ "."
                        + maintenant.Millisecond.ToString("000")+" : ";
                    if (enErreur)
                    {
                        s += "ERROR - ";
                    }
                    else
                    {
                        s += "INFO - ";
                    }
                    s += sMsg;
                    w.WriteLine(s);
                    w.Flush();
                    w.Close();
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Ecriture du journal des connexions
        /// </summary>
        /// <param name="enErreur"></param>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        static public bool CnxStatut(bool enErreur, string retFrnTelecom, string sMsg)
        {
            // Unlike Log, this method ignores CurrentLevel and writes every call.
            try
            {
                using (StreamWriter w = File.AppendText(JrnCnx))
                {
                    if (w == null) { return false; }
                    w.AutoFlush = true;
                    DateTime maintenant = DateTime.Now;
                    string s = maintenant.ToShortDateString() + " "
                        + maintenant.ToLongTimeString() + "."
                        + maintenant.Millisecond.ToString("000")+" : ";
                    if (enErreur)
                    {
                        s += "ERROR - ";
                    }
                    else
                    {
                        s += "INFO - ";
                    }
                    // This gives a line such as "<date> <time>.045 : ERROR - <retFrnTelecom> -
                    // <sMsg>".
                    s = s+retFrnTelecom+" - "+sMsg;
                    w.WriteLine(s);
                    w.Flush();
                    w.Close();
                }
            }
            catch (Exception ex)
            {
                // On failure a modal message box blocks the calling thread until it is dismissed,
                // and only then does the method return false; Log fails without any message.
                MessageBox.Show("Une erreur est survenue lors de l'écriture du journal des connexions : " + ex.Message);
                return false;
            }
            return true;
        }
        #endregion
    }
}
