/*
 * Shows a FileHpglControl in a fixed dialog with OK and help buttons; callers read the chosen
 * import settings through HPGL.
 */
using System;
using System.Windows.Forms;

using RaldaVia.Help;

namespace RaldaVia.Hpgl
{
	public partial class DlgImportHPGL : DevExpress.XtraEditors.XtraForm
	{
		private HelpSettings myHelpSettings;
		

		public DlgImportHPGL(HelpSettings aHelpSettings)
		{
			InitializeComponent();

			myHelpSettings = aHelpSettings;
			// Without help settings the help button is hidden, so it cannot be clicked.
			if (myHelpSettings == null)
			{
				buttonHelp.Visible = false;
			}
		}

		public FileHpglControl HPGL
		{
			get
			{
				return fileHpglControl;
			}
		}

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			try
			{
				new CHM().Show(myHelpSettings, this);
			}
			catch
			{
			}
		}
	}
}
