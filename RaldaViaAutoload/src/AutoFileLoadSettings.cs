/*
 * Serializable settings for AutoFileLoad. On enables watching. AutoTextFile names the watched file
 * and, through its folder, the directory to watch. DirectFile chooses whether changed files are
 * reported directly or a path is read from the text file.
 */
#region using

using System;

#endregion // using

namespace RaldaVia.Autoload {
	[Serializable()]
	public class AutoFileLoadSettings {
		private bool myOn = false;

		public bool On {
			get {
				return myOn;
			}
			set {
				myOn = value;
			}
		}

		/// <summary>
		/// Default path. If its folder does not exist, Start sets up no watching.
		/// </summary>
		private string myAutoTextFile = @"c:\temp\autofile.txt";

		public string AutoTextFile {
			get {
				return myAutoTextFile;
			}
			set {
				myAutoTextFile = value;
			}
		}

		private string myFileType = "plt";

		public string FileType {
			get {
				return myFileType;
			}
			set {
				myFileType = value;
			}
		}

		private bool myDirectFile = false;

		public bool DirectFile {
			get {
				return myDirectFile;
			}
			set {
				myDirectFile = value;
			}
		}

		private bool myStartJob = false;

		public bool StartJob {
			get {
				return myStartJob;
			}
			set {
				myStartJob = value;
			}
		}

		private bool myShowJobDlg = true;

		public bool ShowJobDlg {
			get {
				return myShowJobDlg;
			}
			set {
				myShowJobDlg = value;
			}
		}
	} // class AutoFileLoadSettings
} // namespace RaldaVia.Autoload
