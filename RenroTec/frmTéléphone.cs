/*
 * A borderless, always-on-top phone window for one issuer that sends a typed number and text to
 * the SMS server and shows the outcome. btEnvoyer_Click disables the button and starts Envoie on a
 * background thread. Envoie calls the remote IEnvoiSMS and raises SMSEnvoyé with a result string,
 * including after an exception. AfficheRésultat, subscribed in the constructor, moves back to the
 * UI thread to write the label and re-enable the button. The form is dragged with the mouse
 * through mouse_offset.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Ixrozo.Log;
using libLog;
using libSMSRemotable;

namespace RenroTec
{
    /// <summary>
    /// Le téléphone d'un émetteur : l'utilisateur tape un numéro et un texte, et le SMS est confié
    /// au serveur (IEnvoiSMS.EnvoiSMSTph) sur un thread de travail.
    /// </summary>
    public class frmTéléphone : Form
    {
        /// <summary>
        /// Levé sur le thread de travail quand le serveur a répondu : un texte vide si le SMS est
        /// pris en charge, sinon l'erreur.
        /// </summary>
        public event EventHandler<SMSEnvoyéEventArgs> SMSEnvoyé;

        /// <summary>
        /// Issuer id sent with every request from this window.
        /// </summary>
        private readonly int nIdPrat;
        private Point mouse_offset;
        private Label lblNomPrat;
        private Label lblNuméro;
        public TextBox txtNuméro;
        private Label lblSMS;
        public TextBox txtSMS;
        public Label lblRésultat;
        public btnIrréguliers.buttonRond btEnvoyer;
        private Button btFermer;

        public frmTéléphone(int nIdPrat, string sNomPrat)
        {
            this.nIdPrat = nIdPrat;
            InitializeComponent();
            Region = FonctionUtilitaire.RegionGSM_RenroTec();
            Text = sNomPrat;
            lblNomPrat.Text = sNomPrat;
            // Subscribing here means SMSEnvoyé always has a handler when Envoie raises it without
            // a null check.
            SMSEnvoyé += new EventHandler<SMSEnvoyéEventArgs>(AfficheRésultat);
        }

        private void btEnvoyer_Click(object sender, EventArgs e)
        {
            // It stays disabled until AfficheRésultat re-enables it, so one window runs one send
            // at a time.
            btEnvoyer.Enabled = false;
            lblRésultat.Text = "Envoi en cours...";
            Thread envoi = new Thread(new ParameterizedThreadStart(Envoie));
            // A background thread does not keep the process running once the foreground threads
            // have ended.
            envoi.IsBackground = true;
            // The text boxes are read here on the UI thread, so the worker thread never touches
            // controls.
            envoi.Start(new ThreadParams(txtNuméro.Text, txtSMS.Text, 0, DateTime.MinValue));
        }

        private void Envoie(object paramètres)
        {
            ThreadParams p = (ThreadParams)paramètres;
            string sRésultat;
            try
            {
                IEnvoiSMS objet = (IEnvoiSMS)RemotingHelper.CreateProxy(typeof(IEnvoiSMS));
                // When CreateProxy returns an ordinary object instead of a remoting proxy, nothing
                // is sent and this message becomes the result.
                if (System.Runtime.Remoting.RemotingServices.IsTransparentProxy(objet))
                    sRésultat = objet.EnvoiSMSTph(nIdPrat, "Julie-" + Environment.UserName, p.Tph, p.SMS, p.DatePrévue, false, p.IdDest);
                else
                    sRésultat = "[frmTéléphone] : Objet local";
            }
            catch (Exception ex)
            {
                SMSLog.Log(true, "[frmTéléphone] : " + ex.Message, true, false);
                // The exception message becomes the result, so the window shows it and the button
                // comes back.
                sRésultat = ex.Message;
            }
            SMSEnvoyé(this, new SMSEnvoyéEventArgs(sRésultat));
        }

        private void AfficheRésultat(object sender, SMSEnvoyéEventArgs e)
        {
            // SMSEnvoyé is raised on the worker thread, so the control updates are queued to the
            // UI thread.
            BeginInvoke(new MethodInvoker(delegate
            {
                // An empty result means success, and the text "Psw" becomes a refused-password
                // message. Any other text is shown as is. txtNuméro is read now, so the label
                // shows whatever number is typed when the answer arrives.
                lblRésultat.Text = e.Résultat == string.Empty ? "SMS envoyé au " + txtNuméro.Text
                                 : e.Résultat == "Psw" ? "Le mot de passe du compte SMS est refusé" : e.Résultat;
                btEnvoyer.Enabled = true;
            }));
        }

        private void btFermer_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmTéléphone_MouseDown(object sender, MouseEventArgs e)
        {
            mouse_offset = new Point(-e.X, -e.Y);
        }

        private void frmTéléphone_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouse_offset.X, mouse_offset.Y);
                Location = mousePos;
            }
        }

        private void InitializeComponent()
        {
            this.lblNomPrat = new System.Windows.Forms.Label();
            this.lblNuméro = new System.Windows.Forms.Label();
            this.txtNuméro = new System.Windows.Forms.TextBox();
            this.lblSMS = new System.Windows.Forms.Label();
            this.txtSMS = new System.Windows.Forms.TextBox();
            this.lblRésultat = new System.Windows.Forms.Label();
            this.btEnvoyer = new btnIrréguliers.buttonRond();
            this.btFermer = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblNomPrat
            // 
            this.lblNomPrat.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblNomPrat.Location = new System.Drawing.Point(30, 40);
            this.lblNomPrat.Size = new System.Drawing.Size(212, 24);
            this.lblNomPrat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNuméro
            // 
            this.lblNuméro.Location = new System.Drawing.Point(30, 80);
            this.lblNuméro.Size = new System.Drawing.Size(212, 18);
            this.lblNuméro.Text = "N° de téléphone :";
            // 
            // txtNuméro
            // 
            this.txtNuméro.Location = new System.Drawing.Point(30, 100);
            this.txtNuméro.MaxLength = 20;
            this.txtNuméro.Size = new System.Drawing.Size(212, 20);
            this.txtNuméro.TabIndex = 0;
            // 
            // lblSMS
            // 
            this.lblSMS.Location = new System.Drawing.Point(30, 130);
            this.lblSMS.Size = new System.Drawing.Size(212, 18);
            this.lblSMS.Text = "Message :";
            // 
            // txtSMS
            // 
            this.txtSMS.Location = new System.Drawing.Point(30, 150);
            this.txtSMS.Multiline = true;
            this.txtSMS.Size = new System.Drawing.Size(212, 200);
            this.txtSMS.TabIndex = 1;
            // 
            // lblRésultat
            // 
            this.lblRésultat.Location = new System.Drawing.Point(30, 360);
            this.lblRésultat.Size = new System.Drawing.Size(212, 50);
            // 
            // btEnvoyer
            // 
            this.btEnvoyer.Image = global::RenroTec.Properties.Resources.EnvoyerImg;
            this.btEnvoyer.PressedImage = global::RenroTec.Properties.Resources.EnvoyerClickImg;
            this.btEnvoyer.Location = new System.Drawing.Point(30, 420);
            this.btEnvoyer.Size = new System.Drawing.Size(110, 40);
            this.btEnvoyer.TabIndex = 2;
            this.btEnvoyer.Text = "&Envoyer";
            this.btEnvoyer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btEnvoyer.Click += new System.EventHandler(this.btEnvoyer_Click);
            // 
            // btFermer
            // 
            this.btFermer.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btFermer.Location = new System.Drawing.Point(150, 420);
            this.btFermer.Size = new System.Drawing.Size(92, 40);
            this.btFermer.TabIndex = 3;
            this.btFermer.Text = "&Fermer";
            this.btFermer.Click += new System.EventHandler(this.btFermer_Click);
            // 
            // frmTéléphone
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btFermer;
            this.ClientSize = new System.Drawing.Size(272, 516);
            this.Controls.Add(this.lblNomPrat);
            this.Controls.Add(this.lblNuméro);
            this.Controls.Add(this.txtNuméro);
            this.Controls.Add(this.lblSMS);
            this.Controls.Add(this.txtSMS);
            this.Controls.Add(this.lblRésultat);
            this.Controls.Add(this.btEnvoyer);
            this.Controls.Add(this.btFermer);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmTéléphone";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmTéléphone_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmTéléphone_MouseMove);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
