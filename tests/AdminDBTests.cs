using System;
using System.IO;
using IXROZO.DataBase.AdminDB;
using Xunit;

namespace Tests
{
    // L3 : les réglages de sauvegarde dans le registre (celui de Mono ici) et les scripts tirés des modèles
    public class AdminDBTests
    {
        [Fact]
        public void L3_RéglagesEnregistrésRelus_EtScriptsDeSauvegardeRemplis()
        {
            string clé = @"HKEY_CURRENT_USER\Software\TestsSMS\" + Guid.NewGuid().ToString("N");
            DBAdminComponent.DBBackupFolder = "/tmp/sauvegardes-sms";
            DBAdminComponent.DBBackupPeriod = 7;
            DBAdminComponent.DBBackupHour = "02:30";
            Assert.True(DBAdminComponent.SaveRegAdminDBParemeters(clé));
            DBAdminComponent.DBBackupFolder = null;
            DBAdminComponent.DBBackupPeriod = 0;
            DBAdminComponent.DBBackupHour = null;
            Assert.True(DBAdminComponent.LoadRegAdminDBParemeters(clé));
            Assert.Equal("/tmp/sauvegardes-sms", DBAdminComponent.DBBackupFolder);
            Assert.Equal(7, DBAdminComponent.DBBackupPeriod);
            Assert.Equal("02:30", DBAdminComponent.DBBackupHour);

            // Le script de planification ne peut pas tourner ici (pas de cmd.exe) : l'échec est rapporté
            Assert.False(DBAdminComponent.CreateBackupTask());
            Assert.Equal(-1, DBAdminComponent.ProcessCode);
            Assert.NotEqual("", DBAdminComponent.ProcessMsg);
            string scripts = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scripts");
            foreach (string script in new[] { "BackupJulieSMS.cmd", "RestoreJulieSMS.cmd", "CreateTaskBackupJulieSMS.cmd" })
                Assert.DoesNotContain("@@", File.ReadAllText(Path.Combine(scripts, script)));
            Assert.Contains("/MO 7 /ST 02:30", File.ReadAllText(Path.Combine(scripts, "CreateTaskBackupJulieSMS.cmd")));
            Assert.Contains("DISK='/tmp/sauvegardes-sms\\dbSMS_", File.ReadAllText(Path.Combine(scripts, "BackupJulieSMS.cmd")));

            // Sans dossier de sauvegarde (sous Windows, clé absente du registre), le modèle non rempli n'est pas lancé
            DBAdminComponent.DBBackupFolder = null;
            Assert.False(DBAdminComponent.CreateBackupTask());
            Assert.Equal("Les paramètres de sauvegarde n'ont pu être placés dans les scripts.", DBAdminComponent.ProcessMsg);
        }
    }
}
