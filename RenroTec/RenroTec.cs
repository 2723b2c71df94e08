using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Remoting;
using System.Windows.Forms;
using Ixrozo.Log;
using libSMSRemotable;
using Microsoft.Win32;

namespace RenroTec
{
    /// <summary>
    /// Programme résident du client SMS : sans fenêtre principale, il surveille le dossier
    /// d'échange et traite un à un, sur le thread de l'interface, les fichiers XML déposés par le
    /// logiciel du cabinet, puis les libère.
    /// </summary>
    public class RenroTec : ApplicationContext
    {
        /// <summary>
        /// Fenêtre de l'historique et du compte, créée au premier fichier qui la demande.
        /// </summary>
        public static AdminSMS.frmInfoCompte frmI = null;
        /// <summary>
        /// Vérifications de compte des émetteurs, avec leur alerte à montrer ou non.
        /// </summary>
        public static List<LoginPswOk> LstLogins = new List<LoginPswOk>();

        private readonly string sRepEchange;
        private readonly List<string> enAttente = new List<string>();
        private readonly Timer minuteur = new Timer();

        [STAThread]
        static void Main()
        {
            try
            {
                RemotingConfiguration.Configure(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, false);
            }
            catch (Exception e)
            {
                SMSLog.Log(true, "[RenroTec] Configuration remoting : " + e.Message, true, false);
            }
            if (!DataAccess.IsRemotingEnable())
                SMSLog.Log(true, "[RenroTec] Le serveur SMS ne répond pas après l'attente AttenteService", true, false);
            Application.Run(new RenroTec(RépertoireEchange()));
        }

        /// <summary>
        /// Le dossier d'échange écrit par l'installation (RepEchange sous HKLM\Software\Cyvelix\SMS),
        /// sinon le dossier Echange à côté du programme.
        /// </summary>
        public static string RépertoireEchange()
        {
            using (RegistryKey clé = Registry.LocalMachine.OpenSubKey("Software\\Cyvelix\\SMS"))
            {
                string sRep = clé == null ? null : clé.GetValue("RepEchange") as string;
                if (!string.IsNullOrEmpty(sRep))
                    return sRep;
            }
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Echange");
        }

        public RenroTec(string sRepEchange)
        {
            this.sRepEchange = sRepEchange;
            Directory.CreateDirectory(sRepEchange);
            SMSLog.Log(false, "[RenroTec] Surveillance du dossier d'échange " + sRepEchange, true, false);
            minuteur.Interval = 500;
            minuteur.Tick += new EventHandler(ScruteEchanges);
            minuteur.Start();
        }

        /// <summary>
        /// Traite les fichiers arrivés ; une fenêtre modale ouverte par un traitement fait tourner
        /// les messages : le minuteur est arrêté pendant le traitement (sous Mono, un minuteur échu
        /// et en cours fait tourner la boucle modale à vide).
        /// </summary>
        private void ScruteEchanges(object sender, EventArgs e)
        {
            minuteur.Stop();
            try
            {
                string[] fichiers = Directory.GetFiles(sRepEchange, "*.xml");
                Array.Sort(fichiers);
                foreach (string sFichier in fichiers)
                {
                    if (enAttente.Contains(sFichier))
                        continue;
                    enAttente.Add(sFichier);
                    if (!new TraitementEchanges(sFichier, this).LitFichierXML(sFichier, enAttente))
                        SMSLog.Log(true, "[RenroTec] Echec du traitement du fichier " + sFichier, true, false);
                    LibèreFichierEchange(sFichier, enAttente);
                }
            }
            catch (Exception ex)
            {
                SMSLog.Log(true, "[RenroTec] " + ex.Message, true, false);
            }
            finally
            {
                minuteur.Start();
            }
        }

        /// <summary>
        /// Supprime le fichier d'échange traité et le retire des fichiers en attente.
        /// </summary>
        public void LibèreFichierEchange(string sNomFichier, ICollection ic)
        {
            try
            {
                File.Delete(sNomFichier);
            }
            catch (Exception e)
            {
                SMSLog.Log(true, "[LibèreFichierEchange] " + sNomFichier + " : " + e.Message, true, false);
            }
            IList liste = ic as IList;
            if (liste != null)
                liste.Remove(sNomFichier);
        }

        /// <summary>
        /// Ouvre le téléphone de l'émetteur pour taper un numéro et un texte et les envoyer.
        /// </summary>
        public void AfficheTéléphone(int nIdPrat, int nNumTél, string sNomPrat)
        {
            frmTéléphone téléphone = new frmTéléphone(nIdPrat, sNomPrat);
            téléphone.Show();
        }
    }
}
