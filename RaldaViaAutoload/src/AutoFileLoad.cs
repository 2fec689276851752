/*
 * Watches the folder of the configured file and records which file the caller should load when
 * something there changes. Start sets up the watcher, but only when the settings are switched on
 * and that folder exists. DirectFile chooses what a change means. If it is set, the path of the
 * changed file is taken directly. Otherwise the first line of AutoTextFile is read as the path.
 * Callers poll FileChanged and then read File.
 */
#region using

using System;
using System.IO;
using System.Text;
using System.Threading;

using RaldaVia.Autoload;

#endregion // using

namespace RaldaVia.Autoload {
	public class AutoFileLoad {
		private object LockThis = new object();

		private AutoFileLoadSettings myAutoFileLoadSettings;
		private FileSystemWatcher myFileSystemWatcher;
		private bool myFileChanged = false;
		private string myFile;

		public AutoFileLoad(AutoFileLoadSettings aAutoFileLoadSettings) {
			myAutoFileLoadSettings = aAutoFileLoadSettings;
			myFile = myAutoFileLoadSettings.AutoTextFile;
		}

		public void Start() {
			if (myAutoFileLoadSettings.On) {
				Initialisieren();
			}
		}

		private void Initialisieren() {
			if (!Directory.Exists(Path.GetDirectoryName(myAutoFileLoadSettings.AutoTextFile))) {
				return;
			}

			if (myFileSystemWatcher == null) {
				myFileSystemWatcher = new FileSystemWatcher();
			}
			myFileSystemWatcher.Path = Path.GetDirectoryName(myAutoFileLoadSettings.AutoTextFile);
			if (myAutoFileLoadSettings.DirectFile) {
				// For example, an AutoTextFile of c:\temp\a.plt gives the filter *.plt, so a
				// change to any .plt file in that folder is reported.
				myFileSystemWatcher.Filter = "*" + Path.GetExtension(myAutoFileLoadSettings.AutoTextFile);
			}
			else {
				myFileSystemWatcher.Filter = "*.txt";
			}

			myFileSystemWatcher.Changed += new System.IO.FileSystemEventHandler(this.FileSystemWatcherChanged);
			myFileSystemWatcher.EnableRaisingEvents = true;
		}

		private void FileSystemWatcherChanged(object sender, System.IO.FileSystemEventArgs e) {
			lock (LockThis) {
				if (myFileSystemWatcher == null) {
					return;
				}

				StreamReader sr = null;
				myFileSystemWatcher.Changed -= new System.IO.FileSystemEventHandler(this.FileSystemWatcherChanged);

				// The half-second pause runs while LockThis is held, so a concurrent change event
				// waits for it.
				Thread.Sleep(500);

				if (myAutoFileLoadSettings.DirectFile) {
					myFile = e.FullPath;
					myFileChanged = true;
					return;
				}

				try {
					sr = new StreamReader(myAutoFileLoadSettings.AutoTextFile, Encoding.Default);
					myFile = sr.ReadLine();
					myFileChanged = true;
				}
				catch (Exception) {
					// A failed read re-attaches the handler, so a later change in the folder
					// triggers another attempt.
					myFileSystemWatcher.Changed += new System.IO.FileSystemEventHandler(this.FileSystemWatcherChanged);
				}
				finally {
					if (sr != null) {
					   sr.Close();
					}
				}
			}
		}

		/// <summary>
		/// Returns true once per recorded change and clears the flag, so it then reports false
		/// until the handler sets it again.
		/// </summary>
		public bool FileChanged {
			get {
				bool vOut = false;

				if (myFileChanged) {
					vOut = true;
					myFileChanged = false;
				}

				return vOut;
			}
		}

		public string File {
			get {
				return myFile;
			}
			set {
				myFile = value;
			}
		}
	} // class AutoFileLoad
} // namespace RaldaVia.Autoload
