using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    // Le client tel qu'il tourne : RenroTec sur son dossier d'échange, dans la boucle de messages
    // d'un thread d'interface STA (un seul pour tous les tests, Windows Forms sous Mono n'en veut
    // qu'un). Chaque fenêtre modale ouverte en chemin est passée à « répond », puis fermée si elle
    // est restée ouverte ; une fois le fichier libéré, « ensuite » est appelé sur le thread de
    // l'interface jusqu'à ce qu'il rende vrai. Les boîtes de message sont fermées par leur premier
    // bouton.
    static class Client
    {
        static readonly Control ui;

        static Client()
        {
            ManualResetEvent prêt = new ManualResetEvent(false);
            Control contrôle = null;
            Thread thread = new Thread(() =>
            {
                contrôle = new Control();
                contrôle.CreateControl();
                IntPtr handle = contrôle.Handle;
                prêt.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            prêt.WaitOne();
            ui = contrôle;
        }

        public static void Traite(string xml, Action<Form> répond = null, Func<bool> ensuite = null)
        {
            string dossier = Path.Combine(Path.GetTempPath(), "tests-sms", Guid.NewGuid().ToString("N"), "Echange");
            string fichier = Path.Combine(dossier, "echange.xml");
            ui.Invoke(new MethodInvoker(() =>
            {
                new RenroTec.RenroTec(dossier);
                RenroTec.RenroTec.frmI = null;
                RenroTec.TraitementEchanges.frmStatut = null;
            }));
            File.WriteAllText(fichier, xml);
            DateTime fin = DateTime.Now.AddSeconds(60);
            bool fini = false;
            while (!fini && DateTime.Now < fin)
            {
                Thread.Sleep(200);
                fini = (bool)ui.Invoke(new Func<bool>(() =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            // Une boîte de message est fermée par son premier bouton (OK, Oui)
                            f.Controls.OfType<Button>().First().PerformClick();
                            continue;
                        }
                        if (répond != null)
                            répond(f);
                        if (f.DialogResult == DialogResult.None)
                            f.DialogResult = DialogResult.Cancel;
                    }
                    return !File.Exists(fichier) && (ensuite == null || ensuite());
                }));
            }
            Xunit.Assert.True(fini, "le fichier d'échange n'a pas été traité et libéré");
        }
    }
}
