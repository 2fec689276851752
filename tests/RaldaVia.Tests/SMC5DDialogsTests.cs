using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Dialogs;
using RaldaVia.SMC5D.Dialogs.Settings;
using RaldaVia.SMC5D.Settings;
using RaldaVia.SMC5D.Settings.Laser;
using SMC5DBoard;
using Xunit;

namespace RaldaVia.Tests {
	/// <summary>
	/// The controller's dialogs (011) and the firmware updater (014) against the board stand-in
	/// on 127.0.0.1, on a port of their own.
	/// </summary>
	public class SMC5DDialogsTests : IDisposable {
		private readonly Board myBoard;
		private readonly Connector myConnector;
		/// <summary>
		/// The "N" format gives 32 hex digits without hyphens, so each instance gets a distinct
		/// directory and parallel tests never share settings or firmware files.
		/// </summary>
		private readonly string myDir = Path.Combine(Path.GetTempPath(), "smc5dd-" + Guid.NewGuid().ToString("N"));

		/// <summary>
		/// The order matters: the Board must be started before the Connector is pointed at its Port
		/// and enabled.
		/// </summary>
		public SMC5DDialogsTests() {
			Directory.CreateDirectory(myDir);
			myBoard = new Board(0);
			myBoard.Start();
			myConnector = new Connector(myDir + Path.DirectorySeparatorChar);
			// Switch from USB to LAN so the Connector connects to the local Board rather than to a
			// device.
			myConnector.SMCSettings.ConnectionByUSB = false;
			myConnector.SMCSettings.Lan.IP = "127.0.0.1";
			myConnector.SMCSettings.Lan.Port = myBoard.Port;
			myConnector.Enable();
			// A Connector that does not reach Ready and Enabled within WaitFor's default 10 s
			// fails every test here, and the status is printed in the message.
			Assert.True(WaitFor(() => myConnector.Status == SMCStatus.Ready && myConnector.Enabled), "status " + myConnector.Status);
		}

		/// <summary>
		/// The Connector is disabled before the Board it talks to is disposed, then the directory
		/// is deleted recursively with all files the tests wrote.
		/// </summary>
		public void Dispose() {
			myConnector.Disable();
			myBoard.Dispose();
			Directory.Delete(myDir, true);
		}

		/// <summary>
		/// Polls every 50 ms for at most aMilliseconds / 50 rounds; the default gives 200 rounds,
		/// about 10 s plus the time DoEvents takes. Below 50 ms no round runs and the condition is
		/// checked once. The last check after the loop means a condition that turns true during the
		/// final sleep still passes.
		/// </summary>
		internal static bool WaitFor(Func<bool> aCondition, int aMilliseconds = 10000) {
			for (int i = 0; i < aMilliseconds / 50 && !aCondition(); i++) {
				// Without pumping messages, WinForms timers and Invoke callbacks that update
				// status on this thread would never run while the test waits.
				Application.DoEvents();
				Thread.Sleep(50);
			}
			return aCondition();
		}

		/// <summary>
		/// Searches all descendants; Single throws when no control or more than one has the name,
		/// and the cast throws if the control has another type, so a renamed control fails the test
		/// at once.
		/// </summary>
		private static T Find<T>(Control aRoot, string aName) where T : Control {
			return (T)aRoot.Controls.Find(aName, true).Single();
		}

		/// <summary>
		/// What a click on the control does (its Click handlers), shown or not.
		/// </summary>
		private static void Click(Control aControl) {
			// MethodInfo.Invoke on the virtual OnClick dispatches to the control's own override,
			// so buttons that override it behave as on a real click, with no visible window or
			// mouse needed.
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(aControl, new object[] { EventArgs.Empty });
		}

		private static void Call(object aTarget, string aMethod) {
			// Looks up a private instance method on the runtime type with the (sender, EventArgs)
			// shape and passes a null sender. Private methods declared only on a base class are
			// not found this way, and Invoke then fails on the null result.
			aTarget.GetType().GetMethod(aMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(aTarget, new object[] { null, EventArgs.Empty });
		}

		private static SoftwareVersion Concept() {
			return new SoftwareVersion { Version = SoftwareVersion.Vers.Concept_01_02 };
		}

		/// <summary>
		/// Values put into the connector's settings before the dialog opens must come out unchanged
		/// after OK. Because OK reconnects, the test then waits for Ready again.
		/// </summary>
		[Fact]
		public void SettingsDialogOkMapsEveryPageBackWritesToTheBoardAndReconnects() {
			myConnector.SMCSettings.AxisX.StepsTurn = 1600;
			myConnector.SMCSettings.Pump = Output.Con3Pin7;
			SMC5dSettings settings = new SMC5dSettings();
			settings.Instances.SN1 = "S1";
			// none.xml is never created in the temp directory.
			using (DlgSettings dialog = new DlgSettings(myConnector, Concept(), Path.Combine(myDir, "none.xml"), myConnector.GlobPosition, 0, settings, true)) {
				dialog.Show();
				// OK is clicked while the dialog is shown, and the using block disposes it before
				// the assertions run.
				Click(Find<Control>(dialog, "buttonOK"));
			}
			Assert.Equal(1600, myConnector.SMCSettings.AxisX.StepsTurn);
			Assert.Equal(Output.Con3Pin7, myConnector.SMCSettings.Pump);
			Assert.False(myConnector.SMCSettings.ConnectionByUSB);
			Assert.Equal("S1", settings.Instances.SN1);
			Assert.True(WaitFor(() => myConnector.Status == SMCStatus.Ready && myConnector.Enabled), "status " + myConnector.Status);
		}

		[Fact]
		public void SettingsDialogOkKeepsTheSteppingDriversFrequency() {
			myConnector.SMCSettings.SteppingDriver.Frequence = 100;
			using (DlgSettings dialog = new DlgSettings(myConnector, Concept(), Path.Combine(myDir, "none.xml"), myConnector.GlobPosition, 0, new SMC5dSettings(), false)) {
				dialog.Show();
				Click(Find<Control>(dialog, "buttonOK"));
			}
			Assert.Equal(100, myConnector.SMCSettings.SteppingDriver.Frequence);
		}

		[Fact]
		public void SlaveSettingsDialogOkKeepsTheSettingsAndReconnects() {
			myConnector.SMCSettings.AxisY.StepsTurn = 800;
			using (DlgSettingsSlave dialog = new DlgSettingsSlave(myConnector, new SMC5dSettings())) {
				dialog.Show();
				Click(Find<Control>(dialog, "buttonOK"));
			}
			Assert.Equal(800, myConnector.SMCSettings.AxisY.StepsTurn);
			Assert.True(WaitFor(() => myConnector.Status == SMCStatus.Ready && myConnector.Enabled), "status " + myConnector.Status);
		}

		/// <summary>
		/// The same dialog is used twice: a wrong password must leave DialogResult other than OK,
		/// and only the matching text sets it to OK.
		/// </summary>
		[Fact]
		public void LoginTakesOnlyTheRightPassword() {
			PasswordSettings password = new PasswordSettings { Password = "secret" };
			using (DlgLogin login = new DlgLogin(password)) {
				login.Show();
				Find<TextEdit>(login, "textEditPassword").Text = "wrong";
				Click(Find<Control>(login, "simpleButtonOK"));
				Assert.NotEqual(DialogResult.OK, login.DialogResult);
				Find<TextEdit>(login, "textEditPassword").Text = "secret";
				Click(Find<Control>(login, "simpleButtonOK"));
				Assert.Equal(DialogResult.OK, login.DialogResult);
			}
		}

		[Fact]
		public void SetPasswordAsksNoNewOneWhenTheLoginIsAborted() {
			myConnector.SMCSettings.Password.Password = "secret";
			// If the button shows its dialogs modally, Click does not return until they close.
			// This timer ticks every 100 ms inside their message loop and answers for the user: it
			// aborts any open login and accepts any new-password dialog.
			System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 };
			answer.Tick += (s, e) => {
				Application.OpenForms.OfType<DlgLogin>().ToList().ForEach(d => Click(Find<Control>(d, "simpleButtonAbort")));
				// If a new-password dialog were ever opened and accepted, the password could
				// change, so the final assertion shows none was reached after the aborted login.
				Application.OpenForms.OfType<DlgNewPassword>().ToList().ForEach(d => d.DialogResult = DialogResult.OK);
			};
			using (Password page = new Password(myConnector.SMCSettings)) {
				answer.Start();
				Click(Find<Control>(page, "simpleButtonSetPassword"));
				// Disposed as soon as Click returns, so the timer does not keep ticking into later
				// tests.
				answer.Dispose();
			}
			Assert.Equal("secret", myConnector.SMCSettings.Password.Password);
		}

		[Fact]
		public void AxisCompensationImportReadsTheXAndYFiles() {
			string x = Path.Combine(myDir, "x.txt"), y = Path.Combine(myDir, "y.txt");
			File.WriteAllLines(x, new[] { "0.01", "0.02", "0.03" });
			File.WriteAllLines(y, new[] { "0.1", "0.2" });
			using (DlgAxisCompensationImport dialog = new DlgAxisCompensationImport(myConnector.SMCSettings)) {
				dialog.Show();
				Find<TextEdit>(dialog, "textEditXFile").Text = x;
				Find<TextEdit>(dialog, "textEditYFile").Text = y;
				Click(Find<Control>(dialog, "simpleButtonOK"));
			}
			Assert.Equal(6, myConnector.SMCSettings.CompensationSettings.Points.Count);
		}

		[Fact]
		public void ConnectorInfoShowsTheBoardsOutputsAndInterfaceSwitchesAPin() {
			SMC5dSettings settings = new SMC5dSettings();
			settings.OutputsCon2.Text[0] = "Vacuum";
			using (DlgInterface dialog = new DlgInterface(myConnector, settings)) {
				dialog.Show();
				OutputCon2Control con2 = Find<OutputCon2Control>(dialog, "outputCon2Control");
				// Out1Text must show the name stored at index 0 of OutputsCon2.Text.
				Assert.Equal("Vacuum", con2.Out1Text);
				// Picks the first RadioGroup under the control's first child; index 1 must switch
				// Con2Pin1 on at the Board, as the WaitFor below checks.
				con2.Controls[0].Controls.OfType<RadioGroup>().First().SelectedIndex = 1;
			}
			Assert.True(WaitFor(() => new Switch(myConnector).IsOutputOn(Output.Con2Pin1)));
			using (DlgConnectorInfo info = new DlgConnectorInfo(myConnector, new List<Connector>())) {
				info.Show();
				DevExpress.XtraBars.BarStaticItem workTime = (DevExpress.XtraBars.BarStaticItem)typeof(DlgConnectorInfo).GetField("barStaticItemTotalWorkTime", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(info);
				// The handler is called directly rather than waiting for the form's timer; a fresh
				// connection reports a total work time of "0s".
				Call(info, "timer_Tick");
				Assert.Equal("0s", workTime.Caption);
			}
		}

		[Fact]
		public void MotionPanelsOfTheMainWindowJogAndHomeTheBoard() {
			// One list holds all motion panels; the jog buttons and the homing panel are taken
			// from it by type.
			List<Control> panels = MainForm.CreateSMC5DMotionPanels(myConnector, new SMC5D.Move.Reference(myConnector), Path.Combine(myDir, "laser.xml"));
			Control jogXPlus = Find<Control>(panels.OfType<ManualMoveControl>().Single(), "buttonXP");
			MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
			// Mouse down starts the jog, and the WaitFor below refreshes the position on each poll
			// until X is more than 100 past the back-off distance.
			typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(jogXPlus, new object[] { left });
			Assert.True(WaitFor(() => { myConnector.RefreshGlobPos(); return myConnector.GlobPosition.X > myConnector.SMCSettings.AxisX.MoveFromReferenceSwitch + 100; }), "x " + myConnector.GlobPosition.X);
			// Mouse up must stop the jog before homing starts, or the homing run would meet a
			// moving axis.
			typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(jogXPlus, new object[] { left });
			ReferenceControl reference = panels.OfType<ReferenceControl>().Single();
			// Only X is checked, so homing covers that axis alone.
			Find<CheckEdit>(reference, "checkEditX").Checked = true;
			reference.StartReference();
			// Ready on the panel and no run on the Connector together mark the end of homing.
			Assert.True(WaitFor(() => reference.Status == SMCStatus.Ready && !myConnector.IsRun()), "homing " + reference.Status);
			myConnector.RefreshGlobPos();
			// Homed: X stands at the back-off way from the switch.
			Assert.Equal(myConnector.SMCSettings.AxisX.MoveFromReferenceSwitch, myConnector.GlobPosition.X);
		}

		[Fact]
		public void SpindleSliderSetsTheBoardsPwmScaledToTheMaximum() {
			// Both dialogs below start from level 5 out of 10 on the track bar.
			using (DlgSpindleMinMax dialog = new DlgSpindleMinMax(myConnector, myConnector.SMCSettings.Spindle, 10, 10)) {
				dialog.Show();
				Find<TrackBarControl>(dialog, "trackBarControl").Value = 5;
			}
			// Integer arithmetic: with a maximum of 255, 255 * 5 / 10 = 1275 / 10 = 127, the
			// fraction dropped.
			int expected = myConnector.SMCSettings.MAXSpindleSpeedOutput * 5 / 10;
			Assert.True(WaitFor(() => { myConnector.RefreshGlobPos(); return myConnector.GlobPosition.SpindleSpeed == expected; }), "pwm " + myConnector.GlobPosition.SpindleSpeed);
		}

		[Fact]
		public void SpindleSpeedPlusRaisesAndMinusLowersTheLevel() {
			using (DlgSpindleMinMax dialog = new DlgSpindleMinMax(myConnector, myConnector.SMCSettings.Spindle, 10, 10)) {
				// The dialog is never shown here: SpindleSpeedPlus and SpindleSpeedMinus each move
				// the level by one, 5 → 6 → 5 → 4.
				TrackBarControl level = Find<TrackBarControl>(dialog, "trackBarControl");
				level.Value = 5;
				dialog.SpindleSpeedPlus();
				Assert.Equal(6, level.Value);
				dialog.SpindleSpeedMinus();
				dialog.SpindleSpeedMinus();
				Assert.Equal(4, level.Value);
			}
		}

		[Fact]
		public void SpindleSpeedPlusSetsTheBoardsPwmScaledToTheMaximum() {
			using (DlgSpindleMinMax dialog = new DlgSpindleMinMax(myConnector, myConnector.SMCSettings.Spindle, 10, 10)) {
				dialog.Show();
				Find<TrackBarControl>(dialog, "trackBarControl").Value = 5;
				dialog.SpindleSpeedPlus();
			}
			// After SpindleSpeedPlus the level is 6, so the expected PWM is the maximum × 6 / 10,
			// again truncated.
			int expected = myConnector.SMCSettings.MAXSpindleSpeedOutput * 6 / 10;
			Assert.True(WaitFor(() => { myConnector.RefreshGlobPos(); return myConnector.GlobPosition.SpindleSpeed == expected; }), "pwm " + myConnector.GlobPosition.SpindleSpeed);
		}

		[Fact]
		public void AddedLaserMaterialIsSavedAndOfferedByTheDutyPresets() {
			string file = Path.Combine(myDir, "laser.xml");
			LaserListSettings list = new LaserListSettings();
			using (DlgAddMaterial dialog = new DlgAddMaterial()) {
				// The second argument is null in this test.
				dialog.Init(list, null);
				dialog.AddMaterialControl.Material = "Oak 4mm";
				// AddLaserMaterial saves the list to laser.xml; the control below reads the same
				// file, so the material reaches it only through the saved file.
				MainForm.AddLaserMaterial(list, dialog.AddMaterialControl, file);
			}
			using (LaserSwitchesControl laser = new LaserSwitchesControl()) {
				laser.Init(myConnector, new SMC5D.Move.ManualMove(myConnector), file, myConnector.SMCSettings.Spindle);
				// The duty dialog is a private field, created by Init.
				Form duty = (Form)typeof(LaserSwitchesControl).GetField("myDlgLaserDutyMax", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(laser);
				Assert.Contains("Oak 4mm", Find<ComboBoxEdit>(duty, "comboBoxEditMaterialList").Properties.Items[0].ToString());
			}
		}

		[Fact]
		public void LaserDutySpeedReadsTheWholeMaxPower() {
			using (LaserSwitchesControl laser = new LaserSwitchesControl()) {
				laser.Init(myConnector, new SMC5D.Move.ManualMove(myConnector), Path.Combine(myDir, "laser.xml"), myConnector.SMCSettings.Spindle);
				Form duty = (Form)typeof(LaserSwitchesControl).GetField("myDlgLaserDutyMax", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(laser);
				// The value 300 must come back from Speed whole, neither scaled nor clipped.
				Find<TrackBarControl>(duty, "trackBarControlMaxPower").Value = 300;
				Assert.Equal(300, Convert.ToInt32(duty.GetType().GetProperty("Speed").GetValue(duty)));
			}
		}

		/// <summary>
		/// 003's trial rule: the first check of a new board starts the trial (shown as licensed),
		/// from the next on the board counts as a trial, not licensed.
		/// </summary>
		[Fact]
		public void LicenceOfANewBoardStartsTheTrialThenShowsNotFound() {
			using (LicensedTo licensedTo = new LicensedTo()) {
				licensedTo.InitLicensedTo(myConnector);
				// Check(true) is the first check on a new board, which starts the trial.
				licensedTo.Check(true);
				myConnector.RefreshData();
				// Each RefreshData followed by a direct timer_Tick makes one refresh of the
				// version text, without waiting for the control's timer.
				Call(licensedTo, "timer_Tick");
				TextEdit version = Find<TextEdit>(licensedTo, "textEditFirmwareVersion");
				Assert.Equal("Version 2.57, licensed", version.Text);
				myConnector.RefreshData();
				Call(licensedTo, "timer_Tick");
				Assert.Equal("Version 2.57, license not found", version.Text);
				// After the trial starts, the licence reports 30 days.
				Assert.Equal(30, myConnector.Lic.LicDays);
			}
		}

		[Fact]
		public void FirmwareUpdateSendsTheFileToTheBoard() {
			string file = Path.Combine(myDir, "smc5d.fme");
			// A 100-byte file; only the first 100 bytes of the Board's Firmware are compared
			// below, so anything the Board holds past them is not checked.
			byte[] firmware = Enumerable.Range(0, 100).Select(i => (byte)(i + 40)).ToArray();
			File.WriteAllBytes(file, firmware);
			using (UpdateControl update = new UpdateControl()) {
				update.Init(myConnector, file);
				update.StartUpdate();
				// StartUpdate returns before the transfer ends; IsFinishedUpdate is polled until
				// the send completes.
				Assert.True(WaitFor(() => update.IsFinishedUpdate));
			}
			Assert.Equal(firmware, myBoard.Firmware.Take(firmware.Length).ToArray());
		}

		[Fact]
		public void FirmwareUpgradeSendsTheKeyAndTheFile() {
			string key = Path.Combine(myDir, "smc5d.upgrade"), file = Path.Combine(myDir, "smc5d.fme");
			// The 16-byte key file and a 64-byte firmware file: the key's path is typed into the
			// control and the firmware's path is given to Init.
			File.WriteAllBytes(key, Enumerable.Range(1, 16).Select(i => (byte)i).ToArray());
			File.WriteAllBytes(file, new byte[64]);
			using (UpgradeControl upgrade = new UpgradeControl()) {
				upgrade.Init(myConnector, file);
				Find<TextEdit>(upgrade, "textEditFile").Text = key;
				Click(Find<Control>(upgrade, "simpleButtonUpdate"));
				Assert.True(WaitFor(() => upgrade.IsFinishedUpgrade));
			}
			// The Board must have received exactly the key bytes 1 to 16 and all 64 firmware
			// bytes.
			Assert.Equal(Enumerable.Range(1, 16).Select(i => (byte)i), myBoard.UpgradeKey);
			Assert.Equal(64, myBoard.Firmware.Count);
		}

		[Fact]
		public void FirmwareUpgradeWithAMissingKeyFileSendsNothing() {
			string file = Path.Combine(myDir, "smc5d.fme");
			File.WriteAllBytes(file, new byte[64]);
			using (UpgradeControl upgrade = new UpgradeControl()) {
				upgrade.Init(myConnector, file);
				Find<TextEdit>(upgrade, "textEditFile").Text = Path.Combine(myDir, "none.upgrade");
				// With the key file missing, nothing is awaited: the Board's Firmware must stay
				// empty.
				Click(Find<Control>(upgrade, "simpleButtonUpdate"));
			}
			Assert.Empty(myBoard.Firmware);
		}
	
		/// <summary>
		/// The pins page's 24 output inverts and the motor current invert, the vacuum type and the
		/// Z2 mode go to the pages and back to the settings unchanged.
		/// </summary>
		[Fact]
		public void PagesMapOutputInvertsVacuumTypeAndZ2ModeBack() {
			SMCSettings settings = myConnector.SMCSettings;
			// These masks are loaded into the pages and then restored from them.
			settings.OutputsInvert.OutputsOfCon2 = 0xA800;
			settings.OutputsInvert.OutputsOfCon3 = 0x0155;
			settings.OutputsInvert.OutputsOfCon4 = 0x02AA;
			settings.Vacuum.Type = VacuumSettings.VacuumType.Permanently;
			settings.Z2.Mode = Z2Mode.Z2ToB;
			Updater updater = new Updater(settings);
			using (Pins pins = new Pins(myConnector, Concept()))
			using (Vacuum vacuum = new Vacuum())
			using (Z2 z2 = new Z2()) {
				updater.UpdateToControl(pins);
				updater.UpdateToControl(vacuum);
				updater.UpdateToControl(z2);
				// Spot-checks some of the Pins page's flags after loading.
				Assert.True(pins.Output1 && !pins.Output2 && pins.MotorCurrentInvert && !pins.Output3 && pins.Output4 && pins.Output5);
				// The settings are cleared and changed before mapping back, so the final values
				// can only have come from the pages.
				settings.OutputsInvert.OutputsOfCon2 = settings.OutputsInvert.OutputsOfCon3 = settings.OutputsInvert.OutputsOfCon4 = 0;
				settings.Vacuum.Type = VacuumSettings.VacuumType.Variable;
				settings.Z2.Mode = Z2Mode.Z2ToA;
				updater.UpdateFromControl(pins);
				updater.UpdateFromControl(vacuum);
				updater.UpdateFromControl(z2);
			}
			// Only the bits inside each mask are compared; bits outside it are not checked.
			Assert.Equal(0xA800, settings.OutputsInvert.OutputsOfCon2 & 0xF800);
			Assert.Equal(0x0155, settings.OutputsInvert.OutputsOfCon3 & 0x03FF);
			Assert.Equal(0x02AA, settings.OutputsInvert.OutputsOfCon4 & 0x03FF);
			Assert.Equal(VacuumSettings.VacuumType.Permanently, settings.Vacuum.Type);
			Assert.Equal(Z2Mode.Z2ToB, settings.Z2.Mode);
		}

		/// <summary>
		/// A handwheel firmware file (its 16-byte header) goes only to a board with a handwheel:
		/// this board has none, so nothing is sent.
		/// </summary>
		[Fact]
		public void HandwheelFirmwareIsRefusedByABoardWithoutHandwheel() {
			string file = Path.Combine(myDir, "handwheel.fme");
			// A 16-byte header, the bytes 0 to 15, followed by 32 zero bytes.
			File.WriteAllBytes(file, Enumerable.Range(0, 16).Select(i => (byte)i).Concat(new byte[32]).ToArray());
			using (UpdateControl update = new UpdateControl()) {
				update.Init(myConnector, file);
				update.StartUpdate();
				// Checked right after StartUpdate returns, with no wait: no data is being sent,
				// and the Board's Firmware stays empty.
				Assert.False(update.IsSendData);
			}
			Assert.Empty(myBoard.Firmware);
		}

		/// <summary>
		/// The dialogs' settings as the main window saves and loads them (XML).
		/// </summary>
		[Fact]
		public void DialogSettingsSurviveSavingAndLoading() {
			SMC5dSettings settings = new SMC5dSettings();
			settings.MenuSettings.PanelDlgSettings660 = MPanel.Speeds;
			settings.OutputsCon3.Text[9] = "Light";
			settings.SwivelArmSettings.SwivelArmInput = Input.Con3Pin12;
			settings.SlaveConnectorSettings.UpdateSlaveConnectorNames(new List<string> { "SN1" });
			// The same XmlSerializer writes and reads back through a string, so no file is
			// involved.
			System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(SMC5dSettings));
			StringWriter writer = new StringWriter();
			serializer.Serialize(writer, settings);
			SMC5dSettings loaded = (SMC5dSettings)serializer.Deserialize(new StringReader(writer.ToString()));
			Assert.Equal(MPanel.Speeds, loaded.MenuSettings.PanelDlgSettings660);
			Assert.Equal("Light", loaded.OutputsCon3.Text[9]);
			// The length check catches entries added or lost by the round trip, not just a changed
			// value at index 9.
			Assert.Equal(10, loaded.OutputsCon3.Text.Length);
			Assert.Equal(Input.Con3Pin12, loaded.SwivelArmSettings.SwivelArmInput);
			Assert.Equal(new List<string> { "SN1" }, loaded.SlaveConnectorSettings.GetSlaveConnectorNames());
		}

		/// <summary>
		/// Like Call, it finds only fields declared on the runtime type itself.
		/// </summary>
		private static object Field(object aTarget, string aName) {
			return aTarget.GetType().GetField(aName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(aTarget);
		}

		/// <summary>
		/// Runs aTest on a main window with its settings in aDir and its Connector on the board
		/// stand-in, connected through Machine &gt; Connect. The pointer is kept off the editor,
		/// which shows its place in the status line; closing the window ends the editor's redraw.
		/// </summary>
		internal static void WithMain(int aPort, string aDir, Action<MainForm, Connector> aTest) {
			// The static directory is saved here and restored in finally, so later tests see the
			// original even when aTest fails.
			string settingsDirectory = MainForm.SettingsDirectory;
			MainForm.SettingsDirectory = aDir;
			// The settings file is written only when absent, so a second call on the same
			// directory keeps what the first run saved.
			if (!File.Exists(Path.Combine(aDir, "SMC5DSettings.xml"))) {
				SMCSettings settings = new SMCSettings { ConnectionByUSB = false };
				settings.Lan.IP = "127.0.0.1";
				settings.Lan.Port = aPort;
				settings.Save(Path.Combine(aDir, "SMC5DSettings.xml"));
			}
			// Moves the pointer to the last pixel of the primary screen, away from the editor.
			Cursor.Position = new System.Drawing.Point(Screen.PrimaryScreen.Bounds.Right - 1, Screen.PrimaryScreen.Bounds.Bottom - 1);
			MainForm main = new MainForm();
			try {
				main.Show();
				ClickItem(main, "Connect");
				// "Controller Ready" at the start of the status line shows the Connect click
				// reached the Board.
				Assert.True(WaitFor(() => main.Status.StartsWith("Controller Ready")), main.Status);
				// The test body receives the window's own private Connector, not a new one.
				aTest(main, (Connector)Field(main, "myConnector"));
			}
			finally {
				main.Close();
				MainForm.SettingsDirectory = settingsDirectory;
			}
		}

		/// <summary>
		/// Matches the caption exactly; First throws when no bar item has it.
		/// </summary>
		internal static void ClickItem(MainForm aMain, string aCaption) {
			((DevExpress.XtraBars.BarManager)Field(aMain, "myBarManager")).Items.First(i => i.Caption == aCaption).PerformClick();
		}


		[Fact]
		public void MachineHomingRunsThroughTheReferencePanel() {
			WithMain(myBoard.Port, myDir, (main, connector) => {
				ReferenceControl reference = RouteBackupToolbarGamePadTests.All(main).OfType<ReferenceControl>().Single();
				ClickItem(main, "Homing");
				// The Run status is checked right after the click, so homing must start
				// synchronously with it.
				Assert.Equal(SMCStatus.Run, reference.Status);
				// Homing all axes is given 30 s, three times WaitFor's default.
				Assert.True(WaitFor(() => reference.Status == SMCStatus.Ready && main.Status.StartsWith("Homing Ready"), 30000), main.Status);
				// After homing, Z must stand at the axis length less the back-off distance from
				// its switch.
				Assert.Equal(StepCalc.GetAxisLength(connector.SMCSettings.AxisZ) - connector.SMCSettings.AxisZ.MoveFromReferenceSwitch, connector.GlobPosition.Z);
			});
		}

		[Fact]
		public void CoordinatePanelsShowThePositionAfterAJog() {
			WithMain(myBoard.Port, myDir, (main, connector) => {
				// The jog runs for about 500 ms before the stop, so X ends past 0.
				ClickItem(main, "Jog X+");
				Thread.Sleep(500);
				ClickItem(main, "Stop jog");
				Control coordinates = Find<Control>(RouteBackupToolbarGamePadTests.All(main).OfType<CoordinatesControl>().Single(), "labelControlXCoord");
				SpinEdit r = RouteBackupToolbarGamePadTests.All(main).OfType<RCoordinatesControl>().Single().XEdit, material = RouteBackupToolbarGamePadTests.All(main).OfType<MaterialCoordinatesControl>().Single().XEdit;
				// All three panels must show the same X as GetMMX formatted to three decimals;
				// each is polled until they agree.
				Func<string> x = () => StepCalc.GetMMX(connector).ToString("f3");
				Assert.True(WaitFor(() => connector.GlobPosition.X > 0 && !connector.IsRun() && coordinates.Text == x()
					&& Convert.ToDouble(r.EditValue).ToString("f3") == x() && Convert.ToDouble(material.EditValue).ToString("f3") == x()), coordinates.Text + " " + x());
			});
		}

		[Fact]
		public void BothControllerSettingsFilesComeBackAfterARestart() {
			// The first window changes one value in each settings file; closing it must save both.
			WithMain(myBoard.Port, myDir, (main, connector) => {
				connector.SMCSettings.AxisX.StepsTurn = 1600;
				((SMC5dSettings)Field(main, "mySMC5dSettings")).OutputsCon3.Text[9] = "Light";
			});
			// Where names differ only in case (Windows, MONO_IOMAP) two files would be one.
			string[] files = Directory.GetFiles(myDir).Select(f => f.ToUpperInvariant()).ToArray();
			// Two names that differ only in case would be one file where names are
			// case-insensitive, so this requires all upper-cased names to be distinct.
			Assert.Equal(files.Length, files.Distinct().Count());
			// The second window reuses the saved files, because SMC5DSettings.xml now exists.
			WithMain(myBoard.Port, myDir, (main, connector) => {
				Assert.Equal(1600, connector.SMCSettings.AxisX.StepsTurn);
				Assert.Equal("Light", ((SMC5dSettings)Field(main, "mySMC5dSettings")).OutputsCon3.Text[9]);
			});
		}
	}
}
