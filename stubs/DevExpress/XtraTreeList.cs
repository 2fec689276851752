// Stand-in for the DevExpress WinForms library (outside code that can't be had here): the tree
// list, on a DataGridView. Its nodes hold their values by column field name; each node is shown
// as a row (children under their parent, indented) and an edited cell goes back to its node.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Data {
	public enum UnboundColumnType {
		Bound,
		Integer,
		Decimal,
		DateTime,
		String,
		Boolean,
		Object
	}
}

namespace DevExpress.XtraTreeList.Columns {
	public class OptionsColumn {
		public bool AllowEdit { get; set; } = true;

		public bool AllowFocus { get; set; } = true;

		public bool AllowMove { get; set; } = true;

		public bool AllowMoveToCustomizationForm { get; set; } = true;

		public bool AllowSize { get; set; } = true;

		public bool AllowSort { get; set; } = true;

		public bool ReadOnly { get; set; }

		public bool ShowInCustomizationForm { get; set; } = true;

		public bool FixedWidth { get; set; }
	}

	/// <summary>
	/// A column: the field name its nodes keep a value under and the editor of its cells.
	/// </summary>
	public class TreeListColumn {
		public string Caption { get; set; } = "";

		public string FieldName { get; set; } = "";

		public string Name { get; set; }

		public bool Visible { get; set; } = true;

		public int VisibleIndex { get; set; } = -1;

		public int Width { get; set; } = 75;

		public int MinWidth { get; set; }

		public RepositoryItem ColumnEdit { get; set; }

		public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

		public UnboundColumnType UnboundType { get; set; }

		public XtraGrid.ColumnFilterMode FilterMode { get; set; }

		public AppearanceObject AppearanceCell { get; } = new AppearanceObject();

		public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

		public FormatInfo Format { get; } = new FormatInfo();

		public int AbsoluteIndex { get; internal set; }
	}

	public class TreeListColumnCollection : XtraBars.ItemList<TreeListColumn> {
		internal event Action Changed;

		public TreeListColumn this[string aFieldName] {
			get {
				foreach (TreeListColumn column in this) {
					if (column.FieldName == aFieldName) {
						return column;
					}
				}
				return null;
			}
		}

		protected override void InsertItem(int index, TreeListColumn item) {
			base.InsertItem(index, item);
			item.AbsoluteIndex = index;
			Changed?.Invoke();
		}
	}
}

namespace DevExpress.XtraTreeList.Nodes {
	/// <summary>
	/// A node: its values by field name and its child nodes.
	/// </summary>
	public class TreeListNode {
		private readonly Dictionary<string, object> myValues = new Dictionary<string, object>();

		internal TreeListNode(TreeList aTreeList, TreeListNode aParent) {
			TreeList = aTreeList;
			ParentNode = aParent;
			Nodes = new TreeListNodes(aTreeList, this);
		}

		public TreeList TreeList { get; }

		public TreeListNode ParentNode { get; internal set; }

		public TreeListNodes Nodes { get; }

		public bool HasChildren {
			get { return Nodes.Count > 0; }
		}

		public int Level {
			get { return ParentNode == null ? 0 : ParentNode.Level + 1; }
		}

		public bool Expanded { get; set; } = true;

		public bool Checked { get; set; }

		public object Tag { get; set; }

		public int Id { get; internal set; }

		/// <summary>
		/// True while it is the focused node of its list.
		/// </summary>
		public bool Selected {
			get { return TreeList != null && TreeList.FocusedNode == this; }
			set {
				if (value && TreeList != null) {
					TreeList.FocusedNode = this;
				}
			}
		}

		public object this[object aColumn] {
			get { return GetValue(aColumn); }
			set { SetValue(aColumn, value); }
		}

		public object GetValue(object aColumn) {
			object value;
			return myValues.TryGetValue(Key(aColumn), out value) ? value : null;
		}

		public void SetValue(object aColumn, object aValue) {
			string key = Key(aColumn);
			myValues[key] = aValue;
			TreeList?.ShowValue(this, key);
		}

		public string GetDisplayText(object aColumn) {
			return Convert.ToString(GetValue(aColumn));
		}

		private string Key(object aColumn) {
			TreeListColumn column = aColumn as TreeListColumn;
			if (column != null) {
				return column.FieldName;
			}
			if (aColumn is int && TreeList != null) {
				return TreeList.Columns[(int)aColumn].FieldName;
			}
			return Convert.ToString(aColumn);
		}
	}

	public class TreeListNodes : IEnumerable<TreeListNode> {
		private readonly List<TreeListNode> myNodes = new List<TreeListNode>();
		private readonly TreeList myTreeList;

		internal TreeListNodes(TreeList aTreeList, TreeListNode aParent) {
			myTreeList = aTreeList;
			ParentNode = aParent;
		}

		public TreeListNode ParentNode { get; }

		public int Count {
			get { return myNodes.Count; }
		}

		public TreeListNode this[int aIndex] {
			get { return myNodes[aIndex]; }
		}

		public TreeListNode FirstNode {
			get { return myNodes.Count > 0 ? myNodes[0] : null; }
		}

		internal void Add(TreeListNode aNode) {
			myNodes.Add(aNode);
			myTreeList?.NodesChanged();
		}

		public void Remove(TreeListNode aNode) {
			myNodes.Remove(aNode);
			myTreeList?.NodesChanged();
		}

		public void RemoveAt(int aIndex) {
			myNodes.RemoveAt(aIndex);
			myTreeList?.NodesChanged();
		}

		public void Clear() {
			myNodes.Clear();
			myTreeList?.NodesChanged();
		}

		public int IndexOf(TreeListNode aNode) {
			return myNodes.IndexOf(aNode);
		}

		public IEnumerator<TreeListNode> GetEnumerator() {
			return myNodes.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator() {
			return myNodes.GetEnumerator();
		}
	}
}

namespace DevExpress.XtraTreeList.ViewInfo {
	public class TreeListHitInfo {
		public TreeListNode Node { get; internal set; }

		public TreeListColumn Column { get; internal set; }
	}
}

namespace DevExpress.XtraTreeList {
	/// <summary>
	/// These options are only stored: Editable set to false, for one, does not stop cells being
	/// edited as it does in the library; only a column's ReadOnly and AllowEdit make its cells
	/// read-only here.
	/// </summary>
	public class TreeListOptionsBehavior {
		public bool Editable { get; set; } = true;

		public bool ShowEditorOnMouseUp { get; set; }

		public bool EnableFiltering { get; set; }

		public bool ImmediateEditor { get; set; } = true;
	}

	/// <summary>
	/// Only stored: the grid shows its column headers and cell lines and no expand buttons whatever
	/// these hold, unlike the library.
	/// </summary>
	public class TreeListOptionsView {
		public bool ShowIndicator { get; set; } = true;

		public bool ShowRoot { get; set; } = true;

		public bool ShowHorzLines { get; set; } = true;

		public bool ShowVertLines { get; set; } = true;

		public bool ShowColumns { get; set; } = true;

		public bool ShowButtons { get; set; } = true;

		public bool ShowFocusedFrame { get; set; } = true;
	}

	public class TreeListOptionsSelection {
		/// <summary>
		/// Stored only: the grid keeps the single-row selection set in the TreeList constructor,
		/// whereas the library lets several nodes be selected when this is true.
		/// </summary>
		public bool MultiSelect { get; set; }

		public bool EnableAppearanceFocusedCell { get; set; } = true;
	}

	public class FocusedNodeChangedEventArgs : EventArgs {
		public FocusedNodeChangedEventArgs(TreeListNode aOldNode, TreeListNode aNode) {
			OldNode = aOldNode;
			Node = aNode;
		}

		public TreeListNode OldNode { get; }

		public TreeListNode Node { get; }
	}

	public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

	/// <summary>
	/// The tree list; BeginUnboundLoad/EndUnboundLoad hold the rows back while nodes are added.
	/// The grid columns follow the tree list columns as they are when rows are shown (the
	/// designer adds the columns before it sets their field names).
	/// </summary>
	public class TreeList : DataGridView, ISupportInitialize {
		private readonly List<TreeListNode> myRows = new List<TreeListNode>();
		private int myLoading;
		private int myNextId;
		private bool myShowing;
		private TreeListNode myFocusedNode;

		public TreeList() {
			Nodes = new TreeListNodes(this, null);
			Columns = new TreeListColumnCollection();
			Columns.Changed += BuildColumns;
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			AllowUserToResizeRows = false;
			RowHeadersVisible = false;
			SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			MultiSelect = false;
			BackgroundColor = SystemColors.Window;
		}

		public event FocusedNodeChangedEventHandler FocusedNodeChanged;

		public TreeListNodes Nodes { get; }

		public new TreeListColumnCollection Columns { get; }

		public XtraBars.ItemList<RepositoryItem> RepositoryItems { get; } = new XtraBars.ItemList<RepositoryItem>();

		public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();

		public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();

		public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();

		public AppearanceObject Appearance { get; } = new AppearanceObject();

		/// <summary>
		/// Both image lists are only stored and no node images are drawn, where the library shows
		/// images from them beside the nodes.
		/// </summary>
		public object StateImageList { get; set; }

		public object SelectImageList { get; set; }

		/// <summary>
		/// KeyFieldName and ParentFieldName are only stored and no nodes are built from them, where
		/// the library uses them to build the tree from a bound data source.
		/// </summary>
		public string KeyFieldName { get; set; }

		public string ParentFieldName { get; set; }

		public TreeListNode FocusedNode {
			get { return myFocusedNode; }
			set {
				int row = myRows.IndexOf(value);
				if (row >= 0 && row < Rows.Count && ColumnCount > 0) {
					CurrentCell = Rows[row].Cells[FirstShownColumn()];
				}
				SetFocusedNode(value);
			}
		}

		public TreeListColumn FocusedColumn {
			get { return CurrentCell != null ? (TreeListColumn)base.Columns[CurrentCell.ColumnIndex].Tag : null; }
		}

		/// <summary>
		/// Appends a node under aParent (null: at the top); aData holds its values in column order.
		/// </summary>
		public TreeListNode AppendNode(object aData, TreeListNode aParent) {
			TreeListNode node = new TreeListNode(this, aParent) { Id = myNextId++ };
			object[] values = aData as object[];
			if (values != null) {
				for (int i = 0; i < values.Length && i < Columns.Count; i++) {
					node.SetValue(Columns[i], values[i]);
				}
			}
			(aParent == null ? Nodes : aParent.Nodes).Add(node);
			return node;
		}

		public TreeListNode AppendNode(object aData, int aParentId) {
			return AppendNode(aData, aParentId < 0 ? null : FindNodeByID(aParentId));
		}

		/// <summary>
		/// Only the nodes shown as rows are searched, and those are gathered only when NodesChanged
		/// runs outside BeginUnboundLoad and EndUnboundLoad; so a node appended in the same load is
		/// not found yet, and AppendNode given its id appends at the top level, where the library
		/// finds any node of the list.
		/// </summary>
		public TreeListNode FindNodeByID(int aId) {
			foreach (TreeListNode node in myRows) {
				if (node.Id == aId) {
					return node;
				}
			}
			return null;
		}

		public void DeleteNode(TreeListNode aNode) {
			(aNode.ParentNode == null ? Nodes : aNode.ParentNode.Nodes).Remove(aNode);
		}

		public void ClearNodes() {
			Nodes.Clear();
		}

		public void BeginUnboundLoad() {
			myLoading++;
		}

		public void EndUnboundLoad() {
			myLoading--;
			NodesChanged();
		}

		/// <summary>
		/// Empty in this stub, as is CollapseAll: every node stays shown as a row whatever its
		/// Expanded value, where the library expands or collapses every node.
		/// </summary>
		public void ExpandAll() {
		}

		public void CollapseAll() {
		}

		public void PostEditor() {
			EndEdit();
		}

		public void CloseEditor() {
			EndEdit();
		}

		public ViewInfo.TreeListHitInfo CalcHitInfo(Point aPoint) {
			HitTestInfo hit = HitTest(aPoint.X, aPoint.Y);
			return new ViewInfo.TreeListHitInfo {
				Node = hit.RowIndex >= 0 && hit.RowIndex < myRows.Count ? myRows[hit.RowIndex] : null,
				Column = hit.ColumnIndex >= 0 ? (TreeListColumn)base.Columns[hit.ColumnIndex].Tag : null
			};
		}

		private int FirstShownColumn() {
			for (int i = 0; i < base.Columns.Count; i++) {
				if (base.Columns[i].Visible) {
					return i;
				}
			}
			return 0;
		}

		private void SetFocusedNode(TreeListNode aNode) {
			if (aNode == myFocusedNode) {
				return;
			}
			TreeListNode old = myFocusedNode;
			myFocusedNode = aNode;
			FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, aNode));
		}

		/// <summary>
		/// One grid column per tree list column, of the kind its editor asks for.
		/// </summary>
		private void BuildColumns() {
			base.Columns.Clear();
			foreach (TreeListColumn column in Columns) {
				DataGridViewColumn view;
				if (column.ColumnEdit is RepositoryItemCheckEdit) {
					view = new DataGridViewCheckBoxColumn();
				}
				else if (column.ColumnEdit is RepositoryItemComboBox) {
					DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn();
					combo.Items.AddRange(new ArrayList(((RepositoryItemComboBox)column.ColumnEdit).Items).ToArray());
					view = combo;
				}
				else {
					view = new DataGridViewTextBoxColumn();
				}
				view.Name = column.FieldName;
				view.HeaderText = column.Caption;
				view.Width = Math.Max(column.Width, 20);
				view.Visible = column.Visible;
				view.ReadOnly = column.OptionsColumn.ReadOnly || !column.OptionsColumn.AllowEdit;
				view.SortMode = DataGridViewColumnSortMode.NotSortable;
				view.Tag = column;
				base.Columns.Add(view);
			}
			NodesChanged();
		}

		/// <summary>
		/// Shows every node as a row, children under their parent.
		/// </summary>
		internal void NodesChanged() {
			if (myLoading > 0) {
				return;
			}
			if (ColumnsChanged()) {
				BuildColumns();
				return;
			}
			myRows.Clear();
			AddRows(Nodes);
			if (!myRows.Contains(myFocusedNode)) {
				SetFocusedNode(null);
			}
			EndEdit();
			myShowing = true;
			Rows.Clear();
			if (base.Columns.Count > 0) {
				foreach (TreeListNode node in myRows) {
					object[] values = new object[base.Columns.Count];
					for (int i = 0; i < values.Length; i++) {
						values[i] = node.GetValue(base.Columns[i].Name);
					}
					int row = Rows.Add(values);
					Rows[row].Cells[0].Style.Padding = new Padding(node.Level * 16, 0, 0, 0);
				}
			}
			myShowing = false;
			if (myFocusedNode == null && myRows.Count > 0) {
				SetFocusedNode(CurrentCell != null && CurrentCell.RowIndex < myRows.Count ? myRows[CurrentCell.RowIndex] : null);
			}
		}

		private bool ColumnsChanged() {
			if (base.Columns.Count != Columns.Count) {
				return true;
			}
			for (int i = 0; i < Columns.Count; i++) {
				if (base.Columns[i].Name != Columns[i].FieldName || base.Columns[i].HeaderText != Columns[i].Caption || base.Columns[i].Tag != Columns[i]) {
					return true;
				}
			}
			return false;
		}

		void ISupportInitialize.BeginInit() {
		}

		void ISupportInitialize.EndInit() {
			NodesChanged();
		}

		protected override void OnHandleCreated(EventArgs e) {
			base.OnHandleCreated(e);
			NodesChanged();
		}

		private void AddRows(TreeListNodes aNodes) {
			foreach (TreeListNode node in aNodes) {
				myRows.Add(node);
				AddRows(node.Nodes);
			}
		}

		internal void ShowValue(TreeListNode aNode, string aFieldName) {
			int row = myRows.IndexOf(aNode);
			if (myShowing || row < 0 || row >= Rows.Count || !base.Columns.Contains(aFieldName)) {
				return;
			}
			myShowing = true;
			DataGridViewCell cell = Rows[row].Cells[aFieldName];
			cell.Value = aNode.GetValue(aFieldName);
			if (cell == CurrentCell && IsCurrentCellInEditMode) {
				RefreshEdit();
			}
			myShowing = false;
		}

		protected override void OnCurrentCellChanged(EventArgs e) {
			base.OnCurrentCellChanged(e);
			if (!myShowing && CurrentCell != null && CurrentCell.RowIndex < myRows.Count) {
				SetFocusedNode(myRows[CurrentCell.RowIndex]);
			}
		}

		protected override void OnCellValueChanged(DataGridViewCellEventArgs e) {
			base.OnCellValueChanged(e);
			if (!myShowing && e.RowIndex >= 0 && e.RowIndex < myRows.Count && e.ColumnIndex >= 0) {
				myShowing = true;
				object value = Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
				if (((TreeListColumn)base.Columns[e.ColumnIndex].Tag).ColumnEdit is RepositoryItemSpinEdit) {
					decimal number;
					value = decimal.TryParse(Convert.ToString(value), out number) ? number : value;
				}
				myRows[e.RowIndex].SetValue(base.Columns[e.ColumnIndex].Name, value);
				myShowing = false;
				RepositoryItemCheckEdit check = ((TreeListColumn)base.Columns[e.ColumnIndex].Tag).ColumnEdit as RepositoryItemCheckEdit;
				check?.OnCheckStateChanged(new XtraEditors.CheckEdit { Checked = Convert.ToBoolean(value ?? false) });
			}
		}

		protected override void OnCellEndEdit(DataGridViewCellEventArgs e) {
			base.OnCellEndEdit(e);
			RepositoryItem edit = ((TreeListColumn)base.Columns[e.ColumnIndex].Tag).ColumnEdit;
			edit?.OnLeave(new XtraEditors.TextEdit { Text = Convert.ToString(Rows[e.RowIndex].Cells[e.ColumnIndex].Value) });
		}

		/// <summary>
		/// A double click edits a cell; on a cell of a colour column it picks the colour.
		/// </summary>
		protected override void OnCellDoubleClick(DataGridViewCellEventArgs e) {
			base.OnCellDoubleClick(e);
			if (e.RowIndex < 0 || e.RowIndex >= myRows.Count || e.ColumnIndex < 0) {
				return;
			}
			TreeListColumn column = (TreeListColumn)base.Columns[e.ColumnIndex].Tag;
			RepositoryItemColorEdit edit = column.ColumnEdit as RepositoryItemColorEdit;
			if (edit == null) {
				BeginEdit(true);
				return;
			}
			object value = myRows[e.RowIndex].GetValue(column);
			using (ColorDialog dialog = new ColorDialog { Color = value is Color ? (Color)value : Color.Black }) {
				if (dialog.ShowDialog(this) == DialogResult.OK) {
					myRows[e.RowIndex].SetValue(column, dialog.Color);
					edit.OnColorChanged(new XtraEditors.ColorEdit { Color = dialog.Color });
				}
			}
		}

		protected override void OnCurrentCellDirtyStateChanged(EventArgs e) {
			base.OnCurrentCellDirtyStateChanged(e);
			if (IsCurrentCellDirty && CurrentCell is DataGridViewCheckBoxCell) {
				CommitEdit(DataGridViewDataErrorContexts.Commit);
			}
		}

		protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e) {
			e.ThrowException = false;
		}
	}
}
