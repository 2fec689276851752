/*
 * A DevExpress user control that edits automatic tool-change safety settings. These cover a relay
 * spindle check and its wait period, a minimum Z, relative X/Y moves toward the changer and the
 * measuring point, a spindle-stopped input, and a verification input with its error message. Each
 * public property reads or writes one editor directly, so the editors themselves hold the values.
 * Three check boxes gate dependent editors, both through their CheckedChanged handlers and through
 * explicit calls in the property setters. Layout and texts come from the resource file.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RaldaVia.Utility;

namespace RaldaVia.SMC5D.Dialogs.Settings
{
    /// <summary>
    /// The control keeps no copy of any setting, so every property returns whatever is on screen at
    /// the moment it is read.
    /// </summary>
    public class AutotoolSecurity : XtraUserControl
    {
		private DevExpress.XtraEditors.GroupControl groupControlProperties;
		private DevExpress.XtraEditors.CheckEdit checkEditRelaySpindleCheckOn;
		private DevExpress.XtraEditors.LabelControl labelControlRelaySpindelCheck;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditRelaySpindle;
		private DevExpress.XtraEditors.CheckEdit checkEditRelaySpindleInvert;
		private DevExpress.XtraEditors.LabelControl labelControlChangerXMM;
		private DevExpress.XtraEditors.LabelControl labelControlXChanger;
		private DevExpress.XtraEditors.CalcEdit calcEditXFromChanger;
		private DevExpress.XtraEditors.LabelControl labelControlChangerYMM;
		private DevExpress.XtraEditors.LabelControl labelControlYChanger;
		private DevExpress.XtraEditors.CalcEdit calcEditYFromChanger;
		private DevExpress.XtraEditors.LabelControl labelControlToolYMM;
		private DevExpress.XtraEditors.LabelControl labelControlYTool;
		private DevExpress.XtraEditors.CalcEdit calcEditYFromTool;
		private DevExpress.XtraEditors.LabelControl labelControlToolXMM;
		private DevExpress.XtraEditors.LabelControl labelControlXTool;
		private DevExpress.XtraEditors.CalcEdit calcEditXFromTool;
		private DevExpress.XtraEditors.LabelControl labelControlZMM;
		private DevExpress.XtraEditors.LabelControl labelControlMinZ;
		private DevExpress.XtraEditors.CalcEdit calcEditMinZ;
		private DevExpress.XtraEditors.CheckEdit checkEditCheckToolExcluded;
		private DevExpress.XtraEditors.CheckEdit checkEditCheckToolExcludedRelay;
		private DevExpress.XtraEditors.CheckEdit checkEditMoveToStartPosition;
		private DevExpress.XtraEditors.SpinEdit spinEditRelaySpindleCheckOffWait;
		private DevExpress.XtraEditors.LabelControl labelControlWaitms;
		private DevExpress.XtraEditors.LabelControl labelControlWaitPeriod;
		private DevExpress.XtraEditors.GroupControl groupControlspindle;
		private DevExpress.XtraEditors.SpinEdit spinEditSpindleStoppedIn;
		private DevExpress.XtraEditors.CheckEdit checkEditSpindleStopInvert;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.CheckEdit checkEditSpindleStopped;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSpindleStopped;
		private DevExpress.XtraEditors.GroupControl groupControlRelativeMoveToChanger;
		private DevExpress.XtraEditors.GroupControl groupControlRelativeMoveToCMeasuring;
		private DevExpress.XtraEditors.GroupControl groupControlToolMonitoring;
		private DevExpress.XtraEditors.GroupControl groupControlStatusPin;
		private DevExpress.XtraEditors.CheckEdit checkEditVerificationInputOn;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditVerificationInput;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.TextEdit textEditInputVerificationErrorMessage;
		private Container components;

        /// <summary>
        /// The AutoSelect calls must come after InitializeComponent, because before it the group
        /// controls have not been created and filled.
        /// </summary>
        public AutotoolSecurity()
		{
			this.InitializeComponent();
			AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.groupControlProperties.Controls);
			AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.groupControlToolMonitoring.Controls);
			AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.groupControlRelativeMoveToChanger.Controls);
			AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.groupControlRelativeMoveToCMeasuring.Controls);
			AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.groupControlspindle.Controls);
		}

		/// <summary>
		/// The components container is released only on explicit disposal (disposing true); the
		/// base class then disposes the child editors.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This method creates the editors and brackets all setup in BeginInit/SuspendLayout and
		/// EndInit/ResumeLayout. It wires three CheckedChanged handlers. Both spin editors step by
		/// 1000 and are capped at 32000. Each combo box gets 24 resource strings, and typing is
		/// disabled so only a listed item can be chosen.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager ressource = new ComponentResourceManager(typeof(RaldaVia.SMC5D.Dialogs.Settings.AutotoolSecurity));
			this.groupControlProperties = new DevExpress.XtraEditors.GroupControl();
			this.groupControlStatusPin = new DevExpress.XtraEditors.GroupControl();
			this.textEditInputVerificationErrorMessage = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.checkEditVerificationInputOn = new DevExpress.XtraEditors.CheckEdit();
			this.comboBoxEditVerificationInput = new DevExpress.XtraEditors.ComboBoxEdit();
			this.groupControlToolMonitoring = new DevExpress.XtraEditors.GroupControl();
			this.checkEditCheckToolExcludedRelay = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditRelaySpindleCheckOn = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditRelaySpindleInvert = new DevExpress.XtraEditors.CheckEdit();
			this.spinEditRelaySpindleCheckOffWait = new DevExpress.XtraEditors.SpinEdit();
			this.labelControlZMM = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEditRelaySpindle = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControlMinZ = new DevExpress.XtraEditors.LabelControl();
			this.labelControlWaitms = new DevExpress.XtraEditors.LabelControl();
			this.calcEditMinZ = new DevExpress.XtraEditors.CalcEdit();
			this.labelControlRelaySpindelCheck = new DevExpress.XtraEditors.LabelControl();
			this.checkEditCheckToolExcluded = new DevExpress.XtraEditors.CheckEdit();
			this.labelControlWaitPeriod = new DevExpress.XtraEditors.LabelControl();
			this.groupControlRelativeMoveToCMeasuring = new DevExpress.XtraEditors.GroupControl();
			this.calcEditYFromTool = new DevExpress.XtraEditors.CalcEdit();
			this.calcEditXFromTool = new DevExpress.XtraEditors.CalcEdit();
			this.labelControlXTool = new DevExpress.XtraEditors.LabelControl();
			this.labelControlToolXMM = new DevExpress.XtraEditors.LabelControl();
			this.labelControlYTool = new DevExpress.XtraEditors.LabelControl();
			this.labelControlToolYMM = new DevExpress.XtraEditors.LabelControl();
			this.groupControlspindle = new DevExpress.XtraEditors.GroupControl();
			this.spinEditSpindleStoppedIn = new DevExpress.XtraEditors.SpinEdit();
			this.checkEditSpindleStopInvert = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.checkEditSpindleStopped = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEditSpindleStopped = new DevExpress.XtraEditors.ComboBoxEdit();
			this.groupControlRelativeMoveToChanger = new DevExpress.XtraEditors.GroupControl();
			this.calcEditYFromChanger = new DevExpress.XtraEditors.CalcEdit();
			this.calcEditXFromChanger = new DevExpress.XtraEditors.CalcEdit();
			this.labelControlXChanger = new DevExpress.XtraEditors.LabelControl();
			this.labelControlChangerXMM = new DevExpress.XtraEditors.LabelControl();
			this.labelControlYChanger = new DevExpress.XtraEditors.LabelControl();
			this.labelControlChangerYMM = new DevExpress.XtraEditors.LabelControl();
			this.checkEditMoveToStartPosition = new DevExpress.XtraEditors.CheckEdit();
			this.groupControlProperties.BeginInit();
			this.groupControlProperties.SuspendLayout();
			this.groupControlStatusPin.BeginInit();
			this.groupControlStatusPin.SuspendLayout();
			this.textEditInputVerificationErrorMessage.Properties.BeginInit();
			this.checkEditVerificationInputOn.Properties.BeginInit();
			this.comboBoxEditVerificationInput.Properties.BeginInit();
			this.groupControlToolMonitoring.BeginInit();
			this.groupControlToolMonitoring.SuspendLayout();
			this.checkEditCheckToolExcludedRelay.Properties.BeginInit();
			this.checkEditRelaySpindleCheckOn.Properties.BeginInit();
			this.checkEditRelaySpindleInvert.Properties.BeginInit();
			this.spinEditRelaySpindleCheckOffWait.Properties.BeginInit();
			this.comboBoxEditRelaySpindle.Properties.BeginInit();
			this.calcEditMinZ.Properties.BeginInit();
			this.checkEditCheckToolExcluded.Properties.BeginInit();
			this.groupControlRelativeMoveToCMeasuring.BeginInit();
			this.groupControlRelativeMoveToCMeasuring.SuspendLayout();
			this.calcEditYFromTool.Properties.BeginInit();
			this.calcEditXFromTool.Properties.BeginInit();
			this.groupControlspindle.BeginInit();
			this.groupControlspindle.SuspendLayout();
			this.spinEditSpindleStoppedIn.Properties.BeginInit();
			this.checkEditSpindleStopInvert.Properties.BeginInit();
			this.checkEditSpindleStopped.Properties.BeginInit();
			this.comboBoxEditSpindleStopped.Properties.BeginInit();
			this.groupControlRelativeMoveToChanger.BeginInit();
			this.groupControlRelativeMoveToChanger.SuspendLayout();
			this.calcEditYFromChanger.Properties.BeginInit();
			this.calcEditXFromChanger.Properties.BeginInit();
			this.checkEditMoveToStartPosition.Properties.BeginInit();
			base.SuspendLayout();
			ressource.ApplyResources(this.groupControlProperties, "groupControlProperties");
			this.groupControlProperties.Controls.Add(this.groupControlStatusPin);
			this.groupControlProperties.Controls.Add(this.groupControlToolMonitoring);
			this.groupControlProperties.Controls.Add(this.groupControlRelativeMoveToCMeasuring);
			this.groupControlProperties.Controls.Add(this.groupControlspindle);
			this.groupControlProperties.Controls.Add(this.groupControlRelativeMoveToChanger);
			this.groupControlProperties.Controls.Add(this.checkEditMoveToStartPosition);
			this.groupControlProperties.Name = "groupControlProperties";
			ressource.ApplyResources(this.groupControlStatusPin, "groupControlStatusPin");
			this.groupControlStatusPin.Controls.Add(this.textEditInputVerificationErrorMessage);
			this.groupControlStatusPin.Controls.Add(this.labelControl3);
			this.groupControlStatusPin.Controls.Add(this.checkEditVerificationInputOn);
			this.groupControlStatusPin.Controls.Add(this.comboBoxEditVerificationInput);
			this.groupControlStatusPin.Name = "groupControlStatusPin";
			ressource.ApplyResources(this.textEditInputVerificationErrorMessage, "textEditInputVerificationErrorMessage");
			this.textEditInputVerificationErrorMessage.Name = "textEditInputVerificationErrorMessage";
			this.textEditInputVerificationErrorMessage.Properties.AccessibleDescription = ressource.GetString("textEditInputVerificationErrorMessage.Properties.AccessibleDescription");
			this.textEditInputVerificationErrorMessage.Properties.AccessibleName = ressource.GetString("textEditInputVerificationErrorMessage.Properties.AccessibleName");
			this.textEditInputVerificationErrorMessage.Properties.AutoHeight = (bool)ressource.GetObject("textEditInputVerificationErrorMessage.Properties.AutoHeight");
			this.textEditInputVerificationErrorMessage.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)ressource.GetObject("textEditInputVerificationErrorMessage.Properties.Mask.AutoComplete");
			this.textEditInputVerificationErrorMessage.Properties.Mask.BeepOnError = (bool)ressource.GetObject("textEditInputVerificationErrorMessage.Properties.Mask.BeepOnError");
			this.textEditInputVerificationErrorMessage.Properties.Mask.EditMask = ressource.GetString("textEditInputVerificationErrorMessage.Properties.Mask.EditMask");
			this.textEditInputVerificationErrorMessage.Properties.Mask.IgnoreMaskBlank = (bool)ressource.GetObject("textEditInputVerificationErrorMessage.Properties.Mask.IgnoreMaskBlank");
			this.textEditInputVerificationErrorMessage.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)ressource.GetObject("textEditInputVerificationErrorMessage.Properties.Mask.MaskType");
			this.textEditInputVerificationErrorMessage.Properties.Mask.PlaceHolder = (char)ressource.GetObject("textEditInputVerificationErrorMessage.Properties.Mask.PlaceHolder");
			this.textEditInputVerificationErrorMessage.Properties.Mask.SaveLiteral = (bool)ressource.GetObject("textEditInputVerificationErrorMessage.Properties.Mask.SaveLiteral");
			this.textEditInputVerificationErrorMessage.Properties.Mask.ShowPlaceHolders = (bool)ressource.GetObject("textEditInputVerificationErrorMessage.Properties.Mask.ShowPlaceHolders");
			this.textEditInputVerificationErrorMessage.Properties.Mask.UseMaskAsDisplayFormat = (bool)ressource.GetObject("textEditInputVerificationErrorMessage.Properties.Mask.UseMaskAsDisplayFormat");
			this.textEditInputVerificationErrorMessage.Properties.NullValuePrompt = ressource.GetString("textEditInputVerificationErrorMessage.Properties.NullValuePrompt");
			this.textEditInputVerificationErrorMessage.Properties.NullValuePromptShowForEmptyValue = (bool)ressource.GetObject("textEditInputVerificationErrorMessage.Properties.NullValuePromptShowForEmptyValue");
			ressource.ApplyResources(this.labelControl3, "labelControl3");
			this.labelControl3.Name = "labelControl3";
			ressource.ApplyResources(this.checkEditVerificationInputOn, "checkEditVerificationInputOn");
			this.checkEditVerificationInputOn.Name = "checkEditVerificationInputOn";
			this.checkEditVerificationInputOn.Properties.AccessibleDescription = ressource.GetString("checkEditVerificationInputOn.Properties.AccessibleDescription");
			this.checkEditVerificationInputOn.Properties.AccessibleName = ressource.GetString("checkEditVerificationInputOn.Properties.AccessibleName");
			this.checkEditVerificationInputOn.Properties.AutoHeight = (bool)ressource.GetObject("checkEditVerificationInputOn.Properties.AutoHeight");
			this.checkEditVerificationInputOn.Properties.Caption = ressource.GetString("checkEditVerificationInputOn.Properties.Caption");
			this.checkEditVerificationInputOn.Properties.DisplayValueChecked = ressource.GetString("checkEditVerificationInputOn.Properties.DisplayValueChecked");
			this.checkEditVerificationInputOn.Properties.DisplayValueGrayed = ressource.GetString("checkEditVerificationInputOn.Properties.DisplayValueGrayed");
			this.checkEditVerificationInputOn.Properties.DisplayValueUnchecked = ressource.GetString("checkEditVerificationInputOn.Properties.DisplayValueUnchecked");
			this.checkEditVerificationInputOn.CheckedChanged += new System.EventHandler(this.checkEditVerificationInputOn_CheckedChanged);
			ressource.ApplyResources(this.comboBoxEditVerificationInput, "comboBoxEditVerificationInput");
			this.comboBoxEditVerificationInput.Name = "comboBoxEditVerificationInput";
			this.comboBoxEditVerificationInput.Properties.AccessibleDescription = ressource.GetString("comboBoxEditVerificationInput.Properties.AccessibleDescription");
			this.comboBoxEditVerificationInput.Properties.AccessibleName = ressource.GetString("comboBoxEditVerificationInput.Properties.AccessibleName");
			this.comboBoxEditVerificationInput.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.comboBoxEditVerificationInput.Properties.AutoHeight = (bool)ressource.GetObject("comboBoxEditVerificationInput.Properties.AutoHeight");
			this.comboBoxEditVerificationInput.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)ressource.GetObject("comboBoxEditVerificationInput.Properties.Buttons"))
			});
			this.comboBoxEditVerificationInput.Properties.Items.AddRange(new object[]
			{
				ressource.GetString("comboBoxEditVerificationInput.Properties.Items"),
				ressource.GetString("comboBoxEditVerificationInput.Properties.Items1"),
				ressource.GetString("comboBoxEditVerificationInput.Properties.Items2"),
				ressource.GetString("comboBoxEditVerificationInput.Properties.Items3"),
				ressource.GetString("comboBoxEditVerificationInput.Properties.Items4"),
				ressource.GetString("comboBoxEditVerificationInput.Properties.Items5"),
				ressource.GetString("comboBoxEditVerificationInput.Properties.Items6"),
				ressource.GetString("comboBoxEditVerificationInput.Properties.Items7"),
				ressource.GetString("comboBoxEditVerificationInput.Properties.Items8"),
				ressource.GetString("comboBoxEditVerificationInput.Properties.Items9"),
				ressource.GetString("comboBoxEditVerificationInput.Properties.Items10"),
				ressource.GetString("comboBoxEditVerificationInput.Properties.Items11"),
				ressource.GetString("comboBoxEditVerificationInput.Properties.Items12"),
				ressource.GetString("comboBoxEditVerificationInput.Properties.Items13"),
				ressource.GetString("comboBoxEditVerificationInput.Properties.Items14"),
				ressource.GetString("comboBoxEditVerificationInput.Properties.Items15"),
				ressource.GetString("comboBoxEditVerificationInput.Properties.Items16"),
				ressource.GetString("comboBoxEditVerificationInput.Properties.Items17"),
				ressource.GetString("comboBoxEditVerificationInput.Properties.Items18"),
				ressource.GetString("comboBoxEditVerificationInput.Properties.Items19"),
				ressource.GetString("comboBoxEditVerificationInput.Properties.Items20"),
				ressource.GetString("comboBoxEditVerificationInput.Properties.Items21"),
				ressource.GetString("comboBoxEditVerificationInput.Properties.Items22"),
				ressource.GetString("comboBoxEditVerificationInput.Properties.Items23")
			});
			this.comboBoxEditVerificationInput.Properties.NullValuePrompt = ressource.GetString("comboBoxEditVerificationInput.Properties.NullValuePrompt");
			this.comboBoxEditVerificationInput.Properties.NullValuePromptShowForEmptyValue = (bool)ressource.GetObject("comboBoxEditVerificationInput.Properties.NullValuePromptShowForEmptyValue");
			this.comboBoxEditVerificationInput.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			ressource.ApplyResources(this.groupControlToolMonitoring, "groupControlToolMonitoring");
			this.groupControlToolMonitoring.Controls.Add(this.checkEditCheckToolExcludedRelay);
			this.groupControlToolMonitoring.Controls.Add(this.checkEditRelaySpindleCheckOn);
			this.groupControlToolMonitoring.Controls.Add(this.checkEditRelaySpindleInvert);
			this.groupControlToolMonitoring.Controls.Add(this.spinEditRelaySpindleCheckOffWait);
			this.groupControlToolMonitoring.Controls.Add(this.labelControlZMM);
			this.groupControlToolMonitoring.Controls.Add(this.comboBoxEditRelaySpindle);
			this.groupControlToolMonitoring.Controls.Add(this.labelControlMinZ);
			this.groupControlToolMonitoring.Controls.Add(this.labelControlWaitms);
			this.groupControlToolMonitoring.Controls.Add(this.calcEditMinZ);
			this.groupControlToolMonitoring.Controls.Add(this.labelControlRelaySpindelCheck);
			this.groupControlToolMonitoring.Controls.Add(this.checkEditCheckToolExcluded);
			this.groupControlToolMonitoring.Controls.Add(this.labelControlWaitPeriod);
			this.groupControlToolMonitoring.Name = "groupControlToolMonitoring";
			ressource.ApplyResources(this.checkEditCheckToolExcludedRelay, "checkEditCheckToolExcludedRelay");
			this.checkEditCheckToolExcludedRelay.Name = "checkEditCheckToolExcludedRelay";
			this.checkEditCheckToolExcludedRelay.Properties.AccessibleDescription = ressource.GetString("checkEditCheckToolExcludedRelay.Properties.AccessibleDescription");
			this.checkEditCheckToolExcludedRelay.Properties.AccessibleName = ressource.GetString("checkEditCheckToolExcludedRelay.Properties.AccessibleName");
			this.checkEditCheckToolExcludedRelay.Properties.AutoHeight = (bool)ressource.GetObject("checkEditCheckToolExcludedRelay.Properties.AutoHeight");
			this.checkEditCheckToolExcludedRelay.Properties.Caption = ressource.GetString("checkEditCheckToolExcludedRelay.Properties.Caption");
			this.checkEditCheckToolExcludedRelay.Properties.DisplayValueChecked = ressource.GetString("checkEditCheckToolExcludedRelay.Properties.DisplayValueChecked");
			this.checkEditCheckToolExcludedRelay.Properties.DisplayValueGrayed = ressource.GetString("checkEditCheckToolExcludedRelay.Properties.DisplayValueGrayed");
			this.checkEditCheckToolExcludedRelay.Properties.DisplayValueUnchecked = ressource.GetString("checkEditCheckToolExcludedRelay.Properties.DisplayValueUnchecked");
			this.checkEditCheckToolExcludedRelay.CheckedChanged += new System.EventHandler(this.checkEditCheckToolExcludedRelay_CheckedChanged);
			ressource.ApplyResources(this.checkEditRelaySpindleCheckOn, "checkEditRelaySpindleCheckOn");
			this.checkEditRelaySpindleCheckOn.Name = "checkEditRelaySpindleCheckOn";
			this.checkEditRelaySpindleCheckOn.Properties.AccessibleDescription = ressource.GetString("checkEditRelaySpindleCheckOn.Properties.AccessibleDescription");
			this.checkEditRelaySpindleCheckOn.Properties.AccessibleName = ressource.GetString("checkEditRelaySpindleCheckOn.Properties.AccessibleName");
			this.checkEditRelaySpindleCheckOn.Properties.AutoHeight = (bool)ressource.GetObject("checkEditRelaySpindleCheckOn.Properties.AutoHeight");
			this.checkEditRelaySpindleCheckOn.Properties.Caption = ressource.GetString("checkEditRelaySpindleCheckOn.Properties.Caption");
			this.checkEditRelaySpindleCheckOn.Properties.DisplayValueChecked = ressource.GetString("checkEditRelaySpindleCheckOn.Properties.DisplayValueChecked");
			this.checkEditRelaySpindleCheckOn.Properties.DisplayValueGrayed = ressource.GetString("checkEditRelaySpindleCheckOn.Properties.DisplayValueGrayed");
			this.checkEditRelaySpindleCheckOn.Properties.DisplayValueUnchecked = ressource.GetString("checkEditRelaySpindleCheckOn.Properties.DisplayValueUnchecked");
			ressource.ApplyResources(this.checkEditRelaySpindleInvert, "checkEditRelaySpindleInvert");
			this.checkEditRelaySpindleInvert.Name = "checkEditRelaySpindleInvert";
			this.checkEditRelaySpindleInvert.Properties.AccessibleDescription = ressource.GetString("checkEditRelaySpindleInvert.Properties.AccessibleDescription");
			this.checkEditRelaySpindleInvert.Properties.AccessibleName = ressource.GetString("checkEditRelaySpindleInvert.Properties.AccessibleName");
			this.checkEditRelaySpindleInvert.Properties.AutoHeight = (bool)ressource.GetObject("checkEditRelaySpindleInvert.Properties.AutoHeight");
			this.checkEditRelaySpindleInvert.Properties.Caption = ressource.GetString("checkEditRelaySpindleInvert.Properties.Caption");
			this.checkEditRelaySpindleInvert.Properties.DisplayValueChecked = ressource.GetString("checkEditRelaySpindleInvert.Properties.DisplayValueChecked");
			this.checkEditRelaySpindleInvert.Properties.DisplayValueGrayed = ressource.GetString("checkEditRelaySpindleInvert.Properties.DisplayValueGrayed");
			this.checkEditRelaySpindleInvert.Properties.DisplayValueUnchecked = ressource.GetString("checkEditRelaySpindleInvert.Properties.DisplayValueUnchecked");
			ressource.ApplyResources(this.spinEditRelaySpindleCheckOffWait, "spinEditRelaySpindleCheckOffWait");
			this.spinEditRelaySpindleCheckOffWait.Name = "spinEditRelaySpindleCheckOffWait";
			this.spinEditRelaySpindleCheckOffWait.Properties.AccessibleDescription = ressource.GetString("spinEditRelaySpindleCheckOffWait.Properties.AccessibleDescription");
			this.spinEditRelaySpindleCheckOffWait.Properties.AccessibleName = ressource.GetString("spinEditRelaySpindleCheckOffWait.Properties.AccessibleName");
			this.spinEditRelaySpindleCheckOffWait.Properties.AutoHeight = (bool)ressource.GetObject("spinEditRelaySpindleCheckOffWait.Properties.AutoHeight");
			this.spinEditRelaySpindleCheckOffWait.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)ressource.GetObject("spinEditRelaySpindleCheckOffWait.Properties.Buttons"))
			});
			this.spinEditRelaySpindleCheckOffWait.Properties.Increment = new decimal(new int[]
			{
				1000,
				0,
				0,
				0
			});
			this.spinEditRelaySpindleCheckOffWait.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)ressource.GetObject("spinEditRelaySpindleCheckOffWait.Properties.Mask.AutoComplete");
			this.spinEditRelaySpindleCheckOffWait.Properties.Mask.BeepOnError = (bool)ressource.GetObject("spinEditRelaySpindleCheckOffWait.Properties.Mask.BeepOnError");
			this.spinEditRelaySpindleCheckOffWait.Properties.Mask.EditMask = ressource.GetString("spinEditRelaySpindleCheckOffWait.Properties.Mask.EditMask");
			this.spinEditRelaySpindleCheckOffWait.Properties.Mask.IgnoreMaskBlank = (bool)ressource.GetObject("spinEditRelaySpindleCheckOffWait.Properties.Mask.IgnoreMaskBlank");
			this.spinEditRelaySpindleCheckOffWait.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)ressource.GetObject("spinEditRelaySpindleCheckOffWait.Properties.Mask.MaskType");
			this.spinEditRelaySpindleCheckOffWait.Properties.Mask.PlaceHolder = (char)ressource.GetObject("spinEditRelaySpindleCheckOffWait.Properties.Mask.PlaceHolder");
			this.spinEditRelaySpindleCheckOffWait.Properties.Mask.SaveLiteral = (bool)ressource.GetObject("spinEditRelaySpindleCheckOffWait.Properties.Mask.SaveLiteral");
			this.spinEditRelaySpindleCheckOffWait.Properties.Mask.ShowPlaceHolders = (bool)ressource.GetObject("spinEditRelaySpindleCheckOffWait.Properties.Mask.ShowPlaceHolders");
			this.spinEditRelaySpindleCheckOffWait.Properties.Mask.UseMaskAsDisplayFormat = (bool)ressource.GetObject("spinEditRelaySpindleCheckOffWait.Properties.Mask.UseMaskAsDisplayFormat");
			this.spinEditRelaySpindleCheckOffWait.Properties.MaxValue = new decimal(new int[]
			{
				32000,
				0,
				0,
				0
			});
			this.spinEditRelaySpindleCheckOffWait.Properties.NullValuePrompt = ressource.GetString("spinEditRelaySpindleCheckOffWait.Properties.NullValuePrompt");
			this.spinEditRelaySpindleCheckOffWait.Properties.NullValuePromptShowForEmptyValue = (bool)ressource.GetObject("spinEditRelaySpindleCheckOffWait.Properties.NullValuePromptShowForEmptyValue");
			ressource.ApplyResources(this.labelControlZMM, "labelControlZMM");
			this.labelControlZMM.Name = "labelControlZMM";
			ressource.ApplyResources(this.comboBoxEditRelaySpindle, "comboBoxEditRelaySpindle");
			this.comboBoxEditRelaySpindle.Name = "comboBoxEditRelaySpindle";
			this.comboBoxEditRelaySpindle.Properties.AccessibleDescription = ressource.GetString("comboBoxEditRelaySpindle.Properties.AccessibleDescription");
			this.comboBoxEditRelaySpindle.Properties.AccessibleName = ressource.GetString("comboBoxEditRelaySpindle.Properties.AccessibleName");
			this.comboBoxEditRelaySpindle.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.comboBoxEditRelaySpindle.Properties.AutoHeight = (bool)ressource.GetObject("comboBoxEditRelaySpindle.Properties.AutoHeight");
			this.comboBoxEditRelaySpindle.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)ressource.GetObject("comboBoxEditRelaySpindle.Properties.Buttons"))
			});
			this.comboBoxEditRelaySpindle.Properties.Items.AddRange(new object[]
			{
				ressource.GetString("comboBoxEditRelaySpindle.Properties.Items"),
				ressource.GetString("comboBoxEditRelaySpindle.Properties.Items1"),
				ressource.GetString("comboBoxEditRelaySpindle.Properties.Items2"),
				ressource.GetString("comboBoxEditRelaySpindle.Properties.Items3"),
				ressource.GetString("comboBoxEditRelaySpindle.Properties.Items4"),
				ressource.GetString("comboBoxEditRelaySpindle.Properties.Items5"),
				ressource.GetString("comboBoxEditRelaySpindle.Properties.Items6"),
				ressource.GetString("comboBoxEditRelaySpindle.Properties.Items7"),
				ressource.GetString("comboBoxEditRelaySpindle.Properties.Items8"),
				ressource.GetString("comboBoxEditRelaySpindle.Properties.Items9"),
				ressource.GetString("comboBoxEditRelaySpindle.Properties.Items10"),
				ressource.GetString("comboBoxEditRelaySpindle.Properties.Items11"),
				ressource.GetString("comboBoxEditRelaySpindle.Properties.Items12"),
				ressource.GetString("comboBoxEditRelaySpindle.Properties.Items13"),
				ressource.GetString("comboBoxEditRelaySpindle.Properties.Items14"),
				ressource.GetString("comboBoxEditRelaySpindle.Properties.Items15"),
				ressource.GetString("comboBoxEditRelaySpindle.Properties.Items16"),
				ressource.GetString("comboBoxEditRelaySpindle.Properties.Items17"),
				ressource.GetString("comboBoxEditRelaySpindle.Properties.Items18"),
				ressource.GetString("comboBoxEditRelaySpindle.Properties.Items19"),
				ressource.GetString("comboBoxEditRelaySpindle.Properties.Items20"),
				ressource.GetString("comboBoxEditRelaySpindle.Properties.Items21"),
				ressource.GetString("comboBoxEditRelaySpindle.Properties.Items22"),
				ressource.GetString("comboBoxEditRelaySpindle.Properties.Items23")
			});
			this.comboBoxEditRelaySpindle.Properties.NullValuePrompt = ressource.GetString("comboBoxEditRelaySpindle.Properties.NullValuePrompt");
			this.comboBoxEditRelaySpindle.Properties.NullValuePromptShowForEmptyValue = (bool)ressource.GetObject("comboBoxEditRelaySpindle.Properties.NullValuePromptShowForEmptyValue");
			this.comboBoxEditRelaySpindle.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			ressource.ApplyResources(this.labelControlMinZ, "labelControlMinZ");
			this.labelControlMinZ.Name = "labelControlMinZ";
			ressource.ApplyResources(this.labelControlWaitms, "labelControlWaitms");
			this.labelControlWaitms.Name = "labelControlWaitms";
			ressource.ApplyResources(this.calcEditMinZ, "calcEditMinZ");
			this.calcEditMinZ.Name = "calcEditMinZ";
			this.calcEditMinZ.Properties.AccessibleDescription = ressource.GetString("calcEditMinZ.Properties.AccessibleDescription");
			this.calcEditMinZ.Properties.AccessibleName = ressource.GetString("calcEditMinZ.Properties.AccessibleName");
			this.calcEditMinZ.Properties.AutoHeight = (bool)ressource.GetObject("calcEditMinZ.Properties.AutoHeight");
			this.calcEditMinZ.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)ressource.GetObject("calcEditMinZ.Properties.Buttons"))
			});
			this.calcEditMinZ.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)ressource.GetObject("calcEditMinZ.Properties.Mask.AutoComplete");
			this.calcEditMinZ.Properties.Mask.BeepOnError = (bool)ressource.GetObject("calcEditMinZ.Properties.Mask.BeepOnError");
			this.calcEditMinZ.Properties.Mask.EditMask = ressource.GetString("calcEditMinZ.Properties.Mask.EditMask");
			this.calcEditMinZ.Properties.Mask.IgnoreMaskBlank = (bool)ressource.GetObject("calcEditMinZ.Properties.Mask.IgnoreMaskBlank");
			this.calcEditMinZ.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)ressource.GetObject("calcEditMinZ.Properties.Mask.MaskType");
			this.calcEditMinZ.Properties.Mask.PlaceHolder = (char)ressource.GetObject("calcEditMinZ.Properties.Mask.PlaceHolder");
			this.calcEditMinZ.Properties.Mask.SaveLiteral = (bool)ressource.GetObject("calcEditMinZ.Properties.Mask.SaveLiteral");
			this.calcEditMinZ.Properties.Mask.ShowPlaceHolders = (bool)ressource.GetObject("calcEditMinZ.Properties.Mask.ShowPlaceHolders");
			this.calcEditMinZ.Properties.Mask.UseMaskAsDisplayFormat = (bool)ressource.GetObject("calcEditMinZ.Properties.Mask.UseMaskAsDisplayFormat");
			this.calcEditMinZ.Properties.NullValuePrompt = ressource.GetString("calcEditMinZ.Properties.NullValuePrompt");
			this.calcEditMinZ.Properties.NullValuePromptShowForEmptyValue = (bool)ressource.GetObject("calcEditMinZ.Properties.NullValuePromptShowForEmptyValue");
			ressource.ApplyResources(this.labelControlRelaySpindelCheck, "labelControlRelaySpindelCheck");
			this.labelControlRelaySpindelCheck.Name = "labelControlRelaySpindelCheck";
			ressource.ApplyResources(this.checkEditCheckToolExcluded, "checkEditCheckToolExcluded");
			this.checkEditCheckToolExcluded.Name = "checkEditCheckToolExcluded";
			this.checkEditCheckToolExcluded.Properties.AccessibleDescription = ressource.GetString("checkEditCheckToolExcluded.Properties.AccessibleDescription");
			this.checkEditCheckToolExcluded.Properties.AccessibleName = ressource.GetString("checkEditCheckToolExcluded.Properties.AccessibleName");
			this.checkEditCheckToolExcluded.Properties.AutoHeight = (bool)ressource.GetObject("checkEditCheckToolExcluded.Properties.AutoHeight");
			this.checkEditCheckToolExcluded.Properties.Caption = ressource.GetString("checkEditCheckToolExcluded.Properties.Caption");
			this.checkEditCheckToolExcluded.Properties.DisplayValueChecked = ressource.GetString("checkEditCheckToolExcluded.Properties.DisplayValueChecked");
			this.checkEditCheckToolExcluded.Properties.DisplayValueGrayed = ressource.GetString("checkEditCheckToolExcluded.Properties.DisplayValueGrayed");
			this.checkEditCheckToolExcluded.Properties.DisplayValueUnchecked = ressource.GetString("checkEditCheckToolExcluded.Properties.DisplayValueUnchecked");
			ressource.ApplyResources(this.labelControlWaitPeriod, "labelControlWaitPeriod");
			this.labelControlWaitPeriod.Name = "labelControlWaitPeriod";
			ressource.ApplyResources(this.groupControlRelativeMoveToCMeasuring, "groupControlRelativeMoveToCMeasuring");
			this.groupControlRelativeMoveToCMeasuring.Controls.Add(this.calcEditYFromTool);
			this.groupControlRelativeMoveToCMeasuring.Controls.Add(this.calcEditXFromTool);
			this.groupControlRelativeMoveToCMeasuring.Controls.Add(this.labelControlXTool);
			this.groupControlRelativeMoveToCMeasuring.Controls.Add(this.labelControlToolXMM);
			this.groupControlRelativeMoveToCMeasuring.Controls.Add(this.labelControlYTool);
			this.groupControlRelativeMoveToCMeasuring.Controls.Add(this.labelControlToolYMM);
			this.groupControlRelativeMoveToCMeasuring.Name = "groupControlRelativeMoveToCMeasuring";
			ressource.ApplyResources(this.calcEditYFromTool, "calcEditYFromTool");
			this.calcEditYFromTool.Name = "calcEditYFromTool";
			this.calcEditYFromTool.Properties.AccessibleDescription = ressource.GetString("calcEditYFromTool.Properties.AccessibleDescription");
			this.calcEditYFromTool.Properties.AccessibleName = ressource.GetString("calcEditYFromTool.Properties.AccessibleName");
			this.calcEditYFromTool.Properties.AutoHeight = (bool)ressource.GetObject("calcEditYFromTool.Properties.AutoHeight");
			this.calcEditYFromTool.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)ressource.GetObject("calcEditYFromTool.Properties.Buttons"))
			});
			this.calcEditYFromTool.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)ressource.GetObject("calcEditYFromTool.Properties.Mask.AutoComplete");
			this.calcEditYFromTool.Properties.Mask.BeepOnError = (bool)ressource.GetObject("calcEditYFromTool.Properties.Mask.BeepOnError");
			this.calcEditYFromTool.Properties.Mask.EditMask = ressource.GetString("calcEditYFromTool.Properties.Mask.EditMask");
			this.calcEditYFromTool.Properties.Mask.IgnoreMaskBlank = (bool)ressource.GetObject("calcEditYFromTool.Properties.Mask.IgnoreMaskBlank");
			this.calcEditYFromTool.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)ressource.GetObject("calcEditYFromTool.Properties.Mask.MaskType");
			this.calcEditYFromTool.Properties.Mask.PlaceHolder = (char)ressource.GetObject("calcEditYFromTool.Properties.Mask.PlaceHolder");
			this.calcEditYFromTool.Properties.Mask.SaveLiteral = (bool)ressource.GetObject("calcEditYFromTool.Properties.Mask.SaveLiteral");
			this.calcEditYFromTool.Properties.Mask.ShowPlaceHolders = (bool)ressource.GetObject("calcEditYFromTool.Properties.Mask.ShowPlaceHolders");
			this.calcEditYFromTool.Properties.Mask.UseMaskAsDisplayFormat = (bool)ressource.GetObject("calcEditYFromTool.Properties.Mask.UseMaskAsDisplayFormat");
			this.calcEditYFromTool.Properties.NullValuePrompt = ressource.GetString("calcEditYFromTool.Properties.NullValuePrompt");
			this.calcEditYFromTool.Properties.NullValuePromptShowForEmptyValue = (bool)ressource.GetObject("calcEditYFromTool.Properties.NullValuePromptShowForEmptyValue");
			ressource.ApplyResources(this.calcEditXFromTool, "calcEditXFromTool");
			this.calcEditXFromTool.Name = "calcEditXFromTool";
			this.calcEditXFromTool.Properties.AccessibleDescription = ressource.GetString("calcEditXFromTool.Properties.AccessibleDescription");
			this.calcEditXFromTool.Properties.AccessibleName = ressource.GetString("calcEditXFromTool.Properties.AccessibleName");
			this.calcEditXFromTool.Properties.AutoHeight = (bool)ressource.GetObject("calcEditXFromTool.Properties.AutoHeight");
			this.calcEditXFromTool.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)ressource.GetObject("calcEditXFromTool.Properties.Buttons"))
			});
			this.calcEditXFromTool.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)ressource.GetObject("calcEditXFromTool.Properties.Mask.AutoComplete");
			this.calcEditXFromTool.Properties.Mask.BeepOnError = (bool)ressource.GetObject("calcEditXFromTool.Properties.Mask.BeepOnError");
			this.calcEditXFromTool.Properties.Mask.EditMask = ressource.GetString("calcEditXFromTool.Properties.Mask.EditMask");
			this.calcEditXFromTool.Properties.Mask.IgnoreMaskBlank = (bool)ressource.GetObject("calcEditXFromTool.Properties.Mask.IgnoreMaskBlank");
			this.calcEditXFromTool.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)ressource.GetObject("calcEditXFromTool.Properties.Mask.MaskType");
			this.calcEditXFromTool.Properties.Mask.PlaceHolder = (char)ressource.GetObject("calcEditXFromTool.Properties.Mask.PlaceHolder");
			this.calcEditXFromTool.Properties.Mask.SaveLiteral = (bool)ressource.GetObject("calcEditXFromTool.Properties.Mask.SaveLiteral");
			this.calcEditXFromTool.Properties.Mask.ShowPlaceHolders = (bool)ressource.GetObject("calcEditXFromTool.Properties.Mask.ShowPlaceHolders");
			this.calcEditXFromTool.Properties.Mask.UseMaskAsDisplayFormat = (bool)ressource.GetObject("calcEditXFromTool.Properties.Mask.UseMaskAsDisplayFormat");
			this.calcEditXFromTool.Properties.NullValuePrompt = ressource.GetString("calcEditXFromTool.Properties.NullValuePrompt");
			this.calcEditXFromTool.Properties.NullValuePromptShowForEmptyValue = (bool)ressource.GetObject("calcEditXFromTool.Properties.NullValuePromptShowForEmptyValue");
			ressource.ApplyResources(this.labelControlXTool, "labelControlXTool");
			this.labelControlXTool.Name = "labelControlXTool";
			ressource.ApplyResources(this.labelControlToolXMM, "labelControlToolXMM");
			this.labelControlToolXMM.Name = "labelControlToolXMM";
			ressource.ApplyResources(this.labelControlYTool, "labelControlYTool");
			this.labelControlYTool.Name = "labelControlYTool";
			ressource.ApplyResources(this.labelControlToolYMM, "labelControlToolYMM");
			this.labelControlToolYMM.Name = "labelControlToolYMM";
			ressource.ApplyResources(this.groupControlspindle, "groupControlspindle");
			this.groupControlspindle.Controls.Add(this.spinEditSpindleStoppedIn);
			this.groupControlspindle.Controls.Add(this.checkEditSpindleStopInvert);
			this.groupControlspindle.Controls.Add(this.labelControl2);
			this.groupControlspindle.Controls.Add(this.checkEditSpindleStopped);
			this.groupControlspindle.Controls.Add(this.labelControl1);
			this.groupControlspindle.Controls.Add(this.comboBoxEditSpindleStopped);
			this.groupControlspindle.Name = "groupControlspindle";
			ressource.ApplyResources(this.spinEditSpindleStoppedIn, "spinEditSpindleStoppedIn");
			this.spinEditSpindleStoppedIn.Name = "spinEditSpindleStoppedIn";
			this.spinEditSpindleStoppedIn.Properties.AccessibleDescription = ressource.GetString("spinEditSpindleStoppedIn.Properties.AccessibleDescription");
			this.spinEditSpindleStoppedIn.Properties.AccessibleName = ressource.GetString("spinEditSpindleStoppedIn.Properties.AccessibleName");
			this.spinEditSpindleStoppedIn.Properties.AutoHeight = (bool)ressource.GetObject("spinEditSpindleStoppedIn.Properties.AutoHeight");
			this.spinEditSpindleStoppedIn.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)ressource.GetObject("spinEditSpindleStoppedIn.Properties.Buttons"))
			});
			this.spinEditSpindleStoppedIn.Properties.Increment = new decimal(new int[]
			{
				1000,
				0,
				0,
				0
			});
			this.spinEditSpindleStoppedIn.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)ressource.GetObject("spinEditSpindleStoppedIn.Properties.Mask.AutoComplete");
			this.spinEditSpindleStoppedIn.Properties.Mask.BeepOnError = (bool)ressource.GetObject("spinEditSpindleStoppedIn.Properties.Mask.BeepOnError");
			this.spinEditSpindleStoppedIn.Properties.Mask.EditMask = ressource.GetString("spinEditSpindleStoppedIn.Properties.Mask.EditMask");
			this.spinEditSpindleStoppedIn.Properties.Mask.IgnoreMaskBlank = (bool)ressource.GetObject("spinEditSpindleStoppedIn.Properties.Mask.IgnoreMaskBlank");
			this.spinEditSpindleStoppedIn.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)ressource.GetObject("spinEditSpindleStoppedIn.Properties.Mask.MaskType");
			this.spinEditSpindleStoppedIn.Properties.Mask.PlaceHolder = (char)ressource.GetObject("spinEditSpindleStoppedIn.Properties.Mask.PlaceHolder");
			this.spinEditSpindleStoppedIn.Properties.Mask.SaveLiteral = (bool)ressource.GetObject("spinEditSpindleStoppedIn.Properties.Mask.SaveLiteral");
			this.spinEditSpindleStoppedIn.Properties.Mask.ShowPlaceHolders = (bool)ressource.GetObject("spinEditSpindleStoppedIn.Properties.Mask.ShowPlaceHolders");
			this.spinEditSpindleStoppedIn.Properties.Mask.UseMaskAsDisplayFormat = (bool)ressource.GetObject("spinEditSpindleStoppedIn.Properties.Mask.UseMaskAsDisplayFormat");
			this.spinEditSpindleStoppedIn.Properties.MaxValue = new decimal(new int[]
			{
				32000,
				0,
				0,
				0
			});
			this.spinEditSpindleStoppedIn.Properties.NullValuePrompt = ressource.GetString("spinEditSpindleStoppedIn.Properties.NullValuePrompt");
			this.spinEditSpindleStoppedIn.Properties.NullValuePromptShowForEmptyValue = (bool)ressource.GetObject("spinEditSpindleStoppedIn.Properties.NullValuePromptShowForEmptyValue");
			ressource.ApplyResources(this.checkEditSpindleStopInvert, "checkEditSpindleStopInvert");
			this.checkEditSpindleStopInvert.Name = "checkEditSpindleStopInvert";
			this.checkEditSpindleStopInvert.Properties.AccessibleDescription = ressource.GetString("checkEditSpindleStopInvert.Properties.AccessibleDescription");
			this.checkEditSpindleStopInvert.Properties.AccessibleName = ressource.GetString("checkEditSpindleStopInvert.Properties.AccessibleName");
			this.checkEditSpindleStopInvert.Properties.AutoHeight = (bool)ressource.GetObject("checkEditSpindleStopInvert.Properties.AutoHeight");
			this.checkEditSpindleStopInvert.Properties.Caption = ressource.GetString("checkEditSpindleStopInvert.Properties.Caption");
			this.checkEditSpindleStopInvert.Properties.DisplayValueChecked = ressource.GetString("checkEditSpindleStopInvert.Properties.DisplayValueChecked");
			this.checkEditSpindleStopInvert.Properties.DisplayValueGrayed = ressource.GetString("checkEditSpindleStopInvert.Properties.DisplayValueGrayed");
			this.checkEditSpindleStopInvert.Properties.DisplayValueUnchecked = ressource.GetString("checkEditSpindleStopInvert.Properties.DisplayValueUnchecked");
			ressource.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			ressource.ApplyResources(this.checkEditSpindleStopped, "checkEditSpindleStopped");
			this.checkEditSpindleStopped.Name = "checkEditSpindleStopped";
			this.checkEditSpindleStopped.Properties.AccessibleDescription = ressource.GetString("checkEditSpindleStopped.Properties.AccessibleDescription");
			this.checkEditSpindleStopped.Properties.AccessibleName = ressource.GetString("checkEditSpindleStopped.Properties.AccessibleName");
			this.checkEditSpindleStopped.Properties.AutoHeight = (bool)ressource.GetObject("checkEditSpindleStopped.Properties.AutoHeight");
			this.checkEditSpindleStopped.Properties.Caption = ressource.GetString("checkEditSpindleStopped.Properties.Caption");
			this.checkEditSpindleStopped.Properties.DisplayValueChecked = ressource.GetString("checkEditSpindleStopped.Properties.DisplayValueChecked");
			this.checkEditSpindleStopped.Properties.DisplayValueGrayed = ressource.GetString("checkEditSpindleStopped.Properties.DisplayValueGrayed");
			this.checkEditSpindleStopped.Properties.DisplayValueUnchecked = ressource.GetString("checkEditSpindleStopped.Properties.DisplayValueUnchecked");
			this.checkEditSpindleStopped.CheckedChanged += new System.EventHandler(this.checkEditSpindleStopped_CheckedChanged);
			ressource.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			ressource.ApplyResources(this.comboBoxEditSpindleStopped, "comboBoxEditSpindleStopped");
			this.comboBoxEditSpindleStopped.Name = "comboBoxEditSpindleStopped";
			this.comboBoxEditSpindleStopped.Properties.AccessibleDescription = ressource.GetString("comboBoxEditSpindleStopped.Properties.AccessibleDescription");
			this.comboBoxEditSpindleStopped.Properties.AccessibleName = ressource.GetString("comboBoxEditSpindleStopped.Properties.AccessibleName");
			this.comboBoxEditSpindleStopped.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.comboBoxEditSpindleStopped.Properties.AutoHeight = (bool)ressource.GetObject("comboBoxEditSpindleStopped.Properties.AutoHeight");
			this.comboBoxEditSpindleStopped.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)ressource.GetObject("comboBoxEditSpindleStopped.Properties.Buttons"))
			});
			this.comboBoxEditSpindleStopped.Properties.Items.AddRange(new object[]
			{
				ressource.GetString("comboBoxEditSpindleStopped.Properties.Items"),
				ressource.GetString("comboBoxEditSpindleStopped.Properties.Items1"),
				ressource.GetString("comboBoxEditSpindleStopped.Properties.Items2"),
				ressource.GetString("comboBoxEditSpindleStopped.Properties.Items3"),
				ressource.GetString("comboBoxEditSpindleStopped.Properties.Items4"),
				ressource.GetString("comboBoxEditSpindleStopped.Properties.Items5"),
				ressource.GetString("comboBoxEditSpindleStopped.Properties.Items6"),
				ressource.GetString("comboBoxEditSpindleStopped.Properties.Items7"),
				ressource.GetString("comboBoxEditSpindleStopped.Properties.Items8"),
				ressource.GetString("comboBoxEditSpindleStopped.Properties.Items9"),
				ressource.GetString("comboBoxEditSpindleStopped.Properties.Items10"),
				ressource.GetString("comboBoxEditSpindleStopped.Properties.Items11"),
				ressource.GetString("comboBoxEditSpindleStopped.Properties.Items12"),
				ressource.GetString("comboBoxEditSpindleStopped.Properties.Items13"),
				ressource.GetString("comboBoxEditSpindleStopped.Properties.Items14"),
				ressource.GetString("comboBoxEditSpindleStopped.Properties.Items15"),
				ressource.GetString("comboBoxEditSpindleStopped.Properties.Items16"),
				ressource.GetString("comboBoxEditSpindleStopped.Properties.Items17"),
				ressource.GetString("comboBoxEditSpindleStopped.Properties.Items18"),
				ressource.GetString("comboBoxEditSpindleStopped.Properties.Items19"),
				ressource.GetString("comboBoxEditSpindleStopped.Properties.Items20"),
				ressource.GetString("comboBoxEditSpindleStopped.Properties.Items21"),
				ressource.GetString("comboBoxEditSpindleStopped.Properties.Items22"),
				ressource.GetString("comboBoxEditSpindleStopped.Properties.Items23")
			});
			this.comboBoxEditSpindleStopped.Properties.NullValuePrompt = ressource.GetString("comboBoxEditSpindleStopped.Properties.NullValuePrompt");
			this.comboBoxEditSpindleStopped.Properties.NullValuePromptShowForEmptyValue = (bool)ressource.GetObject("comboBoxEditSpindleStopped.Properties.NullValuePromptShowForEmptyValue");
			this.comboBoxEditSpindleStopped.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			ressource.ApplyResources(this.groupControlRelativeMoveToChanger, "groupControlRelativeMoveToChanger");
			this.groupControlRelativeMoveToChanger.Controls.Add(this.calcEditYFromChanger);
			this.groupControlRelativeMoveToChanger.Controls.Add(this.calcEditXFromChanger);
			this.groupControlRelativeMoveToChanger.Controls.Add(this.labelControlXChanger);
			this.groupControlRelativeMoveToChanger.Controls.Add(this.labelControlChangerXMM);
			this.groupControlRelativeMoveToChanger.Controls.Add(this.labelControlYChanger);
			this.groupControlRelativeMoveToChanger.Controls.Add(this.labelControlChangerYMM);
			this.groupControlRelativeMoveToChanger.Name = "groupControlRelativeMoveToChanger";
			ressource.ApplyResources(this.calcEditYFromChanger, "calcEditYFromChanger");
			this.calcEditYFromChanger.Name = "calcEditYFromChanger";
			this.calcEditYFromChanger.Properties.AccessibleDescription = ressource.GetString("calcEditYFromChanger.Properties.AccessibleDescription");
			this.calcEditYFromChanger.Properties.AccessibleName = ressource.GetString("calcEditYFromChanger.Properties.AccessibleName");
			this.calcEditYFromChanger.Properties.AutoHeight = (bool)ressource.GetObject("calcEditYFromChanger.Properties.AutoHeight");
			this.calcEditYFromChanger.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)ressource.GetObject("calcEditYFromChanger.Properties.Buttons"))
			});
			this.calcEditYFromChanger.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)ressource.GetObject("calcEditYFromChanger.Properties.Mask.AutoComplete");
			this.calcEditYFromChanger.Properties.Mask.BeepOnError = (bool)ressource.GetObject("calcEditYFromChanger.Properties.Mask.BeepOnError");
			this.calcEditYFromChanger.Properties.Mask.EditMask = ressource.GetString("calcEditYFromChanger.Properties.Mask.EditMask");
			this.calcEditYFromChanger.Properties.Mask.IgnoreMaskBlank = (bool)ressource.GetObject("calcEditYFromChanger.Properties.Mask.IgnoreMaskBlank");
			this.calcEditYFromChanger.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)ressource.GetObject("calcEditYFromChanger.Properties.Mask.MaskType");
			this.calcEditYFromChanger.Properties.Mask.PlaceHolder = (char)ressource.GetObject("calcEditYFromChanger.Properties.Mask.PlaceHolder");
			this.calcEditYFromChanger.Properties.Mask.SaveLiteral = (bool)ressource.GetObject("calcEditYFromChanger.Properties.Mask.SaveLiteral");
			this.calcEditYFromChanger.Properties.Mask.ShowPlaceHolders = (bool)ressource.GetObject("calcEditYFromChanger.Properties.Mask.ShowPlaceHolders");
			this.calcEditYFromChanger.Properties.Mask.UseMaskAsDisplayFormat = (bool)ressource.GetObject("calcEditYFromChanger.Properties.Mask.UseMaskAsDisplayFormat");
			this.calcEditYFromChanger.Properties.NullValuePrompt = ressource.GetString("calcEditYFromChanger.Properties.NullValuePrompt");
			this.calcEditYFromChanger.Properties.NullValuePromptShowForEmptyValue = (bool)ressource.GetObject("calcEditYFromChanger.Properties.NullValuePromptShowForEmptyValue");
			ressource.ApplyResources(this.calcEditXFromChanger, "calcEditXFromChanger");
			this.calcEditXFromChanger.Name = "calcEditXFromChanger";
			this.calcEditXFromChanger.Properties.AccessibleDescription = ressource.GetString("calcEditXFromChanger.Properties.AccessibleDescription");
			this.calcEditXFromChanger.Properties.AccessibleName = ressource.GetString("calcEditXFromChanger.Properties.AccessibleName");
			this.calcEditXFromChanger.Properties.AutoHeight = (bool)ressource.GetObject("calcEditXFromChanger.Properties.AutoHeight");
			this.calcEditXFromChanger.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)ressource.GetObject("calcEditXFromChanger.Properties.Buttons"))
			});
			this.calcEditXFromChanger.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)ressource.GetObject("calcEditXFromChanger.Properties.Mask.AutoComplete");
			this.calcEditXFromChanger.Properties.Mask.BeepOnError = (bool)ressource.GetObject("calcEditXFromChanger.Properties.Mask.BeepOnError");
			this.calcEditXFromChanger.Properties.Mask.EditMask = ressource.GetString("calcEditXFromChanger.Properties.Mask.EditMask");
			this.calcEditXFromChanger.Properties.Mask.IgnoreMaskBlank = (bool)ressource.GetObject("calcEditXFromChanger.Properties.Mask.IgnoreMaskBlank");
			this.calcEditXFromChanger.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)ressource.GetObject("calcEditXFromChanger.Properties.Mask.MaskType");
			this.calcEditXFromChanger.Properties.Mask.PlaceHolder = (char)ressource.GetObject("calcEditXFromChanger.Properties.Mask.PlaceHolder");
			this.calcEditXFromChanger.Properties.Mask.SaveLiteral = (bool)ressource.GetObject("calcEditXFromChanger.Properties.Mask.SaveLiteral");
			this.calcEditXFromChanger.Properties.Mask.ShowPlaceHolders = (bool)ressource.GetObject("calcEditXFromChanger.Properties.Mask.ShowPlaceHolders");
			this.calcEditXFromChanger.Properties.Mask.UseMaskAsDisplayFormat = (bool)ressource.GetObject("calcEditXFromChanger.Properties.Mask.UseMaskAsDisplayFormat");
			this.calcEditXFromChanger.Properties.NullValuePrompt = ressource.GetString("calcEditXFromChanger.Properties.NullValuePrompt");
			this.calcEditXFromChanger.Properties.NullValuePromptShowForEmptyValue = (bool)ressource.GetObject("calcEditXFromChanger.Properties.NullValuePromptShowForEmptyValue");
			ressource.ApplyResources(this.labelControlXChanger, "labelControlXChanger");
			this.labelControlXChanger.Name = "labelControlXChanger";
			ressource.ApplyResources(this.labelControlChangerXMM, "labelControlChangerXMM");
			this.labelControlChangerXMM.Name = "labelControlChangerXMM";
			ressource.ApplyResources(this.labelControlYChanger, "labelControlYChanger");
			this.labelControlYChanger.Name = "labelControlYChanger";
			ressource.ApplyResources(this.labelControlChangerYMM, "labelControlChangerYMM");
			this.labelControlChangerYMM.Name = "labelControlChangerYMM";
			ressource.ApplyResources(this.checkEditMoveToStartPosition, "checkEditMoveToStartPosition");
			this.checkEditMoveToStartPosition.Name = "checkEditMoveToStartPosition";
			this.checkEditMoveToStartPosition.Properties.AccessibleDescription = ressource.GetString("checkEditMoveToStartPosition.Properties.AccessibleDescription");
			this.checkEditMoveToStartPosition.Properties.AccessibleName = ressource.GetString("checkEditMoveToStartPosition.Properties.AccessibleName");
			this.checkEditMoveToStartPosition.Properties.AutoHeight = (bool)ressource.GetObject("checkEditMoveToStartPosition.Properties.AutoHeight");
			this.checkEditMoveToStartPosition.Properties.Caption = ressource.GetString("checkEditMoveToStartPosition.Properties.Caption");
			this.checkEditMoveToStartPosition.Properties.DisplayValueChecked = ressource.GetString("checkEditMoveToStartPosition.Properties.DisplayValueChecked");
			this.checkEditMoveToStartPosition.Properties.DisplayValueGrayed = ressource.GetString("checkEditMoveToStartPosition.Properties.DisplayValueGrayed");
			this.checkEditMoveToStartPosition.Properties.DisplayValueUnchecked = ressource.GetString("checkEditMoveToStartPosition.Properties.DisplayValueUnchecked");
			ressource.ApplyResources(this, "$this");
			base.Controls.Add(this.groupControlProperties);
			base.Name = "AutotoolSecurity";
			this.groupControlProperties.EndInit();
			this.groupControlProperties.ResumeLayout(false);
			this.groupControlStatusPin.EndInit();
			this.groupControlStatusPin.ResumeLayout(false);
			this.groupControlStatusPin.PerformLayout();
			this.textEditInputVerificationErrorMessage.Properties.EndInit();
			this.checkEditVerificationInputOn.Properties.EndInit();
			this.comboBoxEditVerificationInput.Properties.EndInit();
			this.groupControlToolMonitoring.EndInit();
			this.groupControlToolMonitoring.ResumeLayout(false);
			this.groupControlToolMonitoring.PerformLayout();
			this.checkEditCheckToolExcludedRelay.Properties.EndInit();
			this.checkEditRelaySpindleCheckOn.Properties.EndInit();
			this.checkEditRelaySpindleInvert.Properties.EndInit();
			this.spinEditRelaySpindleCheckOffWait.Properties.EndInit();
			this.comboBoxEditRelaySpindle.Properties.EndInit();
			this.calcEditMinZ.Properties.EndInit();
			this.checkEditCheckToolExcluded.Properties.EndInit();
			this.groupControlRelativeMoveToCMeasuring.EndInit();
			this.groupControlRelativeMoveToCMeasuring.ResumeLayout(false);
			this.groupControlRelativeMoveToCMeasuring.PerformLayout();
			this.calcEditYFromTool.Properties.EndInit();
			this.calcEditXFromTool.Properties.EndInit();
			this.groupControlspindle.EndInit();
			this.groupControlspindle.ResumeLayout(false);
			this.groupControlspindle.PerformLayout();
			this.spinEditSpindleStoppedIn.Properties.EndInit();
			this.checkEditSpindleStopInvert.Properties.EndInit();
			this.checkEditSpindleStopped.Properties.EndInit();
			this.comboBoxEditSpindleStopped.Properties.EndInit();
			this.groupControlRelativeMoveToChanger.EndInit();
			this.groupControlRelativeMoveToChanger.ResumeLayout(false);
			this.groupControlRelativeMoveToChanger.PerformLayout();
			this.calcEditYFromChanger.Properties.EndInit();
			this.calcEditXFromChanger.Properties.EndInit();
			this.checkEditMoveToStartPosition.Properties.EndInit();
			base.ResumeLayout(false);
		}

		public bool SpindleCheckOn
		{
			get
			{
				return this.checkEditRelaySpindleCheckOn.Checked;
			}
			set
			{
				this.checkEditRelaySpindleCheckOn.Checked = value;
			}
		}
		/// <summary>
		/// This property is backed by the relay check box checkEditCheckToolExcludedRelay, not by
		/// checkEditCheckToolExcluded.
		/// </summary>
		public bool SpindleCheckOff
		{
			get
			{
				return this.checkEditCheckToolExcludedRelay.Checked;
			}
			set
			{
				this.checkEditCheckToolExcludedRelay.Checked = value;
				// Setting Checked to its current value raises no CheckedChanged. This explicit
				// call keeps the wait editor and its labels in step even then.
				this.SetSpindleCheckOffWait(value);
			}
		}

        public int SpindleCheckOffWait
        {
            get
            {
                // The getter requires EditValue to hold a boxed decimal, which the setter always
                // stores. The cast to int truncates, so 1500.7 becomes 1500.
                return (int)(decimal)this.spinEditRelaySpindleCheckOffWait.EditValue;
            }
            set
            {
                this.spinEditRelaySpindleCheckOffWait.EditValue = (decimal)value;
            }
        }

        public int RelaySpindle
        {
            get
            {
                string strRelaySpindle = (string)this.comboBoxEditRelaySpindle.EditValue;
                // The combo stores text, so the value round-trips through strings: setting 5
                // stores "5", and reading parses it back to 5. The getter needs an integer string
                // to be selected.
                return int.Parse(strRelaySpindle);
            }
            set
            {
                this.comboBoxEditRelaySpindle.EditValue = value.ToString();
            }
        }

        public bool RelaySpindleInvert
        {
            get
            {
                return this.checkEditRelaySpindleInvert.Checked;
            }
            set
            {
                this.checkEditRelaySpindleInvert.Checked = value;
            }
        }

		public double XFromToChanger
		{
			get
			{
				// The decimal editor value widens to double on read. On write, a double outside
				// decimal range, or NaN, throws OverflowException at the cast.
				return (double)this.calcEditXFromChanger.Value;
			}
			set
			{
                this.calcEditXFromChanger.Value = (decimal)value;
			}
		}
        public double YFromToChanger
		{
			get
			{
				return (double)this.calcEditYFromChanger.Value;
			}
			set
			{
                this.calcEditYFromChanger.Value = (decimal)value;
			}
		}
        public double XFromToToolMeasure
		{
			get
			{
				return (double)this.calcEditXFromTool.Value;
			}
			set
			{
                this.calcEditXFromTool.Value = (decimal)value;
			}
		}
        public double YFromToToolMeasure
		{
			get
			{
				return (double)this.calcEditYFromTool.Value;
			}
			set
			{
                this.calcEditYFromTool.Value = (decimal)value;
			}
		}

		public bool CheckToolExcluded
		{
			get
			{
				return this.checkEditCheckToolExcluded.Checked;
			}
			set
			{
				this.checkEditCheckToolExcluded.Checked = value;
			}
		}

        public double MinZ
        {
            get
			{
				return (double)this.calcEditMinZ.Value;
			}
			set
			{
                this.calcEditMinZ.Value = (decimal)value;
			}
        }

        public bool MoveToFirstTool
		{
			get
			{
				return this.checkEditMoveToStartPosition.Checked;
			}
			set
			{
				this.checkEditMoveToStartPosition.Checked = value;
			}
		}

		#region SpindleStopped
		public bool CheckSpindleStoppedOn
		{
			get
			{
				return this.checkEditSpindleStopped.Checked;
			}
			set
			{
				this.checkEditSpindleStopped.Checked = value;
				// This is called explicitly for the same reason as in SpindleCheckOff: it keeps
				// the dependent editors' enabled state correct when the value is unchanged.
				this.SpindleInputOnOff();
			}
		}

		public int SpindleStoppedInput
		{
			get
			{
				// This parses the same way as RelaySpindle: the integer written by the setter
				// comes back from its string form.
				string strFileIdentificationInput = (string)this.comboBoxEditSpindleStopped.EditValue;
				return int.Parse(strFileIdentificationInput);
			}
			set
			{
				this.comboBoxEditSpindleStopped.EditValue = value.ToString();
			}
		}

		public bool SpindleStoppedInvert
		{
			get
			{
				return this.checkEditSpindleStopInvert.Checked;
			}
			set
			{
				this.checkEditSpindleStopInvert.Checked = value;
			}
		}
		#endregion

		private void checkEditSpindleStopped_CheckedChanged(object sender, System.EventArgs e)
		{
			this.SpindleInputOnOff();
		}
        /// <summary>
        /// controlliert die Aktivierung und Deaktivierung der Spindel Stopp Ueberwachung
        /// </summary>
        private void SpindleInputOnOff()
		{
			// The input combo and the invert box are enabled only while monitoring is checked.
			// Their values are kept while disabled and are still returned by the properties.
			this.comboBoxEditSpindleStopped.Enabled = this.checkEditSpindleStopped.Checked;
			this.checkEditSpindleStopInvert.Enabled = this.checkEditSpindleStopped.Checked;
		}

        public decimal WaitingForSpindelStopp
        {
            get
            {
                // Unlike SpindleCheckOffWait, this returns the decimal unchanged, so fractional
                // values are not truncated. EditValue must hold a decimal.
                return (decimal)this.spinEditSpindleStoppedIn.EditValue;
            }
            set
            {
                this.spinEditSpindleStoppedIn.EditValue = value;
            }
        }

		#region Pininputs
		public bool VerificationInputOn
		{
			get
			{
				return this.checkEditVerificationInputOn.Checked;
			}
			set
			{
				this.checkEditVerificationInputOn.Checked = value;
				// This explicit call keeps the input combo and the message box enabled in step
				// with the check box, even when no CheckedChanged fires.
				this.SetVerificationOnOff();
			}
		}

		public int VerificationInput
		{
			get
			{
				string strFileIdentificationInput = (string)this.comboBoxEditVerificationInput.EditValue;
				return int.Parse(strFileIdentificationInput);
			}
			set
			{
				this.comboBoxEditVerificationInput.EditValue = value.ToString();
			}
		}

		public string VerificationErrorMessage
		{
			get
			{
				// This returns the text exactly as shown, including an empty string when nothing
				// was entered.
				return this.textEditInputVerificationErrorMessage.Text;
			}
			set
			{
				this.textEditInputVerificationErrorMessage.Text = value;
			}
		}
		#endregion

        /// <summary>
        /// Enable or disable pin verification
        /// </summary>
        private void SetVerificationOnOff()
        {
            // Both the pin selection and the error message are editable only while verification is
            // switched on.
            this.comboBoxEditVerificationInput.Enabled = this.checkEditVerificationInputOn.Checked;
            this.textEditInputVerificationErrorMessage.Enabled = this.checkEditVerificationInputOn.Checked;
        }

        private void checkEditVerificationInputOn_CheckedChanged(object sender, System.EventArgs e)
        {
            this.SetVerificationOnOff();
        }

        private void checkEditCheckToolExcludedRelay_CheckedChanged(object sender, EventArgs e)
        {
            // A user click reaches the same enabling logic as the SpindleCheckOff setter, so both
            // paths leave the controls in one state.
            this.SetSpindleCheckOffWait(this.checkEditCheckToolExcludedRelay.Checked);
        }

        private void SetSpindleCheckOffWait(bool aOn)
        {
            // The spin editor and its two labels are enabled or disabled together. The stored wait
            // value is not changed.
            this.spinEditRelaySpindleCheckOffWait.Enabled = aOn;
            this.labelControlWaitPeriod.Enabled = aOn;
            this.labelControlWaitms.Enabled = aOn;
        }
    }
}
