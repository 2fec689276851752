using System;

namespace RaldaVia.SMC5D.Dialogs.Settings
{
    public class SpeedsSlave : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpeedsSlave));
            this.labelJobAcceleration = new DevExpress.XtraEditors.LabelControl();
            this.labelReferenceAcceleration = new DevExpress.XtraEditors.LabelControl();
            this.labelReferenceSpeedAMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelReferenceSpeedA = new DevExpress.XtraEditors.LabelControl();
            this.labelReferenceSpeedZMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelReferenceSpeedXYMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelReferenceSpeedZ = new DevExpress.XtraEditors.LabelControl();
            this.labelReferenceSpeedXY = new DevExpress.XtraEditors.LabelControl();
            this.labelMaximalSpeedAMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelMaximalSpeedA = new DevExpress.XtraEditors.LabelControl();
            this.labelMaximalSpeedZMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelMaximalSpeedXYMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labellabelMaximalSpeedZ = new DevExpress.XtraEditors.LabelControl();
            this.labelMaximalSpeedXY = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedYMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedY = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedAMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedA = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedZMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedX = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedXMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedZ = new DevExpress.XtraEditors.LabelControl();
            this.groupControlMaximumSpeed = new DevExpress.XtraEditors.GroupControl();
            this.labelControlWayZMM = new DevExpress.XtraEditors.LabelControl();
            this.textEditZway = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAccelerationZWay = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWayXYMM = new DevExpress.XtraEditors.LabelControl();
            this.textEditXYway = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAccelerationXYWay = new DevExpress.XtraEditors.LabelControl();
            this.spinEditMaximalSpeedB = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditMaximalSpeedA = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditMaximalSpeedZ = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditSpeedXY = new DevExpress.XtraEditors.SpinEdit();
            this.labelMaximalSpeedBMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelMaximalSpeedB = new DevExpress.XtraEditors.LabelControl();
            this.groupControlReferenceSpeed = new DevExpress.XtraEditors.GroupControl();
            this.spinEditReferenceSpeedB = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditReferenceSpeedA = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditReferenceSpeedZ = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditReferenceSpeedXY = new DevExpress.XtraEditors.SpinEdit();
            this.labelReferenceSpeedBMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelReferenceSpeedB = new DevExpress.XtraEditors.LabelControl();
            this.groupControlStartStopSpeed = new DevExpress.XtraEditors.GroupControl();
            this.spinEditStartStopSpeedB = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditStartStopSpeedA = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditStartStopSpeedZ = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditStartStopSpeedY = new DevExpress.XtraEditors.SpinEdit();
            this.labelStartStopSpeedBMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedB = new DevExpress.XtraEditors.LabelControl();
            this.spinEditStartStopSpeedX = new DevExpress.XtraEditors.SpinEdit();
            this.groupControlAcceleration = new DevExpress.XtraEditors.GroupControl();
            this.checkEditReduceJerking = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditMoveNumber = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditMillNumber = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlQuicklyRef = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSlowlyRef = new DevExpress.XtraEditors.LabelControl();
            this.labelControlQuickly = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSlowly = new DevExpress.XtraEditors.LabelControl();
            this.checkEditConstantSpeed = new DevExpress.XtraEditors.CheckEdit();
            this.zoomTrackBarControlReferenceAcceleration = new DevExpress.XtraEditors.ZoomTrackBarControl();
            this.zoomTrackBarControlJobAcceleration = new DevExpress.XtraEditors.ZoomTrackBarControl();
            this.timerWay = new System.Windows.Forms.Timer();
            this.spinEditCurve = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlCurve = new DevExpress.XtraEditors.LabelControl();
            this.groupControlCurve = new DevExpress.XtraEditors.GroupControl();
            this.labelControlDefaultSpeed = new DevExpress.XtraEditors.LabelControl();
            this.groupControlBraking = new DevExpress.XtraEditors.GroupControl();
            this.labelControlSpeed = new DevExpress.XtraEditors.LabelControl();
            this.spinEditCurveSpeed = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonSpeed = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditPauseSlope = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlPause = new DevExpress.XtraEditors.LabelControl();
            this.groupControlPauseSpeed = new DevExpress.XtraEditors.GroupControl();
            this.groupControlMillSpeedChanger = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEditMillStepChanger = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMaximumSpeed)).BeginInit();
            this.groupControlMaximumSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditXYway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaximalSpeedB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaximalSpeedA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaximalSpeedZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSpeedXY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReferenceSpeed)).BeginInit();
            this.groupControlReferenceSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedXY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlStartStopSpeed)).BeginInit();
            this.groupControlStartStopSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAcceleration)).BeginInit();
            this.groupControlAcceleration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReduceJerking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMillNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConstantSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlReferenceAcceleration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlReferenceAcceleration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlJobAcceleration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlJobAcceleration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCurve.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCurve)).BeginInit();
            this.groupControlCurve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBraking)).BeginInit();
            this.groupControlBraking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCurveSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPauseSlope.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPauseSpeed)).BeginInit();
            this.groupControlPauseSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMillSpeedChanger)).BeginInit();
            this.groupControlMillSpeedChanger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMillStepChanger.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelJobAcceleration
            // 
            resources.ApplyResources(this.labelJobAcceleration, "labelJobAcceleration");
            this.labelJobAcceleration.Name = "labelJobAcceleration";
            // 
            // labelReferenceAcceleration
            // 
            resources.ApplyResources(this.labelReferenceAcceleration, "labelReferenceAcceleration");
            this.labelReferenceAcceleration.Name = "labelReferenceAcceleration";
            // 
            // labelReferenceSpeedAMMSec
            // 
            resources.ApplyResources(this.labelReferenceSpeedAMMSec, "labelReferenceSpeedAMMSec");
            this.labelReferenceSpeedAMMSec.Name = "labelReferenceSpeedAMMSec";
            // 
            // labelReferenceSpeedA
            // 
            resources.ApplyResources(this.labelReferenceSpeedA, "labelReferenceSpeedA");
            this.labelReferenceSpeedA.Name = "labelReferenceSpeedA";
            // 
            // labelReferenceSpeedZMMSec
            // 
            resources.ApplyResources(this.labelReferenceSpeedZMMSec, "labelReferenceSpeedZMMSec");
            this.labelReferenceSpeedZMMSec.Name = "labelReferenceSpeedZMMSec";
            // 
            // labelReferenceSpeedXYMMSec
            // 
            resources.ApplyResources(this.labelReferenceSpeedXYMMSec, "labelReferenceSpeedXYMMSec");
            this.labelReferenceSpeedXYMMSec.Name = "labelReferenceSpeedXYMMSec";
            // 
            // labelReferenceSpeedZ
            // 
            resources.ApplyResources(this.labelReferenceSpeedZ, "labelReferenceSpeedZ");
            this.labelReferenceSpeedZ.Name = "labelReferenceSpeedZ";
            // 
            // labelReferenceSpeedXY
            // 
            resources.ApplyResources(this.labelReferenceSpeedXY, "labelReferenceSpeedXY");
            this.labelReferenceSpeedXY.Name = "labelReferenceSpeedXY";
            // 
            // labelMaximalSpeedAMMSec
            // 
            resources.ApplyResources(this.labelMaximalSpeedAMMSec, "labelMaximalSpeedAMMSec");
            this.labelMaximalSpeedAMMSec.Name = "labelMaximalSpeedAMMSec";
            // 
            // labelMaximalSpeedA
            // 
            resources.ApplyResources(this.labelMaximalSpeedA, "labelMaximalSpeedA");
            this.labelMaximalSpeedA.Name = "labelMaximalSpeedA";
            // 
            // labelMaximalSpeedZMMSec
            // 
            resources.ApplyResources(this.labelMaximalSpeedZMMSec, "labelMaximalSpeedZMMSec");
            this.labelMaximalSpeedZMMSec.Name = "labelMaximalSpeedZMMSec";
            // 
            // labelMaximalSpeedXYMMSec
            // 
            resources.ApplyResources(this.labelMaximalSpeedXYMMSec, "labelMaximalSpeedXYMMSec");
            this.labelMaximalSpeedXYMMSec.Name = "labelMaximalSpeedXYMMSec";
            // 
            // labellabelMaximalSpeedZ
            // 
            resources.ApplyResources(this.labellabelMaximalSpeedZ, "labellabelMaximalSpeedZ");
            this.labellabelMaximalSpeedZ.Name = "labellabelMaximalSpeedZ";
            // 
            // labelMaximalSpeedXY
            // 
            resources.ApplyResources(this.labelMaximalSpeedXY, "labelMaximalSpeedXY");
            this.labelMaximalSpeedXY.Name = "labelMaximalSpeedXY";
            // 
            // labelStartStopSpeedYMMSec
            // 
            resources.ApplyResources(this.labelStartStopSpeedYMMSec, "labelStartStopSpeedYMMSec");
            this.labelStartStopSpeedYMMSec.Name = "labelStartStopSpeedYMMSec";
            // 
            // labelStartStopSpeedY
            // 
            resources.ApplyResources(this.labelStartStopSpeedY, "labelStartStopSpeedY");
            this.labelStartStopSpeedY.Name = "labelStartStopSpeedY";
            // 
            // labelStartStopSpeedAMMSec
            // 
            resources.ApplyResources(this.labelStartStopSpeedAMMSec, "labelStartStopSpeedAMMSec");
            this.labelStartStopSpeedAMMSec.Name = "labelStartStopSpeedAMMSec";
            // 
            // labelStartStopSpeedA
            // 
            resources.ApplyResources(this.labelStartStopSpeedA, "labelStartStopSpeedA");
            this.labelStartStopSpeedA.Name = "labelStartStopSpeedA";
            // 
            // labelStartStopSpeedZMMSec
            // 
            resources.ApplyResources(this.labelStartStopSpeedZMMSec, "labelStartStopSpeedZMMSec");
            this.labelStartStopSpeedZMMSec.Name = "labelStartStopSpeedZMMSec";
            // 
            // labelStartStopSpeedX
            // 
            resources.ApplyResources(this.labelStartStopSpeedX, "labelStartStopSpeedX");
            this.labelStartStopSpeedX.Name = "labelStartStopSpeedX";
            // 
            // labelStartStopSpeedXMMSec
            // 
            resources.ApplyResources(this.labelStartStopSpeedXMMSec, "labelStartStopSpeedXMMSec");
            this.labelStartStopSpeedXMMSec.Name = "labelStartStopSpeedXMMSec";
            // 
            // labelStartStopSpeedZ
            // 
            resources.ApplyResources(this.labelStartStopSpeedZ, "labelStartStopSpeedZ");
            this.labelStartStopSpeedZ.Name = "labelStartStopSpeedZ";
            // 
            // groupControlMaximumSpeed
            // 
            resources.ApplyResources(this.groupControlMaximumSpeed, "groupControlMaximumSpeed");
            this.groupControlMaximumSpeed.Controls.Add(this.labelControlWayZMM);
            this.groupControlMaximumSpeed.Controls.Add(this.textEditZway);
            this.groupControlMaximumSpeed.Controls.Add(this.labelControlAccelerationZWay);
            this.groupControlMaximumSpeed.Controls.Add(this.labelControlWayXYMM);
            this.groupControlMaximumSpeed.Controls.Add(this.textEditXYway);
            this.groupControlMaximumSpeed.Controls.Add(this.labelControlAccelerationXYWay);
            this.groupControlMaximumSpeed.Controls.Add(this.spinEditMaximalSpeedB);
            this.groupControlMaximumSpeed.Controls.Add(this.spinEditMaximalSpeedA);
            this.groupControlMaximumSpeed.Controls.Add(this.spinEditMaximalSpeedZ);
            this.groupControlMaximumSpeed.Controls.Add(this.spinEditSpeedXY);
            this.groupControlMaximumSpeed.Controls.Add(this.labelMaximalSpeedBMMSec);
            this.groupControlMaximumSpeed.Controls.Add(this.labelMaximalSpeedB);
            this.groupControlMaximumSpeed.Controls.Add(this.labelMaximalSpeedAMMSec);
            this.groupControlMaximumSpeed.Controls.Add(this.labelMaximalSpeedA);
            this.groupControlMaximumSpeed.Controls.Add(this.labelMaximalSpeedXY);
            this.groupControlMaximumSpeed.Controls.Add(this.labelMaximalSpeedZMMSec);
            this.groupControlMaximumSpeed.Controls.Add(this.labellabelMaximalSpeedZ);
            this.groupControlMaximumSpeed.Controls.Add(this.labelMaximalSpeedXYMMSec);
            this.groupControlMaximumSpeed.Name = "groupControlMaximumSpeed";
            // 
            // labelControlWayZMM
            // 
            resources.ApplyResources(this.labelControlWayZMM, "labelControlWayZMM");
            this.labelControlWayZMM.Name = "labelControlWayZMM";
            // 
            // textEditZway
            // 
            resources.ApplyResources(this.textEditZway, "textEditZway");
            this.textEditZway.Name = "textEditZway";
            this.textEditZway.Properties.AccessibleDescription = resources.GetString("textEditZway.Properties.AccessibleDescription");
            this.textEditZway.Properties.AccessibleName = resources.GetString("textEditZway.Properties.AccessibleName");
            this.textEditZway.Properties.AutoHeight = ((bool)(resources.GetObject("textEditZway.Properties.AutoHeight")));
            this.textEditZway.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditZway.Properties.Mask.AutoComplete")));
            this.textEditZway.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditZway.Properties.Mask.BeepOnError")));
            this.textEditZway.Properties.Mask.EditMask = resources.GetString("textEditZway.Properties.Mask.EditMask");
            this.textEditZway.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditZway.Properties.Mask.IgnoreMaskBlank")));
            this.textEditZway.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditZway.Properties.Mask.MaskType")));
            this.textEditZway.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditZway.Properties.Mask.PlaceHolder")));
            this.textEditZway.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditZway.Properties.Mask.SaveLiteral")));
            this.textEditZway.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditZway.Properties.Mask.ShowPlaceHolders")));
            this.textEditZway.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditZway.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditZway.Properties.NullValuePrompt = resources.GetString("textEditZway.Properties.NullValuePrompt");
            this.textEditZway.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditZway.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditZway.Properties.ReadOnly = true;
            // 
            // labelControlAccelerationZWay
            // 
            resources.ApplyResources(this.labelControlAccelerationZWay, "labelControlAccelerationZWay");
            this.labelControlAccelerationZWay.Name = "labelControlAccelerationZWay";
            // 
            // labelControlWayXYMM
            // 
            resources.ApplyResources(this.labelControlWayXYMM, "labelControlWayXYMM");
            this.labelControlWayXYMM.Name = "labelControlWayXYMM";
            // 
            // textEditXYway
            // 
            resources.ApplyResources(this.textEditXYway, "textEditXYway");
            this.textEditXYway.Name = "textEditXYway";
            this.textEditXYway.Properties.AccessibleDescription = resources.GetString("textEditXYway.Properties.AccessibleDescription");
            this.textEditXYway.Properties.AccessibleName = resources.GetString("textEditXYway.Properties.AccessibleName");
            this.textEditXYway.Properties.AutoHeight = ((bool)(resources.GetObject("textEditXYway.Properties.AutoHeight")));
            this.textEditXYway.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditXYway.Properties.Mask.AutoComplete")));
            this.textEditXYway.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditXYway.Properties.Mask.BeepOnError")));
            this.textEditXYway.Properties.Mask.EditMask = resources.GetString("textEditXYway.Properties.Mask.EditMask");
            this.textEditXYway.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditXYway.Properties.Mask.IgnoreMaskBlank")));
            this.textEditXYway.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditXYway.Properties.Mask.MaskType")));
            this.textEditXYway.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditXYway.Properties.Mask.PlaceHolder")));
            this.textEditXYway.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditXYway.Properties.Mask.SaveLiteral")));
            this.textEditXYway.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditXYway.Properties.Mask.ShowPlaceHolders")));
            this.textEditXYway.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditXYway.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditXYway.Properties.NullValuePrompt = resources.GetString("textEditXYway.Properties.NullValuePrompt");
            this.textEditXYway.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditXYway.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditXYway.Properties.ReadOnly = true;
            // 
            // labelControlAccelerationXYWay
            // 
            resources.ApplyResources(this.labelControlAccelerationXYWay, "labelControlAccelerationXYWay");
            this.labelControlAccelerationXYWay.Name = "labelControlAccelerationXYWay";
            // 
            // spinEditMaximalSpeedB
            // 
            resources.ApplyResources(this.spinEditMaximalSpeedB, "spinEditMaximalSpeedB");
            this.spinEditMaximalSpeedB.Name = "spinEditMaximalSpeedB";
            this.spinEditMaximalSpeedB.Properties.AccessibleDescription = resources.GetString("spinEditMaximalSpeedB.Properties.AccessibleDescription");
            this.spinEditMaximalSpeedB.Properties.AccessibleName = resources.GetString("spinEditMaximalSpeedB.Properties.AccessibleName");
            this.spinEditMaximalSpeedB.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditMaximalSpeedB.Properties.AutoHeight")));
            this.spinEditMaximalSpeedB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMaximalSpeedB.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditMaximalSpeedB.Properties.Mask.AutoComplete")));
            this.spinEditMaximalSpeedB.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditMaximalSpeedB.Properties.Mask.BeepOnError")));
            this.spinEditMaximalSpeedB.Properties.Mask.EditMask = resources.GetString("spinEditMaximalSpeedB.Properties.Mask.EditMask");
            this.spinEditMaximalSpeedB.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditMaximalSpeedB.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditMaximalSpeedB.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditMaximalSpeedB.Properties.Mask.MaskType")));
            this.spinEditMaximalSpeedB.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditMaximalSpeedB.Properties.Mask.PlaceHolder")));
            this.spinEditMaximalSpeedB.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditMaximalSpeedB.Properties.Mask.SaveLiteral")));
            this.spinEditMaximalSpeedB.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditMaximalSpeedB.Properties.Mask.ShowPlaceHolders")));
            this.spinEditMaximalSpeedB.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditMaximalSpeedB.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditMaximalSpeedB.Properties.NullValuePrompt = resources.GetString("spinEditMaximalSpeedB.Properties.NullValuePrompt");
            this.spinEditMaximalSpeedB.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditMaximalSpeedB.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditMaximalSpeedA
            // 
            resources.ApplyResources(this.spinEditMaximalSpeedA, "spinEditMaximalSpeedA");
            this.spinEditMaximalSpeedA.Name = "spinEditMaximalSpeedA";
            this.spinEditMaximalSpeedA.Properties.AccessibleDescription = resources.GetString("spinEditMaximalSpeedA.Properties.AccessibleDescription");
            this.spinEditMaximalSpeedA.Properties.AccessibleName = resources.GetString("spinEditMaximalSpeedA.Properties.AccessibleName");
            this.spinEditMaximalSpeedA.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditMaximalSpeedA.Properties.AutoHeight")));
            this.spinEditMaximalSpeedA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMaximalSpeedA.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditMaximalSpeedA.Properties.Mask.AutoComplete")));
            this.spinEditMaximalSpeedA.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditMaximalSpeedA.Properties.Mask.BeepOnError")));
            this.spinEditMaximalSpeedA.Properties.Mask.EditMask = resources.GetString("spinEditMaximalSpeedA.Properties.Mask.EditMask");
            this.spinEditMaximalSpeedA.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditMaximalSpeedA.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditMaximalSpeedA.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditMaximalSpeedA.Properties.Mask.MaskType")));
            this.spinEditMaximalSpeedA.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditMaximalSpeedA.Properties.Mask.PlaceHolder")));
            this.spinEditMaximalSpeedA.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditMaximalSpeedA.Properties.Mask.SaveLiteral")));
            this.spinEditMaximalSpeedA.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditMaximalSpeedA.Properties.Mask.ShowPlaceHolders")));
            this.spinEditMaximalSpeedA.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditMaximalSpeedA.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditMaximalSpeedA.Properties.NullValuePrompt = resources.GetString("spinEditMaximalSpeedA.Properties.NullValuePrompt");
            this.spinEditMaximalSpeedA.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditMaximalSpeedA.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditMaximalSpeedZ
            // 
            resources.ApplyResources(this.spinEditMaximalSpeedZ, "spinEditMaximalSpeedZ");
            this.spinEditMaximalSpeedZ.Name = "spinEditMaximalSpeedZ";
            this.spinEditMaximalSpeedZ.Properties.AccessibleDescription = resources.GetString("spinEditMaximalSpeedZ.Properties.AccessibleDescription");
            this.spinEditMaximalSpeedZ.Properties.AccessibleName = resources.GetString("spinEditMaximalSpeedZ.Properties.AccessibleName");
            this.spinEditMaximalSpeedZ.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditMaximalSpeedZ.Properties.AutoHeight")));
            this.spinEditMaximalSpeedZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMaximalSpeedZ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditMaximalSpeedZ.Properties.Mask.AutoComplete")));
            this.spinEditMaximalSpeedZ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditMaximalSpeedZ.Properties.Mask.BeepOnError")));
            this.spinEditMaximalSpeedZ.Properties.Mask.EditMask = resources.GetString("spinEditMaximalSpeedZ.Properties.Mask.EditMask");
            this.spinEditMaximalSpeedZ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditMaximalSpeedZ.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditMaximalSpeedZ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditMaximalSpeedZ.Properties.Mask.MaskType")));
            this.spinEditMaximalSpeedZ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditMaximalSpeedZ.Properties.Mask.PlaceHolder")));
            this.spinEditMaximalSpeedZ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditMaximalSpeedZ.Properties.Mask.SaveLiteral")));
            this.spinEditMaximalSpeedZ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditMaximalSpeedZ.Properties.Mask.ShowPlaceHolders")));
            this.spinEditMaximalSpeedZ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditMaximalSpeedZ.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditMaximalSpeedZ.Properties.NullValuePrompt = resources.GetString("spinEditMaximalSpeedZ.Properties.NullValuePrompt");
            this.spinEditMaximalSpeedZ.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditMaximalSpeedZ.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditSpeedXY
            // 
            resources.ApplyResources(this.spinEditSpeedXY, "spinEditSpeedXY");
            this.spinEditSpeedXY.Name = "spinEditSpeedXY";
            this.spinEditSpeedXY.Properties.AccessibleDescription = resources.GetString("spinEditSpeedXY.Properties.AccessibleDescription");
            this.spinEditSpeedXY.Properties.AccessibleName = resources.GetString("spinEditSpeedXY.Properties.AccessibleName");
            this.spinEditSpeedXY.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditSpeedXY.Properties.AutoHeight")));
            this.spinEditSpeedXY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditSpeedXY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditSpeedXY.Properties.Mask.AutoComplete")));
            this.spinEditSpeedXY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditSpeedXY.Properties.Mask.BeepOnError")));
            this.spinEditSpeedXY.Properties.Mask.EditMask = resources.GetString("spinEditSpeedXY.Properties.Mask.EditMask");
            this.spinEditSpeedXY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditSpeedXY.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditSpeedXY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditSpeedXY.Properties.Mask.MaskType")));
            this.spinEditSpeedXY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditSpeedXY.Properties.Mask.PlaceHolder")));
            this.spinEditSpeedXY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditSpeedXY.Properties.Mask.SaveLiteral")));
            this.spinEditSpeedXY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditSpeedXY.Properties.Mask.ShowPlaceHolders")));
            this.spinEditSpeedXY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditSpeedXY.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditSpeedXY.Properties.NullValuePrompt = resources.GetString("spinEditSpeedXY.Properties.NullValuePrompt");
            this.spinEditSpeedXY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditSpeedXY.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelMaximalSpeedBMMSec
            // 
            resources.ApplyResources(this.labelMaximalSpeedBMMSec, "labelMaximalSpeedBMMSec");
            this.labelMaximalSpeedBMMSec.Name = "labelMaximalSpeedBMMSec";
            // 
            // labelMaximalSpeedB
            // 
            resources.ApplyResources(this.labelMaximalSpeedB, "labelMaximalSpeedB");
            this.labelMaximalSpeedB.Name = "labelMaximalSpeedB";
            // 
            // groupControlReferenceSpeed
            // 
            resources.ApplyResources(this.groupControlReferenceSpeed, "groupControlReferenceSpeed");
            this.groupControlReferenceSpeed.Controls.Add(this.spinEditReferenceSpeedB);
            this.groupControlReferenceSpeed.Controls.Add(this.spinEditReferenceSpeedA);
            this.groupControlReferenceSpeed.Controls.Add(this.spinEditReferenceSpeedZ);
            this.groupControlReferenceSpeed.Controls.Add(this.spinEditReferenceSpeedXY);
            this.groupControlReferenceSpeed.Controls.Add(this.labelReferenceSpeedBMMSec);
            this.groupControlReferenceSpeed.Controls.Add(this.labelReferenceSpeedB);
            this.groupControlReferenceSpeed.Controls.Add(this.labelReferenceSpeedAMMSec);
            this.groupControlReferenceSpeed.Controls.Add(this.labelReferenceSpeedA);
            this.groupControlReferenceSpeed.Controls.Add(this.labelReferenceSpeedXY);
            this.groupControlReferenceSpeed.Controls.Add(this.labelReferenceSpeedZMMSec);
            this.groupControlReferenceSpeed.Controls.Add(this.labelReferenceSpeedZ);
            this.groupControlReferenceSpeed.Controls.Add(this.labelReferenceSpeedXYMMSec);
            this.groupControlReferenceSpeed.Name = "groupControlReferenceSpeed";
            // 
            // spinEditReferenceSpeedB
            // 
            resources.ApplyResources(this.spinEditReferenceSpeedB, "spinEditReferenceSpeedB");
            this.spinEditReferenceSpeedB.Name = "spinEditReferenceSpeedB";
            this.spinEditReferenceSpeedB.Properties.AccessibleDescription = resources.GetString("spinEditReferenceSpeedB.Properties.AccessibleDescription");
            this.spinEditReferenceSpeedB.Properties.AccessibleName = resources.GetString("spinEditReferenceSpeedB.Properties.AccessibleName");
            this.spinEditReferenceSpeedB.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditReferenceSpeedB.Properties.AutoHeight")));
            this.spinEditReferenceSpeedB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditReferenceSpeedB.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditReferenceSpeedB.Properties.Mask.AutoComplete")));
            this.spinEditReferenceSpeedB.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditReferenceSpeedB.Properties.Mask.BeepOnError")));
            this.spinEditReferenceSpeedB.Properties.Mask.EditMask = resources.GetString("spinEditReferenceSpeedB.Properties.Mask.EditMask");
            this.spinEditReferenceSpeedB.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditReferenceSpeedB.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditReferenceSpeedB.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditReferenceSpeedB.Properties.Mask.MaskType")));
            this.spinEditReferenceSpeedB.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditReferenceSpeedB.Properties.Mask.PlaceHolder")));
            this.spinEditReferenceSpeedB.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditReferenceSpeedB.Properties.Mask.SaveLiteral")));
            this.spinEditReferenceSpeedB.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditReferenceSpeedB.Properties.Mask.ShowPlaceHolders")));
            this.spinEditReferenceSpeedB.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditReferenceSpeedB.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditReferenceSpeedB.Properties.NullValuePrompt = resources.GetString("spinEditReferenceSpeedB.Properties.NullValuePrompt");
            this.spinEditReferenceSpeedB.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditReferenceSpeedB.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditReferenceSpeedA
            // 
            resources.ApplyResources(this.spinEditReferenceSpeedA, "spinEditReferenceSpeedA");
            this.spinEditReferenceSpeedA.Name = "spinEditReferenceSpeedA";
            this.spinEditReferenceSpeedA.Properties.AccessibleDescription = resources.GetString("spinEditReferenceSpeedA.Properties.AccessibleDescription");
            this.spinEditReferenceSpeedA.Properties.AccessibleName = resources.GetString("spinEditReferenceSpeedA.Properties.AccessibleName");
            this.spinEditReferenceSpeedA.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditReferenceSpeedA.Properties.AutoHeight")));
            this.spinEditReferenceSpeedA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditReferenceSpeedA.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditReferenceSpeedA.Properties.Mask.AutoComplete")));
            this.spinEditReferenceSpeedA.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditReferenceSpeedA.Properties.Mask.BeepOnError")));
            this.spinEditReferenceSpeedA.Properties.Mask.EditMask = resources.GetString("spinEditReferenceSpeedA.Properties.Mask.EditMask");
            this.spinEditReferenceSpeedA.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditReferenceSpeedA.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditReferenceSpeedA.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditReferenceSpeedA.Properties.Mask.MaskType")));
            this.spinEditReferenceSpeedA.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditReferenceSpeedA.Properties.Mask.PlaceHolder")));
            this.spinEditReferenceSpeedA.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditReferenceSpeedA.Properties.Mask.SaveLiteral")));
            this.spinEditReferenceSpeedA.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditReferenceSpeedA.Properties.Mask.ShowPlaceHolders")));
            this.spinEditReferenceSpeedA.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditReferenceSpeedA.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditReferenceSpeedA.Properties.NullValuePrompt = resources.GetString("spinEditReferenceSpeedA.Properties.NullValuePrompt");
            this.spinEditReferenceSpeedA.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditReferenceSpeedA.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditReferenceSpeedZ
            // 
            resources.ApplyResources(this.spinEditReferenceSpeedZ, "spinEditReferenceSpeedZ");
            this.spinEditReferenceSpeedZ.Name = "spinEditReferenceSpeedZ";
            this.spinEditReferenceSpeedZ.Properties.AccessibleDescription = resources.GetString("spinEditReferenceSpeedZ.Properties.AccessibleDescription");
            this.spinEditReferenceSpeedZ.Properties.AccessibleName = resources.GetString("spinEditReferenceSpeedZ.Properties.AccessibleName");
            this.spinEditReferenceSpeedZ.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditReferenceSpeedZ.Properties.AutoHeight")));
            this.spinEditReferenceSpeedZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditReferenceSpeedZ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditReferenceSpeedZ.Properties.Mask.AutoComplete")));
            this.spinEditReferenceSpeedZ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditReferenceSpeedZ.Properties.Mask.BeepOnError")));
            this.spinEditReferenceSpeedZ.Properties.Mask.EditMask = resources.GetString("spinEditReferenceSpeedZ.Properties.Mask.EditMask");
            this.spinEditReferenceSpeedZ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditReferenceSpeedZ.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditReferenceSpeedZ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditReferenceSpeedZ.Properties.Mask.MaskType")));
            this.spinEditReferenceSpeedZ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditReferenceSpeedZ.Properties.Mask.PlaceHolder")));
            this.spinEditReferenceSpeedZ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditReferenceSpeedZ.Properties.Mask.SaveLiteral")));
            this.spinEditReferenceSpeedZ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditReferenceSpeedZ.Properties.Mask.ShowPlaceHolders")));
            this.spinEditReferenceSpeedZ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditReferenceSpeedZ.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditReferenceSpeedZ.Properties.NullValuePrompt = resources.GetString("spinEditReferenceSpeedZ.Properties.NullValuePrompt");
            this.spinEditReferenceSpeedZ.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditReferenceSpeedZ.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditReferenceSpeedXY
            // 
            resources.ApplyResources(this.spinEditReferenceSpeedXY, "spinEditReferenceSpeedXY");
            this.spinEditReferenceSpeedXY.Name = "spinEditReferenceSpeedXY";
            this.spinEditReferenceSpeedXY.Properties.AccessibleDescription = resources.GetString("spinEditReferenceSpeedXY.Properties.AccessibleDescription");
            this.spinEditReferenceSpeedXY.Properties.AccessibleName = resources.GetString("spinEditReferenceSpeedXY.Properties.AccessibleName");
            this.spinEditReferenceSpeedXY.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditReferenceSpeedXY.Properties.AutoHeight")));
            this.spinEditReferenceSpeedXY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditReferenceSpeedXY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditReferenceSpeedXY.Properties.Mask.AutoComplete")));
            this.spinEditReferenceSpeedXY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditReferenceSpeedXY.Properties.Mask.BeepOnError")));
            this.spinEditReferenceSpeedXY.Properties.Mask.EditMask = resources.GetString("spinEditReferenceSpeedXY.Properties.Mask.EditMask");
            this.spinEditReferenceSpeedXY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditReferenceSpeedXY.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditReferenceSpeedXY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditReferenceSpeedXY.Properties.Mask.MaskType")));
            this.spinEditReferenceSpeedXY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditReferenceSpeedXY.Properties.Mask.PlaceHolder")));
            this.spinEditReferenceSpeedXY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditReferenceSpeedXY.Properties.Mask.SaveLiteral")));
            this.spinEditReferenceSpeedXY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditReferenceSpeedXY.Properties.Mask.ShowPlaceHolders")));
            this.spinEditReferenceSpeedXY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditReferenceSpeedXY.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditReferenceSpeedXY.Properties.NullValuePrompt = resources.GetString("spinEditReferenceSpeedXY.Properties.NullValuePrompt");
            this.spinEditReferenceSpeedXY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditReferenceSpeedXY.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelReferenceSpeedBMMSec
            // 
            resources.ApplyResources(this.labelReferenceSpeedBMMSec, "labelReferenceSpeedBMMSec");
            this.labelReferenceSpeedBMMSec.Name = "labelReferenceSpeedBMMSec";
            // 
            // labelReferenceSpeedB
            // 
            resources.ApplyResources(this.labelReferenceSpeedB, "labelReferenceSpeedB");
            this.labelReferenceSpeedB.Name = "labelReferenceSpeedB";
            // 
            // groupControlStartStopSpeed
            // 
            resources.ApplyResources(this.groupControlStartStopSpeed, "groupControlStartStopSpeed");
            this.groupControlStartStopSpeed.Controls.Add(this.spinEditStartStopSpeedB);
            this.groupControlStartStopSpeed.Controls.Add(this.spinEditStartStopSpeedA);
            this.groupControlStartStopSpeed.Controls.Add(this.spinEditStartStopSpeedZ);
            this.groupControlStartStopSpeed.Controls.Add(this.spinEditStartStopSpeedY);
            this.groupControlStartStopSpeed.Controls.Add(this.labelStartStopSpeedBMMSec);
            this.groupControlStartStopSpeed.Controls.Add(this.labelStartStopSpeedB);
            this.groupControlStartStopSpeed.Controls.Add(this.spinEditStartStopSpeedX);
            this.groupControlStartStopSpeed.Controls.Add(this.labelStartStopSpeedYMMSec);
            this.groupControlStartStopSpeed.Controls.Add(this.labelStartStopSpeedZ);
            this.groupControlStartStopSpeed.Controls.Add(this.labelStartStopSpeedY);
            this.groupControlStartStopSpeed.Controls.Add(this.labelStartStopSpeedXMMSec);
            this.groupControlStartStopSpeed.Controls.Add(this.labelStartStopSpeedAMMSec);
            this.groupControlStartStopSpeed.Controls.Add(this.labelStartStopSpeedX);
            this.groupControlStartStopSpeed.Controls.Add(this.labelStartStopSpeedZMMSec);
            this.groupControlStartStopSpeed.Controls.Add(this.labelStartStopSpeedA);
            this.groupControlStartStopSpeed.Name = "groupControlStartStopSpeed";
            // 
            // spinEditStartStopSpeedB
            // 
            resources.ApplyResources(this.spinEditStartStopSpeedB, "spinEditStartStopSpeedB");
            this.spinEditStartStopSpeedB.Name = "spinEditStartStopSpeedB";
            this.spinEditStartStopSpeedB.Properties.AccessibleDescription = resources.GetString("spinEditStartStopSpeedB.Properties.AccessibleDescription");
            this.spinEditStartStopSpeedB.Properties.AccessibleName = resources.GetString("spinEditStartStopSpeedB.Properties.AccessibleName");
            this.spinEditStartStopSpeedB.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditStartStopSpeedB.Properties.AutoHeight")));
            this.spinEditStartStopSpeedB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStartStopSpeedB.Properties.Increment = new decimal(new int[] {
            1, 
            0, 
            0, 
            65536});
            this.spinEditStartStopSpeedB.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditStartStopSpeedB.Properties.Mask.AutoComplete")));
            this.spinEditStartStopSpeedB.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditStartStopSpeedB.Properties.Mask.BeepOnError")));
            this.spinEditStartStopSpeedB.Properties.Mask.EditMask = resources.GetString("spinEditStartStopSpeedB.Properties.Mask.EditMask");
            this.spinEditStartStopSpeedB.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditStartStopSpeedB.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditStartStopSpeedB.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditStartStopSpeedB.Properties.Mask.MaskType")));
            this.spinEditStartStopSpeedB.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditStartStopSpeedB.Properties.Mask.PlaceHolder")));
            this.spinEditStartStopSpeedB.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditStartStopSpeedB.Properties.Mask.SaveLiteral")));
            this.spinEditStartStopSpeedB.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditStartStopSpeedB.Properties.Mask.ShowPlaceHolders")));
            this.spinEditStartStopSpeedB.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditStartStopSpeedB.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditStartStopSpeedB.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditStartStopSpeedB.Properties.MinValue = new decimal(new int[] {
            1, 
            0, 
            0, 
            65536});
            this.spinEditStartStopSpeedB.Properties.NullValuePrompt = resources.GetString("spinEditStartStopSpeedB.Properties.NullValuePrompt");
            this.spinEditStartStopSpeedB.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditStartStopSpeedB.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditStartStopSpeedA
            // 
            resources.ApplyResources(this.spinEditStartStopSpeedA, "spinEditStartStopSpeedA");
            this.spinEditStartStopSpeedA.Name = "spinEditStartStopSpeedA";
            this.spinEditStartStopSpeedA.Properties.AccessibleDescription = resources.GetString("spinEditStartStopSpeedA.Properties.AccessibleDescription");
            this.spinEditStartStopSpeedA.Properties.AccessibleName = resources.GetString("spinEditStartStopSpeedA.Properties.AccessibleName");
            this.spinEditStartStopSpeedA.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditStartStopSpeedA.Properties.AutoHeight")));
            this.spinEditStartStopSpeedA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStartStopSpeedA.Properties.Increment = new decimal(new int[] {
            1, 
            0, 
            0, 
            65536});
            this.spinEditStartStopSpeedA.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditStartStopSpeedA.Properties.Mask.AutoComplete")));
            this.spinEditStartStopSpeedA.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditStartStopSpeedA.Properties.Mask.BeepOnError")));
            this.spinEditStartStopSpeedA.Properties.Mask.EditMask = resources.GetString("spinEditStartStopSpeedA.Properties.Mask.EditMask");
            this.spinEditStartStopSpeedA.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditStartStopSpeedA.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditStartStopSpeedA.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditStartStopSpeedA.Properties.Mask.MaskType")));
            this.spinEditStartStopSpeedA.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditStartStopSpeedA.Properties.Mask.PlaceHolder")));
            this.spinEditStartStopSpeedA.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditStartStopSpeedA.Properties.Mask.SaveLiteral")));
            this.spinEditStartStopSpeedA.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditStartStopSpeedA.Properties.Mask.ShowPlaceHolders")));
            this.spinEditStartStopSpeedA.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditStartStopSpeedA.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditStartStopSpeedA.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditStartStopSpeedA.Properties.MinValue = new decimal(new int[] {
            1, 
            0, 
            0, 
            65536});
            this.spinEditStartStopSpeedA.Properties.NullValuePrompt = resources.GetString("spinEditStartStopSpeedA.Properties.NullValuePrompt");
            this.spinEditStartStopSpeedA.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditStartStopSpeedA.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditStartStopSpeedZ
            // 
            resources.ApplyResources(this.spinEditStartStopSpeedZ, "spinEditStartStopSpeedZ");
            this.spinEditStartStopSpeedZ.Name = "spinEditStartStopSpeedZ";
            this.spinEditStartStopSpeedZ.Properties.AccessibleDescription = resources.GetString("spinEditStartStopSpeedZ.Properties.AccessibleDescription");
            this.spinEditStartStopSpeedZ.Properties.AccessibleName = resources.GetString("spinEditStartStopSpeedZ.Properties.AccessibleName");
            this.spinEditStartStopSpeedZ.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditStartStopSpeedZ.Properties.AutoHeight")));
            this.spinEditStartStopSpeedZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStartStopSpeedZ.Properties.Increment = new decimal(new int[] {
            1, 
            0, 
            0, 
            65536});
            this.spinEditStartStopSpeedZ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditStartStopSpeedZ.Properties.Mask.AutoComplete")));
            this.spinEditStartStopSpeedZ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditStartStopSpeedZ.Properties.Mask.BeepOnError")));
            this.spinEditStartStopSpeedZ.Properties.Mask.EditMask = resources.GetString("spinEditStartStopSpeedZ.Properties.Mask.EditMask");
            this.spinEditStartStopSpeedZ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditStartStopSpeedZ.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditStartStopSpeedZ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditStartStopSpeedZ.Properties.Mask.MaskType")));
            this.spinEditStartStopSpeedZ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditStartStopSpeedZ.Properties.Mask.PlaceHolder")));
            this.spinEditStartStopSpeedZ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditStartStopSpeedZ.Properties.Mask.SaveLiteral")));
            this.spinEditStartStopSpeedZ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditStartStopSpeedZ.Properties.Mask.ShowPlaceHolders")));
            this.spinEditStartStopSpeedZ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditStartStopSpeedZ.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditStartStopSpeedZ.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditStartStopSpeedZ.Properties.MinValue = new decimal(new int[] {
            1, 
            0, 
            0, 
            65536});
            this.spinEditStartStopSpeedZ.Properties.NullValuePrompt = resources.GetString("spinEditStartStopSpeedZ.Properties.NullValuePrompt");
            this.spinEditStartStopSpeedZ.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditStartStopSpeedZ.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditStartStopSpeedY
            // 
            resources.ApplyResources(this.spinEditStartStopSpeedY, "spinEditStartStopSpeedY");
            this.spinEditStartStopSpeedY.Name = "spinEditStartStopSpeedY";
            this.spinEditStartStopSpeedY.Properties.AccessibleDescription = resources.GetString("spinEditStartStopSpeedY.Properties.AccessibleDescription");
            this.spinEditStartStopSpeedY.Properties.AccessibleName = resources.GetString("spinEditStartStopSpeedY.Properties.AccessibleName");
            this.spinEditStartStopSpeedY.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditStartStopSpeedY.Properties.AutoHeight")));
            this.spinEditStartStopSpeedY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStartStopSpeedY.Properties.Increment = new decimal(new int[] {
            1, 
            0, 
            0, 
            65536});
            this.spinEditStartStopSpeedY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditStartStopSpeedY.Properties.Mask.AutoComplete")));
            this.spinEditStartStopSpeedY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditStartStopSpeedY.Properties.Mask.BeepOnError")));
            this.spinEditStartStopSpeedY.Properties.Mask.EditMask = resources.GetString("spinEditStartStopSpeedY.Properties.Mask.EditMask");
            this.spinEditStartStopSpeedY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditStartStopSpeedY.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditStartStopSpeedY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditStartStopSpeedY.Properties.Mask.MaskType")));
            this.spinEditStartStopSpeedY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditStartStopSpeedY.Properties.Mask.PlaceHolder")));
            this.spinEditStartStopSpeedY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditStartStopSpeedY.Properties.Mask.SaveLiteral")));
            this.spinEditStartStopSpeedY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditStartStopSpeedY.Properties.Mask.ShowPlaceHolders")));
            this.spinEditStartStopSpeedY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditStartStopSpeedY.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditStartStopSpeedY.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditStartStopSpeedY.Properties.MinValue = new decimal(new int[] {
            1, 
            0, 
            0, 
            65536});
            this.spinEditStartStopSpeedY.Properties.NullValuePrompt = resources.GetString("spinEditStartStopSpeedY.Properties.NullValuePrompt");
            this.spinEditStartStopSpeedY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditStartStopSpeedY.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelStartStopSpeedBMMSec
            // 
            resources.ApplyResources(this.labelStartStopSpeedBMMSec, "labelStartStopSpeedBMMSec");
            this.labelStartStopSpeedBMMSec.Name = "labelStartStopSpeedBMMSec";
            // 
            // labelStartStopSpeedB
            // 
            resources.ApplyResources(this.labelStartStopSpeedB, "labelStartStopSpeedB");
            this.labelStartStopSpeedB.Name = "labelStartStopSpeedB";
            // 
            // spinEditStartStopSpeedX
            // 
            resources.ApplyResources(this.spinEditStartStopSpeedX, "spinEditStartStopSpeedX");
            this.spinEditStartStopSpeedX.Name = "spinEditStartStopSpeedX";
            this.spinEditStartStopSpeedX.Properties.AccessibleDescription = resources.GetString("spinEditStartStopSpeedX.Properties.AccessibleDescription");
            this.spinEditStartStopSpeedX.Properties.AccessibleName = resources.GetString("spinEditStartStopSpeedX.Properties.AccessibleName");
            this.spinEditStartStopSpeedX.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditStartStopSpeedX.Properties.AutoHeight")));
            this.spinEditStartStopSpeedX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStartStopSpeedX.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedX.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditStartStopSpeedX.Properties.Mask.AutoComplete")));
            this.spinEditStartStopSpeedX.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditStartStopSpeedX.Properties.Mask.BeepOnError")));
            this.spinEditStartStopSpeedX.Properties.Mask.EditMask = resources.GetString("spinEditStartStopSpeedX.Properties.Mask.EditMask");
            this.spinEditStartStopSpeedX.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditStartStopSpeedX.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditStartStopSpeedX.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditStartStopSpeedX.Properties.Mask.MaskType")));
            this.spinEditStartStopSpeedX.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditStartStopSpeedX.Properties.Mask.PlaceHolder")));
            this.spinEditStartStopSpeedX.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditStartStopSpeedX.Properties.Mask.SaveLiteral")));
            this.spinEditStartStopSpeedX.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditStartStopSpeedX.Properties.Mask.ShowPlaceHolders")));
            this.spinEditStartStopSpeedX.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditStartStopSpeedX.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditStartStopSpeedX.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditStartStopSpeedX.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditStartStopSpeedX.Properties.NullValuePrompt = resources.GetString("spinEditStartStopSpeedX.Properties.NullValuePrompt");
            this.spinEditStartStopSpeedX.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditStartStopSpeedX.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // groupControlAcceleration
            // 
            resources.ApplyResources(this.groupControlAcceleration, "groupControlAcceleration");
            this.groupControlAcceleration.Controls.Add(this.checkEditReduceJerking);
            this.groupControlAcceleration.Controls.Add(this.spinEditMoveNumber);
            this.groupControlAcceleration.Controls.Add(this.spinEditMillNumber);
            this.groupControlAcceleration.Controls.Add(this.labelControlQuicklyRef);
            this.groupControlAcceleration.Controls.Add(this.labelControlSlowlyRef);
            this.groupControlAcceleration.Controls.Add(this.labelControlQuickly);
            this.groupControlAcceleration.Controls.Add(this.labelControlSlowly);
            this.groupControlAcceleration.Controls.Add(this.checkEditConstantSpeed);
            this.groupControlAcceleration.Controls.Add(this.zoomTrackBarControlReferenceAcceleration);
            this.groupControlAcceleration.Controls.Add(this.zoomTrackBarControlJobAcceleration);
            this.groupControlAcceleration.Controls.Add(this.labelJobAcceleration);
            this.groupControlAcceleration.Controls.Add(this.labelReferenceAcceleration);
            this.groupControlAcceleration.Name = "groupControlAcceleration";
            // 
            // checkEditReduceJerking
            // 
            resources.ApplyResources(this.checkEditReduceJerking, "checkEditReduceJerking");
            this.checkEditReduceJerking.Name = "checkEditReduceJerking";
            this.checkEditReduceJerking.Properties.AccessibleDescription = resources.GetString("checkEditReduceJerking.Properties.AccessibleDescription");
            this.checkEditReduceJerking.Properties.AccessibleName = resources.GetString("checkEditReduceJerking.Properties.AccessibleName");
            this.checkEditReduceJerking.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditReduceJerking.Properties.AutoHeight")));
            this.checkEditReduceJerking.Properties.Caption = resources.GetString("checkEditReduceJerking.Properties.Caption");
            this.checkEditReduceJerking.Properties.DisplayValueChecked = resources.GetString("checkEditReduceJerking.Properties.DisplayValueChecked");
            this.checkEditReduceJerking.Properties.DisplayValueGrayed = resources.GetString("checkEditReduceJerking.Properties.DisplayValueGrayed");
            this.checkEditReduceJerking.Properties.DisplayValueUnchecked = resources.GetString("checkEditReduceJerking.Properties.DisplayValueUnchecked");
            // 
            // spinEditMoveNumber
            // 
            resources.ApplyResources(this.spinEditMoveNumber, "spinEditMoveNumber");
            this.spinEditMoveNumber.Name = "spinEditMoveNumber";
            this.spinEditMoveNumber.Properties.AccessibleDescription = resources.GetString("spinEditMoveNumber.Properties.AccessibleDescription");
            this.spinEditMoveNumber.Properties.AccessibleName = resources.GetString("spinEditMoveNumber.Properties.AccessibleName");
            this.spinEditMoveNumber.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditMoveNumber.Properties.AutoHeight")));
            this.spinEditMoveNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMoveNumber.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditMoveNumber.Properties.Mask.AutoComplete")));
            this.spinEditMoveNumber.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditMoveNumber.Properties.Mask.BeepOnError")));
            this.spinEditMoveNumber.Properties.Mask.EditMask = resources.GetString("spinEditMoveNumber.Properties.Mask.EditMask");
            this.spinEditMoveNumber.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditMoveNumber.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditMoveNumber.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditMoveNumber.Properties.Mask.MaskType")));
            this.spinEditMoveNumber.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditMoveNumber.Properties.Mask.PlaceHolder")));
            this.spinEditMoveNumber.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditMoveNumber.Properties.Mask.SaveLiteral")));
            this.spinEditMoveNumber.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditMoveNumber.Properties.Mask.ShowPlaceHolders")));
            this.spinEditMoveNumber.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditMoveNumber.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditMoveNumber.Properties.MaxValue = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.spinEditMoveNumber.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMoveNumber.Properties.NullValuePrompt = resources.GetString("spinEditMoveNumber.Properties.NullValuePrompt");
            this.spinEditMoveNumber.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditMoveNumber.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditMoveNumber.EditValueChanged += new System.EventHandler(this.spinEditMoveNumber_EditValueChanged);
            // 
            // spinEditMillNumber
            // 
            resources.ApplyResources(this.spinEditMillNumber, "spinEditMillNumber");
            this.spinEditMillNumber.Name = "spinEditMillNumber";
            this.spinEditMillNumber.Properties.AccessibleDescription = resources.GetString("spinEditMillNumber.Properties.AccessibleDescription");
            this.spinEditMillNumber.Properties.AccessibleName = resources.GetString("spinEditMillNumber.Properties.AccessibleName");
            this.spinEditMillNumber.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditMillNumber.Properties.AutoHeight")));
            this.spinEditMillNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMillNumber.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditMillNumber.Properties.Mask.AutoComplete")));
            this.spinEditMillNumber.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditMillNumber.Properties.Mask.BeepOnError")));
            this.spinEditMillNumber.Properties.Mask.EditMask = resources.GetString("spinEditMillNumber.Properties.Mask.EditMask");
            this.spinEditMillNumber.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditMillNumber.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditMillNumber.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditMillNumber.Properties.Mask.MaskType")));
            this.spinEditMillNumber.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditMillNumber.Properties.Mask.PlaceHolder")));
            this.spinEditMillNumber.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditMillNumber.Properties.Mask.SaveLiteral")));
            this.spinEditMillNumber.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditMillNumber.Properties.Mask.ShowPlaceHolders")));
            this.spinEditMillNumber.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditMillNumber.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditMillNumber.Properties.MaxValue = new decimal(new int[] {
            2500,
            0,
            0,
            0});
            this.spinEditMillNumber.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMillNumber.Properties.NullValuePrompt = resources.GetString("spinEditMillNumber.Properties.NullValuePrompt");
            this.spinEditMillNumber.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditMillNumber.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditMillNumber.EditValueChanged += new System.EventHandler(this.spinEditMillNumber_EditValueChanged);
            // 
            // labelControlQuicklyRef
            // 
            resources.ApplyResources(this.labelControlQuicklyRef, "labelControlQuicklyRef");
            this.labelControlQuicklyRef.Name = "labelControlQuicklyRef";
            // 
            // labelControlSlowlyRef
            // 
            resources.ApplyResources(this.labelControlSlowlyRef, "labelControlSlowlyRef");
            this.labelControlSlowlyRef.Name = "labelControlSlowlyRef";
            // 
            // labelControlQuickly
            // 
            resources.ApplyResources(this.labelControlQuickly, "labelControlQuickly");
            this.labelControlQuickly.Name = "labelControlQuickly";
            // 
            // labelControlSlowly
            // 
            resources.ApplyResources(this.labelControlSlowly, "labelControlSlowly");
            this.labelControlSlowly.Name = "labelControlSlowly";
            // 
            // checkEditConstantSpeed
            // 
            resources.ApplyResources(this.checkEditConstantSpeed, "checkEditConstantSpeed");
            this.checkEditConstantSpeed.Name = "checkEditConstantSpeed";
            this.checkEditConstantSpeed.Properties.AccessibleDescription = resources.GetString("checkEditConstantSpeed.Properties.AccessibleDescription");
            this.checkEditConstantSpeed.Properties.AccessibleName = resources.GetString("checkEditConstantSpeed.Properties.AccessibleName");
            this.checkEditConstantSpeed.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditConstantSpeed.Properties.AutoHeight")));
            this.checkEditConstantSpeed.Properties.Caption = resources.GetString("checkEditConstantSpeed.Properties.Caption");
            this.checkEditConstantSpeed.Properties.DisplayValueChecked = resources.GetString("checkEditConstantSpeed.Properties.DisplayValueChecked");
            this.checkEditConstantSpeed.Properties.DisplayValueGrayed = resources.GetString("checkEditConstantSpeed.Properties.DisplayValueGrayed");
            this.checkEditConstantSpeed.Properties.DisplayValueUnchecked = resources.GetString("checkEditConstantSpeed.Properties.DisplayValueUnchecked");
            // 
            // zoomTrackBarControlReferenceAcceleration
            // 
            resources.ApplyResources(this.zoomTrackBarControlReferenceAcceleration, "zoomTrackBarControlReferenceAcceleration");
            this.zoomTrackBarControlReferenceAcceleration.Name = "zoomTrackBarControlReferenceAcceleration";
            this.zoomTrackBarControlReferenceAcceleration.Properties.AccessibleDescription = resources.GetString("zoomTrackBarControlReferenceAcceleration.Properties.AccessibleDescription");
            this.zoomTrackBarControlReferenceAcceleration.Properties.AccessibleName = resources.GetString("zoomTrackBarControlReferenceAcceleration.Properties.AccessibleName");
            this.zoomTrackBarControlReferenceAcceleration.Properties.LargeChange = 4;
            this.zoomTrackBarControlReferenceAcceleration.Properties.Maximum = 300;
            this.zoomTrackBarControlReferenceAcceleration.Properties.Middle = 5;
            this.zoomTrackBarControlReferenceAcceleration.Properties.Minimum = 1;
            this.zoomTrackBarControlReferenceAcceleration.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("zoomTrackBarControlReferenceAcceleration.Properties.Orientation")));
            this.zoomTrackBarControlReferenceAcceleration.Properties.ScrollThumbStyle = DevExpress.XtraEditors.Repository.ScrollThumbStyle.ArrowDownRight;
            this.zoomTrackBarControlReferenceAcceleration.Properties.ShowValueToolTip = true;
            this.zoomTrackBarControlReferenceAcceleration.Value = 1;
            this.zoomTrackBarControlReferenceAcceleration.EditValueChanged += new System.EventHandler(this.zoomTrackBarControlReferenceAcceleration_EditValueChanged);
            // 
            // zoomTrackBarControlJobAcceleration
            // 
            resources.ApplyResources(this.zoomTrackBarControlJobAcceleration, "zoomTrackBarControlJobAcceleration");
            this.zoomTrackBarControlJobAcceleration.Name = "zoomTrackBarControlJobAcceleration";
            this.zoomTrackBarControlJobAcceleration.Properties.AccessibleDescription = resources.GetString("zoomTrackBarControlJobAcceleration.Properties.AccessibleDescription");
            this.zoomTrackBarControlJobAcceleration.Properties.AccessibleName = resources.GetString("zoomTrackBarControlJobAcceleration.Properties.AccessibleName");
            this.zoomTrackBarControlJobAcceleration.Properties.Maximum = 300;
            this.zoomTrackBarControlJobAcceleration.Properties.Middle = 5;
            this.zoomTrackBarControlJobAcceleration.Properties.Minimum = 1;
            this.zoomTrackBarControlJobAcceleration.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("zoomTrackBarControlJobAcceleration.Properties.Orientation")));
            this.zoomTrackBarControlJobAcceleration.Properties.ScrollThumbStyle = DevExpress.XtraEditors.Repository.ScrollThumbStyle.ArrowDownRight;
            this.zoomTrackBarControlJobAcceleration.Properties.ShowValueToolTip = true;
            this.zoomTrackBarControlJobAcceleration.Value = 1;
            this.zoomTrackBarControlJobAcceleration.EditValueChanged += new System.EventHandler(this.zoomTrackBarControlJobAcceleration_EditValueChanged);
            // 
            // timerWay
            // 
            this.timerWay.Interval = 1000;
            this.timerWay.Tick += new System.EventHandler(this.timerWay_Tick);
            // 
            // spinEditCurve
            // 
            resources.ApplyResources(this.spinEditCurve, "spinEditCurve");
            this.spinEditCurve.Name = "spinEditCurve";
            this.spinEditCurve.Properties.AccessibleDescription = resources.GetString("spinEditCurve.Properties.AccessibleDescription");
            this.spinEditCurve.Properties.AccessibleName = resources.GetString("spinEditCurve.Properties.AccessibleName");
            this.spinEditCurve.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditCurve.Properties.AutoHeight")));
            this.spinEditCurve.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditCurve.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditCurve.Properties.Mask.AutoComplete")));
            this.spinEditCurve.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditCurve.Properties.Mask.BeepOnError")));
            this.spinEditCurve.Properties.Mask.EditMask = resources.GetString("spinEditCurve.Properties.Mask.EditMask");
            this.spinEditCurve.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditCurve.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditCurve.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditCurve.Properties.Mask.MaskType")));
            this.spinEditCurve.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditCurve.Properties.Mask.PlaceHolder")));
            this.spinEditCurve.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditCurve.Properties.Mask.SaveLiteral")));
            this.spinEditCurve.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditCurve.Properties.Mask.ShowPlaceHolders")));
            this.spinEditCurve.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditCurve.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditCurve.Properties.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.spinEditCurve.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditCurve.Properties.NullValuePrompt = resources.GetString("spinEditCurve.Properties.NullValuePrompt");
            this.spinEditCurve.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditCurve.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlCurve
            // 
            resources.ApplyResources(this.labelControlCurve, "labelControlCurve");
            this.labelControlCurve.Name = "labelControlCurve";
            // 
            // groupControlCurve
            // 
            resources.ApplyResources(this.groupControlCurve, "groupControlCurve");
            this.groupControlCurve.Controls.Add(this.labelControlDefaultSpeed);
            this.groupControlCurve.Controls.Add(this.labelControlCurve);
            this.groupControlCurve.Controls.Add(this.spinEditCurve);
            this.groupControlCurve.Name = "groupControlCurve";
            // 
            // labelControlDefaultSpeed
            // 
            resources.ApplyResources(this.labelControlDefaultSpeed, "labelControlDefaultSpeed");
            this.labelControlDefaultSpeed.Name = "labelControlDefaultSpeed";
            // 
            // groupControlBraking
            // 
            resources.ApplyResources(this.groupControlBraking, "groupControlBraking");
            this.groupControlBraking.Controls.Add(this.labelControlSpeed);
            this.groupControlBraking.Controls.Add(this.spinEditCurveSpeed);
            this.groupControlBraking.Controls.Add(this.simpleButtonSpeed);
            this.groupControlBraking.Controls.Add(this.labelControl1);
            this.groupControlBraking.Name = "groupControlBraking";
            // 
            // labelControlSpeed
            // 
            resources.ApplyResources(this.labelControlSpeed, "labelControlSpeed");
            this.labelControlSpeed.Name = "labelControlSpeed";
            // 
            // spinEditCurveSpeed
            // 
            resources.ApplyResources(this.spinEditCurveSpeed, "spinEditCurveSpeed");
            this.spinEditCurveSpeed.Name = "spinEditCurveSpeed";
            this.spinEditCurveSpeed.Properties.AccessibleDescription = resources.GetString("spinEditCurveSpeed.Properties.AccessibleDescription");
            this.spinEditCurveSpeed.Properties.AccessibleName = resources.GetString("spinEditCurveSpeed.Properties.AccessibleName");
            this.spinEditCurveSpeed.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditCurveSpeed.Properties.AutoHeight")));
            this.spinEditCurveSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditCurveSpeed.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditCurveSpeed.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditCurveSpeed.Properties.Mask.AutoComplete")));
            this.spinEditCurveSpeed.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditCurveSpeed.Properties.Mask.BeepOnError")));
            this.spinEditCurveSpeed.Properties.Mask.EditMask = resources.GetString("spinEditCurveSpeed.Properties.Mask.EditMask");
            this.spinEditCurveSpeed.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditCurveSpeed.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditCurveSpeed.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditCurveSpeed.Properties.Mask.MaskType")));
            this.spinEditCurveSpeed.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditCurveSpeed.Properties.Mask.PlaceHolder")));
            this.spinEditCurveSpeed.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditCurveSpeed.Properties.Mask.SaveLiteral")));
            this.spinEditCurveSpeed.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditCurveSpeed.Properties.Mask.ShowPlaceHolders")));
            this.spinEditCurveSpeed.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditCurveSpeed.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditCurveSpeed.Properties.MaxValue = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.spinEditCurveSpeed.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditCurveSpeed.Properties.NullValuePrompt = resources.GetString("spinEditCurveSpeed.Properties.NullValuePrompt");
            this.spinEditCurveSpeed.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditCurveSpeed.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // simpleButtonSpeed
            // 
            resources.ApplyResources(this.simpleButtonSpeed, "simpleButtonSpeed");
            this.simpleButtonSpeed.Name = "simpleButtonSpeed";
            this.simpleButtonSpeed.Click += new System.EventHandler(this.simpleButtonSpeed_Click);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // spinEditPauseSlope
            // 
            resources.ApplyResources(this.spinEditPauseSlope, "spinEditPauseSlope");
            this.spinEditPauseSlope.Name = "spinEditPauseSlope";
            this.spinEditPauseSlope.Properties.AccessibleDescription = resources.GetString("spinEditPauseSlope.Properties.AccessibleDescription");
            this.spinEditPauseSlope.Properties.AccessibleName = resources.GetString("spinEditPauseSlope.Properties.AccessibleName");
            this.spinEditPauseSlope.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditPauseSlope.Properties.AutoHeight")));
            this.spinEditPauseSlope.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPauseSlope.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditPauseSlope.Properties.Mask.AutoComplete")));
            this.spinEditPauseSlope.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditPauseSlope.Properties.Mask.BeepOnError")));
            this.spinEditPauseSlope.Properties.Mask.EditMask = resources.GetString("spinEditPauseSlope.Properties.Mask.EditMask");
            this.spinEditPauseSlope.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditPauseSlope.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditPauseSlope.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditPauseSlope.Properties.Mask.MaskType")));
            this.spinEditPauseSlope.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditPauseSlope.Properties.Mask.PlaceHolder")));
            this.spinEditPauseSlope.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditPauseSlope.Properties.Mask.SaveLiteral")));
            this.spinEditPauseSlope.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditPauseSlope.Properties.Mask.ShowPlaceHolders")));
            this.spinEditPauseSlope.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditPauseSlope.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditPauseSlope.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditPauseSlope.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditPauseSlope.Properties.NullValuePrompt = resources.GetString("spinEditPauseSlope.Properties.NullValuePrompt");
            this.spinEditPauseSlope.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditPauseSlope.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlPause
            // 
            resources.ApplyResources(this.labelControlPause, "labelControlPause");
            this.labelControlPause.Name = "labelControlPause";
            // 
            // groupControlPauseSpeed
            // 
            resources.ApplyResources(this.groupControlPauseSpeed, "groupControlPauseSpeed");
            this.groupControlPauseSpeed.CaptionImage = ((System.Drawing.Image)(resources.GetObject("groupControlPauseSpeed.CaptionImage")));
            this.groupControlPauseSpeed.Controls.Add(this.labelControl2);
            this.groupControlPauseSpeed.Controls.Add(this.spinEditPauseSlope);
            this.groupControlPauseSpeed.Controls.Add(this.labelControlPause);
            this.groupControlPauseSpeed.Name = "groupControlPauseSpeed";
            // 
            // groupControlMillSpeedChanger
            // 
            resources.ApplyResources(this.groupControlMillSpeedChanger, "groupControlMillSpeedChanger");
            this.groupControlMillSpeedChanger.Controls.Add(this.comboBoxEditMillStepChanger);
            this.groupControlMillSpeedChanger.Controls.Add(this.labelControl3);
            this.groupControlMillSpeedChanger.Name = "groupControlMillSpeedChanger";
            // 
            // comboBoxEditMillStepChanger
            // 
            resources.ApplyResources(this.comboBoxEditMillStepChanger, "comboBoxEditMillStepChanger");
            this.comboBoxEditMillStepChanger.Name = "comboBoxEditMillStepChanger";
            this.comboBoxEditMillStepChanger.Properties.AccessibleDescription = resources.GetString("comboBoxEditMillStepChanger.Properties.AccessibleDescription");
            this.comboBoxEditMillStepChanger.Properties.AccessibleName = resources.GetString("comboBoxEditMillStepChanger.Properties.AccessibleName");
            this.comboBoxEditMillStepChanger.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditMillStepChanger.Properties.AutoHeight")));
            this.comboBoxEditMillStepChanger.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMillStepChanger.Properties.Buttons"))))});
            this.comboBoxEditMillStepChanger.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditMillStepChanger.Properties.Items"),
            resources.GetString("comboBoxEditMillStepChanger.Properties.Items1"),
            resources.GetString("comboBoxEditMillStepChanger.Properties.Items2"),
            resources.GetString("comboBoxEditMillStepChanger.Properties.Items3")});
            this.comboBoxEditMillStepChanger.Properties.NullValuePrompt = resources.GetString("comboBoxEditMillStepChanger.Properties.NullValuePrompt");
            this.comboBoxEditMillStepChanger.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditMillStepChanger.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditMillStepChanger.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControlMillSpeedChanger);
            this.Controls.Add(this.groupControlBraking);
            this.Controls.Add(this.groupControlPauseSpeed);
            this.Controls.Add(this.groupControlCurve);
            this.Controls.Add(this.groupControlAcceleration);
            this.Controls.Add(this.groupControlStartStopSpeed);
            this.Controls.Add(this.groupControlReferenceSpeed);
            this.Controls.Add(this.groupControlMaximumSpeed);
            this.Name = "SpeedsSlave";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMaximumSpeed)).EndInit();
            this.groupControlMaximumSpeed.ResumeLayout(false);
            this.groupControlMaximumSpeed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditXYway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaximalSpeedB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaximalSpeedA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaximalSpeedZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSpeedXY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReferenceSpeed)).EndInit();
            this.groupControlReferenceSpeed.ResumeLayout(false);
            this.groupControlReferenceSpeed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedXY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlStartStopSpeed)).EndInit();
            this.groupControlStartStopSpeed.ResumeLayout(false);
            this.groupControlStartStopSpeed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAcceleration)).EndInit();
            this.groupControlAcceleration.ResumeLayout(false);
            this.groupControlAcceleration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReduceJerking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMillNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConstantSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlReferenceAcceleration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlReferenceAcceleration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlJobAcceleration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlJobAcceleration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCurve.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCurve)).EndInit();
            this.groupControlCurve.ResumeLayout(false);
            this.groupControlCurve.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBraking)).EndInit();
            this.groupControlBraking.ResumeLayout(false);
            this.groupControlBraking.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCurveSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPauseSlope.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPauseSpeed)).EndInit();
            this.groupControlPauseSpeed.ResumeLayout(false);
            this.groupControlPauseSpeed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMillSpeedChanger)).EndInit();
            this.groupControlMillSpeedChanger.ResumeLayout(false);
            this.groupControlMillSpeedChanger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMillStepChanger.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.LabelControl labelReferenceSpeedA;
        private DevExpress.XtraEditors.LabelControl labelReferenceSpeedZ;
        private DevExpress.XtraEditors.LabelControl labelReferenceSpeedXY;
        private DevExpress.XtraEditors.LabelControl labelMaximalSpeedA;
        private DevExpress.XtraEditors.LabelControl labellabelMaximalSpeedZ;
        private DevExpress.XtraEditors.LabelControl labelMaximalSpeedXY;
        private DevExpress.XtraEditors.LabelControl labelStartStopSpeedY;
        private DevExpress.XtraEditors.LabelControl labelStartStopSpeedA;
        private DevExpress.XtraEditors.LabelControl labelStartStopSpeedX;
        private DevExpress.XtraEditors.LabelControl labelStartStopSpeedZ;
        private DevExpress.XtraEditors.LabelControl labelReferenceSpeedAMMSec;
        private DevExpress.XtraEditors.LabelControl labelReferenceSpeedZMMSec;
        private DevExpress.XtraEditors.LabelControl labelReferenceSpeedXYMMSec;
        private DevExpress.XtraEditors.LabelControl labelMaximalSpeedAMMSec;
        private DevExpress.XtraEditors.LabelControl labelMaximalSpeedZMMSec;
        private DevExpress.XtraEditors.LabelControl labelMaximalSpeedXYMMSec;
        private DevExpress.XtraEditors.LabelControl labelStartStopSpeedYMMSec;
        private DevExpress.XtraEditors.LabelControl labelStartStopSpeedAMMSec;
        private DevExpress.XtraEditors.LabelControl labelStartStopSpeedZMMSec;
        private DevExpress.XtraEditors.LabelControl labelStartStopSpeedXMMSec;
        private DevExpress.XtraEditors.LabelControl labelReferenceAcceleration;
        private DevExpress.XtraEditors.LabelControl labelJobAcceleration;
        private DevExpress.XtraEditors.GroupControl groupControlMaximumSpeed;
        private DevExpress.XtraEditors.GroupControl groupControlReferenceSpeed;
        private DevExpress.XtraEditors.GroupControl groupControlStartStopSpeed;
        private DevExpress.XtraEditors.GroupControl groupControlAcceleration;
        private DevExpress.XtraEditors.ZoomTrackBarControl zoomTrackBarControlJobAcceleration;
        private DevExpress.XtraEditors.ZoomTrackBarControl zoomTrackBarControlReferenceAcceleration;
        private DevExpress.XtraEditors.CheckEdit checkEditConstantSpeed;
        private DevExpress.XtraEditors.LabelControl labelMaximalSpeedBMMSec;
        private DevExpress.XtraEditors.LabelControl labelMaximalSpeedB;
        private DevExpress.XtraEditors.LabelControl labelReferenceSpeedBMMSec;
        private DevExpress.XtraEditors.LabelControl labelReferenceSpeedB;
        private DevExpress.XtraEditors.SpinEdit spinEditStartStopSpeedX;
        private DevExpress.XtraEditors.SpinEdit spinEditStartStopSpeedB;
        private DevExpress.XtraEditors.SpinEdit spinEditStartStopSpeedA;
        private DevExpress.XtraEditors.SpinEdit spinEditStartStopSpeedZ;
        private DevExpress.XtraEditors.SpinEdit spinEditStartStopSpeedY;
        private DevExpress.XtraEditors.LabelControl labelStartStopSpeedBMMSec;
        private DevExpress.XtraEditors.LabelControl labelStartStopSpeedB;
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SpinEdit spinEditSpeedXY;
        private DevExpress.XtraEditors.SpinEdit spinEditMaximalSpeedZ;
        private DevExpress.XtraEditors.SpinEdit spinEditMaximalSpeedA;
        private DevExpress.XtraEditors.SpinEdit spinEditMaximalSpeedB;
        private DevExpress.XtraEditors.SpinEdit spinEditReferenceSpeedXY;
        private DevExpress.XtraEditors.SpinEdit spinEditReferenceSpeedZ;
        private DevExpress.XtraEditors.SpinEdit spinEditReferenceSpeedA;
        private DevExpress.XtraEditors.SpinEdit spinEditReferenceSpeedB;

        private AxisSlave myAxis;
        private RaldaVia.SMC5D.Settings.SMCSettings mySettings;
        
        private Object LockThis = new Object();
        public SpeedsSlave(RaldaVia.SMC5D.Settings.SMCSettings aSettings, RaldaVia.SMC5D.Settings.SoftwareVersion aSoftwareversion, AxisSlave aAxis)
        {
            this.InitializeComponent();
            this.mySettings = aSettings;
            this.myAxis = aAxis;

            this.timerWay.Start();

            this.InitSoftwareVersion(aSoftwareversion);

            Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.groupControlMaximumSpeed.Controls);
            Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.groupControlReferenceSpeed.Controls);
            Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.groupControlStartStopSpeed.Controls);
            Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.groupControlBraking.Controls);
            Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.groupControlAcceleration.Controls);
            Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.groupControlPauseSpeed.Controls);
            Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.groupControlCurve.Controls);
        }
        private void InitSoftwareVersion(RaldaVia.SMC5D.Settings.SoftwareVersion aSoftwareversion)
        {
            if (aSoftwareversion.Version != default(RaldaVia.SMC5D.Settings.SoftwareVersion.Vers))
            {
                labelMaximalSpeedA.Visible = false;
                spinEditMaximalSpeedA.Visible = false;
                labelMaximalSpeedAMMSec.Visible = false;
                labelMaximalSpeedB.Visible = false;
                spinEditMaximalSpeedB.Visible = false;
                labelMaximalSpeedBMMSec.Visible = false;

                labelReferenceSpeedA.Visible = false;
                spinEditReferenceSpeedA.Visible = false;
                labelReferenceSpeedAMMSec.Visible = false;
                labelReferenceSpeedB.Visible = false;
                spinEditReferenceSpeedB.Visible = false;
                labelReferenceSpeedBMMSec.Visible = false;

                labelStartStopSpeedA.Visible = false;
                spinEditStartStopSpeedA.Visible = false;
                labelStartStopSpeedAMMSec.Visible = false;
                labelStartStopSpeedB.Visible = false;
                spinEditStartStopSpeedB.Visible = false;
                labelStartStopSpeedBMMSec.Visible = false;
            }

            if (aSoftwareversion.Version == RaldaVia.SMC5D.Settings.SoftwareVersion.Vers.Concept_Eco)
            {
                labelMaximalSpeedA.Visible = true;
                spinEditMaximalSpeedA.Visible = true;
                labelMaximalSpeedAMMSec.Visible = true;

                labelReferenceSpeedA.Visible = true;
                spinEditReferenceSpeedA.Visible = true;
                labelReferenceSpeedAMMSec.Visible = true;

                labelStartStopSpeedA.Visible = true;
                spinEditStartStopSpeedA.Visible = true;
                labelStartStopSpeedAMMSec.Visible = true;

            }
        }

        /// <param name="aResolutionX">in Steps/mm</param>
        /// <param name="aResolutionY">in Steps/mm</param>
        /// <param name="aResolutionZ">in Steps/mm</param>
        /// <param name="aResolutionA">in Steps/mm</param>
        /// <param name="aResolutionB">in Steps/mm</param>
        public void SetMaxSpeed(double aResolutionX, double aResolutionY, double aResolutionZ, double aResolutionA, double aResolutionB)
        {
            spinEditSpeedXY.Properties.MaxValue = (decimal)RaldaVia.SMC5D.Basics.SpeedArea.GetMaxSpeed(RaldaVia.SMC5D.Basics.SpeedArea.Axis.X, aResolutionX, mySettings.SteppingDriver.Frequence);
            if (spinEditSpeedXY.Properties.MaxValue > (decimal)RaldaVia.SMC5D.Basics.SpeedArea.GetMaxSpeed(RaldaVia.SMC5D.Basics.SpeedArea.Axis.Y, aResolutionY, mySettings.SteppingDriver.Frequence))
            {
                spinEditSpeedXY.Properties.MaxValue = (decimal)RaldaVia.SMC5D.Basics.SpeedArea.GetMaxSpeed(RaldaVia.SMC5D.Basics.SpeedArea.Axis.Y, aResolutionY, mySettings.SteppingDriver.Frequence);
            }
            spinEditMaximalSpeedZ.Properties.MaxValue = (decimal)RaldaVia.SMC5D.Basics.SpeedArea.GetMaxSpeed(RaldaVia.SMC5D.Basics.SpeedArea.Axis.Z, aResolutionZ, mySettings.SteppingDriver.Frequence);
            spinEditMaximalSpeedA.Properties.MaxValue = (decimal)RaldaVia.SMC5D.Basics.SpeedArea.GetMaxSpeed(RaldaVia.SMC5D.Basics.SpeedArea.Axis.A, aResolutionA, mySettings.SteppingDriver.Frequence);
            spinEditMaximalSpeedB.Properties.MaxValue = (decimal)RaldaVia.SMC5D.Basics.SpeedArea.GetMaxSpeed(RaldaVia.SMC5D.Basics.SpeedArea.Axis.B, aResolutionB, mySettings.SteppingDriver.Frequence);
            
            spinEditReferenceSpeedXY.Properties.MaxValue = (decimal)RaldaVia.SMC5D.Basics.SpeedArea.GetMaxSpeed(RaldaVia.SMC5D.Basics.SpeedArea.Axis.X, aResolutionX, mySettings.SteppingDriver.Frequence);
            if (spinEditReferenceSpeedXY.Properties.MaxValue > (decimal)RaldaVia.SMC5D.Basics.SpeedArea.GetMaxSpeed(RaldaVia.SMC5D.Basics.SpeedArea.Axis.Y, aResolutionY, mySettings.SteppingDriver.Frequence))
            {
                spinEditReferenceSpeedXY.Properties.MaxValue = (decimal)RaldaVia.SMC5D.Basics.SpeedArea.GetMaxSpeed(RaldaVia.SMC5D.Basics.SpeedArea.Axis.Y, aResolutionY, mySettings.SteppingDriver.Frequence);
            }
            spinEditReferenceSpeedZ.Properties.MaxValue = (decimal)RaldaVia.SMC5D.Basics.SpeedArea.GetMaxSpeed(RaldaVia.SMC5D.Basics.SpeedArea.Axis.Z, aResolutionZ, mySettings.SteppingDriver.Frequence);
            spinEditReferenceSpeedA.Properties.MaxValue = (decimal)RaldaVia.SMC5D.Basics.SpeedArea.GetMaxSpeed(RaldaVia.SMC5D.Basics.SpeedArea.Axis.A, aResolutionA, mySettings.SteppingDriver.Frequence);
            spinEditReferenceSpeedB.Properties.MaxValue = (decimal)RaldaVia.SMC5D.Basics.SpeedArea.GetMaxSpeed(RaldaVia.SMC5D.Basics.SpeedArea.Axis.B, aResolutionB, mySettings.SteppingDriver.Frequence);
        }
        public void SetMaxSpeed()
        {
            this.SetMaxSpeed(this.mySettings.GetXAxisResolution(), this.mySettings.GetYAxisResolution(), this.mySettings.GetZAxisResolution(), this.mySettings.GetAAxisResolution(), this.mySettings.GetBAxisResolution());
        }
        protected override void OnCreateControl()
        {
            this.SetMaxSpeed();
            base.OnCreateControl();
        }

        public Double MaximalSpeedXY
        {
            get { return (Double)(Decimal)this.spinEditSpeedXY.EditValue; }
            set { this.spinEditSpeedXY.EditValue = (Decimal)(value); }
        }
        public Double MaximalSpeedZ
        {
            get { return (Double)(Decimal)this.spinEditMaximalSpeedZ.EditValue; }
            set { this.spinEditMaximalSpeedZ.EditValue = (Decimal)(value); }
        }
        public Double MaximalSpeedA
        {
            get { return (Double)(Decimal)this.spinEditMaximalSpeedA.EditValue; }
            set { this.spinEditMaximalSpeedA.EditValue = (Decimal)(value); }
        }
        public Double MaximalSpeedB
        {
            get { return (Double)(Decimal)this.spinEditMaximalSpeedB.EditValue; }
            set { this.spinEditMaximalSpeedB.EditValue = (Decimal)(value); }
        }

        public Double ReferenceSpeedXY
        {
            get { return (Double)(Decimal)this.spinEditReferenceSpeedXY.EditValue; }
            set { this.spinEditReferenceSpeedXY.EditValue = (Decimal)(value); }
        }
        public Double ReferenceSpeedZ
        {
            get { return (Double)(Decimal)this.spinEditReferenceSpeedZ.EditValue; }
            set { this.spinEditReferenceSpeedZ.EditValue = (Decimal)(value); }
        }
        public Double ReferenceSpeedA
        {
            get { return (Double)(Decimal)this.spinEditReferenceSpeedA.EditValue; }
            set { this.spinEditReferenceSpeedA.EditValue = (Decimal)(value); }
        }
        public Double ReferenceSpeedB
        {
            get { return (Double)(Decimal)this.spinEditReferenceSpeedB.EditValue; }
            set { this.spinEditReferenceSpeedB.EditValue = (Decimal)(value); }
        }

        public Decimal StartStopSpeedX
        {
            get { return this.spinEditStartStopSpeedX.Value; }
            set { this.spinEditStartStopSpeedX.Value = value; }
        }
        public Decimal StartStopSpeedY
        {
            get { return this.spinEditStartStopSpeedY.Value; }
            set { this.spinEditStartStopSpeedY.Value = value; }
        }
        public Decimal StartStopSpeedZ
        {
            get { return this.spinEditStartStopSpeedZ.Value; }
            set { this.spinEditStartStopSpeedZ.Value = value; }
        }
        public Decimal StartStopSpeedA
        {
            get { return this.spinEditStartStopSpeedA.Value; }
            set { this.spinEditStartStopSpeedA.Value = value; }
        }
        public Decimal StartStopSpeedB
        {
            get { return this.spinEditStartStopSpeedB.Value; }
            set { this.spinEditStartStopSpeedB.Value = value; }
        }

        public Int32 Kwant_rampy
        {
            get { return this.zoomTrackBarControlJobAcceleration.Value; }
            set { this.zoomTrackBarControlJobAcceleration.Value = value; }
        }
        public Decimal SpeedAFactor
        {
            get { return (Decimal)this.spinEditCurveSpeed.EditValue; }
            set { this.spinEditCurveSpeed.EditValue = value; }
        }        

        public Int32 RefKwant_rampy
        {
            get { return this.zoomTrackBarControlReferenceAcceleration.Value; }
            set { this.zoomTrackBarControlReferenceAcceleration.Value = value; }
        }
        public bool ConstantWorkingSpeed
        {
            get { return this.checkEditConstantSpeed.Checked; }
            set { this.checkEditConstantSpeed.Checked = value; }
        }
        public Int32 ReferenceAcceleration
        {
            get { return this.zoomTrackBarControlReferenceAcceleration.Value; }
            set { this.zoomTrackBarControlReferenceAcceleration.Value = value; } 
        }
        public bool ReduceJerking
        {
            get { return this.checkEditReduceJerking.Checked; }
            set { this.checkEditReduceJerking.Checked = value; }
        }
        
        private void timerWay_Tick(object sender, EventArgs e)
        {
            lock (LockThis)
            {
                if (this.timerWay.Enabled == true)
                { 
                    RaldaVia.SMC5D.Settings.SMCSettings aSettings = new RaldaVia.SMC5D.Settings.SMCSettings();

                    Updater updater = new Updater(aSettings);
                    updater.UpdateFromControl(this, this.myAxis);

                    this.textEditXYway.Text = Math.Round(aSettings.GetAccelerationX(), 2) + " mm";
                    this.textEditZway.Text = Math.Round(aSettings.GetAccelerationZ(), 2) + " mm";
                }
            }
        }
        public void StopTimers()
        {
            this.timerWay.Stop();
        }
        private void zoomTrackBarControlJobAcceleration_EditValueChanged(object sender, EventArgs e)
        {
            this.spinEditMillNumber.EditValue = this.zoomTrackBarControlJobAcceleration.Value;
        }
        private void spinEditMillNumber_EditValueChanged(object sender, EventArgs e)
        {
            this.zoomTrackBarControlJobAcceleration.Value = (Int32)((Decimal)this.spinEditMillNumber.EditValue);
        }
        private void zoomTrackBarControlReferenceAcceleration_EditValueChanged(object sender, EventArgs e)
        {
            this.spinEditMoveNumber.EditValue = this.zoomTrackBarControlReferenceAcceleration.Value;
        }
        private void spinEditMoveNumber_EditValueChanged(object sender, EventArgs e)
        {
            this.zoomTrackBarControlReferenceAcceleration.Value = (Int32)((Decimal)this.spinEditMoveNumber.EditValue);
        }
        private void simpleButtonSpeed_Click(object sender, EventArgs e)
        {
            DlgSpeeds dlgSpeeds = new DlgSpeeds();
            dlgSpeeds.Smooth = this.mySettings.SmoothSpeed.On;
            dlgSpeeds.Distance = this.mySettings.SmoothSpeed.Distance;
            dlgSpeeds.Reduce = this.mySettings.ReduceMaxSpeed.On;
            dlgSpeeds.ReduceFromMinSteps = this.mySettings.ReduceMaxSpeed.MinSteps;
            dlgSpeeds.ReduceConstant = this.mySettings.ReduceMaxSpeed.ReduceConstant;

            dlgSpeeds.ShowDialog(this);

            this.mySettings.SmoothSpeed.On = dlgSpeeds.Smooth;
            this.mySettings.SmoothSpeed.Distance = dlgSpeeds.Distance;
            this.mySettings.ReduceMaxSpeed.On = dlgSpeeds.Reduce;
            this.mySettings.ReduceMaxSpeed.MinSteps = dlgSpeeds.ReduceFromMinSteps;
            this.mySettings.ReduceMaxSpeed.ReduceConstant = dlgSpeeds.ReduceConstant;
        }

        public Byte Slope
        {
            get { return (byte)(Decimal)this.spinEditCurve.EditValue; }
            set
            {
                if (value == 0)
                {
                    this.spinEditCurve.EditValue = 1;
                    return;
                }
                this.spinEditCurve.EditValue = value;
            }
        }
        public Byte PauseSlope
        {
            get { return (byte)(Decimal)this.spinEditPauseSlope.EditValue; }
            set
            {
                if (value == 0)
                {
                    this.spinEditPauseSlope.EditValue = 1;
                    return;
                }
                this.spinEditPauseSlope.EditValue = value;
            }
        }
        private DevExpress.XtraEditors.LabelControl labelControlQuicklyRef;
        private DevExpress.XtraEditors.LabelControl labelControlSlowlyRef;
        private DevExpress.XtraEditors.LabelControl labelControlQuickly;
        private DevExpress.XtraEditors.LabelControl labelControlSlowly;
        private DevExpress.XtraEditors.LabelControl labelControlAccelerationXYWay;

        private System.Windows.Forms.Timer timerWay;
        private DevExpress.XtraEditors.LabelControl labelControlWayZMM;
        private DevExpress.XtraEditors.TextEdit textEditZway;
        private DevExpress.XtraEditors.LabelControl labelControlAccelerationZWay;
        private DevExpress.XtraEditors.LabelControl labelControlWayXYMM;
        private DevExpress.XtraEditors.TextEdit textEditXYway;

        private DevExpress.XtraEditors.LabelControl labelControlCurve;
        private DevExpress.XtraEditors.SpinEdit spinEditCurve;
        private DevExpress.XtraEditors.GroupControl groupControlCurve;
        private DevExpress.XtraEditors.LabelControl labelControlDefaultSpeed;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit spinEditPauseSlope;
        private DevExpress.XtraEditors.LabelControl labelControlPause;
        private DevExpress.XtraEditors.GroupControl groupControlPauseSpeed;

        public int JobAcceleration
        {
            get
            {
                return Math.Abs((this.zoomTrackBarControlJobAcceleration.Properties.Maximum) - this.zoomTrackBarControlJobAcceleration.Value);
            }
            set
            {
                this.zoomTrackBarControlJobAcceleration.Value = Math.Abs((this.zoomTrackBarControlJobAcceleration.Properties.Maximum) - value);
                this.spinEditMillNumber.EditValue = this.zoomTrackBarControlJobAcceleration.Value;
            }
        }


        private DevExpress.XtraEditors.GroupControl groupControlBraking;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit spinEditMillNumber;
        private DevExpress.XtraEditors.SpinEdit spinEditMoveNumber;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSpeed;
        private DevExpress.XtraEditors.LabelControl labelControlSpeed;
        private DevExpress.XtraEditors.SpinEdit spinEditCurveSpeed;
        private DevExpress.XtraEditors.GroupControl groupControlMillSpeedChanger;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMillStepChanger;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit checkEditReduceJerking;

        public byte ChangerLevel
        {
            get
            {
                return (byte)(this.comboBoxEditMillStepChanger.SelectedIndex + 1);
            }
            set
            {
                this.comboBoxEditMillStepChanger.SelectedIndex = value - 1;
            }
        }
    }
}
