#region using

using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;

#endregion // using

namespace RaldaVia {
	/// <summary>
	/// The main window: the bar with the menus, the view in the middle and the status line. Each
	/// part joins its jobs in a partial file of its own (MainForm.&lt;Part&gt;.cs).
	/// </summary>
	public partial class MainForm : XtraForm {
		private BarManager myBarManager;
		private Bar myMainMenu;
		private Bar myToolBar;
		private BarSubItem myFileMenu;
		private BarSubItem myViewMenu;
		private StatusStrip myStatusStrip;
		private ToolStripStatusLabel myStatusLabel;
		private Timer myTimer;

		/// <summary>
		/// The one folder in which the settings of every part are kept.
		/// </summary>
		public static string SettingsDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RaldaVia");

		public MainForm() {
			Text = "RaldaVia";
			Size = new System.Drawing.Size(1024, 720);
			Directory.CreateDirectory(SettingsDirectory);

			myStatusStrip = new StatusStrip();
			myStatusLabel = new ToolStripStatusLabel("Ready");
			myStatusStrip.Items.Add(myStatusLabel);
			Controls.Add(myStatusStrip);

			myBarManager = new BarManager();
			myMainMenu = new Bar(myBarManager, "Main menu");
			myBarManager.MainMenu = myMainMenu;
			myToolBar = new Bar(myBarManager, "Tools");
			myFileMenu = new BarSubItem(myBarManager, "File");
			myMainMenu.AddItem(myFileMenu);
			myViewMenu = new BarSubItem(myBarManager, "View");
			myMainMenu.AddItem(myViewMenu);

			myTimer = new Timer();
			myTimer.Interval = 250;
			myTimer.Tick += new EventHandler(TimerTick);

			InitAutoload();
			InitSMC5D();
			InitSMC5DDialogs();
			InitGrf();
			InitDxf();
			InitEditor();
			InitRoute();
			InitBackup();
			InitAdjustToolStrip();
			InitGamePad();
			InitDin66025();
			InitCad();

			BarButtonItem exit = new BarButtonItem(myBarManager, "Exit");
			exit.ItemClick += (s, e) => Close();
			myFileMenu.AddItem(exit);
			myBarManager.Form = this;
			myTimer.Start();
		}

		/// <summary>
		/// The text of the status line.
		/// </summary>
		public string Status {
			get { return myStatusLabel.Text; }
			set { myStatusLabel.Text = value; }
		}

		/// <summary>
		/// Polled by the parts that watch something for the host.
		/// </summary>
		private void TimerTick(object sender, EventArgs e) {
			PollAutoload();
			PollSMC5DJobTime();
		}

		protected override void OnFormClosing(FormClosingEventArgs e) {
			myTimer.Stop();
			// After a restore the settings folder holds the backup's files, which stay as they are.
			if (!myBackupRestored) {
				SaveAutoload();
				SaveSMC5DDialogs();
			}
			SaveSMC5D();
			SaveEditor();
			base.OnFormClosing(e);
		}

		/// <summary>
		/// Loads a settings object kept as XML in the settings folder, or a new one.
		/// </summary>
		internal static T LoadSettings<T>(string aFile) where T : new() {
			string path = Path.Combine(SettingsDirectory, aFile);
			if (!File.Exists(path)) {
				return new T();
			}
			try {
				using (StreamReader reader = new StreamReader(path)) {
					return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
				}
			}
			catch (InvalidOperationException) {
				return new T();
			}
		}

		internal static void SaveSettings<T>(string aFile, T aSettings) {
			using (StreamWriter writer = new StreamWriter(Path.Combine(SettingsDirectory, aFile))) {
				new XmlSerializer(typeof(T)).Serialize(writer, aSettings);
			}
		}
	} // class MainForm
} // namespace RaldaVia
