namespace RaldaVia.SMC5D.Dialogs.Settings
{
    partial class AutotoolMask
    {
        private System.ComponentModel.Container components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutotoolMask));
            this.labelClampingDevice = new DevExpress.XtraEditors.LabelControl();
            this.labelFreePuff = new DevExpress.XtraEditors.LabelControl();
            this.labelMS = new DevExpress.XtraEditors.LabelControl();
            this.labelPositionY = new DevExpress.XtraEditors.LabelControl();
            this.labelPositionXMM = new DevExpress.XtraEditors.LabelControl();
            this.labelPositionZ = new DevExpress.XtraEditors.LabelControl();
            this.labelPositionYMM = new DevExpress.XtraEditors.LabelControl();
            this.labelPositionZMM = new DevExpress.XtraEditors.LabelControl();
            this.labelPositionX = new DevExpress.XtraEditors.LabelControl();
            this.calcEditDistanceXY = new DevExpress.XtraEditors.CalcEdit();
            this.colorEditFreeColor = new DevExpress.XtraEditors.ColorEdit();
            this.calcEditSpeedUp = new DevExpress.XtraEditors.CalcEdit();
            this.colorEditBusyColor = new DevExpress.XtraEditors.ColorEdit();
            this.calcEditChangeSpeed = new DevExpress.XtraEditors.CalcEdit();
            this.labelSpeedPU = new DevExpress.XtraEditors.LabelControl();
            this.labelSpeedUpMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelDistanceXY = new DevExpress.XtraEditors.LabelControl();
            this.labelDistanceMMXY = new DevExpress.XtraEditors.LabelControl();
            this.labelSelectTxxColor = new DevExpress.XtraEditors.LabelControl();
            this.labelTxxColor = new DevExpress.XtraEditors.LabelControl();
            this.labelSpeedMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelDistance = new DevExpress.XtraEditors.LabelControl();
            this.labelDistanceMM = new DevExpress.XtraEditors.LabelControl();
            this.labelX = new DevExpress.XtraEditors.LabelControl();
            this.labelY = new DevExpress.XtraEditors.LabelControl();
            this.labelOffsetXMM = new DevExpress.XtraEditors.LabelControl();
            this.labelOffsetYMM = new DevExpress.XtraEditors.LabelControl();
            this.calcEditPositionX = new DevExpress.XtraEditors.CalcEdit();
            this.calcEditPositionY = new DevExpress.XtraEditors.CalcEdit();
            this.calcEditPositionZ = new DevExpress.XtraEditors.CalcEdit();
            this.groupControlProperties = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditCloseClampingDevice = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditZTop = new DevExpress.XtraEditors.SpinEdit();
            this.labelZTopMM = new DevExpress.XtraEditors.LabelControl();
            this.labelZTop = new DevExpress.XtraEditors.LabelControl();
            this.calcEditDistance = new DevExpress.XtraEditors.CalcEdit();
            this.checkEditReferenceMove = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditT0 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlSpeed = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWaitingPeriod = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMoveWith = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupXY = new DevExpress.XtraEditors.RadioGroup();
            this.calcEditWaitingPeriod = new DevExpress.XtraEditors.CalcEdit();
            this.groupControlFirstPosition = new DevExpress.XtraEditors.GroupControl();
            this.checkEditB = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditA = new DevExpress.XtraEditors.CheckEdit();
            this.calcEditPositionB = new DevExpress.XtraEditors.CalcEdit();
            this.calcEditPositionA = new DevExpress.XtraEditors.CalcEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonSetCoordinate = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlOffset = new DevExpress.XtraEditors.GroupControl();
            this.calcEditOffsetZ = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.treeListOffsetList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnTActive = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnOffsetX = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCalcEditXY = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.treeListColumnOffsetY = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnActive = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumnOffsetZ = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEditActive = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.calcEditOffsetY = new DevExpress.XtraEditors.CalcEdit();
            this.calcEditOffsetX = new DevExpress.XtraEditors.CalcEdit();
            this.groupControlFreepuff = new DevExpress.XtraEditors.GroupControl();
            this.checkEditFreepuffOn = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPermanently = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditFreePuffOutput = new DevExpress.XtraEditors.ComboBoxEdit();
            this.calcEditPeriodOfTime = new DevExpress.XtraEditors.CalcEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.groupControlHood = new DevExpress.XtraEditors.GroupControl();
            this.checkBoxWhenMeasured = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditHood = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditInputHood = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditInputHood = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkBoxInputHoodInvert = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditOutputHood = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditDistanceXY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditFreeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditSpeedUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditBusyColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditChangeSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPositionX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPositionY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPositionZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProperties)).BeginInit();
            this.groupControlProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCloseClampingDevice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditZTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReferenceMove.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditT0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupXY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditWaitingPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFirstPosition)).BeginInit();
            this.groupControlFirstPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPositionB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPositionA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlOffset)).BeginInit();
            this.groupControlOffset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditOffsetZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListOffsetList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditXY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditOffsetY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditOffsetX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFreepuff)).BeginInit();
            this.groupControlFreepuff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFreepuffOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPermanently.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFreePuffOutput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPeriodOfTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlHood)).BeginInit();
            this.groupControlHood.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxWhenMeasured.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInputHood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditInputHood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxInputHoodInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOutputHood.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelClampingDevice
            // 
            resources.ApplyResources(this.labelClampingDevice, "labelClampingDevice");
            this.labelClampingDevice.Name = "labelClampingDevice";
            // 
            // labelFreePuff
            // 
            resources.ApplyResources(this.labelFreePuff, "labelFreePuff");
            this.labelFreePuff.Name = "labelFreePuff";
            // 
            // labelMS
            // 
            resources.ApplyResources(this.labelMS, "labelMS");
            this.labelMS.Name = "labelMS";
            // 
            // labelPositionY
            // 
            resources.ApplyResources(this.labelPositionY, "labelPositionY");
            this.labelPositionY.Name = "labelPositionY";
            // 
            // labelPositionXMM
            // 
            resources.ApplyResources(this.labelPositionXMM, "labelPositionXMM");
            this.labelPositionXMM.Name = "labelPositionXMM";
            // 
            // labelPositionZ
            // 
            resources.ApplyResources(this.labelPositionZ, "labelPositionZ");
            this.labelPositionZ.Name = "labelPositionZ";
            // 
            // labelPositionYMM
            // 
            resources.ApplyResources(this.labelPositionYMM, "labelPositionYMM");
            this.labelPositionYMM.Name = "labelPositionYMM";
            // 
            // labelPositionZMM
            // 
            resources.ApplyResources(this.labelPositionZMM, "labelPositionZMM");
            this.labelPositionZMM.Name = "labelPositionZMM";
            // 
            // labelPositionX
            // 
            resources.ApplyResources(this.labelPositionX, "labelPositionX");
            this.labelPositionX.Name = "labelPositionX";
            // 
            // calcEditDistanceXY
            // 
            resources.ApplyResources(this.calcEditDistanceXY, "calcEditDistanceXY");
            this.calcEditDistanceXY.Name = "calcEditDistanceXY";
            this.calcEditDistanceXY.Properties.AccessibleDescription = resources.GetString("calcEditDistanceXY.Properties.AccessibleDescription");
            this.calcEditDistanceXY.Properties.AccessibleName = resources.GetString("calcEditDistanceXY.Properties.AccessibleName");
            this.calcEditDistanceXY.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditDistanceXY.Properties.AutoHeight")));
            this.calcEditDistanceXY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditDistanceXY.Properties.Buttons"))))});
            this.calcEditDistanceXY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditDistanceXY.Properties.Mask.AutoComplete")));
            this.calcEditDistanceXY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditDistanceXY.Properties.Mask.BeepOnError")));
            this.calcEditDistanceXY.Properties.Mask.EditMask = resources.GetString("calcEditDistanceXY.Properties.Mask.EditMask");
            this.calcEditDistanceXY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditDistanceXY.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditDistanceXY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditDistanceXY.Properties.Mask.MaskType")));
            this.calcEditDistanceXY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditDistanceXY.Properties.Mask.PlaceHolder")));
            this.calcEditDistanceXY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditDistanceXY.Properties.Mask.SaveLiteral")));
            this.calcEditDistanceXY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditDistanceXY.Properties.Mask.ShowPlaceHolders")));
            this.calcEditDistanceXY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditDistanceXY.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditDistanceXY.Properties.NullValuePrompt = resources.GetString("calcEditDistanceXY.Properties.NullValuePrompt");
            this.calcEditDistanceXY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditDistanceXY.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // colorEditFreeColor
            // 
            resources.ApplyResources(this.colorEditFreeColor, "colorEditFreeColor");
            this.colorEditFreeColor.Name = "colorEditFreeColor";
            this.colorEditFreeColor.Properties.AccessibleDescription = resources.GetString("colorEditFreeColor.Properties.AccessibleDescription");
            this.colorEditFreeColor.Properties.AccessibleName = resources.GetString("colorEditFreeColor.Properties.AccessibleName");
            this.colorEditFreeColor.Properties.AutoHeight = ((bool)(resources.GetObject("colorEditFreeColor.Properties.AutoHeight")));
            this.colorEditFreeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorEditFreeColor.Properties.Buttons"))))});
            this.colorEditFreeColor.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("colorEditFreeColor.Properties.Mask.AutoComplete")));
            this.colorEditFreeColor.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("colorEditFreeColor.Properties.Mask.BeepOnError")));
            this.colorEditFreeColor.Properties.Mask.EditMask = resources.GetString("colorEditFreeColor.Properties.Mask.EditMask");
            this.colorEditFreeColor.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("colorEditFreeColor.Properties.Mask.IgnoreMaskBlank")));
            this.colorEditFreeColor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("colorEditFreeColor.Properties.Mask.MaskType")));
            this.colorEditFreeColor.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("colorEditFreeColor.Properties.Mask.PlaceHolder")));
            this.colorEditFreeColor.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("colorEditFreeColor.Properties.Mask.SaveLiteral")));
            this.colorEditFreeColor.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("colorEditFreeColor.Properties.Mask.ShowPlaceHolders")));
            this.colorEditFreeColor.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("colorEditFreeColor.Properties.Mask.UseMaskAsDisplayFormat")));
            this.colorEditFreeColor.Properties.NullValuePrompt = resources.GetString("colorEditFreeColor.Properties.NullValuePrompt");
            this.colorEditFreeColor.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("colorEditFreeColor.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // calcEditSpeedUp
            // 
            resources.ApplyResources(this.calcEditSpeedUp, "calcEditSpeedUp");
            this.calcEditSpeedUp.Name = "calcEditSpeedUp";
            this.calcEditSpeedUp.Properties.AccessibleDescription = resources.GetString("calcEditSpeedUp.Properties.AccessibleDescription");
            this.calcEditSpeedUp.Properties.AccessibleName = resources.GetString("calcEditSpeedUp.Properties.AccessibleName");
            this.calcEditSpeedUp.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditSpeedUp.Properties.AutoHeight")));
            this.calcEditSpeedUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditSpeedUp.Properties.Buttons"))))});
            this.calcEditSpeedUp.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditSpeedUp.Properties.Mask.AutoComplete")));
            this.calcEditSpeedUp.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditSpeedUp.Properties.Mask.BeepOnError")));
            this.calcEditSpeedUp.Properties.Mask.EditMask = resources.GetString("calcEditSpeedUp.Properties.Mask.EditMask");
            this.calcEditSpeedUp.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditSpeedUp.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditSpeedUp.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditSpeedUp.Properties.Mask.MaskType")));
            this.calcEditSpeedUp.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditSpeedUp.Properties.Mask.PlaceHolder")));
            this.calcEditSpeedUp.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditSpeedUp.Properties.Mask.SaveLiteral")));
            this.calcEditSpeedUp.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditSpeedUp.Properties.Mask.ShowPlaceHolders")));
            this.calcEditSpeedUp.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditSpeedUp.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditSpeedUp.Properties.NullValuePrompt = resources.GetString("calcEditSpeedUp.Properties.NullValuePrompt");
            this.calcEditSpeedUp.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditSpeedUp.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // colorEditBusyColor
            // 
            resources.ApplyResources(this.colorEditBusyColor, "colorEditBusyColor");
            this.colorEditBusyColor.Name = "colorEditBusyColor";
            this.colorEditBusyColor.Properties.AccessibleDescription = resources.GetString("colorEditBusyColor.Properties.AccessibleDescription");
            this.colorEditBusyColor.Properties.AccessibleName = resources.GetString("colorEditBusyColor.Properties.AccessibleName");
            this.colorEditBusyColor.Properties.AutoHeight = ((bool)(resources.GetObject("colorEditBusyColor.Properties.AutoHeight")));
            this.colorEditBusyColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorEditBusyColor.Properties.Buttons"))))});
            this.colorEditBusyColor.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("colorEditBusyColor.Properties.Mask.AutoComplete")));
            this.colorEditBusyColor.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("colorEditBusyColor.Properties.Mask.BeepOnError")));
            this.colorEditBusyColor.Properties.Mask.EditMask = resources.GetString("colorEditBusyColor.Properties.Mask.EditMask");
            this.colorEditBusyColor.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("colorEditBusyColor.Properties.Mask.IgnoreMaskBlank")));
            this.colorEditBusyColor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("colorEditBusyColor.Properties.Mask.MaskType")));
            this.colorEditBusyColor.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("colorEditBusyColor.Properties.Mask.PlaceHolder")));
            this.colorEditBusyColor.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("colorEditBusyColor.Properties.Mask.SaveLiteral")));
            this.colorEditBusyColor.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("colorEditBusyColor.Properties.Mask.ShowPlaceHolders")));
            this.colorEditBusyColor.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("colorEditBusyColor.Properties.Mask.UseMaskAsDisplayFormat")));
            this.colorEditBusyColor.Properties.NullValuePrompt = resources.GetString("colorEditBusyColor.Properties.NullValuePrompt");
            this.colorEditBusyColor.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("colorEditBusyColor.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // calcEditChangeSpeed
            // 
            resources.ApplyResources(this.calcEditChangeSpeed, "calcEditChangeSpeed");
            this.calcEditChangeSpeed.Name = "calcEditChangeSpeed";
            this.calcEditChangeSpeed.Properties.AccessibleDescription = resources.GetString("calcEditChangeSpeed.Properties.AccessibleDescription");
            this.calcEditChangeSpeed.Properties.AccessibleName = resources.GetString("calcEditChangeSpeed.Properties.AccessibleName");
            this.calcEditChangeSpeed.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditChangeSpeed.Properties.AutoHeight")));
            this.calcEditChangeSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditChangeSpeed.Properties.Buttons"))))});
            this.calcEditChangeSpeed.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditChangeSpeed.Properties.Mask.AutoComplete")));
            this.calcEditChangeSpeed.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditChangeSpeed.Properties.Mask.BeepOnError")));
            this.calcEditChangeSpeed.Properties.Mask.EditMask = resources.GetString("calcEditChangeSpeed.Properties.Mask.EditMask");
            this.calcEditChangeSpeed.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditChangeSpeed.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditChangeSpeed.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditChangeSpeed.Properties.Mask.MaskType")));
            this.calcEditChangeSpeed.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditChangeSpeed.Properties.Mask.PlaceHolder")));
            this.calcEditChangeSpeed.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditChangeSpeed.Properties.Mask.SaveLiteral")));
            this.calcEditChangeSpeed.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditChangeSpeed.Properties.Mask.ShowPlaceHolders")));
            this.calcEditChangeSpeed.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditChangeSpeed.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditChangeSpeed.Properties.NullValuePrompt = resources.GetString("calcEditChangeSpeed.Properties.NullValuePrompt");
            this.calcEditChangeSpeed.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditChangeSpeed.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelSpeedPU
            // 
            resources.ApplyResources(this.labelSpeedPU, "labelSpeedPU");
            this.labelSpeedPU.Name = "labelSpeedPU";
            // 
            // labelSpeedUpMMSec
            // 
            resources.ApplyResources(this.labelSpeedUpMMSec, "labelSpeedUpMMSec");
            this.labelSpeedUpMMSec.Name = "labelSpeedUpMMSec";
            // 
            // labelDistanceXY
            // 
            resources.ApplyResources(this.labelDistanceXY, "labelDistanceXY");
            this.labelDistanceXY.Name = "labelDistanceXY";
            // 
            // labelDistanceMMXY
            // 
            resources.ApplyResources(this.labelDistanceMMXY, "labelDistanceMMXY");
            this.labelDistanceMMXY.Name = "labelDistanceMMXY";
            // 
            // labelSelectTxxColor
            // 
            resources.ApplyResources(this.labelSelectTxxColor, "labelSelectTxxColor");
            this.labelSelectTxxColor.Name = "labelSelectTxxColor";
            // 
            // labelTxxColor
            // 
            resources.ApplyResources(this.labelTxxColor, "labelTxxColor");
            this.labelTxxColor.Name = "labelTxxColor";
            // 
            // labelSpeedMMSec
            // 
            resources.ApplyResources(this.labelSpeedMMSec, "labelSpeedMMSec");
            this.labelSpeedMMSec.Name = "labelSpeedMMSec";
            // 
            // labelDistance
            // 
            resources.ApplyResources(this.labelDistance, "labelDistance");
            this.labelDistance.Name = "labelDistance";
            // 
            // labelDistanceMM
            // 
            resources.ApplyResources(this.labelDistanceMM, "labelDistanceMM");
            this.labelDistanceMM.Name = "labelDistanceMM";
            // 
            // labelX
            // 
            resources.ApplyResources(this.labelX, "labelX");
            this.labelX.Name = "labelX";
            // 
            // labelY
            // 
            resources.ApplyResources(this.labelY, "labelY");
            this.labelY.Name = "labelY";
            // 
            // labelOffsetXMM
            // 
            resources.ApplyResources(this.labelOffsetXMM, "labelOffsetXMM");
            this.labelOffsetXMM.Name = "labelOffsetXMM";
            // 
            // labelOffsetYMM
            // 
            resources.ApplyResources(this.labelOffsetYMM, "labelOffsetYMM");
            this.labelOffsetYMM.Name = "labelOffsetYMM";
            // 
            // calcEditPositionX
            // 
            resources.ApplyResources(this.calcEditPositionX, "calcEditPositionX");
            this.calcEditPositionX.Name = "calcEditPositionX";
            this.calcEditPositionX.Properties.AccessibleDescription = resources.GetString("calcEditPositionX.Properties.AccessibleDescription");
            this.calcEditPositionX.Properties.AccessibleName = resources.GetString("calcEditPositionX.Properties.AccessibleName");
            this.calcEditPositionX.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditPositionX.Properties.AutoHeight")));
            this.calcEditPositionX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditPositionX.Properties.Buttons"))))});
            this.calcEditPositionX.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditPositionX.Properties.Mask.AutoComplete")));
            this.calcEditPositionX.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditPositionX.Properties.Mask.BeepOnError")));
            this.calcEditPositionX.Properties.Mask.EditMask = resources.GetString("calcEditPositionX.Properties.Mask.EditMask");
            this.calcEditPositionX.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditPositionX.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditPositionX.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditPositionX.Properties.Mask.MaskType")));
            this.calcEditPositionX.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditPositionX.Properties.Mask.PlaceHolder")));
            this.calcEditPositionX.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditPositionX.Properties.Mask.SaveLiteral")));
            this.calcEditPositionX.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditPositionX.Properties.Mask.ShowPlaceHolders")));
            this.calcEditPositionX.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditPositionX.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditPositionX.Properties.NullText = resources.GetString("calcEditPositionX.Properties.NullText");
            this.calcEditPositionX.Properties.NullValuePrompt = resources.GetString("calcEditPositionX.Properties.NullValuePrompt");
            this.calcEditPositionX.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditPositionX.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // calcEditPositionY
            // 
            resources.ApplyResources(this.calcEditPositionY, "calcEditPositionY");
            this.calcEditPositionY.Name = "calcEditPositionY";
            this.calcEditPositionY.Properties.AccessibleDescription = resources.GetString("calcEditPositionY.Properties.AccessibleDescription");
            this.calcEditPositionY.Properties.AccessibleName = resources.GetString("calcEditPositionY.Properties.AccessibleName");
            this.calcEditPositionY.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditPositionY.Properties.AutoHeight")));
            this.calcEditPositionY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditPositionY.Properties.Buttons"))))});
            this.calcEditPositionY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditPositionY.Properties.Mask.AutoComplete")));
            this.calcEditPositionY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditPositionY.Properties.Mask.BeepOnError")));
            this.calcEditPositionY.Properties.Mask.EditMask = resources.GetString("calcEditPositionY.Properties.Mask.EditMask");
            this.calcEditPositionY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditPositionY.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditPositionY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditPositionY.Properties.Mask.MaskType")));
            this.calcEditPositionY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditPositionY.Properties.Mask.PlaceHolder")));
            this.calcEditPositionY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditPositionY.Properties.Mask.SaveLiteral")));
            this.calcEditPositionY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditPositionY.Properties.Mask.ShowPlaceHolders")));
            this.calcEditPositionY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditPositionY.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditPositionY.Properties.NullText = resources.GetString("calcEditPositionY.Properties.NullText");
            this.calcEditPositionY.Properties.NullValuePrompt = resources.GetString("calcEditPositionY.Properties.NullValuePrompt");
            this.calcEditPositionY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditPositionY.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // calcEditPositionZ
            // 
            resources.ApplyResources(this.calcEditPositionZ, "calcEditPositionZ");
            this.calcEditPositionZ.Name = "calcEditPositionZ";
            this.calcEditPositionZ.Properties.AccessibleDescription = resources.GetString("calcEditPositionZ.Properties.AccessibleDescription");
            this.calcEditPositionZ.Properties.AccessibleName = resources.GetString("calcEditPositionZ.Properties.AccessibleName");
            this.calcEditPositionZ.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditPositionZ.Properties.AutoHeight")));
            this.calcEditPositionZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditPositionZ.Properties.Buttons"))))});
            this.calcEditPositionZ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditPositionZ.Properties.Mask.AutoComplete")));
            this.calcEditPositionZ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditPositionZ.Properties.Mask.BeepOnError")));
            this.calcEditPositionZ.Properties.Mask.EditMask = resources.GetString("calcEditPositionZ.Properties.Mask.EditMask");
            this.calcEditPositionZ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditPositionZ.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditPositionZ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditPositionZ.Properties.Mask.MaskType")));
            this.calcEditPositionZ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditPositionZ.Properties.Mask.PlaceHolder")));
            this.calcEditPositionZ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditPositionZ.Properties.Mask.SaveLiteral")));
            this.calcEditPositionZ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditPositionZ.Properties.Mask.ShowPlaceHolders")));
            this.calcEditPositionZ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditPositionZ.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditPositionZ.Properties.NullText = resources.GetString("calcEditPositionZ.Properties.NullText");
            this.calcEditPositionZ.Properties.NullValuePrompt = resources.GetString("calcEditPositionZ.Properties.NullValuePrompt");
            this.calcEditPositionZ.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditPositionZ.Properties.NullValuePromptShowForEmptyValue")));
            this.calcEditPositionZ.EditValueChanged += new System.EventHandler(this.calcEditPositionZ_EditValueChanged);
            // 
            // groupControlProperties
            // 
            resources.ApplyResources(this.groupControlProperties, "groupControlProperties");
            this.groupControlProperties.Controls.Add(this.labelControl3);
            this.groupControlProperties.Controls.Add(this.checkEditCloseClampingDevice);
            this.groupControlProperties.Controls.Add(this.spinEditZTop);
            this.groupControlProperties.Controls.Add(this.labelZTopMM);
            this.groupControlProperties.Controls.Add(this.labelZTop);
            this.groupControlProperties.Controls.Add(this.calcEditDistance);
            this.groupControlProperties.Controls.Add(this.checkEditReferenceMove);
            this.groupControlProperties.Controls.Add(this.checkEditT0);
            this.groupControlProperties.Controls.Add(this.labelControlSpeed);
            this.groupControlProperties.Controls.Add(this.labelControlWaitingPeriod);
            this.groupControlProperties.Controls.Add(this.labelControlMoveWith);
            this.groupControlProperties.Controls.Add(this.radioGroupXY);
            this.groupControlProperties.Controls.Add(this.calcEditWaitingPeriod);
            this.groupControlProperties.Controls.Add(this.calcEditDistanceXY);
            this.groupControlProperties.Controls.Add(this.calcEditSpeedUp);
            this.groupControlProperties.Controls.Add(this.colorEditFreeColor);
            this.groupControlProperties.Controls.Add(this.labelDistanceMM);
            this.groupControlProperties.Controls.Add(this.colorEditBusyColor);
            this.groupControlProperties.Controls.Add(this.calcEditChangeSpeed);
            this.groupControlProperties.Controls.Add(this.labelSpeedPU);
            this.groupControlProperties.Controls.Add(this.labelDistance);
            this.groupControlProperties.Controls.Add(this.labelSpeedUpMMSec);
            this.groupControlProperties.Controls.Add(this.labelSpeedMMSec);
            this.groupControlProperties.Controls.Add(this.labelDistanceXY);
            this.groupControlProperties.Controls.Add(this.labelTxxColor);
            this.groupControlProperties.Controls.Add(this.labelDistanceMMXY);
            this.groupControlProperties.Controls.Add(this.labelSelectTxxColor);
            this.groupControlProperties.Name = "groupControlProperties";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // checkEditCloseClampingDevice
            // 
            resources.ApplyResources(this.checkEditCloseClampingDevice, "checkEditCloseClampingDevice");
            this.checkEditCloseClampingDevice.Name = "checkEditCloseClampingDevice";
            this.checkEditCloseClampingDevice.Properties.AccessibleDescription = resources.GetString("checkEditCloseClampingDevice.Properties.AccessibleDescription");
            this.checkEditCloseClampingDevice.Properties.AccessibleName = resources.GetString("checkEditCloseClampingDevice.Properties.AccessibleName");
            this.checkEditCloseClampingDevice.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditCloseClampingDevice.Properties.AutoHeight")));
            this.checkEditCloseClampingDevice.Properties.Caption = resources.GetString("checkEditCloseClampingDevice.Properties.Caption");
            this.checkEditCloseClampingDevice.Properties.DisplayValueChecked = resources.GetString("checkEditCloseClampingDevice.Properties.DisplayValueChecked");
            this.checkEditCloseClampingDevice.Properties.DisplayValueGrayed = resources.GetString("checkEditCloseClampingDevice.Properties.DisplayValueGrayed");
            this.checkEditCloseClampingDevice.Properties.DisplayValueUnchecked = resources.GetString("checkEditCloseClampingDevice.Properties.DisplayValueUnchecked");
            // 
            // spinEditZTop
            // 
            resources.ApplyResources(this.spinEditZTop, "spinEditZTop");
            this.spinEditZTop.Name = "spinEditZTop";
            this.spinEditZTop.Properties.AccessibleDescription = resources.GetString("spinEditZTop.Properties.AccessibleDescription");
            this.spinEditZTop.Properties.AccessibleName = resources.GetString("spinEditZTop.Properties.AccessibleName");
            this.spinEditZTop.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditZTop.Properties.AutoHeight")));
            this.spinEditZTop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditZTop.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditZTop.Properties.Mask.AutoComplete")));
            this.spinEditZTop.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditZTop.Properties.Mask.BeepOnError")));
            this.spinEditZTop.Properties.Mask.EditMask = resources.GetString("spinEditZTop.Properties.Mask.EditMask");
            this.spinEditZTop.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditZTop.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditZTop.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditZTop.Properties.Mask.MaskType")));
            this.spinEditZTop.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditZTop.Properties.Mask.PlaceHolder")));
            this.spinEditZTop.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditZTop.Properties.Mask.SaveLiteral")));
            this.spinEditZTop.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditZTop.Properties.Mask.ShowPlaceHolders")));
            this.spinEditZTop.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditZTop.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditZTop.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditZTop.Properties.NullValuePrompt = resources.GetString("spinEditZTop.Properties.NullValuePrompt");
            this.spinEditZTop.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditZTop.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelZTopMM
            // 
            resources.ApplyResources(this.labelZTopMM, "labelZTopMM");
            this.labelZTopMM.Name = "labelZTopMM";
            // 
            // labelZTop
            // 
            resources.ApplyResources(this.labelZTop, "labelZTop");
            this.labelZTop.Name = "labelZTop";
            // 
            // calcEditDistance
            // 
            resources.ApplyResources(this.calcEditDistance, "calcEditDistance");
            this.calcEditDistance.Name = "calcEditDistance";
            this.calcEditDistance.Properties.AccessibleDescription = resources.GetString("calcEditDistance.Properties.AccessibleDescription");
            this.calcEditDistance.Properties.AccessibleName = resources.GetString("calcEditDistance.Properties.AccessibleName");
            this.calcEditDistance.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditDistance.Properties.AutoHeight")));
            this.calcEditDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditDistance.Properties.Buttons"))))});
            this.calcEditDistance.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditDistance.Properties.Mask.AutoComplete")));
            this.calcEditDistance.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditDistance.Properties.Mask.BeepOnError")));
            this.calcEditDistance.Properties.Mask.EditMask = resources.GetString("calcEditDistance.Properties.Mask.EditMask");
            this.calcEditDistance.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditDistance.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditDistance.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditDistance.Properties.Mask.MaskType")));
            this.calcEditDistance.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditDistance.Properties.Mask.PlaceHolder")));
            this.calcEditDistance.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditDistance.Properties.Mask.SaveLiteral")));
            this.calcEditDistance.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditDistance.Properties.Mask.ShowPlaceHolders")));
            this.calcEditDistance.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditDistance.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditDistance.Properties.NullValuePrompt = resources.GetString("calcEditDistance.Properties.NullValuePrompt");
            this.calcEditDistance.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditDistance.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // checkEditReferenceMove
            // 
            resources.ApplyResources(this.checkEditReferenceMove, "checkEditReferenceMove");
            this.checkEditReferenceMove.Name = "checkEditReferenceMove";
            this.checkEditReferenceMove.Properties.AccessibleDescription = resources.GetString("checkEditReferenceMove.Properties.AccessibleDescription");
            this.checkEditReferenceMove.Properties.AccessibleName = resources.GetString("checkEditReferenceMove.Properties.AccessibleName");
            this.checkEditReferenceMove.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditReferenceMove.Properties.AutoHeight")));
            this.checkEditReferenceMove.Properties.Caption = resources.GetString("checkEditReferenceMove.Properties.Caption");
            this.checkEditReferenceMove.Properties.DisplayValueChecked = resources.GetString("checkEditReferenceMove.Properties.DisplayValueChecked");
            this.checkEditReferenceMove.Properties.DisplayValueGrayed = resources.GetString("checkEditReferenceMove.Properties.DisplayValueGrayed");
            this.checkEditReferenceMove.Properties.DisplayValueUnchecked = resources.GetString("checkEditReferenceMove.Properties.DisplayValueUnchecked");
            // 
            // checkEditT0
            // 
            resources.ApplyResources(this.checkEditT0, "checkEditT0");
            this.checkEditT0.Name = "checkEditT0";
            this.checkEditT0.Properties.AccessibleDescription = resources.GetString("checkEditT0.Properties.AccessibleDescription");
            this.checkEditT0.Properties.AccessibleName = resources.GetString("checkEditT0.Properties.AccessibleName");
            this.checkEditT0.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditT0.Properties.AutoHeight")));
            this.checkEditT0.Properties.Caption = resources.GetString("checkEditT0.Properties.Caption");
            this.checkEditT0.Properties.DisplayValueChecked = resources.GetString("checkEditT0.Properties.DisplayValueChecked");
            this.checkEditT0.Properties.DisplayValueGrayed = resources.GetString("checkEditT0.Properties.DisplayValueGrayed");
            this.checkEditT0.Properties.DisplayValueUnchecked = resources.GetString("checkEditT0.Properties.DisplayValueUnchecked");
            // 
            // labelControlSpeed
            // 
            resources.ApplyResources(this.labelControlSpeed, "labelControlSpeed");
            this.labelControlSpeed.Name = "labelControlSpeed";
            // 
            // labelControlWaitingPeriod
            // 
            resources.ApplyResources(this.labelControlWaitingPeriod, "labelControlWaitingPeriod");
            this.labelControlWaitingPeriod.Name = "labelControlWaitingPeriod";
            // 
            // labelControlMoveWith
            // 
            resources.ApplyResources(this.labelControlMoveWith, "labelControlMoveWith");
            this.labelControlMoveWith.Name = "labelControlMoveWith";
            // 
            // radioGroupXY
            // 
            resources.ApplyResources(this.radioGroupXY, "radioGroupXY");
            this.radioGroupXY.Name = "radioGroupXY";
            this.radioGroupXY.Properties.AccessibleDescription = resources.GetString("radioGroupXY.Properties.AccessibleDescription");
            this.radioGroupXY.Properties.AccessibleName = resources.GetString("radioGroupXY.Properties.AccessibleName");
            this.radioGroupXY.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupXY.Properties.Items"), resources.GetString("radioGroupXY.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupXY.Properties.Items2"), resources.GetString("radioGroupXY.Properties.Items3"))});
            // 
            // calcEditWaitingPeriod
            // 
            resources.ApplyResources(this.calcEditWaitingPeriod, "calcEditWaitingPeriod");
            this.calcEditWaitingPeriod.Name = "calcEditWaitingPeriod";
            this.calcEditWaitingPeriod.Properties.AccessibleDescription = resources.GetString("calcEditWaitingPeriod.Properties.AccessibleDescription");
            this.calcEditWaitingPeriod.Properties.AccessibleName = resources.GetString("calcEditWaitingPeriod.Properties.AccessibleName");
            this.calcEditWaitingPeriod.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditWaitingPeriod.Properties.AutoHeight")));
            this.calcEditWaitingPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditWaitingPeriod.Properties.Buttons"))))});
            this.calcEditWaitingPeriod.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditWaitingPeriod.Properties.Mask.AutoComplete")));
            this.calcEditWaitingPeriod.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditWaitingPeriod.Properties.Mask.BeepOnError")));
            this.calcEditWaitingPeriod.Properties.Mask.EditMask = resources.GetString("calcEditWaitingPeriod.Properties.Mask.EditMask");
            this.calcEditWaitingPeriod.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditWaitingPeriod.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditWaitingPeriod.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditWaitingPeriod.Properties.Mask.MaskType")));
            this.calcEditWaitingPeriod.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditWaitingPeriod.Properties.Mask.PlaceHolder")));
            this.calcEditWaitingPeriod.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditWaitingPeriod.Properties.Mask.SaveLiteral")));
            this.calcEditWaitingPeriod.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditWaitingPeriod.Properties.Mask.ShowPlaceHolders")));
            this.calcEditWaitingPeriod.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditWaitingPeriod.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditWaitingPeriod.Properties.NullValuePrompt = resources.GetString("calcEditWaitingPeriod.Properties.NullValuePrompt");
            this.calcEditWaitingPeriod.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditWaitingPeriod.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // groupControlFirstPosition
            // 
            resources.ApplyResources(this.groupControlFirstPosition, "groupControlFirstPosition");
            this.groupControlFirstPosition.Controls.Add(this.checkEditB);
            this.groupControlFirstPosition.Controls.Add(this.checkEditA);
            this.groupControlFirstPosition.Controls.Add(this.calcEditPositionB);
            this.groupControlFirstPosition.Controls.Add(this.calcEditPositionA);
            this.groupControlFirstPosition.Controls.Add(this.label1);
            this.groupControlFirstPosition.Controls.Add(this.label2);
            this.groupControlFirstPosition.Controls.Add(this.simpleButtonSetCoordinate);
            this.groupControlFirstPosition.Controls.Add(this.calcEditPositionZ);
            this.groupControlFirstPosition.Controls.Add(this.calcEditPositionY);
            this.groupControlFirstPosition.Controls.Add(this.calcEditPositionX);
            this.groupControlFirstPosition.Controls.Add(this.labelPositionX);
            this.groupControlFirstPosition.Controls.Add(this.labelPositionY);
            this.groupControlFirstPosition.Controls.Add(this.labelPositionZMM);
            this.groupControlFirstPosition.Controls.Add(this.labelPositionXMM);
            this.groupControlFirstPosition.Controls.Add(this.labelPositionYMM);
            this.groupControlFirstPosition.Controls.Add(this.labelPositionZ);
            this.groupControlFirstPosition.Name = "groupControlFirstPosition";
            // 
            // checkEditB
            // 
            resources.ApplyResources(this.checkEditB, "checkEditB");
            this.checkEditB.Name = "checkEditB";
            this.checkEditB.Properties.AccessibleDescription = resources.GetString("checkEditB.Properties.AccessibleDescription");
            this.checkEditB.Properties.AccessibleName = resources.GetString("checkEditB.Properties.AccessibleName");
            this.checkEditB.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditB.Properties.AutoHeight")));
            this.checkEditB.Properties.Caption = resources.GetString("checkEditB.Properties.Caption");
            this.checkEditB.Properties.DisplayValueChecked = resources.GetString("checkEditB.Properties.DisplayValueChecked");
            this.checkEditB.Properties.DisplayValueGrayed = resources.GetString("checkEditB.Properties.DisplayValueGrayed");
            this.checkEditB.Properties.DisplayValueUnchecked = resources.GetString("checkEditB.Properties.DisplayValueUnchecked");
            this.checkEditB.CheckedChanged += new System.EventHandler(this.checkEditB_CheckedChanged);
            // 
            // checkEditA
            // 
            resources.ApplyResources(this.checkEditA, "checkEditA");
            this.checkEditA.Name = "checkEditA";
            this.checkEditA.Properties.AccessibleDescription = resources.GetString("checkEditA.Properties.AccessibleDescription");
            this.checkEditA.Properties.AccessibleName = resources.GetString("checkEditA.Properties.AccessibleName");
            this.checkEditA.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditA.Properties.AutoHeight")));
            this.checkEditA.Properties.Caption = resources.GetString("checkEditA.Properties.Caption");
            this.checkEditA.Properties.DisplayValueChecked = resources.GetString("checkEditA.Properties.DisplayValueChecked");
            this.checkEditA.Properties.DisplayValueGrayed = resources.GetString("checkEditA.Properties.DisplayValueGrayed");
            this.checkEditA.Properties.DisplayValueUnchecked = resources.GetString("checkEditA.Properties.DisplayValueUnchecked");
            this.checkEditA.CheckedChanged += new System.EventHandler(this.checkEditA_CheckedChanged);
            // 
            // calcEditPositionB
            // 
            resources.ApplyResources(this.calcEditPositionB, "calcEditPositionB");
            this.calcEditPositionB.Name = "calcEditPositionB";
            this.calcEditPositionB.Properties.AccessibleDescription = resources.GetString("calcEditPositionB.Properties.AccessibleDescription");
            this.calcEditPositionB.Properties.AccessibleName = resources.GetString("calcEditPositionB.Properties.AccessibleName");
            this.calcEditPositionB.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditPositionB.Properties.AutoHeight")));
            this.calcEditPositionB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditPositionB.Properties.Buttons"))))});
            this.calcEditPositionB.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditPositionB.Properties.Mask.AutoComplete")));
            this.calcEditPositionB.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditPositionB.Properties.Mask.BeepOnError")));
            this.calcEditPositionB.Properties.Mask.EditMask = resources.GetString("calcEditPositionB.Properties.Mask.EditMask");
            this.calcEditPositionB.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditPositionB.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditPositionB.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditPositionB.Properties.Mask.MaskType")));
            this.calcEditPositionB.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditPositionB.Properties.Mask.PlaceHolder")));
            this.calcEditPositionB.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditPositionB.Properties.Mask.SaveLiteral")));
            this.calcEditPositionB.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditPositionB.Properties.Mask.ShowPlaceHolders")));
            this.calcEditPositionB.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditPositionB.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditPositionB.Properties.NullText = resources.GetString("calcEditPositionB.Properties.NullText");
            this.calcEditPositionB.Properties.NullValuePrompt = resources.GetString("calcEditPositionB.Properties.NullValuePrompt");
            this.calcEditPositionB.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditPositionB.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // calcEditPositionA
            // 
            resources.ApplyResources(this.calcEditPositionA, "calcEditPositionA");
            this.calcEditPositionA.Name = "calcEditPositionA";
            this.calcEditPositionA.Properties.AccessibleDescription = resources.GetString("calcEditPositionA.Properties.AccessibleDescription");
            this.calcEditPositionA.Properties.AccessibleName = resources.GetString("calcEditPositionA.Properties.AccessibleName");
            this.calcEditPositionA.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditPositionA.Properties.AutoHeight")));
            this.calcEditPositionA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditPositionA.Properties.Buttons"))))});
            this.calcEditPositionA.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditPositionA.Properties.Mask.AutoComplete")));
            this.calcEditPositionA.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditPositionA.Properties.Mask.BeepOnError")));
            this.calcEditPositionA.Properties.Mask.EditMask = resources.GetString("calcEditPositionA.Properties.Mask.EditMask");
            this.calcEditPositionA.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditPositionA.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditPositionA.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditPositionA.Properties.Mask.MaskType")));
            this.calcEditPositionA.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditPositionA.Properties.Mask.PlaceHolder")));
            this.calcEditPositionA.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditPositionA.Properties.Mask.SaveLiteral")));
            this.calcEditPositionA.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditPositionA.Properties.Mask.ShowPlaceHolders")));
            this.calcEditPositionA.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditPositionA.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditPositionA.Properties.NullText = resources.GetString("calcEditPositionA.Properties.NullText");
            this.calcEditPositionA.Properties.NullValuePrompt = resources.GetString("calcEditPositionA.Properties.NullValuePrompt");
            this.calcEditPositionA.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditPositionA.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // simpleButtonSetCoordinate
            // 
            resources.ApplyResources(this.simpleButtonSetCoordinate, "simpleButtonSetCoordinate");
            this.simpleButtonSetCoordinate.Name = "simpleButtonSetCoordinate";
            this.simpleButtonSetCoordinate.Click += new System.EventHandler(this.simpleButtonSetCoordinate_Click);
            // 
            // groupControlOffset
            // 
            resources.ApplyResources(this.groupControlOffset, "groupControlOffset");
            this.groupControlOffset.Controls.Add(this.calcEditOffsetZ);
            this.groupControlOffset.Controls.Add(this.labelControl4);
            this.groupControlOffset.Controls.Add(this.labelControl5);
            this.groupControlOffset.Controls.Add(this.treeListOffsetList);
            this.groupControlOffset.Controls.Add(this.simpleButtonDelete);
            this.groupControlOffset.Controls.Add(this.simpleButtonAdd);
            this.groupControlOffset.Controls.Add(this.calcEditOffsetY);
            this.groupControlOffset.Controls.Add(this.calcEditOffsetX);
            this.groupControlOffset.Controls.Add(this.labelOffsetYMM);
            this.groupControlOffset.Controls.Add(this.labelOffsetXMM);
            this.groupControlOffset.Controls.Add(this.labelX);
            this.groupControlOffset.Controls.Add(this.labelY);
            this.groupControlOffset.Name = "groupControlOffset";
            // 
            // calcEditOffsetZ
            // 
            resources.ApplyResources(this.calcEditOffsetZ, "calcEditOffsetZ");
            this.calcEditOffsetZ.Name = "calcEditOffsetZ";
            this.calcEditOffsetZ.Properties.AccessibleDescription = resources.GetString("calcEditOffsetZ.Properties.AccessibleDescription");
            this.calcEditOffsetZ.Properties.AccessibleName = resources.GetString("calcEditOffsetZ.Properties.AccessibleName");
            this.calcEditOffsetZ.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditOffsetZ.Properties.AutoHeight")));
            this.calcEditOffsetZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditOffsetZ.Properties.Buttons"))))});
            this.calcEditOffsetZ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditOffsetZ.Properties.Mask.AutoComplete")));
            this.calcEditOffsetZ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditOffsetZ.Properties.Mask.BeepOnError")));
            this.calcEditOffsetZ.Properties.Mask.EditMask = resources.GetString("calcEditOffsetZ.Properties.Mask.EditMask");
            this.calcEditOffsetZ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditOffsetZ.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditOffsetZ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditOffsetZ.Properties.Mask.MaskType")));
            this.calcEditOffsetZ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditOffsetZ.Properties.Mask.PlaceHolder")));
            this.calcEditOffsetZ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditOffsetZ.Properties.Mask.SaveLiteral")));
            this.calcEditOffsetZ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditOffsetZ.Properties.Mask.ShowPlaceHolders")));
            this.calcEditOffsetZ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditOffsetZ.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditOffsetZ.Properties.NullText = resources.GetString("calcEditOffsetZ.Properties.NullText");
            this.calcEditOffsetZ.Properties.NullValuePrompt = resources.GetString("calcEditOffsetZ.Properties.NullValuePrompt");
            this.calcEditOffsetZ.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditOffsetZ.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // treeListOffsetList
            // 
            resources.ApplyResources(this.treeListOffsetList, "treeListOffsetList");
            this.treeListOffsetList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnTActive,
            this.treeListColumnOffsetX,
            this.treeListColumnOffsetY,
            this.treeListColumnActive,
            this.treeListColumnOffsetZ});
            this.treeListOffsetList.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListOffsetList.Name = "treeListOffsetList";
            this.treeListOffsetList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditActive,
            this.repositoryItemCheckEdit,
            this.repositoryItemCalcEditXY});
            // 
            // treeListColumnTActive
            // 
            resources.ApplyResources(this.treeListColumnTActive, "treeListColumnTActive");
            this.treeListColumnTActive.FieldName = "T";
            this.treeListColumnTActive.Name = "treeListColumnTActive";
            // 
            // treeListColumnOffsetX
            // 
            resources.ApplyResources(this.treeListColumnOffsetX, "treeListColumnOffsetX");
            this.treeListColumnOffsetX.ColumnEdit = this.repositoryItemCalcEditXY;
            this.treeListColumnOffsetX.FieldName = "X";
            this.treeListColumnOffsetX.Name = "treeListColumnOffsetX";
            // 
            // repositoryItemCalcEditXY
            // 
            resources.ApplyResources(this.repositoryItemCalcEditXY, "repositoryItemCalcEditXY");
            this.repositoryItemCalcEditXY.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEditXY.Buttons"))))});
            this.repositoryItemCalcEditXY.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemCalcEditXY.Mask.AutoComplete")));
            this.repositoryItemCalcEditXY.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemCalcEditXY.Mask.BeepOnError")));
            this.repositoryItemCalcEditXY.Mask.EditMask = resources.GetString("repositoryItemCalcEditXY.Mask.EditMask");
            this.repositoryItemCalcEditXY.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemCalcEditXY.Mask.IgnoreMaskBlank")));
            this.repositoryItemCalcEditXY.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemCalcEditXY.Mask.MaskType")));
            this.repositoryItemCalcEditXY.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemCalcEditXY.Mask.PlaceHolder")));
            this.repositoryItemCalcEditXY.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemCalcEditXY.Mask.SaveLiteral")));
            this.repositoryItemCalcEditXY.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemCalcEditXY.Mask.ShowPlaceHolders")));
            this.repositoryItemCalcEditXY.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemCalcEditXY.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemCalcEditXY.Name = "repositoryItemCalcEditXY";
            // 
            // treeListColumnOffsetY
            // 
            resources.ApplyResources(this.treeListColumnOffsetY, "treeListColumnOffsetY");
            this.treeListColumnOffsetY.ColumnEdit = this.repositoryItemCalcEditXY;
            this.treeListColumnOffsetY.FieldName = "Y";
            this.treeListColumnOffsetY.Name = "treeListColumnOffsetY";
            // 
            // treeListColumnActive
            // 
            resources.ApplyResources(this.treeListColumnActive, "treeListColumnActive");
            this.treeListColumnActive.ColumnEdit = this.repositoryItemCheckEdit;
            this.treeListColumnActive.FieldName = "Active";
            this.treeListColumnActive.Name = "treeListColumnActive";
            // 
            // repositoryItemCheckEdit
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit, "repositoryItemCheckEdit");
            this.repositoryItemCheckEdit.Name = "repositoryItemCheckEdit";
            // 
            // treeListColumnOffsetZ
            // 
            resources.ApplyResources(this.treeListColumnOffsetZ, "treeListColumnOffsetZ");
            this.treeListColumnOffsetZ.ColumnEdit = this.repositoryItemCalcEditXY;
            this.treeListColumnOffsetZ.FieldName = "Z";
            this.treeListColumnOffsetZ.Name = "treeListColumnOffsetZ";
            // 
            // repositoryItemCheckEditActive
            // 
            resources.ApplyResources(this.repositoryItemCheckEditActive, "repositoryItemCheckEditActive");
            this.repositoryItemCheckEditActive.Name = "repositoryItemCheckEditActive";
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
            // calcEditOffsetY
            // 
            resources.ApplyResources(this.calcEditOffsetY, "calcEditOffsetY");
            this.calcEditOffsetY.Name = "calcEditOffsetY";
            this.calcEditOffsetY.Properties.AccessibleDescription = resources.GetString("calcEditOffsetY.Properties.AccessibleDescription");
            this.calcEditOffsetY.Properties.AccessibleName = resources.GetString("calcEditOffsetY.Properties.AccessibleName");
            this.calcEditOffsetY.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditOffsetY.Properties.AutoHeight")));
            this.calcEditOffsetY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditOffsetY.Properties.Buttons"))))});
            this.calcEditOffsetY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditOffsetY.Properties.Mask.AutoComplete")));
            this.calcEditOffsetY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditOffsetY.Properties.Mask.BeepOnError")));
            this.calcEditOffsetY.Properties.Mask.EditMask = resources.GetString("calcEditOffsetY.Properties.Mask.EditMask");
            this.calcEditOffsetY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditOffsetY.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditOffsetY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditOffsetY.Properties.Mask.MaskType")));
            this.calcEditOffsetY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditOffsetY.Properties.Mask.PlaceHolder")));
            this.calcEditOffsetY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditOffsetY.Properties.Mask.SaveLiteral")));
            this.calcEditOffsetY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditOffsetY.Properties.Mask.ShowPlaceHolders")));
            this.calcEditOffsetY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditOffsetY.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditOffsetY.Properties.NullText = resources.GetString("calcEditOffsetY.Properties.NullText");
            this.calcEditOffsetY.Properties.NullValuePrompt = resources.GetString("calcEditOffsetY.Properties.NullValuePrompt");
            this.calcEditOffsetY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditOffsetY.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // calcEditOffsetX
            // 
            resources.ApplyResources(this.calcEditOffsetX, "calcEditOffsetX");
            this.calcEditOffsetX.Name = "calcEditOffsetX";
            this.calcEditOffsetX.Properties.AccessibleDescription = resources.GetString("calcEditOffsetX.Properties.AccessibleDescription");
            this.calcEditOffsetX.Properties.AccessibleName = resources.GetString("calcEditOffsetX.Properties.AccessibleName");
            this.calcEditOffsetX.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditOffsetX.Properties.AutoHeight")));
            this.calcEditOffsetX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditOffsetX.Properties.Buttons"))))});
            this.calcEditOffsetX.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditOffsetX.Properties.Mask.AutoComplete")));
            this.calcEditOffsetX.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditOffsetX.Properties.Mask.BeepOnError")));
            this.calcEditOffsetX.Properties.Mask.EditMask = resources.GetString("calcEditOffsetX.Properties.Mask.EditMask");
            this.calcEditOffsetX.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditOffsetX.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditOffsetX.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditOffsetX.Properties.Mask.MaskType")));
            this.calcEditOffsetX.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditOffsetX.Properties.Mask.PlaceHolder")));
            this.calcEditOffsetX.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditOffsetX.Properties.Mask.SaveLiteral")));
            this.calcEditOffsetX.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditOffsetX.Properties.Mask.ShowPlaceHolders")));
            this.calcEditOffsetX.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditOffsetX.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditOffsetX.Properties.NullText = resources.GetString("calcEditOffsetX.Properties.NullText");
            this.calcEditOffsetX.Properties.NullValuePrompt = resources.GetString("calcEditOffsetX.Properties.NullValuePrompt");
            this.calcEditOffsetX.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditOffsetX.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // groupControlFreepuff
            // 
            resources.ApplyResources(this.groupControlFreepuff, "groupControlFreepuff");
            this.groupControlFreepuff.Controls.Add(this.checkEditFreepuffOn);
            this.groupControlFreepuff.Controls.Add(this.checkEditPermanently);
            this.groupControlFreepuff.Controls.Add(this.comboBoxEditFreePuffOutput);
            this.groupControlFreepuff.Controls.Add(this.calcEditPeriodOfTime);
            this.groupControlFreepuff.Controls.Add(this.labelFreePuff);
            this.groupControlFreepuff.Controls.Add(this.labelClampingDevice);
            this.groupControlFreepuff.Controls.Add(this.labelMS);
            this.groupControlFreepuff.Name = "groupControlFreepuff";
            // 
            // checkEditFreepuffOn
            // 
            resources.ApplyResources(this.checkEditFreepuffOn, "checkEditFreepuffOn");
            this.checkEditFreepuffOn.Name = "checkEditFreepuffOn";
            this.checkEditFreepuffOn.Properties.AccessibleDescription = resources.GetString("checkEditFreepuffOn.Properties.AccessibleDescription");
            this.checkEditFreepuffOn.Properties.AccessibleName = resources.GetString("checkEditFreepuffOn.Properties.AccessibleName");
            this.checkEditFreepuffOn.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditFreepuffOn.Properties.AutoHeight")));
            this.checkEditFreepuffOn.Properties.Caption = resources.GetString("checkEditFreepuffOn.Properties.Caption");
            this.checkEditFreepuffOn.Properties.DisplayValueChecked = resources.GetString("checkEditFreepuffOn.Properties.DisplayValueChecked");
            this.checkEditFreepuffOn.Properties.DisplayValueGrayed = resources.GetString("checkEditFreepuffOn.Properties.DisplayValueGrayed");
            this.checkEditFreepuffOn.Properties.DisplayValueUnchecked = resources.GetString("checkEditFreepuffOn.Properties.DisplayValueUnchecked");
            this.checkEditFreepuffOn.CheckedChanged += new System.EventHandler(this.checkEditFreepuffOn_CheckedChanged);
            // 
            // checkEditPermanently
            // 
            resources.ApplyResources(this.checkEditPermanently, "checkEditPermanently");
            this.checkEditPermanently.Name = "checkEditPermanently";
            this.checkEditPermanently.Properties.AccessibleDescription = resources.GetString("checkEditPermanently.Properties.AccessibleDescription");
            this.checkEditPermanently.Properties.AccessibleName = resources.GetString("checkEditPermanently.Properties.AccessibleName");
            this.checkEditPermanently.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditPermanently.Properties.AutoHeight")));
            this.checkEditPermanently.Properties.Caption = resources.GetString("checkEditPermanently.Properties.Caption");
            this.checkEditPermanently.Properties.DisplayValueChecked = resources.GetString("checkEditPermanently.Properties.DisplayValueChecked");
            this.checkEditPermanently.Properties.DisplayValueGrayed = resources.GetString("checkEditPermanently.Properties.DisplayValueGrayed");
            this.checkEditPermanently.Properties.DisplayValueUnchecked = resources.GetString("checkEditPermanently.Properties.DisplayValueUnchecked");
            // 
            // comboBoxEditFreePuffOutput
            // 
            resources.ApplyResources(this.comboBoxEditFreePuffOutput, "comboBoxEditFreePuffOutput");
            this.comboBoxEditFreePuffOutput.Name = "comboBoxEditFreePuffOutput";
            this.comboBoxEditFreePuffOutput.Properties.AccessibleDescription = resources.GetString("comboBoxEditFreePuffOutput.Properties.AccessibleDescription");
            this.comboBoxEditFreePuffOutput.Properties.AccessibleName = resources.GetString("comboBoxEditFreePuffOutput.Properties.AccessibleName");
            this.comboBoxEditFreePuffOutput.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditFreePuffOutput.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditFreePuffOutput.Properties.AutoHeight")));
            this.comboBoxEditFreePuffOutput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditFreePuffOutput.Properties.Buttons"))))});
            this.comboBoxEditFreePuffOutput.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditFreePuffOutput.Properties.Items"),
            resources.GetString("comboBoxEditFreePuffOutput.Properties.Items1"),
            resources.GetString("comboBoxEditFreePuffOutput.Properties.Items2"),
            resources.GetString("comboBoxEditFreePuffOutput.Properties.Items3"),
            resources.GetString("comboBoxEditFreePuffOutput.Properties.Items4"),
            resources.GetString("comboBoxEditFreePuffOutput.Properties.Items5"),
            resources.GetString("comboBoxEditFreePuffOutput.Properties.Items6"),
            resources.GetString("comboBoxEditFreePuffOutput.Properties.Items7"),
            resources.GetString("comboBoxEditFreePuffOutput.Properties.Items8"),
            resources.GetString("comboBoxEditFreePuffOutput.Properties.Items9"),
            resources.GetString("comboBoxEditFreePuffOutput.Properties.Items10"),
            resources.GetString("comboBoxEditFreePuffOutput.Properties.Items11"),
            resources.GetString("comboBoxEditFreePuffOutput.Properties.Items12"),
            resources.GetString("comboBoxEditFreePuffOutput.Properties.Items13"),
            resources.GetString("comboBoxEditFreePuffOutput.Properties.Items14"),
            resources.GetString("comboBoxEditFreePuffOutput.Properties.Items15"),
            resources.GetString("comboBoxEditFreePuffOutput.Properties.Items16"),
            resources.GetString("comboBoxEditFreePuffOutput.Properties.Items17"),
            resources.GetString("comboBoxEditFreePuffOutput.Properties.Items18"),
            resources.GetString("comboBoxEditFreePuffOutput.Properties.Items19"),
            resources.GetString("comboBoxEditFreePuffOutput.Properties.Items20"),
            resources.GetString("comboBoxEditFreePuffOutput.Properties.Items21"),
            resources.GetString("comboBoxEditFreePuffOutput.Properties.Items22"),
            resources.GetString("comboBoxEditFreePuffOutput.Properties.Items23")});
            this.comboBoxEditFreePuffOutput.Properties.NullValuePrompt = resources.GetString("comboBoxEditFreePuffOutput.Properties.NullValuePrompt");
            this.comboBoxEditFreePuffOutput.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditFreePuffOutput.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditFreePuffOutput.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // calcEditPeriodOfTime
            // 
            resources.ApplyResources(this.calcEditPeriodOfTime, "calcEditPeriodOfTime");
            this.calcEditPeriodOfTime.Name = "calcEditPeriodOfTime";
            this.calcEditPeriodOfTime.Properties.AccessibleDescription = resources.GetString("calcEditPeriodOfTime.Properties.AccessibleDescription");
            this.calcEditPeriodOfTime.Properties.AccessibleName = resources.GetString("calcEditPeriodOfTime.Properties.AccessibleName");
            this.calcEditPeriodOfTime.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditPeriodOfTime.Properties.AutoHeight")));
            this.calcEditPeriodOfTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditPeriodOfTime.Properties.Buttons"))))});
            this.calcEditPeriodOfTime.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditPeriodOfTime.Properties.Mask.AutoComplete")));
            this.calcEditPeriodOfTime.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditPeriodOfTime.Properties.Mask.BeepOnError")));
            this.calcEditPeriodOfTime.Properties.Mask.EditMask = resources.GetString("calcEditPeriodOfTime.Properties.Mask.EditMask");
            this.calcEditPeriodOfTime.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditPeriodOfTime.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditPeriodOfTime.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditPeriodOfTime.Properties.Mask.MaskType")));
            this.calcEditPeriodOfTime.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditPeriodOfTime.Properties.Mask.PlaceHolder")));
            this.calcEditPeriodOfTime.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditPeriodOfTime.Properties.Mask.SaveLiteral")));
            this.calcEditPeriodOfTime.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditPeriodOfTime.Properties.Mask.ShowPlaceHolders")));
            this.calcEditPeriodOfTime.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditPeriodOfTime.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditPeriodOfTime.Properties.NullValuePrompt = resources.GetString("calcEditPeriodOfTime.Properties.NullValuePrompt");
            this.calcEditPeriodOfTime.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditPeriodOfTime.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.ContentImage = global::RaldaVia.SMC5D.Properties.Resources.autotool_changer_down;
            this.panelControl1.Name = "panelControl1";
            // 
            // groupControlHood
            // 
            resources.ApplyResources(this.groupControlHood, "groupControlHood");
            this.groupControlHood.Controls.Add(this.checkBoxWhenMeasured);
            this.groupControlHood.Controls.Add(this.checkEditHood);
            this.groupControlHood.Controls.Add(this.checkEditInputHood);
            this.groupControlHood.Controls.Add(this.comboBoxEditInputHood);
            this.groupControlHood.Controls.Add(this.checkBoxInputHoodInvert);
            this.groupControlHood.Controls.Add(this.comboBoxEditOutputHood);
            this.groupControlHood.Name = "groupControlHood";
            // 
            // checkBoxWhenMeasured
            // 
            resources.ApplyResources(this.checkBoxWhenMeasured, "checkBoxWhenMeasured");
            this.checkBoxWhenMeasured.Name = "checkBoxWhenMeasured";
            this.checkBoxWhenMeasured.Properties.AccessibleDescription = resources.GetString("checkBoxWhenMeasured.Properties.AccessibleDescription");
            this.checkBoxWhenMeasured.Properties.AccessibleName = resources.GetString("checkBoxWhenMeasured.Properties.AccessibleName");
            this.checkBoxWhenMeasured.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxWhenMeasured.Properties.AutoHeight")));
            this.checkBoxWhenMeasured.Properties.Caption = resources.GetString("checkBoxWhenMeasured.Properties.Caption");
            this.checkBoxWhenMeasured.Properties.DisplayValueChecked = resources.GetString("checkBoxWhenMeasured.Properties.DisplayValueChecked");
            this.checkBoxWhenMeasured.Properties.DisplayValueGrayed = resources.GetString("checkBoxWhenMeasured.Properties.DisplayValueGrayed");
            this.checkBoxWhenMeasured.Properties.DisplayValueUnchecked = resources.GetString("checkBoxWhenMeasured.Properties.DisplayValueUnchecked");
            // 
            // checkEditHood
            // 
            resources.ApplyResources(this.checkEditHood, "checkEditHood");
            this.checkEditHood.Name = "checkEditHood";
            this.checkEditHood.Properties.AccessibleDescription = resources.GetString("checkEditHood.Properties.AccessibleDescription");
            this.checkEditHood.Properties.AccessibleName = resources.GetString("checkEditHood.Properties.AccessibleName");
            this.checkEditHood.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditHood.Properties.AutoHeight")));
            this.checkEditHood.Properties.Caption = resources.GetString("checkEditHood.Properties.Caption");
            this.checkEditHood.Properties.DisplayValueChecked = resources.GetString("checkEditHood.Properties.DisplayValueChecked");
            this.checkEditHood.Properties.DisplayValueGrayed = resources.GetString("checkEditHood.Properties.DisplayValueGrayed");
            this.checkEditHood.Properties.DisplayValueUnchecked = resources.GetString("checkEditHood.Properties.DisplayValueUnchecked");
            this.checkEditHood.CheckedChanged += new System.EventHandler(this.checkEditHood_CheckedChanged);
            // 
            // checkEditInputHood
            // 
            resources.ApplyResources(this.checkEditInputHood, "checkEditInputHood");
            this.checkEditInputHood.Name = "checkEditInputHood";
            this.checkEditInputHood.Properties.AccessibleDescription = resources.GetString("checkEditInputHood.Properties.AccessibleDescription");
            this.checkEditInputHood.Properties.AccessibleName = resources.GetString("checkEditInputHood.Properties.AccessibleName");
            this.checkEditInputHood.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditInputHood.Properties.AutoHeight")));
            this.checkEditInputHood.Properties.Caption = resources.GetString("checkEditInputHood.Properties.Caption");
            this.checkEditInputHood.Properties.DisplayValueChecked = resources.GetString("checkEditInputHood.Properties.DisplayValueChecked");
            this.checkEditInputHood.Properties.DisplayValueGrayed = resources.GetString("checkEditInputHood.Properties.DisplayValueGrayed");
            this.checkEditInputHood.Properties.DisplayValueUnchecked = resources.GetString("checkEditInputHood.Properties.DisplayValueUnchecked");
            this.checkEditInputHood.CheckedChanged += new System.EventHandler(this.checkEditInputHood_CheckedChanged);
            // 
            // comboBoxEditInputHood
            // 
            resources.ApplyResources(this.comboBoxEditInputHood, "comboBoxEditInputHood");
            this.comboBoxEditInputHood.Name = "comboBoxEditInputHood";
            this.comboBoxEditInputHood.Properties.AccessibleDescription = resources.GetString("comboBoxEditInputHood.Properties.AccessibleDescription");
            this.comboBoxEditInputHood.Properties.AccessibleName = resources.GetString("comboBoxEditInputHood.Properties.AccessibleName");
            this.comboBoxEditInputHood.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditInputHood.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditInputHood.Properties.AutoHeight")));
            this.comboBoxEditInputHood.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditInputHood.Properties.Buttons"))))});
            this.comboBoxEditInputHood.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditInputHood.Properties.Items"),
            resources.GetString("comboBoxEditInputHood.Properties.Items1"),
            resources.GetString("comboBoxEditInputHood.Properties.Items2"),
            resources.GetString("comboBoxEditInputHood.Properties.Items3"),
            resources.GetString("comboBoxEditInputHood.Properties.Items4"),
            resources.GetString("comboBoxEditInputHood.Properties.Items5"),
            resources.GetString("comboBoxEditInputHood.Properties.Items6"),
            resources.GetString("comboBoxEditInputHood.Properties.Items7"),
            resources.GetString("comboBoxEditInputHood.Properties.Items8"),
            resources.GetString("comboBoxEditInputHood.Properties.Items9"),
            resources.GetString("comboBoxEditInputHood.Properties.Items10"),
            resources.GetString("comboBoxEditInputHood.Properties.Items11"),
            resources.GetString("comboBoxEditInputHood.Properties.Items12"),
            resources.GetString("comboBoxEditInputHood.Properties.Items13"),
            resources.GetString("comboBoxEditInputHood.Properties.Items14"),
            resources.GetString("comboBoxEditInputHood.Properties.Items15"),
            resources.GetString("comboBoxEditInputHood.Properties.Items16"),
            resources.GetString("comboBoxEditInputHood.Properties.Items17"),
            resources.GetString("comboBoxEditInputHood.Properties.Items18"),
            resources.GetString("comboBoxEditInputHood.Properties.Items19"),
            resources.GetString("comboBoxEditInputHood.Properties.Items20"),
            resources.GetString("comboBoxEditInputHood.Properties.Items21"),
            resources.GetString("comboBoxEditInputHood.Properties.Items22"),
            resources.GetString("comboBoxEditInputHood.Properties.Items23")});
            this.comboBoxEditInputHood.Properties.NullValuePrompt = resources.GetString("comboBoxEditInputHood.Properties.NullValuePrompt");
            this.comboBoxEditInputHood.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditInputHood.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditInputHood.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // checkBoxInputHoodInvert
            // 
            resources.ApplyResources(this.checkBoxInputHoodInvert, "checkBoxInputHoodInvert");
            this.checkBoxInputHoodInvert.Name = "checkBoxInputHoodInvert";
            this.checkBoxInputHoodInvert.Properties.AccessibleDescription = resources.GetString("checkBoxInputHoodInvert.Properties.AccessibleDescription");
            this.checkBoxInputHoodInvert.Properties.AccessibleName = resources.GetString("checkBoxInputHoodInvert.Properties.AccessibleName");
            this.checkBoxInputHoodInvert.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxInputHoodInvert.Properties.AutoHeight")));
            this.checkBoxInputHoodInvert.Properties.Caption = resources.GetString("checkBoxInputHoodInvert.Properties.Caption");
            this.checkBoxInputHoodInvert.Properties.DisplayValueChecked = resources.GetString("checkBoxInputHoodInvert.Properties.DisplayValueChecked");
            this.checkBoxInputHoodInvert.Properties.DisplayValueGrayed = resources.GetString("checkBoxInputHoodInvert.Properties.DisplayValueGrayed");
            this.checkBoxInputHoodInvert.Properties.DisplayValueUnchecked = resources.GetString("checkBoxInputHoodInvert.Properties.DisplayValueUnchecked");
            // 
            // comboBoxEditOutputHood
            // 
            resources.ApplyResources(this.comboBoxEditOutputHood, "comboBoxEditOutputHood");
            this.comboBoxEditOutputHood.Name = "comboBoxEditOutputHood";
            this.comboBoxEditOutputHood.Properties.AccessibleDescription = resources.GetString("comboBoxEditOutputHood.Properties.AccessibleDescription");
            this.comboBoxEditOutputHood.Properties.AccessibleName = resources.GetString("comboBoxEditOutputHood.Properties.AccessibleName");
            this.comboBoxEditOutputHood.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditOutputHood.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditOutputHood.Properties.AutoHeight")));
            this.comboBoxEditOutputHood.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditOutputHood.Properties.Buttons"))))});
            this.comboBoxEditOutputHood.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditOutputHood.Properties.Items"),
            resources.GetString("comboBoxEditOutputHood.Properties.Items1"),
            resources.GetString("comboBoxEditOutputHood.Properties.Items2"),
            resources.GetString("comboBoxEditOutputHood.Properties.Items3"),
            resources.GetString("comboBoxEditOutputHood.Properties.Items4"),
            resources.GetString("comboBoxEditOutputHood.Properties.Items5"),
            resources.GetString("comboBoxEditOutputHood.Properties.Items6"),
            resources.GetString("comboBoxEditOutputHood.Properties.Items7"),
            resources.GetString("comboBoxEditOutputHood.Properties.Items8"),
            resources.GetString("comboBoxEditOutputHood.Properties.Items9"),
            resources.GetString("comboBoxEditOutputHood.Properties.Items10"),
            resources.GetString("comboBoxEditOutputHood.Properties.Items11"),
            resources.GetString("comboBoxEditOutputHood.Properties.Items12"),
            resources.GetString("comboBoxEditOutputHood.Properties.Items13"),
            resources.GetString("comboBoxEditOutputHood.Properties.Items14"),
            resources.GetString("comboBoxEditOutputHood.Properties.Items15"),
            resources.GetString("comboBoxEditOutputHood.Properties.Items16"),
            resources.GetString("comboBoxEditOutputHood.Properties.Items17"),
            resources.GetString("comboBoxEditOutputHood.Properties.Items18"),
            resources.GetString("comboBoxEditOutputHood.Properties.Items19"),
            resources.GetString("comboBoxEditOutputHood.Properties.Items20"),
            resources.GetString("comboBoxEditOutputHood.Properties.Items21"),
            resources.GetString("comboBoxEditOutputHood.Properties.Items22"),
            resources.GetString("comboBoxEditOutputHood.Properties.Items23")});
            this.comboBoxEditOutputHood.Properties.NullValuePrompt = resources.GetString("comboBoxEditOutputHood.Properties.NullValuePrompt");
            this.comboBoxEditOutputHood.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditOutputHood.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditOutputHood.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // AutotoolMask
            // 
            resources.ApplyResources(this, "$this");
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("AutotoolMask.Appearance.BackColor")));
            this.Appearance.FontSizeDelta = ((int)(resources.GetObject("AutotoolMask.Appearance.FontSizeDelta")));
            this.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("AutotoolMask.Appearance.FontStyleDelta")));
            this.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("AutotoolMask.Appearance.GradientMode")));
            this.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("AutotoolMask.Appearance.Image")));
            this.Appearance.Options.UseBackColor = true;
            this.Controls.Add(this.groupControlHood);
            this.Controls.Add(this.groupControlFreepuff);
            this.Controls.Add(this.groupControlOffset);
            this.Controls.Add(this.groupControlFirstPosition);
            this.Controls.Add(this.groupControlProperties);
            this.Controls.Add(this.panelControl1);
            this.Name = "AutotoolMask";
            ((System.ComponentModel.ISupportInitialize)(this.calcEditDistanceXY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditFreeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditSpeedUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditBusyColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditChangeSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPositionX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPositionY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPositionZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProperties)).EndInit();
            this.groupControlProperties.ResumeLayout(false);
            this.groupControlProperties.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCloseClampingDevice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditZTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReferenceMove.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditT0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupXY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditWaitingPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFirstPosition)).EndInit();
            this.groupControlFirstPosition.ResumeLayout(false);
            this.groupControlFirstPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPositionB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPositionA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlOffset)).EndInit();
            this.groupControlOffset.ResumeLayout(false);
            this.groupControlOffset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditOffsetZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListOffsetList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditXY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditOffsetY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditOffsetX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFreepuff)).EndInit();
            this.groupControlFreepuff.ResumeLayout(false);
            this.groupControlFreepuff.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFreepuffOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPermanently.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFreePuffOutput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPeriodOfTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlHood)).EndInit();
            this.groupControlHood.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxWhenMeasured.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHood.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInputHood.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditInputHood.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxInputHoodInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOutputHood.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelClampingDevice;
        private DevExpress.XtraEditors.LabelControl labelFreePuff;
        private DevExpress.XtraEditors.LabelControl labelMS;
        private DevExpress.XtraEditors.LabelControl labelPositionY;
        private DevExpress.XtraEditors.LabelControl labelPositionXMM;
        private DevExpress.XtraEditors.LabelControl labelPositionZ;
        private DevExpress.XtraEditors.LabelControl labelPositionYMM;
        private DevExpress.XtraEditors.LabelControl labelPositionZMM;
        private DevExpress.XtraEditors.LabelControl labelPositionX;
        private DevExpress.XtraEditors.ColorEdit colorEditFreeColor;
        private DevExpress.XtraEditors.ColorEdit colorEditBusyColor;
        private DevExpress.XtraEditors.LabelControl labelSpeedPU;
        private DevExpress.XtraEditors.LabelControl labelSpeedUpMMSec;
        private DevExpress.XtraEditors.LabelControl labelDistanceXY;
        private DevExpress.XtraEditors.LabelControl labelDistanceMMXY;
        private DevExpress.XtraEditors.LabelControl labelSelectTxxColor;
        private DevExpress.XtraEditors.LabelControl labelTxxColor;
        private DevExpress.XtraEditors.LabelControl labelSpeedMMSec;
        private DevExpress.XtraEditors.LabelControl labelDistance;
        private DevExpress.XtraEditors.LabelControl labelDistanceMM;
        private DevExpress.XtraEditors.LabelControl labelX;
        private DevExpress.XtraEditors.LabelControl labelY;
        private DevExpress.XtraEditors.LabelControl labelOffsetXMM;
        private DevExpress.XtraEditors.LabelControl labelOffsetYMM;
        private DevExpress.XtraEditors.CalcEdit calcEditDistanceXY;
        private DevExpress.XtraEditors.CalcEdit calcEditSpeedUp;
        private DevExpress.XtraEditors.CalcEdit calcEditChangeSpeed;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CalcEdit calcEditPositionZ;
        private DevExpress.XtraEditors.CalcEdit calcEditPositionY;
        private DevExpress.XtraEditors.CalcEdit calcEditPositionX;
        private DevExpress.XtraEditors.GroupControl groupControlProperties;
        private DevExpress.XtraEditors.GroupControl groupControlFirstPosition;
        private DevExpress.XtraEditors.GroupControl groupControlOffset;
        private DevExpress.XtraEditors.GroupControl groupControlFreepuff;
        private DevExpress.XtraEditors.CalcEdit calcEditPeriodOfTime;
        private DevExpress.XtraEditors.CalcEdit calcEditOffsetY;
        private DevExpress.XtraEditors.CalcEdit calcEditOffsetX;
        private DevExpress.XtraEditors.CalcEdit calcEditWaitingPeriod;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditFreePuffOutput;
        private DevExpress.XtraEditors.LabelControl labelControlSpeed;
        private DevExpress.XtraEditors.LabelControl labelControlWaitingPeriod;
        private DevExpress.XtraEditors.LabelControl labelControlMoveWith;
        private DevExpress.XtraEditors.RadioGroup radioGroupXY;
        private DevExpress.XtraEditors.CheckEdit checkEditPermanently;
        private DevExpress.XtraEditors.CheckEdit checkEditReferenceMove;
        private DevExpress.XtraEditors.CheckEdit checkEditT0;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSetCoordinate;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraTreeList.TreeList treeListOffsetList;
        private DevExpress.XtraEditors.CalcEdit calcEditDistance;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnTActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditActive;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnOffsetX;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnOffsetY;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEditXY;
        private DevExpress.XtraEditors.LabelControl labelZTopMM;
        private DevExpress.XtraEditors.LabelControl labelZTop;
        private DevExpress.XtraEditors.SpinEdit spinEditZTop;
        private DevExpress.XtraEditors.CheckEdit checkEditCloseClampingDevice;
        private DevExpress.XtraEditors.CheckEdit checkEditB;
        private DevExpress.XtraEditors.CheckEdit checkEditA;
        private DevExpress.XtraEditors.CalcEdit calcEditPositionB;
        private DevExpress.XtraEditors.CalcEdit calcEditPositionA;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.GroupControl groupControlHood;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditOutputHood;
        private DevExpress.XtraEditors.CheckEdit checkEditHood;
        private DevExpress.XtraEditors.CheckEdit checkEditInputHood;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditInputHood;
        private DevExpress.XtraEditors.CheckEdit checkBoxInputHoodInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxWhenMeasured;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEditOffsetZ;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnOffsetZ;
        private DevExpress.XtraEditors.CheckEdit checkEditFreepuffOn;
    }
}
