namespace RaldaVia.SMC5D.Dialogs.Settings
{
    partial class SwivelArm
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SwivelArm));
            this.labelControlZmm = new DevExpress.XtraEditors.LabelControl();
            this.labelControlZ = new DevExpress.XtraEditors.LabelControl();
            this.calcEditZPos = new DevExpress.XtraEditors.CalcEdit();
            this.spinEditWaitForSwivelArm = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlWaitms = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWaitingPeriod = new DevExpress.XtraEditors.LabelControl();
            this.checkEditSwivelArmOn = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditOutputSwivelArm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.calcEditSwivelArmOffsetX = new DevExpress.XtraEditors.CalcEdit();
            this.labelX = new DevExpress.XtraEditors.LabelControl();
            this.labelXmm = new DevExpress.XtraEditors.LabelControl();
            this.labelYmm = new DevExpress.XtraEditors.LabelControl();
            this.labelY = new DevExpress.XtraEditors.LabelControl();
            this.calcEditSwivelArmOffsetY = new DevExpress.XtraEditors.CalcEdit();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControlSettings = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEditInput2SwivelArm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditInput2SwivelArmOn = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxInput2SwivelArmInvert = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditInputSwivelArm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlUseFor = new DevExpress.XtraEditors.LabelControl();
            this.checkEditInputSwivelArmOn = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditZeroPointMeasure = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMatrialScan = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxInputSwivelArmInvert = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUseHeightSensorOffset = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlOutput = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZPos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditWaitForSwivelArm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSwivelArmOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOutputSwivelArm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditSwivelArmOffsetX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditSwivelArmOffsetY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSettings)).BeginInit();
            this.panelControlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditInput2SwivelArm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInput2SwivelArmOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxInput2SwivelArmInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditInputSwivelArm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInputSwivelArmOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZeroPointMeasure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMatrialScan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxInputSwivelArmInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseHeightSensorOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlZmm
            // 
            resources.ApplyResources(this.labelControlZmm, "labelControlZmm");
            this.labelControlZmm.Name = "labelControlZmm";
            // 
            // labelControlZ
            // 
            resources.ApplyResources(this.labelControlZ, "labelControlZ");
            this.labelControlZ.Name = "labelControlZ";
            // 
            // calcEditZPos
            // 
            resources.ApplyResources(this.calcEditZPos, "calcEditZPos");
            this.calcEditZPos.Name = "calcEditZPos";
            this.calcEditZPos.Properties.AccessibleDescription = resources.GetString("calcEditZPos.Properties.AccessibleDescription");
            this.calcEditZPos.Properties.AccessibleName = resources.GetString("calcEditZPos.Properties.AccessibleName");
            this.calcEditZPos.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditZPos.Properties.AutoHeight")));
            this.calcEditZPos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditZPos.Properties.Buttons"))))});
            this.calcEditZPos.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditZPos.Properties.Mask.AutoComplete")));
            this.calcEditZPos.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditZPos.Properties.Mask.BeepOnError")));
            this.calcEditZPos.Properties.Mask.EditMask = resources.GetString("calcEditZPos.Properties.Mask.EditMask");
            this.calcEditZPos.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditZPos.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditZPos.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditZPos.Properties.Mask.MaskType")));
            this.calcEditZPos.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditZPos.Properties.Mask.PlaceHolder")));
            this.calcEditZPos.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditZPos.Properties.Mask.SaveLiteral")));
            this.calcEditZPos.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditZPos.Properties.Mask.ShowPlaceHolders")));
            this.calcEditZPos.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditZPos.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditZPos.Properties.NullValuePrompt = resources.GetString("calcEditZPos.Properties.NullValuePrompt");
            this.calcEditZPos.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditZPos.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditWaitForSwivelArm
            // 
            resources.ApplyResources(this.spinEditWaitForSwivelArm, "spinEditWaitForSwivelArm");
            this.spinEditWaitForSwivelArm.Name = "spinEditWaitForSwivelArm";
            this.spinEditWaitForSwivelArm.Properties.AccessibleDescription = resources.GetString("spinEditWaitForSwivelArm.Properties.AccessibleDescription");
            this.spinEditWaitForSwivelArm.Properties.AccessibleName = resources.GetString("spinEditWaitForSwivelArm.Properties.AccessibleName");
            this.spinEditWaitForSwivelArm.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditWaitForSwivelArm.Properties.AutoHeight")));
            this.spinEditWaitForSwivelArm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditWaitForSwivelArm.Properties.Buttons"))))});
            this.spinEditWaitForSwivelArm.Properties.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditWaitForSwivelArm.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditWaitForSwivelArm.Properties.Mask.AutoComplete")));
            this.spinEditWaitForSwivelArm.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditWaitForSwivelArm.Properties.Mask.BeepOnError")));
            this.spinEditWaitForSwivelArm.Properties.Mask.EditMask = resources.GetString("spinEditWaitForSwivelArm.Properties.Mask.EditMask");
            this.spinEditWaitForSwivelArm.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditWaitForSwivelArm.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditWaitForSwivelArm.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditWaitForSwivelArm.Properties.Mask.MaskType")));
            this.spinEditWaitForSwivelArm.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditWaitForSwivelArm.Properties.Mask.PlaceHolder")));
            this.spinEditWaitForSwivelArm.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditWaitForSwivelArm.Properties.Mask.SaveLiteral")));
            this.spinEditWaitForSwivelArm.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditWaitForSwivelArm.Properties.Mask.ShowPlaceHolders")));
            this.spinEditWaitForSwivelArm.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditWaitForSwivelArm.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditWaitForSwivelArm.Properties.MaxValue = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.spinEditWaitForSwivelArm.Properties.NullValuePrompt = resources.GetString("spinEditWaitForSwivelArm.Properties.NullValuePrompt");
            this.spinEditWaitForSwivelArm.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditWaitForSwivelArm.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlWaitms
            // 
            resources.ApplyResources(this.labelControlWaitms, "labelControlWaitms");
            this.labelControlWaitms.Name = "labelControlWaitms";
            // 
            // labelControlWaitingPeriod
            // 
            resources.ApplyResources(this.labelControlWaitingPeriod, "labelControlWaitingPeriod");
            this.labelControlWaitingPeriod.Name = "labelControlWaitingPeriod";
            // 
            // checkEditSwivelArmOn
            // 
            resources.ApplyResources(this.checkEditSwivelArmOn, "checkEditSwivelArmOn");
            this.checkEditSwivelArmOn.Name = "checkEditSwivelArmOn";
            this.checkEditSwivelArmOn.Properties.AccessibleDescription = resources.GetString("checkEditSwivelArmOn.Properties.AccessibleDescription");
            this.checkEditSwivelArmOn.Properties.AccessibleName = resources.GetString("checkEditSwivelArmOn.Properties.AccessibleName");
            this.checkEditSwivelArmOn.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditSwivelArmOn.Properties.AutoHeight")));
            this.checkEditSwivelArmOn.Properties.Caption = resources.GetString("checkEditSwivelArmOn.Properties.Caption");
            this.checkEditSwivelArmOn.Properties.DisplayValueChecked = resources.GetString("checkEditSwivelArmOn.Properties.DisplayValueChecked");
            this.checkEditSwivelArmOn.Properties.DisplayValueGrayed = resources.GetString("checkEditSwivelArmOn.Properties.DisplayValueGrayed");
            this.checkEditSwivelArmOn.Properties.DisplayValueUnchecked = resources.GetString("checkEditSwivelArmOn.Properties.DisplayValueUnchecked");
            this.checkEditSwivelArmOn.CheckedChanged += new System.EventHandler(this.checkEditSwivelOn_CheckedChanged);
            // 
            // comboBoxEditOutputSwivelArm
            // 
            resources.ApplyResources(this.comboBoxEditOutputSwivelArm, "comboBoxEditOutputSwivelArm");
            this.comboBoxEditOutputSwivelArm.Name = "comboBoxEditOutputSwivelArm";
            this.comboBoxEditOutputSwivelArm.Properties.AccessibleDescription = resources.GetString("comboBoxEditOutputSwivelArm.Properties.AccessibleDescription");
            this.comboBoxEditOutputSwivelArm.Properties.AccessibleName = resources.GetString("comboBoxEditOutputSwivelArm.Properties.AccessibleName");
            this.comboBoxEditOutputSwivelArm.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditOutputSwivelArm.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditOutputSwivelArm.Properties.AutoHeight")));
            this.comboBoxEditOutputSwivelArm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditOutputSwivelArm.Properties.Buttons"))))});
            this.comboBoxEditOutputSwivelArm.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditOutputSwivelArm.Properties.Items"),
            resources.GetString("comboBoxEditOutputSwivelArm.Properties.Items1"),
            resources.GetString("comboBoxEditOutputSwivelArm.Properties.Items2"),
            resources.GetString("comboBoxEditOutputSwivelArm.Properties.Items3"),
            resources.GetString("comboBoxEditOutputSwivelArm.Properties.Items4"),
            resources.GetString("comboBoxEditOutputSwivelArm.Properties.Items5"),
            resources.GetString("comboBoxEditOutputSwivelArm.Properties.Items6"),
            resources.GetString("comboBoxEditOutputSwivelArm.Properties.Items7"),
            resources.GetString("comboBoxEditOutputSwivelArm.Properties.Items8"),
            resources.GetString("comboBoxEditOutputSwivelArm.Properties.Items9"),
            resources.GetString("comboBoxEditOutputSwivelArm.Properties.Items10"),
            resources.GetString("comboBoxEditOutputSwivelArm.Properties.Items11"),
            resources.GetString("comboBoxEditOutputSwivelArm.Properties.Items12"),
            resources.GetString("comboBoxEditOutputSwivelArm.Properties.Items13"),
            resources.GetString("comboBoxEditOutputSwivelArm.Properties.Items14"),
            resources.GetString("comboBoxEditOutputSwivelArm.Properties.Items15"),
            resources.GetString("comboBoxEditOutputSwivelArm.Properties.Items16"),
            resources.GetString("comboBoxEditOutputSwivelArm.Properties.Items17"),
            resources.GetString("comboBoxEditOutputSwivelArm.Properties.Items18"),
            resources.GetString("comboBoxEditOutputSwivelArm.Properties.Items19"),
            resources.GetString("comboBoxEditOutputSwivelArm.Properties.Items20"),
            resources.GetString("comboBoxEditOutputSwivelArm.Properties.Items21"),
            resources.GetString("comboBoxEditOutputSwivelArm.Properties.Items22"),
            resources.GetString("comboBoxEditOutputSwivelArm.Properties.Items23")});
            this.comboBoxEditOutputSwivelArm.Properties.NullValuePrompt = resources.GetString("comboBoxEditOutputSwivelArm.Properties.NullValuePrompt");
            this.comboBoxEditOutputSwivelArm.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditOutputSwivelArm.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditOutputSwivelArm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // calcEditSwivelArmOffsetX
            // 
            resources.ApplyResources(this.calcEditSwivelArmOffsetX, "calcEditSwivelArmOffsetX");
            this.calcEditSwivelArmOffsetX.Name = "calcEditSwivelArmOffsetX";
            this.calcEditSwivelArmOffsetX.Properties.AccessibleDescription = resources.GetString("calcEditSwivelArmOffsetX.Properties.AccessibleDescription");
            this.calcEditSwivelArmOffsetX.Properties.AccessibleName = resources.GetString("calcEditSwivelArmOffsetX.Properties.AccessibleName");
            this.calcEditSwivelArmOffsetX.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditSwivelArmOffsetX.Properties.AutoHeight")));
            this.calcEditSwivelArmOffsetX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditSwivelArmOffsetX.Properties.Buttons"))))});
            this.calcEditSwivelArmOffsetX.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditSwivelArmOffsetX.Properties.Mask.AutoComplete")));
            this.calcEditSwivelArmOffsetX.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditSwivelArmOffsetX.Properties.Mask.BeepOnError")));
            this.calcEditSwivelArmOffsetX.Properties.Mask.EditMask = resources.GetString("calcEditSwivelArmOffsetX.Properties.Mask.EditMask");
            this.calcEditSwivelArmOffsetX.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditSwivelArmOffsetX.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditSwivelArmOffsetX.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditSwivelArmOffsetX.Properties.Mask.MaskType")));
            this.calcEditSwivelArmOffsetX.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditSwivelArmOffsetX.Properties.Mask.PlaceHolder")));
            this.calcEditSwivelArmOffsetX.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditSwivelArmOffsetX.Properties.Mask.SaveLiteral")));
            this.calcEditSwivelArmOffsetX.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditSwivelArmOffsetX.Properties.Mask.ShowPlaceHolders")));
            this.calcEditSwivelArmOffsetX.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditSwivelArmOffsetX.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditSwivelArmOffsetX.Properties.NullValuePrompt = resources.GetString("calcEditSwivelArmOffsetX.Properties.NullValuePrompt");
            this.calcEditSwivelArmOffsetX.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditSwivelArmOffsetX.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelX
            // 
            resources.ApplyResources(this.labelX, "labelX");
            this.labelX.Name = "labelX";
            // 
            // labelXmm
            // 
            resources.ApplyResources(this.labelXmm, "labelXmm");
            this.labelXmm.Name = "labelXmm";
            // 
            // labelYmm
            // 
            resources.ApplyResources(this.labelYmm, "labelYmm");
            this.labelYmm.Name = "labelYmm";
            // 
            // labelY
            // 
            resources.ApplyResources(this.labelY, "labelY");
            this.labelY.Name = "labelY";
            // 
            // calcEditSwivelArmOffsetY
            // 
            resources.ApplyResources(this.calcEditSwivelArmOffsetY, "calcEditSwivelArmOffsetY");
            this.calcEditSwivelArmOffsetY.Name = "calcEditSwivelArmOffsetY";
            this.calcEditSwivelArmOffsetY.Properties.AccessibleDescription = resources.GetString("calcEditSwivelArmOffsetY.Properties.AccessibleDescription");
            this.calcEditSwivelArmOffsetY.Properties.AccessibleName = resources.GetString("calcEditSwivelArmOffsetY.Properties.AccessibleName");
            this.calcEditSwivelArmOffsetY.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditSwivelArmOffsetY.Properties.AutoHeight")));
            this.calcEditSwivelArmOffsetY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditSwivelArmOffsetY.Properties.Buttons"))))});
            this.calcEditSwivelArmOffsetY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditSwivelArmOffsetY.Properties.Mask.AutoComplete")));
            this.calcEditSwivelArmOffsetY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditSwivelArmOffsetY.Properties.Mask.BeepOnError")));
            this.calcEditSwivelArmOffsetY.Properties.Mask.EditMask = resources.GetString("calcEditSwivelArmOffsetY.Properties.Mask.EditMask");
            this.calcEditSwivelArmOffsetY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditSwivelArmOffsetY.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditSwivelArmOffsetY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditSwivelArmOffsetY.Properties.Mask.MaskType")));
            this.calcEditSwivelArmOffsetY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditSwivelArmOffsetY.Properties.Mask.PlaceHolder")));
            this.calcEditSwivelArmOffsetY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditSwivelArmOffsetY.Properties.Mask.SaveLiteral")));
            this.calcEditSwivelArmOffsetY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditSwivelArmOffsetY.Properties.Mask.ShowPlaceHolders")));
            this.calcEditSwivelArmOffsetY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditSwivelArmOffsetY.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditSwivelArmOffsetY.Properties.NullValuePrompt = resources.GetString("calcEditSwivelArmOffsetY.Properties.NullValuePrompt");
            this.calcEditSwivelArmOffsetY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditSwivelArmOffsetY.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // groupControl
            // 
            resources.ApplyResources(this.groupControl, "groupControl");
            this.groupControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControl.Appearance.BackColor")));
            this.groupControl.Appearance.FontSizeDelta = ((int)(resources.GetObject("groupControl.Appearance.FontSizeDelta")));
            this.groupControl.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("groupControl.Appearance.FontStyleDelta")));
            this.groupControl.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("groupControl.Appearance.GradientMode")));
            this.groupControl.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("groupControl.Appearance.Image")));
            this.groupControl.Appearance.Options.UseBackColor = true;
            this.groupControl.Controls.Add(this.panelControl2);
            this.groupControl.Name = "groupControl";
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl2.Appearance.BackColor")));
            this.panelControl2.Appearance.FontSizeDelta = ((int)(resources.GetObject("panelControl2.Appearance.FontSizeDelta")));
            this.panelControl2.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("panelControl2.Appearance.FontStyleDelta")));
            this.panelControl2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControl2.Appearance.GradientMode")));
            this.panelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControl2.Appearance.Image")));
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.checkEditSwivelArmOn);
            this.panelControl2.Controls.Add(this.panelControlSettings);
            this.panelControl2.Controls.Add(this.panelControl1);
            this.panelControl2.Name = "panelControl2";
            // 
            // panelControlSettings
            // 
            resources.ApplyResources(this.panelControlSettings, "panelControlSettings");
            this.panelControlSettings.Controls.Add(this.comboBoxEditInput2SwivelArm);
            this.panelControlSettings.Controls.Add(this.checkEditInput2SwivelArmOn);
            this.panelControlSettings.Controls.Add(this.checkBoxInput2SwivelArmInvert);
            this.panelControlSettings.Controls.Add(this.comboBoxEditInputSwivelArm);
            this.panelControlSettings.Controls.Add(this.labelControlUseFor);
            this.panelControlSettings.Controls.Add(this.checkEditInputSwivelArmOn);
            this.panelControlSettings.Controls.Add(this.checkEditZeroPointMeasure);
            this.panelControlSettings.Controls.Add(this.checkEditMatrialScan);
            this.panelControlSettings.Controls.Add(this.labelControlZ);
            this.panelControlSettings.Controls.Add(this.labelControlZmm);
            this.panelControlSettings.Controls.Add(this.checkBoxInputSwivelArmInvert);
            this.panelControlSettings.Controls.Add(this.calcEditZPos);
            this.panelControlSettings.Controls.Add(this.labelControlWaitms);
            this.panelControlSettings.Controls.Add(this.calcEditSwivelArmOffsetY);
            this.panelControlSettings.Controls.Add(this.labelControlWaitingPeriod);
            this.panelControlSettings.Controls.Add(this.checkEditUseHeightSensorOffset);
            this.panelControlSettings.Controls.Add(this.labelY);
            this.panelControlSettings.Controls.Add(this.labelControlOutput);
            this.panelControlSettings.Controls.Add(this.comboBoxEditOutputSwivelArm);
            this.panelControlSettings.Controls.Add(this.labelYmm);
            this.panelControlSettings.Controls.Add(this.calcEditSwivelArmOffsetX);
            this.panelControlSettings.Controls.Add(this.spinEditWaitForSwivelArm);
            this.panelControlSettings.Controls.Add(this.labelX);
            this.panelControlSettings.Controls.Add(this.labelXmm);
            this.panelControlSettings.Name = "panelControlSettings";
            // 
            // comboBoxEditInput2SwivelArm
            // 
            resources.ApplyResources(this.comboBoxEditInput2SwivelArm, "comboBoxEditInput2SwivelArm");
            this.comboBoxEditInput2SwivelArm.Name = "comboBoxEditInput2SwivelArm";
            this.comboBoxEditInput2SwivelArm.Properties.AccessibleDescription = resources.GetString("comboBoxEditInput2SwivelArm.Properties.AccessibleDescription");
            this.comboBoxEditInput2SwivelArm.Properties.AccessibleName = resources.GetString("comboBoxEditInput2SwivelArm.Properties.AccessibleName");
            this.comboBoxEditInput2SwivelArm.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditInput2SwivelArm.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditInput2SwivelArm.Properties.AutoHeight")));
            this.comboBoxEditInput2SwivelArm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditInput2SwivelArm.Properties.Buttons"))))});
            this.comboBoxEditInput2SwivelArm.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditInput2SwivelArm.Properties.Items"),
            resources.GetString("comboBoxEditInput2SwivelArm.Properties.Items1"),
            resources.GetString("comboBoxEditInput2SwivelArm.Properties.Items2"),
            resources.GetString("comboBoxEditInput2SwivelArm.Properties.Items3"),
            resources.GetString("comboBoxEditInput2SwivelArm.Properties.Items4"),
            resources.GetString("comboBoxEditInput2SwivelArm.Properties.Items5"),
            resources.GetString("comboBoxEditInput2SwivelArm.Properties.Items6"),
            resources.GetString("comboBoxEditInput2SwivelArm.Properties.Items7"),
            resources.GetString("comboBoxEditInput2SwivelArm.Properties.Items8"),
            resources.GetString("comboBoxEditInput2SwivelArm.Properties.Items9"),
            resources.GetString("comboBoxEditInput2SwivelArm.Properties.Items10"),
            resources.GetString("comboBoxEditInput2SwivelArm.Properties.Items11"),
            resources.GetString("comboBoxEditInput2SwivelArm.Properties.Items12"),
            resources.GetString("comboBoxEditInput2SwivelArm.Properties.Items13"),
            resources.GetString("comboBoxEditInput2SwivelArm.Properties.Items14"),
            resources.GetString("comboBoxEditInput2SwivelArm.Properties.Items15"),
            resources.GetString("comboBoxEditInput2SwivelArm.Properties.Items16"),
            resources.GetString("comboBoxEditInput2SwivelArm.Properties.Items17"),
            resources.GetString("comboBoxEditInput2SwivelArm.Properties.Items18"),
            resources.GetString("comboBoxEditInput2SwivelArm.Properties.Items19"),
            resources.GetString("comboBoxEditInput2SwivelArm.Properties.Items20"),
            resources.GetString("comboBoxEditInput2SwivelArm.Properties.Items21"),
            resources.GetString("comboBoxEditInput2SwivelArm.Properties.Items22"),
            resources.GetString("comboBoxEditInput2SwivelArm.Properties.Items23")});
            this.comboBoxEditInput2SwivelArm.Properties.NullValuePrompt = resources.GetString("comboBoxEditInput2SwivelArm.Properties.NullValuePrompt");
            this.comboBoxEditInput2SwivelArm.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditInput2SwivelArm.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditInput2SwivelArm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // checkEditInput2SwivelArmOn
            // 
            resources.ApplyResources(this.checkEditInput2SwivelArmOn, "checkEditInput2SwivelArmOn");
            this.checkEditInput2SwivelArmOn.Name = "checkEditInput2SwivelArmOn";
            this.checkEditInput2SwivelArmOn.Properties.AccessibleDescription = resources.GetString("checkEditInput2SwivelArmOn.Properties.AccessibleDescription");
            this.checkEditInput2SwivelArmOn.Properties.AccessibleName = resources.GetString("checkEditInput2SwivelArmOn.Properties.AccessibleName");
            this.checkEditInput2SwivelArmOn.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditInput2SwivelArmOn.Properties.AutoHeight")));
            this.checkEditInput2SwivelArmOn.Properties.Caption = resources.GetString("checkEditInput2SwivelArmOn.Properties.Caption");
            this.checkEditInput2SwivelArmOn.Properties.DisplayValueChecked = resources.GetString("checkEditInput2SwivelArmOn.Properties.DisplayValueChecked");
            this.checkEditInput2SwivelArmOn.Properties.DisplayValueGrayed = resources.GetString("checkEditInput2SwivelArmOn.Properties.DisplayValueGrayed");
            this.checkEditInput2SwivelArmOn.Properties.DisplayValueUnchecked = resources.GetString("checkEditInput2SwivelArmOn.Properties.DisplayValueUnchecked");
            this.checkEditInput2SwivelArmOn.CheckedChanged += new System.EventHandler(this.checkEditInput2SwivelArmOn_CheckedChanged);
            // 
            // checkBoxInput2SwivelArmInvert
            // 
            resources.ApplyResources(this.checkBoxInput2SwivelArmInvert, "checkBoxInput2SwivelArmInvert");
            this.checkBoxInput2SwivelArmInvert.Name = "checkBoxInput2SwivelArmInvert";
            this.checkBoxInput2SwivelArmInvert.Properties.AccessibleDescription = resources.GetString("checkBoxInput2SwivelArmInvert.Properties.AccessibleDescription");
            this.checkBoxInput2SwivelArmInvert.Properties.AccessibleName = resources.GetString("checkBoxInput2SwivelArmInvert.Properties.AccessibleName");
            this.checkBoxInput2SwivelArmInvert.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxInput2SwivelArmInvert.Properties.AutoHeight")));
            this.checkBoxInput2SwivelArmInvert.Properties.Caption = resources.GetString("checkBoxInput2SwivelArmInvert.Properties.Caption");
            this.checkBoxInput2SwivelArmInvert.Properties.DisplayValueChecked = resources.GetString("checkBoxInput2SwivelArmInvert.Properties.DisplayValueChecked");
            this.checkBoxInput2SwivelArmInvert.Properties.DisplayValueGrayed = resources.GetString("checkBoxInput2SwivelArmInvert.Properties.DisplayValueGrayed");
            this.checkBoxInput2SwivelArmInvert.Properties.DisplayValueUnchecked = resources.GetString("checkBoxInput2SwivelArmInvert.Properties.DisplayValueUnchecked");
            // 
            // comboBoxEditInputSwivelArm
            // 
            resources.ApplyResources(this.comboBoxEditInputSwivelArm, "comboBoxEditInputSwivelArm");
            this.comboBoxEditInputSwivelArm.Name = "comboBoxEditInputSwivelArm";
            this.comboBoxEditInputSwivelArm.Properties.AccessibleDescription = resources.GetString("comboBoxEditInputSwivelArm.Properties.AccessibleDescription");
            this.comboBoxEditInputSwivelArm.Properties.AccessibleName = resources.GetString("comboBoxEditInputSwivelArm.Properties.AccessibleName");
            this.comboBoxEditInputSwivelArm.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditInputSwivelArm.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditInputSwivelArm.Properties.AutoHeight")));
            this.comboBoxEditInputSwivelArm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditInputSwivelArm.Properties.Buttons"))))});
            this.comboBoxEditInputSwivelArm.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditInputSwivelArm.Properties.Items"),
            resources.GetString("comboBoxEditInputSwivelArm.Properties.Items1"),
            resources.GetString("comboBoxEditInputSwivelArm.Properties.Items2"),
            resources.GetString("comboBoxEditInputSwivelArm.Properties.Items3"),
            resources.GetString("comboBoxEditInputSwivelArm.Properties.Items4"),
            resources.GetString("comboBoxEditInputSwivelArm.Properties.Items5"),
            resources.GetString("comboBoxEditInputSwivelArm.Properties.Items6"),
            resources.GetString("comboBoxEditInputSwivelArm.Properties.Items7"),
            resources.GetString("comboBoxEditInputSwivelArm.Properties.Items8"),
            resources.GetString("comboBoxEditInputSwivelArm.Properties.Items9"),
            resources.GetString("comboBoxEditInputSwivelArm.Properties.Items10"),
            resources.GetString("comboBoxEditInputSwivelArm.Properties.Items11"),
            resources.GetString("comboBoxEditInputSwivelArm.Properties.Items12"),
            resources.GetString("comboBoxEditInputSwivelArm.Properties.Items13"),
            resources.GetString("comboBoxEditInputSwivelArm.Properties.Items14"),
            resources.GetString("comboBoxEditInputSwivelArm.Properties.Items15"),
            resources.GetString("comboBoxEditInputSwivelArm.Properties.Items16"),
            resources.GetString("comboBoxEditInputSwivelArm.Properties.Items17"),
            resources.GetString("comboBoxEditInputSwivelArm.Properties.Items18"),
            resources.GetString("comboBoxEditInputSwivelArm.Properties.Items19"),
            resources.GetString("comboBoxEditInputSwivelArm.Properties.Items20"),
            resources.GetString("comboBoxEditInputSwivelArm.Properties.Items21"),
            resources.GetString("comboBoxEditInputSwivelArm.Properties.Items22"),
            resources.GetString("comboBoxEditInputSwivelArm.Properties.Items23")});
            this.comboBoxEditInputSwivelArm.Properties.NullValuePrompt = resources.GetString("comboBoxEditInputSwivelArm.Properties.NullValuePrompt");
            this.comboBoxEditInputSwivelArm.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditInputSwivelArm.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditInputSwivelArm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelControlUseFor
            // 
            resources.ApplyResources(this.labelControlUseFor, "labelControlUseFor");
            this.labelControlUseFor.Name = "labelControlUseFor";
            // 
            // checkEditInputSwivelArmOn
            // 
            resources.ApplyResources(this.checkEditInputSwivelArmOn, "checkEditInputSwivelArmOn");
            this.checkEditInputSwivelArmOn.Name = "checkEditInputSwivelArmOn";
            this.checkEditInputSwivelArmOn.Properties.AccessibleDescription = resources.GetString("checkEditInputSwivelArmOn.Properties.AccessibleDescription");
            this.checkEditInputSwivelArmOn.Properties.AccessibleName = resources.GetString("checkEditInputSwivelArmOn.Properties.AccessibleName");
            this.checkEditInputSwivelArmOn.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditInputSwivelArmOn.Properties.AutoHeight")));
            this.checkEditInputSwivelArmOn.Properties.Caption = resources.GetString("checkEditInputSwivelArmOn.Properties.Caption");
            this.checkEditInputSwivelArmOn.Properties.DisplayValueChecked = resources.GetString("checkEditInputSwivelArmOn.Properties.DisplayValueChecked");
            this.checkEditInputSwivelArmOn.Properties.DisplayValueGrayed = resources.GetString("checkEditInputSwivelArmOn.Properties.DisplayValueGrayed");
            this.checkEditInputSwivelArmOn.Properties.DisplayValueUnchecked = resources.GetString("checkEditInputSwivelArmOn.Properties.DisplayValueUnchecked");
            this.checkEditInputSwivelArmOn.CheckedChanged += new System.EventHandler(this.checkEditInputSwivelArmOn_CheckedChanged);
            // 
            // checkEditZeroPointMeasure
            // 
            resources.ApplyResources(this.checkEditZeroPointMeasure, "checkEditZeroPointMeasure");
            this.checkEditZeroPointMeasure.Name = "checkEditZeroPointMeasure";
            this.checkEditZeroPointMeasure.Properties.AccessibleDescription = resources.GetString("checkEditZeroPointMeasure.Properties.AccessibleDescription");
            this.checkEditZeroPointMeasure.Properties.AccessibleName = resources.GetString("checkEditZeroPointMeasure.Properties.AccessibleName");
            this.checkEditZeroPointMeasure.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditZeroPointMeasure.Properties.AutoHeight")));
            this.checkEditZeroPointMeasure.Properties.Caption = resources.GetString("checkEditZeroPointMeasure.Properties.Caption");
            this.checkEditZeroPointMeasure.Properties.DisplayValueChecked = resources.GetString("checkEditZeroPointMeasure.Properties.DisplayValueChecked");
            this.checkEditZeroPointMeasure.Properties.DisplayValueGrayed = resources.GetString("checkEditZeroPointMeasure.Properties.DisplayValueGrayed");
            this.checkEditZeroPointMeasure.Properties.DisplayValueUnchecked = resources.GetString("checkEditZeroPointMeasure.Properties.DisplayValueUnchecked");
            // 
            // checkEditMatrialScan
            // 
            resources.ApplyResources(this.checkEditMatrialScan, "checkEditMatrialScan");
            this.checkEditMatrialScan.Name = "checkEditMatrialScan";
            this.checkEditMatrialScan.Properties.AccessibleDescription = resources.GetString("checkEditMatrialScan.Properties.AccessibleDescription");
            this.checkEditMatrialScan.Properties.AccessibleName = resources.GetString("checkEditMatrialScan.Properties.AccessibleName");
            this.checkEditMatrialScan.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditMatrialScan.Properties.AutoHeight")));
            this.checkEditMatrialScan.Properties.Caption = resources.GetString("checkEditMatrialScan.Properties.Caption");
            this.checkEditMatrialScan.Properties.DisplayValueChecked = resources.GetString("checkEditMatrialScan.Properties.DisplayValueChecked");
            this.checkEditMatrialScan.Properties.DisplayValueGrayed = resources.GetString("checkEditMatrialScan.Properties.DisplayValueGrayed");
            this.checkEditMatrialScan.Properties.DisplayValueUnchecked = resources.GetString("checkEditMatrialScan.Properties.DisplayValueUnchecked");
            // 
            // checkBoxInputSwivelArmInvert
            // 
            resources.ApplyResources(this.checkBoxInputSwivelArmInvert, "checkBoxInputSwivelArmInvert");
            this.checkBoxInputSwivelArmInvert.Name = "checkBoxInputSwivelArmInvert";
            this.checkBoxInputSwivelArmInvert.Properties.AccessibleDescription = resources.GetString("checkBoxInputSwivelArmInvert.Properties.AccessibleDescription");
            this.checkBoxInputSwivelArmInvert.Properties.AccessibleName = resources.GetString("checkBoxInputSwivelArmInvert.Properties.AccessibleName");
            this.checkBoxInputSwivelArmInvert.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxInputSwivelArmInvert.Properties.AutoHeight")));
            this.checkBoxInputSwivelArmInvert.Properties.Caption = resources.GetString("checkBoxInputSwivelArmInvert.Properties.Caption");
            this.checkBoxInputSwivelArmInvert.Properties.DisplayValueChecked = resources.GetString("checkBoxInputSwivelArmInvert.Properties.DisplayValueChecked");
            this.checkBoxInputSwivelArmInvert.Properties.DisplayValueGrayed = resources.GetString("checkBoxInputSwivelArmInvert.Properties.DisplayValueGrayed");
            this.checkBoxInputSwivelArmInvert.Properties.DisplayValueUnchecked = resources.GetString("checkBoxInputSwivelArmInvert.Properties.DisplayValueUnchecked");
            // 
            // checkEditUseHeightSensorOffset
            // 
            resources.ApplyResources(this.checkEditUseHeightSensorOffset, "checkEditUseHeightSensorOffset");
            this.checkEditUseHeightSensorOffset.Name = "checkEditUseHeightSensorOffset";
            this.checkEditUseHeightSensorOffset.Properties.AccessibleDescription = resources.GetString("checkEditUseHeightSensorOffset.Properties.AccessibleDescription");
            this.checkEditUseHeightSensorOffset.Properties.AccessibleName = resources.GetString("checkEditUseHeightSensorOffset.Properties.AccessibleName");
            this.checkEditUseHeightSensorOffset.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditUseHeightSensorOffset.Properties.AutoHeight")));
            this.checkEditUseHeightSensorOffset.Properties.Caption = resources.GetString("checkEditUseHeightSensorOffset.Properties.Caption");
            this.checkEditUseHeightSensorOffset.Properties.DisplayValueChecked = resources.GetString("checkEditUseHeightSensorOffset.Properties.DisplayValueChecked");
            this.checkEditUseHeightSensorOffset.Properties.DisplayValueGrayed = resources.GetString("checkEditUseHeightSensorOffset.Properties.DisplayValueGrayed");
            this.checkEditUseHeightSensorOffset.Properties.DisplayValueUnchecked = resources.GetString("checkEditUseHeightSensorOffset.Properties.DisplayValueUnchecked");
            this.checkEditUseHeightSensorOffset.CheckedChanged += new System.EventHandler(this.checkEditUseHeightSensorOffset_CheckedChanged);
            // 
            // labelControlOutput
            // 
            resources.ApplyResources(this.labelControlOutput, "labelControlOutput");
            this.labelControlOutput.Name = "labelControlOutput";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControl1.ContentImage")));
            this.panelControl1.Name = "panelControl1";
            // 
            // SwivelArm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControl);
            this.Name = "SwivelArm";
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditWaitForSwivelArm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSwivelArmOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOutputSwivelArm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditSwivelArmOffsetX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditSwivelArmOffsetY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSettings)).EndInit();
            this.panelControlSettings.ResumeLayout(false);
            this.panelControlSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditInput2SwivelArm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInput2SwivelArmOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxInput2SwivelArmInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditInputSwivelArm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInputSwivelArmOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZeroPointMeasure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMatrialScan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxInputSwivelArmInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseHeightSensorOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlZmm;
        private DevExpress.XtraEditors.LabelControl labelControlZ;
        private DevExpress.XtraEditors.CalcEdit calcEditZPos;
        private DevExpress.XtraEditors.SpinEdit spinEditWaitForSwivelArm;
        private DevExpress.XtraEditors.LabelControl labelControlWaitms;
        private DevExpress.XtraEditors.LabelControl labelControlWaitingPeriod;
        private DevExpress.XtraEditors.CheckEdit checkEditSwivelArmOn;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditOutputSwivelArm;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CalcEdit calcEditSwivelArmOffsetX;
        private DevExpress.XtraEditors.LabelControl labelX;
        private DevExpress.XtraEditors.LabelControl labelXmm;
        private DevExpress.XtraEditors.LabelControl labelYmm;
        private DevExpress.XtraEditors.LabelControl labelY;
        private DevExpress.XtraEditors.CalcEdit calcEditSwivelArmOffsetY;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraEditors.CheckEdit checkEditUseHeightSensorOffset;
        private DevExpress.XtraEditors.LabelControl labelControlOutput;
        private DevExpress.XtraEditors.CheckEdit checkEditZeroPointMeasure;
        private DevExpress.XtraEditors.CheckEdit checkEditMatrialScan;
        private DevExpress.XtraEditors.LabelControl labelControlUseFor;
        private DevExpress.XtraEditors.CheckEdit checkEditInputSwivelArmOn;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditInputSwivelArm;
        private DevExpress.XtraEditors.CheckEdit checkBoxInputSwivelArmInvert;
        private DevExpress.XtraEditors.PanelControl panelControlSettings;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditInput2SwivelArm;
        private DevExpress.XtraEditors.CheckEdit checkEditInput2SwivelArmOn;
        private DevExpress.XtraEditors.CheckEdit checkBoxInput2SwivelArmInvert;
        private DevExpress.XtraEditors.PanelControl panelControl2;
    }
}
