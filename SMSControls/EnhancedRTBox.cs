using System.Windows.Forms;

namespace SMSControls
{
  /// <summary>
  /// Zone de saisie des modèles de SMS.
  /// </summary>
  public class EnhancedRTBox : RichTextBox
  {
  }
}
