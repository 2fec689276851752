/*
 * Builds a dialog where each DXF layer name gets an import flag and a tool, and writes those
 * choices into the shared DxfProperties.ToolSet. The constructor takes the tool list from the
 * properties and fills the tool combo box. The caller then sets LayerToolList and calls
 * CreateList, which fills one row per layer and picks a starting tool through GetTool. Pressing OK
 * reads every row back in order, turns the tool text into a number and rebuilds ToolSet before
 * closing. Because myCounter lives on the instance and keeps counting across GetTool calls, a
 * second CreateList continues the numbering rather than restarting at 1.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using RaldaVia.Utility.CNC;

namespace RaldaVia.DXF {
	public class LayerDlg : DevExpress.XtraEditors.XtraForm {
		private ArrayList myLayerToolList;
		private ToolList myToollist;
		private DxfProperties myDXFProperties;
		private System.Windows.Forms.Button buttonOK;
		private DevExpress.XtraEditors.PanelControl panelControlIcon;
		private DevExpress.Utils.Frames.NotePanel notePanel3;
		/// <summary>
		/// Next tool number to hand to a layer whose name matches no tool. Nothing resets it, so it
		/// only grows until GetTool stops at 100.
		/// </summary>
		private int myCounter = 1;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraTreeList.TreeList treeListLayers;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnLayer;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnImport;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditImport;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnTool;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxTool;

		public LayerDlg(DxfProperties aDxfProperties) {
			InitializeComponent();
			this.myDXFProperties = aDxfProperties;
			// InitComboBox reads MyToolList, so the tool list has to be assigned before that call.
			this.MyToolList = this.myDXFProperties.ToolList;
			this.InitComboBox();
		}

		private void InitComboBox() {
			int index = 0;
			foreach (ToolProperty aToolProperty in this.MyToolList.List) {
				// Each item starts with the tool's position in List followed by a space.
				// SetToolSet later keeps only the text before the first space of the chosen item.
				this.repositoryItemComboBoxTool.Items.Add(index + "  ->  Ø: " + aToolProperty.Diameter + " mm, " + aToolProperty.Name);		
				index++;
			}
		}

		public ArrayList LayerToolList {
			get { 
				return this.myLayerToolList; 
			}
			set { 
				this.myLayerToolList = value; 
			}
		}

		public ToolList MyToolList {
			get { 
				return this.myToollist; 
			}
			set { 
				this.myToollist = value; 
			}
		}

		/// <summary>
		/// Every entry in LayerToolList must be a string or the foreach cast throws. Import starts
		/// as the inverse of DefaultImportOff. BeginUnboundLoad and EndUnboundLoad batch the node
		/// appends.
		/// </summary>
		public void CreateList() {
			this.treeListLayers.BeginUnboundLoad();
			foreach (string aLayer in this.LayerToolList) {
				DevExpress.XtraTreeList.Nodes.TreeListNode aNode = this.treeListLayers.AppendNode(null, null);
				aNode.SetValue("Layer", aLayer);
				aNode.SetValue("Tool", this.GetTool(aLayer));
				aNode.SetValue("Import", !this.myDXFProperties.DefaultImportOff);
			}
			this.treeListLayers.EndUnboundLoad();
		}

		/// <summary>
		/// A tool whose Name equals the layer name wins, searched over numbers 0 to 98. Otherwise
		/// each unmatched layer takes the next tool from myCounter, starting at 1. Once the counter
		/// reaches 100, every later layer gets tool 0. For example, the first two unmatched layers
		/// get tools 1 and 2. A missing tool number falls back to tool 0; a null for tool 0 makes
		/// the return line throw.
		/// </summary>
		private string GetTool(string layerName) {
			ToolProperty aToolProperty = null; 
			for (int t = 0; t < 99; t++) {
				aToolProperty = this.MyToolList.GetTool(t);
				if (aToolProperty != null) {
					if (aToolProperty.Name == layerName) {
						return aToolProperty.T + "  ->  Ø: " + aToolProperty.Diameter + " mm, " + aToolProperty.Name;
					}
				}
			}
			if (myCounter < 100) {
				aToolProperty = this.MyToolList.GetTool(myCounter++);
			} else {
				aToolProperty = this.MyToolList.GetTool(0);
			}
			if (aToolProperty == null) {
				aToolProperty = this.MyToolList.GetTool(0);
			}
			return aToolProperty.T + "  ->  Ø: " + aToolProperty.Diameter + " mm, " + aToolProperty.Name;
		}

		/// <summary>
		/// ToolSet is filled before Close, so the caller can read it as soon as the dialog returns.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e) {
			this.SetToolSet();
			this.Close();
		}

		/// <summary>
		/// Clearing first means pressing OK again rebuilds ToolSet rather than appending to it.
		/// Entries follow node order, which is the order of LayerToolList.
		/// </summary>
		private void SetToolSet() {
			this.myDXFProperties.ToolSet.Clear();
			foreach (DevExpress.XtraTreeList.Nodes.TreeListNode aTreeListNode in this.treeListLayers.Nodes) {
				string aValue = (string) aTreeListNode.GetValue("Tool");
				// Keeps only the text before the first space, for example "3" from "3  ->  Ø:
				// ...". byte.Parse throws if that number is greater than 255 or if the format
				// changes.
				aValue = aValue.Substring(0, aValue.IndexOf(' '));
				this.myDXFProperties.ToolSet.Add(new DxfToolProperty(byte.Parse(aValue), (bool) aTreeListNode.GetValue("Import")));
			}
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				// The designer container may hold no components, so it can be null here.
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The column FieldName values "Layer", "Import" and "Tool" have to match the keys used by
		/// SetValue and GetValue in CreateList and SetToolSet.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LayerDlg));
		this.buttonOK = new System.Windows.Forms.Button();
		this.panelControlIcon = new DevExpress.XtraEditors.PanelControl();
		this.notePanel3 = new DevExpress.Utils.Frames.NotePanel();
		this.treeListLayers = new DevExpress.XtraTreeList.TreeList();
		this.treeListColumnLayer = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.treeListColumnImport = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.repositoryItemCheckEditImport = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
		this.treeListColumnTool = new DevExpress.XtraTreeList.Columns.TreeListColumn();
		this.repositoryItemComboBoxTool = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
		((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.treeListLayers)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditImport)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxTool)).BeginInit();
		this.SuspendLayout();
		//
		// buttonOK
		//
		resources.ApplyResources(this.buttonOK, "buttonOK");
		this.buttonOK.Name = "buttonOK";
		this.buttonOK.UseVisualStyleBackColor = true;
		this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
		//
		// panelControlIcon
		//
		resources.ApplyResources(this.panelControlIcon, "panelControlIcon");
		this.panelControlIcon.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.panelControlIcon.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControlIcon.ContentImage")));
		this.panelControlIcon.Name = "panelControlIcon";
		//
		// notePanel3
		//
		resources.ApplyResources(this.notePanel3, "notePanel3");
		this.notePanel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
		this.notePanel3.ForeColor = System.Drawing.Color.Black;
		this.notePanel3.Name = "notePanel3";
		this.notePanel3.TabStop = false;
		//
		// treeListLayers
		//
		resources.ApplyResources(this.treeListLayers, "treeListLayers");
		this.treeListLayers.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
			this.treeListColumnLayer,
			this.treeListColumnImport,
			this.treeListColumnTool});
		this.treeListLayers.Cursor = System.Windows.Forms.Cursors.Default;
		this.treeListLayers.Name = "treeListLayers";
		this.treeListLayers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemCheckEditImport,
			this.repositoryItemComboBoxTool});
		//
		// treeListColumnLayer
		//
		resources.ApplyResources(this.treeListColumnLayer, "treeListColumnLayer");
		this.treeListColumnLayer.FieldName = "Layer";
		this.treeListColumnLayer.Name = "treeListColumnLayer";
		this.treeListColumnLayer.OptionsColumn.AllowEdit = false;
		this.treeListColumnLayer.OptionsColumn.ReadOnly = true;
		//
		// treeListColumnImport
		//
		resources.ApplyResources(this.treeListColumnImport, "treeListColumnImport");
		this.treeListColumnImport.ColumnEdit = this.repositoryItemCheckEditImport;
		this.treeListColumnImport.FieldName = "Import";
		this.treeListColumnImport.Name = "treeListColumnImport";
		//
		// repositoryItemCheckEditImport
		//
		resources.ApplyResources(this.repositoryItemCheckEditImport, "repositoryItemCheckEditImport");
		this.repositoryItemCheckEditImport.Name = "repositoryItemCheckEditImport";
		//
		// treeListColumnTool
		//
		resources.ApplyResources(this.treeListColumnTool, "treeListColumnTool");
		this.treeListColumnTool.ColumnEdit = this.repositoryItemComboBoxTool;
		this.treeListColumnTool.FieldName = "Tool";
		this.treeListColumnTool.Name = "treeListColumnTool";
		//
		// repositoryItemComboBoxTool
		//
		resources.ApplyResources(this.repositoryItemComboBoxTool, "repositoryItemComboBoxTool");
		this.repositoryItemComboBoxTool.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxTool.Buttons"))))});
		this.repositoryItemComboBoxTool.Name = "repositoryItemComboBoxTool";
		this.repositoryItemComboBoxTool.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		//
		// LayerDlg
		//
		resources.ApplyResources(this, "$this");
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ControlBox = false;
		this.Controls.Add(this.treeListLayers);
		this.Controls.Add(this.panelControlIcon);
		this.Controls.Add(this.notePanel3);
		this.Controls.Add(this.buttonOK);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "LayerDlg";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
		((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.treeListLayers)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditImport)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxTool)).EndInit();
		this.ResumeLayout(false);

		}
	}
}
