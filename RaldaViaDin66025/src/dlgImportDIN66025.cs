/*
 * Dialog that shows the DIN 66025 settings control, filled from the passed DinProperties. The
 * caller reads the settings back through the DIN66025 property after the OK button closes the
 * dialog with DialogResult.OK. The help button opens the CHM help with the stored settings.
 */
using System;
using System.Windows.Forms;
using RaldaVia.Help;
using RaldaVia.Utility;
using RaldaVia.Utility.CNC;

namespace RaldaVia.Din66025
{
    /// <summary>
    /// Dlg um DIN 66025 Dateien zu importieren
    /// </summary>
    public partial class DlgImportDIN66025 : DevExpress.XtraEditors.XtraForm
    {
        HelpSettings myHelpSettings;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public DlgImportDIN66025(
            DinProperties aDinProperties,
            HelpSettings aHelpSettings,
            bool aDisable5Axes
            )
        {
            // InitializeComponent must run first so that the control exists before settings are
            // loaded into it.
            InitializeComponent();

            // Laden der Settings
            fileDin66025Control.SetDinProperties(aDinProperties);
            // Disable5Axes is called only when the caller asks for it; otherwise the control keeps
            // its state.
            if (aDisable5Axes)
                fileDin66025Control.Disable5Axes();

            // Hilfe
            myHelpSettings = aHelpSettings;

            // AutoSelect
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.Controls);
        }

        /// <summary>
        /// Schnittstelle
        /// </summary>
        public FileDin66025Control DIN66025
        {
            // Returns the same control instance shown in the dialog, so values edited there are
            // read directly.
            get { return fileDin66025Control; }
        }

        /// <summary>
        /// Hilfe für DIN66025
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            try
            {
                CHM vCHM = new CHM();
                // Any exception while opening help is swallowed, so the dialog stays usable.
                vCHM.Show(myHelpSettings, this);
            }
            catch { }
        }
    }
}
