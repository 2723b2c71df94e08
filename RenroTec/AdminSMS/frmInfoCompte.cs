/*
 * Shows one sender's SMS account and history in a borderless window, fetching both through a
 * remoting proxy to the admin server. changeInfo fills the header labels from the sender's row,
 * then binds the SMS statuses, newest submission first, to the grid through dvSMS. Filtre narrows
 * that view by the two date ranges whenever any of the four pickers changes. getfrmStatut is
 * static and fills a separate frmStatutSMS. Dragging with the left button moves the form, since it
 * has no title bar.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Runtime.Remoting;
using System.Windows.Forms;
using Ixrozo.Log;
using libSMSRemotable;

namespace AdminSMS
{
    /// <summary>
    /// Le compte SMS d'un émetteur et l'historique de ses SMS, filtré sur les dates d'envoi
    /// prévues et de soumission.
    /// </summary>
    public class frmInfoCompte : Form
    {
        /// <summary>
        /// Negated cursor position inside the form at mouse-down; adding it to the screen cursor
        /// position keeps the grabbed point under the cursor while dragging.
        /// </summary>
        private Point mouse_offset;
        /// <summary>
        /// Null until changeInfo has loaded data, so Filtre does nothing when pickers change before
        /// then.
        /// </summary>
        private DataView dvSMS;
        private Label lblNom;
        public Label lblCompte;
        private Label lblPrévue;
        public DateTimePicker dtPDébut;
        private Label lblPrévueAu;
        public DateTimePicker dtPFin;
        private Label lblSoumis;
        public DateTimePicker dtSDébut;
        private Label lblSoumisAu;
        public DateTimePicker dtSFin;
        public DataGridView dgvSMS;
        public btnIrréguliers.buttonRond btOK;

        public frmInfoCompte()
        {
            InitializeComponent();
            Region = libLog.FonctionUtilitaire.GSM_Fond_écran_Historique800();
        }

        private static IAdmin Admin()
        {
            IAdmin admin = (IAdmin)RemotingHelper.CreateProxy(typeof(IAdmin));
            // Null when the object is not a transparent proxy, which callers treat as the server
            // being unreachable.
            return RemotingServices.IsTransparentProxy(admin) ? admin : null;
        }

        /// <summary>
        /// Charge le compte et les SMS de l'émetteur de cet identifiant Julie.
        /// </summary>
        public void changeInfo(int idJulie)
        {
            string sMsg = string.Empty;
            try
            {
                IAdmin admin = Admin();
                if (admin == null)
                {
                    lblNom.Text = "Le serveur Julie SMS est injoignable";
                    return;
                }
                dsSMS.tbPraticiensDataTable tbPrat = admin.getPraticienByIDJulie(idJulie, ref sMsg);
                // With no matching row the header labels keep their previous text, but the SMS
                // list is still reloaded.
                if (tbPrat.Count > 0)
                {
                    dsSMS.tbPraticiensRow prat = tbPrat[0];
                    lblNom.Text = prat.Nom;
                    lblCompte.Text = "Compte : " + (prat.IsloginNull() ? "aucun" : prat.login)
                                   + "   Crédit : " + prat.MaxSMS + " SMS   Envoyés : " + prat.SMSEnvoyés
                                   + "   Payés : " + prat.nbPayés;
                }
                dvSMS = new DataView(admin.getSMSStatutByIdJulie(idJulie, ref sMsg));
                dvSMS.Sort = "dtSoumission DESC";
                dgvSMS.DataSource = dvSMS;
                // Applies the current picker ranges at once, since ValueChanged fires only on
                // later edits.
                Filtre(this, EventArgs.Empty);
            }
            catch (Exception e)
            {
                // Errors are only logged; the form keeps whatever it showed before.
                SMSLog.Log(true, "[frmInfoCompte.changeInfo] : " + e.Message, true, false);
            }
        }

        /// <summary>
        /// Les SMS d'un rendez-vous (date dans la culture courante, date courte et heure longue),
        /// montrés dans la fenêtre de statut.
        /// </summary>
        public static dsSMS.tbSMSStatutViewDataTable getfrmStatut(int nIdPrat, int Id, string sDate, ref frmStatutSMS frmStatut, ref string sMsg)
        {
            dsSMS.tbSMSStatutViewDataTable tb = new dsSMS.tbSMSStatutViewDataTable();
            try
            {
                IAdmin admin = Admin();
                if (admin != null)
                {
                    // sDate is parsed in the current culture; a parse failure goes to the catch,
                    // which returns the empty table and the message in sMsg.
                    tb = admin.getStatutFrmByIDPIDCDate(nIdPrat, Id, DateTime.Parse(sDate, CultureInfo.CurrentCulture), ref sMsg);
                    frmStatut.changeStatus(ref tb);
                }
            }
            catch (Exception e)
            {
                sMsg = e.Message;
                SMSLog.Log(true, "[frmInfoCompte.getfrmStatut] : " + e.Message, true, false);
            }
            return tb;
        }

        private static string DateFiltre(DateTime dt)
        {
            // DataView filters take date literals between # signs in month/day/year order; the
            // invariant culture keeps the slashes on any locale, e.g. 7 March 2025 gives
            // #03/07/2025#.
            return "#" + dt.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
        }

        private void Filtre(object sender, EventArgs e)
        {
            if (dvSMS == null)
                return;
            // Each range runs from midnight of the start date up to, but not including, midnight
            // after the end date, so the whole end day counts; an end before the start leaves the
            // grid empty.
            dvSMS.RowFilter = "dtPrévisionEnvoi >= " + DateFiltre(dtPDébut.Value.Date) + " AND dtPrévisionEnvoi < " + DateFiltre(dtPFin.Value.Date.AddDays(1))
                            + " AND dtSoumission >= " + DateFiltre(dtSDébut.Value.Date) + " AND dtSoumission < " + DateFiltre(dtSFin.Value.Date.AddDays(1));
        }

        private void frmInfoCompte_MouseDown(object sender, MouseEventArgs e)
        {
            mouse_offset = new Point(-e.X, -e.Y);
        }

        private void frmInfoCompte_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouse_offset.X, mouse_offset.Y);
                Location = mousePos;
            }
        }

        /// <summary>
        /// Columns are bound by DataPropertyName because the grid does not generate its own
        /// columns.
        /// </summary>
        private static DataGridViewTextBoxColumn Colonne(string sColonne, string sTitre, int nLargeur)
        {
            DataGridViewTextBoxColumn colonne = new DataGridViewTextBoxColumn();
            colonne.DataPropertyName = sColonne;
            colonne.HeaderText = sTitre;
            colonne.Width = nLargeur;
            return colonne;
        }

        private void InitializeComponent()
        {
            this.lblNom = new System.Windows.Forms.Label();
            this.lblCompte = new System.Windows.Forms.Label();
            this.lblPrévue = new System.Windows.Forms.Label();
            this.dtPDébut = new System.Windows.Forms.DateTimePicker();
            this.lblPrévueAu = new System.Windows.Forms.Label();
            this.dtPFin = new System.Windows.Forms.DateTimePicker();
            this.lblSoumis = new System.Windows.Forms.Label();
            this.dtSDébut = new System.Windows.Forms.DateTimePicker();
            this.lblSoumisAu = new System.Windows.Forms.Label();
            this.dtSFin = new System.Windows.Forms.DateTimePicker();
            this.dgvSMS = new System.Windows.Forms.DataGridView();
            this.btOK = new btnIrréguliers.buttonRond();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSMS)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNom
            // 
            this.lblNom.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lblNom.Location = new System.Drawing.Point(40, 40);
            this.lblNom.Size = new System.Drawing.Size(690, 26);
            this.lblNom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCompte
            // 
            this.lblCompte.Location = new System.Drawing.Point(40, 72);
            this.lblCompte.Size = new System.Drawing.Size(690, 20);
            this.lblCompte.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPrévue, dtPDébut, lblPrévueAu, dtPFin
            // 
            this.lblPrévue.Location = new System.Drawing.Point(40, 104);
            this.lblPrévue.Size = new System.Drawing.Size(120, 20);
            this.lblPrévue.Text = "Envoi prévu du";
            this.dtPDébut.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPDébut.Location = new System.Drawing.Point(165, 100);
            this.dtPDébut.Size = new System.Drawing.Size(110, 20);
            this.dtPDébut.ValueChanged += new System.EventHandler(this.Filtre);
            this.lblPrévueAu.Location = new System.Drawing.Point(280, 104);
            this.lblPrévueAu.Size = new System.Drawing.Size(25, 20);
            this.lblPrévueAu.Text = "au";
            this.dtPFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPFin.Location = new System.Drawing.Point(310, 100);
            this.dtPFin.Size = new System.Drawing.Size(110, 20);
            this.dtPFin.ValueChanged += new System.EventHandler(this.Filtre);
            // 
            // lblSoumis, dtSDébut, lblSoumisAu, dtSFin
            // 
            this.lblSoumis.Location = new System.Drawing.Point(40, 134);
            this.lblSoumis.Size = new System.Drawing.Size(120, 20);
            this.lblSoumis.Text = "Soumis du";
            this.dtSDébut.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtSDébut.Location = new System.Drawing.Point(165, 130);
            this.dtSDébut.Size = new System.Drawing.Size(110, 20);
            this.dtSDébut.ValueChanged += new System.EventHandler(this.Filtre);
            this.lblSoumisAu.Location = new System.Drawing.Point(280, 134);
            this.lblSoumisAu.Size = new System.Drawing.Size(25, 20);
            this.lblSoumisAu.Text = "au";
            this.dtSFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtSFin.Location = new System.Drawing.Point(310, 130);
            this.dtSFin.Size = new System.Drawing.Size(110, 20);
            this.dtSFin.ValueChanged += new System.EventHandler(this.Filtre);
            // 
            // dgvSMS
            // 
            this.dgvSMS.AllowUserToAddRows = false;
            this.dgvSMS.AllowUserToDeleteRows = false;
            this.dgvSMS.AutoGenerateColumns = false;
            this.dgvSMS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                Colonne("dtSoumission", "Soumis le", 110), Colonne("dtPrévisionEnvoi", "Envoi prévu", 110),
                Colonne("Téléphone", "Téléphone", 90), Colonne("NomPrénom", "Destinataire", 120),
                Colonne("strStatut", "Statut", 150), Colonne("Texte", "Message", 300)});
            this.dgvSMS.Location = new System.Drawing.Point(40, 165);
            this.dgvSMS.ReadOnly = true;
            this.dgvSMS.RowHeadersVisible = false;
            this.dgvSMS.Size = new System.Drawing.Size(690, 320);
            this.dgvSMS.TabIndex = 0;
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Image = global::RenroTec.Properties.Resources.EnvoyerImg;
            this.btOK.PressedImage = global::RenroTec.Properties.Resources.EnvoyerClickImg;
            this.btOK.Location = new System.Drawing.Point(345, 500);
            this.btOK.Size = new System.Drawing.Size(80, 40);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "&Ok";
            this.btOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // frmInfoCompte
            // 
            this.AcceptButton = this.btOK;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(777, 579);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblNom, this.lblCompte, this.lblPrévue, this.dtPDébut,
                this.lblPrévueAu, this.dtPFin, this.lblSoumis, this.dtSDébut, this.lblSoumisAu, this.dtSFin, this.dgvSMS, this.btOK });
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmInfoCompte";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Historique des SMS";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmInfoCompte_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmInfoCompte_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSMS)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
