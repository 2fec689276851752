/*
 * Tool-picker dialog: SetToolNumbers fills the combo box with each tool's T value as text and
 * selects the first, and ToolNumber returns the chosen text, or null if nothing is selected.
 */
using System.Collections.Generic;
using RaldaVia.Utility.CNC;
using DevExpress.XtraEditors;

namespace RaldaVia.Editor.Dialogs
{
    public partial class DlgWorkSequencing : XtraForm
    {
        public DlgWorkSequencing()
        {
            InitializeComponent();
        }

        protected override void OnCreateControl()
        {            
            base.OnCreateControl();
            // The count is checked only once, when the control is created, so SetToolNumbers must
            // run before the dialog is shown.
            if (comboBoxEditToolNumber.Properties.Items.Count < 2)
            {
                comboBoxEditToolNumber.Enabled = false;
            }

        }

        public string ToolNumber
        {
            get
            {
                return (string)comboBoxEditToolNumber.SelectedItem;
            }
        }

        public void SetToolNumbers(List<Txx> aTools)
        {
            foreach (Txx tool in aTools)
            {
                // Items are appended, so a second call adds duplicates.
                comboBoxEditToolNumber.Properties.Items.Add(tool.T.ToString());
            }

            if (comboBoxEditToolNumber.Properties.Items.Count > 0)
            {
                comboBoxEditToolNumber.SelectedIndex = 0;
            }
        }
    }
}
