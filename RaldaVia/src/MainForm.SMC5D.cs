#region using

using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

using DevExpress.XtraBars;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Dialogs;
using RaldaVia.SMC5D.Move;

#endregion // using

namespace RaldaVia {
	/// <summary>
	/// 003: the controller board: connect, status, run a job, homing and jogging.
	/// </summary>
	public partial class MainForm {
		private const string SMC5DSettingsFile = "SMC5DSettings.xml";
		/// <summary>
		/// Jog speed in mm/s.
		/// </summary>
		private const float C_JogSpeed = 10;

		private Connector myConnector;
		private Job myJob;
		private Reference myReference;
		private ManualMove myManualMove;
		private TimeCalculation myTimeCalculation;

		/// <summary>
		/// Creates the Connector from the saved machine settings (a new machine talks to the board
		/// over LAN at the loopback address) and puts the Machine menu on the bar.
		/// </summary>
		private void InitSMC5D() {
			myConnector = new Connector(SettingsDirectory + Path.DirectorySeparatorChar);
			if (!myConnector.Load(Path.Combine(SettingsDirectory, SMC5DSettingsFile))) {
				myConnector.SMCSettings.ConnectionByUSB = false;
				myConnector.SMCSettings.Lan.IP = IPAddress.Loopback.ToString();
			}
			myConnector.ConnectorStatus += (s, c) => ShowSMC5DStatus("Controller " + myConnector.Status + " SN " + myConnector.SN);
			myConnector.JobStatusChanged += (run) => ShowSMC5DStatus(run ? "Job running" : "Job stopped");
			myReference = new Reference(myConnector);
			myReference.OnSMCStatusEventHandler += (s, e) => ShowSMC5DStatus("Homing " + e.Status);

			BarSubItem machine = new BarSubItem(myBarManager, "Machine");
			myMainMenu.AddItem(machine);
			AddSMC5DItem(machine, "Connect", (s, e) => ShowSMC5DStatus("Controller " + myConnector.Enable()));
			AddSMC5DItem(machine, "Disconnect", (s, e) => { myConnector.Disable(); ShowSMC5DStatus("Controller " + myConnector.Status); });
			AddSMC5DItem(machine, "Run step file...", (s, e) => RunSMC5DStepFile(RunSMC5DJob));
			AddSMC5DItem(machine, "Simulate step file...", (s, e) => RunSMC5DStepFile(SimulateSMC5DJob));
			AddSMC5DItem(machine, "Job time of step file...", (s, e) => RunSMC5DStepFile(CalculateSMC5DJobTime));
			AddSMC5DItem(machine, "Pause job", (s, e) => myJob?.Pause());
			AddSMC5DItem(machine, "Continue job", (s, e) => myJob?.Continue(100));
			AddSMC5DItem(machine, "Abort job", (s, e) => myJob?.Abort());
			AddSMC5DItem(machine, "Homing", (s, e) => StartSMC5DHoming());
			foreach (MoveAxis axis in new[] { MoveAxis.X, MoveAxis.Y, MoveAxis.Z }) {
				MoveAxis jogAxis = axis;
				AddSMC5DItem(machine, "Jog " + axis + "+", (s, e) => JogSMC5D(jogAxis, true));
				AddSMC5DItem(machine, "Jog " + axis + "-", (s, e) => JogSMC5D(jogAxis, false));
			}
			AddSMC5DItem(machine, "Stop jog", (s, e) => myManualMove?.Stop());
		}

		private void AddSMC5DItem(BarSubItem aMenu, string aCaption, ItemClickEventHandler aHandler) {
			BarButtonItem item = new BarButtonItem(myBarManager, aCaption);
			item.ItemClick += aHandler;
			aMenu.AddItem(item);
		}

		/// <summary>
		/// Shows a controller message with the position in the status line and the coordinate
		/// panels; the Connector, Job and Reference report from their own threads, so it goes onto
		/// the UI thread.
		/// </summary>
		private void ShowSMC5DStatus(string aText) {
			GlobPosition position = myConnector.GlobPosition;
			string text = aText + "  X " + position.X + " Y " + position.Y + " Z " + position.Z;
			if (IsHandleCreated && InvokeRequired) {
				BeginInvoke(new Action(() => { Status = text; ShowSMC5DPosition(); }));
			} else {
				Status = text;
				ShowSMC5DPosition();
			}
		}

		/// <summary>
		/// Hands a step file chosen by the user to aRun (run, simulate or time it): the steps
		/// come from a step file.
		/// </summary>
		private void RunSMC5DStepFile(Action<string> aRun) {
			using (OpenFileDialog dialog = new OpenFileDialog()) {
				dialog.Filter = "Step files (*.*)|*.*";
				if (dialog.ShowDialog(this) == DialogResult.OK) {
					aRun(dialog.FileName);
				}
			}
		}

		/// <summary>
		/// The hook for a job of the current drawing: its step file goes to the board.
		/// </summary>
		internal void RunSMC5DJob(string aStepFile) {
			myJob = new Job(myConnector);
			myJob.OnSMCStatusEventHandler += (s, e) => ShowSMC5DStatus("Job " + e.Status);
			myJob.SetStepList(aStepFile);
			myJob.Start();
			ShowSMC5DStatus("Job " + myJob.Status);
		}

		/// <summary>
		/// Runs the step file on the simulation: the position follows it, the board stays where it
		/// is. At its end the simulation shows where it ended and leaves the Connector (Abort), so
		/// that the Connector reads the board again.
		/// </summary>
		private void SimulateSMC5DJob(string aStepFile) {
			JobSim sim = new JobSim(myConnector, aStepFile);
			sim.OnSMCStatusEventHandler += (s, e) => { ShowSMC5DStatus("Simulation " + e.Status); sim.Abort(); };
			sim.Start(100);
			ShowSMC5DStatus("Simulation " + sim.Status);
		}

		/// <summary>
		/// Calculates the time the step file takes on its own thread; PollSMC5DJobTime shows it.
		/// </summary>
		private void CalculateSMC5DJobTime(string aStepFile) {
			myTimeCalculation = new TimeCalculation(myConnector, aStepFile);
			myTimeCalculation.Start();
		}

		/// <summary>
		/// Polled by the window's timer: shows the job time in seconds once it is calculated.
		/// </summary>
		private void PollSMC5DJobTime() {
			if (myTimeCalculation != null && !myTimeCalculation.IsRun()) {
				ShowSMC5DStatus("Job time " + myTimeCalculation.Time + " s");
				myTimeCalculation = null;
			}
		}

		/// <summary>
		/// Homing runs through the Reference panel, which shows the run; its Reference reports to
		/// the status line.
		/// </summary>
		private void StartSMC5DHoming() {
			myMotionPanel.Controls.OfType<ReferenceControl>().Single().StartReference();
		}

		private void JogSMC5D(MoveAxis anAxis, bool aPlus) {
			if (myManualMove == null) {
				myManualMove = new ManualMove(myConnector);
				myManualMove.OnSMCStatusEventHandler += (s, e) => ShowSMC5DStatus("Jog " + e.Status);
			}
			myManualMove.Step(anAxis, aPlus, C_JogSpeed);
			ShowSMC5DStatus("Jog " + anAxis + (aPlus ? "+" : "-"));
		}

		/// <summary>
		/// Switches the board off and keeps the machine settings, except after a restore.
		/// </summary>
		private void SaveSMC5D() {
			myConnector.Disable();
			if (!myBackupRestored) {
				myConnector.SMCSettings.Save(Path.Combine(SettingsDirectory, SMC5DSettingsFile));
			}
		}
	} // class MainForm
} // namespace RaldaVia
