#region using

using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;

using RaldaVia.AdjustToolStrip;

#endregion // using

namespace RaldaVia {
	/// <summary>
	/// 018: View &gt; Customize tool bar: which of the tool bar's items show, kept in the settings
	/// folder.
	/// </summary>
	public partial class MainForm {
		private const string AdjustToolStripSettingsFile = "AdjustToolStripSettings.xml";

		private AdjustToolStripSettings myAdjustToolStripSettings;

		private void InitAdjustToolStrip() {
			myAdjustToolStripSettings = LoadSettings<AdjustToolStripSettings>(AdjustToolStripSettingsFile);
			BarSubItem view = myViewMenu;
			BarButtonItem customize = new BarButtonItem(myBarManager, "Customize tool bar...");
			customize.ItemClick += (s, e) => ShowAdjustToolStrip();
			view.AddItem(customize);
			// The other parts add their items after this one's Init; the choice applies to all.
			Load += (s, e) => myAdjustToolStripSettings.SetAdjustToolStrip(myToolBar);
		}

		/// <summary>
		/// The tool bar's items with a check box each; OK keeps and applies the choice, Reset
		/// shows every item again.
		/// </summary>
		private void ShowAdjustToolStrip() {
			using (XtraForm dialog = new XtraForm()) {
				AdjustToolStrip.AdjustToolStrip list = new AdjustToolStrip.AdjustToolStrip();
				list.AdjustToolStripSettings = myAdjustToolStripSettings;
				list.Dock = DockStyle.Fill;
				list.InitAdjustToolStrip(myToolBar);
				FlowLayoutPanel buttons = new FlowLayoutPanel() { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
				SimpleButton ok = new SimpleButton() { Text = "OK", DialogResult = DialogResult.OK };
				SimpleButton cancel = new SimpleButton() { Text = "Cancel", DialogResult = DialogResult.Cancel };
				SimpleButton reset = new SimpleButton() { Text = "Reset", DialogResult = DialogResult.Retry };
				buttons.Controls.AddRange(new Control[] { cancel, ok, reset });
				dialog.Text = "Customize tool bar";
				dialog.Controls.Add(list);
				dialog.Controls.Add(buttons);
				dialog.AcceptButton = ok;
				dialog.CancelButton = cancel;
				switch (dialog.ShowDialog(this)) {
					case DialogResult.OK:
						list.SaveAdjustToolStrip();
						myAdjustToolStripSettings.SetAdjustToolStrip(myToolBar);
						SaveSettings(AdjustToolStripSettingsFile, myAdjustToolStripSettings);
						break;
					case DialogResult.Retry:
						myAdjustToolStripSettings.Reset(myToolBar);
						SaveSettings(AdjustToolStripSettingsFile, myAdjustToolStripSettings);
						break;
				}
			}
		}
	} // class MainForm
} // namespace RaldaVia
