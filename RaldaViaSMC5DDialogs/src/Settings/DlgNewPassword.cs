using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RaldaVia.SMC5D.Dialogs.Settings
{
	/// <summary>
	/// Asks for a new password, entered twice, and a clause that hints at it; OK only when both
	/// entries are equal.
	/// </summary>
	public class DlgNewPassword : XtraForm
	{
		private TextEdit myPassword = new TextEdit();
		private TextEdit myRepeat = new TextEdit();
		private TextEdit myClause = new TextEdit();
		private SimpleButton myOK = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Left = 160, Top = 100 };

		public DlgNewPassword()
		{
			Text = "New password";
			ClientSize = new System.Drawing.Size(340, 135);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			string[] names = { "Password", "Repeat", "Clause" };
			TextEdit[] editors = { myPassword, myRepeat, myClause };
			for (int i = 0; i < 3; i++)
			{
				Controls.Add(new LabelControl { Text = names[i], Left = 12, Top = 15 + 28 * i });
				editors[i].SetBounds(100, 12 + 28 * i, 225, 20);
				editors[i].EditValueChanged += (s, e) => myOK.Enabled = myPassword.Text == myRepeat.Text;
				Controls.Add(editors[i]);
			}
			myPassword.Properties.PasswordChar = myRepeat.Properties.PasswordChar = '*';
			Controls.Add(myOK);
			Controls.Add(new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 250, Top = 100 });
		}

		/// <summary>
		/// The new password.
		/// </summary>
		public string Password
		{
			get { return myPassword.Text; }
		}

		/// <summary>
		/// The clause that hints at the password.
		/// </summary>
		public string Clause
		{
			get { return myClause.Text; }
		}
	}
}
