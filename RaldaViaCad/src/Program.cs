using System;
using System.IO;
using System.Windows.Forms;

namespace RaldaVia.Cad
{
	/// <summary>
	/// The start of the CAD program: runs DlgCad with the config it saved last.
	/// </summary>
	public static class Program
	{
		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// DlgCad saves its config and toolbar layout into this folder, which nothing else creates.
			Directory.CreateDirectory(new C_Cad().ConfigDirectory);
			Application.Run(new DlgCad(CADControlConfig.Load(new C_Cad().ConfigDirectory + C_Cad.SettingsFile)));
		}
	}
}
