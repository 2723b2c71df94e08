/*
 * A borderless, shaped window that stays on top and shows the status of a single SMS. Construction
 * runs initFrmStatut, which loads the remoting configuration, builds the controls, then sizes the
 * window and clips it to a region. changeStatus copies the first row of a status table into the
 * labels and text boxes and keeps the table in the statut field. The refresh button reads idSMS
 * from that stored row, asks the remoting server for a fresh table and passes the answer back
 * through changeStatus. The mouse-down and mouse-move handlers share mouse_offset so the window
 * can be dragged.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Runtime.Remoting;
using btnIrréguliers;


namespace AdminSMS
{
	public class frmStatutSMS : System.Windows.Forms.Form
    {
        #region variables
        /// <summary>
        /// Written only by frmStatutSMS_MouseDown and read only by frmStatutSMS_MouseMove. It holds
        /// the negated click point in client coordinates, so a drag keeps the same point of the
        /// window under the cursor.
        /// </summary>
        private System.Drawing.Point mouse_offset;
        /// <summary>
        /// The same object is assigned to Region at the end of initFrmStatut and stays referenced
        /// for the life of the form.
        /// </summary>
        private System.Drawing.Region frmStatutR;
        /// <summary>
        /// Datatable des SMS
        /// </summary>
        public libSMSRemotable.dsSMS.tbSMSStatutViewDataTable statut;
        /// <summary>
        /// Owns toolTip1, which is created with this container in InitializeComponent, and is
        /// disposed through Dispose(bool).
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbDetailSMS;
        private System.Windows.Forms.TextBox txtPrévue;
        private System.Windows.Forms.TextBox txtStatut;
        private System.Windows.Forms.Label lbErreur;
        public btnIrréguliers.buttonRond btOK;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button1;
        private btnIrréguliers.buttonRond btReFraishir;
        public System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtDateRendezVous;
        private System.Windows.Forms.Label lbDateRendezVous;
        private System.Windows.Forms.TextBox txtDélaisRappel;
        private System.Windows.Forms.Label lbDélaisRappel;
        private System.Windows.Forms.TextBox txtSMS;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lbPrévue;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbDestinataire;
        #endregion
        #region constructeurs
        
        
        /// <summary>
        /// Constructeur de la fenêtre Statut
        /// </summary>
        public frmStatutSMS()
        {
            // This constructor leaves statut null, so the refresh button does nothing until
            // changeStatus is given a table with at least one row.
            initFrmStatut();
        }
        #region Initialisation de la fenêtre.
        /// <summary>
        /// Effectue les initialisation Générale de la fenêtre Statut
        /// </summary>
        private void initFrmStatut()
        {
            //lecture du fichier renroTec.exe.config
            Assembly assembly = Assembly.GetExecutingAssembly();
            // Location is the full path of the loaded assembly file, so directory is the folder
            // that holds it, whatever the current working directory is.
            string directory = Path.GetDirectoryName(assembly.Location);
            // The config file is looked up next to the executing assembly, not in the current
            // working directory.
            string configPath = directory + "\\RenroTec.exe.config";
            try
            {
                // Any failure here is ignored, so the form still opens without a usable remoting
                // setup; the refresh then silently does nothing.
                RemotingConfiguration.Configure(configPath, false);
                
            }
            catch (RemotingException)
            { }
            catch (Exception)
            {
                
            }
            // Must run before the lines below: it creates the labels and sets the BackgroundImage
            // that the size is read from.
            InitializeComponent();
            // Clears the placeholder recipient text set in InitializeComponent, so a form never
            // given data shows no recipient.
            this.lbDestinataire.Text = "";
            // The borderless window takes the exact size of its background image.
            this.Size = new Size(this.BackgroundImage.Width, this.BackgroundImage.Height);
            // The region comes from the utility library. Because Size was set to the image size
            // just before, the shape lines up with the background image as long as both use the
            // same dimensions.
            this.frmStatutR = libLog.FonctionUtilitaire.GSM_Statutfrm();
            // Clips the window to the shape returned above; mouse input outside that region never
            // reaches the form.
            this.Region = this.frmStatutR;
        }
       
        /// <summary>
        /// Fonction qui permet de changer les statut des boutons et des informations affichés
        /// dans la frmStatut
        /// </summary>
        /// <param name="tbStatut">Datatable contenant le statut du SMS</param>
        public void changeStatus(ref libSMSRemotable.dsSMS.tbSMSStatutViewDataTable tbStatut)
        {
            // Stored before the check, so a null or empty table leaves the labels showing the
            // previous SMS, while later refresh clicks do nothing.
            this.statut = tbStatut;
            
            // The short-circuit && keeps Count from being read when the table is null.
            if ((this.statut != null)
                && (this.statut.Count > 0))
            {
                // Only the first row is displayed; missing name or phone fields become empty
                // strings.
                string prenom = "";
                // Each field that can be null is tested through its generated Is...Null method
                // before it is read. Reading a null column of a typed DataRow directly would
                // throw.
                if (!this.statut[0].IsPrénomNull())
                {
                    prenom = this.statut[0].Prénom;
                }
                string nom = "";
                if (!this.statut[0].IsNomNull())
                {
                    nom = this.statut[0].Nom;
                }
                string téléphone = "";
                if (!this.statut[0].IsTéléphoneNull())
                {
                    téléphone = this.statut[0].Téléphone;
                }
                // For example, Nom "DUPONT", Prénom "Jean" gives "DUPONT Jean  (" followed by the
                // formatted phone and ")".
                this.lbDestinataire.Text = nom + " " + prenom + "  (" 
                    + libLog.FonctionUtilitaire.FormatageNumTel(téléphone) 
                    + ")";
                // With no last attempt yet, the submission date stands in for it in the
                // parentheses.
                if (this.statut[0].IsdtDernTentativeNull())
                {
                     // The dates are joined with the default DateTime.ToString, so their format
                     // follows the current culture of the UI thread.
                     this.lbDetailSMS.Text = "SMS n°" + this.statut[0].idSMS
                     + " créé le "
                     + this.statut[0].dtSoumission
                     + " - " + statut[0].strStatut + " ("
                     + this.statut[0].dtSoumission
                     + ")";
                }
                else
                {
                    this.lbDetailSMS.Text = "SMS n°" + this.statut[0].idSMS
                    + " créé le "
                    + this.statut[0].dtSoumission
                    + " - " + statut[0].strStatut + " ("
                    + this.statut[0].dtDernTentative 
                    + ")";
                }

                // Set on every call, so a successful refresh hides an earlier connection error.
                if (this.statut[0].isCnxErreur)
                {
                    this.lbErreur.Visible = true;
                }
                else
                {
                    this.lbErreur.Visible = false;
                }
                // Texte is read without a null test, unlike the name, phone and date fields above.
                this.txtSMS.Text = this.statut[0].Texte;
                string message;
                // Each optional field hides both its label and its box when null; the text is
                // cleared so a stale value cannot reappear later.
                if (!this.statut[0].IsdtPrévisionEnvoiNull())
                {
                    // The planned send date is formatted with the current culture, the same way as
                    // the dates in lbDetailSMS.
                    DateTime dtPrévisionEnvoi = this.statut[0].dtPrévisionEnvoi;
                    message = dtPrévisionEnvoi.ToString();
                    this.txtPrévue.Text = message;
                    this.lbPrévue.Visible = true;
                    this.txtPrévue.Visible = true;
                }
                else
                {
                    this.txtPrévue.Text = "";
                    this.lbPrévue.Visible = false;
                    this.txtPrévue.Visible = false;
                }
                // message is reset before each optional block; each branch that shows a value
                // assigns it again before use.
                message = "";
                if (!this.statut[0].IsdtRendezVousNull())
                {
                    message = this.statut[0].dtRendezVous.ToString();
                    this.txtDateRendezVous.Text = message;
                    this.lbDateRendezVous.Visible = true;
                    this.txtDateRendezVous.Visible = true;
                }
                else
                {
                    this.txtDateRendezVous.Text = "";
                    this.lbDateRendezVous.Visible = false;
                    this.txtDateRendezVous.Visible = false;
                }
                
                message = "";
                if (!this.statut[0].IsDélaisRappelNull())
                {
                    // The delay is shown in hours, e.g. 24 becomes "24 h".
                    message = this.statut[0].DélaisRappel.ToString();
                    this.txtDélaisRappel.Text = message +" h";
                    this.lbDélaisRappel.Visible = true;
                    this.txtDélaisRappel.Visible = true;
                }
                else
                {
                    this.txtDélaisRappel.Text = "";
                    this.lbDélaisRappel.Visible = false;
                    this.txtDélaisRappel.Visible = false;
                }
                
                
                
            }
           
            

        }
        #region autres constructeurs
        /// <summary>
        /// Constructeur paramétré de la fenêtre Statut
        /// </summary>
        /// <param name="tbStatut">Paramètre de type datatable tbStatut</param>
        public frmStatutSMS(libSMSRemotable.dsSMS.tbSMSStatutViewDataTable tbStatut)
        {
            // Must run before changeStatus, because changeStatus writes to controls that only
            // exist once InitializeComponent has run.
            initFrmStatut();
            // ref here points at this constructor's own parameter, so the caller's variable is not
            // affected by the call.
            changeStatus(ref tbStatut);
        }
        #endregion
        #endregion
        #region évènements de la fenêtre
        /// <summary>
        /// Evènement MouseDown permettant de bouger la fenêtre Statut dans un cadre global
        /// </summary>
        /// <param name="sender">Objet de type System.Windows.Forms.Control qui a levé the Control.MouseDown event.</param>
        /// <param name="e">Objet de type MouseEventArgs contenant les données de l’événement.</param>
        private void frmStatutSMS_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
			// The click point is stored negated so that adding it to the screen cursor gives the
			// window's top-left corner. The form has no border, so its client origin is also its
			// window origin.
			this.mouse_offset = new Point(- e.X, - e.Y);
        }
        /// <summary>
        /// Evènement permettant de bouger la fenêtre Statut dans un cadre global
        /// </summary>
        /// <param name="sender">Objet de type System.Windows.Forms.Control qui a levé the Control.MouseMove event.</param>
        /// <param name="e">Objet de type MouseEventArgs contenant les données de l’événement.</param>
        private void frmStatutSMS_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // MouseMove also fires while the pointer only hovers, so the button test keeps the
            // window from moving unless the left button is held.
            if (e.Button == MouseButtons.Left)
            {
                // MousePosition is in screen coordinates, while mouse_offset came from client
                // coordinates. The two line up because the borderless client area starts at the
                // window's top-left corner.
                Point mousePos = System.Windows.Forms.Control.MousePosition;
                // For example, a click at (30, 10) with the cursor later at screen (530, 310)
                // moves the window to (500, 300).
                mousePos.Offset(this.mouse_offset.X, this.mouse_offset.Y);
                // Setting Location moves the window at once on each mouse move, without waiting
                // for the button to be released.
                base.Location = mousePos;
            }
		}
        #endregion
        #region évènements des contrôles
        /// <summary>
        /// Evènement Click permettant de fermer la fenêtre
        /// </summary>
        /// <param name="sender">Objet de type System.Object qui a levé the Object.Click event.</param>
        /// <param name="e">Objet de type EventArgs contenant les données de l’événement</param>
        private void btOK_Click(object sender, System.EventArgs e)
        {
            // Hides instead of disposing, so the same instance can be shown again after another
            // changeStatus.
            this.Visible = false;
        }
        /// <summary>
        /// The base method is not called, so Paint event subscribers are never raised; the
        /// background and child controls still draw on their own.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            
        }
        /// <summary>
        /// Evènement Click permettant d'ouvrir la page d'inscription et de recharge SMS
        /// </summary>
        /// <param name="sender">Objet de type System.Object qui a levé the Object.Click event.</param>
        /// <param name="e">Objet de type EventArgs contenant les données de l’événement.</param>
        private void button1_Click(object sender, System.EventArgs e)
        {
           
			  // Opens the page in the default browser through the shell.
			  Process.Start("http://www.sms-recharge.example/inscription-recharge-sms.php");
        }
        /// <summary>
        /// Evènement Click permettant de redemander les informations sur les statut des messages
        /// et de les mettre à jour dans la fenêtre
        /// </summary>
        /// <param name="sender">Objet de type System.Object qui a levé the Object.Click event.</param>
        /// <param name="e">Objet de type EventArgs contenant les données de l’événement.</param>
        private void btReFraishir_Click(object sender, System.EventArgs e)
        {
            // A refresh needs the idSMS of the row currently shown.
            if ((this.statut != null)
                && (this.statut.Count > 0))
            {
                // The wait cursor covers the server round trip and is put back in the finally
                // block, whether the call succeeds or throws.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                try
                {
                    // The helper returns an object for the IAdmin interface. The cast succeeds for
                    // a transparent proxy; the next test then decides whether the server is called
                    // at all.
                    libSMSRemotable.IAdmin controleur
                                = (libSMSRemotable.IAdmin)
                                        libSMSRemotable.RemotingHelper.CreateProxy(typeof(libSMSRemotable.IAdmin));
                    // The server is only called when a real remoting proxy was obtained; otherwise, or
                    // when the server cannot be reached, the display stays unchanged.
                    if (RemotingServices.IsTransparentProxy(controleur))
                    {
                        string message = "";
                        libSMSRemotable.dsSMS.tbSMSStatutViewDataTable
                            tbStatut = controleur.getStatutFrmByIdSMS(this.statut[0].idSMS, ref message);
                        // Replaces the stored table with the server's answer, which then drives any
                        // later refresh.
                        this.changeStatus(ref tbStatut);
                        // Requests a repaint of the form. Because OnPaint is empty, only the
                        // background and the child controls redraw.
                        this.Invalidate();
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while creating the proxy, calling the server or filling the
                    // controls ends here. It is logged with the handler name as prefix, and the
                    // fields already shown stay unchanged.
                    Ixrozo.Log.SMSLog.Log(true, "[btReFraishir_Click] : " + ex.Message, false, true);
                }
                finally
                {
                    // Runs on both success and failure, so the cursor never stays as the wait
                    // cursor after a refresh.
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        

        }
        private void lbDateRendezVous_Click(object sender, System.EventArgs e)
        {

        }
        #endregion
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is true, the call comes from Dispose(), and the container's
            // components, including the tooltip, are released before the base form is disposed.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion  
        #region InitializeComponent_frmSatut
        /// <summary>
        /// Builds the controls with fixed pixel positions. The name label sits in groupBox3, and
        /// the SMS text, detail line and optional fields sit in groupBox1. The date, reminder-delay
        /// and error fields start hidden until changeStatus shows them. button1 is flat and
        /// transparent with no text, so it acts as a clickable area over the background image. The
        /// round image buttons carry the OK and refresh actions, with separate labels beside them
        /// for their captions. The mouse handlers are attached to the form itself, so dragging only
        /// works where no child control covers the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStatutSMS));
            this.lbDetailSMS = new System.Windows.Forms.Label();
            this.txtPrévue = new System.Windows.Forms.TextBox();
            this.txtStatut = new System.Windows.Forms.TextBox();
            this.lbErreur = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDateRendezVous = new System.Windows.Forms.TextBox();
            this.lbDateRendezVous = new System.Windows.Forms.Label();
            this.txtDélaisRappel = new System.Windows.Forms.TextBox();
            this.lbDélaisRappel = new System.Windows.Forms.Label();
            this.txtSMS = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lbDestinataire = new System.Windows.Forms.Label();
            this.lbPrévue = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btReFraishir = new btnIrréguliers.buttonRond();
            this.btOK = new btnIrréguliers.buttonRond();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbDetailSMS
            // 
            this.lbDetailSMS.BackColor = System.Drawing.Color.Transparent;
            this.lbDetailSMS.Font = new System.Drawing.Font("Verdana", 8F);
            this.lbDetailSMS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbDetailSMS.Location = new System.Drawing.Point(8, 15);
            this.lbDetailSMS.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbDetailSMS.Name = "lbDetailSMS";
            this.lbDetailSMS.Size = new System.Drawing.Size(721, 18);
            this.lbDetailSMS.TabIndex = 26;
            this.lbDetailSMS.Text = "N°SMS";
            // 
            // txtPrévue
            // 
            this.txtPrévue.BackColor = System.Drawing.Color.White;
            this.txtPrévue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrévue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrévue.Location = new System.Drawing.Point(599, 137);
            this.txtPrévue.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtPrévue.Name = "txtPrévue";
            this.txtPrévue.ReadOnly = true;
            this.txtPrévue.Size = new System.Drawing.Size(130, 20);
            this.txtPrévue.TabIndex = 27;
            this.txtPrévue.Visible = false;
            // 
            // txtStatut
            // 
            this.txtStatut.BackColor = System.Drawing.Color.White;
            this.txtStatut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStatut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStatut.Location = new System.Drawing.Point(717, 13);
            this.txtStatut.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtStatut.Name = "txtStatut";
            this.txtStatut.ReadOnly = true;
            this.txtStatut.Size = new System.Drawing.Size(12, 20);
            this.txtStatut.TabIndex = 27;
            this.txtStatut.Visible = false;
            // 
            // lbErreur
            // 
            this.lbErreur.BackColor = System.Drawing.Color.Transparent;
            this.lbErreur.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lbErreur.ForeColor = System.Drawing.Color.Red;
            this.lbErreur.Location = new System.Drawing.Point(464, 22);
            this.lbErreur.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbErreur.Name = "lbErreur";
            this.lbErreur.Size = new System.Drawing.Size(300, 55);
            this.lbErreur.TabIndex = 26;
            this.lbErreur.Text = "Connexion indisponible\r\nVérifiez votre login et votre réseau";
            this.lbErreur.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbErreur.Visible = false;
            // 
            // toolTip1
            // 
            this.toolTip1.ForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(473, 338);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 21);
            this.label3.TabIndex = 32;
            this.label3.Text = "&OK";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ForeColor = System.Drawing.Color.Transparent;
            this.button1.Location = new System.Drawing.Point(695, 316);
            this.button1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(144, 66);
            this.button1.TabIndex = 33;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(294, 338);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(126, 21);
            this.label6.TabIndex = 35;
            this.label6.Text = "&Rafraichir";
            // 
            // txtDateRendezVous
            // 
            this.txtDateRendezVous.BackColor = System.Drawing.Color.White;
            this.txtDateRendezVous.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDateRendezVous.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDateRendezVous.Location = new System.Drawing.Point(109, 137);
            this.txtDateRendezVous.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtDateRendezVous.Name = "txtDateRendezVous";
            this.txtDateRendezVous.ReadOnly = true;
            this.txtDateRendezVous.Size = new System.Drawing.Size(130, 20);
            this.txtDateRendezVous.TabIndex = 39;
            this.txtDateRendezVous.Visible = false;
            // 
            // lbDateRendezVous
            // 
            this.lbDateRendezVous.BackColor = System.Drawing.Color.Transparent;
            this.lbDateRendezVous.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lbDateRendezVous.Location = new System.Drawing.Point(8, 139);
            this.lbDateRendezVous.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbDateRendezVous.Name = "lbDateRendezVous";
            this.lbDateRendezVous.Size = new System.Drawing.Size(97, 17);
            this.lbDateRendezVous.TabIndex = 38;
            this.lbDateRendezVous.Text = "Rendez-vous";
            this.lbDateRendezVous.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDateRendezVous.Visible = false;
            this.lbDateRendezVous.Click += new System.EventHandler(this.lbDateRendezVous_Click);
            // 
            // txtDélaisRappel
            // 
            this.txtDélaisRappel.BackColor = System.Drawing.Color.White;
            this.txtDélaisRappel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDélaisRappel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDélaisRappel.Location = new System.Drawing.Point(393, 137);
            this.txtDélaisRappel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtDélaisRappel.Name = "txtDélaisRappel";
            this.txtDélaisRappel.ReadOnly = true;
            this.txtDélaisRappel.Size = new System.Drawing.Size(61, 20);
            this.txtDélaisRappel.TabIndex = 42;
            this.txtDélaisRappel.Visible = false;
            // 
            // lbDélaisRappel
            // 
            this.lbDélaisRappel.BackColor = System.Drawing.Color.Transparent;
            this.lbDélaisRappel.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lbDélaisRappel.Location = new System.Drawing.Point(257, 139);
            this.lbDélaisRappel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbDélaisRappel.Name = "lbDélaisRappel";
            this.lbDélaisRappel.Size = new System.Drawing.Size(132, 17);
            this.lbDélaisRappel.TabIndex = 41;
            this.lbDélaisRappel.Text = "Délai de rappel";
            this.lbDélaisRappel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbDélaisRappel.Visible = false;
            // 
            // txtSMS
            // 
            this.txtSMS.BackColor = System.Drawing.Color.White;
            this.txtSMS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSMS.Location = new System.Drawing.Point(10, 35);
            this.txtSMS.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSMS.Multiline = true;
            this.txtSMS.Name = "txtSMS";
            this.txtSMS.ReadOnly = true;
            this.txtSMS.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSMS.Size = new System.Drawing.Size(719, 96);
            this.txtSMS.TabIndex = 43;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.lbDestinataire);
            this.groupBox3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(27, 98);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox3.Size = new System.Drawing.Size(737, 41);
            this.groupBox3.TabIndex = 49;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Destinataire";
            // 
            // lbDestinataire
            // 
            this.lbDestinataire.BackColor = System.Drawing.Color.Transparent;
            this.lbDestinataire.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lbDestinataire.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lbDestinataire.Location = new System.Drawing.Point(7, 15);
            this.lbDestinataire.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbDestinataire.Name = "lbDestinataire";
            this.lbDestinataire.Size = new System.Drawing.Size(722, 20);
            this.lbDestinataire.TabIndex = 36;
            this.lbDestinataire.Text = "Dr MARTIN Paul - 0600000000";
            // 
            // lbPrévue
            // 
            this.lbPrévue.BackColor = System.Drawing.Color.Transparent;
            this.lbPrévue.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lbPrévue.Location = new System.Drawing.Point(482, 139);
            this.lbPrévue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbPrévue.Name = "lbPrévue";
            this.lbPrévue.Size = new System.Drawing.Size(113, 17);
            this.lbPrévue.TabIndex = 26;
            this.lbPrévue.Text = "Date d\'envoi";
            this.lbPrévue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbPrévue.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txtPrévue);
            this.groupBox1.Controls.Add(this.txtDélaisRappel);
            this.groupBox1.Controls.Add(this.txtDateRendezVous);
            this.groupBox1.Controls.Add(this.lbDetailSMS);
            this.groupBox1.Controls.Add(this.txtSMS);
            this.groupBox1.Controls.Add(this.lbPrévue);
            this.groupBox1.Controls.Add(this.txtStatut);
            this.groupBox1.Controls.Add(this.lbDélaisRappel);
            this.groupBox1.Controls.Add(this.lbDateRendezVous);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(27, 145);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Size = new System.Drawing.Size(737, 165);
            this.groupBox1.TabIndex = 50;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Détail SMS";
            // 
            // btReFraishir
            // 
            this.btReFraishir.ColorClique = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
            this.btReFraishir.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(230)))), ((int)(((byte)(0)))));
            this.btReFraishir.HeightEllipse = 32;
            this.btReFraishir.Image = global::RenroTec.Properties.Resources.RefreshImg;
            this.btReFraishir.Location = new System.Drawing.Point(252, 330);
            this.btReFraishir.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btReFraishir.Name = "btReFraishir";
            this.btReFraishir.PathImgClique = "btEnregistreClique.bmp";
            this.btReFraishir.PathImgNormal = "btEnregistre.bmp";
            this.btReFraishir.PressedImage = global::RenroTec.Properties.Resources.RefreshClickImg;
            this.btReFraishir.Size = new System.Drawing.Size(39, 39);
            this.btReFraishir.TabIndex = 34;
            this.btReFraishir.Text = "&Rafraichir";
            this.btReFraishir.UseVisualStyleBackColor = true;
            this.btReFraishir.WidthEllipse = 32;
            this.btReFraishir.X = 0;
            this.btReFraishir.Y = 0;
            this.btReFraishir.Click += new System.EventHandler(this.btReFraishir_Click);
            // 
            // btOK
            // 
            this.btOK.ColorClique = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
            this.btOK.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(230)))), ((int)(((byte)(0)))));
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.HeightEllipse = 32;
            this.btOK.Image = global::RenroTec.Properties.Resources.EnvoyerImg;
            this.btOK.Location = new System.Drawing.Point(427, 330);
            this.btOK.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btOK.Name = "btOK";
            this.btOK.PathImgClique = "btEnregistreClique.bmp";
            this.btOK.PathImgNormal = "btEnregistre.bmp";
            this.btOK.PressedImage = global::RenroTec.Properties.Resources.EnvoyerClickImg;
            this.btOK.Size = new System.Drawing.Size(43, 39);
            this.btOK.TabIndex = 28;
            this.btOK.Text = "&Ok";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.WidthEllipse = 32;
            this.btOK.X = 0;
            this.btOK.Y = 0;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // frmStatutSMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::RenroTec.Properties.Resources.GSM_Statutfrm;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(789, 400);
            this.ControlBox = false;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btReFraishir);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.lbErreur);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStatutSMS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.toolTip1.SetToolTip(this, "Détail SMS\r\nCette fenêtre présente le détail des informations d\'un SMS.");
            this.TopMost = true;
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmStatutSMS_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmStatutSMS_MouseDown);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion InitializeComponent
            
        #endregion
    }
}
