namespace SMSControls
{
  partial class ctlSMSRichTextBox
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
      this.Fonds = new System.Windows.Forms.Panel();
      this.rtModèles = new EnhancedRTBox();
      this.mnContxt = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.civilitéToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.civilitéToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.nomToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.eMailToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.praticienToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.dateHeureToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.optionnel1ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.optionnel2ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.optionnel3ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.prénomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.valideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.annulerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.Fonds.SuspendLayout();
      this.mnContxt.SuspendLayout();
      this.SuspendLayout();
      // 
      // Fonds
      // 
      this.Fonds.BackColor = System.Drawing.Color.Transparent;
      this.Fonds.Controls.Add(this.rtModèles);
      this.Fonds.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Fonds.Location = new System.Drawing.Point(0, 0);
      this.Fonds.Name = "Fonds";
      this.Fonds.Size = new System.Drawing.Size(300, 250);
      this.Fonds.TabIndex = 33;
      // 
      // rtModèles
      // 
      this.rtModèles.AutoWordSelection = true;
      this.rtModèles.BackColor = System.Drawing.Color.WhiteSmoke;
      this.rtModèles.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.rtModèles.ContextMenuStrip = this.mnContxt;
      this.rtModèles.Dock = System.Windows.Forms.DockStyle.Fill;
      this.rtModèles.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rtModèles.ForeColor = System.Drawing.SystemColors.ActiveCaption;
      this.rtModèles.HideSelection = false;
      this.rtModèles.Location = new System.Drawing.Point(0, 0);
      this.rtModèles.Name = "rtModèles";
      this.rtModèles.Size = new System.Drawing.Size(300, 250);
      this.rtModèles.TabIndex = 0;
      this.rtModèles.Text = "coucou";
      this.rtModèles.Leave += new System.EventHandler(this.rtModèles_Leave);
      this.rtModèles.Enter += new System.EventHandler(this.rtModèles_Enter);
      // 
      // mnContxt
      // 
      this.mnContxt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.civilitéToolStripMenuItem,
            this.valideToolStripMenuItem,
            this.annulerToolStripMenuItem});
      this.mnContxt.Name = "mnContxt";
      this.mnContxt.Size = new System.Drawing.Size(153, 92);
      // 
      // civilitéToolStripMenuItem
      // 
      this.civilitéToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.civilitéToolStripMenuItem1,
            this.nomToolStripMenuItem1,
            this.eMailToolStripMenuItem1,
            this.praticienToolStripMenuItem1,
            this.dateHeureToolStripMenuItem1,
            this.optionnel1ToolStripMenuItem1,
            this.optionnel2ToolStripMenuItem1,
            this.optionnel3ToolStripMenuItem1,
            this.prénomToolStripMenuItem});
      this.civilitéToolStripMenuItem.Name = "civilitéToolStripMenuItem";
      this.civilitéToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
      this.civilitéToolStripMenuItem.Text = "Insérer champs";
      // 
      // civilitéToolStripMenuItem1
      // 
      this.civilitéToolStripMenuItem1.Name = "civilitéToolStripMenuItem1";
      this.civilitéToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
      this.civilitéToolStripMenuItem1.Text = "Civilité";
      this.civilitéToolStripMenuItem1.Click += new System.EventHandler(this.MenuRendezVous_Click);
      // 
      // nomToolStripMenuItem1
      // 
      this.nomToolStripMenuItem1.Name = "nomToolStripMenuItem1";
      this.nomToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
      this.nomToolStripMenuItem1.Text = "Nom";
      this.nomToolStripMenuItem1.Click += new System.EventHandler(this.MenuRendezVous_Click);
      // 
      // eMailToolStripMenuItem1
      // 
      this.eMailToolStripMenuItem1.Name = "eMailToolStripMenuItem1";
      this.eMailToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
      this.eMailToolStripMenuItem1.Text = "Email";
      this.eMailToolStripMenuItem1.Click += new System.EventHandler(this.MenuRendezVous_Click);
      // 
      // praticienToolStripMenuItem1
      // 
      this.praticienToolStripMenuItem1.Name = "praticienToolStripMenuItem1";
      this.praticienToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
      this.praticienToolStripMenuItem1.Text = "Praticien";
      this.praticienToolStripMenuItem1.Click += new System.EventHandler(this.MenuRendezVous_Click);
      // 
      // dateHeureToolStripMenuItem1
      // 
      this.dateHeureToolStripMenuItem1.Name = "dateHeureToolStripMenuItem1";
      this.dateHeureToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
      this.dateHeureToolStripMenuItem1.Text = "DateHeure";
      this.dateHeureToolStripMenuItem1.Click += new System.EventHandler(this.MenuRendezVous_Click);
      // 
      // optionnel1ToolStripMenuItem1
      // 
      this.optionnel1ToolStripMenuItem1.Enabled = false;
      this.optionnel1ToolStripMenuItem1.Name = "optionnel1ToolStripMenuItem1";
      this.optionnel1ToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
      this.optionnel1ToolStripMenuItem1.Text = "Optionnel1";
      this.optionnel1ToolStripMenuItem1.Click += new System.EventHandler(this.MenuRendezVous_Click);
      // 
      // optionnel2ToolStripMenuItem1
      // 
      this.optionnel2ToolStripMenuItem1.Enabled = false;
      this.optionnel2ToolStripMenuItem1.Name = "optionnel2ToolStripMenuItem1";
      this.optionnel2ToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
      this.optionnel2ToolStripMenuItem1.Text = "Optionnel2";
      this.optionnel2ToolStripMenuItem1.Click += new System.EventHandler(this.MenuRendezVous_Click);
      // 
      // optionnel3ToolStripMenuItem1
      // 
      this.optionnel3ToolStripMenuItem1.Enabled = false;
      this.optionnel3ToolStripMenuItem1.Name = "optionnel3ToolStripMenuItem1";
      this.optionnel3ToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
      this.optionnel3ToolStripMenuItem1.Text = "Optionnel3";
      this.optionnel3ToolStripMenuItem1.Click += new System.EventHandler(this.MenuRendezVous_Click);
      // 
      // prénomToolStripMenuItem
      // 
      this.prénomToolStripMenuItem.Name = "prénomToolStripMenuItem";
      this.prénomToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
      this.prénomToolStripMenuItem.Text = "Prénom";
      this.prénomToolStripMenuItem.Click += new System.EventHandler(this.MenuRendezVous_Click);
      // 
      // valideToolStripMenuItem
      // 
      this.valideToolStripMenuItem.Name = "valideToolStripMenuItem";
      this.valideToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
      this.valideToolStripMenuItem.Text = "Valider Edition";
      this.valideToolStripMenuItem.Click += new System.EventHandler(this.MenuRendezVous_Click);
      // 
      // annulerToolStripMenuItem
      // 
      this.annulerToolStripMenuItem.Name = "annulerToolStripMenuItem";
      this.annulerToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
      this.annulerToolStripMenuItem.Text = "Annuler Edition";
      this.annulerToolStripMenuItem.Click += new System.EventHandler(this.MenuRendezVous_Click);
      // 
      // ctlSMSRichTextBox
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.Fonds);
      this.Margin = new System.Windows.Forms.Padding(0);
      this.Name = "ctlSMSRichTextBox";
      this.Size = new System.Drawing.Size(300, 250);
      this.Fonds.ResumeLayout(false);
      this.mnContxt.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.Panel Fonds;
    public EnhancedRTBox rtModèles;
    private System.Windows.Forms.ContextMenuStrip mnContxt;
    private System.Windows.Forms.ToolStripMenuItem civilitéToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem civilitéToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem nomToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem eMailToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem praticienToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem dateHeureToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem optionnel1ToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem optionnel2ToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem optionnel3ToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem valideToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem annulerToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem prénomToolStripMenuItem;
  }
}
