using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    // Le client tel qu'il tourne : RenroTec sur son dossier d'échange, avec sa boucle de messages
    // sur un thread STA. Chaque fenêtre modale ouverte en chemin est passée à « répond », puis fermée
    // si elle est restée ouverte.
    static class Client
    {
        public static void Traite(string xml, Action<Form> répond = null)
        {
            string dossier = Path.Combine(Path.GetTempPath(), "tests-sms", Guid.NewGuid().ToString("N"), "Echange");
            string fichier = Path.Combine(dossier, "echange.xml");
            Exception erreur = null;
            Thread ui = new Thread(() =>
            {
                try
                {
                    RenroTec.RenroTec client = new RenroTec.RenroTec(dossier);
                    RenroTec.RenroTec.frmI = null;
                    RenroTec.TraitementEchanges.frmStatut = null;
                    File.WriteAllText(fichier, xml);
                    DateTime fin = DateTime.Now.AddSeconds(60);
                    System.Windows.Forms.Timer surveillant = new System.Windows.Forms.Timer();
                    surveillant.Interval = 300;
                    surveillant.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        {
                            if (répond != null)
                                répond(f);
                            if (f.DialogResult == DialogResult.None)
                                f.DialogResult = DialogResult.Cancel;
                        }
                        if (!File.Exists(fichier) || DateTime.Now > fin)
                        {
                            surveillant.Stop();
                            client.ExitThread();
                        }
                    };
                    surveillant.Start();
                    Application.Run(client);
                }
                catch (Exception e)
                {
                    erreur = e;
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ui.Join();
            if (erreur != null)
                throw new InvalidOperationException("Le client a échoué", erreur);
            Xunit.Assert.False(File.Exists(fichier), "le fichier d'échange n'a pas été libéré");
        }
    }
}
