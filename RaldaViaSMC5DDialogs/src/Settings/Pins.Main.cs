/*
 * Wraps the controls of the master pin settings page in properties. Each property reads or writes
 * one editor directly, so the page keeps no separate copy of the values: a caller moves settings
 * in by setting properties and out by reading them. Sensor, spindle, pump and clamping pins are
 * combo indexes shifted by one, while reference-input pins pass through the combo text. Motor
 * current on/off is an index of its combo. The connector and the connector type are only stored
 * here.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RaldaVia.SMC5D.Dialogs.Settings
{
	/// <summary>
	/// The page of the master controller's pins (its twin for a slave is PinsSlave): outputs,
	/// reference switches and directions, motor current, sensors, spindle, pump and clamping
	/// device. The pin combos list the pins in order, so a pin's number is its index + 1.
	/// </summary>
	public partial class Pins
	{
		/// <summary>
		/// Holds designer components that are not controls; Dispose releases it with the page, and
		/// it stays null when there are none.
		/// </summary>
		private IContainer components = null;
		/// <summary>
		/// Set once in the constructor and kept for the lifetime of the page.
		/// </summary>
		private Basics.Connector myConnector;
		/// <summary>
		/// Holds the enum's default value until SetConnectorType is called; nothing in this part of
		/// the class reads it.
		/// </summary>
		private ConnectorType myConnectorType;
		/// <summary>
		/// Backs MotorCurrentInvert, whose name differs from this box's name.
		/// </summary>
		private CheckEdit checkBoxElectricInvert;
		private CheckEdit checkBoxAReferenceSwitchInvert;
		private CheckEdit checkBoxZReferenceSwitchInvert;
		private CheckEdit checkBoxYReferenceSwitchInvert;
		private CheckEdit checkBoxXReferenceSwitchInvert;
		private CheckEdit checkBoxADriveDirectionInvert;
		private CheckEdit checkBoxZDriveDirectionInvert;
		private CheckEdit checkBoxYDriveDirectionInvert;
		private CheckEdit checkBoxXDriveDirectionInvert;
		private CheckEdit checkBoxAReferenceDriveDirectionInvert;
		private CheckEdit checkBoxZReferenceDriveDirectionInvert;
		private CheckEdit checkBoxYReferenceDriveDirectionInvert;
		private CheckEdit checkBoxXReferenceDriveDirectionInvert;
		private GroupControl groupControlReferencSwitchInvert;
		/// <summary>
		/// Backs BReferenceSwitchInvert. The B direction boxes below use the checkEdit prefix
		/// instead of checkBox, so search both spellings when changing an axis.
		/// </summary>
		private CheckEdit checkBoxBReferenceSwitchInvert;
		private SimpleButton simpleButtonReferenceAssist;
		private GroupControl groupControlReferenceMoveDirection;
		private CheckEdit checkEditBReferenceDriveDirectionInvert;
		private GroupControl groupControlMoveDirection;
		private CheckEdit checkEditBDriveDirectionInvert;
		private GroupControl groupControlInputReferenceMove;
		/// <summary>
		/// Backs X2Y2Invert, the invert flag of the pin chosen in comboBoxEditPinNumberX2Y2.
		/// </summary>
		private CheckEdit checkEditX2Y2Inver;
		private LabelControl labelControlX2Y2;
		private ComboBoxEdit comboBoxEditPinNumberX2Y2;
		private LabelControl labelControlNumberB;
		private LabelControl labelControlNumberA;
		private LabelControl labelControlNumberZ;
		private LabelControl labelControlNumberY;
		private LabelControl labelControlNumberX;
		/// <summary>
		/// The PinNumber properties read and write these reference-input combos as text, not by
		/// index.
		/// </summary>
		private ComboBoxEdit comboBoxEditPinNumberB;
		private ComboBoxEdit comboBoxEditPinNumberA;
		private ComboBoxEdit comboBoxEditPinNumberZ;
		private ComboBoxEdit comboBoxEditPinNumberY;
		private ComboBoxEdit comboBoxEditPinNumberX;
		private GroupControl groupControlMotorCurrent;
		private LabelControl labelControlTime;
		/// <summary>
		/// MotorCurrentTime truncates this box's decimal value to int.
		/// </summary>
		private SpinEdit spinEditMotorCurrentTime;
		private Label labelMS;
		private LabelControl labelControllabelLimitingMotorCurrent;
		/// <summary>
		/// Read by MotorCurrentOn: index 0 means on, and every other index means off.
		/// </summary>
		private ComboBoxEdit comboBoxEditLimitingMotorCurrent;
		private GroupControl groupControlReferenceMoveSequence;
		private CheckEdit checkEditRefXY;
		/// <summary>
		/// Backs ReferenceMoveSequenceXY by its selected index.
		/// </summary>
		private RadioGroup radioGroupReferenceSequence;
		private GroupControl groupControlCon2;
		private CheckEdit checkEditOut4;
		private CheckEdit checkEditOut3;
		private CheckEdit checkEditOut2;
		/// <summary>
		/// checkEditOut1 to checkEditOut24 back Output1 to Output24, one box per output with the
		/// same number.
		/// </summary>
		private CheckEdit checkEditOut1;
		private GroupControl groupControl1;
		private CheckEdit checkEditOut24;
		private CheckEdit checkEditOut23;
		private CheckEdit checkEditOut22;
		private CheckEdit checkEditOut21;
		private CheckEdit checkEditOut20;
		private CheckEdit checkEditOut19;
		private CheckEdit checkEditOut18;
		private CheckEdit checkEditOut17;
		private CheckEdit checkEditOut16;
		private CheckEdit checkEditOut15;
		private GroupControl groupControl2;
		private CheckEdit checkEditOut14;
		private CheckEdit checkEditOut13;
		private CheckEdit checkEditOut12;
		private CheckEdit checkEditOut11;
		private CheckEdit checkEditOut10;
		private CheckEdit checkEditOut9;
		private CheckEdit checkEditOut8;
		private CheckEdit checkEditOut7;
		private CheckEdit checkEditOut6;
		private CheckEdit checkEditOut5;
		private GroupControl groupControlZHeightForZeroPointMeasure;
		/// <summary>
		/// The sensor, spindle, pump and clamping pin combos are read and written by index, offset
		/// by one from the pin number.
		/// </summary>
		private ComboBoxEdit comboBoxEditMeasureZAutomaticallyPin;
		private CheckEdit checkBoxMeasureZAutomaticallyPinInvert;
		private LabelControl labelControlZHeightForZeroPoint;
		private GroupControl groupControlMaterialHeightSensor;
		private LabelControl labelControlMaterialHeightSensor;
		private ComboBoxEdit comboBoxEditScanAreaPin;
		private CheckEdit checkBoxScanAreaInvert;
		private GroupControl groupControlToolLengthSensor;
		private ComboBoxEdit comboBoxEditMeasureToolPin;
		private LabelControl labelControlToolLengthSensor;
		private CheckEdit checkBoxMeasurePinInvert;
		private GroupControl groupControlPump;
		private LabelControl labelControlPumpPinNumber;
		private ComboBoxEdit comboBoxEditPumpPinNumber;
		private GroupControl groupControlSpindle;
		private ComboBoxEdit comboBoxEditSpindlePinNumber;
		private LabelControl labelControlSpindlePinNumber;
		private GroupControl groupControlClampingDevice;
		private CheckEdit checkEditClampingDeviceOnOff;
		/// <summary>
		/// Backs ClampingDevice; checkEditClampingDeviceOnOff backs ClampingDeviceOn.
		/// </summary>
		private ComboBoxEdit comboBoxEditClampingDevicePinNumber;

		/// <summary>
		/// The connector is kept so the switch assistant can read live inputs.
		/// </summary>
		public Pins(Basics.Connector aConnector, SMC5D.Settings.SoftwareVersion aSoftwareversion)
		{
			// Must come first: it creates every control the properties below dereference, so a
			// property used before it throws NullReferenceException.
			InitializeComponent();
			myConnector = aConnector;
		}

		protected override void Dispose(bool disposing)
		{
			// components is null when no components were created, so this check keeps Dispose from
			// dereferencing null; only the disposing path releases managed parts.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Runs on both paths so the base class releases its own resources.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Only the XY homing handler uses this reference.
		/// </summary>
		public void SetConnectorType(ConnectorType aConnectorType)
		{
			// Overwrites any earlier value; no other state changes.
			myConnectorType = aConnectorType;
		}

        #region --- Outputs
        /// <summary>
        /// Each output property reads and writes its check box directly, so the box is the only
        /// copy of the value, and setting it changes what the page shows at once.
        /// </summary>
        public bool Output1
        {
            get { return this.checkEditOut1.Checked; }
            set { this.checkEditOut1.Checked = value; }
        }
        public bool Output2
        {
            get { return this.checkEditOut2.Checked; }
            set { this.checkEditOut2.Checked = value; }
        }
        public bool Output3
        {
            get { return this.checkEditOut3.Checked; }
            set { this.checkEditOut3.Checked = value; }
        }
        public bool Output4
        {
            get { return this.checkEditOut4.Checked; }
            set { this.checkEditOut4.Checked = value; }
        }
        /// <summary>
        /// From Output5 on, the same pattern holds: the number in the property name matches the box
        /// number.
        /// </summary>
        public bool Output5
        {
            get { return this.checkEditOut5.Checked; }
            set { this.checkEditOut5.Checked = value; }
        }
        public bool Output6
        {
            get { return this.checkEditOut6.Checked; }
            set { this.checkEditOut6.Checked = value; }
        }
        public bool Output7
        {
            get { return this.checkEditOut7.Checked; }
            set { this.checkEditOut7.Checked = value; }
        }
        public bool Output8
        {
            get { return this.checkEditOut8.Checked; }
            set { this.checkEditOut8.Checked = value; }
        }
        public bool Output9
        {
            get { return this.checkEditOut9.Checked; }
            set { this.checkEditOut9.Checked = value; }
        }
        public bool Output10
        {
            get { return this.checkEditOut10.Checked; }
            set { this.checkEditOut10.Checked = value; }
        }
        public bool Output11
        {
            get { return this.checkEditOut11.Checked; }
            set { this.checkEditOut11.Checked = value; }
        }
        public bool Output12
        {
            get { return this.checkEditOut12.Checked; }
            set { this.checkEditOut12.Checked = value; }
        }
        public bool Output13
        {
            get { return this.checkEditOut13.Checked; }
            set { this.checkEditOut13.Checked = value; }
        }
        public bool Output14
        {
            get { return this.checkEditOut14.Checked; }
            set { this.checkEditOut14.Checked = value; }
        }
        public bool Output15
        {
            get { return this.checkEditOut15.Checked; }
            set { this.checkEditOut15.Checked = value; }
        }
        public bool Output16
        {
            get { return this.checkEditOut16.Checked; }
            set { this.checkEditOut16.Checked = value; }
        }
        public bool Output17
        {
            get { return this.checkEditOut17.Checked; }
            set { this.checkEditOut17.Checked = value; }
        }
        public bool Output18
        {
            get { return this.checkEditOut18.Checked; }
            set { this.checkEditOut18.Checked = value; }
        }
        public bool Output19
        {
            get { return this.checkEditOut19.Checked; }
            set { this.checkEditOut19.Checked = value; }
        }
        public bool Output20
        {
            get { return this.checkEditOut20.Checked; }
            set { this.checkEditOut20.Checked = value; }
        }
        public bool Output21
        {
            get { return this.checkEditOut21.Checked; }
            set { this.checkEditOut21.Checked = value; }
        }
        public bool Output22
        {
            get { return this.checkEditOut22.Checked; }
            set { this.checkEditOut22.Checked = value; }
        }
        public bool Output23
        {
            get { return this.checkEditOut23.Checked; }
            set { this.checkEditOut23.Checked = value; }
        }
        public bool Output24
        {
            get { return this.checkEditOut24.Checked; }
            set { this.checkEditOut24.Checked = value; }
        }
        #endregion
        #region --- ReferenceSwitchInvert
        /// <summary>
        /// One box per axis X, Y, Z, A and B; the getter reports the box state as it is, with no
        /// conversion.
        /// </summary>
        public bool XReferenceSwitchInvert 
        {
            get { return this.checkBoxXReferenceSwitchInvert.Checked;}
            set { this.checkBoxXReferenceSwitchInvert.Checked = value;}
        }
        public bool YReferenceSwitchInvert 
        {
            get { return this.checkBoxYReferenceSwitchInvert.Checked;}
            set { this.checkBoxYReferenceSwitchInvert.Checked = value;}
        }
        public bool ZReferenceSwitchInvert 
        {
            get { return this.checkBoxZReferenceSwitchInvert.Checked;}
            set { this.checkBoxZReferenceSwitchInvert.Checked = value;}
        }
        public bool AReferenceSwitchInvert
        {
            get { return this.checkBoxAReferenceSwitchInvert.Checked; }
            set { this.checkBoxAReferenceSwitchInvert.Checked = value; }
        }
        public bool BReferenceSwitchInvert
        {
            get { return this.checkBoxBReferenceSwitchInvert.Checked; }
            set { this.checkBoxBReferenceSwitchInvert.Checked = value; }
        }
        #endregion
        #region --- ReferenceDriveDirectionInvert
        /// <summary>
        /// The reference-move direction flags of the five axes, each bound to its own box; B's box
        /// uses the checkEdit prefix.
        /// </summary>
        public bool XReferenceDriveDirectionInvert 
        {
            get { return this.checkBoxXReferenceDriveDirectionInvert.Checked;}
            set {this.checkBoxXReferenceDriveDirectionInvert.Checked = value;}
        }
        public bool YReferenceDriveDirectionInvert 
        {
            get { return this.checkBoxYReferenceDriveDirectionInvert.Checked;}
            set { this.checkBoxYReferenceDriveDirectionInvert.Checked = value;}
        }
        public bool ZReferenceDriveDirectionInvert 
        {
            get { return this.checkBoxZReferenceDriveDirectionInvert.Checked;}
            set { this.checkBoxZReferenceDriveDirectionInvert.Checked = value;}
        }
        public bool AReferenceDriveDirectionInvert
        {
            get { return this.checkBoxAReferenceDriveDirectionInvert.Checked; }
            set { this.checkBoxAReferenceDriveDirectionInvert.Checked = value; }
        }
        public bool BReferenceDriveDirectionInvert
        {
            get { return this.checkEditBReferenceDriveDirectionInvert.Checked; }
            set { this.checkEditBReferenceDriveDirectionInvert.Checked = value; }
        }
        #endregion
        #region --- DriveDirectionInvert
        /// <summary>
        /// Drive direction flags for ordinary moves, kept in boxes separate from the reference-move
        /// boxes above, so changing one does not change the other.
        /// </summary>
        public bool XDriveDirectionInvert 
        {
            get { return this.checkBoxXDriveDirectionInvert.Checked;}
            set {this.checkBoxXDriveDirectionInvert.Checked = value;}
        }
        public bool YDriveDirectionInvert 
        {
            get { return this.checkBoxYDriveDirectionInvert.Checked;}
            set { this.checkBoxYDriveDirectionInvert.Checked = value;}
        }
        public bool ZDriveDirectionInvert 
        {
            get { return this.checkBoxZDriveDirectionInvert.Checked;}
            set { this.checkBoxZDriveDirectionInvert.Checked = value;}
        }
        public bool ADriveDirectionInvert
        {
            get { return this.checkBoxADriveDirectionInvert.Checked; }
            set { this.checkBoxADriveDirectionInvert.Checked = value; }
        }
        public bool BDriveDirectionInvert
        {
            get { return this.checkEditBDriveDirectionInvert.Checked; }
            set { this.checkEditBDriveDirectionInvert.Checked = value; }
        }
        #endregion
        #region --- MotorCurrentTime
        public bool MotorCurrentInvert
        {
            get { return this.checkBoxElectricInvert.Checked;}
            set {this.checkBoxElectricInvert.Checked = value; }
        }
        public int MotorCurrentTime
        {
            // The cast truncates toward zero: a spin value of 12.7 reads back as 12, and -0.5 as
            // 0.
            get { return (int)this.spinEditMotorCurrentTime.Value; }
            set { this.spinEditMotorCurrentTime.Value = (decimal)(value); }
        }
        #endregion
        #region --- Reference Move Direction
        public int ReferenceMoveSequenceXY
        {
            // Returns the index as it is, including -1 when no item is selected, so callers may
            // see a value the setter never writes.
            get { return this.radioGroupReferenceSequence.SelectedIndex; }
            // Only 0 to 4 pass through; any other value selects the first item, so 7 and -1 both
            // give index 0.
            set { if(value <= 4 && value >= 0) { this.radioGroupReferenceSequence.SelectedIndex = value;} else {this.radioGroupReferenceSequence.SelectedIndex = 0;}}
        }
        public bool ReferenceXYSimultan
        {
            // Bound to checkEditRefXY and independent of the sequence chosen above.
            get { return this.checkEditRefXY.Checked; }
            set { this.checkEditRefXY.Checked = value; }
        }
        #endregion
        #region --- PinNumber
        public string PinNumberX 
        {
            // Reference-input pin numbers pass through the combo text as strings. The setter does
            // not check the text against the combo's items, and the getter returns whatever text
            // the box shows.
            get { return this.comboBoxEditPinNumberX.Text; }
            set { this.comboBoxEditPinNumberX.Text = value; }
        }
        public string PinNumberX2Y2
        {
            // The X2Y2 pin; its invert flag is X2Y2Invert below.
            get { return this.comboBoxEditPinNumberX2Y2.Text; }
            set { this.comboBoxEditPinNumberX2Y2.Text = value; }
        }
        public string PinNumberY 
        {
            get { return this.comboBoxEditPinNumberY.Text; }
            set { this.comboBoxEditPinNumberY.Text = value; }
        }
        public string PinNumberZ 
        {
            get { return this.comboBoxEditPinNumberZ.Text; }
            set { this.comboBoxEditPinNumberZ.Text = value; }
        }
        public string PinNumberA
        {
            get { return this.comboBoxEditPinNumberA.Text; }
            set { this.comboBoxEditPinNumberA.Text = value; }
        }
        public string PinNumberB
        {
            get { return this.comboBoxEditPinNumberB.Text; }
            set { this.comboBoxEditPinNumberB.Text = value; }
        }
        public bool X2Y2Invert
        {
            get { return this.checkEditX2Y2Inver.Checked; }
            set { this.checkEditX2Y2Inver.Checked = value; }
        }
        #endregion
        #region --- Motor current on off
        public bool MotorCurrentOn 
        {
            get 
            {
                // Index 0 means on; any other index, including -1, reads as off.
                if (this.comboBoxEditLimitingMotorCurrent.SelectedIndex == 0)
                    return true;
                else
                    return false;
            }
            set 
            {
                // Writes only index 0 or 1, so setting false and reading back gives index 1.
                if (value)
                    this.comboBoxEditLimitingMotorCurrent.SelectedIndex = 0;
                else
                    this.comboBoxEditLimitingMotorCurrent.SelectedIndex = 1;
            }
        }
        #endregion
        #region --- Sensors, spindle, pump, clamping device

        /// <summary>
        /// Pins are numbered from 1 and combo indexes from 0, so pin 3 is index 2. With nothing
        /// selected the getter returns 0, and setting 0 asks for index -1.
        /// </summary>
        public int MeasureToolPinNumber { get { return comboBoxEditMeasureToolPin.SelectedIndex + 1; } set { comboBoxEditMeasureToolPin.SelectedIndex = value - 1; } }
        /// <summary>
        /// The invert flag of the tool measuring pin, stored only in its box.
        /// </summary>
        public bool MeasureToolPinInvert { get { return checkBoxMeasurePinInvert.Checked; } set { checkBoxMeasurePinInvert.Checked = value; } }
        /// <summary>
        /// Uses the same index + 1 rule as MeasureToolPinNumber, here for the scan area pin.
        /// </summary>
        public int ScanAreaPinNumber { get { return comboBoxEditScanAreaPin.SelectedIndex + 1; } set { comboBoxEditScanAreaPin.SelectedIndex = value - 1; } }
        /// <summary>
        /// The paired invert flag of the scan area pin.
        /// </summary>
        public bool ScanAreaInvert { get { return checkBoxScanAreaInvert.Checked; } set { checkBoxScanAreaInvert.Checked = value; } }
        /// <summary>
        /// Uses the same index + 1 rule; a getter result of 0 means no pin is chosen.
        /// </summary>
        public int MeasureZAutomaticallyPin { get { return comboBoxEditMeasureZAutomaticallyPin.SelectedIndex + 1; } set { comboBoxEditMeasureZAutomaticallyPin.SelectedIndex = value - 1; } }
        /// <summary>
        /// The paired invert flag of the pin above.
        /// </summary>
        public bool MeasureZAutomaticallyPinInvert { get { return checkBoxMeasureZAutomaticallyPinInvert.Checked; } set { checkBoxMeasureZAutomaticallyPinInvert.Checked = value; } }
        /// <summary>
        /// The on/off flag of the clamping device, separate from its pin number in ClampingDevice.
        /// </summary>
        public bool ClampingDeviceOn { get { return checkEditClampingDeviceOnOff.Checked; } set { checkEditClampingDeviceOnOff.Checked = value; } }
        /// <summary>
        /// ClampingDevice is a pin number despite its name, and it uses the same index + 1 rule.
        /// </summary>
        public int ClampingDevice { get { return comboBoxEditClampingDevicePinNumber.SelectedIndex + 1; } set { comboBoxEditClampingDevicePinNumber.SelectedIndex = value - 1; } }
        /// <summary>
        /// The spindle pin number by the index + 1 rule: index 0 reads as pin 1.
        /// </summary>
        public int SpindlePinNumber { get { return comboBoxEditSpindlePinNumber.SelectedIndex + 1; } set { comboBoxEditSpindlePinNumber.SelectedIndex = value - 1; } }
        /// <summary>
        /// The pump pin number by the same rule; setting 1 selects index 0.
        /// </summary>
        public int PumpPinNumber { get { return comboBoxEditPumpPinNumber.SelectedIndex + 1; } set { comboBoxEditPumpPinNumber.SelectedIndex = value - 1; } }

        #endregion
	}
}
