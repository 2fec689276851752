using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RaldaVia.SMC5D.Dialogs
{
	/// <summary>
	/// Warns that a LAN firmware file is to be sent over USB; Yes goes on, No aborts the update.
	/// </summary>
	public class XtraFormLANWarning : XtraForm
	{
		public XtraFormLANWarning()
		{
			Text = "Firmware update";
			ClientSize = new System.Drawing.Size(380, 110);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			Controls.Add(new LabelControl { Text = "This is a firmware file for the LAN connection, but the controller is connected by USB. Go on?", Left = 12, Top = 12, Width = 356, Height = 40, AutoSizeMode = LabelAutoSizeMode.None });
			SimpleButton yes = new SimpleButton { Text = "Yes", DialogResult = DialogResult.Yes, Left = 200, Top = 70 };
			SimpleButton no = new SimpleButton { Text = "No", DialogResult = DialogResult.No, Left = 290, Top = 70 };
			Controls.Add(yes);
			Controls.Add(no);
			AcceptButton = no;
			CancelButton = no;
		}
	}
}
