using System;
using System.Windows.Forms;

namespace FirmwareUpdater
{
	/// <summary>
	/// Starts the firmware updater's window.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new FormFirmwareUpdater());
		}
	}
}
