namespace RenroTec
{
	partial class frmMsgPrédéfinis2
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Panel panel3;
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMsgPrédéfinis2));
			this.rdGEN = new System.Windows.Forms.RadioButton();
			this.rdRDV = new System.Windows.Forms.RadioButton();
			this.ttMsgPrédéfinis = new System.Windows.Forms.ToolTip(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.dgModèles = new System.Windows.Forms.DataGridView();
			this.colModèle = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.contextMnSMS = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ajouter = new System.Windows.Forms.ToolStripMenuItem();
			this.supprimer = new System.Windows.Forms.ToolStripMenuItem();
			this.modifier = new System.Windows.Forms.ToolStripMenuItem();
			this.parDéfaut = new System.Windows.Forms.ToolStripMenuItem();
			this.btnValider = new btnIrréguliers.buttonRond();
			this.btSiteSMS = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.lblNomEmetteur = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.pnBtn = new System.Windows.Forms.Panel();
			this.btAnnuler = new System.Windows.Forms.Button();
			this.btValider = new System.Windows.Forms.Button();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.ctlSaisie = new SMSControls.ctlSMSRichTextBox();
			panel3 = new System.Windows.Forms.Panel();
			panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgModèles)).BeginInit();
			this.contextMnSMS.SuspendLayout();
			this.pnBtn.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel3
			// 
			panel3.BackColor = System.Drawing.Color.Transparent;
			panel3.Controls.Add(this.rdGEN);
			panel3.Controls.Add(this.rdRDV);
			this.helpProvider1.SetHelpKeyword(panel3, "Configuration messages prédéfinis");
			this.helpProvider1.SetHelpNavigator(panel3, System.Windows.Forms.HelpNavigator.Topic);
			this.helpProvider1.SetHelpString(panel3, "Configuration messages prédéfinis");
			panel3.Location = new System.Drawing.Point(37, 118);
			panel3.Name = "panel3";
			this.helpProvider1.SetShowHelp(panel3, true);
			panel3.Size = new System.Drawing.Size(179, 180);
			panel3.TabIndex = 2;
			// 
			// rdGEN
			// 
			this.rdGEN.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdGEN.Dock = System.Windows.Forms.DockStyle.Top;
			this.rdGEN.FlatAppearance.BorderSize = 0;
			this.rdGEN.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
			this.rdGEN.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.rdGEN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdGEN.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.helpProvider1.SetHelpKeyword(this.rdGEN, "configurationmessagesprdfinis.htm");
			this.helpProvider1.SetHelpNavigator(this.rdGEN, System.Windows.Forms.HelpNavigator.Topic);
			this.helpProvider1.SetHelpString(this.rdGEN, "Configuration messages prédéfinis");
			this.rdGEN.Location = new System.Drawing.Point(0, 60);
			this.rdGEN.Name = "rdGEN";
			this.helpProvider1.SetShowHelp(this.rdGEN, true);
			this.rdGEN.Size = new System.Drawing.Size(179, 60);
			this.rdGEN.TabIndex = 2;
			this.rdGEN.Text = "GENERIQUE";
			this.rdGEN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ttMsgPrédéfinis.SetToolTip(this.rdGEN, "Modèles de messages prédéfinis de type \r\nGénérique");
			this.rdGEN.UseVisualStyleBackColor = true;
			this.rdGEN.CheckedChanged += new System.EventHandler(this.rdGEN_CheckedChanged);
			// 
			// rdRDV
			// 
			this.rdRDV.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdRDV.BackColor = System.Drawing.Color.Transparent;
			this.rdRDV.Dock = System.Windows.Forms.DockStyle.Top;
			this.rdRDV.FlatAppearance.BorderSize = 0;
			this.rdRDV.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
			this.rdRDV.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.rdRDV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdRDV.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdRDV.ForeColor = System.Drawing.SystemColors.Desktop;
			this.helpProvider1.SetHelpKeyword(this.rdRDV, "configurationmessagesprdfinis.htm");
			this.helpProvider1.SetHelpNavigator(this.rdRDV, System.Windows.Forms.HelpNavigator.Topic);
			this.helpProvider1.SetHelpString(this.rdRDV, "Configuration messages prédéfinis");
			this.rdRDV.Location = new System.Drawing.Point(0, 0);
			this.rdRDV.Name = "rdRDV";
			this.helpProvider1.SetShowHelp(this.rdRDV, true);
			this.rdRDV.Size = new System.Drawing.Size(179, 60);
			this.rdRDV.TabIndex = 0;
			this.rdRDV.Text = "RENDEZ-VOUS";
			this.rdRDV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ttMsgPrédéfinis.SetToolTip(this.rdRDV, "Modèles de messages prédéfinis de type \r\nRendez-vous");
			this.rdRDV.UseVisualStyleBackColor = false;
			this.rdRDV.CheckedChanged += new System.EventHandler(this.rdRDV_CheckedChanged);
			// 
			// ttMsgPrédéfinis
			// 
			this.ttMsgPrédéfinis.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ttMsgPrédéfinis.IsBalloon = true;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(447, 38);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(275, 57);
			this.label1.TabIndex = 2;
			this.label1.Text = "GESTION DES MESSAGES PREDEFINIS";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ttMsgPrédéfinis.SetToolTip(this.label1, "Fenêtre de gestion des messages prédéfinis.");
			// 
			// dgModèles
			// 
			this.dgModèles.AllowUserToAddRows = false;
			this.dgModèles.AllowUserToDeleteRows = false;
			this.dgModèles.AllowUserToResizeColumns = false;
			this.dgModèles.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.MenuHighlight;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Black;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Yellow;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgModèles.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgModèles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dgModèles.BackgroundColor = System.Drawing.Color.Gainsboro;
			this.dgModèles.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgModèles.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
			this.dgModèles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgModèles.ColumnHeadersVisible = false;
			this.dgModèles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colModèle});
			this.dgModèles.ContextMenuStrip = this.contextMnSMS;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Yellow;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgModèles.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgModèles.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
			this.dgModèles.EnableHeadersVisualStyles = false;
			this.dgModèles.GridColor = System.Drawing.Color.Gainsboro;
			this.helpProvider1.SetHelpKeyword(this.dgModèles, "configurationmessagesprdfinis.htm");
			this.helpProvider1.SetHelpNavigator(this.dgModèles, System.Windows.Forms.HelpNavigator.Topic);
			this.dgModèles.Location = new System.Drawing.Point(219, 119);
			this.dgModèles.MultiSelect = false;
			this.dgModèles.Name = "dgModèles";
			this.dgModèles.RowHeadersVisible = false;
			this.dgModèles.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Yellow;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgModèles.RowsDefaultCellStyle = dataGridViewCellStyle3;
			this.dgModèles.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgModèles.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Gainsboro;
			this.dgModèles.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgModèles.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.dgModèles.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Black;
			this.dgModèles.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Yellow;
			this.dgModèles.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgModèles.RowTemplate.Height = 60;
			this.dgModèles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.helpProvider1.SetShowHelp(this.dgModèles, true);
			this.dgModèles.Size = new System.Drawing.Size(501, 180);
			this.dgModèles.StandardTab = true;
			this.dgModèles.TabIndex = 0;
			this.ttMsgPrédéfinis.SetToolTip(this.dgModèles, "Cliquez le text pour modifier le modèle");
			this.dgModèles.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgModèles_CellBeginEdit);
			this.dgModèles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgModèles_KeyDown);
			this.dgModèles.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgModèles_RowEnter);
			this.dgModèles.MouseEnter += new System.EventHandler(this.dgModèles_MouseEnter);
			this.dgModèles.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgModèles_CellEndEdit);
			this.dgModèles.VisibleChanged += new System.EventHandler(this.dgModèles_VisibleChanged);
			// 
			// colModèle
			// 
			this.colModèle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.MenuHighlight;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Black;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Yellow;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.colModèle.DefaultCellStyle = dataGridViewCellStyle4;
			this.colModèle.HeaderText = "Modèle";
			this.colModèle.Name = "colModèle";
			// 
			// contextMnSMS
			// 
			this.contextMnSMS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ajouter,
			this.supprimer,
			this.modifier,
			this.parDéfaut});
			this.contextMnSMS.Name = "contextMnSMS";
			this.contextMnSMS.Size = new System.Drawing.Size(137, 92);
			// 
			// ajouter
			// 
			this.ajouter.Name = "ajouter";
			this.ajouter.Size = new System.Drawing.Size(136, 22);
			this.ajouter.Text = "&Ajouter";
			this.ajouter.Click += new System.EventHandler(this.btnAjouter_Click);
			// 
			// supprimer
			// 
			this.supprimer.Name = "Supprimer";
			this.supprimer.Size = new System.Drawing.Size(136, 22);
			this.supprimer.Text = "&Supprimer";
			this.supprimer.Click += new System.EventHandler(this.btnSupprimer_Click);
			// 
			// modifier
			// 
			this.modifier.Name = "Modifier";
			this.modifier.Size = new System.Drawing.Size(136, 22);
			this.modifier.Text = "&Modifier";
			this.modifier.Click += new System.EventHandler(this.btnModifier_Click);
			// 
			// parDéfaut
			// 
			this.parDéfaut.Name = "parDéfaut";
			this.parDéfaut.Size = new System.Drawing.Size(136, 22);
			this.parDéfaut.Text = "&Par défaut";
			this.parDéfaut.Click += new System.EventHandler(this.btnDéfaut_Click);
			// 
			// btnValider
			// 
			this.btnValider.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnValider.ColorClique = System.Drawing.Color.Transparent;
			this.btnValider.ColorNormal = System.Drawing.Color.Transparent;
			this.btnValider.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnValider.HeightEllipse = 34;
			this.helpProvider1.SetHelpKeyword(this.btnValider, "configurationmessagesprdfinis.htm");
			this.helpProvider1.SetHelpNavigator(this.btnValider, System.Windows.Forms.HelpNavigator.Topic);
			this.helpProvider1.SetHelpString(this.btnValider, "Configuration messages prédéfinis");
			this.btnValider.Image = global::RenroTec.Properties.Resources.EnvoyerImg;
			this.btnValider.Location = new System.Drawing.Point(353, 349);
			this.btnValider.Name = "btnValider";
			this.btnValider.PathImgClique = "btEnregistreClique.bmp";
			this.btnValider.PathImgNormal = "btEnregistre.bmp";
			this.btnValider.PressedImage = global::RenroTec.Properties.Resources.EnvoyerClickImg;
			this.helpProvider1.SetShowHelp(this.btnValider, true);
			this.btnValider.Size = new System.Drawing.Size(36, 35);
			this.btnValider.TabIndex = 5;
			this.btnValider.Text = "&Envoyer";
			this.btnValider.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.ttMsgPrédéfinis.SetToolTip(this.btnValider, "Sortir et valider les modifications");
			this.btnValider.UseVisualStyleBackColor = true;
			this.btnValider.WidthEllipse = 34;
			this.btnValider.X = 0;
			this.btnValider.Y = 0;
			this.btnValider.Click += new System.EventHandler(this.btnValider_Click);
			// 
			// btSiteSMS
			// 
			this.btSiteSMS.BackColor = System.Drawing.Color.Transparent;
			this.btSiteSMS.FlatAppearance.BorderSize = 0;
			this.btSiteSMS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btSiteSMS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btSiteSMS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btSiteSMS.ForeColor = System.Drawing.Color.Transparent;
			this.helpProvider1.SetHelpKeyword(this.btSiteSMS, "configurationmessagesprdfinis.htm");
			this.helpProvider1.SetHelpNavigator(this.btSiteSMS, System.Windows.Forms.HelpNavigator.Topic);
			this.btSiteSMS.Location = new System.Drawing.Point(604, 349);
			this.btSiteSMS.Name = "btSiteSMS";
			this.helpProvider1.SetShowHelp(this.btSiteSMS, true);
			this.btSiteSMS.Size = new System.Drawing.Size(129, 81);
			this.btSiteSMS.TabIndex = 45;
			this.ttMsgPrédéfinis.SetToolTip(this.btSiteSMS, "Accès web\r\nOuvre la page web d'administration du compte SMS.\r\nhttp://www.sms-recharge.example/1-5805-InscriptionRecharge-Julie-SMS.phpsms-relay.example");
			this.btSiteSMS.UseVisualStyleBackColor = false;
			this.btSiteSMS.Click += new System.EventHandler(this.btSiteSMS_Click);
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.label6.Location = new System.Drawing.Point(395, 354);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(147, 24);
			this.label6.TabIndex = 33;
			this.label6.Text = "&Quitter";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblNomEmetteur
			// 
			this.lblNomEmetteur.BackColor = System.Drawing.Color.Transparent;
			this.lblNomEmetteur.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.lblNomEmetteur.ForeColor = System.Drawing.Color.LightCoral;
			this.lblNomEmetteur.Location = new System.Drawing.Point(33, 38);
			this.lblNomEmetteur.Name = "lblNomEmetteur";
			this.lblNomEmetteur.Size = new System.Drawing.Size(284, 57);
			this.lblNomEmetteur.TabIndex = 3;
			this.lblNomEmetteur.Text = "Dr. Jean MARTIN";
			this.lblNomEmetteur.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(25, 20);
			this.label2.TabIndex = 44;
			// 
			// pnBtn
			// 
			this.pnBtn.BackColor = System.Drawing.SystemColors.Info;
			this.pnBtn.Controls.Add(this.btAnnuler);
			this.pnBtn.Controls.Add(this.btValider);
			this.pnBtn.Location = new System.Drawing.Point(219, 265);
			this.pnBtn.Name = "pnBtn";
			this.pnBtn.Size = new System.Drawing.Size(498, 32);
			this.pnBtn.TabIndex = 46;
			this.pnBtn.Visible = false;
			// 
			// btAnnuler
			// 
			this.btAnnuler.BackColor = System.Drawing.SystemColors.Info;
			this.btAnnuler.FlatAppearance.BorderSize = 0;
			this.btAnnuler.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btAnnuler.ForeColor = System.Drawing.SystemColors.Desktop;
			this.helpProvider1.SetHelpKeyword(this.btAnnuler, "configurationmessagesprdfinis.htm");
			this.helpProvider1.SetHelpNavigator(this.btAnnuler, System.Windows.Forms.HelpNavigator.Topic);
			this.btAnnuler.Location = new System.Drawing.Point(268, 2);
			this.btAnnuler.Name = "btAnnuler";
			this.helpProvider1.SetShowHelp(this.btAnnuler, true);
			this.btAnnuler.Size = new System.Drawing.Size(227, 27);
			this.btAnnuler.TabIndex = 1;
			this.btAnnuler.Text = "Annuler";
			this.btAnnuler.UseVisualStyleBackColor = false;
			this.btAnnuler.Click += new System.EventHandler(this.btAnnuler_Click);
			// 
			// btValider
			// 
			this.btValider.BackColor = System.Drawing.SystemColors.Info;
			this.btValider.FlatAppearance.BorderSize = 0;
			this.btValider.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btValider.Font = new System.Drawing.Font("Verdana", 9F);
			this.btValider.ForeColor = System.Drawing.SystemColors.Desktop;
			this.helpProvider1.SetHelpKeyword(this.btValider, "configurationmessagesprdfinis.htm");
			this.helpProvider1.SetHelpNavigator(this.btValider, System.Windows.Forms.HelpNavigator.Topic);
			this.btValider.Location = new System.Drawing.Point(3, 3);
			this.btValider.Name = "btValider";
			this.helpProvider1.SetShowHelp(this.btValider, true);
			this.btValider.Size = new System.Drawing.Size(230, 26);
			this.btValider.TabIndex = 0;
			this.btValider.Text = "Valider";
			this.btValider.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btValider.UseVisualStyleBackColor = false;
			this.btValider.Click += new System.EventHandler(this.btValider_Click);
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = ".\\JulieSMS.chm";
			// 
			// ctlSaisie
			// 
			this.ctlSaisie.BackColor = System.Drawing.Color.Transparent;
			this.ctlSaisie.BaliseBold = true;
			this.ctlSaisie.CouleurBalise = System.Drawing.Color.Red;
			this.ctlSaisie.CouleurFondsBalise = System.Drawing.Color.Yellow;
			this.helpProvider1.SetHelpKeyword(this.ctlSaisie, "configurationmessagesprdfinis.htm");
			this.helpProvider1.SetHelpNavigator(this.ctlSaisie, System.Windows.Forms.HelpNavigator.Topic);
			this.helpProvider1.SetHelpString(this.ctlSaisie, "Configuration messages prédéfinis");
			this.ctlSaisie.HideSelection = false;
			this.ctlSaisie.Location = new System.Drawing.Point(219, 118);
			this.ctlSaisie.Margin = new System.Windows.Forms.Padding(0);
			this.ctlSaisie.Name = "ctlSaisie";
			this.helpProvider1.SetShowHelp(this.ctlSaisie, true);
			this.ctlSaisie.Size = new System.Drawing.Size(498, 146);
			this.ctlSaisie.TabIndex = 43;
			this.ctlSaisie.Visible = false;
			// 
			// frmMsgPrédéfinis2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = global::RenroTec.Properties.Resources.GSM_ModèlePrédéfinis;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ClientSize = new System.Drawing.Size(745, 443);
			this.ControlBox = false;
			this.Controls.Add(this.btSiteSMS);
			this.Controls.Add(this.pnBtn);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.ctlSaisie);
			this.Controls.Add(this.dgModèles);
			this.Controls.Add(this.lblNomEmetteur);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.btnValider);
			this.Controls.Add(this.label1);
			this.Controls.Add(panel3);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.Desktop;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.helpProvider1.SetHelpKeyword(this, "configurationmessagesprédéfinis.htm");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.helpProvider1.SetHelpString(this, "Configuration messages prédéfinis");
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMsgPrédéfinis2";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Messages prédéfinis pour Dr Jean MARTIN";
			this.ttMsgPrédéfinis.SetToolTip(this, "Message prédéfini\r\nPour ajouter ou modifier un message prédéfini, \r\nfaites un clic gauche sur le message.\r\n");
			this.Enter += new System.EventHandler(this.frmMsgPrédéfinis2_Enter);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmMsgPrédéfinis2_MouseMove);
			this.Leave += new System.EventHandler(this.frmMsgPrédéfinis2_Leave);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMsgPrédéfinis2_MouseDown);
			panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgModèles)).EndInit();
			this.contextMnSMS.ResumeLayout(false);
			this.pnBtn.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.RadioButton rdGEN;
		private System.Windows.Forms.RadioButton rdRDV;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblNomEmetteur;
		private btnIrréguliers.buttonRond btnValider;
		private System.Windows.Forms.DataGridView dgModèles;
		private System.Windows.Forms.DataGridViewTextBoxColumn colModèle;
		private SMSControls.ctlSMSRichTextBox ctlSaisie;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btSiteSMS;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ToolTip ttMsgPrédéfinis;
		private System.Windows.Forms.ContextMenuStrip contextMnSMS;
		private System.Windows.Forms.ToolStripMenuItem ajouter;
		private System.Windows.Forms.ToolStripMenuItem supprimer;
		private System.Windows.Forms.ToolStripMenuItem modifier;
		private System.Windows.Forms.ToolStripMenuItem parDéfaut;
		private System.Windows.Forms.Panel pnBtn;
		private System.Windows.Forms.Button btAnnuler;
		private System.Windows.Forms.Button btValider;
		private System.Windows.Forms.HelpProvider helpProvider1;
	}
}
