// Stand-in for the DevExpress WinForms library (outside code that can't be had here): the
// form base class, a plain System.Windows.Forms.Form.
using System.Windows.Forms;

namespace DevExpress.XtraEditors {
	public class XtraForm : Form {
	}
}
