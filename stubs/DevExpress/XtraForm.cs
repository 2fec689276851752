// Stand-in for the DevExpress WinForms library (outside code that can't be had here): the
// form and user-control base classes, plain System.Windows.Forms.Form and UserControl.
using System.Windows.Forms;

using DevExpress.Utils;

namespace DevExpress.XtraEditors {
	public enum FormBorderEffect {
		Default,
		None,
		Shadow,
		Glow
	}

	public class XtraForm : Form {
		public XtraForm() {
			Appearance = new AppearanceObject(this);
		}

		public AppearanceObject Appearance { get; }

		public FormBorderEffect FormBorderEffect { get; set; }
	}

	public class XtraUserControl : UserControl {
		public XtraUserControl() {
			Appearance = new AppearanceObject(this);
		}

		public AppearanceObject Appearance { get; }
	}
}
