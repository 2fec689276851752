/*
 * A user control that shows up to five axis rows, X, Y, Z, A and B, each a button beside a numeric
 * spin editor inside a panel docked to the top. Init stores the Connector, hides the rows whose
 * axis is switched off in its settings, and sets how many decimals the editors show. The X to B
 * setters push values from outside into the editors, skipping any editor the user is currently
 * typing in. SetFont and OnVisibleChanged both resize each panel to its editor's height plus 5
 * pixels.
 */
using RaldaVia.SMC5D.Basics;
using System;
using System.Drawing;

namespace RaldaVia.SMC5D.Dialogs
{
    public partial class RCoordinatesControl : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Stays null until Init runs; while null, UpdateControl changes nothing and all five rows
        /// keep the visibility set by the designer.
        /// </summary>
        private Connector             myConnector;


        public RCoordinatesControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Call once after construction. aDigits builds the fixed-point mask: 3 gives "f3", so 12.5
        /// shows as 12.500, and 0 gives "f0", which shows whole numbers only.
        /// </summary>
        public void Init(Connector aConnector, int aDigits)
        {
            myConnector = aConnector;

            // Row visibility is set before the masks change; the two steps do not depend on each
            // other.
            UpdateControl();

            this.spinEditX.Properties.EditMask = "f" + aDigits;
            this.spinEditY.Properties.EditMask = "f" + aDigits;
            this.spinEditZ.Properties.EditMask = "f" + aDigits;
            this.spinEditA.Properties.EditMask = "f" + aDigits;
            this.spinEditB.Properties.EditMask = "f" + aDigits;
        }
        /// <summary>
        /// Panels are resized every time visibility changes. With the designer's editor height of
        /// 58, each panel becomes 63 pixels high instead of the designed 62. The base call comes
        /// last, so VisibleChanged handlers see the new heights.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            this.panelControlX.Size = new Size(this.panelControlX.Size.Width, this.spinEditX.Size.Height + 5);
            this.panelControlY.Size = new Size(this.panelControlY.Size.Width, this.spinEditY.Size.Height + 5);
            this.panelControlZ.Size = new Size(this.panelControlZ.Size.Width, this.spinEditZ.Size.Height + 5);
            this.panelControlA.Size = new Size(this.panelControlA.Size.Width, this.spinEditA.Size.Height + 5);
            this.panelControlB.Size = new Size(this.panelControlB.Size.Width, this.spinEditB.Size.Height + 5);
            base.OnVisibleChanged(e);
        }
        /// <summary>
        /// The same font and colour go to all five rows. aFontArgbColor is a packed 32-bit ARGB
        /// value, as Color.FromArgb expects.
        /// </summary>
        public void SetFont(string aName, float aSize, bool aBold, int aFontArgbColor)
        {
            // The regular font is built first and is replaced by a bold one only when aBold is
            // true.
            Font FontNormal = new Font(aName, aSize, FontStyle.Regular); ;

            if (aBold)
            {
                FontNormal = new Font(aName, aSize, FontStyle.Bold);
            }

            this.simpleButtonX.Appearance.Font = FontNormal;
            this.spinEditX.Font = FontNormal;
            this.simpleButtonX.Appearance.ForeColor = Color.FromArgb(aFontArgbColor);
            this.spinEditX.ForeColor = Color.FromArgb(aFontArgbColor);
            // The panel height is read after the font change, so it follows the editor's height
            // for the new font, plus a 5-pixel margin.
            this.panelControlX.Size = new Size(this.panelControlX.Size.Width, this.spinEditX.Size.Height + 5);


            this.simpleButtonY.Appearance.Font = FontNormal;
            this.spinEditY.Font = FontNormal;
            this.simpleButtonY.Appearance.ForeColor = Color.FromArgb(aFontArgbColor);
            this.spinEditY.ForeColor = Color.FromArgb(aFontArgbColor);
            this.panelControlY.Size = new Size(this.panelControlY.Size.Width, this.spinEditY.Size.Height + 5);


            this.simpleButtonZ.Appearance.Font = FontNormal;
            this.spinEditZ.Font = FontNormal;
            this.simpleButtonZ.Appearance.ForeColor = Color.FromArgb(aFontArgbColor);
            this.spinEditZ.ForeColor = Color.FromArgb(aFontArgbColor);
            this.panelControlZ.Size = new Size(this.panelControlZ.Size.Width, this.spinEditZ.Size.Height + 5);


            this.simpleButtonA.Appearance.Font = FontNormal;
            this.spinEditA.Font = FontNormal;
            this.simpleButtonA.Appearance.ForeColor = Color.FromArgb(aFontArgbColor);
            this.spinEditA.ForeColor = Color.FromArgb(aFontArgbColor);
            this.panelControlA.Size = new Size(this.panelControlA.Size.Width, this.spinEditA.Size.Height + 5);


            this.simpleButtonB.Appearance.Font = FontNormal;
            this.spinEditB.Font = FontNormal;
            this.simpleButtonB.Appearance.ForeColor = Color.FromArgb(aFontArgbColor);
            this.spinEditB.ForeColor = Color.FromArgb(aFontArgbColor);
            this.panelControlB.Size = new Size(this.panelControlB.Size.Width, this.spinEditB.Size.Height + 5);

        }

        /// <summary>
        /// Because the panels are docked to the top, hiding one lets the rows below it move up and
        /// close the gap.
        /// </summary>
        private void UpdateControl()
        {
            if (myConnector != null)
            {
                this.panelControlX.Visible = myConnector.SMCSettings.AxisX.On;
                this.panelControlY.Visible = myConnector.SMCSettings.AxisY.On;
                this.panelControlZ.Visible = myConnector.SMCSettings.AxisZ.On;
                this.panelControlA.Visible = myConnector.SMCSettings.AxisA.On;
                this.panelControlB.Visible = myConnector.SMCSettings.AxisB.On;
            }
        }


        /// <summary>
        /// Write-only. While the editor is active, the incoming value is dropped and not stored, so
        /// a later call must send it again to show it.
        /// </summary>
        public double X
        {
            set
            {
                if (!this.spinEditX.IsEditorActive)
                {
                    this.spinEditX.EditValue = value;
                }
            }
        }
        /// <summary>
        /// Same rule as X, applied to the Y editor.
        /// </summary>
        public double Y
        {
            set
            {
                if (!this.spinEditY.IsEditorActive)
                {
                    this.spinEditY.EditValue = value;
                }
            }
        }
        /// <summary>
        /// Same rule as X, applied to the Z editor.
        /// </summary>
        public double Z
        {
            set
            {
                if (!this.spinEditZ.IsEditorActive)
                {
                    this.spinEditZ.EditValue = value;
                }
            }
        }
        /// <summary>
        /// Same rule as X, applied to the A editor.
        /// </summary>
        public double A
        {
            set
            {
                if (!this.spinEditA.IsEditorActive)
                {
                    this.spinEditA.EditValue = value;
                }
            }
        }
        /// <summary>
        /// Same rule as X, applied to the B editor.
        /// </summary>
        public double B
        {
            set
            {
                if (!this.spinEditB.IsEditorActive)
                {
                    this.spinEditB.EditValue = value;
                }
            }
        }
        /// <summary>
        /// Returns the designer's own button instance, so the caller's changes and handlers act on
        /// the button that is shown.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton XButton
        {
            get
            {
                return this.simpleButtonX;
            }
        }
        public DevExpress.XtraEditors.SimpleButton YButton
        {
            get
            {
                return this.simpleButtonY;
            }
        }
        public DevExpress.XtraEditors.SimpleButton ZButton
        {
            get
            {
                return this.simpleButtonZ;
            }
        }
        public DevExpress.XtraEditors.SimpleButton AButton
        {
            get
            {
                return this.simpleButtonA;
            }
        }
        public DevExpress.XtraEditors.SimpleButton BButton
        {
            get
            {
                return this.simpleButtonB;
            }
        }
        /// <summary>
        /// Returns the shown editor itself. Because X to B have no getters, reading the current
        /// value has to go through these.
        /// </summary>
        public DevExpress.XtraEditors.SpinEdit XEdit
        {
            get
            {
                return this.spinEditX;
            }
        }
        public DevExpress.XtraEditors.SpinEdit YEdit
        {
            get
            {
                return this.spinEditY;
            }
        }
        public DevExpress.XtraEditors.SpinEdit ZEdit
        {
            get
            {
                return this.spinEditZ;
            }
        }
        public DevExpress.XtraEditors.SpinEdit AEdit
        {
            get
            {
                return this.spinEditA;
            }
        }
        public DevExpress.XtraEditors.SpinEdit BEdit
        {
            get
            {
                return this.spinEditB;
            }
        }
    }
}
