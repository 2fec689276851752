/*
 * Shows five axis rows, X, Y, Z, A and B, each a button beside a spin editor whose spin button is
 * hidden and which starts read-only. Init stores the connector, hides rows whose axis is switched
 * off in the connector's settings and sets how many decimals the editors show. Callers push
 * readings in through the write-only X to B properties, which leave alone any editor the user is
 * typing in. Clicking an axis button unlocks its editor, zeroes it, flashes it red for a short
 * blocking pause and focuses it; no code here sets it back to read-only.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

namespace RaldaVia.SMC5D.Dialogs {

    public partial class MaterialCoordinatesControl : XtraUserControl {

        //////////////////////////////////////////////////////////////////////////////////////////////////
        // construction
        //////////////////////////////////////////////////////////////////////////////////////////////////

        public MaterialCoordinatesControl() {
            // InitializeComponent has to run first: the lines below index into each editor's
            // Buttons collection, which the designer fills with exactly one button, so index 0 is
            // that spin button.
            InitializeComponent();
            spinEditX.Properties.Buttons[0].Visible = false;
            spinEditY.Properties.Buttons[0].Visible = false;
            spinEditZ.Properties.Buttons[0].Visible = false;
            spinEditA.Properties.Buttons[0].Visible = false;
            spinEditB.Properties.Buttons[0].Visible = false;

            // Editors start read-only; only the axis button click handlers below lift this.
            spinEditX.Properties.ReadOnly = true;
            spinEditY.Properties.ReadOnly = true;
            spinEditZ.Properties.ReadOnly = true;
            spinEditA.Properties.ReadOnly = true;
            spinEditB.Properties.ReadOnly = true;
        }

        //////////////////////////////////////////////////////////////////////////////////////////////////
        // public
        //////////////////////////////////////////////////////////////////////////////////////////////////

        public void Init(RaldaVia.SMC5D.Basics.Connector aConnector, int aDigits) {
            // The connector is stored before UpdateControl because UpdateControl reads it; with a
            // null connector every row keeps its designed visibility.
            myConnector = aConnector;
            this.UpdateControl();
            // The digit count becomes a fixed-point mask, e.g. 2 gives "f2", so 12.345 shows as
            // 12.35.
            spinEditX.Properties.EditMask = "f" + aDigits;
            spinEditY.Properties.EditMask = "f" + aDigits;
            spinEditZ.Properties.EditMask = "f" + aDigits;
            spinEditA.Properties.EditMask = "f" + aDigits;
            spinEditB.Properties.EditMask = "f" + aDigits;
        }

        /// <summary>
        /// Each row's height is reset to its editor's height plus 5 pixels whenever visibility
        /// changes, e.g. a 58-pixel editor gives a 63-pixel row, so rows follow any later change in
        /// editor height.
        /// </summary>
        protected override void OnVisibleChanged(System.EventArgs e) {
            panelControlX.Size = new System.Drawing.Size(panelControlX.Size.Width, spinEditX.Size.Height + 5);
            panelControlY.Size = new System.Drawing.Size(panelControlY.Size.Width, spinEditY.Size.Height + 5);
            panelControlZ.Size = new System.Drawing.Size(panelControlZ.Size.Width, spinEditZ.Size.Height + 5);
            panelControlA.Size = new System.Drawing.Size(panelControlA.Size.Width, spinEditA.Size.Height + 5);
            panelControlB.Size = new System.Drawing.Size(panelControlB.Size.Width, spinEditB.Size.Height + 5);

            // The base call comes last, so the rows are already resized when visibility handlers
            // run.
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// One font object, bold or regular, is shared by all ten buttons and editors. The colour
        /// integer goes to Color.FromArgb, so its high byte is alpha: a value with alpha 0 draws
        /// fully transparent text.
        /// </summary>
        public void SetFont(string aName, float aSize, bool aBold, int aFontArgbColor) {
            Font lFont = new Font(aName, aSize, FontStyle.Regular);
            if (aBold) {
                lFont = new Font(aName, aSize, FontStyle.Bold);
            }

            simpleButtonX.Appearance.Font = lFont;
            spinEditX.Font = lFont;
            simpleButtonX.Appearance.ForeColor = Color.FromArgb(aFontArgbColor);
            spinEditX.ForeColor = Color.FromArgb(aFontArgbColor);
            // The editor's height is read after its font is set, so the row is sized to the
            // editor's new height plus 5 pixels.
            panelControlX.Size = new System.Drawing.Size(panelControlX.Size.Width, spinEditX.Size.Height + 5);

            simpleButtonY.Appearance.Font = lFont;
            spinEditY.Font = lFont;
            simpleButtonY.Appearance.ForeColor = Color.FromArgb(aFontArgbColor);
            spinEditY.ForeColor = Color.FromArgb(aFontArgbColor);
            panelControlY.Size = new System.Drawing.Size(panelControlY.Size.Width, spinEditY.Size.Height + 5);

            simpleButtonZ.Appearance.Font = lFont;
            spinEditZ.Font = lFont;
            simpleButtonZ.Appearance.ForeColor = Color.FromArgb(aFontArgbColor);
            spinEditZ.ForeColor = Color.FromArgb(aFontArgbColor);
            panelControlZ.Size = new System.Drawing.Size(panelControlZ.Size.Width, spinEditZ.Size.Height + 5);

            simpleButtonA.Appearance.Font = lFont;
            spinEditA.Font = lFont;
            simpleButtonA.Appearance.ForeColor = Color.FromArgb(aFontArgbColor);
            spinEditA.ForeColor = Color.FromArgb(aFontArgbColor);
            panelControlA.Size = new System.Drawing.Size(panelControlA.Size.Width, spinEditA.Size.Height + 5);

            simpleButtonB.Appearance.Font = lFont;
            spinEditB.Font = lFont;
            simpleButtonB.Appearance.ForeColor = Color.FromArgb(aFontArgbColor);
            spinEditB.ForeColor = Color.FromArgb(aFontArgbColor);
            panelControlB.Size = new System.Drawing.Size(panelControlB.Size.Width, spinEditB.Size.Height + 5);
        }

        /// <summary>
        /// With no connector nothing changes; otherwise each row shows only if its axis is On, and
        /// because the rows are docked to the top, hidden rows close up the gap.
        /// </summary>
        private void UpdateControl() {
            if (myConnector != null) {
                panelControlX.Visible = myConnector.SMCSettings.AxisX.On;
                panelControlY.Visible = myConnector.SMCSettings.AxisY.On;
                panelControlZ.Visible = myConnector.SMCSettings.AxisZ.On;
                panelControlA.Visible = myConnector.SMCSettings.AxisA.On;
                panelControlB.Visible = myConnector.SMCSettings.AxisB.On;
            }
        }

        /// <summary>
        /// Write-only; the value is dropped while the editor is active so an incoming reading does
        /// not overwrite what the user is typing.
        /// </summary>
        public double X {
            set {
                if (!spinEditX.IsEditorActive) {
                    spinEditX.EditValue = value;
                }
            }
        }

        /// <summary>
        /// Same rule as X: ignored while the Y editor is being edited.
        /// </summary>
        public double Y {
            set {
                if (!spinEditY.IsEditorActive) {
                    spinEditY.EditValue = value;
                }
            }
        }

        /// <summary>
        /// Same rule as X: ignored while the Z editor is being edited.
        /// </summary>
        public double Z {
            set {
                if (!spinEditZ.IsEditorActive) {
                    spinEditZ.EditValue = value;
                }
            }
        }

        /// <summary>
        /// Same rule as X: ignored while the A editor is being edited.
        /// </summary>
        public double A {
            set {
                if (!spinEditA.IsEditorActive) {
                    spinEditA.EditValue = value;
                }
            }
        }

        /// <summary>
        /// Same rule as X: ignored while the B editor is being edited.
        /// </summary>
        public double B {
            set {
                if (!spinEditB.IsEditorActive) {
                    spinEditB.EditValue = value;
                }
            }
        }

        //////////////////////////////////////////////////////////////////////////////////////////////////
        // properties
        //////////////////////////////////////////////////////////////////////////////////////////////////

        public SimpleButton XButton {
            // Exposes the button itself so outside code can attach its own handlers or change its
            // look.
            get { return simpleButtonX; }
        }

        public SimpleButton YButton {
            get { return simpleButtonY; }
        }

        public SimpleButton ZButton {
            get { return simpleButtonZ; }
        }


        public SimpleButton AButton {
            get { return simpleButtonA; }
        }


        public SimpleButton BButton {
            get { return simpleButtonB; }
        }


        /// <summary>
        /// Exposes the editor so outside code can read what the user entered after an axis button
        /// was clicked.
        /// </summary>
        public SpinEdit XEdit {
            get { return spinEditX; }
        }

        public SpinEdit YEdit {
            get { return spinEditY; }
        }

        public SpinEdit ZEdit {
            get { return spinEditZ; }
        }

        public SpinEdit AEdit {
            get { return spinEditA; }
        }

        public SpinEdit BEdit {
            get { return spinEditB; }
        }

        //////////////////////////////////////////////////////////////////////////////////////////////////
        // button events
        //////////////////////////////////////////////////////////////////////////////////////////////////

        private void simpleButtonX_Click(object sender, System.EventArgs e) {
            // Unlocks the editor and shows its spin button so the user can enter a new X value.
            spinEditX.Properties.ReadOnly = false;
            spinEditX.Properties.Buttons[0].Visible = true;
            spinEditX.BackColor = Color.Red;
            // The value is cleared to zero before the user types.
            spinEditX.EditValue = 0.0;
            // Refresh paints the red background at once; without it the UI thread sleeps before
            // any repaint and the flash never shows.
            spinEditX.Refresh();
            // Blocks the UI thread for C_DelayTime milliseconds while the red is on screen.
            Thread.Sleep(C_DelayTime);
            spinEditX.BackColor = Color.White;
            // Back to white, then focus moves to the editor so typing goes straight into it.
            spinEditX.Focus();
        }

        private void simpleButtonY_Click(object sender, System.EventArgs e) {
            // Same steps as the X handler, applied to the Y editor.
            spinEditY.Properties.ReadOnly = false;
            spinEditY.Properties.Buttons[0].Visible = true;
            spinEditY.BackColor = Color.Red;
            spinEditY.EditValue = 0.0;
            spinEditY.Refresh();
            Thread.Sleep(C_DelayTime);
            spinEditY.BackColor = Color.White;
            spinEditY.Focus();
        }

        private void simpleButtonZ_Click(object sender, System.EventArgs e) {
            // Same steps as the X handler, applied to the Z editor.
            spinEditZ.Properties.ReadOnly = false;
            spinEditZ.Properties.Buttons[0].Visible = true;
            spinEditZ.BackColor = Color.Red;
            spinEditZ.EditValue = 0.0;
            spinEditZ.Refresh();
            Thread.Sleep(C_DelayTime);
            spinEditZ.BackColor = Color.White;
            spinEditZ.Focus();
        }

        private void simpleButtonA_Click(object sender, System.EventArgs e) {
            // Same steps as the X handler, applied to the A editor.
            spinEditA.Properties.ReadOnly = false;
            spinEditA.Properties.Buttons[0].Visible = true;
            spinEditA.BackColor = Color.Red;
            spinEditA.EditValue = 0.0;
            spinEditA.Refresh();
            Thread.Sleep(C_DelayTime);
            spinEditA.BackColor = Color.White;
            spinEditA.Focus();
        }

        private void simpleButtonB_Click(object sender, System.EventArgs e) {
            // Same steps as the X handler, applied to the B editor.
            spinEditB.Properties.ReadOnly = false;
            spinEditB.Properties.Buttons[0].Visible = true;
            spinEditB.BackColor = Color.Red;
            spinEditB.EditValue = 0.0;
            spinEditB.Refresh();
            Thread.Sleep(C_DelayTime);
            spinEditB.BackColor = Color.White;
            spinEditB.Focus();
        }

        //////////////////////////////////////////////////////////////////////////////////////////////////
        // member data
        //////////////////////////////////////////////////////////////////////////////////////////////////


        private RaldaVia.SMC5D.Basics.Connector myConnector;
        /// <summary>
        /// Length of the red flash in milliseconds; the window cannot respond for this long after
        /// each axis button click.
        /// </summary>
        private const int C_DelayTime = 100;
    }
}
