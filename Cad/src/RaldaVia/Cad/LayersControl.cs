/*
 * A user control that lists the layers of one drawing in a tree list and edits them through the
 * Lcad property calls. Init stores the drawing handle and fills the list. AddToList writes one row
 * from a layer handle and is used both for new rows and for refreshing existing rows. The buttons
 * add a layer, make the focused layer the drawing's selected layer, or delete it. The cell editors
 * write name, description, visibility, lock and color changes straight back to the layer. Each row
 * keeps its layer handle in the Handle cell, which every handler reads to know which layer to
 * change.
 */
using System;
using Selmerex.Litecad;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.Repository;
using RaldaVia.Cad;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.ViewInfo;

using RaldaVia.Cad.Properties;


namespace RaldaVia.Cad
{
	/// <summary>
	/// Zusammenfassung für LayersControl.
	/// </summary>
	public class LayersControl : DevExpress.XtraEditors.XtraUserControl
	{
		#region Felder

		/// <summary>
		/// Ids passed to the Lcad calls below. PropDrwSelLayer is read and written on the drawing
		/// handle, and the PropLayer ids on a layer handle. ObjTypeLayer selects which objects the
		/// enumeration returns.
		/// </summary>
		private const int PropDrwSelLayer = 511;
		private const int ObjTypeLayer = 1;
		private const int PropLayerName = 1022;
		private const int PropLayerDescription = 1023;
		private const int PropLayerColor = 1025;
		private const int PropLayerLocked = 1033;
		private const int PropLayerVisible = 1035;

		/// <summary>
		/// Drawing handle set by Init. It stays 0 until then, so Init must run before the list or
		/// any button is used.
		/// </summary>
		private int myhDrw;
		private DevExpress.XtraTreeList.TreeList treeListLayers;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnStatus;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnName;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDescription;
		private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
		private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
		private DevExpress.XtraEditors.SimpleButton simpleButtonSet;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnHandle;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnLock;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditName;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditDescription;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnVisible;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditVisible;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditLock;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEditStatus;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnColor;
		private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit;

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion Felder


        #region Inits

        public LayersControl()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();

		}

		/// <summary>
		/// Can be called again with another drawing, because CreateLayerList clears the rows before
		/// refilling them.
		/// </summary>
		public void Init(int ahDrw)
		{
			myhDrw = ahDrw;
			// Layer auflisten
			CreateLayerList();
		}

        #endregion Inits


        #region Data Methods

        /// <summary>
        /// Clearing first makes this a full rebuild, which the delete handler relies on.
        /// </summary>
        private void CreateLayerList()
		{
			// Zunächst alle Objekte entfernen
			this.treeListLayers.Nodes.Clear();

			// Read once and compared with each layer handle, so only the drawing's selected layer
			// gets the checkmark image.
			int hSelLayer = Lcad.PropGetHandle(myhDrw, PropDrwSelLayer);
			// Alle Layer holen
			int hObject = Lcad.DrwGetFirstObject(myhDrw, ObjTypeLayer);
            // Enumeration ends when the next-object call returns 0. With no layers the list stays
            // empty.
            while (hObject != 0)
            {
                TreeListNode node = treeListLayers.AppendNode(null, null);
                AddToList(node, hObject, hSelLayer);

                hObject = Lcad.DrwGetNextObject(myhDrw, hObject);
            }
		}

        /// <summary>
        /// Adds an entity to the list
        /// </summary>
        /// <param name="aNode">The node.</param>
        /// <param name="aHandle">The handle.</param>
        /// <param name="aSelHandleLayer">The select handle layer. Selected set as ok32 (checkmark) into the status column.</param>
        private void AddToList(TreeListNode aNode, int aHandle, int aSelHandleLayer)
        {
            // The cell keys used here (Handle, Status, Name, Description, Visible, Lock, Color)
            // match the FieldName values set in InitializeComponent.
            aNode.SetValue("Handle", aHandle);

            // Only the row whose handle equals the selected layer gets ok32, and every other row
            // gets no32. This is why a refresh moves the checkmark.
            if (aHandle == aSelHandleLayer)
									aNode.SetValue("Status", Resources.ok32);
			else
                aNode.SetValue("Status", Resources.no32);

            // Layername
			string strName = Lcad.PropGetStr(aHandle, PropLayerName);
			aNode.SetValue("Name", strName);

            // Description
			string strDescription = Lcad.PropGetStr(aHandle, PropLayerDescription);
			aNode.SetValue("Description", strDescription);

			// Visible
			bool bVisible = Lcad.PropGetBool(aHandle, PropLayerVisible);
			aNode.SetValue("Visible", bVisible);

			// Locked
			bool bLocked = Lcad.PropGetBool(aHandle, PropLayerLocked);
			aNode.SetValue("Lock", bLocked);

			// Color
			string strColor = Lcad.PropGetStr(aHandle, PropLayerColor);
			// The color property is a comma-separated list. One part is an index and three parts
			// are R,G,B; any other count leaves the Color cell as it was.
			string[] strr = strColor.Split(',');
			if (strr.Length == 1)
			{
			    try
			    {
                    // Indexes 1 to 9 map to named colors, e.g. "3" gives Green and "8" gives Gray.
                    // Other numbers set nothing, and a non-numeric value is swallowed by the empty
                    // catch.
                    switch (Int32.Parse(strr[0]))
                    { 
                        case 1: aNode.SetValue("Color", Color.Red); break;
                        case 2: aNode.SetValue("Color", Color.Yellow); break;
                        case 3: aNode.SetValue("Color", Color.Green); break;
                        case 4: aNode.SetValue("Color", Color.Cyan); break;
                        case 5: aNode.SetValue("Color", Color.Blue); break;
                        case 6: aNode.SetValue("Color", Color.Magenta); break;
                        case 7: aNode.SetValue("Color", Color.White); break;
                        case 8: aNode.SetValue("Color", Color.Gray); break;
                        case 9: aNode.SetValue("Color", Color.LightGray); break;
                    }
                }
                catch
                { }
            }
			if (strr.Length == 3)
			{
				// For "255,128,0" this gives Color.FromArgb(255, 128, 0). This is the same format
				// the color editor writes back.
				aNode.SetValue("Color", Color.FromArgb(Int32.Parse(strr[0]), Int32.Parse(strr[1]), Int32.Parse(strr[2])));
			}

		}

		/// <summary>
		/// Refreshes the rows already in the list from their stored handles, without enumerating
		/// the drawing again. Layers added or removed elsewhere are therefore not picked up. The
		/// Set button uses this to move the checkmark.
		/// </summary>
		private void UpdateLayerList()
		{
			int hSelLayer = Lcad.PropGetHandle(myhDrw, PropDrwSelLayer);
			for (int i = 0; i < treeListLayers.Nodes.Count; i++)
			{
				TreeListNode node = treeListLayers.Nodes[i];
				// Unboxes the int that AddToList stored in the Handle cell.
				int hLayer = (int) node.GetValue("Handle");
				// Alle Spalten neu setzen
				AddToList(node, hLayer, hSelLayer);
			}
		}

		#endregion Data Methods


        #region Event Handlers

        private void simpleButtonAdd_Click(object sender, System.EventArgs e)
		{
			// Neuen Layer anlegen
			// Zunächst suchen wir einen Layernamen der noch nicht existiert
			int i = 1;
			// Tries Layer1, Layer2 and so on, and a zero handle counts as failure. Because i is
			// incremented after each attempt, the last try is Layer99; when i reaches 100 the loop
			// stops with nothing added.
			int hLayer;
			do
			{
				hLayer = Lcad.DrwAddLayer(myhDrw, "Layer" + i, "ByLayer", 0, 0);
				i = i+1;
			}
			while (hLayer == 0 && i < 100);
			// On success one row is appended, and the new layer is not made the selected layer.
			// Its status image is taken from the current selected layer, so it shows no32.
			if (hLayer != 0)
			{
				// Layer zur Tabelle hinzufügen aber nicht als aktiven Layer definieren
				int hSelLayer = Lcad.PropGetHandle(myhDrw, PropDrwSelLayer);
				TreeListNode node = treeListLayers.AppendNode(null, null);
				AddToList(node, hLayer, hSelLayer);
			}
		}

		private void simpleButtonSet_Click(object sender, System.EventArgs e)
		{
			// Needs a focused row that is also selected, so nothing happens when the list is empty
			// or no row is highlighted.
			if (treeListLayers.FocusedNode != null && treeListLayers.FocusedNode.Selected)
			{
				// Den ausgewählten Layer in das Handle des SelLayer übertragen
				int hLayer = (int) treeListLayers.FocusedNode.GetValue("Handle");
				Lcad.PropPutHandle(myhDrw, PropDrwSelLayer, hLayer);
				// Only the status images change, so refreshing the rows in place is enough.
				UpdateLayerList();
			}
		}

		private void simpleButtonDelete_Click(object sender, System.EventArgs e)
		{
			if (treeListLayers.FocusedNode != null && treeListLayers.FocusedNode.Selected)
			{
				// Den ausgewählten Layer löschen
				int hLayer = (int) treeListLayers.FocusedNode.GetValue("Handle");
				// On failure nothing changes. On success the whole list is rebuilt so the deleted
				// layer's row disappears.
				bool bOk = Lcad.DrwDeleteObject(myhDrw, hLayer);
				if (bOk)
				{
					CreateLayerList();
				}
			}
		}

		/// <summary>
		/// Runs when the name editor loses focus and writes the row's Name cell to the layer. It
		/// uses the same focused-and-selected guard as the buttons.
		/// </summary>
		private void repositoryItemTextEditName_Leave(object sender, System.EventArgs e)
		{
			if (treeListLayers.FocusedNode != null && treeListLayers.FocusedNode.Selected)
			{
				TreeListNode node = treeListLayers.FocusedNode;
				int hLayer = (int) node.GetValue("Handle");
				string strName = (string) node.GetValue("Name");
				Lcad.PropPutStr(hLayer, PropLayerName, strName);
			}
		}

		/// <summary>
		/// Same pattern as the name editor, for the Description cell.
		/// </summary>
		private void repositoryItemTextEditDescription_Leave(object sender, System.EventArgs e)
		{
			if (treeListLayers.FocusedNode != null && treeListLayers.FocusedNode.Selected)
			{
				TreeListNode node = treeListLayers.FocusedNode;
				int hLayer = (int) node.GetValue("Handle");
				string strDescription = (string) node.GetValue("Description");
				Lcad.PropPutStr(hLayer, PropLayerDescription, strDescription);
			}
		}

		/// <summary>
		/// Takes the new state from the editor that raised the event, not from the row's Visible
		/// cell.
		/// </summary>
		private void repositoryItemCheckEditVisible_CheckStateChanged(object sender, System.EventArgs e)
		{
			if (treeListLayers.FocusedNode != null && treeListLayers.FocusedNode.Selected)
			{
				TreeListNode node = treeListLayers.FocusedNode;
				int hLayer = (int) node.GetValue("Handle");
				Lcad.PropPutBool(hLayer, PropLayerVisible, ((CheckEdit) sender).Checked);
			}
		}

		/// <summary>
		/// Same as the visibility handler, but writes the lock property.
		/// </summary>
		private void repositoryItemCheckEditLock_CheckStateChanged(object sender, System.EventArgs e)
		{
			if (treeListLayers.FocusedNode != null && treeListLayers.FocusedNode.Selected)
			{
				TreeListNode node = treeListLayers.FocusedNode;
				int hLayer = (int) node.GetValue("Handle");
				Lcad.PropPutBool(hLayer, PropLayerLocked, ((CheckEdit) sender).Checked);
			}
		}

		private void repositoryItemColorEdit_ColorChanged(object sender, System.EventArgs e)
		{
			if (treeListLayers.FocusedNode != null && treeListLayers.FocusedNode.Selected)
			{
				TreeListNode node = treeListLayers.FocusedNode;
				int hLayer = (int) node.GetValue("Handle");
				Color color = ((ColorEdit) sender).Color;
				// Writes the color as R,G,B, e.g. pure red becomes "255,0,0", which AddToList
				// reads back through its three-part branch.
				bool bOk = Lcad.PropPutStr(hLayer, PropLayerColor, color.R + "," + color.G + "," + color.B);
			}
		}

		#endregion Event Handlers


        #region Clean up

        /// <summary>
        /// The designer container is disposed only on an explicit Dispose; base.Dispose then
        /// releases the tree list and buttons.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LayersControl));
            this.treeListLayers = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnStatus = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPictureEditStatus = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.treeListColumnName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEditName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.treeListColumnDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEditDescription = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.treeListColumnHandle = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnLock = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEditLock = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumnVisible = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEditVisible = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumnColor = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemColorEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSet = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLayers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditVisible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // treeListLayers
            // 
            resources.ApplyResources(this.treeListLayers, "treeListLayers");
            this.treeListLayers.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnStatus,
            this.treeListColumnName,
            this.treeListColumnDescription,
            this.treeListColumnHandle,
            this.treeListColumnLock,
            this.treeListColumnVisible,
            this.treeListColumnColor});
            this.treeListLayers.Name = "treeListLayers";
            this.treeListLayers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditName,
            this.repositoryItemTextEditDescription,
            this.repositoryItemCheckEditVisible,
            this.repositoryItemCheckEditLock,
            this.repositoryItemPictureEditStatus,
            this.repositoryItemColorEdit});
            // 
            // treeListColumnStatus
            // 
            resources.ApplyResources(this.treeListColumnStatus, "treeListColumnStatus");
            this.treeListColumnStatus.ColumnEdit = this.repositoryItemPictureEditStatus;
            this.treeListColumnStatus.FieldName = "Status";
            this.treeListColumnStatus.Name = "treeListColumnStatus";
            this.treeListColumnStatus.OptionsColumn.AllowEdit = false;
            this.treeListColumnStatus.OptionsColumn.AllowMove = false;
            this.treeListColumnStatus.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnStatus.OptionsColumn.AllowSort = false;
            this.treeListColumnStatus.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemPictureEditStatus
            // 
            this.repositoryItemPictureEditStatus.Name = "repositoryItemPictureEditStatus";
            // 
            // treeListColumnName
            // 
            resources.ApplyResources(this.treeListColumnName, "treeListColumnName");
            this.treeListColumnName.ColumnEdit = this.repositoryItemTextEditName;
            this.treeListColumnName.FieldName = "Name";
            this.treeListColumnName.Name = "treeListColumnName";
            this.treeListColumnName.OptionsColumn.AllowMove = false;
            this.treeListColumnName.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnName.OptionsColumn.AllowSort = false;
            // 
            // repositoryItemTextEditName
            // 
            resources.ApplyResources(this.repositoryItemTextEditName, "repositoryItemTextEditName");
            this.repositoryItemTextEditName.Name = "repositoryItemTextEditName";
            this.repositoryItemTextEditName.Leave += new System.EventHandler(this.repositoryItemTextEditName_Leave);
            // 
            // treeListColumnDescription
            // 
            resources.ApplyResources(this.treeListColumnDescription, "treeListColumnDescription");
            this.treeListColumnDescription.ColumnEdit = this.repositoryItemTextEditDescription;
            this.treeListColumnDescription.FieldName = "Description";
            this.treeListColumnDescription.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.treeListColumnDescription.Name = "treeListColumnDescription";
            this.treeListColumnDescription.OptionsColumn.AllowMove = false;
            this.treeListColumnDescription.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnDescription.OptionsColumn.AllowSort = false;
            // 
            // repositoryItemTextEditDescription
            // 
            resources.ApplyResources(this.repositoryItemTextEditDescription, "repositoryItemTextEditDescription");
            this.repositoryItemTextEditDescription.Name = "repositoryItemTextEditDescription";
            this.repositoryItemTextEditDescription.Leave += new System.EventHandler(this.repositoryItemTextEditDescription_Leave);
            // 
            // treeListColumnHandle
            // 
            resources.ApplyResources(this.treeListColumnHandle, "treeListColumnHandle");
            this.treeListColumnHandle.FieldName = "Handle";
            this.treeListColumnHandle.Name = "treeListColumnHandle";
            // 
            // treeListColumnLock
            // 
            resources.ApplyResources(this.treeListColumnLock, "treeListColumnLock");
            this.treeListColumnLock.ColumnEdit = this.repositoryItemCheckEditLock;
            this.treeListColumnLock.FieldName = "Lock";
            this.treeListColumnLock.Name = "treeListColumnLock";
            this.treeListColumnLock.OptionsColumn.AllowMove = false;
            this.treeListColumnLock.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnLock.OptionsColumn.AllowSort = false;
            // 
            // repositoryItemCheckEditLock
            // 
            resources.ApplyResources(this.repositoryItemCheckEditLock, "repositoryItemCheckEditLock");
            this.repositoryItemCheckEditLock.Name = "repositoryItemCheckEditLock";
            this.repositoryItemCheckEditLock.CheckStateChanged += new System.EventHandler(this.repositoryItemCheckEditLock_CheckStateChanged);
            // 
            // treeListColumnVisible
            // 
            resources.ApplyResources(this.treeListColumnVisible, "treeListColumnVisible");
            this.treeListColumnVisible.ColumnEdit = this.repositoryItemCheckEditVisible;
            this.treeListColumnVisible.FieldName = "Visible";
            this.treeListColumnVisible.Name = "treeListColumnVisible";
            this.treeListColumnVisible.OptionsColumn.AllowMove = false;
            this.treeListColumnVisible.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnVisible.OptionsColumn.AllowSort = false;
            // 
            // repositoryItemCheckEditVisible
            // 
            resources.ApplyResources(this.repositoryItemCheckEditVisible, "repositoryItemCheckEditVisible");
            this.repositoryItemCheckEditVisible.Name = "repositoryItemCheckEditVisible";
            this.repositoryItemCheckEditVisible.CheckStateChanged += new System.EventHandler(this.repositoryItemCheckEditVisible_CheckStateChanged);
            // 
            // treeListColumnColor
            // 
            resources.ApplyResources(this.treeListColumnColor, "treeListColumnColor");
            this.treeListColumnColor.ColumnEdit = this.repositoryItemColorEdit;
            this.treeListColumnColor.FieldName = "Color";
            this.treeListColumnColor.Name = "treeListColumnColor";
            // 
            // repositoryItemColorEdit
            // 
            resources.ApplyResources(this.repositoryItemColorEdit, "repositoryItemColorEdit");
            this.repositoryItemColorEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemColorEdit.Buttons")))) });
            this.repositoryItemColorEdit.Name = "repositoryItemColorEdit";
            this.repositoryItemColorEdit.ColorChanged += new System.EventHandler(this.repositoryItemColorEdit_ColorChanged);
            // 
            // simpleButtonDelete
            // 
            resources.ApplyResources(this.simpleButtonDelete, "simpleButtonDelete");
            this.simpleButtonDelete.Name = "simpleButtonDelete";
            this.simpleButtonDelete.Click += new System.EventHandler(this.simpleButtonDelete_Click);
            // 
            // simpleButtonAdd
            // 
            resources.ApplyResources(this.simpleButtonAdd, "simpleButtonAdd");
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // simpleButtonSet
            // 
            resources.ApplyResources(this.simpleButtonSet, "simpleButtonSet");
            this.simpleButtonSet.Name = "simpleButtonSet";
            this.simpleButtonSet.Click += new System.EventHandler(this.simpleButtonSet_Click);
            // 
            // LayersControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonSet);
            this.Controls.Add(this.simpleButtonAdd);
            this.Controls.Add(this.simpleButtonDelete);
            this.Controls.Add(this.treeListLayers);
            this.Name = "LayersControl";
            ((System.ComponentModel.ISupportInitialize)(this.treeListLayers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditVisible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion Component Designer generated code

        #endregion Clean up
    }
}
