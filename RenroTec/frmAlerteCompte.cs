/*
 * Displays a borderless, topmost alert window sized to its background image and clipped to a
 * region from FonctionUtilitaire. The name constructor shapes the SMS button from its bitmap,
 * shows the name and docks the window bottom-right; the user can drag it, and OK closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using libLog;

namespace RenroTec
{
    public partial class frmAlerteCompte : Form
    {
        private Point mouse_offset;
        Region alertR;
        public frmAlerteCompte()
        {
            InitializeComponent();
            this.Size = new Size(BackgroundImage.Width, BackgroundImage.Height);
            alertR = FonctionUtilitaire.GSM_frmAlerte();
            this.Region = alertR;
        }

        public frmAlerteCompte(string sNom)
        {
            InitializeComponent();
            // Size must be set before MoveMyForm, which places the window from Width and Height.
            this.Size = new Size(BackgroundImage.Width, BackgroundImage.Height);
            alertR = FonctionUtilitaire.GSM_frmAlerte();
            this.Region = alertR;
            btSiteSMS.Region = FonctionUtilitaire.CreeRegionDepuisBitmap((Bitmap)btSiteSMS.Image, Color.Magenta);
            this.lblNom.Text = sNom;
            MoveMyForm();
        }
        public void MoveMyForm()
        {
            Rectangle screen = Screen.PrimaryScreen.WorkingArea;
            // With a working area of 1920 by 1040 and a 444 by 278 window, Location becomes (1476,
            // 762).
            this.Location = new Point(screen.Right - this.Width, screen.Bottom - (this.Height));
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmAlerteCompte_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point mousePos = Control.MousePosition;
                // Adding the negated grab point keeps the clicked spot under the cursor; with no
                // border, client and window coordinates coincide.
                mousePos.Offset(mouse_offset.X, mouse_offset.Y);
                Location = mousePos;
            }
        }

        private void frmAlerteCompte_MouseDown(object sender, MouseEventArgs e)
        {
            mouse_offset = new Point(-e.X, -e.Y);
        }

        
        /// <summary>
        /// Not calling base.OnPaint means Paint handlers never run; the background is still drawn
        /// by OnPaintBackground.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
        }

        private void btLinkSMS_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.sms-recharge.example/1-5805-InscriptionRecharge-Julie-SMS.php");
        }

        private void btSiteSMS_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.sms-recharge.example/1-5805-InscriptionRecharge-Julie-SMS.php");
        }

    }
}
