#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraBars;

#endregion // using

namespace RaldaVia {
	/// <summary>
	/// 019/021: the CAD program. File &gt; CAD starts it; its Mill hands the drawing over the
	/// named pipe its PipeClient opens, as a line "1,&lt;path&gt;", and the window opens that file.
	/// </summary>
	public partial class MainForm {
		/// <summary>
		/// The pipe name of the CAD program's PipeClient.
		/// </summary>
		private const string C_CadPipe = "cncGraF PRO";
		private const string C_CadProgram = "RaldaViaCad.exe";

		/// <summary>
		/// The pipe's instances: the one being read and the one the next CAD program connects to.
		/// </summary>
		private readonly List<NamedPipeServerStream> myCadPipes = new List<NamedPipeServerStream>();
		private bool myCadPipeClosed;

		/// <summary>
		/// The File menu's CAD item and the pipe server, on a thread of its own until the window
		/// is gone; then the plug-ins.
		/// </summary>
		private void InitCad() {
			BarButtonItem cad = new BarButtonItem(myBarManager, "CAD...");
			cad.ItemClick += (s, e) => StartCad();
			myFileMenu.AddItem(cad);
			Thread server = new Thread(ServeCadPipe);
			server.IsBackground = true;
			server.Start();
			Disposed += (s, e) => StopCad();
			InitPlugins();
		}

		/// <summary>
		/// Starts the CAD program, which lies beside the program.
		/// </summary>
		private void StartCad() {
			try {
				Process.Start(new ProcessStartInfo(Path.Combine(Application.StartupPath, C_CadProgram)) { UseShellExecute = false });
			}
			catch (Win32Exception exception) {
				Status = C_CadProgram + ": " + exception.Message;
			}
		}

		/// <summary>
		/// Serves one CAD program after the other, each until it closes its end, and opens the
		/// file of each line "1,&lt;path&gt;" on the UI thread. Ends when the window closes.
		/// </summary>
		private void ServeCadPipe() {
			try {
				NamedPipeServerStream pipe = NewCadPipe();
				while (true) {
					pipe.WaitForConnection();
					// The next instance is made before this one is let go, so that the pipe takes
					// the next CAD program all the while.
					NamedPipeServerStream next = NewCadPipe();
					using (StreamReader reader = new StreamReader(pipe)) {
						string line;
						while ((line = reader.ReadLine()) != null) {
							if (line.StartsWith("1,")) {
								string file = line.Substring(2);
								BeginInvoke(new Action(() => OpenFile(file)));
							}
						}
					}
					lock (myCadPipes) {
						myCadPipes.Remove(pipe);
					}
					pipe = next;
				}
			}
			catch (InvalidOperationException) {
				// The window closed the pipe, or is gone.
			}
			catch (IOException exception) {
				// Another program serves the pipe.
				string text = "CAD pipe: " + exception.Message;
				if (IsHandleCreated) {
					BeginInvoke(new Action(() => Status = text));
				} else {
					Status = text;
				}
			}
		}

		/// <summary>
		/// A new instance of the pipe (two at most); none once the window closed the pipe.
		/// </summary>
		private NamedPipeServerStream NewCadPipe() {
			lock (myCadPipes) {
				if (myCadPipeClosed) {
					throw new ObjectDisposedException(C_CadPipe);
				}
				NamedPipeServerStream pipe = new NamedPipeServerStream(C_CadPipe, PipeDirection.InOut, 2);
				myCadPipes.Add(pipe);
				return pipe;
			}
		}

		/// <summary>
		/// Closes the pipe, which ends its server.
		/// </summary>
		private void StopCad() {
			lock (myCadPipes) {
				myCadPipeClosed = true;
				myCadPipes.ForEach(p => p.Dispose());
			}
		}
	} // class MainForm
} // namespace RaldaVia
