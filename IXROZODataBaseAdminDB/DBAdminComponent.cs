/*
 * Keeps backup settings in static fields, loads and saves them as registry values, and turns three
 * command templates into runnable scripts by filling in those settings. CreateBackupTask copies
 * the templates into a Scripts folder under the executing assembly's directory, fills the
 * placeholders through ReplaceExprToFile, then runs the task script. RestoreDatabase later runs
 * the generated restore script from that same folder, so it relies on CreateBackupTask having run
 * first. Every public method returns a flag and records failures in the shared ProcessCode and
 * ProcessMsg, which the command runner also writes through by reference.
 */
using System;

using System.IO;
using System.Data.SqlClient;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;

namespace IXROZO.DataBase.AdminDB
{
    class DBAdminComponent
    {
        public static string DBConnectionString = "";
        public static string DBBackupFolder = "";
        public static int DBBackupPeriod = 10;
        public static string DBBackupHour ="17:15";
        /// <summary>
        /// Shared status: -1 after a caught failure, otherwise the exit code of the last script
        /// run; the load and save methods leave it untouched when they succeed.
        /// </summary>
        public static int ProcessCode = 0;
        public static string ProcessMsg = "";

        

        /// <summary>
        /// Each value falls back to its default when absent under the key; if the key itself does
        /// not exist, GetValue returns null, so the folder and hour become null and
        /// Convert.ToInt32(null) gives a period of 0.
        /// </summary>
        public static bool LoadRegAdminDBParemeters(string registryRootKey)
        {
            try
            {   
                string registryKey;

                registryKey = "DBBackupFolder";
                DBBackupFolder = (string)Registry.GetValue(registryRootKey, registryKey, Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));

                registryKey = "DBBackupPeriod";
                // Convert.ToInt32 accepts both the stored string (the save method writes 10 as the
                // text "10") and the int default.
                DBBackupPeriod = Convert.ToInt32(Registry.GetValue(registryRootKey, registryKey, 10));

                registryKey = "DBBackupHour";
                DBBackupHour = (string)Registry.GetValue(registryRootKey, registryKey, "17:15");
                
                return true;
            }
            catch (Exception err)
            {
                ProcessCode = -1;
                ProcessMsg = err.Message;
                return false;
            }
        }

        /// <summary>
        /// All three values are written as expandable strings, the period included, which is why
        /// loading converts it back to an int.
        /// </summary>
        public static bool SaveRegAdminDBParemeters(string registryRootKey)
        {
            try
            {
                string registryKey;

                registryKey = "DBBackupFolder";
                Registry.SetValue(registryRootKey, registryKey, DBBackupFolder, RegistryValueKind.ExpandString);

                registryKey = "DBBackupPeriod";
                Registry.SetValue(registryRootKey, registryKey, DBBackupPeriod.ToString(), RegistryValueKind.ExpandString);

                registryKey = "DBBackupHour";
                Registry.SetValue(registryRootKey, registryKey, DBBackupHour, RegistryValueKind.ExpandString);

                return true;
            }
            catch (Exception err)
            {
                ProcessCode = -1;
                ProcessMsg = err.Message;
                return false;
            }
        }

        /// <summary>
        /// Create script for backup 
        /// </summary>
        public static bool CreateBackupTask()
        {
            try
            {
                string scriptBackup = "BackupJulieSMS.cmd";
                string scriptRestore = "RestoreJulieSMS.cmd";
                string scriptBackupTask = "CreateTaskBackupJulieSMS.cmd";

                // Scripts are written under the executing assembly's directory, while the
                // templates copied below are read relative to the current working directory, so
                // the two locations differ when the process starts elsewhere.
                string subDirScriptCommand = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Scripts\";

                string[] exprToFind = { @"@@BACKUP_FOLDER@@", @"@@BACKUP_PERIOD@@", @"@@BACKUP_HOUR@@", @"@@SCRIPT_FOLDER@@" };
                string[] exprToPlace = { DBBackupFolder, DBBackupPeriod.ToString(), DBBackupHour, subDirScriptCommand };

                string outputFile = subDirScriptCommand + scriptBackup;
                string outputFileRestore = subDirScriptCommand + scriptRestore;
                string outputFileTask = subDirScriptCommand + scriptBackupTask;

                Directory.CreateDirectory(subDirScriptCommand);

                // Deleting first lets File.Copy succeed, since it refuses to overwrite an existing
                // file; File.Delete does not fail when the file is absent.
                File.Delete(subDirScriptCommand + scriptBackup);
                File.Delete(subDirScriptCommand + scriptRestore);
                File.Delete(subDirScriptCommand + scriptBackupTask);

                File.Copy(@".\Templates\BackupJulieSMSTemplate.cmd", subDirScriptCommand + scriptBackup);
                File.Copy(@".\Templates\RestoreJulieSMSTemplate.cmd", subDirScriptCommand + scriptRestore);
                File.Copy(@".\Templates\CreateTaskBackupJulieSMSTemplate.cmd", subDirScriptCommand + scriptBackupTask);

                bool bRemplacé = ReplaceExprToFile(outputFile, outputFile, exprToFind, exprToPlace);
                // The &= keeps the result false once any file fails, but every replacement still
                // runs.
                bRemplacé &= ReplaceExprToFile(outputFileRestore, outputFileRestore, exprToFind, exprToPlace);
                bRemplacé &= ReplaceExprToFile(outputFileTask, outputFileTask, exprToFind, exprToPlace);

                // A failed substitution stops here, so a template whose placeholders are still in
                // place is never run.
                if (!bRemplacé)
                {
                    ProcessCode = -1;
                    ProcessMsg = "Les paramètres de sauvegarde n'ont pu être placés dans les scripts.";
                    return false;
                }
                
                // Runs the task script only after all placeholders are replaced; its exit code
                // lands in ProcessCode through the ref parameter.
                ExecuteExternalCommand(outputFileTask, ref ProcessCode, ref ProcessMsg);

                // The returned flag then depends only on the exit code of the task script.
                return ProcessCode == 0;

            }
            catch (Exception err)
            {
                ProcessCode = -1;
                ProcessMsg = err.Message;
                return false;
            }
        }

        /// <summary>
        /// If the restore script has not been generated, starting it throws, which
        /// ExecuteExternalCommand turns into ProcessCode -1 and a false result here.
        /// </summary>
        public static bool RestoreDatabase()
        {
            try
            {
                string subDirScriptCommand = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Scripts\";
                string outputFileRestore = subDirScriptCommand + "RestoreJulieSMS.cmd";

                ExecuteExternalCommand(outputFileRestore, ref ProcessCode, ref ProcessMsg);

                return ProcessCode == 0;

            }
            catch (Exception err)
            {
                ProcessCode = -1;
                ProcessMsg = err.Message;
                return false;
            
            }
        }


        private static bool ReplaceExprToFile(string inputFile, string outputFile, string[] expressionsToFind, string[] expressionsToPlace)
        {

            try
            {
                string lineApu;
                string aux = "";
                string aux2 = "";


                if (!File.Exists(inputFile))
                    return false;

                if (expressionsToFind.Length != expressionsToPlace.Length)
                    return false;

                //lectura del fichero de entrada
                using (StreamReader objReader = new StreamReader(inputFile))
                {
                    while ((lineApu = objReader.ReadLine()) != null)
                    {
                        // Lines are joined with the two-character text backslash-n (a verbatim
                        // string), not a real newline, and split on the same text when writing;
                        // the trailing separator yields one extra empty line at the end of the
                        // output.
                        aux = aux + lineApu + @"\n";
                    }
                }

                //búsqueda/place de las expresiones
                for (int i = 0; i < expressionsToFind.Length; i++)
                {
                    Regex rx = new Regex(expressionsToFind[i]);
                    aux2 = rx.Replace(aux, expressionsToPlace[i]);
                    aux = aux2;
                }

                //escritura fichero de salida temporal
                string outputFileTemp = outputFile + ".tmp";

                using (StreamWriter outputFile2 = File.CreateText(outputFileTemp))
                {
                    string[] stringSeparators = new string[] { @"\n" };
                    foreach (string line in aux2.Split(stringSeparators, StringSplitOptions.None))
                    {
                        outputFile2.WriteLine(line);
                    }
                    outputFile2.Close();
                }

                // Deletes, then moves, because File.Move cannot overwrite an existing target.
                File.Delete(outputFile);
                File.Move(outputFileTemp, outputFile);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Starts the command with default shell settings, waits for it, and reports its exit code
        /// with an empty message; a start failure gives -1 and the exception text. Passing the
        /// static ProcessCode and ProcessMsg by ref updates them directly.
        /// </summary>
        private static void ExecuteExternalCommand(string cmdToExecute, ref int codeExit, ref string msgExit)
        {

            try
            {
                System.Diagnostics.ProcessStartInfo procInfo = new System.Diagnostics.ProcessStartInfo(cmdToExecute);
                procInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Minimized;
                System.Diagnostics.Process proc = System.Diagnostics.Process.Start(procInfo);
                proc.WaitForExit();


                // After WaitForExit with no timeout the process has exited, so this branch is
                // taken whenever the start succeeds.
                if (proc.HasExited)
                {
                    codeExit = proc.ExitCode;
                    msgExit = "";
                }
                proc.Dispose();

            }
            catch (Exception err)
            {
                msgExit = err.Message;
                codeExit = -1;
            }

        }
    }
}
