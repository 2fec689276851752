/*
 * Tool window that edits the editor's start-point display settings live. Each change to the check
 * box or the color picker is written straight into the shared view settings and followed by a
 * redraw. Both opening the window and closing it with its button leave start points switched on.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RaldaVia.Editor.Dialogs
{
    public partial class StartPointControl : XtraForm
    {
        private CncEditor myCncEditor;

        public StartPointControl(CncEditor aCncEditor)
        {
            InitializeComponent();
            myCncEditor = aCncEditor;
        }
                
        protected override void OnCreateControl()
        {
            if (!myCncEditor.Settings.View.ShowStartPoints)
            {
                myCncEditor.Settings.View.ShowStartPoints = true;
                myCncEditor.View.Redraw();
            }

            // If this assignment changes the check box, its CheckedChanged handler writes true
            // back to the settings and redraws again.
            ShowStartPoints = true;
            StartPointsColor = myCncEditor.Settings.View.StartPointsColor;
            base.OnCreateControl();
        }

        /// <summary>
        /// The setting stores the color as a packed ARGB int. For example, -16777216 (0xFF000000)
        /// becomes opaque black, and ToArgb packs it back the same way.
        /// </summary>
        private int StartPointsColor { set { colorEditStartPoints.Color = Color.FromArgb(value); } }
        
        private bool ShowStartPoints { set { checkEditView.Checked = value; } }
        
        private void colorEditStartPoints_EditValueChanged(object sender, System.EventArgs e)
        {
            myCncEditor.Settings.View.StartPointsColor = colorEditStartPoints.Color.ToArgb();
            myCncEditor.View.Redraw();           
        }

        private void checkEditView_CheckedChanged(object sender, System.EventArgs e)
        {
            myCncEditor.Settings.View.ShowStartPoints = checkEditView.Checked;
            myCncEditor.View.Redraw(); 
        }

        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            if (!myCncEditor.Settings.View.ShowStartPoints)
            {
                myCncEditor.Settings.View.ShowStartPoints = true;
                myCncEditor.View.Redraw();
            }
            
            Close();
        }
    }
}
