/*
 * Shows five axis rows, X, Y, Z, A and B, each a name label beside a value label on a panel docked
 * to the top. Init takes a Connector and shows only the rows whose axis setting has On set. The
 * write-only coordinate properties can be set from any thread: off the UI thread they queue
 * SetCoordinate through BeginInvoke, and on it they write the label directly. SetFont restyles all
 * ten labels and refits each panel's height to its value label. Call Init after construction,
 * because until then every row stays visible as designed.
 */
using RaldaVia.SMC5D.Basics;
using System;
using System.Windows.Forms;

namespace RaldaVia.SMC5D.Dialogs
{
    public partial class CoordinatesControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Stays null until Init is called, and while it is null UpdateControl changes nothing.
        /// </summary>
        private Connector myConnector = null;
        
        public CoordinatesControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is the only caller of UpdateControl in this class, so row visibility follows the
        /// axis settings as they stand at this call and is not read again unless Init runs again.
        /// </summary>
        public void Init(Connector aConnector)
        {
            this.myConnector = aConnector;
            this.UpdateControl();
        }

        /// <summary>
        /// The panels are docked to the top, so setting each height to its value label's height
        /// plus 5 packs the rows closer together. For example, the designer's label height of 52
        /// gives a panel height of 57 instead of 62. This runs on every visibility change, before
        /// the base class raises VisibleChanged.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            this.panelControlX.Size = new System.Drawing.Size(this.panelControlX.Size.Width, (this.labelControlXCoord.Size.Height + 5));
            this.panelControlY.Size = new System.Drawing.Size(this.panelControlY.Size.Width, (this.labelControlYCoord.Size.Height + 5));
            this.panelControlZ.Size = new System.Drawing.Size(this.panelControlZ.Size.Width, (this.labelControlZCoord.Size.Height + 5));
            this.panelControlA.Size = new System.Drawing.Size(this.panelControlA.Size.Width, (this.labelControlACoord.Size.Height + 5));
            this.panelControlB.Size = new System.Drawing.Size(this.panelControlB.Size.Width, (this.labelControlBCoord.Size.Height + 5));
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// One font object is shared by all ten labels, both the axis names and the values.
        /// aFontArgbColor goes to Color.FromArgb, so its high byte is the alpha.
        /// </summary>
        public void SetFont(String aName, Single aSize, Boolean aBold, Int32 aFontArgbColor)
        {
            System.Drawing.Font NewFont = new System.Drawing.Font(aName, aSize, System.Drawing.FontStyle.Regular);
            // When bold is requested, the regular font created just above is replaced by a bold
            // one with the same name and size.
            if (aBold)
            {
                NewFont = new System.Drawing.Font(aName, aSize, System.Drawing.FontStyle.Bold);
            }

            this.labelControlX.Appearance.Font = NewFont;
            this.labelControlXCoord.Appearance.Font = NewFont;
            this.labelControlX.Appearance.ForeColor = System.Drawing.Color.FromArgb(aFontArgbColor);
            this.labelControlXCoord.Appearance.ForeColor = System.Drawing.Color.FromArgb(aFontArgbColor);
            // Uses the same height rule as OnVisibleChanged, with the value label's current height
            // plus 5. It is repeated for each axis after that axis's font is set.
            this.panelControlX.Size = new System.Drawing.Size(this.panelControlX.Size.Width, (this.labelControlXCoord.Size.Height + 5));
            
            this.labelControlY.Appearance.Font = NewFont;
            this.labelControlYCoord.Appearance.Font = NewFont;
            this.labelControlY.Appearance.ForeColor = System.Drawing.Color.FromArgb(aFontArgbColor);
            this.labelControlYCoord.Appearance.ForeColor = System.Drawing.Color.FromArgb(aFontArgbColor);
            this.panelControlY.Size = new System.Drawing.Size(this.panelControlY.Size.Width, (this.labelControlYCoord.Size.Height + 5));

            this.labelControlZ.Appearance.Font = NewFont;
            this.labelControlZCoord.Appearance.Font = NewFont;
            this.labelControlZ.Appearance.ForeColor = System.Drawing.Color.FromArgb(aFontArgbColor);
            this.labelControlZCoord.Appearance.ForeColor = System.Drawing.Color.FromArgb(aFontArgbColor);
            this.panelControlZ.Size = new System.Drawing.Size(this.panelControlZ.Size.Width, (this.labelControlZCoord.Size.Height + 5));

            this.labelControlA.Appearance.Font = NewFont;
            this.labelControlACoord.Appearance.Font = NewFont;
            this.labelControlA.Appearance.ForeColor = System.Drawing.Color.FromArgb(aFontArgbColor);
            this.labelControlACoord.Appearance.ForeColor = System.Drawing.Color.FromArgb(aFontArgbColor);
            this.panelControlA.Size = new System.Drawing.Size(this.panelControlA.Size.Width, (this.labelControlACoord.Size.Height + 5));

            this.labelControlB.Appearance.Font = NewFont;
            this.labelControlBCoord.Appearance.Font = NewFont;
            this.labelControlB.Appearance.ForeColor = System.Drawing.Color.FromArgb(aFontArgbColor);
            this.labelControlBCoord.Appearance.ForeColor = System.Drawing.Color.FromArgb(aFontArgbColor);
            this.panelControlB.Size = new System.Drawing.Size(this.panelControlB.Size.Width, (this.labelControlBCoord.Size.Height + 5));
        }

        /// <summary>
        /// Each row's panel visibility is copied from the matching axis On flag in the connector's
        /// SMCSettings.
        /// </summary>
        private void UpdateControl()
        {
            if (this.myConnector != null)
            {
                this.panelControlX.Visible = this.myConnector.SMCSettings.AxisX.On;
                this.panelControlY.Visible = this.myConnector.SMCSettings.AxisY.On;
                this.panelControlZ.Visible = this.myConnector.SMCSettings.AxisZ.On;
                this.panelControlA.Visible = this.myConnector.SMCSettings.AxisA.On;
                this.panelControlB.Visible = this.myConnector.SMCSettings.AxisB.On;
            }
        }

        /// <summary>
        /// When called off the UI thread, the setter queues SetCoordinate and returns at once
        /// without waiting. The label therefore changes later on the UI thread, and several quick
        /// sets are applied in the order they were queued. Y, Z, A and B follow the same pattern.
        /// </summary>
        public String X
        {
            set
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action<String, Char>(this.SetCoordinate), new Object[] { value, 'X' });
                    return;
                }

                this.labelControlXCoord.Text = value;
            }
        }

        public String Y
        {
            set
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action<String, Char>(this.SetCoordinate), new Object[] { value, 'Y' });
                    return;
                }

                this.labelControlYCoord.Text = value;
            }
        }

        public String Z
        {
            set
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action<String, Char>(this.SetCoordinate), new Object[] { value, 'Z' });
                    return;
                }

                this.labelControlZCoord.Text = value;
            }
        }

        public String A
        {
            set
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action<String, Char>(this.SetCoordinate), new Object[] { value, 'A' });
                    return;
                }

                this.labelControlACoord.Text = value;
            }
        }

        public String B
        {
            set
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action<String, Char>(this.SetCoordinate), new Object[] { value, 'B' });
                    return;
                }

                this.labelControlBCoord.Text = value;
            }
        }

        /// <summary>
        /// Runs on the UI thread as the target of the setters' BeginInvoke calls. It maps the axis
        /// character to its value label, and any other character is ignored without error.
        /// </summary>
        private void SetCoordinate(String aValue, Char aAxis)
        {
            switch (aAxis)
            {
                case 'X':
                    this.labelControlXCoord.Text = aValue;
                    break;

                case 'Y':
                    this.labelControlYCoord.Text = aValue;
                    break;

                case 'Z':
                    this.labelControlZCoord.Text = aValue;
                    break;

                case 'A':
                    this.labelControlACoord.Text = aValue;
                    break;

                case 'B':
                    this.labelControlBCoord.Text = aValue;
                    break;
            }
        }
    }
}
