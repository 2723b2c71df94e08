namespace RenroTec
{
    partial class frmAlerteCompte
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ToolTip toolTip1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAlerteCompte));
            this.lblAlerte = new System.Windows.Forms.Label();
            this.lblNom = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOK = new btnIrréguliers.buttonRond();
            this.btSiteSMS = new System.Windows.Forms.Button();
            toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            toolTip1.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            toolTip1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            toolTip1.IsBalloon = true;
            toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            toolTip1.ToolTipTitle = "Information:";
            // 
            // lblAlerte
            // 
            this.lblAlerte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAlerte.BackColor = System.Drawing.Color.Transparent;
            this.lblAlerte.Font = new System.Drawing.Font("Verdana", 8F);
            this.lblAlerte.Location = new System.Drawing.Point(7, 77);
            this.lblAlerte.Name = "lblAlerte";
            this.lblAlerte.Size = new System.Drawing.Size(435, 137);
            this.lblAlerte.TabIndex = 2;
            this.lblAlerte.Text = resources.GetString("lblAlerte.Text");
            toolTip1.SetToolTip(this.lblAlerte, "Ce que vous devez faire!");
            // 
            // lblNom
            // 
            this.lblNom.BackColor = System.Drawing.Color.Transparent;
            this.lblNom.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNom.ForeColor = System.Drawing.Color.Red;
            this.lblNom.Location = new System.Drawing.Point(10, 49);
            this.lblNom.Name = "lblNom";
            this.lblNom.Size = new System.Drawing.Size(422, 28);
            this.lblNom.TabIndex = 4;
            this.lblNom.Text = "Dr. Marc LEROUX";
            this.lblNom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            toolTip1.SetToolTip(this.lblNom, "Identification invalide!");
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Image = global::RenroTec.Properties.Resources.LogoHalf;
            this.label2.Location = new System.Drawing.Point(186, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 46);
            this.label2.TabIndex = 9;
            toolTip1.SetToolTip(this.label2, "Identification invalide !");
            // 
            // btnOK
            // 
            this.btnOK.ColorClique = System.Drawing.Color.Transparent;
            this.btnOK.ColorNormal = System.Drawing.Color.Transparent;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.HeightEllipse = 34;
            this.btnOK.Image = global::RenroTec.Properties.Resources.EnvoyerImg;
            this.btnOK.Location = new System.Drawing.Point(200, 217);
            this.btnOK.Name = "btnOK";
            this.btnOK.PathImgClique = "btEnregistreClique.bmp";
            this.btnOK.PathImgNormal = "btEnregistre.bmp";
            this.btnOK.PressedImage = global::RenroTec.Properties.Resources.EnvoyerClickImg;
            this.btnOK.Size = new System.Drawing.Size(38, 35);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "&Envoyer";
            toolTip1.SetToolTip(this.btnOK, "Quitter");
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.WidthEllipse = 34;
            this.btnOK.X = 0;
            this.btnOK.Y = 0;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btSiteSMS
            // 
            this.btSiteSMS.BackColor = System.Drawing.Color.Transparent;
            this.btSiteSMS.FlatAppearance.BorderSize = 0;
            this.btSiteSMS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btSiteSMS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btSiteSMS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSiteSMS.Image = global::RenroTec.Properties.Resources.BtnJulieHalf2_copy;
            this.btSiteSMS.Location = new System.Drawing.Point(357, 210);
            this.btSiteSMS.Name = "btSiteSMS";
            this.btSiteSMS.Size = new System.Drawing.Size(63, 36);
            this.btSiteSMS.TabIndex = 11;
            this.btSiteSMS.UseVisualStyleBackColor = false;
            this.btSiteSMS.Click += new System.EventHandler(this.btSiteSMS_Click);
            // 
            // frmAlerteCompte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::RenroTec.Properties.Resources.GSM_frmAlerte;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(444, 278);
            this.ControlBox = false;
            this.Controls.Add(this.btSiteSMS);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblNom);
            this.Controls.Add(this.lblAlerte);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Brown;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAlerteCompte";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            toolTip1.SetToolTip(this, "Vos informations d\'identification sont manquantes ou erronées.");
            this.TopMost = true;
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmAlerteCompte_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmAlerteCompte_MouseDown);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label lblNom;
        private System.Windows.Forms.Label lblAlerte;
        private btnIrréguliers.buttonRond btnOK;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btSiteSMS;
    }
}
