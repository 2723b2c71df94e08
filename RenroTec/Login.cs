/*
 * A borderless dialog that asks for an issuer's SMS account login, e-mail and password, with its
 * text boxes left public. The constructor shapes the window with the region from
 * FonctionUtilitaire.GSM_Loginfrm3. It enables the e-mail box only at account creation and shows
 * Cancel only when abandoning is allowed. Since the window has no title bar, pressing the mouse on
 * the form and dragging moves it.
 */
using System.Drawing;
using System.Windows.Forms;
using libLog;

namespace RenroTec
{
    /// <summary>
    /// Identification du compte SMS d'un émetteur : login, e-mail et mot de passe.
    /// </summary>
    public class Login : Form
    {
        /// <summary>
        /// The click point inside the form, negated when the mouse goes down; adding it to the
        /// screen cursor position keeps the grabbed point under the cursor while dragging.
        /// </summary>
        private Point mouse_offset;
        private Label lblNom;
        private Label lblLogin;
        public TextBox txtLogin;
        private Label lblEMail;
        public TextBox txtEMail;
        private Label lblPsw;
        public TextBox txtPsw;
        public btnIrréguliers.buttonRond btOK;
        private Button btAnnuler;

        /// <param name="bCréation">L'e-mail n'est demandé qu'à la création du compte.</param>
        /// <param name="bAnnulable">L'identification peut être abandonnée.</param>
        /// <param name="sNom">Nom de l'émetteur.</param>
        public Login(bool bCréation, bool bAnnulable, string sNom)
        {
            InitializeComponent();
            // Only the pixels inside this region are drawn and receive clicks, which gives the
            // borderless form its shape.
            Region = FonctionUtilitaire.GSM_Loginfrm3();
            lblNom.Text = "Compte SMS de " + sNom;
            // A disabled box still shows its text but cannot be edited.
            txtEMail.Enabled = bCréation;
            btAnnuler.Visible = bAnnulable;
        }

        private void Login_MouseDown(object sender, MouseEventArgs e)
        {
            mouse_offset = new Point(-e.X, -e.Y);
        }

        private void Login_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point mousePos = Control.MousePosition;
                // Example: grabbed at (30, 12) gives an offset of (-30, -12); with the cursor at
                // screen (500, 300) the window moves to (470, 288).
                mousePos.Offset(mouse_offset.X, mouse_offset.Y);
                Location = mousePos;
            }
        }

        private void InitializeComponent()
        {
            this.lblNom = new System.Windows.Forms.Label();
            this.lblLogin = new System.Windows.Forms.Label();
            this.txtLogin = new System.Windows.Forms.TextBox();
            this.lblEMail = new System.Windows.Forms.Label();
            this.txtEMail = new System.Windows.Forms.TextBox();
            this.lblPsw = new System.Windows.Forms.Label();
            this.txtPsw = new System.Windows.Forms.TextBox();
            this.btOK = new btnIrréguliers.buttonRond();
            this.btAnnuler = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblNom
            // 
            this.lblNom.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblNom.Location = new System.Drawing.Point(60, 60);
            this.lblNom.Size = new System.Drawing.Size(305, 24);
            this.lblNom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLogin
            // 
            this.lblLogin.Location = new System.Drawing.Point(60, 110);
            this.lblLogin.Size = new System.Drawing.Size(110, 20);
            this.lblLogin.Text = "Identifiant :";
            // 
            // txtLogin
            // 
            this.txtLogin.Location = new System.Drawing.Point(175, 108);
            this.txtLogin.MaxLength = 50;
            this.txtLogin.Size = new System.Drawing.Size(190, 20);
            this.txtLogin.TabIndex = 0;
            // 
            // lblEMail
            // 
            this.lblEMail.Location = new System.Drawing.Point(60, 150);
            this.lblEMail.Size = new System.Drawing.Size(110, 20);
            this.lblEMail.Text = "E-mail :";
            // 
            // txtEMail
            // 
            this.txtEMail.Location = new System.Drawing.Point(175, 148);
            this.txtEMail.MaxLength = 120;
            this.txtEMail.Size = new System.Drawing.Size(190, 20);
            this.txtEMail.TabIndex = 1;
            // 
            // lblPsw
            // 
            this.lblPsw.Location = new System.Drawing.Point(60, 190);
            this.lblPsw.Size = new System.Drawing.Size(110, 20);
            this.lblPsw.Text = "Mot de passe :";
            // 
            // txtPsw
            // 
            this.txtPsw.Location = new System.Drawing.Point(175, 188);
            this.txtPsw.PasswordChar = '*';
            this.txtPsw.Size = new System.Drawing.Size(190, 20);
            this.txtPsw.TabIndex = 2;
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Image = global::RenroTec.Properties.Resources.EnvoyerImg;
            this.btOK.PressedImage = global::RenroTec.Properties.Resources.EnvoyerClickImg;
            this.btOK.Location = new System.Drawing.Point(120, 250);
            this.btOK.Size = new System.Drawing.Size(80, 40);
            this.btOK.TabIndex = 3;
            this.btOK.Text = "&Ok";
            this.btOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btAnnuler
            // 
            this.btAnnuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnnuler.Location = new System.Drawing.Point(225, 250);
            this.btAnnuler.Size = new System.Drawing.Size(80, 40);
            this.btAnnuler.TabIndex = 4;
            this.btAnnuler.Text = "&Annuler";
            // 
            // Login
            // 
            this.AcceptButton = this.btOK;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btAnnuler;
            this.ClientSize = new System.Drawing.Size(425, 400);
            this.Controls.Add(this.lblNom);
            this.Controls.Add(this.lblLogin);
            this.Controls.Add(this.txtLogin);
            this.Controls.Add(this.lblEMail);
            this.Controls.Add(this.txtEMail);
            this.Controls.Add(this.lblPsw);
            this.Controls.Add(this.txtPsw);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btAnnuler);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Login";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Julie SMS";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Login_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Login_MouseMove);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
