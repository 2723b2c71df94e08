/*
 * Lets the user add, delete, edit and mark as default the message templates of one type in the
 * dataset passed in, for the first practitioner row. The constructor calls Init, which checks a
 * radio button. That button's CheckedChanged handler calls Affiche, which binds the grid to a
 * DataView of the templates filtered by the type held in eTypeModèle. Editing never happens in the
 * grid cell: CellBeginEdit records the cell in EditCell and shows ctlSaisie over the grid.
 * FinDeSaisie then writes the text back through that cell, and RestaureGrille swaps the grid back
 * in.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

using libSMSRemotable;
using libCryptage;
using libLog;

namespace RenroTec
{
	public partial class frmMsgPrédéfinis2 : Form
	{
		/// <summary>
		/// Cursor position at mouse-down, negated, in client coordinates; MouseMove adds it to the
		/// screen cursor position to drag the borderless form.
		/// </summary>
		private Point mouse_offset;
        /// <summary>
        /// Dataset received from the caller; every change made here goes into its tbModèles table.
        /// </summary>
        private dsSMS                     ds;
        private dsSMS.tbPraticiensRow     LnEmetteur;

        /// <summary>
        /// The integer values are what the TypeModèle column holds and what the DataView filter
        /// compares against.
        /// </summary>
        private enum enumTypeModèle : int { RDV = 1, REL = 2, GEN = 3 }
        private enumTypeModèle eTypeModèle = enumTypeModèle.RDV;

        /// <summary>
        /// Grid cell being edited through ctlSaisie; null while no edit is open, which is what
        /// enables the Modifier menu item in Affiche.
        /// </summary>
        private DataGridViewCell EditCell = null;
        /// <summary>
        /// View the grid is bound to; grid row indexes match this view's indexes, which
        /// btnDéfaut_Click relies on.
        /// </summary>
        private DataView         dv;
        private Region           frmMsgR;

        public frmMsgPrédéfinis2(dsSMS ds)
        {
			InitializeComponent();
            // The form takes the exact size of its background image.
            Size = new Size(BackgroundImage.Width, BackgroundImage.Height);

            frmMsgR = FonctionUtilitaire.GSM_ModèlePrédéfinis();
            Region = frmMsgR;
            // Sous Mono, la grille se relie de nouveau à sa source quand son handle est créé, ce qui
            // réafficherait les colonnes masquées par Affiche : le handle est donc créé avant Init.
            IntPtr hGrille = dgModèles.Handle;
			Init(ds);
		}

		/// <summary>
		/// The empty body skips base OnPaint, so Paint event handlers are never raised; the
		/// background image is still drawn by OnPaintBackground.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
		}

		private void Init(dsSMS ds) 
		{
            // The editor's own end-of-input event takes the same path as the Valider and Annuler
            // buttons.
            ctlSaisie.OnFinDeSaisie += new SMSControls.ctlSMSRichTextBox.evFinDeSaisie(FinDeSaisie);

			// ds must be set before ClickSurBouton, since checking the radio button runs Affiche,
			// which reads ds.tbModèles.
			this.ds = ds;
			LnEmetteur = ds.tbPraticiens[0];
			if (LnEmetteur == null)
				return;
			lblNomEmetteur.Text = LnEmetteur.Nom;
		    ClickSurBouton(enumTypeModèle.RDV);
		}

		private void ClickSurBouton(enumTypeModèle eTypeModèle) 
		{
			this.eTypeModèle = eTypeModèle;

			RadioButton lbl = null;
			switch (eTypeModèle)
			{
				case enumTypeModèle.RDV: lbl = rdRDV; break;
				case enumTypeModèle.GEN:
                    lbl = rdGEN;
				    break;
			}
			// Setting Checked raises CheckedChanged, which is what fills the grid for the first
			// time. The button's automatic grouping in panel3 unchecks the other button.
			lbl.Checked = true;
            lbl.ForeColor = SystemColors.Desktop;
            lbl.FlatAppearance.BorderColor = SystemColors.ActiveCaption;
            lbl.FlatAppearance.BorderSize = 2;
		}
		private void frmMsgPrédéfinis2_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Point mousePos = Control.MousePosition;
				// Example: a press at client (30, 10) stores (-30, -10); with the cursor at screen
				// (500, 300) the form moves to (470, 290), keeping the grab point under the
				// cursor.
				mousePos.Offset(mouse_offset.X, mouse_offset.Y);
				Location = mousePos;
			}
		}

		private void frmMsgPrédéfinis2_MouseDown(object sender, MouseEventArgs e)
		{
			mouse_offset = new Point(-e.X, -e.Y);
		}
		private void btLinkSMS_Click(object sender, EventArgs e)
		{
			Process.Start("http://www.sms-recharge.example/1-5805-InscriptionRecharge-Julie-SMS.php");
		}

        private void rdRDV_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the partner button also raises this event, so only the button that became
            // checked acts.
            if (rdRDV.Checked)
            {
                eTypeModèle = enumTypeModèle.RDV;
                rdRDV.FlatAppearance.BorderSize = 2;
                rdGEN.FlatAppearance.BorderSize = 0;
                Affiche();
            }
        }

        private void rdREL_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rdGEN_CheckedChanged(object sender, EventArgs e)
        {
            if (rdGEN.Checked)
            {
                eTypeModèle = enumTypeModèle.GEN;
                rdRDV.FlatAppearance.BorderSize = 0;
                rdGEN.FlatAppearance.BorderSize = 2;
                Affiche();
            }
        }

        private void Affiche()
        {
            if (rdRDV.Checked)
                eTypeModèle = enumTypeModèle.RDV;
            if (rdGEN.Checked)
                eTypeModèle = enumTypeModèle.GEN;

            // For GEN the filter reads "TypeModèle = 3". CurrentRows leaves out deleted rows.
            dv = new DataView(ds.tbModèles, "TypeModèle = " + ((int)eTypeModèle).ToString(), string.Empty, DataViewRowState.CurrentRows);
            dv.AllowEdit = true;
            dv.AllowNew = true;
            dv.AllowDelete = true;
            dgModèles.DataSource = dv;

            // Binding generates columns from the table. Only the columns headed Texte and
            // ParDéfaut stay visible; the designer's colModèle is hidden too.
            for (int i = 0; i < dgModèles.Columns.Count; i++)
            {
                if (dgModèles.Columns[i].HeaderText != "Texte" && dgModèles.Columns[i].HeaderText != "ParDéfaut")
                    dgModèles.Columns[i].Visible = false;
                else
                {
                    if (dgModèles.Columns[i].HeaderText != "Texte")
                    {
                        dgModèles.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        dgModèles.Columns[i].Width = 50;
                        dgModèles.Columns[i].ToolTipText = "Valeur par défaut";
                        // Each column gets a copy of its style, so the change does not touch a
                        // style shared with other columns.
                        DataGridViewCellStyle dgvCellStyleCheckBox = new DataGridViewCellStyle(dgModèles.Columns[i].DefaultCellStyle);
                        dgvCellStyleCheckBox.WrapMode = DataGridViewTriState.False;
                        dgvCellStyleCheckBox.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dgModèles.Columns[i].DefaultCellStyle = dgvCellStyleCheckBox;
                        dgModèles.Columns[i].ReadOnly = true;
                        dgModèles.Columns[i].ValueType = typeof(bool);
                    }
                    else
                    {
                        dgModèles.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        dgModèles.Columns[i].ToolTipText = "Modèle à modifier";
                        DataGridViewCellStyle dgvCellStyle = new DataGridViewCellStyle(dgModèles.Columns[i].DefaultCellStyle);
                        dgvCellStyle.WrapMode = DataGridViewTriState.True;
                        dgModèles.Columns[i].DefaultCellStyle = dgvCellStyle;
                    }
                }

            }

            // Delete stays enabled only while the view holds more than one row, so a type always
            // keeps at least one template. Items are looked up by their Name property, not by
            // field name.
            contextMnSMS.Items["Supprimer"].Enabled = dgModèles.RowCount > 1;
            contextMnSMS.Items["Modifier"].Enabled = EditCell == null;

            dgModèles.Select();
        }

		private void btnAjouter_Click(object sender, EventArgs e)
        {
            dsSMS.tbModèlesRow LnModèle = (dsSMS.tbModèlesRow)ds.tbModèles.NewRow();
            LnModèle.IdEmetteur = LnEmetteur.IdJulie;
            LnModèle.Texte = "<Cliquez ici pour éditer votre nouveau modèle ici>";
			LnModèle.TxtType = eTypeModèle.ToString();
            LnModèle.ParDéfaut = false;
            // The new row takes the type shown, the one the view filters on.
            LnModèle.TypeModèle = (int)eTypeModèle;
            ds.tbModèles.AddtbModèlesRow(LnModèle);

            // The added row falls within the view's filter, so it shows as the grid's last row.
            dgModèles.Rows[dgModèles.RowCount - 1].Selected = true;

            Rafraîchi();
        }

        private void btnSupprimer_Click(object sender, EventArgs e)
        {
            // Same filter and default order as dv, so the grid row index points at the same data
            // row in this view.
            DataView dv = new DataView(ds.tbModèles, "TypeModèle = " + ((int)eTypeModèle).ToString(), string.Empty, DataViewRowState.CurrentRows);
            ((dsSMS.tbModèlesRow)dv[dgModèles.SelectedRows[0].Index].Row).Delete();
            // Delete takes the row out of CurrentRows, so the grid has one row fewer.
            dgModèles.Rows[dgModèles.RowCount - 1].Selected = true;
            Rafraîchi();
        }

		private void Rafraîchi() 
		{
			dgModèles.Refresh();
			contextMnSMS.Items["Supprimer"].Enabled = dgModèles.RowCount > 1;
			dgModèles.Select();
		}

        private void btnModifier_Click(object sender, EventArgs e)
        {
            if (dgModèles.SelectedRows.Count > 0)
                dgModèles.CurrentCell = dgModèles.SelectedRows[0].Cells["Texte"];
            dgModèles.BeginEdit(false);
        }

        private void dgModèles_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			// ParDéfaut is changed only through the Par défaut menu item, never by editing its
			// cell.
			if (dgModèles.Columns[e.ColumnIndex] == dgModèles.Columns["ParDéfaut"])
				return;

			EditCell = dgModèles[e.ColumnIndex, e.RowIndex];

			dgModèles.Visible = false;
			ctlSaisie.Visible = true;
			pnBtn.Visible = true;
			btnValider.Visible = false;
            label6.Visible = false;

			ctlSaisie.Text = EditCell.Value.ToString();
			// A trailing space is kept at the end of the text, and the caret is placed after it,
			// so typing continues at the end.
			if (ctlSaisie.rtModèles.Text == string.Empty || ctlSaisie.rtModèles.Text[ctlSaisie.rtModèles.Text.Length - 1] != ' ')
                ctlSaisie.rtModèles.Text += ' ';
			
			ctlSaisie.rtModèles.Select(ctlSaisie.rtModèles.Text.Length, 0);
	
			// Hiding the other type's button stops the type, and so the view, from changing while
			// an edit is open.
			switch (eTypeModèle)
			{
				case enumTypeModèle.GEN:	rdRDV.Visible = false; break;
				case enumTypeModèle.RDV:    rdGEN.Visible = false; break;
				case enumTypeModèle.REL:	rdGEN.Visible = false;
											rdRDV.Visible = false;
											break;
			}                    
			// La saisie se fait dans ctlSaisie, pas dans la cellule : FinDeSaisie écrit la valeur.
			e.Cancel = true;
		}

        /// <summary>
        /// bAbandon true leaves the cell unchanged. Moving CurrentCell back to EditCell before
        /// assigning makes the value go through the bound row.
        /// </summary>
        void FinDeSaisie(bool bAbandon)
        {
            dgModèles.CurrentCell = EditCell;
            if (!bAbandon)
                EditCell.Value = ctlSaisie.Text;

            RestaureGrille();
        }

        private void RestaureGrille()
        {
            // Clearing EditCell is what lets the next Affiche enable Modifier again.
            EditCell = null;
            ctlSaisie.Visible = false;
            pnBtn.Visible = false;
            ctlSaisie.Text = string.Empty;
            dgModèles.Visible = true;
            btnValider.Visible = true;
            label6.Visible = true;
            rdGEN.Visible = true;
            rdRDV.Visible = true;
            dgModèles.EndEdit();
            dgModèles.Refresh();
            dgModèles.Select();
            contextMnSMS.Items["Supprimer"].Enabled = dgModèles.RowCount > 1;
        }

        private void dgModèles_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgModèles_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        private void dgModèles_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void dgModèles_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The Par défaut menu item is disabled when the row entered is already the default.
            contextMnSMS.Items["parDéfaut"].Enabled = !(bool)dgModèles["ParDéfaut", e.RowIndex].Value;
        }
        private void btnDéfaut_Click(object sender, EventArgs e)
        {
            if (dgModèles.CurrentRow != null)
            {
                if (dgModèles.SelectedRows.Count > 0)
                    dgModèles.CurrentCell = dgModèles.SelectedRows[0].Cells["Texte"];
                // This goes through CellBeginEdit to set EditCell and load ctlSaisie. The cell
                // then gets back the editor's text as loaded, including the trailing space
                // CellBeginEdit ensures.
                dgModèles.BeginEdit(false);
                dgModèles.CurrentCell = EditCell;
                EditCell.Value = ctlSaisie.Text;
                RestaureGrille();
                // Only the selected row becomes the default, and every other row of the current
                // type's view is set to false.
                for (int i = 0; i < dv.Count; i++)
                {
                    if (i == dgModèles.SelectedRows[0].Index)
                        dv[i]["ParDéfaut"] = true;
                    else
                        dv[i]["ParDéfaut"] = false;
                }
                dgModèles.Invalidate();
            }
        }


        private void ctlSaisie_Load(object sender, EventArgs e)
        {

        }

		private void btSiteSMS_Click(object sender, EventArgs e)
		{
			// Opens the SMS account page in the system's default handler for web addresses.
			Process.Start("http://www.sms-recharge.example/1-5805-InscriptionRecharge-Julie-SMS.php");
		}

        private void frmMsgPrédéfinis2_Enter(object sender, EventArgs e)
        {
            // The form stays above other windows only while focus is inside it.
            TopMost = true;
        }

        private void frmMsgPrédéfinis2_Leave(object sender, EventArgs e)
        {
            TopMost = false;
        }

        private void btnValider_Click(object sender, EventArgs e)
        {

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {

        }

        private void dgModèles_MouseEnter(object sender, EventArgs e)
        {
            ttMsgPrédéfinis.SetToolTip(dgModèles, "Cliquez ici pour modifier le modèle");
        }

		/// <summary>
		/// Valider and Annuler appear only while ctlSaisie is shown, and both close the edit
		/// through FinDeSaisie.
		/// </summary>
		private void btValider_Click(object sender, EventArgs e)
		{
			FinDeSaisie(false);
		}

		private void btAnnuler_Click(object sender, EventArgs e)
		{
			FinDeSaisie(true);		
		}

	}
}
