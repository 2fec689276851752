/*
 * Drives the spindle PWM output from a track bar. Each slider change, and each plus or minus step,
 * converts the slider level to an output level and sends it through a Switch built on the shared
 * Connector. A label shows the level times the step plus one, rounded.
 */
using System;
using System.Windows.Forms;
using RaldaVia.SMC5D.Basics;

namespace RaldaVia.SMC5D.Dialogs
{
    public partial class DlgSpindleMinMax : DevExpress.XtraEditors.XtraForm
    {
        Connector myConnector;
        Basics.Switch mySwitch;
        Basics.Output mySpindle;
        byte myLevels;
        decimal myLevelStep;
        bool myOn;

        public DlgSpindleMinMax(Connector aConnector, Basics.Output aSpindle, byte aLevels, decimal aLevelStep)
        {
            InitializeComponent();

            this.trackBarControl.Properties.Maximum = aConnector.SMCSettings.MAXSpindleSpeedOutput;

            myConnector = aConnector;
            mySwitch = new Basics.Switch(myConnector);
            mySpindle = aSpindle;
            myLevels = aLevels;
            myLevelStep = aLevelStep;
            labelSpeed2.Text = aLevels.ToString();
            // This replaces the Maximum set a few lines above, so the slider runs from its minimum
            // up to aLevels.
            trackBarControl.Properties.Maximum = aLevels;
            trackBarControl.Value = aConnector.GlobPosition.SpindleSpeed;
        }

        protected override void OnCreateControl()
        {
            // The handler is attached here rather than in the constructor, so setting the starting
            // Value there sends no PWM command.
            this.trackBarControl.EditValueChanged += new System.EventHandler(this.TrackBarControlEditValueChanged);
            base.OnCreateControl();
        }
        public bool On
        {
            set { myOn = value; }
        }

        public byte Speed
        {
            get { return (byte)trackBarControl.Value; }
            set
            {
                // Out-of-range values are ignored, but the label is still refreshed from the
                // current slider value; for example, a step of 2.5 at value 10 shows
                // Math.Round(26.0) = 26.
                if (trackBarControl.Properties.Maximum >= value && trackBarControl.Properties.Minimum <= value)
                    trackBarControl.Value = value;
                labelSpindle.Text = Math.Round((myLevelStep * trackBarControl.Value) + 1, 0).ToString();
            }
        }

        void TrackBarControlEditValueChanged(object sender, EventArgs e)
        {
            lock (ThisLock)
            {
                labelSpindle.Text = Math.Round((myLevelStep * trackBarControl.Value) + 1, 0).ToString();
                mySwitch.SetPWM(GetSMCLevel((byte)trackBarControl.Value), myConnector.ODCZYTAJ_DANE.PWM_Number);
            }
        }

        private byte GetSMCLevel(byte aLevel)
        {
            // Scales the slider level to the SMC output range by integer division: with a maximum
            // of 226 and 100 levels, level 50 gives 226*50/100 = 113. When the two ranges are
            // equal, the level passes through unchanged.
            if (myLevels == myConnector.SMCSettings.MAXSpindleSpeedOutput)
                return aLevel;
            else
                return (byte)(((int)myConnector.SMCSettings.MAXSpindleSpeedOutput * aLevel) / myLevels);
        }

        public void SpindleSpeedPlus()
        {
            lock (this)
            {
                if (trackBarControl.Value < 226)
                {
                    trackBarControl.Value++;
                    // Like the slider handler, these send the level scaled by GetSMCLevel.
                    mySwitch.SetPWM(GetSMCLevel((byte)trackBarControl.Value), myConnector.ODCZYTAJ_DANE.PWM_Number);
                }
            }
        }

        public void SpindleSpeedMinus()
        {
            lock (this) {
                if (trackBarControl.Value > 0)
                {
                    trackBarControl.Value--;
                    mySwitch.SetPWM(GetSMCLevel((byte)trackBarControl.Value), myConnector.ODCZYTAJ_DANE.PWM_Number);
                }
            }
        }

        static readonly object ThisLock = new object();
    }
}
