/*
 * Dialog for marking where a line starts and ends, picking one of two shape types and optionally
 * limiting to start and end only. Each button raises its matching event for the caller to act on,
 * then the start and end buttons swap their checkmark and stop icons (both open on image 2). The
 * caller reads the choices back through the read-only properties.
 */
using DevExpress.XtraEditors;

namespace RaldaVia.Editor.Dialogs
{
    public partial class DlgSetInOut : XtraForm
    {
        public delegate void AbortEventHandler();
        public delegate void StartLineEventHandler();
        public delegate void EndLineEventHandler();

        public DlgSetInOut()
        {
            InitializeComponent();
        }
        
        public event StartLineEventHandler OnStartLineEventHandler;
        private void buttonStartLine_Click(object sender, System.EventArgs e)
        {
            // The null check covers the case with no subscriber; the handler runs before the icons
            // change, so an exception there leaves the icons as they were.
            if (OnStartLineEventHandler != null)
            {
                OnStartLineEventHandler();
            }
            buttonStartLine.ImageIndex=0; // Green Ceckmark
            buttonEndLine.ImageIndex = 1; // Red Stop
            checkBoxStartEndOnly.Visible = true;
        }

        public event AbortEventHandler OnAbortEventHandler;
        private void buttonAbort_Click(object sender, System.EventArgs e)
        {
            if (OnAbortEventHandler != null)
            {
                OnAbortEventHandler();
            }
        }

        public event EndLineEventHandler OnEndLineEventHandler;
        private void buttonEndLine_Click(object sender, System.EventArgs e)
        {
            if (OnEndLineEventHandler != null)
            {
                OnEndLineEventHandler();
            }
            buttonEndLine.ImageIndex = 0; // Green Ceckmark
            buttonStartLine.ImageIndex = 1; // Red Stop
            // Hiding the check box does not clear it, so StartEndOnly still reports the last
            // checked state.
            checkBoxStartEndOnly.Visible = false;
        }
        public bool AsLine
        {
            get
            {
                // Item 1 means line and item 0 curve; with no selection (index -1), both AsLine
                // and AsCurve are false.
                if (radioGroupType.SelectedIndex == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool AsCurve
        {
            get
            {
                if (radioGroupType.SelectedIndex == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        
        public bool StartEndOnly
        {
            get
            {
                return checkBoxStartEndOnly.Checked;
            }
        }

        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
