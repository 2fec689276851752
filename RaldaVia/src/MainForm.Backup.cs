#region using

using System;
using System.IO;

using DevExpress.XtraBars;
using Ionic.Zip;

using RaldaVia.Grf5;
using RaldaVia.SendProblem;

#endregion // using

namespace RaldaVia {
	/// <summary>
	/// 015: the System menu: the settings saved as a backup archive (*.sbf), a backup restored
	/// into the settings folder, and the problem report (description and job added to the backup).
	/// </summary>
	public partial class MainForm {
		private Backup myBackup = new Backup();
		/// <summary>
		/// Set once a backup is restored: the close then leaves the restored files to the next start.
		/// </summary>
		private bool myBackupRestored;

		private void InitBackup() {
			BarSubItem system = new BarSubItem(myBarManager, "System");
			myMainMenu.AddItem(system);
			BarButtonItem save = new BarButtonItem(myBarManager, "Save backup...");
			save.ItemClick += (s, e) => {
				using (ZipFile zip = CreateSettingsZip()) {
					Status = myBackup.BackupSystem(zip, BackupName) ? "Backup saved" : "Backup not saved";
				}
			};
			system.AddItem(save);
			BarButtonItem restore = new BarButtonItem(myBarManager, "Restore backup...");
			restore.ItemClick += (s, e) => {
				try {
					if (myBackup.RestoreSystem(SettingsDirectory)) {
						myBackupRestored = true;
						Status = "Backup restored into " + SettingsDirectory + "; it takes effect at the next start";
					}
				}
				catch (ZipException exception) {
					Status = "Backup not restored: " + exception.Message;
				}
			};
			system.AddItem(restore);
			BarButtonItem problem = new BarButtonItem(myBarManager, "Problem report...");
			problem.ItemClick += (s, e) => ShowProblem();
			system.AddItem(problem);
		}

		private static string BackupName {
			get { return "RaldaVia_" + DateTime.Now.ToString("yyyyMMdd") + ".sbf"; }
		}

		/// <summary>
		/// An archive of every file in the settings folder.
		/// </summary>
		internal static ZipFile CreateSettingsZip() {
			ZipFile zip = new ZipFile();
			foreach (string file in Directory.GetFiles(SettingsDirectory)) {
				zip.AddFile(file, "");
			}
			return zip;
		}

		/// <summary>
		/// The problem report: the settings, the description and the loaded job (written as GRF5
		/// into a temporary folder) in one backup archive.
		/// </summary>
		private void ShowProblem() {
			string temp = Path.Combine(Path.GetTempPath(), "RaldaVia-problem-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(temp);
			try {
				string job = "";
				if (myGrfData != null) {
					job = Path.Combine(temp, "job.grf5");
					new Grf5Writer(job, myGrfData).Save();
				}
				using (ZipFile zip = CreateSettingsZip()) {
					myBackup.ShowProblemDlg(zip, BackupName, temp, job);
				}
			}
			finally {
				Directory.Delete(temp, true);
			}
		}
	} // class MainForm
} // namespace RaldaVia
