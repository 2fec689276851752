// Stand-in for the DevExpress WinForms library (outside code that can't be had here): the bar
// manager lays each of its bars out as a WinForms ToolStrip (the main menu as a MenuStrip) on
// its form and keeps their items clickable.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars {
	public class BarManager : Component {
		private Control myForm;

		public BarManager() {
		}

		public BarManager(IContainer aContainer) {
			aContainer?.Add(this);
		}

		public List<Bar> Bars { get; } = new List<Bar>();

		public List<BarItem> Items { get; } = new List<BarItem>();

		public Bar MainMenu { get; set; }

		/// <summary>
		/// Setting the form places the bars on it, the main menu on top.
		/// </summary>
		public Control Form {
			get { return myForm; }
			set {
				myForm = value;
				for (int i = Bars.Count - 1; i >= 0; i--) {
					Bars[i].Place(myForm, Bars[i] == MainMenu);
				}
			}
		}

		public void BeginUpdate() {
		}

		public void EndUpdate() {
		}
	}

	public class Bar {
		private ToolStrip myStrip;

		public Bar() {
		}

		public Bar(BarManager aManager, string aName) {
			BarName = aName;
			Text = aName;
			aManager.Bars.Add(this);
		}

		public string BarName { get; set; }

		public string Text { get; set; }

		public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

		public ToolStrip Strip {
			get { return myStrip; }
		}

		public void AddItem(BarItem aItem) {
			LinksPersistInfo.Add(new LinkPersistInfo(aItem));
			if (myStrip != null) {
				myStrip.Items.Add(aItem.ToolStripItem);
			}
		}

		internal void Place(Control aForm, bool aMenu) {
			myStrip = aMenu ? new MenuStrip() : new ToolStrip();
			myStrip.Text = Text;
			foreach (LinkPersistInfo link in LinksPersistInfo) {
				myStrip.Items.Add(link.Item.ToolStripItem);
			}
			aForm.Controls.Add(myStrip);
		}
	}

	public class LinkPersistInfo {
		public LinkPersistInfo(BarItem aItem) {
			Item = aItem;
		}

		public BarItem Item { get; set; }

		public bool Visible {
			get { return Item.Visibility != BarItemVisibility.Never; }
			set { Item.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never; }
		}
	}

	public enum BarItemVisibility {
		Always,
		Never,
		OnlyInCustomizing,
		OnlyInRuntime
	}

	public class ItemClickEventArgs : System.EventArgs {
		public ItemClickEventArgs(BarItem aItem) {
			Item = aItem;
		}

		public BarItem Item { get; }
	}

	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	public abstract class BarItem : Component {
		private BarItemVisibility myVisibility = BarItemVisibility.Always;

		internal abstract ToolStripItem ToolStripItem { get; }

		public event ItemClickEventHandler ItemClick;

		public string Caption {
			get { return ToolStripItem.Text; }
			set { ToolStripItem.Text = value; }
		}

		public string Name { get; set; }

		public bool Enabled {
			get { return ToolStripItem.Enabled; }
			set { ToolStripItem.Enabled = value; }
		}

		public BarItemVisibility Visibility {
			get { return myVisibility; }
			set {
				myVisibility = value;
				ToolStripItem.Visible = value != BarItemVisibility.Never;
			}
		}

		public void PerformClick() {
			ItemClick?.Invoke(this, new ItemClickEventArgs(this));
		}
	}

	public class BarButtonItem : BarItem {
		private readonly ToolStripMenuItem myItem = new ToolStripMenuItem();

		public BarButtonItem() {
			myItem.Click += (s, e) => PerformClick();
		}

		public BarButtonItem(BarManager aManager, string aCaption) : this() {
			Caption = aCaption;
			aManager.Items.Add(this);
		}

		internal override ToolStripItem ToolStripItem {
			get { return myItem; }
		}
	}

	public class BarSubItem : BarItem {
		private readonly ToolStripMenuItem myItem = new ToolStripMenuItem();

		public BarSubItem() {
		}

		public BarSubItem(BarManager aManager, string aCaption) : this() {
			Caption = aCaption;
			aManager.Items.Add(this);
		}

		internal override ToolStripItem ToolStripItem {
			get { return myItem; }
		}

		public void AddItem(BarItem aItem) {
			myItem.DropDownItems.Add(aItem.ToolStripItem);
		}
	}
}
