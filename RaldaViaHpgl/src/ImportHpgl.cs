/*
 * Connects HpglProperties to the DlgImportHPGL form. Show loads the current settings into a new
 * dialog and shows it modally over the given owner window; the edited values are copied back only
 * when the user confirms with OK.
 */
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;
using RaldaVia.Help;
using System.Windows.Forms;

namespace RaldaVia.Hpgl
{
    public partial class ImportHpgl
    {
        private HpglProperties myHpglProperties;
        private HelpSettings myHelpSettings;

        public ImportHpgl(HpglProperties aHpglProperties, HelpSettings aHelpSettings)
        {
            myHpglProperties = aHpglProperties;
            myHelpSettings = aHelpSettings;
        }

        public void Show(object aFormObject)
        {
            DlgImportHPGL myImportHPGL = new DlgImportHPGL(myHelpSettings);
            UpdateToDlgFiles(myImportHPGL);
            // aFormObject must be an IWin32Window, or the cast throws InvalidCastException.
            if (myImportHPGL.ShowDialog((IWin32Window)aFormObject) == DialogResult.OK)
            {
                UpdateFromDlgFiles(myImportHPGL);
            }

        }

        private void UpdateFromDlgFiles(DlgImportHPGL aDlgImportHPGL)
        {
            myHpglProperties.Unit = aDlgImportHPGL.HPGL.Unit;
            myHpglProperties.ViewPropertiesDialog = aDlgImportHPGL.HPGL.ViewProperties;
            // The dialog's arc setting is converted to the ArcDetail enum.
            myHpglProperties.ArcSolution = (ArcDetail)aDlgImportHPGL.HPGL.ArcSolution;
            myHpglProperties.VectorLength = aDlgImportHPGL.HPGL.VectorLength;
            myHpglProperties.UseVectorLength = aDlgImportHPGL.HPGL.ArcCircleVectorLength;


        }

    }
}
