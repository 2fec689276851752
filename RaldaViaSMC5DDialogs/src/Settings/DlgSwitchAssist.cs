/*
 * Shows a read-only rich-text help file, chosen by culture name, with OK and Abort buttons.
 */
namespace RaldaVia.SMC5D.Dialogs.Settings
{
  using System.Windows.Forms;
  using DevExpress.XtraEditors;
  using DevExpress.XtraRichEdit;

  /// <summary>
  /// Help
  /// </summary>
  public partial class DlgSwitchAssist : XtraForm
  {
    /// <summary>
    /// Ctor
    /// </summary>
    /// <param name="aCultureName"></param>
    public DlgSwitchAssist(string aCultureName)
    {
      // Must run first, because it creates the rich edit control that the next line loads into.
      InitializeComponent();

      // For example, culture "de-DE" loads switchassist.de-DE.rtf from the executable's folder.
      this.richEditControl.LoadDocument(Application.StartupPath + "\\switchassist." + aCultureName + ".rtf");
    }
  }
}
