#region using

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Dialogs;
using RaldaVia.SMC5D.Move;
using RaldaVia.SMC5D.Settings;
using RaldaVia.SMC5D.Settings.Laser;

#endregion // using

namespace RaldaVia {
	/// <summary>
	/// 011: the controller's dialogs (settings, connector info, interface, spindle, laser
	/// materials, licence, firmware) on the Controller menu, and the motion panels (homing,
	/// jogging, coordinates, axes, laser switches) docked beside the editor.
	/// </summary>
	public partial class MainForm {
		private const string SMC5dSettingsFile = "SMC5DDialogSettings.xml";
		internal const string SteppingDriversFile = "SteppingDrivers.xml";
		internal const string LaserMaterialsFile = "LaserMaterials.xml";

		private SMC5dSettings mySMC5dSettings;
		/// <summary>
		/// The edition: Concept_01_02 shows every settings page.
		/// </summary>
		private SoftwareVersion mySoftwareVersion = new SoftwareVersion { Version = SoftwareVersion.Vers.Concept_01_02 };
		private Panel myMotionPanel;

		/// <summary>
		/// Loads the dialogs' settings, puts the Controller menu on the bar and the motion panels
		/// on the window.
		/// </summary>
		private void InitSMC5DDialogs() {
			mySMC5dSettings = LoadSettings<SMC5dSettings>(SMC5dSettingsFile);

			BarSubItem menu = new BarSubItem(myBarManager, "Controller");
			myMainMenu.AddItem(menu);
			AddSMC5DItem(menu, "Settings...", (s, e) => ShowSMC5DDialog(new DlgSettings(myConnector, mySoftwareVersion, Path.Combine(SettingsDirectory, SteppingDriversFile), myConnector.GlobPosition, 0, mySMC5dSettings, mySMC5dSettings.SlaveConnectorSettings.On)));
			AddSMC5DItem(menu, "Slave settings...", (s, e) => ShowSMC5DDialog(new DlgSettingsSlave(myConnector, mySMC5dSettings)));
			AddSMC5DItem(menu, "Connector info", (s, e) => new DlgConnectorInfo(myConnector, new List<Connector>()).Show(this));
			AddSMC5DItem(menu, "Interface...", (s, e) => ShowSMC5DDialog(new DlgInterface(myConnector, mySMC5dSettings)));
			AddSMC5DItem(menu, "Spindle speed...", (s, e) => ShowSMC5DDialog(new DlgSpindleMinMax(myConnector, myConnector.SMCSettings.Spindle, 10, 10)));
			AddSMC5DItem(menu, "Spindle on...", (s, e) => SwitchSMC5DSpindleOn());
			AddSMC5DItem(menu, "Add laser material...", (s, e) => AddSMC5DLaserMaterial());
			AddSMC5DItem(menu, "Licence", (s, e) => ShowSMC5DLicence());
			AddSMC5DItem(menu, "Firmware update...", (s, e) => ShowSMC5DControl("Firmware update", NewSMC5DUpdateControl()));
			AddSMC5DItem(menu, "Firmware upgrade...", (s, e) => ShowSMC5DUpgrade());
			AddSMC5DItem(menu, "Motion panels", (s, e) => myMotionPanel.Visible = !myMotionPanel.Visible);

			myMotionPanel = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 360, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
			foreach (Control panel in CreateSMC5DMotionPanels(myConnector, myReference, Path.Combine(SettingsDirectory, LaserMaterialsFile))) {
				myMotionPanel.Controls.Add(panel);
			}
			Controls.Add(myMotionPanel);
		}

		/// <summary>
		/// The motion panels on one Connector: homing (on aReference, with its axes ticked),
		/// jogging (one and three axes), the three coordinate displays, machine position and axis
		/// selection, laser switches.
		/// </summary>
		public static List<Control> CreateSMC5DMotionPanels(Connector aConnector, Reference aReference, string aLaserMaterialFile) {
			ReferenceControl reference = new ReferenceControl();
			reference.Init(aReference, true);
			reference.ReferenceX = aReference.RX;
			reference.ReferenceY = aReference.RY;
			reference.ReferenceZ = aReference.RZ;
			reference.ReferenceA = aReference.RA;
			reference.ReferenceB = aReference.RB;
			ManualMoveControl manualMove = new ManualMoveControl();
			manualMove.Init(aConnector);
			ManualMove3Control manualMove3 = new ManualMove3Control();
			manualMove3.Init(aConnector);
			CoordinatesControl coordinates = new CoordinatesControl();
			coordinates.Init(aConnector);
			RCoordinatesControl rCoordinates = new RCoordinatesControl();
			rCoordinates.Init(aConnector, 3);
			MaterialCoordinatesControl materialCoordinates = new MaterialCoordinatesControl();
			materialCoordinates.Init(aConnector, 3);
			MachPosControl machPos = new MachPosControl();
			machPos.Init(aConnector.SMCSettings);
			SelectAxisControl selectAxis = new SelectAxisControl();
			selectAxis.Init(aConnector.SMCSettings);
			LaserSwitchesControl laser = new LaserSwitchesControl();
			laser.Init(aConnector, new ManualMove(aConnector), aLaserMaterialFile, aConnector.SMCSettings.Spindle);
			return new List<Control> { reference, manualMove, manualMove3, coordinates, rCoordinates, materialCoordinates, machPos, selectAxis, laser };
		}

		/// <summary>
		/// Shows a dialog modally; the dialogs apply OK themselves, the window keeps its settings.
		/// </summary>
		private void ShowSMC5DDialog(Form aDialog) {
			using (aDialog) {
				aDialog.ShowDialog(this);
			}
			SaveSettings(SMC5dSettingsFile, mySMC5dSettings);
		}

		private void ShowSMC5DControl(string aTitle, Control aControl) {
			XtraForm form = new XtraForm { Text = aTitle, ClientSize = aControl.Size, StartPosition = FormStartPosition.CenterParent };
			aControl.Dock = DockStyle.Fill;
			form.Controls.Add(aControl);
			form.Show(this);
		}

		private UpdateControl NewSMC5DUpdateControl() {
			UpdateControl update = new UpdateControl();
			update.Init(myConnector);
			return update;
		}

		/// <summary>
		/// Asks for the firmware file, then shows the upgrade panel, which takes its key file.
		/// </summary>
		private void ShowSMC5DUpgrade() {
			using (OpenFileDialog dialog = new OpenFileDialog { Filter = "SMC5D-P32 (*.fme)|*.fme" }) {
				if (dialog.ShowDialog(this) == DialogResult.OK) {
					UpgradeControl upgrade = new UpgradeControl();
					upgrade.Init(myConnector, dialog.FileName);
					ShowSMC5DControl("Firmware upgrade", upgrade);
				}
			}
		}

		private void ShowSMC5DLicence() {
			LicensedTo licensedTo = new LicensedTo();
			licensedTo.InitLicensedTo(myConnector);
			licensedTo.Check(true);
			ShowSMC5DControl("Licence", licensedTo);
		}

		private void SwitchSMC5DSpindleOn() {
			using (DlgSpindleOn dialog = new DlgSpindleOn()) {
				if (dialog.ShowDialog(this) == DialogResult.Yes) {
					new Switch(myConnector).SetPin(myConnector.SMCSettings.Spindle, true);
				}
			}
		}

		/// <summary>
		/// Adds a material to the laser list file, which the laser switches' presets read.
		/// </summary>
		private void AddSMC5DLaserMaterial() {
			string file = Path.Combine(SettingsDirectory, LaserMaterialsFile);
			LaserListSettings list = LaserListSettings.Load(file) ?? new LaserListSettings();
			using (DlgAddMaterial dialog = new DlgAddMaterial()) {
				dialog.Init(list, null);
				if (dialog.ShowDialog(this) == DialogResult.OK) {
					AddLaserMaterial(list, dialog.AddMaterialControl, file);
				}
			}
		}

		/// <summary>
		/// Puts the material shown in the control into the list under the next free ID and saves
		/// the list.
		/// </summary>
		public static void AddLaserMaterial(LaserListSettings aList, AddMaterialControl aControl, string aFile) {
			LaserMaterial material = new LaserMaterial();
			aControl.Get(material);
			foreach (LaserMaterial m in aList.List) {
				material.ID = (ushort)Math.Max(material.ID, m.ID + 1);
			}
			aList.List.Add(material);
			aList.Save(aFile);
		}

		/// <summary>
		/// Shows the connector's position in mm in the coordinate panels; on the UI thread.
		/// </summary>
		private void ShowSMC5DPosition() {
			double x = StepCalc.GetMMX(myConnector), y = StepCalc.GetMMY(myConnector), z = StepCalc.GetMMZ(myConnector);
			foreach (CoordinatesControl coordinates in myMotionPanel.Controls.OfType<CoordinatesControl>()) {
				coordinates.X = x.ToString("f3");
				coordinates.Y = y.ToString("f3");
				coordinates.Z = z.ToString("f3");
			}
			foreach (RCoordinatesControl coordinates in myMotionPanel.Controls.OfType<RCoordinatesControl>()) {
				coordinates.X = x;
				coordinates.Y = y;
				coordinates.Z = z;
			}
			foreach (MaterialCoordinatesControl coordinates in myMotionPanel.Controls.OfType<MaterialCoordinatesControl>()) {
				coordinates.X = x;
				coordinates.Y = y;
				coordinates.Z = z;
			}
		}

		private void SaveSMC5DDialogs() {
			SaveSettings(SMC5dSettingsFile, mySMC5dSettings);
		}
	} // class MainForm
} // namespace RaldaVia
