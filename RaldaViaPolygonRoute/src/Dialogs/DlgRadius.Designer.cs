namespace RaldaVia.PolygonRoute.Dialogs
{
    partial class DlgRadius
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgRadius));
            this.repositoryItemRadioGroupRadius = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.imageList = new System.Windows.Forms.ImageList();
            this.spinEditSmooth = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditConnectMM = new DevExpress.XtraEditors.SpinEdit();
            this.checkBoxCollisionMonitoring = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxSynchronizeWithDirection = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxConnect = new DevExpress.XtraEditors.CheckEdit();
            this.labelMMWay = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxWayOptimization = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxSmoothOn = new DevExpress.XtraEditors.CheckEdit();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnColor = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPictureEditColor = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.treeListColumnTool = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnDiameter = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCalcEditDiameter = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.treeListColumnAlign = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBoxAlign = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.treeListColumnAddToCorrection = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBoxYesNo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.treeListColumnDirection = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBoxDirection = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.groupControlSettings = new DevExpress.XtraEditors.GroupControl();
            this.labelStartPoint = new DevExpress.XtraEditors.LabelControl();
            this.spinEditcoverage = new DevExpress.XtraEditors.SpinEdit();
            this.labelVectors = new DevExpress.XtraEditors.LabelControl();
            this.intersectorControl = new IntersectorControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSmooth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditConnectMM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxCollisionMonitoring.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSynchronizeWithDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxConnect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxWayOptimization.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSmoothOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxAlign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxYesNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSettings)).BeginInit();
            this.groupControlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditcoverage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemRadioGroupRadius
            // 
            resources.ApplyResources(this.repositoryItemRadioGroupRadius, "repositoryItemRadioGroupRadius");
            this.repositoryItemRadioGroupRadius.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("repositoryItemRadioGroupRadius.Items"), resources.GetString("repositoryItemRadioGroupRadius.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("repositoryItemRadioGroupRadius.Items2"), resources.GetString("repositoryItemRadioGroupRadius.Items3"))});
            this.repositoryItemRadioGroupRadius.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Column;
            this.repositoryItemRadioGroupRadius.Name = "repositoryItemRadioGroupRadius";
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonAbort
            // 
            resources.ApplyResources(this.buttonAbort, "buttonAbort");
            this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
            // 
            // buttonHelp
            // 
            resources.ApplyResources(this.buttonHelp, "buttonHelp");
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imageList, "imageList");
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // spinEditSmooth
            // 
            resources.ApplyResources(this.spinEditSmooth, "spinEditSmooth");
            this.spinEditSmooth.Name = "spinEditSmooth";
            this.spinEditSmooth.Properties.AccessibleDescription = resources.GetString("spinEditSmooth.Properties.AccessibleDescription");
            this.spinEditSmooth.Properties.AccessibleName = resources.GetString("spinEditSmooth.Properties.AccessibleName");
            this.spinEditSmooth.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditSmooth.Properties.AutoHeight")));
            this.spinEditSmooth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditSmooth.Properties.Buttons"))))});
            this.spinEditSmooth.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditSmooth.Properties.Mask.AutoComplete")));
            this.spinEditSmooth.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditSmooth.Properties.Mask.BeepOnError")));
            this.spinEditSmooth.Properties.Mask.EditMask = resources.GetString("spinEditSmooth.Properties.Mask.EditMask");
            this.spinEditSmooth.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditSmooth.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditSmooth.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditSmooth.Properties.Mask.MaskType")));
            this.spinEditSmooth.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditSmooth.Properties.Mask.PlaceHolder")));
            this.spinEditSmooth.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditSmooth.Properties.Mask.SaveLiteral")));
            this.spinEditSmooth.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditSmooth.Properties.Mask.ShowPlaceHolders")));
            this.spinEditSmooth.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditSmooth.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditSmooth.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinEditSmooth.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditSmooth.Properties.NullValuePrompt = resources.GetString("spinEditSmooth.Properties.NullValuePrompt");
            this.spinEditSmooth.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditSmooth.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditConnectMM
            // 
            resources.ApplyResources(this.spinEditConnectMM, "spinEditConnectMM");
            this.spinEditConnectMM.Name = "spinEditConnectMM";
            this.spinEditConnectMM.Properties.AccessibleDescription = resources.GetString("spinEditConnectMM.Properties.AccessibleDescription");
            this.spinEditConnectMM.Properties.AccessibleName = resources.GetString("spinEditConnectMM.Properties.AccessibleName");
            this.spinEditConnectMM.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditConnectMM.Properties.AutoHeight")));
            this.spinEditConnectMM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditConnectMM.Properties.Buttons"))))});
            this.spinEditConnectMM.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditConnectMM.Properties.Mask.AutoComplete")));
            this.spinEditConnectMM.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditConnectMM.Properties.Mask.BeepOnError")));
            this.spinEditConnectMM.Properties.Mask.EditMask = resources.GetString("spinEditConnectMM.Properties.Mask.EditMask");
            this.spinEditConnectMM.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditConnectMM.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditConnectMM.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditConnectMM.Properties.Mask.MaskType")));
            this.spinEditConnectMM.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditConnectMM.Properties.Mask.PlaceHolder")));
            this.spinEditConnectMM.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditConnectMM.Properties.Mask.SaveLiteral")));
            this.spinEditConnectMM.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditConnectMM.Properties.Mask.ShowPlaceHolders")));
            this.spinEditConnectMM.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditConnectMM.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditConnectMM.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinEditConnectMM.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditConnectMM.Properties.NullValuePrompt = resources.GetString("spinEditConnectMM.Properties.NullValuePrompt");
            this.spinEditConnectMM.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditConnectMM.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // checkBoxCollisionMonitoring
            // 
            resources.ApplyResources(this.checkBoxCollisionMonitoring, "checkBoxCollisionMonitoring");
            this.checkBoxCollisionMonitoring.Name = "checkBoxCollisionMonitoring";
            this.checkBoxCollisionMonitoring.Properties.AccessibleDescription = resources.GetString("checkBoxCollisionMonitoring.Properties.AccessibleDescription");
            this.checkBoxCollisionMonitoring.Properties.AccessibleName = resources.GetString("checkBoxCollisionMonitoring.Properties.AccessibleName");
            this.checkBoxCollisionMonitoring.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxCollisionMonitoring.Properties.AutoHeight")));
            this.checkBoxCollisionMonitoring.Properties.Caption = resources.GetString("checkBoxCollisionMonitoring.Properties.Caption");
            this.checkBoxCollisionMonitoring.Properties.DisplayValueChecked = resources.GetString("checkBoxCollisionMonitoring.Properties.DisplayValueChecked");
            this.checkBoxCollisionMonitoring.Properties.DisplayValueGrayed = resources.GetString("checkBoxCollisionMonitoring.Properties.DisplayValueGrayed");
            this.checkBoxCollisionMonitoring.Properties.DisplayValueUnchecked = resources.GetString("checkBoxCollisionMonitoring.Properties.DisplayValueUnchecked");
            // 
            // checkBoxSynchronizeWithDirection
            // 
            resources.ApplyResources(this.checkBoxSynchronizeWithDirection, "checkBoxSynchronizeWithDirection");
            this.checkBoxSynchronizeWithDirection.Name = "checkBoxSynchronizeWithDirection";
            this.checkBoxSynchronizeWithDirection.Properties.AccessibleDescription = resources.GetString("checkBoxSynchronizeWithDirection.Properties.AccessibleDescription");
            this.checkBoxSynchronizeWithDirection.Properties.AccessibleName = resources.GetString("checkBoxSynchronizeWithDirection.Properties.AccessibleName");
            this.checkBoxSynchronizeWithDirection.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxSynchronizeWithDirection.Properties.AutoHeight")));
            this.checkBoxSynchronizeWithDirection.Properties.Caption = resources.GetString("checkBoxSynchronizeWithDirection.Properties.Caption");
            this.checkBoxSynchronizeWithDirection.Properties.DisplayValueChecked = resources.GetString("checkBoxSynchronizeWithDirection.Properties.DisplayValueChecked");
            this.checkBoxSynchronizeWithDirection.Properties.DisplayValueGrayed = resources.GetString("checkBoxSynchronizeWithDirection.Properties.DisplayValueGrayed");
            this.checkBoxSynchronizeWithDirection.Properties.DisplayValueUnchecked = resources.GetString("checkBoxSynchronizeWithDirection.Properties.DisplayValueUnchecked");
            this.checkBoxSynchronizeWithDirection.CheckedChanged += new System.EventHandler(this.checkBoxSynchronizeWithDirection_CheckedChanged);
            // 
            // checkBoxConnect
            // 
            resources.ApplyResources(this.checkBoxConnect, "checkBoxConnect");
            this.checkBoxConnect.Name = "checkBoxConnect";
            this.checkBoxConnect.Properties.AccessibleDescription = resources.GetString("checkBoxConnect.Properties.AccessibleDescription");
            this.checkBoxConnect.Properties.AccessibleName = resources.GetString("checkBoxConnect.Properties.AccessibleName");
            this.checkBoxConnect.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxConnect.Properties.AutoHeight")));
            this.checkBoxConnect.Properties.Caption = resources.GetString("checkBoxConnect.Properties.Caption");
            this.checkBoxConnect.Properties.DisplayValueChecked = resources.GetString("checkBoxConnect.Properties.DisplayValueChecked");
            this.checkBoxConnect.Properties.DisplayValueGrayed = resources.GetString("checkBoxConnect.Properties.DisplayValueGrayed");
            this.checkBoxConnect.Properties.DisplayValueUnchecked = resources.GetString("checkBoxConnect.Properties.DisplayValueUnchecked");
            this.checkBoxConnect.CheckedChanged += new System.EventHandler(this.checkBoxConnect_CheckedChanged);
            // 
            // labelMMWay
            // 
            resources.ApplyResources(this.labelMMWay, "labelMMWay");
            this.labelMMWay.Name = "labelMMWay";
            // 
            // checkBoxWayOptimization
            // 
            resources.ApplyResources(this.checkBoxWayOptimization, "checkBoxWayOptimization");
            this.checkBoxWayOptimization.Name = "checkBoxWayOptimization";
            this.checkBoxWayOptimization.Properties.AccessibleDescription = resources.GetString("checkBoxWayOptimization.Properties.AccessibleDescription");
            this.checkBoxWayOptimization.Properties.AccessibleName = resources.GetString("checkBoxWayOptimization.Properties.AccessibleName");
            this.checkBoxWayOptimization.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxWayOptimization.Properties.AutoHeight")));
            this.checkBoxWayOptimization.Properties.Caption = resources.GetString("checkBoxWayOptimization.Properties.Caption");
            this.checkBoxWayOptimization.Properties.DisplayValueChecked = resources.GetString("checkBoxWayOptimization.Properties.DisplayValueChecked");
            this.checkBoxWayOptimization.Properties.DisplayValueGrayed = resources.GetString("checkBoxWayOptimization.Properties.DisplayValueGrayed");
            this.checkBoxWayOptimization.Properties.DisplayValueUnchecked = resources.GetString("checkBoxWayOptimization.Properties.DisplayValueUnchecked");
            this.checkBoxWayOptimization.CheckedChanged += new System.EventHandler(this.checkBoxWayOptimization_CheckedChanged);
            // 
            // checkBoxSmoothOn
            // 
            resources.ApplyResources(this.checkBoxSmoothOn, "checkBoxSmoothOn");
            this.checkBoxSmoothOn.Name = "checkBoxSmoothOn";
            this.checkBoxSmoothOn.Properties.AccessibleDescription = resources.GetString("checkBoxSmoothOn.Properties.AccessibleDescription");
            this.checkBoxSmoothOn.Properties.AccessibleName = resources.GetString("checkBoxSmoothOn.Properties.AccessibleName");
            this.checkBoxSmoothOn.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxSmoothOn.Properties.AutoHeight")));
            this.checkBoxSmoothOn.Properties.Caption = resources.GetString("checkBoxSmoothOn.Properties.Caption");
            this.checkBoxSmoothOn.Properties.DisplayValueChecked = resources.GetString("checkBoxSmoothOn.Properties.DisplayValueChecked");
            this.checkBoxSmoothOn.Properties.DisplayValueGrayed = resources.GetString("checkBoxSmoothOn.Properties.DisplayValueGrayed");
            this.checkBoxSmoothOn.Properties.DisplayValueUnchecked = resources.GetString("checkBoxSmoothOn.Properties.DisplayValueUnchecked");
            this.checkBoxSmoothOn.CheckedChanged += new System.EventHandler(this.checkBoxSmoothOn_CheckedChanged);
            // 
            // treeList
            // 
            resources.ApplyResources(this.treeList, "treeList");
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnColor,
            this.treeListColumnTool,
            this.treeListColumnDiameter,
            this.treeListColumnAlign,
            this.treeListColumnAddToCorrection,
            this.treeListColumnDirection});
            this.treeList.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.treeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEditColor,
            this.repositoryItemCalcEditDiameter,
            this.repositoryItemComboBoxAlign,
            this.repositoryItemComboBoxDirection,
            this.repositoryItemComboBoxYesNo});
            // 
            // treeListColumnColor
            // 
            resources.ApplyResources(this.treeListColumnColor, "treeListColumnColor");
            this.treeListColumnColor.ColumnEdit = this.repositoryItemPictureEditColor;
            this.treeListColumnColor.FieldName = "Color";
            this.treeListColumnColor.Name = "treeListColumnColor";
            this.treeListColumnColor.OptionsColumn.AllowEdit = false;
            this.treeListColumnColor.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemPictureEditColor
            // 
            resources.ApplyResources(this.repositoryItemPictureEditColor, "repositoryItemPictureEditColor");
            this.repositoryItemPictureEditColor.Name = "repositoryItemPictureEditColor";
            // 
            // treeListColumnTool
            // 
            resources.ApplyResources(this.treeListColumnTool, "treeListColumnTool");
            this.treeListColumnTool.FieldName = "Tool";
            this.treeListColumnTool.Name = "treeListColumnTool";
            this.treeListColumnTool.OptionsColumn.AllowEdit = false;
            this.treeListColumnTool.OptionsColumn.ReadOnly = true;
            // 
            // treeListColumnDiameter
            // 
            resources.ApplyResources(this.treeListColumnDiameter, "treeListColumnDiameter");
            this.treeListColumnDiameter.ColumnEdit = this.repositoryItemCalcEditDiameter;
            this.treeListColumnDiameter.FieldName = "Diameter";
            this.treeListColumnDiameter.Name = "treeListColumnDiameter";
            // 
            // repositoryItemCalcEditDiameter
            // 
            resources.ApplyResources(this.repositoryItemCalcEditDiameter, "repositoryItemCalcEditDiameter");
            this.repositoryItemCalcEditDiameter.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEditDiameter.Buttons"))))});
            this.repositoryItemCalcEditDiameter.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemCalcEditDiameter.Mask.AutoComplete")));
            this.repositoryItemCalcEditDiameter.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemCalcEditDiameter.Mask.BeepOnError")));
            this.repositoryItemCalcEditDiameter.Mask.EditMask = resources.GetString("repositoryItemCalcEditDiameter.Mask.EditMask");
            this.repositoryItemCalcEditDiameter.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemCalcEditDiameter.Mask.IgnoreMaskBlank")));
            this.repositoryItemCalcEditDiameter.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemCalcEditDiameter.Mask.MaskType")));
            this.repositoryItemCalcEditDiameter.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemCalcEditDiameter.Mask.PlaceHolder")));
            this.repositoryItemCalcEditDiameter.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemCalcEditDiameter.Mask.SaveLiteral")));
            this.repositoryItemCalcEditDiameter.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemCalcEditDiameter.Mask.ShowPlaceHolders")));
            this.repositoryItemCalcEditDiameter.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemCalcEditDiameter.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemCalcEditDiameter.Name = "repositoryItemCalcEditDiameter";
            // 
            // treeListColumnAlign
            // 
            resources.ApplyResources(this.treeListColumnAlign, "treeListColumnAlign");
            this.treeListColumnAlign.ColumnEdit = this.repositoryItemComboBoxAlign;
            this.treeListColumnAlign.FieldName = "Align";
            this.treeListColumnAlign.Name = "treeListColumnAlign";
            // 
            // repositoryItemComboBoxAlign
            // 
            resources.ApplyResources(this.repositoryItemComboBoxAlign, "repositoryItemComboBoxAlign");
            this.repositoryItemComboBoxAlign.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxAlign.Buttons"))))});
            this.repositoryItemComboBoxAlign.Name = "repositoryItemComboBoxAlign";
            this.repositoryItemComboBoxAlign.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // treeListColumnAddToCorrection
            // 
            resources.ApplyResources(this.treeListColumnAddToCorrection, "treeListColumnAddToCorrection");
            this.treeListColumnAddToCorrection.ColumnEdit = this.repositoryItemComboBoxYesNo;
            this.treeListColumnAddToCorrection.FieldName = "Add";
            this.treeListColumnAddToCorrection.Name = "treeListColumnAddToCorrection";
            // 
            // repositoryItemComboBoxYesNo
            // 
            resources.ApplyResources(this.repositoryItemComboBoxYesNo, "repositoryItemComboBoxYesNo");
            this.repositoryItemComboBoxYesNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxYesNo.Buttons"))))});
            this.repositoryItemComboBoxYesNo.Name = "repositoryItemComboBoxYesNo";
            this.repositoryItemComboBoxYesNo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // treeListColumnDirection
            // 
            resources.ApplyResources(this.treeListColumnDirection, "treeListColumnDirection");
            this.treeListColumnDirection.ColumnEdit = this.repositoryItemComboBoxDirection;
            this.treeListColumnDirection.FieldName = "Direction";
            this.treeListColumnDirection.Name = "treeListColumnDirection";
            // 
            // repositoryItemComboBoxDirection
            // 
            resources.ApplyResources(this.repositoryItemComboBoxDirection, "repositoryItemComboBoxDirection");
            this.repositoryItemComboBoxDirection.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxDirection.Buttons"))))});
            this.repositoryItemComboBoxDirection.Name = "repositoryItemComboBoxDirection";
            this.repositoryItemComboBoxDirection.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // groupControlSettings
            // 
            resources.ApplyResources(this.groupControlSettings, "groupControlSettings");
            this.groupControlSettings.Controls.Add(this.labelStartPoint);
            this.groupControlSettings.Controls.Add(this.spinEditSmooth);
            this.groupControlSettings.Controls.Add(this.spinEditcoverage);
            this.groupControlSettings.Controls.Add(this.labelVectors);
            this.groupControlSettings.Controls.Add(this.checkBoxConnect);
            this.groupControlSettings.Controls.Add(this.spinEditConnectMM);
            this.groupControlSettings.Controls.Add(this.checkBoxSmoothOn);
            this.groupControlSettings.Controls.Add(this.checkBoxCollisionMonitoring);
            this.groupControlSettings.Controls.Add(this.checkBoxWayOptimization);
            this.groupControlSettings.Controls.Add(this.checkBoxSynchronizeWithDirection);
            this.groupControlSettings.Controls.Add(this.labelMMWay);
            this.groupControlSettings.Name = "groupControlSettings";
            this.groupControlSettings.ShowCaption = false;
            // 
            // labelStartPoint
            // 
            resources.ApplyResources(this.labelStartPoint, "labelStartPoint");
            this.labelStartPoint.Name = "labelStartPoint";
            // 
            // spinEditcoverage
            // 
            resources.ApplyResources(this.spinEditcoverage, "spinEditcoverage");
            this.spinEditcoverage.Name = "spinEditcoverage";
            this.spinEditcoverage.Properties.AccessibleDescription = resources.GetString("spinEditcoverage.Properties.AccessibleDescription");
            this.spinEditcoverage.Properties.AccessibleName = resources.GetString("spinEditcoverage.Properties.AccessibleName");
            this.spinEditcoverage.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditcoverage.Properties.AutoHeight")));
            this.spinEditcoverage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditcoverage.Properties.Buttons"))))});
            this.spinEditcoverage.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditcoverage.Properties.Mask.AutoComplete")));
            this.spinEditcoverage.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditcoverage.Properties.Mask.BeepOnError")));
            this.spinEditcoverage.Properties.Mask.EditMask = resources.GetString("spinEditcoverage.Properties.Mask.EditMask");
            this.spinEditcoverage.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditcoverage.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditcoverage.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditcoverage.Properties.Mask.MaskType")));
            this.spinEditcoverage.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditcoverage.Properties.Mask.PlaceHolder")));
            this.spinEditcoverage.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditcoverage.Properties.Mask.SaveLiteral")));
            this.spinEditcoverage.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditcoverage.Properties.Mask.ShowPlaceHolders")));
            this.spinEditcoverage.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditcoverage.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditcoverage.Properties.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.spinEditcoverage.Properties.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditcoverage.Properties.NullValuePrompt = resources.GetString("spinEditcoverage.Properties.NullValuePrompt");
            this.spinEditcoverage.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditcoverage.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelVectors
            // 
            resources.ApplyResources(this.labelVectors, "labelVectors");
            this.labelVectors.Name = "labelVectors";
            // 
            // intersectorControl
            // 
            resources.ApplyResources(this.intersectorControl, "intersectorControl");
            this.intersectorControl.Intersect = false;
            this.intersectorControl.IntersectType = 0;
            this.intersectorControl.IntersectValue = 1;
            this.intersectorControl.Name = "intersectorControl";
            // 
            // DlgRadius
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.intersectorControl);
            this.Controls.Add(this.groupControlSettings);
            this.Controls.Add(this.treeList);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonAbort);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgRadius";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSmooth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditConnectMM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxCollisionMonitoring.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSynchronizeWithDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxConnect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxWayOptimization.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSmoothOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxAlign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxYesNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSettings)).EndInit();
            this.groupControlSettings.ResumeLayout(false);
            this.groupControlSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditcoverage.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.SimpleButton buttonAbort;
        private DevExpress.XtraEditors.SimpleButton buttonHelp;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraEditors.CheckEdit checkBoxSmoothOn;
        private DevExpress.XtraEditors.LabelControl labelMMWay;
        private DevExpress.XtraEditors.CheckEdit checkBoxWayOptimization;
        private DevExpress.XtraEditors.CheckEdit checkBoxConnect;
        private DevExpress.XtraEditors.CheckEdit checkBoxSynchronizeWithDirection;
        private DevExpress.XtraEditors.CheckEdit checkBoxCollisionMonitoring;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnTool;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDiameter;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnAlign;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnAddToCorrection;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDirection;
        private DevExpress.XtraEditors.SpinEdit spinEditConnectMM;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnColor;
        private DevExpress.XtraEditors.SpinEdit spinEditSmooth;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEditColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditDiameter;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxAlign;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxDirection;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxYesNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroupRadius;
        private DevExpress.XtraEditors.GroupControl groupControlSettings;
        private IntersectorControl intersectorControl;
        private DevExpress.XtraEditors.LabelControl labelStartPoint;
        private DevExpress.XtraEditors.SpinEdit spinEditcoverage;
        private DevExpress.XtraEditors.LabelControl labelVectors;
    }
}
