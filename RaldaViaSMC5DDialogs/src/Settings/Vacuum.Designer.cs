using RaldaVia.SMC5D.Basics;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace RaldaVia.SMC5D.Dialogs.Settings {
    public partial class Vacuum : DevExpress.XtraEditors.XtraUserControl {
        public Vacuum() {
            InitializeComponent();
        }

        #region Component Designer generated code

        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Vacuum));
            this.groupControlVakum = new DevExpress.XtraEditors.GroupControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControlV = new DevExpress.XtraEditors.PanelControl();
            this.checkEditOn = new DevExpress.XtraEditors.CheckEdit();
            this.panelControlVacuum = new DevExpress.XtraEditors.PanelControl();
            this.checkEditInvertOutputs = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlType = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupType = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButtonDel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.treeListVacuumAreas = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnStartX = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemSpinEditXY = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.treeListColumnStartY = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnEndX = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnEndY = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnRelay = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBoxOutput = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlVakum)).BeginInit();
            this.groupControlVakum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlVacuum)).BeginInit();
            this.panelControlVacuum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInvertOutputs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListVacuumAreas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditXY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxOutput)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlVakum
            // 
            resources.ApplyResources(this.groupControlVakum, "groupControlVakum");
            this.groupControlVakum.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControlVakum.Appearance.BackColor")));
            this.groupControlVakum.Appearance.FontSizeDelta = ((int)(resources.GetObject("groupControlVakum.Appearance.FontSizeDelta")));
            this.groupControlVakum.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("groupControlVakum.Appearance.FontStyleDelta")));
            this.groupControlVakum.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("groupControlVakum.Appearance.GradientMode")));
            this.groupControlVakum.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("groupControlVakum.Appearance.Image")));
            this.groupControlVakum.Appearance.Options.UseBackColor = true;
            this.groupControlVakum.Controls.Add(this.panelControl1);
            this.groupControlVakum.Name = "groupControlVakum";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControlV);
            this.panelControl1.Controls.Add(this.checkEditOn);
            this.panelControl1.Controls.Add(this.panelControlVacuum);
            this.panelControl1.Name = "panelControl1";
            // 
            // panelControlV
            // 
            resources.ApplyResources(this.panelControlV, "panelControlV");
            this.panelControlV.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlV.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControlV.ContentImage")));
            this.panelControlV.Name = "panelControlV";
            // 
            // checkEditOn
            // 
            resources.ApplyResources(this.checkEditOn, "checkEditOn");
            this.checkEditOn.Name = "checkEditOn";
            this.checkEditOn.Properties.AccessibleDescription = resources.GetString("checkEditOn.Properties.AccessibleDescription");
            this.checkEditOn.Properties.AccessibleName = resources.GetString("checkEditOn.Properties.AccessibleName");
            this.checkEditOn.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditOn.Properties.AutoHeight")));
            this.checkEditOn.Properties.Caption = resources.GetString("checkEditOn.Properties.Caption");
            this.checkEditOn.Properties.DisplayValueChecked = resources.GetString("checkEditOn.Properties.DisplayValueChecked");
            this.checkEditOn.Properties.DisplayValueGrayed = resources.GetString("checkEditOn.Properties.DisplayValueGrayed");
            this.checkEditOn.Properties.DisplayValueUnchecked = resources.GetString("checkEditOn.Properties.DisplayValueUnchecked");
            this.checkEditOn.CheckedChanged += new System.EventHandler(this.checkEditOn_CheckedChanged);
            // 
            // panelControlVacuum
            // 
            resources.ApplyResources(this.panelControlVacuum, "panelControlVacuum");
            this.panelControlVacuum.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlVacuum.Appearance.BackColor")));
            this.panelControlVacuum.Appearance.FontSizeDelta = ((int)(resources.GetObject("panelControlVacuum.Appearance.FontSizeDelta")));
            this.panelControlVacuum.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("panelControlVacuum.Appearance.FontStyleDelta")));
            this.panelControlVacuum.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControlVacuum.Appearance.GradientMode")));
            this.panelControlVacuum.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControlVacuum.Appearance.Image")));
            this.panelControlVacuum.Appearance.Options.UseBackColor = true;
            this.panelControlVacuum.Controls.Add(this.checkEditInvertOutputs);
            this.panelControlVacuum.Controls.Add(this.labelControlType);
            this.panelControlVacuum.Controls.Add(this.radioGroupType);
            this.panelControlVacuum.Controls.Add(this.simpleButtonDel);
            this.panelControlVacuum.Controls.Add(this.simpleButtonAdd);
            this.panelControlVacuum.Controls.Add(this.treeListVacuumAreas);
            this.panelControlVacuum.Name = "panelControlVacuum";
            // 
            // checkEditInvertOutputs
            // 
            resources.ApplyResources(this.checkEditInvertOutputs, "checkEditInvertOutputs");
            this.checkEditInvertOutputs.Name = "checkEditInvertOutputs";
            this.checkEditInvertOutputs.Properties.AccessibleDescription = resources.GetString("checkEditInvertOutputs.Properties.AccessibleDescription");
            this.checkEditInvertOutputs.Properties.AccessibleName = resources.GetString("checkEditInvertOutputs.Properties.AccessibleName");
            this.checkEditInvertOutputs.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditInvertOutputs.Properties.AutoHeight")));
            this.checkEditInvertOutputs.Properties.Caption = resources.GetString("checkEditInvertOutputs.Properties.Caption");
            this.checkEditInvertOutputs.Properties.DisplayValueChecked = resources.GetString("checkEditInvertOutputs.Properties.DisplayValueChecked");
            this.checkEditInvertOutputs.Properties.DisplayValueGrayed = resources.GetString("checkEditInvertOutputs.Properties.DisplayValueGrayed");
            this.checkEditInvertOutputs.Properties.DisplayValueUnchecked = resources.GetString("checkEditInvertOutputs.Properties.DisplayValueUnchecked");
            // 
            // labelControlType
            // 
            resources.ApplyResources(this.labelControlType, "labelControlType");
            this.labelControlType.Name = "labelControlType";
            // 
            // radioGroupType
            // 
            resources.ApplyResources(this.radioGroupType, "radioGroupType");
            this.radioGroupType.Name = "radioGroupType";
            this.radioGroupType.Properties.AccessibleDescription = resources.GetString("radioGroupType.Properties.AccessibleDescription");
            this.radioGroupType.Properties.AccessibleName = resources.GetString("radioGroupType.Properties.AccessibleName");
            this.radioGroupType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupType.Properties.Items"), resources.GetString("radioGroupType.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupType.Properties.Items2"), resources.GetString("radioGroupType.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupType.Properties.Items4"), resources.GetString("radioGroupType.Properties.Items5"))});
            // 
            // simpleButtonDel
            // 
            resources.ApplyResources(this.simpleButtonDel, "simpleButtonDel");
            this.simpleButtonDel.Name = "simpleButtonDel";
            this.simpleButtonDel.Click += new System.EventHandler(this.simpleButtonDel_Click);
            // 
            // simpleButtonAdd
            // 
            resources.ApplyResources(this.simpleButtonAdd, "simpleButtonAdd");
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // treeListVacuumAreas
            // 
            resources.ApplyResources(this.treeListVacuumAreas, "treeListVacuumAreas");
            this.treeListVacuumAreas.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnStartX,
            this.treeListColumnStartY,
            this.treeListColumnEndX,
            this.treeListColumnEndY,
            this.treeListColumnRelay});
            this.treeListVacuumAreas.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListVacuumAreas.Name = "treeListVacuumAreas";
            this.treeListVacuumAreas.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.treeListVacuumAreas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBoxOutput,
            this.repositoryItemSpinEditXY});
            // 
            // treeListColumnStartX
            // 
            resources.ApplyResources(this.treeListColumnStartX, "treeListColumnStartX");
            this.treeListColumnStartX.ColumnEdit = this.repositoryItemSpinEditXY;
            this.treeListColumnStartX.FieldName = "StartX";
            this.treeListColumnStartX.Name = "treeListColumnStartX";
            // 
            // repositoryItemSpinEditXY
            // 
            resources.ApplyResources(this.repositoryItemSpinEditXY, "repositoryItemSpinEditXY");
            this.repositoryItemSpinEditXY.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSpinEditXY.Buttons"))))});
            this.repositoryItemSpinEditXY.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemSpinEditXY.Mask.AutoComplete")));
            this.repositoryItemSpinEditXY.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemSpinEditXY.Mask.BeepOnError")));
            this.repositoryItemSpinEditXY.Mask.EditMask = resources.GetString("repositoryItemSpinEditXY.Mask.EditMask");
            this.repositoryItemSpinEditXY.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemSpinEditXY.Mask.IgnoreMaskBlank")));
            this.repositoryItemSpinEditXY.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemSpinEditXY.Mask.MaskType")));
            this.repositoryItemSpinEditXY.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemSpinEditXY.Mask.PlaceHolder")));
            this.repositoryItemSpinEditXY.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemSpinEditXY.Mask.SaveLiteral")));
            this.repositoryItemSpinEditXY.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemSpinEditXY.Mask.ShowPlaceHolders")));
            this.repositoryItemSpinEditXY.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemSpinEditXY.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemSpinEditXY.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.repositoryItemSpinEditXY.Name = "repositoryItemSpinEditXY";
            // 
            // treeListColumnStartY
            // 
            resources.ApplyResources(this.treeListColumnStartY, "treeListColumnStartY");
            this.treeListColumnStartY.ColumnEdit = this.repositoryItemSpinEditXY;
            this.treeListColumnStartY.FieldName = "StartY";
            this.treeListColumnStartY.Name = "treeListColumnStartY";
            // 
            // treeListColumnEndX
            // 
            resources.ApplyResources(this.treeListColumnEndX, "treeListColumnEndX");
            this.treeListColumnEndX.ColumnEdit = this.repositoryItemSpinEditXY;
            this.treeListColumnEndX.FieldName = "EndX";
            this.treeListColumnEndX.Name = "treeListColumnEndX";
            // 
            // treeListColumnEndY
            // 
            resources.ApplyResources(this.treeListColumnEndY, "treeListColumnEndY");
            this.treeListColumnEndY.ColumnEdit = this.repositoryItemSpinEditXY;
            this.treeListColumnEndY.FieldName = "EndY";
            this.treeListColumnEndY.Name = "treeListColumnEndY";
            // 
            // treeListColumnRelay
            // 
            resources.ApplyResources(this.treeListColumnRelay, "treeListColumnRelay");
            this.treeListColumnRelay.ColumnEdit = this.repositoryItemComboBoxOutput;
            this.treeListColumnRelay.FieldName = "Output";
            this.treeListColumnRelay.Name = "treeListColumnRelay";
            // 
            // repositoryItemComboBoxOutput
            // 
            resources.ApplyResources(this.repositoryItemComboBoxOutput, "repositoryItemComboBoxOutput");
            this.repositoryItemComboBoxOutput.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxOutput.Buttons"))))});
            this.repositoryItemComboBoxOutput.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBoxOutput.Items"),
            resources.GetString("repositoryItemComboBoxOutput.Items1"),
            resources.GetString("repositoryItemComboBoxOutput.Items2"),
            resources.GetString("repositoryItemComboBoxOutput.Items3"),
            resources.GetString("repositoryItemComboBoxOutput.Items4"),
            resources.GetString("repositoryItemComboBoxOutput.Items5"),
            resources.GetString("repositoryItemComboBoxOutput.Items6"),
            resources.GetString("repositoryItemComboBoxOutput.Items7"),
            resources.GetString("repositoryItemComboBoxOutput.Items8"),
            resources.GetString("repositoryItemComboBoxOutput.Items9"),
            resources.GetString("repositoryItemComboBoxOutput.Items10"),
            resources.GetString("repositoryItemComboBoxOutput.Items11"),
            resources.GetString("repositoryItemComboBoxOutput.Items12"),
            resources.GetString("repositoryItemComboBoxOutput.Items13"),
            resources.GetString("repositoryItemComboBoxOutput.Items14"),
            resources.GetString("repositoryItemComboBoxOutput.Items15"),
            resources.GetString("repositoryItemComboBoxOutput.Items16"),
            resources.GetString("repositoryItemComboBoxOutput.Items17"),
            resources.GetString("repositoryItemComboBoxOutput.Items18"),
            resources.GetString("repositoryItemComboBoxOutput.Items19"),
            resources.GetString("repositoryItemComboBoxOutput.Items20"),
            resources.GetString("repositoryItemComboBoxOutput.Items21"),
            resources.GetString("repositoryItemComboBoxOutput.Items22"),
            resources.GetString("repositoryItemComboBoxOutput.Items23")});
            this.repositoryItemComboBoxOutput.Name = "repositoryItemComboBoxOutput";
            this.repositoryItemComboBoxOutput.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // Vacuum
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControlVakum);
            this.Name = "Vacuum";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlVakum)).EndInit();
            this.groupControlVakum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlVacuum)).EndInit();
            this.panelControlVacuum.ResumeLayout(false);
            this.panelControlVacuum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInvertOutputs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListVacuumAreas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditXY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxOutput)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private DevExpress.XtraEditors.GroupControl groupControlVakum;
        private DevExpress.XtraEditors.CheckEdit checkEditOn;
        private DevExpress.XtraEditors.PanelControl panelControlVacuum;
        private DevExpress.XtraTreeList.TreeList treeListVacuumAreas;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnStartX;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnStartY;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnEndX;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnEndY;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnRelay;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraEditors.PanelControl panelControlV;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditXY;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxOutput;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlType;
        private DevExpress.XtraEditors.RadioGroup radioGroupType;
        private DevExpress.XtraEditors.CheckEdit checkEditInvertOutputs;
    }

}
