#region using

using System;
using System.Windows.Forms;

#endregion // using

namespace RaldaVia {
	/// <summary>
	/// The start of the program: runs the main window.
	/// </summary>
	public static class Program {
		[STAThread]
		public static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	} // class Program
} // namespace RaldaVia
