/*
 * Shows a modal password prompt and closes with DialogResult OK only when the typed text equals
 * the password held in the given PasswordSettings. The Enter key and the OK button run the same
 * check. Abort closes the dialog without setting OK.
 */
using RaldaVia.SMC5D.Settings;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace RaldaVia.SMC5D.Dialogs.Settings
{
	public class DlgLogin : XtraForm
	{
		#region Controls

		private Label labelText;


		#endregion
		#region  Data


		private PasswordSettings myPasswordSettings;
		private ToolTip toolTip;
		private Panel panel;
		private GroupControl groupControlLogin;
		private SimpleButton simpleButtonOK;
		private TextEdit textEditPassword;
		private SimpleButton simpleButtonAbort;
		private System.ComponentModel.IContainer components = null;

		#endregion
		/// <summary>
		/// InitializeComponent must run first because it creates toolTip and panel. The clause
		/// tooltip then replaces the panel's resource tooltip.
		/// </summary>
		public DlgLogin(PasswordSettings aPasswordSettings)
		{

			InitializeComponent();
			myPasswordSettings = aPasswordSettings;


			//tooltip for password clause
			toolTip.SetToolTip(panel, myPasswordSettings.Clause);

            RaldaVia.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(groupControlLogin.Controls);
		}

		/// <summary>
		/// KeyPreview is set, so the form sees Return before the focused editor does. On a mismatch
		/// the dialog simply stays open.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// string.Equals is an ordinal, case-sensitive comparison, so "abc" does not match
				// "ABC".
				if (textEditPassword.Text.Equals(myPasswordSettings.Password))
				{
					this.DialogResult = System.Windows.Forms.DialogResult.OK;
					Close();
				}
			}
			base.OnKeyDown(e);
		}

		#region  Report
		/// <summary>
		/// Returns the typed text whether or not it matched.
		/// </summary>
		public String Password
		{
			get
			{
				return textEditPassword.Text;
			}
		}



		#endregion


		#region  Methods

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgLogin));
			this.panel = new System.Windows.Forms.Panel();
			this.labelText = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.groupControlLogin = new DevExpress.XtraEditors.GroupControl();
			this.textEditPassword = new DevExpress.XtraEditors.TextEdit();
			this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.groupControlLogin)).BeginInit();
			this.groupControlLogin.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panel
			// 
			resources.ApplyResources(this.panel, "panel");
			this.panel.Name = "panel";
			this.toolTip.SetToolTip(this.panel, resources.GetString("panel.ToolTip"));
			// 
			// labelText
			// 
			resources.ApplyResources(this.labelText, "labelText");
			this.labelText.Name = "labelText";
			this.toolTip.SetToolTip(this.labelText, resources.GetString("labelText.ToolTip"));
			// 
			// groupControlLogin
			// 
			resources.ApplyResources(this.groupControlLogin, "groupControlLogin");
			this.groupControlLogin.Controls.Add(this.textEditPassword);
			this.groupControlLogin.Controls.Add(this.panel);
			this.groupControlLogin.Controls.Add(this.labelText);
			this.groupControlLogin.Name = "groupControlLogin";
			this.toolTip.SetToolTip(this.groupControlLogin, resources.GetString("groupControlLogin.ToolTip"));
			// 
			// textEditPassword
			// 
			resources.ApplyResources(this.textEditPassword, "textEditPassword");
			this.textEditPassword.Name = "textEditPassword";
			this.textEditPassword.Properties.AccessibleDescription = resources.GetString("textEditPassword.Properties.AccessibleDescription");
			this.textEditPassword.Properties.AccessibleName = resources.GetString("textEditPassword.Properties.AccessibleName");
			this.textEditPassword.Properties.AutoHeight = ((bool)(resources.GetObject("textEditPassword.Properties.AutoHeight")));
			this.textEditPassword.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditPassword.Properties.Mask.AutoComplete")));
			this.textEditPassword.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditPassword.Properties.Mask.BeepOnError")));
			this.textEditPassword.Properties.Mask.EditMask = resources.GetString("textEditPassword.Properties.Mask.EditMask");
			this.textEditPassword.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditPassword.Properties.Mask.IgnoreMaskBlank")));
			this.textEditPassword.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPassword.Properties.Mask.MaskType")));
			this.textEditPassword.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditPassword.Properties.Mask.PlaceHolder")));
			this.textEditPassword.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditPassword.Properties.Mask.SaveLiteral")));
			this.textEditPassword.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditPassword.Properties.Mask.ShowPlaceHolders")));
			this.textEditPassword.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPassword.Properties.Mask.UseMaskAsDisplayFormat")));
			this.textEditPassword.Properties.NullValuePrompt = resources.GetString("textEditPassword.Properties.NullValuePrompt");
			this.textEditPassword.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditPassword.Properties.NullValuePromptShowForEmptyValue")));
			this.textEditPassword.Properties.PasswordChar = '*';
			this.toolTip.SetToolTip(this.textEditPassword, resources.GetString("textEditPassword.ToolTip1"));
			// 
			// simpleButtonOK
			// 
			resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
			this.simpleButtonOK.Name = "simpleButtonOK";
			this.toolTip.SetToolTip(this.simpleButtonOK, resources.GetString("simpleButtonOK.ToolTip1"));
			this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
			// 
			// simpleButtonAbort
			// 
			resources.ApplyResources(this.simpleButtonAbort, "simpleButtonAbort");
			this.simpleButtonAbort.Name = "simpleButtonAbort";
			this.toolTip.SetToolTip(this.simpleButtonAbort, resources.GetString("simpleButtonAbort.ToolTip1"));
			this.simpleButtonAbort.Click += new System.EventHandler(this.simpleButtonAbort_Click);
			// 
			// DlgLogin
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.simpleButtonAbort);
			this.Controls.Add(this.simpleButtonOK);
			this.Controls.Add(this.groupControlLogin);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgLogin";
			this.ShowInTaskbar = false;
			this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
			((System.ComponentModel.ISupportInitialize)(this.groupControlLogin)).EndInit();
			this.groupControlLogin.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#region  Event-Handling
		private void simpleButtonOK_Click(object sender, EventArgs e)
		{
			if (textEditPassword.Text.Equals(myPasswordSettings.Password))
			{
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				Close();
			}

		}



		/// <summary>
		/// Closing a form shown with ShowDialog without setting DialogResult leaves the result as
		/// Cancel.
		/// </summary>
		private void simpleButtonAbort_Click(object sender, EventArgs e)
		{
			Close();
		}



        #endregion
    }
}
