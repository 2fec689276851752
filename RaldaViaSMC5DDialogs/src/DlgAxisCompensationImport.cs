/*
 * Lets the user pick an X and a Y compensation text file and an offset for each axis, then passes
 * both paths and the offset pair to the compensation import of the settings object handed in at
 * construction. OK imports and closes only when both paths exist, while Close leaves the settings
 * untouched.
 */
using System;
using System.IO;
using System.Windows.Forms;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Settings;
using RaldaVia.Utility;

namespace RaldaVia.SMC5D.Dialogs
{
    public partial class DlgAxisCompensationImport : DevExpress.XtraEditors.XtraForm
    {
        public DlgAxisCompensationImport(SMCSettings aSettings)
        {
            InitializeComponent();
            mySMCSettings = aSettings;
            // AutoSelect
            RaldaVia.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(base.Controls);
        }

        /// <summary>
        /// Only the chosen path is copied into the text box; cancelling the picker keeps the text
        /// that was already there.
        /// </summary>
        void simpleButtonXValuesFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog aOpenFileDialog = new OpenFileDialog();
            aOpenFileDialog.Multiselect = false;
            aOpenFileDialog.Filter = "TXT file (*.txt)|*.txt";
            aOpenFileDialog.CheckFileExists = true;
            if (aOpenFileDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                textEditXFile.Text = aOpenFileDialog.FileName;
        }

        void simpleButtonYValuesFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog aOpenFileDialog = new OpenFileDialog();
            aOpenFileDialog.Multiselect = false;
            aOpenFileDialog.Filter = "TXT file (*.txt)|*.txt";
            aOpenFileDialog.CheckFileExists = true;
            if (aOpenFileDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                textEditYFile.Text = aOpenFileDialog.FileName;
        }

        void simpleButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // If either path does not exist, nothing happens and the dialog stays open, so the
            // user can correct the entry.
            if (File.Exists(textEditXFile.Text)&& File.Exists(textEditYFile.Text))
            {
                // Each spin edit's EditValue is unboxed as decimal before it is widened to double,
                // so it has to hold a boxed decimal.
                mySMCSettings.CompensationSettings.ImportFile(textEditXFile.Text, textEditYFile.Text, new XYPointD ((double)(decimal)spinEditOffsetX.EditValue,(double)(decimal)spinEditOffsetY.EditValue));
                this.Close();
            }
        }
    }
}
