using System.Drawing;
using System.Windows.Forms;

namespace SMSControls
{
  /// <summary>
  /// Position du curseur de saisie (caret) dans la zone de texte qui a le focus, en coordonnées de
  /// cette zone, comme GetCaretPos de user32 ; elle est lue sur la zone elle-même.
  /// </summary>
  public static class CursorPosition
  {
    public static bool GetCaretPos(ref Point pt)
    {
      foreach (Form form in Application.OpenForms)
      {
        Control actif = form.ActiveControl;
        while (actif is ContainerControl && ((ContainerControl)actif).ActiveControl != null)
        {
          actif = ((ContainerControl)actif).ActiveControl;
        }
        TextBoxBase zone = actif as TextBoxBase;
        if (zone != null)
        {
          pt = zone.GetPositionFromCharIndex(zone.SelectionStart);
          return true;
        }
      }
      return false;
    }
  }
}
