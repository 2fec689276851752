/*
 * Shows materials as flat rows of a DevExpress TreeList with Color, Name, X, Y, Z and Notice
 * cells, and persists them through MaterialSettings. LoadMaterial remembers the file path and, if
 * the file exists, loads it and rebuilds the rows. AddMaterial appends a row. Between a load and a
 * save the rows are the only live data: Save rebuilds the material list from them and writes it to
 * the remembered path. The Select button raises MaterialSelected with a Material built from the
 * focused row, and the Delete button removes that row. ID is not stored in rows, so rebuilt
 * materials have ID 0.
 */
namespace RaldaVia.Material
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Resources;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    public class MaterialFormControl : UserControl
    {
        private IContainer components;
        private TreeList treeListMaterial;
        private SimpleButton simpleButtonDelete;
        private SimpleButton simpleButtonSelect;
        private TreeListColumn treeListColumnName;
        private TreeListColumn treeListColumnNotice;
        private TreeListColumn treeListColumnX;
        private TreeListColumn treeListColumnY;
        private TreeListColumn treeListColumnZ;
        private TreeListColumn treeListColumnColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;

        public event SelectMaterialDelegate MaterialSelected;

        /// <summary>
        /// Starts empty, so Save works without a prior load; LoadMaterial replaces it.
        /// </summary>
        private MaterialSettings myMaterialSettings = new MaterialSettings();
        /// <summary>
        /// While empty, Save does nothing, so nothing is written until LoadMaterial has supplied a
        /// path.
        /// </summary>
        private string myMaterialFile = "";

        public MaterialFormControl()
        {
            this.InitializeComponent();
        }

        public void LoadMaterial(string aFile)
        {
            // The path is kept even when the file is missing, so a later Save creates that file.
            this.myMaterialFile = aFile;
            if (File.Exists(this.myMaterialFile))
            {
                this.myMaterialSettings = MaterialSettings.Load(aFile);
                this.CreateMaterialList();
            }
        }

        private void CreateMaterialList()
        {
            // Clearing first keeps repeated loads from duplicating rows; Begin/EndUnboundLoad
            // batch the appends into one update.
            this.treeListMaterial.Nodes.Clear();
            this.treeListMaterial.BeginUnboundLoad();
            foreach (Material tmat in this.myMaterialSettings.Materials)
                this.AddTooList(tmat, null);

            this.treeListMaterial.EndUnboundLoad();
        }

        private void AddTooList(Material aMaterial, TreeListNode aNode)
        {
            // The incoming node argument is ignored and overwritten; every row is appended at root
            // level. The SetValue keys must match the column FieldName values set in
            // InitializeComponent.
            aNode = this.treeListMaterial.AppendNode(null, null);
            aNode.SetValue("Color", Color.FromArgb(aMaterial.Argb));
            aNode.SetValue("Name", aMaterial.Name);
            aNode.SetValue("X", aMaterial.X);
            aNode.SetValue("Y", aMaterial.Y);
            aNode.SetValue("Z", aMaterial.Z);
            aNode.SetValue("Notice", aMaterial.Notice);
        }

        public void Save()
        {
            if (this.myMaterialFile.Length > 0)
            {
                // Replacing the list with rows read back means that grid edits, deletions and
                // additions are what gets saved, in row order.
                this.myMaterialSettings.Materials = this.GetMaterials();
                this.myMaterialSettings.Save(this.myMaterialFile);
            }
        }

        public void AddMaterial(Material aMaterial)
        {
            TreeListNode noParentNode = null;
            this.AddTooList(aMaterial, noParentNode);
        }

        private List<Material> GetMaterials()
        {
            List<Material> list = new List<Material>();
            // Only top-level nodes are read, which matches AddTooList appending every row at root.
            for (int i = 0; i < this.treeListMaterial.Nodes.Count; i++)
                list.Add(this.GetMaterial(this.treeListMaterial.Nodes[i]));

            return list;
        }

        private Material GetMaterial(TreeListNode aNode)
        {
            // The casts unbox the cell values, so each Color, X, Y and Z cell must hold a Color or
            // decimal. A null in one of these cells throws, while a null Name or Notice passes
            // through.
            return new Material
            {
                Argb = ((Color)aNode.GetValue("Color")).ToArgb(),
                Name = (string)aNode.GetValue("Name"),
                X = (decimal)aNode.GetValue("X"),
                Y = (decimal)aNode.GetValue("Y"),
                Z = (decimal)aNode.GetValue("Z"),
                Notice = (string)aNode.GetValue("Notice")
            };
        }

        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            // A row is removed only when it is both focused and selected; otherwise the click does
            // nothing.
            if ((this.treeListMaterial.FocusedNode != null) && this.treeListMaterial.FocusedNode.Selected)
                this.treeListMaterial.Nodes.Remove(this.treeListMaterial.FocusedNode);
        }

        private void simpleButtonSelect_Click(object sender, EventArgs e)
        {
            if ((this.treeListMaterial.FocusedNode != null) && this.treeListMaterial.FocusedNode.Selected)
            {
                Material T = this.GetMaterial(this.treeListMaterial.FocusedNode);

                // Copying to a local keeps the call from hitting null if the last subscriber
                // detaches between the check and the invocation.
                SelectMaterialDelegate handler = this.MaterialSelected;
                if (handler != null) handler(T);
            }
        }

        public delegate void SelectMaterialDelegate(Material aMaterial);

        protected override void Dispose(bool disposing)
        {
            // Guarded because components is never assigned in InitializeComponent.
            if (disposing && (this.components != null))
                this.components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the tree list, its six columns with their editors and the two buttons, and
        /// applies the layout and mask settings stored in resources. X, Y and Z share one spin
        /// editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MaterialFormControl));
            this.treeListMaterial = new TreeList();
            this.treeListColumnName = new TreeListColumn();
            this.repositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.treeListColumnX = new TreeListColumn();
            this.repositoryItemSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.treeListColumnY = new TreeListColumn();
            this.treeListColumnZ = new TreeListColumn();
            this.treeListColumnNotice = new TreeListColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.treeListColumnColor = new TreeListColumn();
            this.repositoryItemColorEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.simpleButtonDelete = new SimpleButton();
            this.simpleButtonSelect = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.treeListMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // treeListMaterial
            // 
            resources.ApplyResources(this.treeListMaterial, "treeListMaterial");
            this.treeListMaterial.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnName,
            this.treeListColumnX,
            this.treeListColumnY,
            this.treeListColumnZ,
            this.treeListColumnNotice,
            this.treeListColumnColor});
            this.treeListMaterial.Name = "treeListMaterial";
            this.treeListMaterial.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit,
            this.repositoryItemSpinEdit,
            this.repositoryItemColorEdit,
            this.repositoryItemMemoEdit1});
            // 
            // treeListColumnName
            // 
            resources.ApplyResources(this.treeListColumnName, "treeListColumnName");
            this.treeListColumnName.ColumnEdit = this.repositoryItemTextEdit;
            this.treeListColumnName.FieldName = "Name";
            this.treeListColumnName.Name = "treeListColumnName";
            // 
            // repositoryItemTextEdit
            // 
            resources.ApplyResources(this.repositoryItemTextEdit, "repositoryItemTextEdit");
            this.repositoryItemTextEdit.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit.Mask.AutoComplete")));
            this.repositoryItemTextEdit.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit.Mask.BeepOnError")));
            this.repositoryItemTextEdit.Mask.EditMask = resources.GetString("repositoryItemTextEdit.Mask.EditMask");
            this.repositoryItemTextEdit.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit.Mask.MaskType")));
            this.repositoryItemTextEdit.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit.Mask.PlaceHolder")));
            this.repositoryItemTextEdit.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit.Mask.SaveLiteral")));
            this.repositoryItemTextEdit.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit.Name = "repositoryItemTextEdit";
            // 
            // treeListColumnX
            // 
            resources.ApplyResources(this.treeListColumnX, "treeListColumnX");
            this.treeListColumnX.ColumnEdit = this.repositoryItemSpinEdit;
            this.treeListColumnX.FieldName = "X";
            this.treeListColumnX.Name = "treeListColumnX";
            // 
            // repositoryItemSpinEdit
            // 
            resources.ApplyResources(this.repositoryItemSpinEdit, "repositoryItemSpinEdit");
            this.repositoryItemSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSpinEdit.Buttons"))))});
            this.repositoryItemSpinEdit.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemSpinEdit.Mask.AutoComplete")));
            this.repositoryItemSpinEdit.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemSpinEdit.Mask.BeepOnError")));
            this.repositoryItemSpinEdit.Mask.EditMask = resources.GetString("repositoryItemSpinEdit.Mask.EditMask");
            this.repositoryItemSpinEdit.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemSpinEdit.Mask.IgnoreMaskBlank")));
            this.repositoryItemSpinEdit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemSpinEdit.Mask.MaskType")));
            this.repositoryItemSpinEdit.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemSpinEdit.Mask.PlaceHolder")));
            this.repositoryItemSpinEdit.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemSpinEdit.Mask.SaveLiteral")));
            this.repositoryItemSpinEdit.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemSpinEdit.Mask.ShowPlaceHolders")));
            this.repositoryItemSpinEdit.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemSpinEdit.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemSpinEdit.Name = "repositoryItemSpinEdit";
            // 
            // treeListColumnY
            // 
            resources.ApplyResources(this.treeListColumnY, "treeListColumnY");
            this.treeListColumnY.ColumnEdit = this.repositoryItemSpinEdit;
            this.treeListColumnY.FieldName = "Y";
            this.treeListColumnY.Name = "treeListColumnY";
            // 
            // treeListColumnZ
            // 
            resources.ApplyResources(this.treeListColumnZ, "treeListColumnZ");
            this.treeListColumnZ.ColumnEdit = this.repositoryItemSpinEdit;
            this.treeListColumnZ.FieldName = "Z";
            this.treeListColumnZ.Name = "treeListColumnZ";
            // 
            // treeListColumnNotice
            // 
            resources.ApplyResources(this.treeListColumnNotice, "treeListColumnNotice");
            this.treeListColumnNotice.ColumnEdit = this.repositoryItemMemoEdit1;
            this.treeListColumnNotice.FieldName = "Notice";
            this.treeListColumnNotice.Name = "treeListColumnNotice";
            // 
            // repositoryItemMemoEdit1
            // 
            resources.ApplyResources(this.repositoryItemMemoEdit1, "repositoryItemMemoEdit1");
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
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
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemColorEdit.Buttons"))))});
            this.repositoryItemColorEdit.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemColorEdit.Mask.AutoComplete")));
            this.repositoryItemColorEdit.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemColorEdit.Mask.BeepOnError")));
            this.repositoryItemColorEdit.Mask.EditMask = resources.GetString("repositoryItemColorEdit.Mask.EditMask");
            this.repositoryItemColorEdit.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemColorEdit.Mask.IgnoreMaskBlank")));
            this.repositoryItemColorEdit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemColorEdit.Mask.MaskType")));
            this.repositoryItemColorEdit.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemColorEdit.Mask.PlaceHolder")));
            this.repositoryItemColorEdit.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemColorEdit.Mask.SaveLiteral")));
            this.repositoryItemColorEdit.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemColorEdit.Mask.ShowPlaceHolders")));
            this.repositoryItemColorEdit.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemColorEdit.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemColorEdit.Name = "repositoryItemColorEdit";
            // 
            // simpleButtonDelete
            // 
            resources.ApplyResources(this.simpleButtonDelete, "simpleButtonDelete");
            this.simpleButtonDelete.Name = "simpleButtonDelete";
            this.simpleButtonDelete.Click += new System.EventHandler(this.simpleButtonDelete_Click);
            // 
            // simpleButtonSelect
            // 
            resources.ApplyResources(this.simpleButtonSelect, "simpleButtonSelect");
            this.simpleButtonSelect.Name = "simpleButtonSelect";
            this.simpleButtonSelect.Click += new System.EventHandler(this.simpleButtonSelect_Click);
            // 
            // MaterialFormControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonSelect);
            this.Controls.Add(this.simpleButtonDelete);
            this.Controls.Add(this.treeListMaterial);
            this.Name = "MaterialFormControl";
            ((System.ComponentModel.ISupportInitialize)(this.treeListMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
