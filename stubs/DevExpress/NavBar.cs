// Stand-in for the DevExpress WinForms library (outside code that can't be had here): the
// navigation bar, a panel listing its groups with their links under them; clicking a link
// selects it and raises LinkClicked on its item and on the bar.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraNavBar.ViewInfo {
	/// <summary>
	/// Imitates the navigation bar as a top-down FlowLayoutPanel. Adding to Groups, or to a group's
	/// ItemLinks, runs Build, which recreates all controls: a bold caption per visible group and,
	/// under expanded groups, a LinkLabel per link whose item is visible. Clicking a caption
	/// toggles Expanded and rebuilds. Clicking a link selects it, sets ActiveGroup, then raises
	/// LinkClicked on the item and then on the bar. Between BeginInit and EndInit, Build does
	/// nothing, and EndInit builds once.
	/// </summary>
	public class BaseViewInfoRegistrator {
	}

	public class SkinExplorerBarViewInfoRegistrator : BaseViewInfoRegistrator {
	}
}

namespace DevExpress.XtraNavBar {
	public enum LinkSelectionModeType {
		None,
		OneInGroup,
		OneInControl
	}

	[Flags]
	public enum NavBarDragDrop {
		None = 0,
		Default = 1,
		AllowDrag = 2,
		AllowDrop = 4,
		AllowOuterDrop = 8
	}

	public class NavBarLinkEventArgs : EventArgs {
		public NavBarLinkEventArgs(NavBarItemLink aLink) {
			Link = aLink;
		}

		public NavBarItemLink Link { get; }
	}

	public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

	public class OptionsNavPane {
		public int CollapsedWidth { get; set; }

		public ExpandButtonMode ExpandButtonMode { get; set; }

		public int ExpandedWidth { get; set; }

		public bool ShowExpandButton { get; set; } = true;

		public bool ShowOverflowPanel { get; set; } = true;

		public bool ShowSplitter { get; set; } = true;
	}

	/// <summary>
	/// Only Add and AddRange raise Changed here, so inserting or removing leaves the bar unrebuilt,
	/// unlike DevExpress collections, which report every change.
	/// </summary>
	public class NavBarList<T> : List<T> {
		internal event Action Changed;

		public new void Add(T aItem) {
			base.Add(aItem);
			Changed?.Invoke();
		}

		public new void AddRange(IEnumerable<T> aItems) {
			base.AddRange(aItems);
			Changed?.Invoke();
		}
	}

	/// <summary>
	/// A command in the bar; it is shown through its links.
	/// </summary>
	public class NavBarItem : Component {
		public event NavBarLinkEventHandler LinkClicked;

		public string Caption { get; set; } = "";

		public string Name { get; set; }

		public string Hint { get; set; }

		public bool Visible { get; set; } = true;

		public bool Enabled { get; set; } = true;

		public int SmallImageIndex { get; set; } = -1;

		public int LargeImageIndex { get; set; } = -1;

		public Image SmallImage { get; set; }

		public Image LargeImage { get; set; }

		public AppearanceObject Appearance { get; } = new AppearanceObject();

		public List<NavBarItemLink> Links { get; } = new List<NavBarItemLink>();

		internal void OnLinkClicked(NavBarItemLink aLink) {
			LinkClicked?.Invoke(this, new NavBarLinkEventArgs(aLink));
		}
	}

	public class NavBarItemLink {
		public NavBarItemLink(NavBarItem aItem) {
			Item = aItem;
			aItem.Links.Add(this);
		}

		public NavBarItem Item { get; }

		public NavBarGroup Group { get; internal set; }

		public string Caption {
			get { return Item.Caption; }
		}

		public bool Visible {
			get { return Item.Visible; }
		}
	}

	public class NavBarGroup : Component {
		private int mySelectedLinkIndex = -1;

		public NavBarGroup() {
			ItemLinks.Changed += () => {
				foreach (NavBarItemLink link in ItemLinks) {
					link.Group = this;
				}
				Bar?.Build();
			};
		}

		internal NavBarControl Bar { get; set; }

		public string Caption { get; set; } = "";

		public string Name { get; set; }

		public bool Expanded { get; set; }

		public bool Visible { get; set; } = true;

		public Image SmallImage { get; set; }

		public Image LargeImage { get; set; }

		public NavBarList<NavBarItemLink> ItemLinks { get; } = new NavBarList<NavBarItemLink>();

		public int SelectedLinkIndex {
			get { return mySelectedLinkIndex; }
			set {
				mySelectedLinkIndex = value;
				Bar?.Invalidate(true);
			}
		}

		public NavBarItemLink SelectedLink {
			get { return mySelectedLinkIndex >= 0 && mySelectedLinkIndex < ItemLinks.Count ? ItemLinks[mySelectedLinkIndex] : null; }
		}
	}

	/// <summary>
	/// The bar: each group a caption, and under an expanded group its links.
	/// </summary>
	public class NavBarControl : FlowLayoutPanel, ISupportInitialize {
		private NavBarItemLink mySelectedLink;
		private bool myInitializing;

		public NavBarControl() {
			FlowDirection = FlowDirection.TopDown;
			WrapContents = false;
			AutoScroll = true;
			BackColor = SystemColors.Window;
			Groups.Changed += Build;
		}

		public event NavBarLinkEventHandler LinkClicked;

		public NavBarList<NavBarGroup> Groups { get; } = new NavBarList<NavBarGroup>();

		public NavBarList<NavBarItem> Items { get; } = new NavBarList<NavBarItem>();

		public NavBarGroup ActiveGroup { get; set; }

		/// <summary>
		/// This stub ignores the mode and selects every clicked link, unlike DevExpress, where None
		/// leaves links unselected.
		/// </summary>
		public LinkSelectionModeType LinkSelectionMode { get; set; }

		public ViewInfo.BaseViewInfoRegistrator View { get; set; }

		public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();

		public object LargeImages { get; set; }

		public object SmallImages { get; set; }

		public new BorderStyles BorderStyle { get; set; }

		public string ContentButtonHint { get; set; }

		public NavBarDragDrop DragDropFlags { get; set; }

		public NavBarItemLink SelectedLink {
			get { return mySelectedLink; }
			set {
				mySelectedLink = value;
				if (value?.Group != null) {
					value.Group.SelectedLinkIndex = value.Group.ItemLinks.IndexOf(value);
				}
				foreach (Control control in Controls) {
					if (control is LinkLabel) {
						control.Font = new Font(Font, control.Tag == value ? FontStyle.Bold : FontStyle.Regular);
					}
				}
			}
		}

		internal void Build() {
			if (myInitializing) {
				return;
			}
			SuspendLayout();
			Controls.Clear();
			foreach (NavBarGroup group in Groups) {
				group.Bar = this;
				if (!group.Visible) {
					continue;
				}
				Label caption = new Label { Text = group.Caption, AutoSize = true, Font = new Font(Font, FontStyle.Bold), Margin = new Padding(4, 8, 4, 2), Tag = group };
				caption.Click += (s, e) => {
					NavBarGroup clicked = (NavBarGroup)((Control)s).Tag;
					clicked.Expanded = !clicked.Expanded;
					Build();
				};
				Controls.Add(caption);
				if (!group.Expanded) {
					continue;
				}
				foreach (NavBarItemLink link in group.ItemLinks) {
					if (!link.Item.Visible) {
						continue;
					}
					LinkLabel label = new LinkLabel { Text = link.Caption, AutoSize = true, Margin = new Padding(16, 2, 4, 2), Tag = link, Enabled = link.Item.Enabled };
					label.LinkClicked += (s, e) => Click((NavBarItemLink)((Control)s).Tag);
					Controls.Add(label);
				}
			}
			ResumeLayout();
			SelectedLink = mySelectedLink;
		}

		/// <summary>
		/// What a click on a link does: select it and tell its item and the bar.
		/// </summary>
		private void Click(NavBarItemLink aLink) {
			SelectedLink = aLink;
			ActiveGroup = aLink.Group;
			aLink.Item.OnLinkClicked(aLink);
			LinkClicked?.Invoke(this, new NavBarLinkEventArgs(aLink));
		}

		public void BeginInit() {
			myInitializing = true;
		}

		public void EndInit() {
			myInitializing = false;
			Build();
		}
	}
}
