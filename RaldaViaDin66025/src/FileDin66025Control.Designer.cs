namespace RaldaVia.Din66025
{
    partial class FileDin66025Control
    {
        #region Code Created By The Designer

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileDin66025Control));
            this.groupBoxDin = new DevExpress.XtraEditors.GroupControl();
            this.groupControlAnotherSettings = new DevExpress.XtraEditors.GroupControl();
            this.xtraScrollableControlSettings = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControlLiftingDistanceMM = new DevExpress.XtraEditors.LabelControl();
            this.spinEditLiftingDistance = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCharacter5Axis = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonPositions = new DevExpress.XtraEditors.SimpleButton();
            this.textEditCharacter4Axis = new DevExpress.XtraEditors.TextEdit();
            this.labelCharacter5Axis = new DevExpress.XtraEditors.LabelControl();
            this.checkEditG84v6 = new DevExpress.XtraEditors.CheckEdit();
            this.labelCharacter4Axis = new DevExpress.XtraEditors.LabelControl();
            this.spinEditNumberOfDecimalPlaces = new DevExpress.XtraEditors.SpinEdit();
            this.checkBox4AxisInGrad = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSpindleNotOff = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditSpindleAccelerationTime = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditM21Time = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditZHeight = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditWaitTime = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAddZ = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlCopy = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxG0203Relativ = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxZPresageChange = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxViewPointsAsCrosses = new DevExpress.XtraEditors.CheckEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxM2021Plasma = new DevExpress.XtraEditors.CheckEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlSpeeds = new DevExpress.XtraEditors.GroupControl();
            this.treeListSpeed = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnFile = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnSoftware = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.spinEditSpeedFactor = new DevExpress.XtraEditors.SpinEdit();
            this.checkBoxVectorTool = new DevExpress.XtraEditors.CheckEdit();
            this.labelFactor = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlResolution = new DevExpress.XtraEditors.GroupControl();
            this.spinEditLength = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlMM = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditCircleStage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.radioGroupCircle = new DevExpress.XtraEditors.RadioGroup();
            this.groupControlRelays = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxM04 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxR8Free = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxR7Free = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxR6Free = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxR5Free = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxR4Free = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxR3Free = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxR2Free = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxR1Free = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinEditDinR10Off = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditDinR9Off = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditDinR8Off = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditDinR7Off = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditDinR6Off = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditDinR5Off = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditDinR4Off = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditDinR3Off = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditDinR10On = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditDinR9On = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditDinR8On = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditDinR7On = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditDinR6On = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditDinR5On = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditDinR4On = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditDinR3On = new DevExpress.XtraEditors.SpinEdit();
            this.checkBoxDinR9 = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxDinR10 = new DevExpress.XtraEditors.CheckEdit();
            this.labelDinRelay = new DevExpress.XtraEditors.LabelControl();
            this.labelDinROn = new DevExpress.XtraEditors.LabelControl();
            this.labelDinROff = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxDinR3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxDinR4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxDinR5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxDinR6 = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxM04 = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxDinR7 = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxDinR8 = new DevExpress.XtraEditors.CheckEdit();
            this.adControl = new ADControl();
            this.checkBoxView = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDin)).BeginInit();
            this.groupBoxDin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAnotherSettings)).BeginInit();
            this.groupControlAnotherSettings.SuspendLayout();
            this.xtraScrollableControlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLiftingDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCharacter5Axis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCharacter4Axis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditG84v6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNumberOfDecimalPlaces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox4AxisInGrad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSpindleNotOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSpindleAccelerationTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditM21Time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditZHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWaitTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAddZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxG0203Relativ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZPresageChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxViewPointsAsCrosses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxM2021Plasma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSpeeds)).BeginInit();
            this.groupControlSpeeds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSpeedFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxVectorTool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlResolution)).BeginInit();
            this.groupControlResolution.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCircleStage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupCircle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRelays)).BeginInit();
            this.groupControlRelays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxM04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxR8Free.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxR7Free.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxR6Free.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxR5Free.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxR4Free.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxR3Free.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxR2Free.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxR1Free.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR10Off.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR9Off.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR8Off.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR7Off.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR6Off.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR5Off.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR4Off.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR3Off.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR10On.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR9On.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR8On.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR7On.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR6On.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR5On.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR4On.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR3On.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDinR9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDinR10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDinR3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDinR4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDinR5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDinR6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxM04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDinR7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDinR8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxView.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // groupBoxDin
            //
            resources.ApplyResources(this.groupBoxDin, "groupBoxDin");
            this.groupBoxDin.Controls.Add(this.groupControlAnotherSettings);
            this.groupBoxDin.Controls.Add(this.groupControlSpeeds);
            this.groupBoxDin.Controls.Add(this.groupControlResolution);
            this.groupBoxDin.Controls.Add(this.groupControlRelays);
            this.groupBoxDin.Controls.Add(this.adControl);
            this.groupBoxDin.Name = "groupBoxDin";
            //
            // groupControlAnotherSettings
            //
            resources.ApplyResources(this.groupControlAnotherSettings, "groupControlAnotherSettings");
            this.groupControlAnotherSettings.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControlAnotherSettings.Appearance.BackColor")));
            this.groupControlAnotherSettings.Appearance.FontSizeDelta = ((int)(resources.GetObject("groupControlAnotherSettings.Appearance.FontSizeDelta")));
            this.groupControlAnotherSettings.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("groupControlAnotherSettings.Appearance.FontStyleDelta")));
            this.groupControlAnotherSettings.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("groupControlAnotherSettings.Appearance.GradientMode")));
            this.groupControlAnotherSettings.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("groupControlAnotherSettings.Appearance.Image")));
            this.groupControlAnotherSettings.Appearance.Options.UseBackColor = true;
            this.groupControlAnotherSettings.Controls.Add(this.xtraScrollableControlSettings);
            this.groupControlAnotherSettings.Name = "groupControlAnotherSettings";
            this.groupControlAnotherSettings.ShowCaption = false;
            //
            // xtraScrollableControlSettings
            //
            resources.ApplyResources(this.xtraScrollableControlSettings, "xtraScrollableControlSettings");
            this.xtraScrollableControlSettings.Controls.Add(this.labelControlLiftingDistanceMM);
            this.xtraScrollableControlSettings.Controls.Add(this.spinEditLiftingDistance);
            this.xtraScrollableControlSettings.Controls.Add(this.labelControl5);
            this.xtraScrollableControlSettings.Controls.Add(this.textEditCharacter5Axis);
            this.xtraScrollableControlSettings.Controls.Add(this.simpleButtonPositions);
            this.xtraScrollableControlSettings.Controls.Add(this.textEditCharacter4Axis);
            this.xtraScrollableControlSettings.Controls.Add(this.labelCharacter5Axis);
            this.xtraScrollableControlSettings.Controls.Add(this.checkEditG84v6);
            this.xtraScrollableControlSettings.Controls.Add(this.labelCharacter4Axis);
            this.xtraScrollableControlSettings.Controls.Add(this.spinEditNumberOfDecimalPlaces);
            this.xtraScrollableControlSettings.Controls.Add(this.checkBox4AxisInGrad);
            this.xtraScrollableControlSettings.Controls.Add(this.checkEditSpindleNotOff);
            this.xtraScrollableControlSettings.Controls.Add(this.spinEditSpindleAccelerationTime);
            this.xtraScrollableControlSettings.Controls.Add(this.labelControl1);
            this.xtraScrollableControlSettings.Controls.Add(this.spinEditM21Time);
            this.xtraScrollableControlSettings.Controls.Add(this.labelControl3);
            this.xtraScrollableControlSettings.Controls.Add(this.spinEditZHeight);
            this.xtraScrollableControlSettings.Controls.Add(this.checkEditWaitTime);
            this.xtraScrollableControlSettings.Controls.Add(this.checkEditAddZ);
            this.xtraScrollableControlSettings.Controls.Add(this.labelControlCopy);
            this.xtraScrollableControlSettings.Controls.Add(this.checkBoxG0203Relativ);
            this.xtraScrollableControlSettings.Controls.Add(this.labelControl2);
            this.xtraScrollableControlSettings.Controls.Add(this.checkBoxZPresageChange);
            this.xtraScrollableControlSettings.Controls.Add(this.checkBoxViewPointsAsCrosses);
            this.xtraScrollableControlSettings.Controls.Add(this.label5);
            this.xtraScrollableControlSettings.Controls.Add(this.checkBoxM2021Plasma);
            this.xtraScrollableControlSettings.Controls.Add(this.label3);
            this.xtraScrollableControlSettings.Controls.Add(this.labelControl4);
            this.xtraScrollableControlSettings.Name = "xtraScrollableControlSettings";
            //
            // labelControlLiftingDistanceMM
            //
            resources.ApplyResources(this.labelControlLiftingDistanceMM, "labelControlLiftingDistanceMM");
            this.labelControlLiftingDistanceMM.Name = "labelControlLiftingDistanceMM";
            //
            // spinEditLiftingDistance
            //
            resources.ApplyResources(this.spinEditLiftingDistance, "spinEditLiftingDistance");
            this.spinEditLiftingDistance.Name = "spinEditLiftingDistance";
            this.spinEditLiftingDistance.Properties.AccessibleDescription = resources.GetString("spinEditLiftingDistance.Properties.AccessibleDescription");
            this.spinEditLiftingDistance.Properties.AccessibleName = resources.GetString("spinEditLiftingDistance.Properties.AccessibleName");
            this.spinEditLiftingDistance.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditLiftingDistance.Properties.AutoHeight")));
            this.spinEditLiftingDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditLiftingDistance.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditLiftingDistance.Properties.Mask.AutoComplete")));
            this.spinEditLiftingDistance.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditLiftingDistance.Properties.Mask.BeepOnError")));
            this.spinEditLiftingDistance.Properties.Mask.EditMask = resources.GetString("spinEditLiftingDistance.Properties.Mask.EditMask");
            this.spinEditLiftingDistance.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditLiftingDistance.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditLiftingDistance.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditLiftingDistance.Properties.Mask.MaskType")));
            this.spinEditLiftingDistance.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditLiftingDistance.Properties.Mask.PlaceHolder")));
            this.spinEditLiftingDistance.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditLiftingDistance.Properties.Mask.SaveLiteral")));
            this.spinEditLiftingDistance.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditLiftingDistance.Properties.Mask.ShowPlaceHolders")));
            this.spinEditLiftingDistance.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditLiftingDistance.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditLiftingDistance.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.spinEditLiftingDistance.Properties.NullValuePrompt = resources.GetString("spinEditLiftingDistance.Properties.NullValuePrompt");
            this.spinEditLiftingDistance.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditLiftingDistance.Properties.NullValuePromptShowForEmptyValue")));
            //
            // labelControl5
            //
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            //
            // textEditCharacter5Axis
            //
            resources.ApplyResources(this.textEditCharacter5Axis, "textEditCharacter5Axis");
            this.textEditCharacter5Axis.Name = "textEditCharacter5Axis";
            this.textEditCharacter5Axis.Properties.AccessibleDescription = resources.GetString("textEditCharacter5Axis.Properties.AccessibleDescription");
            this.textEditCharacter5Axis.Properties.AccessibleName = resources.GetString("textEditCharacter5Axis.Properties.AccessibleName");
            this.textEditCharacter5Axis.Properties.AutoHeight = ((bool)(resources.GetObject("textEditCharacter5Axis.Properties.AutoHeight")));
            this.textEditCharacter5Axis.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditCharacter5Axis.Properties.Mask.AutoComplete")));
            this.textEditCharacter5Axis.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditCharacter5Axis.Properties.Mask.BeepOnError")));
            this.textEditCharacter5Axis.Properties.Mask.EditMask = resources.GetString("textEditCharacter5Axis.Properties.Mask.EditMask");
            this.textEditCharacter5Axis.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditCharacter5Axis.Properties.Mask.IgnoreMaskBlank")));
            this.textEditCharacter5Axis.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditCharacter5Axis.Properties.Mask.MaskType")));
            this.textEditCharacter5Axis.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditCharacter5Axis.Properties.Mask.PlaceHolder")));
            this.textEditCharacter5Axis.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditCharacter5Axis.Properties.Mask.SaveLiteral")));
            this.textEditCharacter5Axis.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditCharacter5Axis.Properties.Mask.ShowPlaceHolders")));
            this.textEditCharacter5Axis.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditCharacter5Axis.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditCharacter5Axis.Properties.NullValuePrompt = resources.GetString("textEditCharacter5Axis.Properties.NullValuePrompt");
            this.textEditCharacter5Axis.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditCharacter5Axis.Properties.NullValuePromptShowForEmptyValue")));
            //
            // simpleButtonPositions
            //
            resources.ApplyResources(this.simpleButtonPositions, "simpleButtonPositions");
            this.simpleButtonPositions.Name = "simpleButtonPositions";
            this.simpleButtonPositions.Click += new System.EventHandler(this.simpleButtonPositions_Click);
            //
            // textEditCharacter4Axis
            //
            resources.ApplyResources(this.textEditCharacter4Axis, "textEditCharacter4Axis");
            this.textEditCharacter4Axis.Name = "textEditCharacter4Axis";
            this.textEditCharacter4Axis.Properties.AccessibleDescription = resources.GetString("textEditCharacter4Axis.Properties.AccessibleDescription");
            this.textEditCharacter4Axis.Properties.AccessibleName = resources.GetString("textEditCharacter4Axis.Properties.AccessibleName");
            this.textEditCharacter4Axis.Properties.AutoHeight = ((bool)(resources.GetObject("textEditCharacter4Axis.Properties.AutoHeight")));
            this.textEditCharacter4Axis.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditCharacter4Axis.Properties.Mask.AutoComplete")));
            this.textEditCharacter4Axis.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditCharacter4Axis.Properties.Mask.BeepOnError")));
            this.textEditCharacter4Axis.Properties.Mask.EditMask = resources.GetString("textEditCharacter4Axis.Properties.Mask.EditMask");
            this.textEditCharacter4Axis.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditCharacter4Axis.Properties.Mask.IgnoreMaskBlank")));
            this.textEditCharacter4Axis.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditCharacter4Axis.Properties.Mask.MaskType")));
            this.textEditCharacter4Axis.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditCharacter4Axis.Properties.Mask.PlaceHolder")));
            this.textEditCharacter4Axis.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditCharacter4Axis.Properties.Mask.SaveLiteral")));
            this.textEditCharacter4Axis.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditCharacter4Axis.Properties.Mask.ShowPlaceHolders")));
            this.textEditCharacter4Axis.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditCharacter4Axis.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditCharacter4Axis.Properties.NullValuePrompt = resources.GetString("textEditCharacter4Axis.Properties.NullValuePrompt");
            this.textEditCharacter4Axis.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditCharacter4Axis.Properties.NullValuePromptShowForEmptyValue")));
            //
            // labelCharacter5Axis
            //
            resources.ApplyResources(this.labelCharacter5Axis, "labelCharacter5Axis");
            this.labelCharacter5Axis.Name = "labelCharacter5Axis";
            //
            // checkEditG84v6
            //
            resources.ApplyResources(this.checkEditG84v6, "checkEditG84v6");
            this.checkEditG84v6.Name = "checkEditG84v6";
            this.checkEditG84v6.Properties.AccessibleDescription = resources.GetString("checkEditG84v6.Properties.AccessibleDescription");
            this.checkEditG84v6.Properties.AccessibleName = resources.GetString("checkEditG84v6.Properties.AccessibleName");
            this.checkEditG84v6.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditG84v6.Properties.AutoHeight")));
            this.checkEditG84v6.Properties.Caption = resources.GetString("checkEditG84v6.Properties.Caption");
            this.checkEditG84v6.Properties.DisplayValueChecked = resources.GetString("checkEditG84v6.Properties.DisplayValueChecked");
            this.checkEditG84v6.Properties.DisplayValueGrayed = resources.GetString("checkEditG84v6.Properties.DisplayValueGrayed");
            this.checkEditG84v6.Properties.DisplayValueUnchecked = resources.GetString("checkEditG84v6.Properties.DisplayValueUnchecked");
            //
            // labelCharacter4Axis
            //
            resources.ApplyResources(this.labelCharacter4Axis, "labelCharacter4Axis");
            this.labelCharacter4Axis.Name = "labelCharacter4Axis";
            //
            // spinEditNumberOfDecimalPlaces
            //
            resources.ApplyResources(this.spinEditNumberOfDecimalPlaces, "spinEditNumberOfDecimalPlaces");
            this.spinEditNumberOfDecimalPlaces.Name = "spinEditNumberOfDecimalPlaces";
            this.spinEditNumberOfDecimalPlaces.Properties.AccessibleDescription = resources.GetString("spinEditNumberOfDecimalPlaces.Properties.AccessibleDescription");
            this.spinEditNumberOfDecimalPlaces.Properties.AccessibleName = resources.GetString("spinEditNumberOfDecimalPlaces.Properties.AccessibleName");
            this.spinEditNumberOfDecimalPlaces.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditNumberOfDecimalPlaces.Properties.AutoHeight")));
            this.spinEditNumberOfDecimalPlaces.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditNumberOfDecimalPlaces.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditNumberOfDecimalPlaces.Properties.Mask.AutoComplete")));
            this.spinEditNumberOfDecimalPlaces.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditNumberOfDecimalPlaces.Properties.Mask.BeepOnError")));
            this.spinEditNumberOfDecimalPlaces.Properties.Mask.EditMask = resources.GetString("spinEditNumberOfDecimalPlaces.Properties.Mask.EditMask");
            this.spinEditNumberOfDecimalPlaces.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditNumberOfDecimalPlaces.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditNumberOfDecimalPlaces.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditNumberOfDecimalPlaces.Properties.Mask.MaskType")));
            this.spinEditNumberOfDecimalPlaces.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditNumberOfDecimalPlaces.Properties.Mask.PlaceHolder")));
            this.spinEditNumberOfDecimalPlaces.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditNumberOfDecimalPlaces.Properties.Mask.SaveLiteral")));
            this.spinEditNumberOfDecimalPlaces.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditNumberOfDecimalPlaces.Properties.Mask.ShowPlaceHolders")));
            this.spinEditNumberOfDecimalPlaces.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditNumberOfDecimalPlaces.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditNumberOfDecimalPlaces.Properties.MaxValue = new decimal(new int[] { 5, 0, 0, 0 });
            this.spinEditNumberOfDecimalPlaces.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEditNumberOfDecimalPlaces.Properties.NullValuePrompt = resources.GetString("spinEditNumberOfDecimalPlaces.Properties.NullValuePrompt");
            this.spinEditNumberOfDecimalPlaces.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditNumberOfDecimalPlaces.Properties.NullValuePromptShowForEmptyValue")));
            //
            // checkBox4AxisInGrad
            //
            resources.ApplyResources(this.checkBox4AxisInGrad, "checkBox4AxisInGrad");
            this.checkBox4AxisInGrad.Name = "checkBox4AxisInGrad";
            this.checkBox4AxisInGrad.Properties.AccessibleDescription = resources.GetString("checkBox4AxisInGrad.Properties.AccessibleDescription");
            this.checkBox4AxisInGrad.Properties.AccessibleName = resources.GetString("checkBox4AxisInGrad.Properties.AccessibleName");
            this.checkBox4AxisInGrad.Properties.AutoHeight = ((bool)(resources.GetObject("checkBox4AxisInGrad.Properties.AutoHeight")));
            this.checkBox4AxisInGrad.Properties.Caption = resources.GetString("checkBox4AxisInGrad.Properties.Caption");
            this.checkBox4AxisInGrad.Properties.DisplayValueChecked = resources.GetString("checkBox4AxisInGrad.Properties.DisplayValueChecked");
            this.checkBox4AxisInGrad.Properties.DisplayValueGrayed = resources.GetString("checkBox4AxisInGrad.Properties.DisplayValueGrayed");
            this.checkBox4AxisInGrad.Properties.DisplayValueUnchecked = resources.GetString("checkBox4AxisInGrad.Properties.DisplayValueUnchecked");
            //
            // checkEditSpindleNotOff
            //
            resources.ApplyResources(this.checkEditSpindleNotOff, "checkEditSpindleNotOff");
            this.checkEditSpindleNotOff.Name = "checkEditSpindleNotOff";
            this.checkEditSpindleNotOff.Properties.AccessibleDescription = resources.GetString("checkEditSpindleNotOff.Properties.AccessibleDescription");
            this.checkEditSpindleNotOff.Properties.AccessibleName = resources.GetString("checkEditSpindleNotOff.Properties.AccessibleName");
            this.checkEditSpindleNotOff.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditSpindleNotOff.Properties.AutoHeight")));
            this.checkEditSpindleNotOff.Properties.Caption = resources.GetString("checkEditSpindleNotOff.Properties.Caption");
            this.checkEditSpindleNotOff.Properties.DisplayValueChecked = resources.GetString("checkEditSpindleNotOff.Properties.DisplayValueChecked");
            this.checkEditSpindleNotOff.Properties.DisplayValueGrayed = resources.GetString("checkEditSpindleNotOff.Properties.DisplayValueGrayed");
            this.checkEditSpindleNotOff.Properties.DisplayValueUnchecked = resources.GetString("checkEditSpindleNotOff.Properties.DisplayValueUnchecked");
            //
            // spinEditSpindleAccelerationTime
            //
            resources.ApplyResources(this.spinEditSpindleAccelerationTime, "spinEditSpindleAccelerationTime");
            this.spinEditSpindleAccelerationTime.Name = "spinEditSpindleAccelerationTime";
            this.spinEditSpindleAccelerationTime.Properties.AccessibleDescription = resources.GetString("spinEditSpindleAccelerationTime.Properties.AccessibleDescription");
            this.spinEditSpindleAccelerationTime.Properties.AccessibleName = resources.GetString("spinEditSpindleAccelerationTime.Properties.AccessibleName");
            this.spinEditSpindleAccelerationTime.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditSpindleAccelerationTime.Properties.AutoHeight")));
            this.spinEditSpindleAccelerationTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditSpindleAccelerationTime.Properties.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.spinEditSpindleAccelerationTime.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditSpindleAccelerationTime.Properties.Mask.AutoComplete")));
            this.spinEditSpindleAccelerationTime.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditSpindleAccelerationTime.Properties.Mask.BeepOnError")));
            this.spinEditSpindleAccelerationTime.Properties.Mask.EditMask = resources.GetString("spinEditSpindleAccelerationTime.Properties.Mask.EditMask");
            this.spinEditSpindleAccelerationTime.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditSpindleAccelerationTime.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditSpindleAccelerationTime.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditSpindleAccelerationTime.Properties.Mask.MaskType")));
            this.spinEditSpindleAccelerationTime.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditSpindleAccelerationTime.Properties.Mask.PlaceHolder")));
            this.spinEditSpindleAccelerationTime.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditSpindleAccelerationTime.Properties.Mask.SaveLiteral")));
            this.spinEditSpindleAccelerationTime.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditSpindleAccelerationTime.Properties.Mask.ShowPlaceHolders")));
            this.spinEditSpindleAccelerationTime.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditSpindleAccelerationTime.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditSpindleAccelerationTime.Properties.MaxValue = new decimal(new int[] { 20000, 0, 0, 0 });
            this.spinEditSpindleAccelerationTime.Properties.NullValuePrompt = resources.GetString("spinEditSpindleAccelerationTime.Properties.NullValuePrompt");
            this.spinEditSpindleAccelerationTime.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditSpindleAccelerationTime.Properties.NullValuePromptShowForEmptyValue")));
            //
            // labelControl1
            //
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            //
            // spinEditM21Time
            //
            resources.ApplyResources(this.spinEditM21Time, "spinEditM21Time");
            this.spinEditM21Time.Name = "spinEditM21Time";
            this.spinEditM21Time.Properties.AccessibleDescription = resources.GetString("spinEditM21Time.Properties.AccessibleDescription");
            this.spinEditM21Time.Properties.AccessibleName = resources.GetString("spinEditM21Time.Properties.AccessibleName");
            this.spinEditM21Time.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditM21Time.Properties.AutoHeight")));
            this.spinEditM21Time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditM21Time.Properties.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.spinEditM21Time.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditM21Time.Properties.Mask.AutoComplete")));
            this.spinEditM21Time.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditM21Time.Properties.Mask.BeepOnError")));
            this.spinEditM21Time.Properties.Mask.EditMask = resources.GetString("spinEditM21Time.Properties.Mask.EditMask");
            this.spinEditM21Time.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditM21Time.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditM21Time.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditM21Time.Properties.Mask.MaskType")));
            this.spinEditM21Time.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditM21Time.Properties.Mask.PlaceHolder")));
            this.spinEditM21Time.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditM21Time.Properties.Mask.SaveLiteral")));
            this.spinEditM21Time.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditM21Time.Properties.Mask.ShowPlaceHolders")));
            this.spinEditM21Time.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditM21Time.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditM21Time.Properties.MaxValue = new decimal(new int[] { 20000, 0, 0, 0 });
            this.spinEditM21Time.Properties.NullValuePrompt = resources.GetString("spinEditM21Time.Properties.NullValuePrompt");
            this.spinEditM21Time.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditM21Time.Properties.NullValuePromptShowForEmptyValue")));
            //
            // labelControl3
            //
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            //
            // spinEditZHeight
            //
            resources.ApplyResources(this.spinEditZHeight, "spinEditZHeight");
            this.spinEditZHeight.Name = "spinEditZHeight";
            this.spinEditZHeight.Properties.AccessibleDescription = resources.GetString("spinEditZHeight.Properties.AccessibleDescription");
            this.spinEditZHeight.Properties.AccessibleName = resources.GetString("spinEditZHeight.Properties.AccessibleName");
            this.spinEditZHeight.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditZHeight.Properties.AutoHeight")));
            this.spinEditZHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditZHeight.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditZHeight.Properties.Mask.AutoComplete")));
            this.spinEditZHeight.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditZHeight.Properties.Mask.BeepOnError")));
            this.spinEditZHeight.Properties.Mask.EditMask = resources.GetString("spinEditZHeight.Properties.Mask.EditMask");
            this.spinEditZHeight.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditZHeight.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditZHeight.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditZHeight.Properties.Mask.MaskType")));
            this.spinEditZHeight.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditZHeight.Properties.Mask.PlaceHolder")));
            this.spinEditZHeight.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditZHeight.Properties.Mask.SaveLiteral")));
            this.spinEditZHeight.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditZHeight.Properties.Mask.ShowPlaceHolders")));
            this.spinEditZHeight.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditZHeight.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditZHeight.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.spinEditZHeight.Properties.NullValuePrompt = resources.GetString("spinEditZHeight.Properties.NullValuePrompt");
            this.spinEditZHeight.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditZHeight.Properties.NullValuePromptShowForEmptyValue")));
            //
            // checkEditWaitTime
            //
            resources.ApplyResources(this.checkEditWaitTime, "checkEditWaitTime");
            this.checkEditWaitTime.Name = "checkEditWaitTime";
            this.checkEditWaitTime.Properties.AccessibleDescription = resources.GetString("checkEditWaitTime.Properties.AccessibleDescription");
            this.checkEditWaitTime.Properties.AccessibleName = resources.GetString("checkEditWaitTime.Properties.AccessibleName");
            this.checkEditWaitTime.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditWaitTime.Properties.AutoHeight")));
            this.checkEditWaitTime.Properties.Caption = resources.GetString("checkEditWaitTime.Properties.Caption");
            this.checkEditWaitTime.Properties.DisplayValueChecked = resources.GetString("checkEditWaitTime.Properties.DisplayValueChecked");
            this.checkEditWaitTime.Properties.DisplayValueGrayed = resources.GetString("checkEditWaitTime.Properties.DisplayValueGrayed");
            this.checkEditWaitTime.Properties.DisplayValueUnchecked = resources.GetString("checkEditWaitTime.Properties.DisplayValueUnchecked");
            //
            // checkEditAddZ
            //
            resources.ApplyResources(this.checkEditAddZ, "checkEditAddZ");
            this.checkEditAddZ.Name = "checkEditAddZ";
            this.checkEditAddZ.Properties.AccessibleDescription = resources.GetString("checkEditAddZ.Properties.AccessibleDescription");
            this.checkEditAddZ.Properties.AccessibleName = resources.GetString("checkEditAddZ.Properties.AccessibleName");
            this.checkEditAddZ.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditAddZ.Properties.AutoHeight")));
            this.checkEditAddZ.Properties.Caption = resources.GetString("checkEditAddZ.Properties.Caption");
            this.checkEditAddZ.Properties.DisplayValueChecked = resources.GetString("checkEditAddZ.Properties.DisplayValueChecked");
            this.checkEditAddZ.Properties.DisplayValueGrayed = resources.GetString("checkEditAddZ.Properties.DisplayValueGrayed");
            this.checkEditAddZ.Properties.DisplayValueUnchecked = resources.GetString("checkEditAddZ.Properties.DisplayValueUnchecked");
            //
            // labelControlCopy
            //
            resources.ApplyResources(this.labelControlCopy, "labelControlCopy");
            this.labelControlCopy.Name = "labelControlCopy";
            //
            // checkBoxG0203Relativ
            //
            resources.ApplyResources(this.checkBoxG0203Relativ, "checkBoxG0203Relativ");
            this.checkBoxG0203Relativ.Name = "checkBoxG0203Relativ";
            this.checkBoxG0203Relativ.Properties.AccessibleDescription = resources.GetString("checkBoxG0203Relativ.Properties.AccessibleDescription");
            this.checkBoxG0203Relativ.Properties.AccessibleName = resources.GetString("checkBoxG0203Relativ.Properties.AccessibleName");
            this.checkBoxG0203Relativ.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxG0203Relativ.Properties.AutoHeight")));
            this.checkBoxG0203Relativ.Properties.Caption = resources.GetString("checkBoxG0203Relativ.Properties.Caption");
            this.checkBoxG0203Relativ.Properties.DisplayValueChecked = resources.GetString("checkBoxG0203Relativ.Properties.DisplayValueChecked");
            this.checkBoxG0203Relativ.Properties.DisplayValueGrayed = resources.GetString("checkBoxG0203Relativ.Properties.DisplayValueGrayed");
            this.checkBoxG0203Relativ.Properties.DisplayValueUnchecked = resources.GetString("checkBoxG0203Relativ.Properties.DisplayValueUnchecked");
            //
            // labelControl2
            //
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            //
            // checkBoxZPresageChange
            //
            resources.ApplyResources(this.checkBoxZPresageChange, "checkBoxZPresageChange");
            this.checkBoxZPresageChange.Name = "checkBoxZPresageChange";
            this.checkBoxZPresageChange.Properties.AccessibleDescription = resources.GetString("checkBoxZPresageChange.Properties.AccessibleDescription");
            this.checkBoxZPresageChange.Properties.AccessibleName = resources.GetString("checkBoxZPresageChange.Properties.AccessibleName");
            this.checkBoxZPresageChange.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxZPresageChange.Properties.AutoHeight")));
            this.checkBoxZPresageChange.Properties.Caption = resources.GetString("checkBoxZPresageChange.Properties.Caption");
            this.checkBoxZPresageChange.Properties.DisplayValueChecked = resources.GetString("checkBoxZPresageChange.Properties.DisplayValueChecked");
            this.checkBoxZPresageChange.Properties.DisplayValueGrayed = resources.GetString("checkBoxZPresageChange.Properties.DisplayValueGrayed");
            this.checkBoxZPresageChange.Properties.DisplayValueUnchecked = resources.GetString("checkBoxZPresageChange.Properties.DisplayValueUnchecked");
            //
            // checkBoxViewPointsAsCrosses
            //
            resources.ApplyResources(this.checkBoxViewPointsAsCrosses, "checkBoxViewPointsAsCrosses");
            this.checkBoxViewPointsAsCrosses.Name = "checkBoxViewPointsAsCrosses";
            this.checkBoxViewPointsAsCrosses.Properties.AccessibleDescription = resources.GetString("checkBoxViewPointsAsCrosses.Properties.AccessibleDescription");
            this.checkBoxViewPointsAsCrosses.Properties.AccessibleName = resources.GetString("checkBoxViewPointsAsCrosses.Properties.AccessibleName");
            this.checkBoxViewPointsAsCrosses.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxViewPointsAsCrosses.Properties.AutoHeight")));
            this.checkBoxViewPointsAsCrosses.Properties.Caption = resources.GetString("checkBoxViewPointsAsCrosses.Properties.Caption");
            this.checkBoxViewPointsAsCrosses.Properties.DisplayValueChecked = resources.GetString("checkBoxViewPointsAsCrosses.Properties.DisplayValueChecked");
            this.checkBoxViewPointsAsCrosses.Properties.DisplayValueGrayed = resources.GetString("checkBoxViewPointsAsCrosses.Properties.DisplayValueGrayed");
            this.checkBoxViewPointsAsCrosses.Properties.DisplayValueUnchecked = resources.GetString("checkBoxViewPointsAsCrosses.Properties.DisplayValueUnchecked");
            //
            // label5
            //
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            //
            // checkBoxM2021Plasma
            //
            resources.ApplyResources(this.checkBoxM2021Plasma, "checkBoxM2021Plasma");
            this.checkBoxM2021Plasma.Name = "checkBoxM2021Plasma";
            this.checkBoxM2021Plasma.Properties.AccessibleDescription = resources.GetString("checkBoxM2021Plasma.Properties.AccessibleDescription");
            this.checkBoxM2021Plasma.Properties.AccessibleName = resources.GetString("checkBoxM2021Plasma.Properties.AccessibleName");
            this.checkBoxM2021Plasma.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxM2021Plasma.Properties.AutoHeight")));
            this.checkBoxM2021Plasma.Properties.Caption = resources.GetString("checkBoxM2021Plasma.Properties.Caption");
            this.checkBoxM2021Plasma.Properties.DisplayValueChecked = resources.GetString("checkBoxM2021Plasma.Properties.DisplayValueChecked");
            this.checkBoxM2021Plasma.Properties.DisplayValueGrayed = resources.GetString("checkBoxM2021Plasma.Properties.DisplayValueGrayed");
            this.checkBoxM2021Plasma.Properties.DisplayValueUnchecked = resources.GetString("checkBoxM2021Plasma.Properties.DisplayValueUnchecked");
            //
            // label3
            //
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            //
            // labelControl4
            //
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            //
            // groupControlSpeeds
            //
            resources.ApplyResources(this.groupControlSpeeds, "groupControlSpeeds");
            this.groupControlSpeeds.Controls.Add(this.treeListSpeed);
            this.groupControlSpeeds.Controls.Add(this.spinEditSpeedFactor);
            this.groupControlSpeeds.Controls.Add(this.checkBoxVectorTool);
            this.groupControlSpeeds.Controls.Add(this.labelFactor);
            this.groupControlSpeeds.Controls.Add(this.simpleButtonUpdate);
            this.groupControlSpeeds.Name = "groupControlSpeeds";
            //
            // treeListSpeed
            //
            resources.ApplyResources(this.treeListSpeed, "treeListSpeed");
            this.treeListSpeed.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { this.treeListColumnFile, this.treeListColumnSoftware });
            this.treeListSpeed.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListSpeed.Name = "treeListSpeed";
            //
            // treeListColumnFile
            //
            resources.ApplyResources(this.treeListColumnFile, "treeListColumnFile");
            this.treeListColumnFile.FieldName = "File";
            this.treeListColumnFile.Name = "treeListColumnFile";
            this.treeListColumnFile.OptionsColumn.AllowEdit = false;
            this.treeListColumnFile.OptionsColumn.ReadOnly = true;
            //
            // treeListColumnSoftware
            //
            resources.ApplyResources(this.treeListColumnSoftware, "treeListColumnSoftware");
            this.treeListColumnSoftware.FieldName = "Software";
            this.treeListColumnSoftware.Name = "treeListColumnSoftware";
            this.treeListColumnSoftware.OptionsColumn.AllowEdit = false;
            this.treeListColumnSoftware.OptionsColumn.ReadOnly = true;
            //
            // spinEditSpeedFactor
            //
            resources.ApplyResources(this.spinEditSpeedFactor, "spinEditSpeedFactor");
            this.spinEditSpeedFactor.Name = "spinEditSpeedFactor";
            this.spinEditSpeedFactor.Properties.AccessibleDescription = resources.GetString("spinEditSpeedFactor.Properties.AccessibleDescription");
            this.spinEditSpeedFactor.Properties.AccessibleName = resources.GetString("spinEditSpeedFactor.Properties.AccessibleName");
            this.spinEditSpeedFactor.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditSpeedFactor.Properties.AutoHeight")));
            this.spinEditSpeedFactor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditSpeedFactor.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditSpeedFactor.Properties.Mask.AutoComplete")));
            this.spinEditSpeedFactor.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditSpeedFactor.Properties.Mask.BeepOnError")));
            this.spinEditSpeedFactor.Properties.Mask.EditMask = resources.GetString("spinEditSpeedFactor.Properties.Mask.EditMask");
            this.spinEditSpeedFactor.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditSpeedFactor.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditSpeedFactor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditSpeedFactor.Properties.Mask.MaskType")));
            this.spinEditSpeedFactor.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditSpeedFactor.Properties.Mask.PlaceHolder")));
            this.spinEditSpeedFactor.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditSpeedFactor.Properties.Mask.SaveLiteral")));
            this.spinEditSpeedFactor.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditSpeedFactor.Properties.Mask.ShowPlaceHolders")));
            this.spinEditSpeedFactor.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditSpeedFactor.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditSpeedFactor.Properties.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
            this.spinEditSpeedFactor.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 786432 });
            this.spinEditSpeedFactor.Properties.NullValuePrompt = resources.GetString("spinEditSpeedFactor.Properties.NullValuePrompt");
            this.spinEditSpeedFactor.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditSpeedFactor.Properties.NullValuePromptShowForEmptyValue")));
            //
            // checkBoxVectorTool
            //
            resources.ApplyResources(this.checkBoxVectorTool, "checkBoxVectorTool");
            this.checkBoxVectorTool.Name = "checkBoxVectorTool";
            this.checkBoxVectorTool.Properties.AccessibleDescription = resources.GetString("checkBoxVectorTool.Properties.AccessibleDescription");
            this.checkBoxVectorTool.Properties.AccessibleName = resources.GetString("checkBoxVectorTool.Properties.AccessibleName");
            this.checkBoxVectorTool.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxVectorTool.Properties.AutoHeight")));
            this.checkBoxVectorTool.Properties.Caption = resources.GetString("checkBoxVectorTool.Properties.Caption");
            this.checkBoxVectorTool.Properties.DisplayValueChecked = resources.GetString("checkBoxVectorTool.Properties.DisplayValueChecked");
            this.checkBoxVectorTool.Properties.DisplayValueGrayed = resources.GetString("checkBoxVectorTool.Properties.DisplayValueGrayed");
            this.checkBoxVectorTool.Properties.DisplayValueUnchecked = resources.GetString("checkBoxVectorTool.Properties.DisplayValueUnchecked");
            this.checkBoxVectorTool.CheckedChanged += new System.EventHandler(this.checkBoxVectorTool_CheckedChanged);
            //
            // labelFactor
            //
            resources.ApplyResources(this.labelFactor, "labelFactor");
            this.labelFactor.Name = "labelFactor";
            //
            // simpleButtonUpdate
            //
            resources.ApplyResources(this.simpleButtonUpdate, "simpleButtonUpdate");
            this.simpleButtonUpdate.Name = "simpleButtonUpdate";
            this.simpleButtonUpdate.Click += new System.EventHandler(this.simpleButtonUpdate_Click);
            //
            // groupControlResolution
            //
            resources.ApplyResources(this.groupControlResolution, "groupControlResolution");
            this.groupControlResolution.Controls.Add(this.spinEditLength);
            this.groupControlResolution.Controls.Add(this.labelControlMM);
            this.groupControlResolution.Controls.Add(this.comboBoxEditCircleStage);
            this.groupControlResolution.Controls.Add(this.radioGroupCircle);
            this.groupControlResolution.Name = "groupControlResolution";
            //
            // spinEditLength
            //
            resources.ApplyResources(this.spinEditLength, "spinEditLength");
            this.spinEditLength.Name = "spinEditLength";
            this.spinEditLength.Properties.AccessibleDescription = resources.GetString("spinEditLength.Properties.AccessibleDescription");
            this.spinEditLength.Properties.AccessibleName = resources.GetString("spinEditLength.Properties.AccessibleName");
            this.spinEditLength.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditLength.Properties.AutoHeight")));
            this.spinEditLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditLength.Properties.Increment = new decimal(new int[] { 2, 0, 0, 65536 });
            this.spinEditLength.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditLength.Properties.Mask.AutoComplete")));
            this.spinEditLength.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditLength.Properties.Mask.BeepOnError")));
            this.spinEditLength.Properties.Mask.EditMask = resources.GetString("spinEditLength.Properties.Mask.EditMask");
            this.spinEditLength.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditLength.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditLength.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditLength.Properties.Mask.MaskType")));
            this.spinEditLength.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditLength.Properties.Mask.PlaceHolder")));
            this.spinEditLength.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditLength.Properties.Mask.SaveLiteral")));
            this.spinEditLength.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditLength.Properties.Mask.ShowPlaceHolders")));
            this.spinEditLength.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditLength.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditLength.Properties.MaxValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEditLength.Properties.MinValue = new decimal(new int[] { 2, 0, 0, 65536 });
            this.spinEditLength.Properties.NullValuePrompt = resources.GetString("spinEditLength.Properties.NullValuePrompt");
            this.spinEditLength.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditLength.Properties.NullValuePromptShowForEmptyValue")));
            //
            // labelControlMM
            //
            resources.ApplyResources(this.labelControlMM, "labelControlMM");
            this.labelControlMM.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelControlMM.Appearance.BackColor")));
            this.labelControlMM.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlMM.Appearance.FontSizeDelta")));
            this.labelControlMM.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlMM.Appearance.FontStyleDelta")));
            this.labelControlMM.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlMM.Appearance.GradientMode")));
            this.labelControlMM.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlMM.Appearance.Image")));
            this.labelControlMM.Name = "labelControlMM";
            //
            // comboBoxEditCircleStage
            //
            resources.ApplyResources(this.comboBoxEditCircleStage, "comboBoxEditCircleStage");
            this.comboBoxEditCircleStage.Name = "comboBoxEditCircleStage";
            this.comboBoxEditCircleStage.Properties.AccessibleDescription = resources.GetString("comboBoxEditCircleStage.Properties.AccessibleDescription");
            this.comboBoxEditCircleStage.Properties.AccessibleName = resources.GetString("comboBoxEditCircleStage.Properties.AccessibleName");
            this.comboBoxEditCircleStage.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditCircleStage.Properties.AutoHeight")));
            this.comboBoxEditCircleStage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditCircleStage.Properties.Buttons"))))});
            this.comboBoxEditCircleStage.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditCircleStage.Properties.Items"),
            resources.GetString("comboBoxEditCircleStage.Properties.Items1"),
            resources.GetString("comboBoxEditCircleStage.Properties.Items2"),
            resources.GetString("comboBoxEditCircleStage.Properties.Items3"),
            resources.GetString("comboBoxEditCircleStage.Properties.Items4")});
            this.comboBoxEditCircleStage.Properties.NullValuePrompt = resources.GetString("comboBoxEditCircleStage.Properties.NullValuePrompt");
            this.comboBoxEditCircleStage.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditCircleStage.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditCircleStage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            //
            // radioGroupCircle
            //
            resources.ApplyResources(this.radioGroupCircle, "radioGroupCircle");
            this.radioGroupCircle.Name = "radioGroupCircle";
            this.radioGroupCircle.Properties.AccessibleDescription = resources.GetString("radioGroupCircle.Properties.AccessibleDescription");
            this.radioGroupCircle.Properties.AccessibleName = resources.GetString("radioGroupCircle.Properties.AccessibleName");
            this.radioGroupCircle.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupCircle.Properties.Items"), resources.GetString("radioGroupCircle.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupCircle.Properties.Items2"), resources.GetString("radioGroupCircle.Properties.Items3"))});
            this.radioGroupCircle.SelectedIndexChanged += new System.EventHandler(this.radioGroupCircle_SelectedIndexChanged);
            //
            // groupControlRelays
            //
            resources.ApplyResources(this.groupControlRelays, "groupControlRelays");
            this.groupControlRelays.Controls.Add(this.comboBoxM04);
            this.groupControlRelays.Controls.Add(this.comboBoxR8Free);
            this.groupControlRelays.Controls.Add(this.comboBoxR7Free);
            this.groupControlRelays.Controls.Add(this.comboBoxR6Free);
            this.groupControlRelays.Controls.Add(this.comboBoxR5Free);
            this.groupControlRelays.Controls.Add(this.comboBoxR4Free);
            this.groupControlRelays.Controls.Add(this.comboBoxR3Free);
            this.groupControlRelays.Controls.Add(this.comboBoxR2Free);
            this.groupControlRelays.Controls.Add(this.comboBoxR1Free);
            this.groupControlRelays.Controls.Add(this.spinEditDinR10Off);
            this.groupControlRelays.Controls.Add(this.spinEditDinR9Off);
            this.groupControlRelays.Controls.Add(this.spinEditDinR8Off);
            this.groupControlRelays.Controls.Add(this.spinEditDinR7Off);
            this.groupControlRelays.Controls.Add(this.spinEditDinR6Off);
            this.groupControlRelays.Controls.Add(this.spinEditDinR5Off);
            this.groupControlRelays.Controls.Add(this.spinEditDinR4Off);
            this.groupControlRelays.Controls.Add(this.spinEditDinR3Off);
            this.groupControlRelays.Controls.Add(this.spinEditDinR10On);
            this.groupControlRelays.Controls.Add(this.spinEditDinR9On);
            this.groupControlRelays.Controls.Add(this.spinEditDinR8On);
            this.groupControlRelays.Controls.Add(this.spinEditDinR7On);
            this.groupControlRelays.Controls.Add(this.spinEditDinR6On);
            this.groupControlRelays.Controls.Add(this.spinEditDinR5On);
            this.groupControlRelays.Controls.Add(this.spinEditDinR4On);
            this.groupControlRelays.Controls.Add(this.spinEditDinR3On);
            this.groupControlRelays.Controls.Add(this.checkBoxDinR9);
            this.groupControlRelays.Controls.Add(this.checkBoxDinR10);
            this.groupControlRelays.Controls.Add(this.labelDinRelay);
            this.groupControlRelays.Controls.Add(this.labelDinROn);
            this.groupControlRelays.Controls.Add(this.labelDinROff);
            this.groupControlRelays.Controls.Add(this.checkBoxDinR3);
            this.groupControlRelays.Controls.Add(this.checkBoxDinR4);
            this.groupControlRelays.Controls.Add(this.checkBoxDinR5);
            this.groupControlRelays.Controls.Add(this.checkBoxDinR6);
            this.groupControlRelays.Controls.Add(this.checkBoxM04);
            this.groupControlRelays.Controls.Add(this.checkBoxDinR7);
            this.groupControlRelays.Controls.Add(this.checkBoxDinR8);
            this.groupControlRelays.Name = "groupControlRelays";
            //
            // comboBoxM04
            //
            resources.ApplyResources(this.comboBoxM04, "comboBoxM04");
            this.comboBoxM04.Name = "comboBoxM04";
            this.comboBoxM04.Properties.AccessibleDescription = resources.GetString("comboBoxM04.Properties.AccessibleDescription");
            this.comboBoxM04.Properties.AccessibleName = resources.GetString("comboBoxM04.Properties.AccessibleName");
            this.comboBoxM04.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxM04.Properties.AutoHeight")));
            this.comboBoxM04.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxM04.Properties.Buttons"))))});
            this.comboBoxM04.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxM04.Properties.Items"),
            resources.GetString("comboBoxM04.Properties.Items1"),
            resources.GetString("comboBoxM04.Properties.Items2"),
            resources.GetString("comboBoxM04.Properties.Items3"),
            resources.GetString("comboBoxM04.Properties.Items4"),
            resources.GetString("comboBoxM04.Properties.Items5"),
            resources.GetString("comboBoxM04.Properties.Items6"),
            resources.GetString("comboBoxM04.Properties.Items7"),
            resources.GetString("comboBoxM04.Properties.Items8"),
            resources.GetString("comboBoxM04.Properties.Items9"),
            resources.GetString("comboBoxM04.Properties.Items10"),
            resources.GetString("comboBoxM04.Properties.Items11"),
            resources.GetString("comboBoxM04.Properties.Items12"),
            resources.GetString("comboBoxM04.Properties.Items13"),
            resources.GetString("comboBoxM04.Properties.Items14"),
            resources.GetString("comboBoxM04.Properties.Items15"),
            resources.GetString("comboBoxM04.Properties.Items16"),
            resources.GetString("comboBoxM04.Properties.Items17"),
            resources.GetString("comboBoxM04.Properties.Items18"),
            resources.GetString("comboBoxM04.Properties.Items19"),
            resources.GetString("comboBoxM04.Properties.Items20"),
            resources.GetString("comboBoxM04.Properties.Items21")});
            this.comboBoxM04.Properties.NullValuePrompt = resources.GetString("comboBoxM04.Properties.NullValuePrompt");
            this.comboBoxM04.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxM04.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxM04.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            //
            // comboBoxR8Free
            //
            resources.ApplyResources(this.comboBoxR8Free, "comboBoxR8Free");
            this.comboBoxR8Free.Name = "comboBoxR8Free";
            this.comboBoxR8Free.Properties.AccessibleDescription = resources.GetString("comboBoxR8Free.Properties.AccessibleDescription");
            this.comboBoxR8Free.Properties.AccessibleName = resources.GetString("comboBoxR8Free.Properties.AccessibleName");
            this.comboBoxR8Free.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxR8Free.Properties.AutoHeight")));
            this.comboBoxR8Free.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxR8Free.Properties.Buttons"))))});
            this.comboBoxR8Free.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxR8Free.Properties.Items"),
            resources.GetString("comboBoxR8Free.Properties.Items1"),
            resources.GetString("comboBoxR8Free.Properties.Items2"),
            resources.GetString("comboBoxR8Free.Properties.Items3"),
            resources.GetString("comboBoxR8Free.Properties.Items4"),
            resources.GetString("comboBoxR8Free.Properties.Items5"),
            resources.GetString("comboBoxR8Free.Properties.Items6"),
            resources.GetString("comboBoxR8Free.Properties.Items7"),
            resources.GetString("comboBoxR8Free.Properties.Items8"),
            resources.GetString("comboBoxR8Free.Properties.Items9"),
            resources.GetString("comboBoxR8Free.Properties.Items10"),
            resources.GetString("comboBoxR8Free.Properties.Items11"),
            resources.GetString("comboBoxR8Free.Properties.Items12"),
            resources.GetString("comboBoxR8Free.Properties.Items13"),
            resources.GetString("comboBoxR8Free.Properties.Items14"),
            resources.GetString("comboBoxR8Free.Properties.Items15"),
            resources.GetString("comboBoxR8Free.Properties.Items16"),
            resources.GetString("comboBoxR8Free.Properties.Items17"),
            resources.GetString("comboBoxR8Free.Properties.Items18"),
            resources.GetString("comboBoxR8Free.Properties.Items19"),
            resources.GetString("comboBoxR8Free.Properties.Items20"),
            resources.GetString("comboBoxR8Free.Properties.Items21"),
            resources.GetString("comboBoxR8Free.Properties.Items22"),
            resources.GetString("comboBoxR8Free.Properties.Items23")});
            this.comboBoxR8Free.Properties.NullValuePrompt = resources.GetString("comboBoxR8Free.Properties.NullValuePrompt");
            this.comboBoxR8Free.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxR8Free.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxR8Free.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            //
            // comboBoxR7Free
            //
            resources.ApplyResources(this.comboBoxR7Free, "comboBoxR7Free");
            this.comboBoxR7Free.Name = "comboBoxR7Free";
            this.comboBoxR7Free.Properties.AccessibleDescription = resources.GetString("comboBoxR7Free.Properties.AccessibleDescription");
            this.comboBoxR7Free.Properties.AccessibleName = resources.GetString("comboBoxR7Free.Properties.AccessibleName");
            this.comboBoxR7Free.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxR7Free.Properties.AutoHeight")));
            this.comboBoxR7Free.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxR7Free.Properties.Buttons"))))});
            this.comboBoxR7Free.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxR7Free.Properties.Items"),
            resources.GetString("comboBoxR7Free.Properties.Items1"),
            resources.GetString("comboBoxR7Free.Properties.Items2"),
            resources.GetString("comboBoxR7Free.Properties.Items3"),
            resources.GetString("comboBoxR7Free.Properties.Items4"),
            resources.GetString("comboBoxR7Free.Properties.Items5"),
            resources.GetString("comboBoxR7Free.Properties.Items6"),
            resources.GetString("comboBoxR7Free.Properties.Items7"),
            resources.GetString("comboBoxR7Free.Properties.Items8"),
            resources.GetString("comboBoxR7Free.Properties.Items9"),
            resources.GetString("comboBoxR7Free.Properties.Items10"),
            resources.GetString("comboBoxR7Free.Properties.Items11"),
            resources.GetString("comboBoxR7Free.Properties.Items12"),
            resources.GetString("comboBoxR7Free.Properties.Items13"),
            resources.GetString("comboBoxR7Free.Properties.Items14"),
            resources.GetString("comboBoxR7Free.Properties.Items15"),
            resources.GetString("comboBoxR7Free.Properties.Items16"),
            resources.GetString("comboBoxR7Free.Properties.Items17"),
            resources.GetString("comboBoxR7Free.Properties.Items18"),
            resources.GetString("comboBoxR7Free.Properties.Items19"),
            resources.GetString("comboBoxR7Free.Properties.Items20"),
            resources.GetString("comboBoxR7Free.Properties.Items21"),
            resources.GetString("comboBoxR7Free.Properties.Items22"),
            resources.GetString("comboBoxR7Free.Properties.Items23")});
            this.comboBoxR7Free.Properties.NullValuePrompt = resources.GetString("comboBoxR7Free.Properties.NullValuePrompt");
            this.comboBoxR7Free.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxR7Free.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxR7Free.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            //
            // comboBoxR6Free
            //
            resources.ApplyResources(this.comboBoxR6Free, "comboBoxR6Free");
            this.comboBoxR6Free.Name = "comboBoxR6Free";
            this.comboBoxR6Free.Properties.AccessibleDescription = resources.GetString("comboBoxR6Free.Properties.AccessibleDescription");
            this.comboBoxR6Free.Properties.AccessibleName = resources.GetString("comboBoxR6Free.Properties.AccessibleName");
            this.comboBoxR6Free.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxR6Free.Properties.AutoHeight")));
            this.comboBoxR6Free.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxR6Free.Properties.Buttons"))))});
            this.comboBoxR6Free.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxR6Free.Properties.Items"),
            resources.GetString("comboBoxR6Free.Properties.Items1"),
            resources.GetString("comboBoxR6Free.Properties.Items2"),
            resources.GetString("comboBoxR6Free.Properties.Items3"),
            resources.GetString("comboBoxR6Free.Properties.Items4"),
            resources.GetString("comboBoxR6Free.Properties.Items5"),
            resources.GetString("comboBoxR6Free.Properties.Items6"),
            resources.GetString("comboBoxR6Free.Properties.Items7"),
            resources.GetString("comboBoxR6Free.Properties.Items8"),
            resources.GetString("comboBoxR6Free.Properties.Items9"),
            resources.GetString("comboBoxR6Free.Properties.Items10"),
            resources.GetString("comboBoxR6Free.Properties.Items11"),
            resources.GetString("comboBoxR6Free.Properties.Items12"),
            resources.GetString("comboBoxR6Free.Properties.Items13"),
            resources.GetString("comboBoxR6Free.Properties.Items14"),
            resources.GetString("comboBoxR6Free.Properties.Items15"),
            resources.GetString("comboBoxR6Free.Properties.Items16"),
            resources.GetString("comboBoxR6Free.Properties.Items17"),
            resources.GetString("comboBoxR6Free.Properties.Items18"),
            resources.GetString("comboBoxR6Free.Properties.Items19"),
            resources.GetString("comboBoxR6Free.Properties.Items20"),
            resources.GetString("comboBoxR6Free.Properties.Items21"),
            resources.GetString("comboBoxR6Free.Properties.Items22"),
            resources.GetString("comboBoxR6Free.Properties.Items23")});
            this.comboBoxR6Free.Properties.NullValuePrompt = resources.GetString("comboBoxR6Free.Properties.NullValuePrompt");
            this.comboBoxR6Free.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxR6Free.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxR6Free.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            //
            // comboBoxR5Free
            //
            resources.ApplyResources(this.comboBoxR5Free, "comboBoxR5Free");
            this.comboBoxR5Free.Name = "comboBoxR5Free";
            this.comboBoxR5Free.Properties.AccessibleDescription = resources.GetString("comboBoxR5Free.Properties.AccessibleDescription");
            this.comboBoxR5Free.Properties.AccessibleName = resources.GetString("comboBoxR5Free.Properties.AccessibleName");
            this.comboBoxR5Free.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxR5Free.Properties.AutoHeight")));
            this.comboBoxR5Free.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxR5Free.Properties.Buttons"))))});
            this.comboBoxR5Free.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxR5Free.Properties.Items"),
            resources.GetString("comboBoxR5Free.Properties.Items1"),
            resources.GetString("comboBoxR5Free.Properties.Items2"),
            resources.GetString("comboBoxR5Free.Properties.Items3"),
            resources.GetString("comboBoxR5Free.Properties.Items4"),
            resources.GetString("comboBoxR5Free.Properties.Items5"),
            resources.GetString("comboBoxR5Free.Properties.Items6"),
            resources.GetString("comboBoxR5Free.Properties.Items7"),
            resources.GetString("comboBoxR5Free.Properties.Items8"),
            resources.GetString("comboBoxR5Free.Properties.Items9"),
            resources.GetString("comboBoxR5Free.Properties.Items10"),
            resources.GetString("comboBoxR5Free.Properties.Items11"),
            resources.GetString("comboBoxR5Free.Properties.Items12"),
            resources.GetString("comboBoxR5Free.Properties.Items13"),
            resources.GetString("comboBoxR5Free.Properties.Items14"),
            resources.GetString("comboBoxR5Free.Properties.Items15"),
            resources.GetString("comboBoxR5Free.Properties.Items16"),
            resources.GetString("comboBoxR5Free.Properties.Items17"),
            resources.GetString("comboBoxR5Free.Properties.Items18"),
            resources.GetString("comboBoxR5Free.Properties.Items19"),
            resources.GetString("comboBoxR5Free.Properties.Items20"),
            resources.GetString("comboBoxR5Free.Properties.Items21"),
            resources.GetString("comboBoxR5Free.Properties.Items22"),
            resources.GetString("comboBoxR5Free.Properties.Items23")});
            this.comboBoxR5Free.Properties.NullValuePrompt = resources.GetString("comboBoxR5Free.Properties.NullValuePrompt");
            this.comboBoxR5Free.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxR5Free.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxR5Free.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            //
            // comboBoxR4Free
            //
            resources.ApplyResources(this.comboBoxR4Free, "comboBoxR4Free");
            this.comboBoxR4Free.Name = "comboBoxR4Free";
            this.comboBoxR4Free.Properties.AccessibleDescription = resources.GetString("comboBoxR4Free.Properties.AccessibleDescription");
            this.comboBoxR4Free.Properties.AccessibleName = resources.GetString("comboBoxR4Free.Properties.AccessibleName");
            this.comboBoxR4Free.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxR4Free.Properties.AutoHeight")));
            this.comboBoxR4Free.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxR4Free.Properties.Buttons"))))});
            this.comboBoxR4Free.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxR4Free.Properties.Items"),
            resources.GetString("comboBoxR4Free.Properties.Items1"),
            resources.GetString("comboBoxR4Free.Properties.Items2"),
            resources.GetString("comboBoxR4Free.Properties.Items3"),
            resources.GetString("comboBoxR4Free.Properties.Items4"),
            resources.GetString("comboBoxR4Free.Properties.Items5"),
            resources.GetString("comboBoxR4Free.Properties.Items6"),
            resources.GetString("comboBoxR4Free.Properties.Items7"),
            resources.GetString("comboBoxR4Free.Properties.Items8"),
            resources.GetString("comboBoxR4Free.Properties.Items9"),
            resources.GetString("comboBoxR4Free.Properties.Items10"),
            resources.GetString("comboBoxR4Free.Properties.Items11"),
            resources.GetString("comboBoxR4Free.Properties.Items12"),
            resources.GetString("comboBoxR4Free.Properties.Items13"),
            resources.GetString("comboBoxR4Free.Properties.Items14"),
            resources.GetString("comboBoxR4Free.Properties.Items15"),
            resources.GetString("comboBoxR4Free.Properties.Items16"),
            resources.GetString("comboBoxR4Free.Properties.Items17"),
            resources.GetString("comboBoxR4Free.Properties.Items18"),
            resources.GetString("comboBoxR4Free.Properties.Items19"),
            resources.GetString("comboBoxR4Free.Properties.Items20"),
            resources.GetString("comboBoxR4Free.Properties.Items21"),
            resources.GetString("comboBoxR4Free.Properties.Items22"),
            resources.GetString("comboBoxR4Free.Properties.Items23")});
            this.comboBoxR4Free.Properties.NullValuePrompt = resources.GetString("comboBoxR4Free.Properties.NullValuePrompt");
            this.comboBoxR4Free.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxR4Free.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxR4Free.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            //
            // comboBoxR3Free
            //
            resources.ApplyResources(this.comboBoxR3Free, "comboBoxR3Free");
            this.comboBoxR3Free.Name = "comboBoxR3Free";
            this.comboBoxR3Free.Properties.AccessibleDescription = resources.GetString("comboBoxR3Free.Properties.AccessibleDescription");
            this.comboBoxR3Free.Properties.AccessibleName = resources.GetString("comboBoxR3Free.Properties.AccessibleName");
            this.comboBoxR3Free.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxR3Free.Properties.AutoHeight")));
            this.comboBoxR3Free.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxR3Free.Properties.Buttons"))))});
            this.comboBoxR3Free.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxR3Free.Properties.Items"),
            resources.GetString("comboBoxR3Free.Properties.Items1"),
            resources.GetString("comboBoxR3Free.Properties.Items2"),
            resources.GetString("comboBoxR3Free.Properties.Items3"),
            resources.GetString("comboBoxR3Free.Properties.Items4"),
            resources.GetString("comboBoxR3Free.Properties.Items5"),
            resources.GetString("comboBoxR3Free.Properties.Items6"),
            resources.GetString("comboBoxR3Free.Properties.Items7"),
            resources.GetString("comboBoxR3Free.Properties.Items8"),
            resources.GetString("comboBoxR3Free.Properties.Items9"),
            resources.GetString("comboBoxR3Free.Properties.Items10"),
            resources.GetString("comboBoxR3Free.Properties.Items11"),
            resources.GetString("comboBoxR3Free.Properties.Items12"),
            resources.GetString("comboBoxR3Free.Properties.Items13"),
            resources.GetString("comboBoxR3Free.Properties.Items14"),
            resources.GetString("comboBoxR3Free.Properties.Items15"),
            resources.GetString("comboBoxR3Free.Properties.Items16"),
            resources.GetString("comboBoxR3Free.Properties.Items17"),
            resources.GetString("comboBoxR3Free.Properties.Items18"),
            resources.GetString("comboBoxR3Free.Properties.Items19"),
            resources.GetString("comboBoxR3Free.Properties.Items20"),
            resources.GetString("comboBoxR3Free.Properties.Items21"),
            resources.GetString("comboBoxR3Free.Properties.Items22"),
            resources.GetString("comboBoxR3Free.Properties.Items23")});
            this.comboBoxR3Free.Properties.NullValuePrompt = resources.GetString("comboBoxR3Free.Properties.NullValuePrompt");
            this.comboBoxR3Free.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxR3Free.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxR3Free.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            //
            // comboBoxR2Free
            //
            resources.ApplyResources(this.comboBoxR2Free, "comboBoxR2Free");
            this.comboBoxR2Free.Name = "comboBoxR2Free";
            this.comboBoxR2Free.Properties.AccessibleDescription = resources.GetString("comboBoxR2Free.Properties.AccessibleDescription");
            this.comboBoxR2Free.Properties.AccessibleName = resources.GetString("comboBoxR2Free.Properties.AccessibleName");
            this.comboBoxR2Free.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxR2Free.Properties.AutoHeight")));
            this.comboBoxR2Free.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxR2Free.Properties.Buttons"))))});
            this.comboBoxR2Free.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxR2Free.Properties.Items"),
            resources.GetString("comboBoxR2Free.Properties.Items1"),
            resources.GetString("comboBoxR2Free.Properties.Items2"),
            resources.GetString("comboBoxR2Free.Properties.Items3"),
            resources.GetString("comboBoxR2Free.Properties.Items4"),
            resources.GetString("comboBoxR2Free.Properties.Items5"),
            resources.GetString("comboBoxR2Free.Properties.Items6"),
            resources.GetString("comboBoxR2Free.Properties.Items7"),
            resources.GetString("comboBoxR2Free.Properties.Items8"),
            resources.GetString("comboBoxR2Free.Properties.Items9"),
            resources.GetString("comboBoxR2Free.Properties.Items10"),
            resources.GetString("comboBoxR2Free.Properties.Items11"),
            resources.GetString("comboBoxR2Free.Properties.Items12"),
            resources.GetString("comboBoxR2Free.Properties.Items13"),
            resources.GetString("comboBoxR2Free.Properties.Items14"),
            resources.GetString("comboBoxR2Free.Properties.Items15"),
            resources.GetString("comboBoxR2Free.Properties.Items16"),
            resources.GetString("comboBoxR2Free.Properties.Items17"),
            resources.GetString("comboBoxR2Free.Properties.Items18"),
            resources.GetString("comboBoxR2Free.Properties.Items19"),
            resources.GetString("comboBoxR2Free.Properties.Items20"),
            resources.GetString("comboBoxR2Free.Properties.Items21"),
            resources.GetString("comboBoxR2Free.Properties.Items22"),
            resources.GetString("comboBoxR2Free.Properties.Items23")});
            this.comboBoxR2Free.Properties.NullValuePrompt = resources.GetString("comboBoxR2Free.Properties.NullValuePrompt");
            this.comboBoxR2Free.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxR2Free.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxR2Free.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            //
            // comboBoxR1Free
            //
            resources.ApplyResources(this.comboBoxR1Free, "comboBoxR1Free");
            this.comboBoxR1Free.Name = "comboBoxR1Free";
            this.comboBoxR1Free.Properties.AccessibleDescription = resources.GetString("comboBoxR1Free.Properties.AccessibleDescription");
            this.comboBoxR1Free.Properties.AccessibleName = resources.GetString("comboBoxR1Free.Properties.AccessibleName");
            this.comboBoxR1Free.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxR1Free.Properties.AutoHeight")));
            this.comboBoxR1Free.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxR1Free.Properties.Buttons"))))});
            this.comboBoxR1Free.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxR1Free.Properties.Items"),
            resources.GetString("comboBoxR1Free.Properties.Items1"),
            resources.GetString("comboBoxR1Free.Properties.Items2"),
            resources.GetString("comboBoxR1Free.Properties.Items3"),
            resources.GetString("comboBoxR1Free.Properties.Items4"),
            resources.GetString("comboBoxR1Free.Properties.Items5"),
            resources.GetString("comboBoxR1Free.Properties.Items6"),
            resources.GetString("comboBoxR1Free.Properties.Items7"),
            resources.GetString("comboBoxR1Free.Properties.Items8"),
            resources.GetString("comboBoxR1Free.Properties.Items9"),
            resources.GetString("comboBoxR1Free.Properties.Items10"),
            resources.GetString("comboBoxR1Free.Properties.Items11"),
            resources.GetString("comboBoxR1Free.Properties.Items12"),
            resources.GetString("comboBoxR1Free.Properties.Items13"),
            resources.GetString("comboBoxR1Free.Properties.Items14"),
            resources.GetString("comboBoxR1Free.Properties.Items15"),
            resources.GetString("comboBoxR1Free.Properties.Items16"),
            resources.GetString("comboBoxR1Free.Properties.Items17"),
            resources.GetString("comboBoxR1Free.Properties.Items18"),
            resources.GetString("comboBoxR1Free.Properties.Items19"),
            resources.GetString("comboBoxR1Free.Properties.Items20"),
            resources.GetString("comboBoxR1Free.Properties.Items21"),
            resources.GetString("comboBoxR1Free.Properties.Items22"),
            resources.GetString("comboBoxR1Free.Properties.Items23")});
            this.comboBoxR1Free.Properties.NullValuePrompt = resources.GetString("comboBoxR1Free.Properties.NullValuePrompt");
            this.comboBoxR1Free.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxR1Free.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxR1Free.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            //
            // spinEditDinR10Off
            //
            resources.ApplyResources(this.spinEditDinR10Off, "spinEditDinR10Off");
            this.spinEditDinR10Off.Name = "spinEditDinR10Off";
            this.spinEditDinR10Off.Properties.AccessibleDescription = resources.GetString("spinEditDinR10Off.Properties.AccessibleDescription");
            this.spinEditDinR10Off.Properties.AccessibleName = resources.GetString("spinEditDinR10Off.Properties.AccessibleName");
            this.spinEditDinR10Off.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditDinR10Off.Properties.AutoHeight")));
            this.spinEditDinR10Off.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditDinR10Off.Properties.Mask.AutoComplete")));
            this.spinEditDinR10Off.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditDinR10Off.Properties.Mask.BeepOnError")));
            this.spinEditDinR10Off.Properties.Mask.EditMask = resources.GetString("spinEditDinR10Off.Properties.Mask.EditMask");
            this.spinEditDinR10Off.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditDinR10Off.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditDinR10Off.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditDinR10Off.Properties.Mask.MaskType")));
            this.spinEditDinR10Off.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditDinR10Off.Properties.Mask.PlaceHolder")));
            this.spinEditDinR10Off.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditDinR10Off.Properties.Mask.SaveLiteral")));
            this.spinEditDinR10Off.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditDinR10Off.Properties.Mask.ShowPlaceHolders")));
            this.spinEditDinR10Off.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditDinR10Off.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditDinR10Off.Properties.NullValuePrompt = resources.GetString("spinEditDinR10Off.Properties.NullValuePrompt");
            this.spinEditDinR10Off.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditDinR10Off.Properties.NullValuePromptShowForEmptyValue")));
            //
            // spinEditDinR9Off
            //
            resources.ApplyResources(this.spinEditDinR9Off, "spinEditDinR9Off");
            this.spinEditDinR9Off.Name = "spinEditDinR9Off";
            this.spinEditDinR9Off.Properties.AccessibleDescription = resources.GetString("spinEditDinR9Off.Properties.AccessibleDescription");
            this.spinEditDinR9Off.Properties.AccessibleName = resources.GetString("spinEditDinR9Off.Properties.AccessibleName");
            this.spinEditDinR9Off.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditDinR9Off.Properties.AutoHeight")));
            this.spinEditDinR9Off.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditDinR9Off.Properties.Mask.AutoComplete")));
            this.spinEditDinR9Off.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditDinR9Off.Properties.Mask.BeepOnError")));
            this.spinEditDinR9Off.Properties.Mask.EditMask = resources.GetString("spinEditDinR9Off.Properties.Mask.EditMask");
            this.spinEditDinR9Off.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditDinR9Off.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditDinR9Off.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditDinR9Off.Properties.Mask.MaskType")));
            this.spinEditDinR9Off.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditDinR9Off.Properties.Mask.PlaceHolder")));
            this.spinEditDinR9Off.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditDinR9Off.Properties.Mask.SaveLiteral")));
            this.spinEditDinR9Off.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditDinR9Off.Properties.Mask.ShowPlaceHolders")));
            this.spinEditDinR9Off.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditDinR9Off.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditDinR9Off.Properties.NullValuePrompt = resources.GetString("spinEditDinR9Off.Properties.NullValuePrompt");
            this.spinEditDinR9Off.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditDinR9Off.Properties.NullValuePromptShowForEmptyValue")));
            //
            // spinEditDinR8Off
            //
            resources.ApplyResources(this.spinEditDinR8Off, "spinEditDinR8Off");
            this.spinEditDinR8Off.Name = "spinEditDinR8Off";
            this.spinEditDinR8Off.Properties.AccessibleDescription = resources.GetString("spinEditDinR8Off.Properties.AccessibleDescription");
            this.spinEditDinR8Off.Properties.AccessibleName = resources.GetString("spinEditDinR8Off.Properties.AccessibleName");
            this.spinEditDinR8Off.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditDinR8Off.Properties.AutoHeight")));
            this.spinEditDinR8Off.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditDinR8Off.Properties.Mask.AutoComplete")));
            this.spinEditDinR8Off.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditDinR8Off.Properties.Mask.BeepOnError")));
            this.spinEditDinR8Off.Properties.Mask.EditMask = resources.GetString("spinEditDinR8Off.Properties.Mask.EditMask");
            this.spinEditDinR8Off.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditDinR8Off.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditDinR8Off.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditDinR8Off.Properties.Mask.MaskType")));
            this.spinEditDinR8Off.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditDinR8Off.Properties.Mask.PlaceHolder")));
            this.spinEditDinR8Off.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditDinR8Off.Properties.Mask.SaveLiteral")));
            this.spinEditDinR8Off.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditDinR8Off.Properties.Mask.ShowPlaceHolders")));
            this.spinEditDinR8Off.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditDinR8Off.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditDinR8Off.Properties.NullValuePrompt = resources.GetString("spinEditDinR8Off.Properties.NullValuePrompt");
            this.spinEditDinR8Off.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditDinR8Off.Properties.NullValuePromptShowForEmptyValue")));
            //
            // spinEditDinR7Off
            //
            resources.ApplyResources(this.spinEditDinR7Off, "spinEditDinR7Off");
            this.spinEditDinR7Off.Name = "spinEditDinR7Off";
            this.spinEditDinR7Off.Properties.AccessibleDescription = resources.GetString("spinEditDinR7Off.Properties.AccessibleDescription");
            this.spinEditDinR7Off.Properties.AccessibleName = resources.GetString("spinEditDinR7Off.Properties.AccessibleName");
            this.spinEditDinR7Off.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditDinR7Off.Properties.AutoHeight")));
            this.spinEditDinR7Off.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditDinR7Off.Properties.Mask.AutoComplete")));
            this.spinEditDinR7Off.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditDinR7Off.Properties.Mask.BeepOnError")));
            this.spinEditDinR7Off.Properties.Mask.EditMask = resources.GetString("spinEditDinR7Off.Properties.Mask.EditMask");
            this.spinEditDinR7Off.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditDinR7Off.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditDinR7Off.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditDinR7Off.Properties.Mask.MaskType")));
            this.spinEditDinR7Off.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditDinR7Off.Properties.Mask.PlaceHolder")));
            this.spinEditDinR7Off.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditDinR7Off.Properties.Mask.SaveLiteral")));
            this.spinEditDinR7Off.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditDinR7Off.Properties.Mask.ShowPlaceHolders")));
            this.spinEditDinR7Off.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditDinR7Off.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditDinR7Off.Properties.NullValuePrompt = resources.GetString("spinEditDinR7Off.Properties.NullValuePrompt");
            this.spinEditDinR7Off.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditDinR7Off.Properties.NullValuePromptShowForEmptyValue")));
            //
            // spinEditDinR6Off
            //
            resources.ApplyResources(this.spinEditDinR6Off, "spinEditDinR6Off");
            this.spinEditDinR6Off.Name = "spinEditDinR6Off";
            this.spinEditDinR6Off.Properties.AccessibleDescription = resources.GetString("spinEditDinR6Off.Properties.AccessibleDescription");
            this.spinEditDinR6Off.Properties.AccessibleName = resources.GetString("spinEditDinR6Off.Properties.AccessibleName");
            this.spinEditDinR6Off.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditDinR6Off.Properties.AutoHeight")));
            this.spinEditDinR6Off.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditDinR6Off.Properties.Mask.AutoComplete")));
            this.spinEditDinR6Off.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditDinR6Off.Properties.Mask.BeepOnError")));
            this.spinEditDinR6Off.Properties.Mask.EditMask = resources.GetString("spinEditDinR6Off.Properties.Mask.EditMask");
            this.spinEditDinR6Off.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditDinR6Off.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditDinR6Off.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditDinR6Off.Properties.Mask.MaskType")));
            this.spinEditDinR6Off.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditDinR6Off.Properties.Mask.PlaceHolder")));
            this.spinEditDinR6Off.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditDinR6Off.Properties.Mask.SaveLiteral")));
            this.spinEditDinR6Off.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditDinR6Off.Properties.Mask.ShowPlaceHolders")));
            this.spinEditDinR6Off.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditDinR6Off.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditDinR6Off.Properties.NullValuePrompt = resources.GetString("spinEditDinR6Off.Properties.NullValuePrompt");
            this.spinEditDinR6Off.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditDinR6Off.Properties.NullValuePromptShowForEmptyValue")));
            //
            // spinEditDinR5Off
            //
            resources.ApplyResources(this.spinEditDinR5Off, "spinEditDinR5Off");
            this.spinEditDinR5Off.Name = "spinEditDinR5Off";
            this.spinEditDinR5Off.Properties.AccessibleDescription = resources.GetString("spinEditDinR5Off.Properties.AccessibleDescription");
            this.spinEditDinR5Off.Properties.AccessibleName = resources.GetString("spinEditDinR5Off.Properties.AccessibleName");
            this.spinEditDinR5Off.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditDinR5Off.Properties.AutoHeight")));
            this.spinEditDinR5Off.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditDinR5Off.Properties.Mask.AutoComplete")));
            this.spinEditDinR5Off.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditDinR5Off.Properties.Mask.BeepOnError")));
            this.spinEditDinR5Off.Properties.Mask.EditMask = resources.GetString("spinEditDinR5Off.Properties.Mask.EditMask");
            this.spinEditDinR5Off.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditDinR5Off.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditDinR5Off.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditDinR5Off.Properties.Mask.MaskType")));
            this.spinEditDinR5Off.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditDinR5Off.Properties.Mask.PlaceHolder")));
            this.spinEditDinR5Off.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditDinR5Off.Properties.Mask.SaveLiteral")));
            this.spinEditDinR5Off.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditDinR5Off.Properties.Mask.ShowPlaceHolders")));
            this.spinEditDinR5Off.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditDinR5Off.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditDinR5Off.Properties.NullValuePrompt = resources.GetString("spinEditDinR5Off.Properties.NullValuePrompt");
            this.spinEditDinR5Off.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditDinR5Off.Properties.NullValuePromptShowForEmptyValue")));
            //
            // spinEditDinR4Off
            //
            resources.ApplyResources(this.spinEditDinR4Off, "spinEditDinR4Off");
            this.spinEditDinR4Off.Name = "spinEditDinR4Off";
            this.spinEditDinR4Off.Properties.AccessibleDescription = resources.GetString("spinEditDinR4Off.Properties.AccessibleDescription");
            this.spinEditDinR4Off.Properties.AccessibleName = resources.GetString("spinEditDinR4Off.Properties.AccessibleName");
            this.spinEditDinR4Off.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditDinR4Off.Properties.AutoHeight")));
            this.spinEditDinR4Off.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditDinR4Off.Properties.Mask.AutoComplete")));
            this.spinEditDinR4Off.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditDinR4Off.Properties.Mask.BeepOnError")));
            this.spinEditDinR4Off.Properties.Mask.EditMask = resources.GetString("spinEditDinR4Off.Properties.Mask.EditMask");
            this.spinEditDinR4Off.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditDinR4Off.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditDinR4Off.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditDinR4Off.Properties.Mask.MaskType")));
            this.spinEditDinR4Off.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditDinR4Off.Properties.Mask.PlaceHolder")));
            this.spinEditDinR4Off.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditDinR4Off.Properties.Mask.SaveLiteral")));
            this.spinEditDinR4Off.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditDinR4Off.Properties.Mask.ShowPlaceHolders")));
            this.spinEditDinR4Off.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditDinR4Off.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditDinR4Off.Properties.NullValuePrompt = resources.GetString("spinEditDinR4Off.Properties.NullValuePrompt");
            this.spinEditDinR4Off.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditDinR4Off.Properties.NullValuePromptShowForEmptyValue")));
            //
            // spinEditDinR3Off
            //
            resources.ApplyResources(this.spinEditDinR3Off, "spinEditDinR3Off");
            this.spinEditDinR3Off.Name = "spinEditDinR3Off";
            this.spinEditDinR3Off.Properties.AccessibleDescription = resources.GetString("spinEditDinR3Off.Properties.AccessibleDescription");
            this.spinEditDinR3Off.Properties.AccessibleName = resources.GetString("spinEditDinR3Off.Properties.AccessibleName");
            this.spinEditDinR3Off.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditDinR3Off.Properties.AutoHeight")));
            this.spinEditDinR3Off.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditDinR3Off.Properties.Mask.AutoComplete")));
            this.spinEditDinR3Off.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditDinR3Off.Properties.Mask.BeepOnError")));
            this.spinEditDinR3Off.Properties.Mask.EditMask = resources.GetString("spinEditDinR3Off.Properties.Mask.EditMask");
            this.spinEditDinR3Off.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditDinR3Off.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditDinR3Off.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditDinR3Off.Properties.Mask.MaskType")));
            this.spinEditDinR3Off.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditDinR3Off.Properties.Mask.PlaceHolder")));
            this.spinEditDinR3Off.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditDinR3Off.Properties.Mask.SaveLiteral")));
            this.spinEditDinR3Off.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditDinR3Off.Properties.Mask.ShowPlaceHolders")));
            this.spinEditDinR3Off.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditDinR3Off.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditDinR3Off.Properties.NullValuePrompt = resources.GetString("spinEditDinR3Off.Properties.NullValuePrompt");
            this.spinEditDinR3Off.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditDinR3Off.Properties.NullValuePromptShowForEmptyValue")));
            //
            // spinEditDinR10On
            //
            resources.ApplyResources(this.spinEditDinR10On, "spinEditDinR10On");
            this.spinEditDinR10On.Name = "spinEditDinR10On";
            this.spinEditDinR10On.Properties.AccessibleDescription = resources.GetString("spinEditDinR10On.Properties.AccessibleDescription");
            this.spinEditDinR10On.Properties.AccessibleName = resources.GetString("spinEditDinR10On.Properties.AccessibleName");
            this.spinEditDinR10On.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditDinR10On.Properties.AutoHeight")));
            this.spinEditDinR10On.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditDinR10On.Properties.Mask.AutoComplete")));
            this.spinEditDinR10On.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditDinR10On.Properties.Mask.BeepOnError")));
            this.spinEditDinR10On.Properties.Mask.EditMask = resources.GetString("spinEditDinR10On.Properties.Mask.EditMask");
            this.spinEditDinR10On.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditDinR10On.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditDinR10On.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditDinR10On.Properties.Mask.MaskType")));
            this.spinEditDinR10On.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditDinR10On.Properties.Mask.PlaceHolder")));
            this.spinEditDinR10On.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditDinR10On.Properties.Mask.SaveLiteral")));
            this.spinEditDinR10On.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditDinR10On.Properties.Mask.ShowPlaceHolders")));
            this.spinEditDinR10On.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditDinR10On.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditDinR10On.Properties.NullValuePrompt = resources.GetString("spinEditDinR10On.Properties.NullValuePrompt");
            this.spinEditDinR10On.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditDinR10On.Properties.NullValuePromptShowForEmptyValue")));
            //
            // spinEditDinR9On
            //
            resources.ApplyResources(this.spinEditDinR9On, "spinEditDinR9On");
            this.spinEditDinR9On.Name = "spinEditDinR9On";
            this.spinEditDinR9On.Properties.AccessibleDescription = resources.GetString("spinEditDinR9On.Properties.AccessibleDescription");
            this.spinEditDinR9On.Properties.AccessibleName = resources.GetString("spinEditDinR9On.Properties.AccessibleName");
            this.spinEditDinR9On.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditDinR9On.Properties.AutoHeight")));
            this.spinEditDinR9On.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditDinR9On.Properties.Mask.AutoComplete")));
            this.spinEditDinR9On.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditDinR9On.Properties.Mask.BeepOnError")));
            this.spinEditDinR9On.Properties.Mask.EditMask = resources.GetString("spinEditDinR9On.Properties.Mask.EditMask");
            this.spinEditDinR9On.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditDinR9On.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditDinR9On.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditDinR9On.Properties.Mask.MaskType")));
            this.spinEditDinR9On.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditDinR9On.Properties.Mask.PlaceHolder")));
            this.spinEditDinR9On.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditDinR9On.Properties.Mask.SaveLiteral")));
            this.spinEditDinR9On.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditDinR9On.Properties.Mask.ShowPlaceHolders")));
            this.spinEditDinR9On.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditDinR9On.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditDinR9On.Properties.NullValuePrompt = resources.GetString("spinEditDinR9On.Properties.NullValuePrompt");
            this.spinEditDinR9On.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditDinR9On.Properties.NullValuePromptShowForEmptyValue")));
            //
            // spinEditDinR8On
            //
            resources.ApplyResources(this.spinEditDinR8On, "spinEditDinR8On");
            this.spinEditDinR8On.Name = "spinEditDinR8On";
            this.spinEditDinR8On.Properties.AccessibleDescription = resources.GetString("spinEditDinR8On.Properties.AccessibleDescription");
            this.spinEditDinR8On.Properties.AccessibleName = resources.GetString("spinEditDinR8On.Properties.AccessibleName");
            this.spinEditDinR8On.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditDinR8On.Properties.AutoHeight")));
            this.spinEditDinR8On.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditDinR8On.Properties.Mask.AutoComplete")));
            this.spinEditDinR8On.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditDinR8On.Properties.Mask.BeepOnError")));
            this.spinEditDinR8On.Properties.Mask.EditMask = resources.GetString("spinEditDinR8On.Properties.Mask.EditMask");
            this.spinEditDinR8On.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditDinR8On.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditDinR8On.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditDinR8On.Properties.Mask.MaskType")));
            this.spinEditDinR8On.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditDinR8On.Properties.Mask.PlaceHolder")));
            this.spinEditDinR8On.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditDinR8On.Properties.Mask.SaveLiteral")));
            this.spinEditDinR8On.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditDinR8On.Properties.Mask.ShowPlaceHolders")));
            this.spinEditDinR8On.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditDinR8On.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditDinR8On.Properties.NullValuePrompt = resources.GetString("spinEditDinR8On.Properties.NullValuePrompt");
            this.spinEditDinR8On.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditDinR8On.Properties.NullValuePromptShowForEmptyValue")));
            //
            // spinEditDinR7On
            //
            resources.ApplyResources(this.spinEditDinR7On, "spinEditDinR7On");
            this.spinEditDinR7On.Name = "spinEditDinR7On";
            this.spinEditDinR7On.Properties.AccessibleDescription = resources.GetString("spinEditDinR7On.Properties.AccessibleDescription");
            this.spinEditDinR7On.Properties.AccessibleName = resources.GetString("spinEditDinR7On.Properties.AccessibleName");
            this.spinEditDinR7On.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditDinR7On.Properties.AutoHeight")));
            this.spinEditDinR7On.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditDinR7On.Properties.Mask.AutoComplete")));
            this.spinEditDinR7On.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditDinR7On.Properties.Mask.BeepOnError")));
            this.spinEditDinR7On.Properties.Mask.EditMask = resources.GetString("spinEditDinR7On.Properties.Mask.EditMask");
            this.spinEditDinR7On.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditDinR7On.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditDinR7On.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditDinR7On.Properties.Mask.MaskType")));
            this.spinEditDinR7On.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditDinR7On.Properties.Mask.PlaceHolder")));
            this.spinEditDinR7On.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditDinR7On.Properties.Mask.SaveLiteral")));
            this.spinEditDinR7On.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditDinR7On.Properties.Mask.ShowPlaceHolders")));
            this.spinEditDinR7On.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditDinR7On.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditDinR7On.Properties.NullValuePrompt = resources.GetString("spinEditDinR7On.Properties.NullValuePrompt");
            this.spinEditDinR7On.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditDinR7On.Properties.NullValuePromptShowForEmptyValue")));
            //
            // spinEditDinR6On
            //
            resources.ApplyResources(this.spinEditDinR6On, "spinEditDinR6On");
            this.spinEditDinR6On.Name = "spinEditDinR6On";
            this.spinEditDinR6On.Properties.AccessibleDescription = resources.GetString("spinEditDinR6On.Properties.AccessibleDescription");
            this.spinEditDinR6On.Properties.AccessibleName = resources.GetString("spinEditDinR6On.Properties.AccessibleName");
            this.spinEditDinR6On.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditDinR6On.Properties.AutoHeight")));
            this.spinEditDinR6On.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditDinR6On.Properties.Mask.AutoComplete")));
            this.spinEditDinR6On.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditDinR6On.Properties.Mask.BeepOnError")));
            this.spinEditDinR6On.Properties.Mask.EditMask = resources.GetString("spinEditDinR6On.Properties.Mask.EditMask");
            this.spinEditDinR6On.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditDinR6On.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditDinR6On.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditDinR6On.Properties.Mask.MaskType")));
            this.spinEditDinR6On.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditDinR6On.Properties.Mask.PlaceHolder")));
            this.spinEditDinR6On.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditDinR6On.Properties.Mask.SaveLiteral")));
            this.spinEditDinR6On.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditDinR6On.Properties.Mask.ShowPlaceHolders")));
            this.spinEditDinR6On.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditDinR6On.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditDinR6On.Properties.NullValuePrompt = resources.GetString("spinEditDinR6On.Properties.NullValuePrompt");
            this.spinEditDinR6On.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditDinR6On.Properties.NullValuePromptShowForEmptyValue")));
            //
            // spinEditDinR5On
            //
            resources.ApplyResources(this.spinEditDinR5On, "spinEditDinR5On");
            this.spinEditDinR5On.Name = "spinEditDinR5On";
            this.spinEditDinR5On.Properties.AccessibleDescription = resources.GetString("spinEditDinR5On.Properties.AccessibleDescription");
            this.spinEditDinR5On.Properties.AccessibleName = resources.GetString("spinEditDinR5On.Properties.AccessibleName");
            this.spinEditDinR5On.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditDinR5On.Properties.AutoHeight")));
            this.spinEditDinR5On.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditDinR5On.Properties.Mask.AutoComplete")));
            this.spinEditDinR5On.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditDinR5On.Properties.Mask.BeepOnError")));
            this.spinEditDinR5On.Properties.Mask.EditMask = resources.GetString("spinEditDinR5On.Properties.Mask.EditMask");
            this.spinEditDinR5On.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditDinR5On.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditDinR5On.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditDinR5On.Properties.Mask.MaskType")));
            this.spinEditDinR5On.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditDinR5On.Properties.Mask.PlaceHolder")));
            this.spinEditDinR5On.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditDinR5On.Properties.Mask.SaveLiteral")));
            this.spinEditDinR5On.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditDinR5On.Properties.Mask.ShowPlaceHolders")));
            this.spinEditDinR5On.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditDinR5On.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditDinR5On.Properties.NullValuePrompt = resources.GetString("spinEditDinR5On.Properties.NullValuePrompt");
            this.spinEditDinR5On.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditDinR5On.Properties.NullValuePromptShowForEmptyValue")));
            //
            // spinEditDinR4On
            //
            resources.ApplyResources(this.spinEditDinR4On, "spinEditDinR4On");
            this.spinEditDinR4On.Name = "spinEditDinR4On";
            this.spinEditDinR4On.Properties.AccessibleDescription = resources.GetString("spinEditDinR4On.Properties.AccessibleDescription");
            this.spinEditDinR4On.Properties.AccessibleName = resources.GetString("spinEditDinR4On.Properties.AccessibleName");
            this.spinEditDinR4On.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditDinR4On.Properties.AutoHeight")));
            this.spinEditDinR4On.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditDinR4On.Properties.Mask.AutoComplete")));
            this.spinEditDinR4On.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditDinR4On.Properties.Mask.BeepOnError")));
            this.spinEditDinR4On.Properties.Mask.EditMask = resources.GetString("spinEditDinR4On.Properties.Mask.EditMask");
            this.spinEditDinR4On.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditDinR4On.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditDinR4On.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditDinR4On.Properties.Mask.MaskType")));
            this.spinEditDinR4On.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditDinR4On.Properties.Mask.PlaceHolder")));
            this.spinEditDinR4On.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditDinR4On.Properties.Mask.SaveLiteral")));
            this.spinEditDinR4On.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditDinR4On.Properties.Mask.ShowPlaceHolders")));
            this.spinEditDinR4On.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditDinR4On.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditDinR4On.Properties.NullValuePrompt = resources.GetString("spinEditDinR4On.Properties.NullValuePrompt");
            this.spinEditDinR4On.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditDinR4On.Properties.NullValuePromptShowForEmptyValue")));
            //
            // spinEditDinR3On
            //
            resources.ApplyResources(this.spinEditDinR3On, "spinEditDinR3On");
            this.spinEditDinR3On.Name = "spinEditDinR3On";
            this.spinEditDinR3On.Properties.AccessibleDescription = resources.GetString("spinEditDinR3On.Properties.AccessibleDescription");
            this.spinEditDinR3On.Properties.AccessibleName = resources.GetString("spinEditDinR3On.Properties.AccessibleName");
            this.spinEditDinR3On.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditDinR3On.Properties.AutoHeight")));
            this.spinEditDinR3On.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditDinR3On.Properties.Mask.AutoComplete")));
            this.spinEditDinR3On.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditDinR3On.Properties.Mask.BeepOnError")));
            this.spinEditDinR3On.Properties.Mask.EditMask = resources.GetString("spinEditDinR3On.Properties.Mask.EditMask");
            this.spinEditDinR3On.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditDinR3On.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditDinR3On.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditDinR3On.Properties.Mask.MaskType")));
            this.spinEditDinR3On.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditDinR3On.Properties.Mask.PlaceHolder")));
            this.spinEditDinR3On.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditDinR3On.Properties.Mask.SaveLiteral")));
            this.spinEditDinR3On.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditDinR3On.Properties.Mask.ShowPlaceHolders")));
            this.spinEditDinR3On.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditDinR3On.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditDinR3On.Properties.NullValuePrompt = resources.GetString("spinEditDinR3On.Properties.NullValuePrompt");
            this.spinEditDinR3On.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditDinR3On.Properties.NullValuePromptShowForEmptyValue")));
            //
            // checkBoxDinR9
            //
            resources.ApplyResources(this.checkBoxDinR9, "checkBoxDinR9");
            this.checkBoxDinR9.Name = "checkBoxDinR9";
            this.checkBoxDinR9.Properties.AccessibleDescription = resources.GetString("checkBoxDinR9.Properties.AccessibleDescription");
            this.checkBoxDinR9.Properties.AccessibleName = resources.GetString("checkBoxDinR9.Properties.AccessibleName");
            this.checkBoxDinR9.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxDinR9.Properties.AutoHeight")));
            this.checkBoxDinR9.Properties.Caption = resources.GetString("checkBoxDinR9.Properties.Caption");
            this.checkBoxDinR9.Properties.DisplayValueChecked = resources.GetString("checkBoxDinR9.Properties.DisplayValueChecked");
            this.checkBoxDinR9.Properties.DisplayValueGrayed = resources.GetString("checkBoxDinR9.Properties.DisplayValueGrayed");
            this.checkBoxDinR9.Properties.DisplayValueUnchecked = resources.GetString("checkBoxDinR9.Properties.DisplayValueUnchecked");
            this.checkBoxDinR9.CheckedChanged += new System.EventHandler(this.checkBoxDinR9_CheckedChanged);
            //
            // checkBoxDinR10
            //
            resources.ApplyResources(this.checkBoxDinR10, "checkBoxDinR10");
            this.checkBoxDinR10.Name = "checkBoxDinR10";
            this.checkBoxDinR10.Properties.AccessibleDescription = resources.GetString("checkBoxDinR10.Properties.AccessibleDescription");
            this.checkBoxDinR10.Properties.AccessibleName = resources.GetString("checkBoxDinR10.Properties.AccessibleName");
            this.checkBoxDinR10.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxDinR10.Properties.AutoHeight")));
            this.checkBoxDinR10.Properties.Caption = resources.GetString("checkBoxDinR10.Properties.Caption");
            this.checkBoxDinR10.Properties.DisplayValueChecked = resources.GetString("checkBoxDinR10.Properties.DisplayValueChecked");
            this.checkBoxDinR10.Properties.DisplayValueGrayed = resources.GetString("checkBoxDinR10.Properties.DisplayValueGrayed");
            this.checkBoxDinR10.Properties.DisplayValueUnchecked = resources.GetString("checkBoxDinR10.Properties.DisplayValueUnchecked");
            this.checkBoxDinR10.CheckedChanged += new System.EventHandler(this.checkBoxDinR10_CheckedChanged);
            // 
            // labelDinRelay
            // 
            resources.ApplyResources(this.labelDinRelay, "labelDinRelay");
            this.labelDinRelay.Name = "labelDinRelay";
            // 
            // labelDinROn
            // 
            resources.ApplyResources(this.labelDinROn, "labelDinROn");
            this.labelDinROn.Name = "labelDinROn";
            // 
            // labelDinROff
            // 
            resources.ApplyResources(this.labelDinROff, "labelDinROff");
            this.labelDinROff.Name = "labelDinROff";
            //
            // checkBoxDinR3
            //
            resources.ApplyResources(this.checkBoxDinR3, "checkBoxDinR3");
            this.checkBoxDinR3.Name = "checkBoxDinR3";
            this.checkBoxDinR3.Properties.AccessibleDescription = resources.GetString("checkBoxDinR3.Properties.AccessibleDescription");
            this.checkBoxDinR3.Properties.AccessibleName = resources.GetString("checkBoxDinR3.Properties.AccessibleName");
            this.checkBoxDinR3.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxDinR3.Properties.AutoHeight")));
            this.checkBoxDinR3.Properties.Caption = resources.GetString("checkBoxDinR3.Properties.Caption");
            this.checkBoxDinR3.Properties.DisplayValueChecked = resources.GetString("checkBoxDinR3.Properties.DisplayValueChecked");
            this.checkBoxDinR3.Properties.DisplayValueGrayed = resources.GetString("checkBoxDinR3.Properties.DisplayValueGrayed");
            this.checkBoxDinR3.Properties.DisplayValueUnchecked = resources.GetString("checkBoxDinR3.Properties.DisplayValueUnchecked");
            this.checkBoxDinR3.CheckedChanged += new System.EventHandler(this.checkBoxDinR3_CheckedChanged);
            //
            // checkBoxDinR4
            //
            resources.ApplyResources(this.checkBoxDinR4, "checkBoxDinR4");
            this.checkBoxDinR4.Name = "checkBoxDinR4";
            this.checkBoxDinR4.Properties.AccessibleDescription = resources.GetString("checkBoxDinR4.Properties.AccessibleDescription");
            this.checkBoxDinR4.Properties.AccessibleName = resources.GetString("checkBoxDinR4.Properties.AccessibleName");
            this.checkBoxDinR4.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxDinR4.Properties.AutoHeight")));
            this.checkBoxDinR4.Properties.Caption = resources.GetString("checkBoxDinR4.Properties.Caption");
            this.checkBoxDinR4.Properties.DisplayValueChecked = resources.GetString("checkBoxDinR4.Properties.DisplayValueChecked");
            this.checkBoxDinR4.Properties.DisplayValueGrayed = resources.GetString("checkBoxDinR4.Properties.DisplayValueGrayed");
            this.checkBoxDinR4.Properties.DisplayValueUnchecked = resources.GetString("checkBoxDinR4.Properties.DisplayValueUnchecked");
            this.checkBoxDinR4.CheckedChanged += new System.EventHandler(this.checkBoxDinR4_CheckedChanged);
            //
            // checkBoxDinR5
            //
            resources.ApplyResources(this.checkBoxDinR5, "checkBoxDinR5");
            this.checkBoxDinR5.Name = "checkBoxDinR5";
            this.checkBoxDinR5.Properties.AccessibleDescription = resources.GetString("checkBoxDinR5.Properties.AccessibleDescription");
            this.checkBoxDinR5.Properties.AccessibleName = resources.GetString("checkBoxDinR5.Properties.AccessibleName");
            this.checkBoxDinR5.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxDinR5.Properties.AutoHeight")));
            this.checkBoxDinR5.Properties.Caption = resources.GetString("checkBoxDinR5.Properties.Caption");
            this.checkBoxDinR5.Properties.DisplayValueChecked = resources.GetString("checkBoxDinR5.Properties.DisplayValueChecked");
            this.checkBoxDinR5.Properties.DisplayValueGrayed = resources.GetString("checkBoxDinR5.Properties.DisplayValueGrayed");
            this.checkBoxDinR5.Properties.DisplayValueUnchecked = resources.GetString("checkBoxDinR5.Properties.DisplayValueUnchecked");
            this.checkBoxDinR5.CheckedChanged += new System.EventHandler(this.checkBoxDinR5_CheckedChanged);
            //
            // checkBoxDinR6
            //
            resources.ApplyResources(this.checkBoxDinR6, "checkBoxDinR6");
            this.checkBoxDinR6.Name = "checkBoxDinR6";
            this.checkBoxDinR6.Properties.AccessibleDescription = resources.GetString("checkBoxDinR6.Properties.AccessibleDescription");
            this.checkBoxDinR6.Properties.AccessibleName = resources.GetString("checkBoxDinR6.Properties.AccessibleName");
            this.checkBoxDinR6.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxDinR6.Properties.AutoHeight")));
            this.checkBoxDinR6.Properties.Caption = resources.GetString("checkBoxDinR6.Properties.Caption");
            this.checkBoxDinR6.Properties.DisplayValueChecked = resources.GetString("checkBoxDinR6.Properties.DisplayValueChecked");
            this.checkBoxDinR6.Properties.DisplayValueGrayed = resources.GetString("checkBoxDinR6.Properties.DisplayValueGrayed");
            this.checkBoxDinR6.Properties.DisplayValueUnchecked = resources.GetString("checkBoxDinR6.Properties.DisplayValueUnchecked");
            this.checkBoxDinR6.CheckedChanged += new System.EventHandler(this.checkBoxDinR6_CheckedChanged);
            //
            // checkBoxM04
            //
            resources.ApplyResources(this.checkBoxM04, "checkBoxM04");
            this.checkBoxM04.Name = "checkBoxM04";
            this.checkBoxM04.Properties.AccessibleDescription = resources.GetString("checkBoxM04.Properties.AccessibleDescription");
            this.checkBoxM04.Properties.AccessibleName = resources.GetString("checkBoxM04.Properties.AccessibleName");
            this.checkBoxM04.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxM04.Properties.AutoHeight")));
            this.checkBoxM04.Properties.Caption = resources.GetString("checkBoxM04.Properties.Caption");
            this.checkBoxM04.Properties.DisplayValueChecked = resources.GetString("checkBoxM04.Properties.DisplayValueChecked");
            this.checkBoxM04.Properties.DisplayValueGrayed = resources.GetString("checkBoxM04.Properties.DisplayValueGrayed");
            this.checkBoxM04.Properties.DisplayValueUnchecked = resources.GetString("checkBoxM04.Properties.DisplayValueUnchecked");
            this.checkBoxM04.CheckedChanged += new System.EventHandler(this.checkBoxM04_CheckedChanged);
            //
            // checkBoxDinR7
            //
            resources.ApplyResources(this.checkBoxDinR7, "checkBoxDinR7");
            this.checkBoxDinR7.Name = "checkBoxDinR7";
            this.checkBoxDinR7.Properties.AccessibleDescription = resources.GetString("checkBoxDinR7.Properties.AccessibleDescription");
            this.checkBoxDinR7.Properties.AccessibleName = resources.GetString("checkBoxDinR7.Properties.AccessibleName");
            this.checkBoxDinR7.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxDinR7.Properties.AutoHeight")));
            this.checkBoxDinR7.Properties.Caption = resources.GetString("checkBoxDinR7.Properties.Caption");
            this.checkBoxDinR7.Properties.DisplayValueChecked = resources.GetString("checkBoxDinR7.Properties.DisplayValueChecked");
            this.checkBoxDinR7.Properties.DisplayValueGrayed = resources.GetString("checkBoxDinR7.Properties.DisplayValueGrayed");
            this.checkBoxDinR7.Properties.DisplayValueUnchecked = resources.GetString("checkBoxDinR7.Properties.DisplayValueUnchecked");
            this.checkBoxDinR7.CheckedChanged += new System.EventHandler(this.checkBoxDinR7_CheckedChanged);
            //
            // checkBoxDinR8
            //
            resources.ApplyResources(this.checkBoxDinR8, "checkBoxDinR8");
            this.checkBoxDinR8.Name = "checkBoxDinR8";
            this.checkBoxDinR8.Properties.AccessibleDescription = resources.GetString("checkBoxDinR8.Properties.AccessibleDescription");
            this.checkBoxDinR8.Properties.AccessibleName = resources.GetString("checkBoxDinR8.Properties.AccessibleName");
            this.checkBoxDinR8.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxDinR8.Properties.AutoHeight")));
            this.checkBoxDinR8.Properties.Caption = resources.GetString("checkBoxDinR8.Properties.Caption");
            this.checkBoxDinR8.Properties.DisplayValueChecked = resources.GetString("checkBoxDinR8.Properties.DisplayValueChecked");
            this.checkBoxDinR8.Properties.DisplayValueGrayed = resources.GetString("checkBoxDinR8.Properties.DisplayValueGrayed");
            this.checkBoxDinR8.Properties.DisplayValueUnchecked = resources.GetString("checkBoxDinR8.Properties.DisplayValueUnchecked");
            this.checkBoxDinR8.CheckedChanged += new System.EventHandler(this.checkBoxDinR8_CheckedChanged);
            //
            // adControl
            //
            resources.ApplyResources(this.adControl, "adControl");
            this.adControl.AD0Number = 0;
            this.adControl.AD0On = false;
            this.adControl.AD1Number = 0;
            this.adControl.AD1On = false;
            this.adControl.AD2Number = 0;
            this.adControl.AD2On = false;
            this.adControl.ExpandedType = false;
            this.adControl.Name = "adControl";
            //
            // checkBoxView
            //
            resources.ApplyResources(this.checkBoxView, "checkBoxView");
            this.checkBoxView.Name = "checkBoxView";
            this.checkBoxView.Properties.AccessibleDescription = resources.GetString("checkBoxView.Properties.AccessibleDescription");
            this.checkBoxView.Properties.AccessibleName = resources.GetString("checkBoxView.Properties.AccessibleName");
            this.checkBoxView.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxView.Properties.AutoHeight")));
            this.checkBoxView.Properties.Caption = resources.GetString("checkBoxView.Properties.Caption");
            this.checkBoxView.Properties.DisplayValueChecked = resources.GetString("checkBoxView.Properties.DisplayValueChecked");
            this.checkBoxView.Properties.DisplayValueGrayed = resources.GetString("checkBoxView.Properties.DisplayValueGrayed");
            this.checkBoxView.Properties.DisplayValueUnchecked = resources.GetString("checkBoxView.Properties.DisplayValueUnchecked");
            //
            // FileDin66025Control
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxView);
            this.Controls.Add(this.groupBoxDin);
            this.Name = "FileDin66025Control";
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDin)).EndInit();
            this.groupBoxDin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAnotherSettings)).EndInit();
            this.groupControlAnotherSettings.ResumeLayout(false);
            this.xtraScrollableControlSettings.ResumeLayout(false);
            this.xtraScrollableControlSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLiftingDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCharacter5Axis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCharacter4Axis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditG84v6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNumberOfDecimalPlaces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox4AxisInGrad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSpindleNotOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSpindleAccelerationTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditM21Time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditZHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWaitTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAddZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxG0203Relativ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZPresageChange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxViewPointsAsCrosses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxM2021Plasma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSpeeds)).EndInit();
            this.groupControlSpeeds.ResumeLayout(false);
            this.groupControlSpeeds.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSpeedFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxVectorTool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlResolution)).EndInit();
            this.groupControlResolution.ResumeLayout(false);
            this.groupControlResolution.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCircleStage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupCircle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRelays)).EndInit();
            this.groupControlRelays.ResumeLayout(false);
            this.groupControlRelays.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxM04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxR8Free.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxR7Free.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxR6Free.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxR5Free.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxR4Free.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxR3Free.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxR2Free.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxR1Free.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR10Off.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR9Off.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR8Off.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR7Off.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR6Off.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR5Off.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR4Off.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR3Off.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR10On.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR9On.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR8On.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR7On.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR6On.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR5On.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR4On.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDinR3On.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDinR9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDinR10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDinR3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDinR4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDinR5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDinR6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxM04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDinR7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDinR8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxView.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
