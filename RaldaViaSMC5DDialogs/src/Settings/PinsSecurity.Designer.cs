namespace RaldaVia.SMC5D.Dialogs.Settings
{
  partial class PinsSecurity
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PinsSecurity));
      this.groupControlHood = new DevExpress.XtraEditors.GroupControl();
      this.panelControlHood = new DevExpress.XtraEditors.PanelControl();
      this.checkEditMaxSpeedIfHoodOpen = new DevExpress.XtraEditors.CheckEdit();
      this.panelControlSecSettings = new DevExpress.XtraEditors.PanelControl();
      this.checkEditHoodOnOff = new DevExpress.XtraEditors.CheckEdit();
      this.labelControlAxes = new DevExpress.XtraEditors.LabelControl();
      this.labelControlHood = new DevExpress.XtraEditors.LabelControl();
      this.checkBoxHoodPinInvert = new DevExpress.XtraEditors.CheckEdit();
      this.spinEditSpeedXYZAB = new DevExpress.XtraEditors.SpinEdit();
      this.comboBoxEditHoodPin = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelMaximalSpeedXYMMSec = new DevExpress.XtraEditors.LabelControl();
      this.groupControlEmergency = new DevExpress.XtraEditors.GroupControl();
      this.panelControlEnergencyStop = new DevExpress.XtraEditors.PanelControl();
      this.textEditInput7 = new DevExpress.XtraEditors.TextEdit();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.textEditInput9 = new DevExpress.XtraEditors.TextEdit();
      this.labelControlInput1 = new DevExpress.XtraEditors.CheckEdit();
      this.simpleButtonInput9 = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonInput1 = new DevExpress.XtraEditors.SimpleButton();
      this.labelControlInput9 = new DevExpress.XtraEditors.CheckEdit();
      this.textEditInput1 = new DevExpress.XtraEditors.TextEdit();
      this.textEditInput8 = new DevExpress.XtraEditors.TextEdit();
      this.labelControlInput3 = new DevExpress.XtraEditors.CheckEdit();
      this.simpleButtonInput8 = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonInput3 = new DevExpress.XtraEditors.SimpleButton();
      this.labelControlInput8 = new DevExpress.XtraEditors.CheckEdit();
      this.textEditInput3 = new DevExpress.XtraEditors.TextEdit();
      this.labelControlInput4 = new DevExpress.XtraEditors.CheckEdit();
      this.simpleButtonInput7 = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonInput4 = new DevExpress.XtraEditors.SimpleButton();
      this.labelControlInput7 = new DevExpress.XtraEditors.CheckEdit();
      this.textEditInput4 = new DevExpress.XtraEditors.TextEdit();
      this.textEditInput6 = new DevExpress.XtraEditors.TextEdit();
      this.labelControlInput5 = new DevExpress.XtraEditors.CheckEdit();
      this.simpleButtonInput6 = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonInput5 = new DevExpress.XtraEditors.SimpleButton();
      this.labelControlInput6 = new DevExpress.XtraEditors.CheckEdit();
      this.textEditInput5 = new DevExpress.XtraEditors.TextEdit();
      this.textEditInput2 = new DevExpress.XtraEditors.TextEdit();
      this.labelControlInput2 = new DevExpress.XtraEditors.CheckEdit();
      this.simpleButtonInput2 = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlHood)).BeginInit();
      this.groupControlHood.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlHood)).BeginInit();
      this.panelControlHood.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditMaxSpeedIfHoodOpen.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlSecSettings)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditHoodOnOff.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxHoodPinInvert.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditSpeedXYZAB.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditHoodPin.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlEmergency)).BeginInit();
      this.groupControlEmergency.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlEnergencyStop)).BeginInit();
      this.panelControlEnergencyStop.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textEditInput7.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditInput9.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.labelControlInput1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.labelControlInput9.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditInput1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditInput8.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.labelControlInput3.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.labelControlInput8.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditInput3.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.labelControlInput4.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.labelControlInput7.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditInput4.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditInput6.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.labelControlInput5.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.labelControlInput6.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditInput5.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditInput2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.labelControlInput2.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // groupControlHood
      // 
      resources.ApplyResources(this.groupControlHood, "groupControlHood");
      this.groupControlHood.Controls.Add(this.panelControlHood);
      this.groupControlHood.Name = "groupControlHood";
      // 
      // panelControlHood
      // 
      resources.ApplyResources(this.panelControlHood, "panelControlHood");
      this.panelControlHood.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlHood.Appearance.BackColor")));
      this.panelControlHood.Appearance.FontSizeDelta = ((int)(resources.GetObject("panelControlHood.Appearance.FontSizeDelta")));
      this.panelControlHood.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("panelControlHood.Appearance.FontStyleDelta")));
      this.panelControlHood.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControlHood.Appearance.GradientMode")));
      this.panelControlHood.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControlHood.Appearance.Image")));
      this.panelControlHood.Appearance.Options.UseBackColor = true;
      this.panelControlHood.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControlHood.Controls.Add(this.checkEditMaxSpeedIfHoodOpen);
      this.panelControlHood.Controls.Add(this.panelControlSecSettings);
      this.panelControlHood.Controls.Add(this.checkEditHoodOnOff);
      this.panelControlHood.Controls.Add(this.labelControlAxes);
      this.panelControlHood.Controls.Add(this.labelControlHood);
      this.panelControlHood.Controls.Add(this.checkBoxHoodPinInvert);
      this.panelControlHood.Controls.Add(this.spinEditSpeedXYZAB);
      this.panelControlHood.Controls.Add(this.comboBoxEditHoodPin);
      this.panelControlHood.Controls.Add(this.labelMaximalSpeedXYMMSec);
      this.panelControlHood.Name = "panelControlHood";
      // 
      // checkEditMaxSpeedIfHoodOpen
      // 
      resources.ApplyResources(this.checkEditMaxSpeedIfHoodOpen, "checkEditMaxSpeedIfHoodOpen");
      this.checkEditMaxSpeedIfHoodOpen.Name = "checkEditMaxSpeedIfHoodOpen";
      this.checkEditMaxSpeedIfHoodOpen.Properties.AccessibleDescription = resources.GetString("checkEditMaxSpeedIfHoodOpen.Properties.AccessibleDescription");
      this.checkEditMaxSpeedIfHoodOpen.Properties.AccessibleName = resources.GetString("checkEditMaxSpeedIfHoodOpen.Properties.AccessibleName");
      this.checkEditMaxSpeedIfHoodOpen.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditMaxSpeedIfHoodOpen.Properties.AutoHeight")));
      this.checkEditMaxSpeedIfHoodOpen.Properties.Caption = resources.GetString("checkEditMaxSpeedIfHoodOpen.Properties.Caption");
      this.checkEditMaxSpeedIfHoodOpen.Properties.DisplayValueChecked = resources.GetString("checkEditMaxSpeedIfHoodOpen.Properties.DisplayValueChecked");
      this.checkEditMaxSpeedIfHoodOpen.Properties.DisplayValueGrayed = resources.GetString("checkEditMaxSpeedIfHoodOpen.Properties.DisplayValueGrayed");
      this.checkEditMaxSpeedIfHoodOpen.Properties.DisplayValueUnchecked = resources.GetString("checkEditMaxSpeedIfHoodOpen.Properties.DisplayValueUnchecked");
      // 
      // panelControlSecSettings
      // 
      resources.ApplyResources(this.panelControlSecSettings, "panelControlSecSettings");
      this.panelControlSecSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControlSecSettings.ContentImage = global::RaldaVia.SMC5D.Properties.Resources.hoodopen;
      this.panelControlSecSettings.Name = "panelControlSecSettings";
      // 
      // checkEditHoodOnOff
      // 
      resources.ApplyResources(this.checkEditHoodOnOff, "checkEditHoodOnOff");
      this.checkEditHoodOnOff.Name = "checkEditHoodOnOff";
      this.checkEditHoodOnOff.Properties.AccessibleDescription = resources.GetString("checkEditHoodOnOff.Properties.AccessibleDescription");
      this.checkEditHoodOnOff.Properties.AccessibleName = resources.GetString("checkEditHoodOnOff.Properties.AccessibleName");
      this.checkEditHoodOnOff.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditHoodOnOff.Properties.AutoHeight")));
      this.checkEditHoodOnOff.Properties.Caption = resources.GetString("checkEditHoodOnOff.Properties.Caption");
      this.checkEditHoodOnOff.Properties.DisplayValueChecked = resources.GetString("checkEditHoodOnOff.Properties.DisplayValueChecked");
      this.checkEditHoodOnOff.Properties.DisplayValueGrayed = resources.GetString("checkEditHoodOnOff.Properties.DisplayValueGrayed");
      this.checkEditHoodOnOff.Properties.DisplayValueUnchecked = resources.GetString("checkEditHoodOnOff.Properties.DisplayValueUnchecked");
      this.checkEditHoodOnOff.CheckedChanged += new System.EventHandler(this.checkEditHoodOnOff_CheckedChanged);
      // 
      // labelControlAxes
      // 
      resources.ApplyResources(this.labelControlAxes, "labelControlAxes");
      this.labelControlAxes.Name = "labelControlAxes";
      // 
      // labelControlHood
      // 
      resources.ApplyResources(this.labelControlHood, "labelControlHood");
      this.labelControlHood.Name = "labelControlHood";
      // 
      // checkBoxHoodPinInvert
      // 
      resources.ApplyResources(this.checkBoxHoodPinInvert, "checkBoxHoodPinInvert");
      this.checkBoxHoodPinInvert.Name = "checkBoxHoodPinInvert";
      this.checkBoxHoodPinInvert.Properties.AccessibleDescription = resources.GetString("checkBoxHoodPinInvert.Properties.AccessibleDescription");
      this.checkBoxHoodPinInvert.Properties.AccessibleName = resources.GetString("checkBoxHoodPinInvert.Properties.AccessibleName");
      this.checkBoxHoodPinInvert.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxHoodPinInvert.Properties.AutoHeight")));
      this.checkBoxHoodPinInvert.Properties.Caption = resources.GetString("checkBoxHoodPinInvert.Properties.Caption");
      this.checkBoxHoodPinInvert.Properties.DisplayValueChecked = resources.GetString("checkBoxHoodPinInvert.Properties.DisplayValueChecked");
      this.checkBoxHoodPinInvert.Properties.DisplayValueGrayed = resources.GetString("checkBoxHoodPinInvert.Properties.DisplayValueGrayed");
      this.checkBoxHoodPinInvert.Properties.DisplayValueUnchecked = resources.GetString("checkBoxHoodPinInvert.Properties.DisplayValueUnchecked");
      // 
      // spinEditSpeedXYZAB
      // 
      resources.ApplyResources(this.spinEditSpeedXYZAB, "spinEditSpeedXYZAB");
      this.spinEditSpeedXYZAB.Name = "spinEditSpeedXYZAB";
      this.spinEditSpeedXYZAB.Properties.AccessibleDescription = resources.GetString("spinEditSpeedXYZAB.Properties.AccessibleDescription");
      this.spinEditSpeedXYZAB.Properties.AccessibleName = resources.GetString("spinEditSpeedXYZAB.Properties.AccessibleName");
      this.spinEditSpeedXYZAB.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditSpeedXYZAB.Properties.AutoHeight")));
      this.spinEditSpeedXYZAB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditSpeedXYZAB.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditSpeedXYZAB.Properties.Mask.AutoComplete")));
      this.spinEditSpeedXYZAB.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditSpeedXYZAB.Properties.Mask.BeepOnError")));
      this.spinEditSpeedXYZAB.Properties.Mask.EditMask = resources.GetString("spinEditSpeedXYZAB.Properties.Mask.EditMask");
      this.spinEditSpeedXYZAB.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditSpeedXYZAB.Properties.Mask.IgnoreMaskBlank")));
      this.spinEditSpeedXYZAB.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditSpeedXYZAB.Properties.Mask.MaskType")));
      this.spinEditSpeedXYZAB.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditSpeedXYZAB.Properties.Mask.PlaceHolder")));
      this.spinEditSpeedXYZAB.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditSpeedXYZAB.Properties.Mask.SaveLiteral")));
      this.spinEditSpeedXYZAB.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditSpeedXYZAB.Properties.Mask.ShowPlaceHolders")));
      this.spinEditSpeedXYZAB.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditSpeedXYZAB.Properties.Mask.UseMaskAsDisplayFormat")));
      this.spinEditSpeedXYZAB.Properties.NullValuePrompt = resources.GetString("spinEditSpeedXYZAB.Properties.NullValuePrompt");
      this.spinEditSpeedXYZAB.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditSpeedXYZAB.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // comboBoxEditHoodPin
      // 
      resources.ApplyResources(this.comboBoxEditHoodPin, "comboBoxEditHoodPin");
      this.comboBoxEditHoodPin.Name = "comboBoxEditHoodPin";
      this.comboBoxEditHoodPin.Properties.AccessibleDescription = resources.GetString("comboBoxEditHoodPin.Properties.AccessibleDescription");
      this.comboBoxEditHoodPin.Properties.AccessibleName = resources.GetString("comboBoxEditHoodPin.Properties.AccessibleName");
      this.comboBoxEditHoodPin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.comboBoxEditHoodPin.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditHoodPin.Properties.AutoHeight")));
      this.comboBoxEditHoodPin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditHoodPin.Properties.Buttons"))))});
      this.comboBoxEditHoodPin.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditHoodPin.Properties.Items"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items1"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items2"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items3"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items4"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items5"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items6"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items7"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items8"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items9"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items10"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items11"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items12"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items13"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items14"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items15"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items16"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items17"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items18"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items19"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items20"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items21"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items22"),
            resources.GetString("comboBoxEditHoodPin.Properties.Items23")});
      this.comboBoxEditHoodPin.Properties.NullValuePrompt = resources.GetString("comboBoxEditHoodPin.Properties.NullValuePrompt");
      this.comboBoxEditHoodPin.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditHoodPin.Properties.NullValuePromptShowForEmptyValue")));
      this.comboBoxEditHoodPin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      // 
      // labelMaximalSpeedXYMMSec
      // 
      resources.ApplyResources(this.labelMaximalSpeedXYMMSec, "labelMaximalSpeedXYMMSec");
      this.labelMaximalSpeedXYMMSec.Name = "labelMaximalSpeedXYMMSec";
      // 
      // groupControlEmergency
      // 
      resources.ApplyResources(this.groupControlEmergency, "groupControlEmergency");
      this.groupControlEmergency.Controls.Add(this.panelControlEnergencyStop);
      this.groupControlEmergency.Name = "groupControlEmergency";
      // 
      // panelControlEnergencyStop
      // 
      resources.ApplyResources(this.panelControlEnergencyStop, "panelControlEnergencyStop");
      this.panelControlEnergencyStop.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlEnergencyStop.Appearance.BackColor")));
      this.panelControlEnergencyStop.Appearance.FontSizeDelta = ((int)(resources.GetObject("panelControlEnergencyStop.Appearance.FontSizeDelta")));
      this.panelControlEnergencyStop.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("panelControlEnergencyStop.Appearance.FontStyleDelta")));
      this.panelControlEnergencyStop.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControlEnergencyStop.Appearance.GradientMode")));
      this.panelControlEnergencyStop.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControlEnergencyStop.Appearance.Image")));
      this.panelControlEnergencyStop.Appearance.Options.UseBackColor = true;
      this.panelControlEnergencyStop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControlEnergencyStop.Controls.Add(this.textEditInput7);
      this.panelControlEnergencyStop.Controls.Add(this.panelControl1);
      this.panelControlEnergencyStop.Controls.Add(this.textEditInput9);
      this.panelControlEnergencyStop.Controls.Add(this.labelControlInput1);
      this.panelControlEnergencyStop.Controls.Add(this.simpleButtonInput9);
      this.panelControlEnergencyStop.Controls.Add(this.simpleButtonInput1);
      this.panelControlEnergencyStop.Controls.Add(this.labelControlInput9);
      this.panelControlEnergencyStop.Controls.Add(this.textEditInput1);
      this.panelControlEnergencyStop.Controls.Add(this.textEditInput8);
      this.panelControlEnergencyStop.Controls.Add(this.labelControlInput3);
      this.panelControlEnergencyStop.Controls.Add(this.simpleButtonInput8);
      this.panelControlEnergencyStop.Controls.Add(this.simpleButtonInput3);
      this.panelControlEnergencyStop.Controls.Add(this.labelControlInput8);
      this.panelControlEnergencyStop.Controls.Add(this.textEditInput3);
      this.panelControlEnergencyStop.Controls.Add(this.labelControlInput4);
      this.panelControlEnergencyStop.Controls.Add(this.simpleButtonInput7);
      this.panelControlEnergencyStop.Controls.Add(this.simpleButtonInput4);
      this.panelControlEnergencyStop.Controls.Add(this.labelControlInput7);
      this.panelControlEnergencyStop.Controls.Add(this.textEditInput4);
      this.panelControlEnergencyStop.Controls.Add(this.textEditInput6);
      this.panelControlEnergencyStop.Controls.Add(this.labelControlInput5);
      this.panelControlEnergencyStop.Controls.Add(this.simpleButtonInput6);
      this.panelControlEnergencyStop.Controls.Add(this.simpleButtonInput5);
      this.panelControlEnergencyStop.Controls.Add(this.labelControlInput6);
      this.panelControlEnergencyStop.Controls.Add(this.textEditInput5);
      this.panelControlEnergencyStop.Controls.Add(this.textEditInput2);
      this.panelControlEnergencyStop.Controls.Add(this.labelControlInput2);
      this.panelControlEnergencyStop.Controls.Add(this.simpleButtonInput2);
      this.panelControlEnergencyStop.Name = "panelControlEnergencyStop";
      // 
      // textEditInput7
      // 
      resources.ApplyResources(this.textEditInput7, "textEditInput7");
      this.textEditInput7.Name = "textEditInput7";
      this.textEditInput7.Properties.AccessibleDescription = resources.GetString("textEditInput7.Properties.AccessibleDescription");
      this.textEditInput7.Properties.AccessibleName = resources.GetString("textEditInput7.Properties.AccessibleName");
      this.textEditInput7.Properties.AutoHeight = ((bool)(resources.GetObject("textEditInput7.Properties.AutoHeight")));
      this.textEditInput7.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditInput7.Properties.Mask.AutoComplete")));
      this.textEditInput7.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditInput7.Properties.Mask.BeepOnError")));
      this.textEditInput7.Properties.Mask.EditMask = resources.GetString("textEditInput7.Properties.Mask.EditMask");
      this.textEditInput7.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditInput7.Properties.Mask.IgnoreMaskBlank")));
      this.textEditInput7.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditInput7.Properties.Mask.MaskType")));
      this.textEditInput7.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditInput7.Properties.Mask.PlaceHolder")));
      this.textEditInput7.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditInput7.Properties.Mask.SaveLiteral")));
      this.textEditInput7.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditInput7.Properties.Mask.ShowPlaceHolders")));
      this.textEditInput7.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditInput7.Properties.Mask.UseMaskAsDisplayFormat")));
      this.textEditInput7.Properties.NullValuePrompt = resources.GetString("textEditInput7.Properties.NullValuePrompt");
      this.textEditInput7.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditInput7.Properties.NullValuePromptShowForEmptyValue")));
      this.textEditInput7.Properties.ReadOnly = true;
      // 
      // panelControl1
      // 
      resources.ApplyResources(this.panelControl1, "panelControl1");
      this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl1.ContentImage = global::RaldaVia.SMC5D.Properties.Resources.not_aus;
      this.panelControl1.Name = "panelControl1";
      // 
      // textEditInput9
      // 
      resources.ApplyResources(this.textEditInput9, "textEditInput9");
      this.textEditInput9.Name = "textEditInput9";
      this.textEditInput9.Properties.AccessibleDescription = resources.GetString("textEditInput9.Properties.AccessibleDescription");
      this.textEditInput9.Properties.AccessibleName = resources.GetString("textEditInput9.Properties.AccessibleName");
      this.textEditInput9.Properties.AutoHeight = ((bool)(resources.GetObject("textEditInput9.Properties.AutoHeight")));
      this.textEditInput9.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditInput9.Properties.Mask.AutoComplete")));
      this.textEditInput9.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditInput9.Properties.Mask.BeepOnError")));
      this.textEditInput9.Properties.Mask.EditMask = resources.GetString("textEditInput9.Properties.Mask.EditMask");
      this.textEditInput9.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditInput9.Properties.Mask.IgnoreMaskBlank")));
      this.textEditInput9.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditInput9.Properties.Mask.MaskType")));
      this.textEditInput9.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditInput9.Properties.Mask.PlaceHolder")));
      this.textEditInput9.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditInput9.Properties.Mask.SaveLiteral")));
      this.textEditInput9.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditInput9.Properties.Mask.ShowPlaceHolders")));
      this.textEditInput9.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditInput9.Properties.Mask.UseMaskAsDisplayFormat")));
      this.textEditInput9.Properties.NullValuePrompt = resources.GetString("textEditInput9.Properties.NullValuePrompt");
      this.textEditInput9.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditInput9.Properties.NullValuePromptShowForEmptyValue")));
      this.textEditInput9.Properties.ReadOnly = true;
      // 
      // labelControlInput1
      // 
      resources.ApplyResources(this.labelControlInput1, "labelControlInput1");
      this.labelControlInput1.Name = "labelControlInput1";
      this.labelControlInput1.Properties.AccessibleDescription = resources.GetString("labelControlInput1.Properties.AccessibleDescription");
      this.labelControlInput1.Properties.AccessibleName = resources.GetString("labelControlInput1.Properties.AccessibleName");
      this.labelControlInput1.Properties.AutoHeight = ((bool)(resources.GetObject("labelControlInput1.Properties.AutoHeight")));
      this.labelControlInput1.Properties.Caption = resources.GetString("labelControlInput1.Properties.Caption");
      this.labelControlInput1.Properties.DisplayValueChecked = resources.GetString("labelControlInput1.Properties.DisplayValueChecked");
      this.labelControlInput1.Properties.DisplayValueGrayed = resources.GetString("labelControlInput1.Properties.DisplayValueGrayed");
      this.labelControlInput1.Properties.DisplayValueUnchecked = resources.GetString("labelControlInput1.Properties.DisplayValueUnchecked");
      this.labelControlInput1.CheckedChanged += new System.EventHandler(this.labelControlInput1_CheckedChanged);
      // 
      // simpleButtonInput9
      // 
      resources.ApplyResources(this.simpleButtonInput9, "simpleButtonInput9");
      this.simpleButtonInput9.Name = "simpleButtonInput9";
      this.simpleButtonInput9.Click += new System.EventHandler(this.simpleButtonInput9_Click);
      // 
      // simpleButtonInput1
      // 
      resources.ApplyResources(this.simpleButtonInput1, "simpleButtonInput1");
      this.simpleButtonInput1.Name = "simpleButtonInput1";
      this.simpleButtonInput1.Click += new System.EventHandler(this.simpleButtonInput1_Click);
      // 
      // labelControlInput9
      // 
      resources.ApplyResources(this.labelControlInput9, "labelControlInput9");
      this.labelControlInput9.Name = "labelControlInput9";
      this.labelControlInput9.Properties.AccessibleDescription = resources.GetString("labelControlInput9.Properties.AccessibleDescription");
      this.labelControlInput9.Properties.AccessibleName = resources.GetString("labelControlInput9.Properties.AccessibleName");
      this.labelControlInput9.Properties.AutoHeight = ((bool)(resources.GetObject("labelControlInput9.Properties.AutoHeight")));
      this.labelControlInput9.Properties.Caption = resources.GetString("labelControlInput9.Properties.Caption");
      this.labelControlInput9.Properties.DisplayValueChecked = resources.GetString("labelControlInput9.Properties.DisplayValueChecked");
      this.labelControlInput9.Properties.DisplayValueGrayed = resources.GetString("labelControlInput9.Properties.DisplayValueGrayed");
      this.labelControlInput9.Properties.DisplayValueUnchecked = resources.GetString("labelControlInput9.Properties.DisplayValueUnchecked");
      this.labelControlInput9.CheckedChanged += new System.EventHandler(this.labelControlInput9_CheckedChanged);
      // 
      // textEditInput1
      // 
      resources.ApplyResources(this.textEditInput1, "textEditInput1");
      this.textEditInput1.Name = "textEditInput1";
      this.textEditInput1.Properties.AccessibleDescription = resources.GetString("textEditInput1.Properties.AccessibleDescription");
      this.textEditInput1.Properties.AccessibleName = resources.GetString("textEditInput1.Properties.AccessibleName");
      this.textEditInput1.Properties.AutoHeight = ((bool)(resources.GetObject("textEditInput1.Properties.AutoHeight")));
      this.textEditInput1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditInput1.Properties.Mask.AutoComplete")));
      this.textEditInput1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditInput1.Properties.Mask.BeepOnError")));
      this.textEditInput1.Properties.Mask.EditMask = resources.GetString("textEditInput1.Properties.Mask.EditMask");
      this.textEditInput1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditInput1.Properties.Mask.IgnoreMaskBlank")));
      this.textEditInput1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditInput1.Properties.Mask.MaskType")));
      this.textEditInput1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditInput1.Properties.Mask.PlaceHolder")));
      this.textEditInput1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditInput1.Properties.Mask.SaveLiteral")));
      this.textEditInput1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditInput1.Properties.Mask.ShowPlaceHolders")));
      this.textEditInput1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditInput1.Properties.Mask.UseMaskAsDisplayFormat")));
      this.textEditInput1.Properties.NullValuePrompt = resources.GetString("textEditInput1.Properties.NullValuePrompt");
      this.textEditInput1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditInput1.Properties.NullValuePromptShowForEmptyValue")));
      this.textEditInput1.Properties.ReadOnly = true;
      // 
      // textEditInput8
      // 
      resources.ApplyResources(this.textEditInput8, "textEditInput8");
      this.textEditInput8.Name = "textEditInput8";
      this.textEditInput8.Properties.AccessibleDescription = resources.GetString("textEditInput8.Properties.AccessibleDescription");
      this.textEditInput8.Properties.AccessibleName = resources.GetString("textEditInput8.Properties.AccessibleName");
      this.textEditInput8.Properties.AutoHeight = ((bool)(resources.GetObject("textEditInput8.Properties.AutoHeight")));
      this.textEditInput8.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditInput8.Properties.Mask.AutoComplete")));
      this.textEditInput8.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditInput8.Properties.Mask.BeepOnError")));
      this.textEditInput8.Properties.Mask.EditMask = resources.GetString("textEditInput8.Properties.Mask.EditMask");
      this.textEditInput8.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditInput8.Properties.Mask.IgnoreMaskBlank")));
      this.textEditInput8.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditInput8.Properties.Mask.MaskType")));
      this.textEditInput8.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditInput8.Properties.Mask.PlaceHolder")));
      this.textEditInput8.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditInput8.Properties.Mask.SaveLiteral")));
      this.textEditInput8.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditInput8.Properties.Mask.ShowPlaceHolders")));
      this.textEditInput8.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditInput8.Properties.Mask.UseMaskAsDisplayFormat")));
      this.textEditInput8.Properties.NullValuePrompt = resources.GetString("textEditInput8.Properties.NullValuePrompt");
      this.textEditInput8.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditInput8.Properties.NullValuePromptShowForEmptyValue")));
      this.textEditInput8.Properties.ReadOnly = true;
      // 
      // labelControlInput3
      // 
      resources.ApplyResources(this.labelControlInput3, "labelControlInput3");
      this.labelControlInput3.Name = "labelControlInput3";
      this.labelControlInput3.Properties.AccessibleDescription = resources.GetString("labelControlInput3.Properties.AccessibleDescription");
      this.labelControlInput3.Properties.AccessibleName = resources.GetString("labelControlInput3.Properties.AccessibleName");
      this.labelControlInput3.Properties.AutoHeight = ((bool)(resources.GetObject("labelControlInput3.Properties.AutoHeight")));
      this.labelControlInput3.Properties.Caption = resources.GetString("labelControlInput3.Properties.Caption");
      this.labelControlInput3.Properties.DisplayValueChecked = resources.GetString("labelControlInput3.Properties.DisplayValueChecked");
      this.labelControlInput3.Properties.DisplayValueGrayed = resources.GetString("labelControlInput3.Properties.DisplayValueGrayed");
      this.labelControlInput3.Properties.DisplayValueUnchecked = resources.GetString("labelControlInput3.Properties.DisplayValueUnchecked");
      this.labelControlInput3.CheckedChanged += new System.EventHandler(this.labelControlInput3_CheckedChanged);
      // 
      // simpleButtonInput8
      // 
      resources.ApplyResources(this.simpleButtonInput8, "simpleButtonInput8");
      this.simpleButtonInput8.Name = "simpleButtonInput8";
      this.simpleButtonInput8.Click += new System.EventHandler(this.simpleButtonInput8_Click);
      // 
      // simpleButtonInput3
      // 
      resources.ApplyResources(this.simpleButtonInput3, "simpleButtonInput3");
      this.simpleButtonInput3.Name = "simpleButtonInput3";
      this.simpleButtonInput3.Click += new System.EventHandler(this.simpleButtonInput3_Click);
      // 
      // labelControlInput8
      // 
      resources.ApplyResources(this.labelControlInput8, "labelControlInput8");
      this.labelControlInput8.Name = "labelControlInput8";
      this.labelControlInput8.Properties.AccessibleDescription = resources.GetString("labelControlInput8.Properties.AccessibleDescription");
      this.labelControlInput8.Properties.AccessibleName = resources.GetString("labelControlInput8.Properties.AccessibleName");
      this.labelControlInput8.Properties.AutoHeight = ((bool)(resources.GetObject("labelControlInput8.Properties.AutoHeight")));
      this.labelControlInput8.Properties.Caption = resources.GetString("labelControlInput8.Properties.Caption");
      this.labelControlInput8.Properties.DisplayValueChecked = resources.GetString("labelControlInput8.Properties.DisplayValueChecked");
      this.labelControlInput8.Properties.DisplayValueGrayed = resources.GetString("labelControlInput8.Properties.DisplayValueGrayed");
      this.labelControlInput8.Properties.DisplayValueUnchecked = resources.GetString("labelControlInput8.Properties.DisplayValueUnchecked");
      this.labelControlInput8.CheckedChanged += new System.EventHandler(this.labelControlInput8_CheckedChanged);
      // 
      // textEditInput3
      // 
      resources.ApplyResources(this.textEditInput3, "textEditInput3");
      this.textEditInput3.Name = "textEditInput3";
      this.textEditInput3.Properties.AccessibleDescription = resources.GetString("textEditInput3.Properties.AccessibleDescription");
      this.textEditInput3.Properties.AccessibleName = resources.GetString("textEditInput3.Properties.AccessibleName");
      this.textEditInput3.Properties.AutoHeight = ((bool)(resources.GetObject("textEditInput3.Properties.AutoHeight")));
      this.textEditInput3.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditInput3.Properties.Mask.AutoComplete")));
      this.textEditInput3.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditInput3.Properties.Mask.BeepOnError")));
      this.textEditInput3.Properties.Mask.EditMask = resources.GetString("textEditInput3.Properties.Mask.EditMask");
      this.textEditInput3.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditInput3.Properties.Mask.IgnoreMaskBlank")));
      this.textEditInput3.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditInput3.Properties.Mask.MaskType")));
      this.textEditInput3.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditInput3.Properties.Mask.PlaceHolder")));
      this.textEditInput3.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditInput3.Properties.Mask.SaveLiteral")));
      this.textEditInput3.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditInput3.Properties.Mask.ShowPlaceHolders")));
      this.textEditInput3.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditInput3.Properties.Mask.UseMaskAsDisplayFormat")));
      this.textEditInput3.Properties.NullValuePrompt = resources.GetString("textEditInput3.Properties.NullValuePrompt");
      this.textEditInput3.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditInput3.Properties.NullValuePromptShowForEmptyValue")));
      this.textEditInput3.Properties.ReadOnly = true;
      // 
      // labelControlInput4
      // 
      resources.ApplyResources(this.labelControlInput4, "labelControlInput4");
      this.labelControlInput4.Name = "labelControlInput4";
      this.labelControlInput4.Properties.AccessibleDescription = resources.GetString("labelControlInput4.Properties.AccessibleDescription");
      this.labelControlInput4.Properties.AccessibleName = resources.GetString("labelControlInput4.Properties.AccessibleName");
      this.labelControlInput4.Properties.AutoHeight = ((bool)(resources.GetObject("labelControlInput4.Properties.AutoHeight")));
      this.labelControlInput4.Properties.Caption = resources.GetString("labelControlInput4.Properties.Caption");
      this.labelControlInput4.Properties.DisplayValueChecked = resources.GetString("labelControlInput4.Properties.DisplayValueChecked");
      this.labelControlInput4.Properties.DisplayValueGrayed = resources.GetString("labelControlInput4.Properties.DisplayValueGrayed");
      this.labelControlInput4.Properties.DisplayValueUnchecked = resources.GetString("labelControlInput4.Properties.DisplayValueUnchecked");
      this.labelControlInput4.CheckedChanged += new System.EventHandler(this.labelControlInput4_CheckedChanged);
      // 
      // simpleButtonInput7
      // 
      resources.ApplyResources(this.simpleButtonInput7, "simpleButtonInput7");
      this.simpleButtonInput7.Name = "simpleButtonInput7";
      this.simpleButtonInput7.Click += new System.EventHandler(this.simpleButtonInput7_Click);
      // 
      // simpleButtonInput4
      // 
      resources.ApplyResources(this.simpleButtonInput4, "simpleButtonInput4");
      this.simpleButtonInput4.Name = "simpleButtonInput4";
      this.simpleButtonInput4.Click += new System.EventHandler(this.simpleButtonInput4_Click);
      // 
      // labelControlInput7
      // 
      resources.ApplyResources(this.labelControlInput7, "labelControlInput7");
      this.labelControlInput7.Name = "labelControlInput7";
      this.labelControlInput7.Properties.AccessibleDescription = resources.GetString("labelControlInput7.Properties.AccessibleDescription");
      this.labelControlInput7.Properties.AccessibleName = resources.GetString("labelControlInput7.Properties.AccessibleName");
      this.labelControlInput7.Properties.AutoHeight = ((bool)(resources.GetObject("labelControlInput7.Properties.AutoHeight")));
      this.labelControlInput7.Properties.Caption = resources.GetString("labelControlInput7.Properties.Caption");
      this.labelControlInput7.Properties.DisplayValueChecked = resources.GetString("labelControlInput7.Properties.DisplayValueChecked");
      this.labelControlInput7.Properties.DisplayValueGrayed = resources.GetString("labelControlInput7.Properties.DisplayValueGrayed");
      this.labelControlInput7.Properties.DisplayValueUnchecked = resources.GetString("labelControlInput7.Properties.DisplayValueUnchecked");
      this.labelControlInput7.CheckedChanged += new System.EventHandler(this.labelControlInput7_CheckedChanged);
      // 
      // textEditInput4
      // 
      resources.ApplyResources(this.textEditInput4, "textEditInput4");
      this.textEditInput4.Name = "textEditInput4";
      this.textEditInput4.Properties.AccessibleDescription = resources.GetString("textEditInput4.Properties.AccessibleDescription");
      this.textEditInput4.Properties.AccessibleName = resources.GetString("textEditInput4.Properties.AccessibleName");
      this.textEditInput4.Properties.AutoHeight = ((bool)(resources.GetObject("textEditInput4.Properties.AutoHeight")));
      this.textEditInput4.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditInput4.Properties.Mask.AutoComplete")));
      this.textEditInput4.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditInput4.Properties.Mask.BeepOnError")));
      this.textEditInput4.Properties.Mask.EditMask = resources.GetString("textEditInput4.Properties.Mask.EditMask");
      this.textEditInput4.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditInput4.Properties.Mask.IgnoreMaskBlank")));
      this.textEditInput4.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditInput4.Properties.Mask.MaskType")));
      this.textEditInput4.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditInput4.Properties.Mask.PlaceHolder")));
      this.textEditInput4.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditInput4.Properties.Mask.SaveLiteral")));
      this.textEditInput4.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditInput4.Properties.Mask.ShowPlaceHolders")));
      this.textEditInput4.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditInput4.Properties.Mask.UseMaskAsDisplayFormat")));
      this.textEditInput4.Properties.NullValuePrompt = resources.GetString("textEditInput4.Properties.NullValuePrompt");
      this.textEditInput4.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditInput4.Properties.NullValuePromptShowForEmptyValue")));
      this.textEditInput4.Properties.ReadOnly = true;
      // 
      // textEditInput6
      // 
      resources.ApplyResources(this.textEditInput6, "textEditInput6");
      this.textEditInput6.Name = "textEditInput6";
      this.textEditInput6.Properties.AccessibleDescription = resources.GetString("textEditInput6.Properties.AccessibleDescription");
      this.textEditInput6.Properties.AccessibleName = resources.GetString("textEditInput6.Properties.AccessibleName");
      this.textEditInput6.Properties.AutoHeight = ((bool)(resources.GetObject("textEditInput6.Properties.AutoHeight")));
      this.textEditInput6.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditInput6.Properties.Mask.AutoComplete")));
      this.textEditInput6.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditInput6.Properties.Mask.BeepOnError")));
      this.textEditInput6.Properties.Mask.EditMask = resources.GetString("textEditInput6.Properties.Mask.EditMask");
      this.textEditInput6.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditInput6.Properties.Mask.IgnoreMaskBlank")));
      this.textEditInput6.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditInput6.Properties.Mask.MaskType")));
      this.textEditInput6.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditInput6.Properties.Mask.PlaceHolder")));
      this.textEditInput6.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditInput6.Properties.Mask.SaveLiteral")));
      this.textEditInput6.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditInput6.Properties.Mask.ShowPlaceHolders")));
      this.textEditInput6.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditInput6.Properties.Mask.UseMaskAsDisplayFormat")));
      this.textEditInput6.Properties.NullValuePrompt = resources.GetString("textEditInput6.Properties.NullValuePrompt");
      this.textEditInput6.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditInput6.Properties.NullValuePromptShowForEmptyValue")));
      this.textEditInput6.Properties.ReadOnly = true;
      // 
      // labelControlInput5
      // 
      resources.ApplyResources(this.labelControlInput5, "labelControlInput5");
      this.labelControlInput5.Name = "labelControlInput5";
      this.labelControlInput5.Properties.AccessibleDescription = resources.GetString("labelControlInput5.Properties.AccessibleDescription");
      this.labelControlInput5.Properties.AccessibleName = resources.GetString("labelControlInput5.Properties.AccessibleName");
      this.labelControlInput5.Properties.AutoHeight = ((bool)(resources.GetObject("labelControlInput5.Properties.AutoHeight")));
      this.labelControlInput5.Properties.Caption = resources.GetString("labelControlInput5.Properties.Caption");
      this.labelControlInput5.Properties.DisplayValueChecked = resources.GetString("labelControlInput5.Properties.DisplayValueChecked");
      this.labelControlInput5.Properties.DisplayValueGrayed = resources.GetString("labelControlInput5.Properties.DisplayValueGrayed");
      this.labelControlInput5.Properties.DisplayValueUnchecked = resources.GetString("labelControlInput5.Properties.DisplayValueUnchecked");
      this.labelControlInput5.CheckedChanged += new System.EventHandler(this.labelControlInput5_CheckedChanged);
      // 
      // simpleButtonInput6
      // 
      resources.ApplyResources(this.simpleButtonInput6, "simpleButtonInput6");
      this.simpleButtonInput6.Name = "simpleButtonInput6";
      this.simpleButtonInput6.Click += new System.EventHandler(this.simpleButtonInput6_Click);
      // 
      // simpleButtonInput5
      // 
      resources.ApplyResources(this.simpleButtonInput5, "simpleButtonInput5");
      this.simpleButtonInput5.Name = "simpleButtonInput5";
      this.simpleButtonInput5.Click += new System.EventHandler(this.simpleButtonInput5_Click);
      // 
      // labelControlInput6
      // 
      resources.ApplyResources(this.labelControlInput6, "labelControlInput6");
      this.labelControlInput6.Name = "labelControlInput6";
      this.labelControlInput6.Properties.AccessibleDescription = resources.GetString("labelControlInput6.Properties.AccessibleDescription");
      this.labelControlInput6.Properties.AccessibleName = resources.GetString("labelControlInput6.Properties.AccessibleName");
      this.labelControlInput6.Properties.AutoHeight = ((bool)(resources.GetObject("labelControlInput6.Properties.AutoHeight")));
      this.labelControlInput6.Properties.Caption = resources.GetString("labelControlInput6.Properties.Caption");
      this.labelControlInput6.Properties.DisplayValueChecked = resources.GetString("labelControlInput6.Properties.DisplayValueChecked");
      this.labelControlInput6.Properties.DisplayValueGrayed = resources.GetString("labelControlInput6.Properties.DisplayValueGrayed");
      this.labelControlInput6.Properties.DisplayValueUnchecked = resources.GetString("labelControlInput6.Properties.DisplayValueUnchecked");
      this.labelControlInput6.CheckedChanged += new System.EventHandler(this.labelControlInput6_CheckedChanged);
      // 
      // textEditInput5
      // 
      resources.ApplyResources(this.textEditInput5, "textEditInput5");
      this.textEditInput5.Name = "textEditInput5";
      this.textEditInput5.Properties.AccessibleDescription = resources.GetString("textEditInput5.Properties.AccessibleDescription");
      this.textEditInput5.Properties.AccessibleName = resources.GetString("textEditInput5.Properties.AccessibleName");
      this.textEditInput5.Properties.AutoHeight = ((bool)(resources.GetObject("textEditInput5.Properties.AutoHeight")));
      this.textEditInput5.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditInput5.Properties.Mask.AutoComplete")));
      this.textEditInput5.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditInput5.Properties.Mask.BeepOnError")));
      this.textEditInput5.Properties.Mask.EditMask = resources.GetString("textEditInput5.Properties.Mask.EditMask");
      this.textEditInput5.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditInput5.Properties.Mask.IgnoreMaskBlank")));
      this.textEditInput5.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditInput5.Properties.Mask.MaskType")));
      this.textEditInput5.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditInput5.Properties.Mask.PlaceHolder")));
      this.textEditInput5.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditInput5.Properties.Mask.SaveLiteral")));
      this.textEditInput5.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditInput5.Properties.Mask.ShowPlaceHolders")));
      this.textEditInput5.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditInput5.Properties.Mask.UseMaskAsDisplayFormat")));
      this.textEditInput5.Properties.NullValuePrompt = resources.GetString("textEditInput5.Properties.NullValuePrompt");
      this.textEditInput5.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditInput5.Properties.NullValuePromptShowForEmptyValue")));
      this.textEditInput5.Properties.ReadOnly = true;
      // 
      // textEditInput2
      // 
      resources.ApplyResources(this.textEditInput2, "textEditInput2");
      this.textEditInput2.Name = "textEditInput2";
      this.textEditInput2.Properties.AccessibleDescription = resources.GetString("textEditInput2.Properties.AccessibleDescription");
      this.textEditInput2.Properties.AccessibleName = resources.GetString("textEditInput2.Properties.AccessibleName");
      this.textEditInput2.Properties.AutoHeight = ((bool)(resources.GetObject("textEditInput2.Properties.AutoHeight")));
      this.textEditInput2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditInput2.Properties.Mask.AutoComplete")));
      this.textEditInput2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditInput2.Properties.Mask.BeepOnError")));
      this.textEditInput2.Properties.Mask.EditMask = resources.GetString("textEditInput2.Properties.Mask.EditMask");
      this.textEditInput2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditInput2.Properties.Mask.IgnoreMaskBlank")));
      this.textEditInput2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditInput2.Properties.Mask.MaskType")));
      this.textEditInput2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditInput2.Properties.Mask.PlaceHolder")));
      this.textEditInput2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditInput2.Properties.Mask.SaveLiteral")));
      this.textEditInput2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditInput2.Properties.Mask.ShowPlaceHolders")));
      this.textEditInput2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditInput2.Properties.Mask.UseMaskAsDisplayFormat")));
      this.textEditInput2.Properties.NullValuePrompt = resources.GetString("textEditInput2.Properties.NullValuePrompt");
      this.textEditInput2.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditInput2.Properties.NullValuePromptShowForEmptyValue")));
      this.textEditInput2.Properties.ReadOnly = true;
      // 
      // labelControlInput2
      // 
      resources.ApplyResources(this.labelControlInput2, "labelControlInput2");
      this.labelControlInput2.Name = "labelControlInput2";
      this.labelControlInput2.Properties.AccessibleDescription = resources.GetString("labelControlInput2.Properties.AccessibleDescription");
      this.labelControlInput2.Properties.AccessibleName = resources.GetString("labelControlInput2.Properties.AccessibleName");
      this.labelControlInput2.Properties.AutoHeight = ((bool)(resources.GetObject("labelControlInput2.Properties.AutoHeight")));
      this.labelControlInput2.Properties.Caption = resources.GetString("labelControlInput2.Properties.Caption");
      this.labelControlInput2.Properties.DisplayValueChecked = resources.GetString("labelControlInput2.Properties.DisplayValueChecked");
      this.labelControlInput2.Properties.DisplayValueGrayed = resources.GetString("labelControlInput2.Properties.DisplayValueGrayed");
      this.labelControlInput2.Properties.DisplayValueUnchecked = resources.GetString("labelControlInput2.Properties.DisplayValueUnchecked");
      this.labelControlInput2.CheckedChanged += new System.EventHandler(this.labelControlInput2_CheckedChanged);
      // 
      // simpleButtonInput2
      // 
      resources.ApplyResources(this.simpleButtonInput2, "simpleButtonInput2");
      this.simpleButtonInput2.Name = "simpleButtonInput2";
      this.simpleButtonInput2.Click += new System.EventHandler(this.simpleButtonInput2_Click);
      // 
      // PinsSecurity
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.groupControlEmergency);
      this.Controls.Add(this.groupControlHood);
      this.Name = "PinsSecurity";
      ((System.ComponentModel.ISupportInitialize)(this.groupControlHood)).EndInit();
      this.groupControlHood.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControlHood)).EndInit();
      this.panelControlHood.ResumeLayout(false);
      this.panelControlHood.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditMaxSpeedIfHoodOpen.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlSecSettings)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditHoodOnOff.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxHoodPinInvert.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditSpeedXYZAB.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditHoodPin.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlEmergency)).EndInit();
      this.groupControlEmergency.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControlEnergencyStop)).EndInit();
      this.panelControlEnergencyStop.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.textEditInput7.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditInput9.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.labelControlInput1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.labelControlInput9.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditInput1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditInput8.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.labelControlInput3.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.labelControlInput8.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditInput3.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.labelControlInput4.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.labelControlInput7.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditInput4.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditInput6.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.labelControlInput5.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.labelControlInput6.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditInput5.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditInput2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.labelControlInput2.Properties)).EndInit();
      this.ResumeLayout(false);
    }

    private DevExpress.XtraEditors.GroupControl groupControlHood;
    private DevExpress.XtraEditors.GroupControl groupControlEmergency;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditHoodPin;
    private DevExpress.XtraEditors.CheckEdit checkBoxHoodPinInvert;
    private DevExpress.XtraEditors.LabelControl labelControlHood;
    private DevExpress.XtraEditors.CheckEdit checkEditHoodOnOff;
    private DevExpress.XtraEditors.PanelControl panelControlSecSettings;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.TextEdit textEditInput2;
    private DevExpress.XtraEditors.SimpleButton simpleButtonInput2;
    private DevExpress.XtraEditors.CheckEdit labelControlInput2;
    private DevExpress.XtraEditors.TextEdit textEditInput5;
    private DevExpress.XtraEditors.SimpleButton simpleButtonInput5;
    private DevExpress.XtraEditors.CheckEdit labelControlInput5;
    private DevExpress.XtraEditors.TextEdit textEditInput4;
    private DevExpress.XtraEditors.SimpleButton simpleButtonInput4;
    private DevExpress.XtraEditors.CheckEdit labelControlInput4;
    private DevExpress.XtraEditors.TextEdit textEditInput3;
    private DevExpress.XtraEditors.SimpleButton simpleButtonInput3;
    private DevExpress.XtraEditors.CheckEdit labelControlInput3;
    private DevExpress.XtraEditors.TextEdit textEditInput1;
    private DevExpress.XtraEditors.SimpleButton simpleButtonInput1;
    private DevExpress.XtraEditors.CheckEdit labelControlInput1;
    private DevExpress.XtraEditors.SpinEdit spinEditSpeedXYZAB;
    private DevExpress.XtraEditors.LabelControl labelMaximalSpeedXYMMSec;
    private DevExpress.XtraEditors.CheckEdit checkEditMaxSpeedIfHoodOpen;
    private DevExpress.XtraEditors.LabelControl labelControlAxes;
    private DevExpress.XtraEditors.TextEdit textEditInput9;
    private DevExpress.XtraEditors.SimpleButton simpleButtonInput9;
    private DevExpress.XtraEditors.CheckEdit labelControlInput9;
    private DevExpress.XtraEditors.TextEdit textEditInput8;
    private DevExpress.XtraEditors.SimpleButton simpleButtonInput8;
    private DevExpress.XtraEditors.CheckEdit labelControlInput8;
    private DevExpress.XtraEditors.TextEdit textEditInput7;
    private DevExpress.XtraEditors.SimpleButton simpleButtonInput7;
    private DevExpress.XtraEditors.CheckEdit labelControlInput7;
    private DevExpress.XtraEditors.TextEdit textEditInput6;
    private DevExpress.XtraEditors.SimpleButton simpleButtonInput6;
    private DevExpress.XtraEditors.CheckEdit labelControlInput6;
    private DevExpress.XtraEditors.PanelControl panelControlHood;
    private DevExpress.XtraEditors.PanelControl panelControlEnergencyStop;
  }
}
