/*
 * Provides two laser buttons: one reloads the material list and shows the duty dialog, the other
 * toggles the laser output pin through ManualMove. Init must run before either does anything,
 * since the constructor stops the timer and the click handlers check the fields that Init sets.
 * Once started, the timer keeps mirroring the pin state into the button icon and
 * ManualMove.LaserOn, so changes made elsewhere show up too.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Move;

namespace RaldaVia.SMC5D.Dialogs
{
    public partial class LaserSwitchesControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Signature of LaserError, which receives the status of a failed safety check.
        /// </summary>
        public delegate void LaserDeviceErrorDelegate(SMCStatus aStatus);

        private DlgLaserDutyMax myDlgLaserDutyMax;
        private ManualMove myManualMove;

        private Output myLaserPin;
        public event LaserDeviceErrorDelegate LaserError;
        private object myLockThis = new object();

        private Switch mySwitch;
        private InputChecker myInputChecker;

        public LaserSwitchesControl()
        {
            InitializeComponent();
            timer.Stop();
        }

        public void Init(Connector aConnector, ManualMove aManualMove, string aMaterialConfigFile, Output aLaserPin)
        {
            myManualMove = aManualMove;


            myLaserPin = aLaserPin;
            // The dialog is created once here and reused for every click on the power button.
            myDlgLaserDutyMax = new DlgLaserDutyMax(aConnector, aMaterialConfigFile);

            mySwitch = new Switch(aConnector);
            myInputChecker = new InputChecker(aConnector);

            timer.Start();
        }

        private void simpleButtonLaserPower_Click(object sender, EventArgs e)
        {
            if (myDlgLaserDutyMax != null)
            {
                myDlgLaserDutyMax.UpdateMaterialList();
                myDlgLaserDutyMax.ShowDialog();

            }
        }

        private void simpleButtonLaserOnOff_Click(object sender, EventArgs e)
        {
            lock (myLockThis)
            {
                if (myManualMove != null)
                {
                    // Only switching on is guarded: the hood and emergency inputs are checked
                    // first. An SMCException raises LaserError and returns without touching the
                    // pin or the icon, while switching off is never blocked.
                    if (!mySwitch.IsOutputOn(myLaserPin))
                    {
                        try
                        {
                            if (myInputChecker != null)
                            {
                                myInputChecker.CheckInputHood(false);
                                myInputChecker.CheckInputEmergency(false, -1, false, null);
                            }
                        }
                        catch (SMCException ex)
                        {
                            if (LaserError != null)
                            {
                                this.LaserError(ex.Status);
                            }
                            return;
                        }
                    }

                    // Toggles the pin: the new state is the opposite of what ManualMove reports
                    // now.
                    myManualMove.SetPin(myLaserPin, !myManualMove.IsOn(myLaserPin));
                }
                SetIconAndLaser();
            }
        }

        /// <summary>
        /// Does nothing before Init; otherwise it sets the on or off image and LaserOn to match the
        /// pin.
        /// </summary>
        private void SetIconAndLaser()
        {
            if (this.myManualMove != null)
            {
                if (this.myManualMove.IsOn(myLaserPin))
                {
                    this.simpleButtonLaserOnOff.Image = global::RaldaVia.SMC5D.Properties.Resources.laser_on;
                    myManualMove.LaserOn = true;
                }
                else
                {
                    this.simpleButtonLaserOnOff.Image = global::RaldaVia.SMC5D.Properties.Resources.laser_off;
                    myManualMove.LaserOn = false;

                }
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            lock (myLockThis)
            {
                SetIconAndLaser();
            }
        }
    }
}
