using System.Collections.Generic;
using System.Drawing;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Dialogs;

namespace RaldaVia.SMC5D.Settings
{
	/// <summary>
	/// The program's own settings around the controller (not written to the board): the settings
	/// dialog's menu, slave controllers, instances, swivel arm, verification input, default
	/// reference of A and B and the names of the pins of connectors 2 to 4. The host saves and
	/// loads it with its other settings (XmlSerializer).
	/// </summary>
	public class SMC5dSettings
	{
		/// <summary>
		/// The settings dialog's menu: expanded groups, the laser page, size and last page.
		/// </summary>
		public class Menu
		{
			public bool GeneralExpanded = true, AxisExpanded = true, PinExpanded = true, SpeedsExpanded = true;
			public bool ScanExpanded = true, ToolChangerExpanded = true, ExtrasExpanded = true, Laser = true;
			public Size Size = new Size(900, 660);
			public MPanel PanelDlgSettings660 = MPanel.Connection;
		}

		/// <summary>
		/// Slave controllers: on, the master's serial number and the slaves' names.
		/// </summary>
		public class SlaveConnector
		{
			public bool On;
			public string MasterSN = "";
			public List<string> Names = new List<string>();
			/// <summary>
			/// True after the names were changed, until ResetChanged.
			/// </summary>
			public bool Changed;

			public List<string> GetSlaveConnectorNames()
			{
				return new List<string>(Names);
			}

			public void UpdateSlaveConnectorNames(List<string> aNames)
			{
				Changed |= string.Join("\n", aNames) != string.Join("\n", Names);
				Names = new List<string>(aNames);
			}

			public void ResetChanged()
			{
				Changed = false;
			}
		}

		/// <summary>
		/// Whether the program runs once only, and the serial numbers of the controllers of up to
		/// four instances.
		/// </summary>
		public class InstancesSettings
		{
			public bool Single = true;
			public string SN0 = "", SN1 = "", SN2 = "", SN3 = "";
		}

		/// <summary>
		/// The swivel arm (a tool on an arm lowered by an output).
		/// </summary>
		public class SwivelArm
		{
			public bool On;
			public Output OutputSwivelArm;
			public double ZSaveheight;
			public short WaitTimeSwivelArmDownUp;
			public Input SwivelArmInput, SwivelArmInput2;
			public bool SwivelArmInputInvert, SwivelArmInput2Invert, CheckInputSwivelArmOn, CheckInput2SwivelArmOn;
			public bool UseHeightSensorOffset, MaterialScan, ZeroPointMeasure;
			public double SwivelArmOffsetX, SwivelArmOffsetY;
		}

		/// <summary>
		/// An input checked before a job, with the message shown when it is off.
		/// </summary>
		public class Verfication
		{
			public bool VerificationInputOn;
			public int VerificationInput;
			public string VerificationErrorMessage = "";
		}

		/// <summary>
		/// Whether an axis without a reference switch is set to a value on homing.
		/// </summary>
		public class ReferenceDefault
		{
			public bool ReferenceAxis;
			public double SetValue;
		}

		/// <summary>
		/// The names of the pins of one connector.
		/// </summary>
		public class PinTexts
		{
			public string[] Text;

			public PinTexts() : this(10) { }

			public PinTexts(int aCount)
			{
				Text = new string[aCount];
				for (int i = 0; i < aCount; i++) Text[i] = "";
			}
		}

		public Menu MenuSettings = new Menu();
		public SlaveConnector SlaveConnectorSettings = new SlaveConnector();
		public InstancesSettings Instances = new InstancesSettings();
		public SwivelArm SwivelArmSettings = new SwivelArm();
		public Verfication VerficationInput = new Verfication();
		public ReferenceDefault ReferenceDefaultA = new ReferenceDefault();
		public ReferenceDefault ReferenceDefaultB = new ReferenceDefault();
		public int MonitoringMinType;
		public PinTexts InputsCon2 = new PinTexts(8), InputsCon3 = new PinTexts(8), InputsCon4 = new PinTexts(8);
		public PinTexts OutputsCon2 = new PinTexts(4), OutputsCon3 = new PinTexts(10), OutputsCon4 = new PinTexts(10);
	}
}
