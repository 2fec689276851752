using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Core;
using RaldaVia.SMC5D.Core.Mill;
using RaldaVia.SMC5D.Core.Sim;
using RaldaVia.SMC5D.License;
using RaldaVia.SMC5D.Move;
using RaldaVia.SMC5D.Settings;
using RaldaVia.SMC5D.Settings.Laser;
using SMC5DBoard;
using Xunit;

namespace RaldaVia.Tests {
	/// <summary>
	/// The controller part against the board stand-in on 127.0.0.1, in-process.
	/// </summary>
	public class SMC5DTests : IDisposable {
		private readonly Board myBoard;
		private readonly List<Connector> myConnectors = new List<Connector>();
		/// <summary>
		/// Guid format "N" gives 32 hex digits without hyphens, so each test instance gets a folder
		/// name of its own under the temp path.
		/// </summary>
		private readonly string myDir = Path.Combine(Path.GetTempPath(), "smc5d-" + Guid.NewGuid().ToString("N"));

		public SMC5DTests() {
			Directory.CreateDirectory(myDir);
			// The settings never use the number passed here; NewSettings reads the port from
			// myBoard.Port.
			myBoard = new Board(0);
			myBoard.Start();
		}

		/// <summary>
		/// Connectors are disabled first, while the board still answers; the board is disposed
		/// next, and the folder is deleted last, recursively.
		/// </summary>
		public void Dispose() {
			foreach (Connector connector in myConnectors) {
				connector.Disable();
			}
			myBoard.Dispose();
			Directory.Delete(myDir, true);
		}

		/// <summary>
		/// Settings of a machine on the LAN board at 127.0.0.1.
		/// </summary>
		private SMCSettings NewSettings() {
			SMCSettings settings = new SMCSettings();
			// With USB off, the Lan address and port below are the ones used.
			settings.ConnectionByUSB = false;
			settings.Lan.IP = "127.0.0.1";
			settings.Lan.Port = myBoard.Port;
			return settings;
		}

		/// <summary>
		/// Checks the condition every 50 ms for aMilliseconds / 50 rounds, then once more, so a
		/// condition that turns true during the last sleep still counts. The default of 10000 gives
		/// 200 checks plus the final one. Below 50 ms the loop never runs and only the final check
		/// is made.
		/// </summary>
		private static bool WaitFor(Func<bool> aCondition, int aMilliseconds = 10000) {
			for (int i = 0; i < aMilliseconds / 50; i++) {
				if (aCondition()) {
					return true;
				}
				Thread.Sleep(50);
			}
			return aCondition();
		}

		private Connector NewConnector() {
			// The folder is passed with a trailing separator appended.
			Connector connector = new Connector(myDir + Path.DirectorySeparatorChar);
			// Recorded so that Dispose disables the connector even when an assertion fails
			// mid-test.
			myConnectors.Add(connector);
			return connector;
		}

		private Connector Connect() {
			Connector connector = NewConnector();
			connector.SMCSettings = NewSettings();
			connector.Enable();
			// Both Ready and Enabled must hold; the status is put in the failure message.
			Assert.True(WaitFor(() => connector.Status == SMCStatus.Ready && connector.Enabled), "status " + connector.Status);
			return connector;
		}

		[Fact]
		public void MachineAndLaserSettingsAreSavedAndLoadedAgain() {
			// The settings subfolder is not created here, so the test also expects Save to create
			// the missing folder.
			string file = Path.Combine(myDir, "settings", "smc5d.xml");
			SMCSettings settings = NewSettings();
			settings.AxisX.StepsTurn = 1600;
			settings.Interval = 50;
			settings.Save(file);
			SMCSettings loaded = SMCSettings.Load(file);
			Assert.False(loaded.ConnectionByUSB);
			Assert.Equal("127.0.0.1", loaded.Lan.IP);
			Assert.Equal(1600, loaded.AxisX.StepsTurn);
			Assert.Equal(50, loaded.Interval);
			// A file that does not exist loads as null rather than throwing.
			Assert.Null(SMCSettings.Load(Path.Combine(myDir, "missing.xml")));

			LaserListSettings lasers = new LaserListSettings();
			lasers.List.Add(new LaserMaterial { ID = 7, MaxPower = 40 });
			string laserFile = Path.Combine(myDir, "laser.xml");
			lasers.Save(laserFile);
			// Get looks the material up by its ID, 7 here.
			Assert.Equal(40, LaserListSettings.Load(laserFile).Get(7).MaxPower);
		}

		[Fact]
		public void ConnectorOverLanReachesReadyReadsSnAndPositionAndReconnects() {
			// Status events arrive on another thread, so the list is only touched under its own
			// lock.
			List<SMCStatus> events = new List<SMCStatus>();
			Connector connector = NewConnector();
			SMCSettings settings = NewSettings();
			// The board resumes counting from the position the settings kept.
			settings.GlobPosition.X = 1234;
			// Together with X, this shows that both positive and negative counts carry over to the
			// board.
			settings.GlobPosition.Z = -56;
			connector.SMCSettings = settings;
			connector.ConnectorStatus += (s, c) => { lock (events) { events.Add(s); } };
			connector.Enable();
			Assert.True(WaitFor(() => connector.Status == SMCStatus.Ready && connector.Enabled));
			Assert.True(WaitFor(() => { lock (events) { return events.Contains(SMCStatus.Ready); } }));
			// The serial number read from the board is 15 characters long.
			Assert.Equal(15, connector.SN.Length);
			// GlobPosition is read from the board only on RefreshData, so the position is
			// refreshed before it is checked.
			connector.RefreshData();
			Assert.Equal(1234, connector.GlobPosition.X);
			Assert.Equal(-56, connector.GlobPosition.Z);

			connector.Disable();
			// Disable sets Disabled at once, so no wait is needed here, unlike the asynchronous
			// Enable.
			Assert.Equal(SMCStatus.Disabled, connector.Status);
			connector.Enable();
			Assert.True(WaitFor(() => connector.Status == SMCStatus.Ready));
			// With the same host and port the transport is kept and polling starts again.
			connector.Reconnect();
			Assert.True(WaitFor(() => connector.Status == SMCStatus.Ready && connector.Enabled));
		}

		[Fact]
		public void LanReceivesAWholeReplyThatCameInTwoParts() {
			// Port 0 lets the OS pick a free port; the real one is read back from LocalEndpoint.
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			TCPClient client = new TCPClient("localhost", ((IPEndPoint)listener.LocalEndpoint).Port, "127.0.0.1", 64, 25);
			client.Init();
			// AcceptTcpClient blocks until the client's Init has connected.
			using (TcpClient board = listener.AcceptTcpClient()) {
				// Stopping the listener ends only new accepts; the accepted connection stays open.
				listener.Stop();
				Assert.True(WaitFor(() => client.Connected));
				Thread.Sleep(100);
				byte[] reply = new byte[64];
				// Bytes 1 to 64, so a lost or reordered part fails the comparison.
				for (int i = 0; i < reply.Length; i++) {
					reply[i] = (byte)(i + 1);
				}
				NetworkStream stream = board.GetStream();
				// Only the first 10 of the 64 bytes are sent now; the other 54 follow 200 ms later
				// from a separate thread. ReceiveData(64) must therefore keep reading until 10 +
				// 54 = 64 bytes have arrived.
				stream.Write(reply, 0, 10);
				new Thread(() => { Thread.Sleep(200); stream.Write(reply, 10, 54); }).Start();
				Assert.Equal(reply, client.ReceiveData(64));
				client.Close();
			}
		}

		[Fact]
		public void JobRunsStepListOnTheBoardUntilItEnds() {
			Connector connector = Connect();
			StepList steps = new StepList(connector.GlobPosition, connector.SMCSettings);
			// Three moves, the last back to X 0 Y 0 Z 0, so the board must end at X 0.
			steps.AddXYZ(10, 5, 0, 20);
			steps.AddXYZ(20, 5, -1, 20);
			steps.AddXYZ(0, 0, 0, 20);
			List<SMCStatus> events = new List<SMCStatus>();
			Job job = new Job(connector);
			job.OnSMCStatusEventHandler += (o, e) => { lock (events) { events.Add(e.Status); } };
			job.SetStepList(steps.List);
			job.Start();
			// Start sets Run at once; the end is reported later through the event.
			Assert.Equal(SMCStatus.Run, job.Status);
			Assert.True(WaitFor(() => { lock (events) { return events.Count > 0; } }, 20000));
			// Ready as the first event means the job ended normally, not by abort or a lost
			// connection.
			Assert.Equal(SMCStatus.Ready, events[0]);
			// The failure message carries the record count, line index and events to help locate
			// where the run stopped.
			Assert.True(myBoard.RecordsReceived > 0, "records " + myBoard.RecordsReceived + " line " + connector.GlobPosition.LineIndex + " events " + string.Join(",", events));
			connector.RefreshData();
			Assert.Equal(0, connector.GlobPosition.X);
			Assert.True(connector.GlobPosition.LineIndex > 0);
		}

		[Fact]
		public void JobDisconnectedWhileItRunsReportsNotFound() {
			Connector connector = Connect();
			StepList steps = new StepList(connector.GlobPosition, connector.SMCSettings);
			steps.AddXY(40, 0, 20);
			List<SMCStatus> events = new List<SMCStatus>();
			Job job = new Job(connector);
			job.OnSMCStatusEventHandler += (o, e) => { lock (events) { events.Add(e.Status); } };
			job.SetStepList(steps.List);
			job.Start();
			// Waits until the board reports movement, so the disconnect below falls into a running
			// job.
			Assert.True(WaitFor(() => { connector.RefreshData(); return connector.GlobPosition.X > 0; }));
			connector.Disable();
			Assert.True(WaitFor(() => { lock (events) { return events.Count > 0; } }));
			// Losing the connection mid-job ends it with NotFound.
			Assert.Equal(SMCStatus.NotFound, events[0]);
		}

		[Fact]
		public void JobSimRunsWithoutHardwareAndItsPositionAdvances() {
			Connector connector = Connect();
			int lineIndex = connector.GlobPosition.LineIndex;
			StepList steps = new StepList(connector.GlobPosition, connector.SMCSettings);
			steps.AddXYZ(10, 5, 0, 20);
			steps.AddXYZ(20, 5, -1, 20);
			List<SMCStatus> events = new List<SMCStatus>();
			JobSim sim = new JobSim(connector, steps.List);
			sim.OnSMCStatusEventHandler += (o, e) => { lock (events) { events.Add(e.Status); } };
			// Start(50) sets the simulation speed, the same value the simulation tests below pass
			// to Speed.
			sim.Start(50);
			Assert.Equal(SMCStatus.Run, sim.Status);
			Assert.True(WaitFor(() => { lock (events) { return events.Count > 0; } }, 20000));
			Assert.Equal(SMCStatus.Ready, events[0]);
			// The simulated end position is the last target, 20 mm and 5 mm, times the axis steps
			// per millimetre, compared with 0 decimal places.
			Assert.Equal(20 * connector.SMCSettings.GetXStepsMM(), connector.GlobPosition.X, 0);
			Assert.Equal(5 * connector.SMCSettings.GetYStepsMM(), connector.GlobPosition.Y, 0);
			// The board was not moved: the position came from the simulation.
			Assert.Equal(0, myBoard.RecordsReceived);
		}

		/// <summary>
		/// aCount simulation vectors of one step each along X+.
		/// </summary>
		private static List<P32OutputData> SimVectors(int aCount) {
			List<P32OutputData> vectors = new List<P32OutputData>();
			for (int i = 0; i < aCount; i++) {
				// Each vector moves X by one step; dane_osi combines the X plus-direction flag
				// with 1.
				vectors.Add(new P32OutputData { DOPISZ_DANE = new DOPISZ_DANE { X = 1, dane_osi = (ushort)AxisPlusDirection.X | 1 } });
			}
			return vectors;
		}

		[Fact]
		public void SimulationStartsAgainAfterItsBufferWasTrimmed() {
			Pic32DllSim sim = new Pic32DllSim(new ReadData());
			sim.Speed(50);
			// 460 vectors are more than the 450 the simulation buffer works through before asking
			// for data.
			sim.WRITE_DATA(SimVectors(460));
			// Past 450 vectors the first 450 are dropped and more data is asked for.
			while (sim.OdczytajDane.JobMode == JobModeByte.WORKING) {
			}
			Assert.Equal(JobModeByte.READ_DATA, sim.OdczytajDane.JobMode);
			// After the trim, START runs the 10 remaining vectors, and L_Wekt then counts all 460.
			sim.START();
			while (sim.OdczytajDane.JobMode == JobModeByte.WORKING) {
			}
			Assert.True(sim.IsJobEnd());
			Assert.Equal(460, sim.OdczytajDane.L_Wekt);
		}

		[Fact]
		public void SimulationInitAfterAJobRunsTheNewVectorsFromTheFirst() {
			Pic32DllSim sim = new Pic32DllSim(new ReadData());
			sim.Speed(50);
			sim.WRITE_DATA(SimVectors(460));
			// Runs the whole job, answering each request for more data with CONTINUE_JOB.
			while (!sim.IsJobEnd()) {
				if (sim.OdczytajDane.JobMode == JobModeByte.READ_DATA) {
					sim.CONTINUE_JOB();
				}
			}
			int x = sim.OdczytajDane.X;
			// Init clears the job but keeps the position, so after 3 more one-step vectors X is x
			// + 3; for example, 460 becomes 463.
			sim.Init();
			sim.WRITE_DATA(SimVectors(3));
			while (sim.OdczytajDane.JobMode == JobModeByte.WORKING) {
			}
			Assert.Equal(x + 3, sim.OdczytajDane.X);
		}

		[Fact]
		public void HomingJoggingAndOutputsMoveAndSwitchTheBoard() {
			Connector connector = Connect();
			SMCSettings settings = connector.SMCSettings;
			List<SMCStatus> events = new List<SMCStatus>();
			Reference reference = new Reference(connector);
			reference.OnSMCStatusEventHandler += (o, e) => { lock (events) { events.Add(e.Status); } };
			// Homing runs all axes by default; the test waits up to 20 s for its single result
			// event.
			reference.Start();
			Assert.True(WaitFor(() => { lock (events) { return events.Count > 0; } }, 20000));
			Assert.Equal(SMCStatus.Ready, events[0]);
			connector.RefreshData();
			// Homed at the lower left: X and Y stand at the back-off way, Z at the top less it.
			Assert.Equal(settings.AxisX.MoveFromReferenceSwitch, connector.GlobPosition.X);
			Assert.Equal(StepCalc.GetAxisLength(settings.AxisZ) - settings.AxisZ.MoveFromReferenceSwitch, connector.GlobPosition.Z);

			int x = connector.GlobPosition.X;
			ManualMove jog = new ManualMove(connector);
			// Jogs X in the positive direction until Stop; the 600 ms sleep gives it time to
			// travel.
			jog.Step(MoveAxis.X, true, 10);
			Thread.Sleep(600);
			jog.Stop();
			// The position is compared only after the board reports that the move has stopped.
			Assert.True(WaitFor(() => { connector.RefreshData(); return !connector.IsRun(); }));
			Assert.True(connector.GlobPosition.X > x);

			Switch outputs = new Switch(connector);
			// Switches the spindle output on with 128, which comes back as SpindleSpeed.
			outputs.SetPin(settings.Spindle, true, 128);
			connector.RefreshData();
			Assert.True(outputs.IsOutputOn(settings.Spindle));
			Assert.Equal(128, connector.GlobPosition.SpindleSpeed);
			// ResetAll clears both the output and its speed.
			outputs.ResetAll();
			connector.RefreshData();
			Assert.False(outputs.IsOutputOn(settings.Spindle));
			Assert.Equal(0, connector.GlobPosition.SpindleSpeed);
		}

		[Fact]
		public void AnInactiveInputKeepsTheSpeedReductionOfAnActiveOne() {
			// The connector is never enabled, so CheckInputEmergency works on input values read as
			// 0.
			Connector connector = NewConnector();
			SMCSettings settings = NewSettings();
			// No board: the inputs read 0, so the inverted first input is active, the second not.
			settings.Emergency1.On = settings.Emergency1.ReduceJobSpeed = settings.Emergency1.Invert = true;
			settings.Emergency1.JobSpeed = 50;
			settings.Emergency2.On = settings.Emergency2.ReduceJobSpeed = true;
			connector.SMCSettings = settings;
			InputChecker checker = new InputChecker(connector);
			checker.CheckInputEmergency(false, -1, true, null);
			// The second input also asks to reduce speed, but it is inactive, so the 50 of the
			// active first input is kept.
			Assert.True(checker.ReduceJobSpeed);
			Assert.Equal(50, checker.JobSpeed);
		}

		[Fact]
		public void HomingOfATwinGantryEndsAfterItsAdjustMove() {
			Connector connector = Connect();
			// Twin X with an adjust of 400 makes homing end with an extra move of the paired axis.
			connector.SMCSettings.AxisX.Double = true;
			connector.SMCSettings.DoubleX2Y2.Adjust = 400;
			List<SMCStatus> events = new List<SMCStatus>();
			List<bool> running = new List<bool>();
			Reference reference = new Reference(connector) { RX = false, RY = false };
			// IsRun is sampled inside the handler, recording whether the board was still moving
			// when the event came.
			reference.OnSMCStatusEventHandler += (o, e) => { lock (events) { events.Add(e.Status); running.Add(connector.IsRun()); } };
			reference.Start();
			Assert.True(WaitFor(() => { lock (events) { return events.Count > 0; } }, 20000));
			Assert.Equal(SMCStatus.Ready, events[0]);
			// Ready comes once the adjust move has ended, not while it runs.
			Assert.False(running[0]);
		}

		/// <summary>
		/// Low and High lie 32 bits apart; a long's hash XORs its two 32-bit halves, so both hash
		/// to 1 (1 ^ 0 and 0 ^ 1).
		/// </summary>
		[Flags]
		private enum Wide : long { Low = 1, High = 1L << 32 }

		[Fact]
		public void SetOfALongFlagsEnumKeepsMembersOfTheSameHashApart() {
			RaldaVia.SMC5D.Core.Set<Wide> set = new RaldaVia.SMC5D.Core.Set<Wide>(Wide.Low, Wide.High);
			// A count of 2 shows that the two members with equal hashes were not merged.
			Assert.Equal(2, set.Count);
			Assert.Equal(Wide.Low | Wide.High, set.ToFlaggedEnum());
		}

		[Fact]
		public void StepFileWrittenAndReadBackAndItsJobTimeCalculated() {
			Connector connector = Connect();
			StepList steps = new StepList(connector.GlobPosition, connector.SMCSettings);
			// StepFile adds the X 100 and Y 50 moves to steps before writing them.
			string file = StepFile(steps);

			StepReader reader = new StepReader(file);
			reader.Open();
			List<Step> read = reader.ReadToEnd();
			reader.Close();
			Assert.Equal(steps.List.Count, read.Count);
			// Steps are compared through their text form; index 2 is the last of the written
			// moves.
			Assert.Equal(steps.List[2].ToString(), read[2].ToString());

			TimeCalculation time = new TimeCalculation(connector, file);
			time.Start();
			Assert.True(WaitFor(() => !time.IsRun()));
			// LastLineIndex 2 is the index of the last step read from the file.
			Assert.Equal(2, time.LastLineIndex);
			// 150 mm at 10 mm/s, plus what ramping up and down adds.
			Assert.InRange(time.Time, 15, 16);
		}

		[Fact]
		public void NewBoardStartsTheTrialAndAnExpiredTrialRefusesTheJob() {
			// Flash is captured before the first connection, to compare against the record written
			// when the trial starts.
			byte[] empty = myBoard.Flash;
			Connector connector = Connect();
			Assert.True(connector.Lic.IsLicensed());
			// A reply on the same connection comes after the board has taken the flash write.
			connector.RefreshData();
			byte[] started = myBoard.Flash;
			// The trial's start and last-seen dates went into places 18 to 29 of the record.
			Assert.NotEqual(empty[18], started[18]);
			// Byte 0 of the record stays as it was; only the trial area changes.
			Assert.Equal(empty[0], started[0]);
			Assert.True(connector.Lic.IsLicensed());
			// A new trial allows 30 days.
			Assert.Equal(30, connector.Lic.LicDays);
			connector.RefreshData();

			// The trial started 40 days ago: the start date as the code writes it (ddMMyy).
			byte[] start = new Crypto().Encrypting(DateTime.Today.AddDays(-40).ToString("ddMMyy"));
			// Overwrites only the trial's start date, at place 18, in the copy, and writes the
			// record back to the board.
			Array.Copy(start, 0, started, 18, start.Length);
			myBoard.Flash = started;
			StepList steps = new StepList(connector.GlobPosition, connector.SMCSettings);
			steps.AddXYZ(10, 0, 0, 20);
			List<SMCStatus> events = new List<SMCStatus>();
			Job job = new Job(connector);
			job.OnSMCStatusEventHandler += (o, e) => events.Add(e.Status);
			job.SetStepList(steps.List);
			job.Start();
			// Start refuses at once on the calling thread, so exactly one LicenseNotFound event
			// arrives and no lock is needed.
			Assert.Equal(SMCStatus.LicenseNotFound, Assert.Single(events));
			Assert.Equal(SMCStatus.LicenseNotFound, job.Status);
			// No records reached the board.
			Assert.Equal(0, myBoard.RecordsReceived);
		}

		[Fact]
		public void JobLongerThanTheBoardBufferIsRefilledUntilItsEnd() {
			Connector connector = Connect();
			StepList steps = new StepList(connector.GlobPosition, connector.SMCSettings);
			// 1000 moves of 0.05 mm each, ending at 1000 × 0.05 = 50 mm.
			for (int i = 1; i <= 1000; i++) {
				steps.AddXY(i * 0.05, 0, 50);
			}
			List<SMCStatus> events = new List<SMCStatus>();
			Job job = new Job(connector);
			job.OnSMCStatusEventHandler += (o, e) => { lock (events) { events.Add(e.Status); } };
			job.SetStepList(steps.List);
			job.Start();
			Assert.True(WaitFor(() => { lock (events) { return events.Count > 0; } }, 30000));
			Assert.Equal(SMCStatus.Ready, events[0]);
			// More records than the two buffers the board holds: it asked for more while running.
			Assert.True(myBoard.RecordsReceived > 2 * 450, "records " + myBoard.RecordsReceived);
			connector.RefreshData();
			// Only X moved: the end is 50 mm in X steps and Y stays 0.
			Assert.Equal(50 * connector.SMCSettings.GetXStepsMM(), connector.GlobPosition.X, 0);
			Assert.Equal(0, connector.GlobPosition.Y);
		}

		[Fact]
		public void PausedJobHaltsAndContinuesAndAbortedJobStops() {
			Connector connector = Connect();
			StepList steps = new StepList(connector.GlobPosition, connector.SMCSettings);
			steps.AddXY(40, 0, 20);
			List<SMCStatus> events = new List<SMCStatus>();
			Job job = new Job(connector);
			job.OnSMCStatusEventHandler += (o, e) => { lock (events) { events.Add(e.Status); } };
			job.SetStepList(steps.List);
			job.Start();
			// Waits until the job is really moving before pausing it.
			Assert.True(WaitFor(() => { connector.RefreshData(); return connector.GlobPosition.X > 0; }));
			job.Pause();
			Assert.True(WaitFor(() => { lock (events) { return events.Count > 0; } }));
			Assert.Equal(SMCStatus.Pause, events[0]);
			connector.RefreshData();
			// X is read twice, 300 ms apart, to show that the paused axis does not move.
			int x = connector.GlobPosition.X;
			Thread.Sleep(300);
			connector.RefreshData();
			Assert.Equal(x, connector.GlobPosition.X);
			// Continue(100) resumes the paused job; the wait below shows X growing again.
			job.Continue(100);
			Assert.True(WaitFor(() => { connector.RefreshData(); return connector.GlobPosition.X > x; }));

			// The second job adds to the same events list, so its event follows the Pause at index
			// 1.
			Job second = new Job(connector);
			second.OnSMCStatusEventHandler += (o, e) => { lock (events) { events.Add(e.Status); } };
			// The first job must have stopped moving before the second is started.
			Assert.True(WaitFor(() => { connector.RefreshData(); return !connector.IsRun(); }, 20000));
			// A new StepList from the current position, heading back to X 0.
			steps = new StepList(connector.GlobPosition, connector.SMCSettings);
			steps.AddXY(0, 0, 20);
			second.SetStepList(steps.List);
			second.Start();
			Assert.True(WaitFor(() => { connector.RefreshData(); return connector.IsRun(); }));
			second.Abort();
			Assert.True(WaitFor(() => { lock (events) { return events.Count > 1; } }));
			Assert.Equal(SMCStatus.Abort, events[1]);
			connector.RefreshData();
			x = connector.GlobPosition.X;
			// Aborted before reaching 0, so X stays above it; the board stops and the reference is
			// no longer set.
			Assert.True(x > 0);
			Assert.False(connector.IsRun());
			Assert.False(connector.ReferenceCreated);
		}

		/// <summary>
		/// A step file of aSteps from 0: X 100, then Y 50, at 10 mm/s.
		/// </summary>
		private string StepFile(StepList aSteps) {
			aSteps.AddXYZ(100, 0, 0, 10);
			aSteps.AddXYZ(100, 50, 0, 10);
			// The same name is used on every call; each test writes it once in its own folder.
			string file = Path.Combine(myDir, "job.stp");
			StepWriter writer = new StepWriter(file);
			writer.Write(aSteps.List);
			writer.Close();
			return file;
		}

		[Fact]
		public void MachineSimulatesAStepFileAndThenReadsTheBoardAgain() {
			SMC5DDialogsTests.WithMain(myBoard.Port, myDir, (main, connector) => {
				// The step file is built from a fresh GlobPosition and default settings, not from
				// the connector's.
				RouteBackupToolbarGamePadTests.Click(main, "Simulate step file...", RouteBackupToolbarGamePadTests.FileDialog(StepFile(new StepList(new GlobPosition(), new SMCSettings()))));
				Assert.True(SMC5DDialogsTests.WaitFor(() => main.Status.StartsWith("Simulation Ready"), 20000), main.Status);
				// The status ends with the simulated end position in steps: X 100 mm and Y 50 mm,
				// times steps per millimetre, and Z 0.
				Assert.EndsWith("X " + 100 * connector.SMCSettings.GetXStepsMM() + " Y " + 50 * connector.SMCSettings.GetYStepsMM() + " Z 0", main.Status);
				Assert.Equal(0, myBoard.RecordsReceived);
				// The board did not move, and the Connector reads it again.
				Assert.True(SMC5DDialogsTests.WaitFor(() => connector.GlobPosition.X == 0), "x " + connector.GlobPosition.X);
			});
		}

		[Fact]
		public void MachineShowsTheJobTimeOfAStepFile() {
			SMC5DDialogsTests.WithMain(myBoard.Port, myDir, (main, connector) => {
				RouteBackupToolbarGamePadTests.Click(main, "Job time of step file...", RouteBackupToolbarGamePadTests.FileDialog(StepFile(new StepList(new GlobPosition(), new SMCSettings()))));
				Assert.True(SMC5DDialogsTests.WaitFor(() => main.Status.StartsWith("Job time")), main.Status);
				// 150 mm at 10 mm/s, plus what ramping up and down adds.
				Assert.InRange(int.Parse(main.Status.Split(' ')[2]), 15, 16);
			});
		}
	}
}
