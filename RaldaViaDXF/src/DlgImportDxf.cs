using System;
using System.Windows.Forms;

using RaldaVia.Help;

namespace RaldaVia.DXF
{
	/// <summary>
	/// The DXF import settings dialog: the FileDxfControl with OK and Help.
	/// </summary>
	public partial class DlgImportDxf : DevExpress.XtraEditors.XtraForm
	{
		private HelpSettings myHelpSettings;

		public DlgImportDxf(HelpSettings aHelpSettings)
		{
			InitializeComponent();

			myHelpSettings = aHelpSettings;
			// Without help settings the help button is hidden.
			if (myHelpSettings == null)
			{
				buttonHelp.Visible = false;
			}
		}

		/// <summary>The settings control of the dialog.</summary>
		public FileDxfControl DXF
		{
			get
			{
				return fileDxfControl;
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
