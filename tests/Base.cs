using System;
using System.Diagnostics;
using System.IO;
using libSMSRemotable;

namespace Tests
{
    // Base de test neuve : dbSMS.sql passé au sqlcmd du remplaçant de SQL Server, comme le README l'indique
    static class Base
    {
        public static string Nouvelle()
        {
            string dossier = Path.Combine(Path.GetTempPath(), "tests-sms", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dossier);
            string fichier = Path.Combine(dossier, "dbSMS.db");
            ProcessStartInfo psi = new ProcessStartInfo("mono", "sqlcmd.exe -S \"" + fichier + "\" -i dbSMS.sql");
            psi.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            using (Process p = Process.Start(psi))
            {
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException("sqlcmd a échoué sur dbSMS.sql");
            }
            SMSRemotable.sCnx = "Data Source=" + fichier;
            return fichier;
        }

        // Dossier neuf du remplaçant de la passerelle SMS (stubs/CCSMS), à côté de la base courante
        public static string Passerelle(string comptes)
        {
            string dossier = Path.Combine(Path.GetDirectoryName(SMSRemotable.sCnx.Substring("Data Source=".Length)), "CCSMS");
            Directory.CreateDirectory(dossier);
            File.WriteAllText(Path.Combine(dossier, "comptes.txt"), comptes);
            Environment.SetEnvironmentVariable("CCSMS_DIR", dossier);
            return dossier;
        }
    }
}
