// Stand-in for the DevExpress WinForms library (outside code that can't be had here): the tab
// control, a WinForms TabControl whose pages are TabPages.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab {
	public class XtraTabPage : TabPage {
	}

	public class XtraTabControl : TabControl, ISupportInitialize {
		/// <summary>
		/// The ImageList the pages' ImageIndex points into.
		/// </summary>
		public object Images {
			get { return ImageList; }
			set { ImageList = value as ImageList; }
		}

		public XtraTabPage SelectedTabPage {
			get { return SelectedTab as XtraTabPage; }
			set { SelectedTab = value; }
		}

		public void BeginInit() {
		}

		public void EndInit() {
		}
	}
}
