using System.IO;
using System.Windows.Forms;

namespace RaldaVia.Help
{
	/// <summary>
	/// Shows the help file the settings name.
	/// </summary>
	public class CHM
	{
		/// <summary>
		/// Opens the help file over aOwner; a missing file throws, which the dialogs report
		/// with the file's name.
		/// </summary>
		public void Show(HelpSettings aHelpSettings, IWin32Window aOwner)
		{
			if (!File.Exists(aHelpSettings.CHMFile))
			{
				throw new FileNotFoundException(aHelpSettings.CHMFile);
			}
			System.Windows.Forms.Help.ShowHelp(aOwner as Control, aHelpSettings.CHMFile);
		}
	}
}
