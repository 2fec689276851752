#region using

using System.IO;

using RaldaVia.Autoload;

#endregion // using

namespace RaldaVia {
	/// <summary>
	/// 016: the watched folder whose trigger file (or new job file) names the file to load.
	/// </summary>
	public partial class MainForm {
		private const string AutoloadSettingsFile = "AutoFileLoadSettings.xml";

		private AutoFileLoadSettings myAutoFileLoadSettings;
		private AutoFileLoad myAutoFileLoad;

		private void InitAutoload() {
			myAutoFileLoadSettings = LoadSettings<AutoFileLoadSettings>(AutoloadSettingsFile);
			myAutoFileLoad = new AutoFileLoad(myAutoFileLoadSettings);
			myAutoFileLoad.Start();
		}

		/// <summary>
		/// A reported change is taken once; the watcher unhooks itself on each hit, so it is
		/// started again.
		/// </summary>
		private void PollAutoload() {
			if (myAutoFileLoad.FileChanged) {
				if (File.Exists(myAutoFileLoad.File)) {
					OpenFile(myAutoFileLoad.File);
				}
				else {
					Status = "Auto-load: no file " + myAutoFileLoad.File;
				}
				myAutoFileLoad.Start();
			}
		}

		private void SaveAutoload() {
			SaveSettings(AutoloadSettingsFile, myAutoFileLoadSettings);
		}
	} // class MainForm
} // namespace RaldaVia
