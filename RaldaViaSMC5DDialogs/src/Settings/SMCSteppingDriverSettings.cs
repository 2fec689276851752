/*
 * Edits one stepping-driver's settings: a name, a frequency, an invert flag and a step/direction
 * delay. Set SoftwareVersion before MaxFreqDlg and Freq, because both depend on it. The Standard
 * version caps frequency at 32. Frequency changes refresh a read-only readout through SetFreq. A
 * zero delay shows labelVariable.
 */
using System;
using System.Windows.Forms;
using RaldaVia.Utility;
using RaldaVia.SMC5D.Settings;

namespace RaldaVia.SMC5D.Dialogs.Settings {
    public partial class SMCSteppingDriverSettings : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Default instance, so the version checks in Freq and MaxFreqDlg have something to compare
        /// before the setter is called.
        /// </summary>
        SoftwareVersion mySoftwareVersion = new SoftwareVersion ();
        public SMCSteppingDriverSettings() {
            InitializeComponent ();
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp (groupControlSteppDrivers.Controls);
        }

        #region Properties
        public SoftwareVersion SoftwareVersion {
            set {
                mySoftwareVersion = value;

                // Only Standard lowers the spin maximum, from the designer's 150 to 32; other
                // versions keep it unless MaxFreqDlg changes it.
                if (mySoftwareVersion.Version == SoftwareVersion.Vers.Standard) {
                    spinEditFreq.Properties.MaxValue = 32;
                    spinEditFreq.Update ();
                }

            }
        }
        /// <summary>
        /// This only applies when the version is other than Standard, which stays at 32, so set
        /// SoftwareVersion first.
        /// </summary>
        public byte MaxFreqDlg {
            set {
                if (mySoftwareVersion.Version != SoftwareVersion.Vers.Standard)
                    spinEditFreq.Properties.MaxValue = value;
            }
        }


        public string Name {
            get {
                return textEditName.Text;
            }
            set {
                textEditName.Text = value ;
            }
        }
        public byte Freq {
            get {
                // The Standard cap is applied on read as well, so a spin value of 100 under
                // Standard returns 32.
                if (((byte)spinEditFreq.Value > 32) && (mySoftwareVersion.Version == SoftwareVersion.Vers.Standard))
                    return 32;

                return (byte)spinEditFreq.Value;
            }
            set {
                // Under Standard, assigning 40 stores 32.
                if ((value > 32) && (mySoftwareVersion.Version == SoftwareVersion.Vers.Standard))
                    spinEditFreq.Value = 32;
                else
                    spinEditFreq.Value = value;
                SetFreq();
            }
        }

        public bool TactInvert {
            get {
                return checkEditTact.Checked;
            }
            set {
                checkEditTact.Checked = value;
            }
        }


        public ushort StepDirectionTime {
            get {
                return (ushort) spinEditStepDirectionTimeDelay.Value;
            } 
            set {
                spinEditStepDirectionTimeDelay.Value = (decimal)value;
                // The label shows only for a zero delay, the same rule the change handler applies.
                if ((ushort)spinEditStepDirectionTimeDelay.Value == 0)
                    labelVariable.Visible = true;
                else labelVariable.Visible = false;
            }
        }
        #endregion

        private void spinEditFreq_EditValueChanged(object sender, EventArgs e) {
            SetFreq();
        }

        void SetFreq() {
            // Half-period readout rounded to three decimals: Freq 10 gives 1000/(2×10) = "50 μs",
            // and Freq 32 gives "15.625 μs"; zero shows "?" instead of dividing.
            if (Freq > 0)
                textBoxFreqL.Text = Math.Round((1000.0f / (2.0f * Freq)), 3) + " μs";
            else
                textBoxFreqL.Text = "?";
        }

        private void spinEditStepDirectionTimeDelay_EditValueChanged(object sender, EventArgs e) {
            if ((ushort)spinEditStepDirectionTimeDelay.Value == 0)
                labelVariable.Visible = true;
            else labelVariable.Visible = false;
        }


    }
}
