// Stand-in for the DevExpress WinForms library (outside code that can't be had here): the bar
// manager lays each of its bars out as a WinForms ToolStrip (the main menu as a MenuStrip) on
// its form, in the form's bar dock controls where it has them, and keeps their items clickable;
// the dock manager docks its panels on the form.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars {
	public enum BarItemVisibility {
		Always,
		Never,
		OnlyInCustomizing,
		OnlyInRuntime
	}

	public enum BarDockStyle {
		None,
		Left,
		Top,
		Right,
		Bottom,
		Standalone
	}

	[Flags]
	public enum BarCanDockStyle {
		Floating = 1,
		Left = 2,
		Top = 4,
		Right = 8,
		Bottom = 16,
		Standalone = 32,
		All = 63
	}

	public enum BarStaticItemSize {
		None,
		Content,
		Spring
	}

	public enum BarButtonStyle {
		Default,
		DropDown,
		Check,
		CheckDropDown
	}

	public enum BarItemPaintStyle {
		Standard,
		Caption,
		CaptionInMenu,
		CaptionGlyph
	}

	public enum BarItemLinkAlignment {
		Default,
		Left,
		Right
	}

	public class BarShortcut {
		public BarShortcut(Keys aKey) {
			Key = aKey;
		}

		public Keys Key { get; }
	}

	public class ItemClickEventArgs : EventArgs {
		public ItemClickEventArgs(BarItem aItem) : this(aItem, null) {
		}

		public ItemClickEventArgs(BarItem aItem, BarItemLink aLink) {
			Item = aItem;
			Link = aLink;
		}

		public BarItem Item { get; }

		public BarItemLink Link { get; }
	}

	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	public class BarOptions {
		public bool AllowQuickCustomization { get; set; } = true;

		public bool DrawDragBorder { get; set; } = true;

		public bool UseWholeRow { get; set; }

		public bool MultiLine { get; set; }
	}

	/// <summary>
	/// The strips are laid out when the form is set, or at EndInit when the designer builds it.
	/// </summary>
	public class BarManager : Component, ISupportInitialize {
		private Control myForm;
		private bool myInitializing;
		private bool myLaidOut;

		public BarManager() {
			Bars = new BarCollection(this);
		}

		public BarManager(IContainer aContainer) : this() {
			aContainer?.Add(this);
		}

		public BarCollection Bars { get; }

		public ItemList<BarItem> Items { get; } = new ItemList<BarItem>();

		public ItemList<BarDockControl> DockControls { get; } = new ItemList<BarDockControl>();

		public ItemList<RepositoryItem> RepositoryItems { get; } = new ItemList<RepositoryItem>();

		public Bar MainMenu { get; set; }

		public Bar StatusBar { get; set; }

		/// <summary>
		/// An ImageCollection or ImageList the items' ImageIndex points into.
		/// </summary>
		public object Images { get; set; }

		public object LargeImages { get; set; }

		public int MaxItemId { get; set; }

		public bool AllowCustomization { get; set; }

		public bool AllowQuickCustomization { get; set; }

		public bool AllowShowToolbarsPopup { get; set; }

		public bool AutoSaveInRegistry { get; set; }

		public object DockManager { get; set; }

		public Control Form {
			get { return myForm; }
			set {
				myForm = value;
				if (!myInitializing) {
					LayoutBars();
				}
			}
		}

		/// <summary>
		/// The bars can't be moved here, so there is no layout to keep.
		/// </summary>
		public void SaveLayoutToXml(string aFile) {
		}

		/// <summary>
		/// Does nothing in this stub, while DevExpress's RestoreLayoutFromXml reads a saved bar
		/// layout from the file and applies it to the bars.
		/// </summary>
		public void RestoreLayoutFromXml(string aFile) {
		}

		/// <summary>
		/// BeginUpdate and EndUpdate are empty here. In DevExpress they bracket a batch of changes
		/// so the bars are redrawn once, at EndUpdate.
		/// </summary>
		public void BeginUpdate() {
		}

		public void EndUpdate() {
		}

		public void BeginInit() {
			myInitializing = true;
		}

		public void EndInit() {
			myInitializing = false;
			LayoutBars();
		}

		internal void LayoutBars() {
			if (myForm == null) {
				return;
			}
			myLaidOut = true;
			List<Bar> bars = Bars.OrderBy(b => b == MainMenu ? -1 : b.DockRow).ThenBy(b => b.DockCol).ToList();
			for (int i = bars.Count - 1; i >= 0; i--) {
				Place(bars[i]);
			}
			foreach (BarDockControl dock in DockControls) {
				dock.FitStrips();
			}
		}

		internal void Place(Bar aBar) {
			if (!myLaidOut || aBar.Strip != null) {
				return;
			}
			BarDockStyle style = aBar == StatusBar ? BarDockStyle.Bottom : aBar == MainMenu ? BarDockStyle.Top : aBar.DockStyle;
			DockStyle dock = style == BarDockStyle.Bottom ? DockStyle.Bottom : style == BarDockStyle.Left ? DockStyle.Left : style == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
			Control target = DockControls.FirstOrDefault(d => d.Dock == dock) ?? myForm;
			aBar.Place(target, aBar == MainMenu, dock);
		}
	}

	public class ItemList<T> : Collection<T> {
		public void AddRange(T[] aItems) {
			foreach (T item in aItems) {
				Add(item);
			}
		}
	}

	public class BarCollection : ItemList<Bar> {
		private readonly BarManager myManager;

		internal BarCollection(BarManager aManager) {
			myManager = aManager;
		}

		protected override void InsertItem(int index, Bar item) {
			base.InsertItem(index, item);
			item.Manager = myManager;
			myManager.Place(item);
		}
	}

	/// <summary>
	/// The strip of links of a bar or sub menu; each link shows its item in its own strip item.
	/// </summary>
	public class LinkCollection : ItemList<LinkPersistInfo> {
		internal event Action<LinkPersistInfo> Added;

		internal event Action Changed;

		protected override void InsertItem(int index, LinkPersistInfo item) {
			base.InsertItem(index, item);
			Added?.Invoke(item);
		}

		protected override void RemoveItem(int index) {
			base.RemoveItem(index);
			Changed?.Invoke();
		}

		protected override void ClearItems() {
			base.ClearItems();
			Changed?.Invoke();
		}
	}

	public class Bar : Component {
		private ToolStrip myStrip;

		public Bar() {
			LinksPersistInfo.Added += link => {
				if (myStrip != null) {
					link.AddTo(myStrip.Items, myStrip is MenuStrip);
				}
			};
		}

		public Bar(BarManager aManager, string aName) : this() {
			BarName = aName;
			Text = aName;
			aManager.Bars.Add(this);
		}

		internal BarManager Manager { get; set; }

		public string BarName { get; set; }

		public string Text { get; set; }

		public int DockCol { get; set; }

		public int DockRow { get; set; }

		public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;

		public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;

		public Point FloatLocation { get; set; }

		public int Offset { get; set; }

		public BarOptions OptionsBar { get; } = new BarOptions();

		public LinkCollection LinksPersistInfo { get; } = new LinkCollection();

		public IList<LinkPersistInfo> ItemLinks {
			get { return LinksPersistInfo; }
		}

		/// <summary>
		/// Before the bar has been placed on a form, this getter reports true and the setter drops
		/// the value. In DevExpress, Visible keeps whatever is assigned.
		/// </summary>
		public bool Visible {
			get { return myStrip?.Visible ?? true; }
			set {
				if (myStrip != null) {
					myStrip.Visible = value;
				}
			}
		}

		public ToolStrip Strip {
			get { return myStrip; }
		}

		public LinkPersistInfo AddItem(BarItem aItem) {
			LinkPersistInfo link = new LinkPersistInfo(aItem);
			LinksPersistInfo.Add(link);
			return link;
		}

		internal void Place(Control aTarget, bool aMenu, DockStyle aDock) {
			myStrip = aMenu ? new MenuStrip() : new ToolStrip();
			myStrip.Text = Text;
			myStrip.Dock = aDock;
			if (aDock == System.Windows.Forms.DockStyle.Left || aDock == System.Windows.Forms.DockStyle.Right) {
				myStrip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
			}
			foreach (LinkPersistInfo link in LinksPersistInfo) {
				link.AddTo(myStrip.Items, aMenu);
			}
			aTarget.Controls.Add(myStrip);
		}
	}

	/// <summary>
	/// A place of a bar item in a bar or sub menu.
	/// </summary>
	public class BarItemLink {
		private bool myVisible = true;
		private ToolStripItem myView;

		public BarItemLink(BarItem aItem, bool aBeginGroup) {
			Item = aItem;
			BeginGroup = aBeginGroup;
		}

		public BarItem Item { get; set; }

		public bool BeginGroup { get; set; }

		public string Caption {
			get { return Item.Caption; }
		}

		public bool Visible {
			get { return myVisible; }
			set {
				myVisible = value;
				if (myView != null) {
					myView.Visible = value && Item.Visibility != BarItemVisibility.Never;
				}
			}
		}

		internal void AddTo(ToolStripItemCollection aItems, bool aMenu) {
			if (BeginGroup && aItems.Count > 0) {
				aItems.Add(new ToolStripSeparator());
			}
			myView = Item.CreateView(this, aMenu);
			myView.Visible = myVisible && Item.Visibility != BarItemVisibility.Never;
			aItems.Add(myView);
		}
	}

	public class LinkPersistInfo : BarItemLink {
		public LinkPersistInfo(BarItem aItem) : base(aItem, false) {
		}

		public LinkPersistInfo(BarItem aItem, bool aBeginGroup) : base(aItem, aBeginGroup) {
		}

		public string UserCaption { get; set; } = "";
	}

	/// <summary>
	/// A command of the bars; each place it is linked to shows it as a strip item of its own.
	/// </summary>
	public abstract class BarItem : Component {
		private readonly List<ToolStripItem> myViews = new List<ToolStripItem>();
		private string myCaption = "";
		private bool myEnabled = true;
		private BarItemVisibility myVisibility = BarItemVisibility.Always;
		private Image myGlyph;
		private int myImageIndex = -1;

		public event ItemClickEventHandler ItemClick;

		internal BarManager Manager { get; set; }

		public string Caption {
			get { return myCaption; }
			set {
				myCaption = value ?? "";
				ForViews(v => v.Text = myCaption);
			}
		}

		public string Name { get; set; }

		public int Id { get; set; }

		public string Hint { get; set; }

		public object Tag { get; set; }

		public BarShortcut ItemShortcut { get; set; }

		public BarItemPaintStyle PaintStyle { get; set; }

		public BarItemLinkAlignment Alignment { get; set; }

		public bool Enabled {
			get { return myEnabled; }
			set {
				myEnabled = value;
				ForViews(v => v.Enabled = value);
			}
		}

		public BarItemVisibility Visibility {
			get { return myVisibility; }
			set {
				myVisibility = value;
				ForViews(v => v.Visible = value != BarItemVisibility.Never && ((BarItemLink)v.Tag).Visible);
			}
		}

		public Image Glyph {
			get { return myGlyph; }
			set {
				myGlyph = value;
				ForViews(v => v.Image = Image);
			}
		}

		public Image LargeGlyph { get; set; }

		public int ImageIndex {
			get { return myImageIndex; }
			set {
				myImageIndex = value;
				ForViews(v => v.Image = Image);
			}
		}

		public object Images {
			get { return Manager?.Images; }
		}

		public bool IsImageExist {
			get { return Image != null; }
		}

		/// <summary>
		/// The glyph, or the manager's image at ImageIndex.
		/// </summary>
		private Image Image {
			get {
				if (myGlyph != null) {
					return myGlyph;
				}
				IList images = (IList)(Images as ImageCollection)?.Images ?? (Images as ImageList)?.Images;
				return images != null && myImageIndex >= 0 && myImageIndex < images.Count ? (Image)images[myImageIndex] : null;
			}
		}

		protected IEnumerable<ToolStripItem> Views {
			get { return myViews; }
		}

		protected void ForViews(Action<ToolStripItem> aAction) {
			foreach (ToolStripItem view in myViews) {
				aAction(view);
			}
		}

		protected abstract ToolStripItem NewView(bool aMenu);

		internal ToolStripItem CreateView(BarItemLink aLink, bool aMenu) {
			ToolStripItem view = NewView(aMenu);
			view.Tag = aLink;
			view.Text = myCaption;
			view.Enabled = myEnabled;
			view.Image = Image;
			// The caption becomes a tooltip only for image-only toolbar items. DevExpress shows an
			// item's Hint as its tooltip, and this stub never reads Hint.
			if (!aMenu && Image != null) {
				view.DisplayStyle = ToolStripItemDisplayStyle.Image;
				view.ToolTipText = myCaption;
			}
			ToolStripMenuItem menuItem = view as ToolStripMenuItem;
			// Here a shortcut takes effect only on items shown in a menu strip, and only if
			// WinForms accepts the key as a shortcut. DevExpress's bar manager handles an item's
			// ItemShortcut wherever the item is linked, including toolbar buttons.
			if (menuItem != null && ItemShortcut != null && ToolStripManager.IsValidShortcut(ItemShortcut.Key)) {
				menuItem.ShortcutKeys = ItemShortcut.Key;
			}
			view.Click += (s, e) => OnClick(aLink);
			myViews.Add(view);
			return view;
		}

		protected virtual void OnClick(BarItemLink aLink) {
			ItemClick?.Invoke(this, new ItemClickEventArgs(this, aLink));
		}

		public void PerformClick() {
			OnClick(null);
		}
	}

	/// <summary>
	/// A button; with ButtonStyle Check a click toggles Down.
	/// </summary>
	public class BarBaseButtonItem : BarItem {
		private bool myDown;

		public event ItemClickEventHandler DownChanged;

		public BarButtonStyle ButtonStyle { get; set; }

		public bool ActAsDropDown { get; set; }

		public bool Down {
			get { return myDown; }
			set {
				if (myDown == value) {
					return;
				}
				myDown = value;
				ForViews(v => SetChecked(v, value));
				OnDownChanged();
			}
		}

		protected virtual void OnDownChanged() {
			DownChanged?.Invoke(this, new ItemClickEventArgs(this));
		}

		private static void SetChecked(ToolStripItem aView, bool aValue) {
			if (aView is ToolStripMenuItem) {
				((ToolStripMenuItem)aView).Checked = aValue;
			}
			else if (aView is ToolStripButton) {
				((ToolStripButton)aView).Checked = aValue;
			}
		}

		protected override ToolStripItem NewView(bool aMenu) {
			ToolStripItem view = aMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
			SetChecked(view, myDown);
			return view;
		}

		protected override void OnClick(BarItemLink aLink) {
			if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown) {
				Down = !Down;
			}
			base.OnClick(aLink);
		}
	}

	public class BarButtonItem : BarBaseButtonItem {
		public BarButtonItem() {
		}

		public BarButtonItem(BarManager aManager, string aCaption) : this() {
			Caption = aCaption;
			aManager.Items.Add(this);
			Manager = aManager;
		}
	}

	/// <summary>
	/// A check button: Checked is Down, CheckedChanged is raised when it turns.
	/// </summary>
	public class BarCheckItem : BarBaseButtonItem {
		public BarCheckItem() {
			ButtonStyle = BarButtonStyle.Check;
		}

		public BarCheckItem(BarManager aManager, bool aChecked) : this() {
			Manager = aManager;
			aManager.Items.Add(this);
			Down = aChecked;
		}

		public event ItemClickEventHandler CheckedChanged;

		public bool Checked {
			get { return Down; }
			set { Down = value; }
		}

		protected override void OnDownChanged() {
			base.OnDownChanged();
			CheckedChanged?.Invoke(this, new ItemClickEventArgs(this));
		}
	}

	/// <summary>
	/// A text in a bar (the status line's fields).
	/// </summary>
	public class BarStaticItem : BarItem {
		public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;

		public BorderStyles Border { get; set; }

		public StringAlignment TextAlignment { get; set; }

		public int Width { get; set; }

		public int LeftIndent { get; set; }

		public int RightIndent { get; set; }

		protected override ToolStripItem NewView(bool aMenu) {
			ToolStripLabel label = new ToolStripLabel();
			// Spring only sets the label's alignment here. In DevExpress, a Spring static item
			// stretches to fill the free width of its bar, which this ToolStripLabel does not do.
			if (AutoSize == BarStaticItemSize.Spring) {
				label.Alignment = ToolStripItemAlignment.Left;
			}
			return label;
		}
	}

	/// <summary>
	/// A list of texts in a bar, shown as a drop-down of them.
	/// </summary>
	public class BarListItem : BarItem {
		public List<string> Strings { get; } = new List<string>();

		protected override ToolStripItem NewView(bool aMenu) {
			ToolStripMenuItem item = new ToolStripMenuItem();
			foreach (string text in Strings) {
				item.DropDownItems.Add(text).Click += (s, e) => PerformClick();
			}
			return item;
		}
	}

	/// <summary>
	/// A sub menu: a menu item whose drop-down holds its links.
	/// </summary>
	public class BarSubItem : BarItem {
		public BarSubItem() {
			LinksPersistInfo.Added += link => ForViews(v => link.AddTo(((ToolStripDropDownItem)v).DropDownItems, true));
			LinksPersistInfo.Changed += () => ForViews(v => Fill((ToolStripDropDownItem)v));
		}

		public BarSubItem(BarManager aManager, string aCaption) : this() {
			Caption = aCaption;
			Manager = aManager;
			aManager.Items.Add(this);
		}

		public LinkCollection LinksPersistInfo { get; } = new LinkCollection();

		public IList<LinkPersistInfo> ItemLinks {
			get { return LinksPersistInfo; }
		}

		public BarItemLink AddItem(BarItem aItem) {
			LinkPersistInfo link = new LinkPersistInfo(aItem);
			LinksPersistInfo.Add(link);
			return link;
		}

		public void ClearLinks() {
			LinksPersistInfo.Clear();
		}

		protected override ToolStripItem NewView(bool aMenu) {
			ToolStripDropDownItem view = aMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
			Fill(view);
			return view;
		}

		private void Fill(ToolStripDropDownItem aView) {
			aView.DropDownItems.Clear();
			foreach (LinkPersistInfo link in LinksPersistInfo) {
				link.AddTo(aView.DropDownItems, true);
			}
		}

		protected override void OnClick(BarItemLink aLink) {
		}
	}

	/// <summary>
	/// A strip of the form's edge that holds the bars docked there; its side comes from the name
	/// the designer gives it (barDockControlTop, …Bottom, …Left, …Right).
	/// </summary>
	public class BarDockControl : Panel {
		internal void FitStrips() {
			bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
			int size = 0;
			foreach (Control strip in Controls) {
				size += vertical ? strip.PreferredSize.Width : strip.PreferredSize.Height;
			}
			if (vertical) {
				Width = size;
			}
			else {
				Height = size;
			}
		}

		protected override void OnParentChanged(EventArgs e) {
			base.OnParentChanged(e);
			if (Dock == DockStyle.None && Parent != null) {
				string name = Name ?? "";
				Dock = name.EndsWith("Bottom") ? DockStyle.Bottom : name.EndsWith("Left") ? DockStyle.Left : name.EndsWith("Right") ? DockStyle.Right : DockStyle.Top;
			}
		}
	}
}

namespace DevExpress.XtraBars.Docking {
	public enum DockingStyle {
		Float,
		Top,
		Bottom,
		Left,
		Right,
		Fill
	}

	/// <summary>
	/// Docks its root panels on the form, inside the bars.
	/// </summary>
	public class DockManager : Component, ISupportInitialize {
		private ContainerControl myForm;
		private bool myInitializing;

		public DockManager() {
		}

		public DockManager(IContainer aContainer) {
			aContainer?.Add(this);
		}

		public XtraBars.ItemList<DockPanel> RootPanels { get; } = new XtraBars.ItemList<DockPanel>();

		public List<string> TopZIndexControls { get; } = new List<string>();

		public object MenuManager { get; set; }

		public ContainerControl Form {
			get { return myForm; }
			set {
				myForm = value;
				if (!myInitializing) {
					Place();
				}
			}
		}

		private void Place() {
			if (myForm == null) {
				return;
			}
			foreach (DockPanel panel in RootPanels) {
				if (panel.Parent == null) {
					myForm.Controls.Add(panel);
					int index = myForm.Controls.Cast<Control>().Where(c => c is XtraBars.BarDockControl).Select(c => myForm.Controls.GetChildIndex(c)).DefaultIfEmpty(-1).Min();
					if (index >= 0) {
						myForm.Controls.SetChildIndex(panel, index);
					}
				}
			}
		}

		public void BeginInit() {
			myInitializing = true;
		}

		public void EndInit() {
			myInitializing = false;
			Place();
		}
	}

	/// <summary>
	/// A panel docked at one side of the form, with a caption.
	/// </summary>
	public class DockPanel : Panel {
		private DockingStyle myDock;

		public DockPanel() {
			Padding = new Padding(0, 16, 0, 0);
			base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		}

		public new DockingStyle Dock {
			get { return myDock; }
			set {
				myDock = value;
				// Float maps to DockStyle.None, so the panel stays inside the form. A DevExpress
				// dock panel with DockingStyle.Float floats in a window of its own.
				base.Dock = value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom : value == DockingStyle.Left ? DockStyle.Left : value == DockingStyle.Right ? DockStyle.Right : value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None;
			}
		}

		public Guid ID { get; set; }

		public Size OriginalSize { get; set; }

		public bool FloatVertical { get; set; }

		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			TextRenderer.DrawText(e.Graphics, Text, Font, new Point(2, 1), ForeColor);
		}
	}

	public class ControlContainer : Panel {
		public ControlContainer() {
			Dock = DockStyle.Fill;
		}
	}
}
