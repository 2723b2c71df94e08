/*
 * Edits a message template in an embedded rich text box and lets the user insert field markers
 * such as |*Nom| through its context menu. MenuRendezVous_Click handles every menu item: it turns
 * the caret position into a character index, inserts the marker text there and moves the caret
 * past it. The two last menu items raise OnFinDeSaisie instead. The Text setter and MarqueLaBalise
 * share nPos and sBalise for a pending marker, gated by bAjoutBalise.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace SMSControls
{
  public partial class ctlSMSRichTextBox : UserControl
  {
    private enum enumBalises
    {
      Civilité = 0,
      Nom = 1,
      EMail = 2,
      Praticien = 3,
      DateHeure = 4,
      Optionnel1 = 5,
      Optionnel2 = 6,
      Optionnel3 = 7,
    };

    /// <summary>
    /// bAbandon is false for "Valider Edition" and true for "Annuler Edition".
    /// </summary>
    public delegate void evFinDeSaisie(bool bAbandon);
    public event evFinDeSaisie OnFinDeSaisie;
    bool bAjoutBalise;
    /// <summary>
    /// Character index where the next marker goes, set from the caret in MenuRendezVous_Click and
    /// reused by the Text setter.
    /// </summary>
    int nPos;
    string sBalise = string.Empty;
    Color clrBalise = Color.Red;
    Color clrFondsBalise = Color.Yellow;
    bool bBaliseBold = true;

    [Browsable(true)]
    [Category("Apparence")]
    public bool BaliseBold
    {
      get
      {
        return bBaliseBold;
      }
      set
      {
        bBaliseBold = value;
      }
    }

    [Browsable(true)]
    [Category("Apparence")]
    public Color CouleurBalise
    {
      get
      {
        return clrBalise;
      }
      set
      {
        clrBalise = value;
      }
    }

    [Browsable(true)]
    [Category("Apparence")]
    public Color CouleurFondsBalise
    {
      get
      {
        return clrFondsBalise;
      }
      set
      {
        clrFondsBalise = value;
      }
    }

    public ctlSMSRichTextBox()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Reads and writes the inner box. When bAjoutBalise is set, a write also places the caret one
    /// past the pending marker and then clears the pending state.
    /// </summary>
    [Browsable(true)]
    [Category("Apparence")]
    public override string Text
    {
      get
      {
        return rtModèles.Text;
      }

      set
      {
        rtModèles.Text = value;
        if (bAjoutBalise)
        {
          MarqueLaBalise();
          // Example: with nPos 10 and sBalise "|*Nom|" (6 characters), the caret goes to 17.
          rtModèles.SelectionStart = nPos + sBalise.Length + 1;
          rtModèles.Select(rtModèles.SelectionStart, 0);
          sBalise = string.Empty;
          bAjoutBalise = false;
        }
      }
    }

    /// <summary>
    /// Selects the marker span, then collapses the selection to a caret just after its first
    /// character, so only the caret position remains.
    /// </summary>
    private void MarqueLaBalise()
    {
      rtModèles.Select(nPos, sBalise.Length);
      rtModèles.Select(nPos + 1, 0);
    }


    [Browsable(true)]
    [Category("Comportement")]
    public bool HideSelection
    {
      get
      {
        return rtModèles.HideSelection;
      }
      set
      {
        rtModèles.HideSelection = value;
      }
    }

    private void SetTitre()
    {
    }

    private void rtModèles_Enter(object sender, EventArgs e)
    {
    }
    private void rtModèles_Leave(object sender, EventArgs e)
    {
    }

    private void CacheSélecteurDeBalises()
    {
      rtModèles.Select();
      rtModèles.Focus();
    }

    private void MenuRendezVous_Click(object sender, EventArgs e)
    {
      Point pt = Point.Empty;
      CursorPosition.GetCaretPos(ref pt);

      // The point read into pt is turned into a character index by the box itself.
      nPos = rtModèles.GetCharIndexFromPosition(pt);

      // The second test is only evaluated when the first is true. Example: "Bonjour" with nPos 6
      // becomes "Bonjour " with nPos 7, so the marker follows the added space.
      if ((nPos == rtModèles.Text.Length-1) && (rtModèles.Text[rtModèles.Text.Length-1] != ' '))
      {
        rtModèles.Text += " ";
        nPos++;
      }


        // A ToolStripMenuItem's ToString returns its Text, so these cases match the menu captions,
        // not the item names. Changing a caption stops its case from matching.
        switch (sender.ToString())
        {
          case "Civilité":
            rtModèles.Text = rtModèles.Text.Insert(nPos, "|*Civilité|");
            // The step counts two spaces that are not inserted. "|*Civilité|" is 11 characters but
            // the caret moves 13.
            nPos += " |*Civilité| ".Length;
            rtModèles.Focus();
            rtModèles.Select(nPos, 0);
            break;


          case "Nom":
            rtModèles.Text = rtModèles.Text.Insert(nPos, "|*Nom|");
            nPos += " |*Nom| ".Length;
            rtModèles.Select(nPos, 0);

            break;


          case "Email":
            rtModèles.Text = rtModèles.Text.Insert(nPos, "|*Email|");
            nPos += " |*Email| ".Length;
            rtModèles.Select(nPos, 0);
            break;

          case "Praticien":
            rtModèles.Text = rtModèles.Text.Insert(nPos, "|*Praticien|");
            nPos += " |*Praticien| ".Length;
            rtModèles.Select(nPos, 0);
            break;

          case "DateHeure":
            rtModèles.Text = rtModèles.Text.Insert(nPos, "|*DateHeure|");
            nPos += " |*DateHeure| ".Length;
            rtModèles.Select(nPos, 0);
            break;

          case "Optionnel1":
            rtModèles.Text = rtModèles.Text.Insert(nPos, "|*Optionnel1|");
            nPos += " |*Optionnel1| ".Length;
            rtModèles.Select(nPos, 0);
            break;

          case "Optionnel2":
            rtModèles.Text = rtModèles.Text.Insert(nPos, "|*Optionnel2|");
            nPos += " |*Optionnel2| ".Length;
            rtModèles.Select(nPos, 0);
            break;

          case "Optionnel3":
            rtModèles.Text = rtModèles.Text.Insert(nPos, "|*Optionnel3|");
            nPos += " |*Optionnel3| ".Length;
            rtModèles.Select(nPos, 0);
            break;

          case "Prénom":
            rtModèles.Text = rtModèles.Text.Insert(nPos, "|*Prénom|");
            nPos += " |*Prénom| ".Length;
            rtModèles.Select(nPos, 0);
            break;

          case "Valider Edition":
            // With no subscriber, ?. skips the call.
            OnFinDeSaisie?.Invoke(false);
            break;

          case "Annuler Edition":
            OnFinDeSaisie?.Invoke(true);
            break;

        }
    }
  }
}
