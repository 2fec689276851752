namespace RaldaVia.PolygonRoute.Dialogs
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;

    partial class IntersectorControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Komponenten-Designer-generierter Code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IntersectorControl));
            this.checkBoxIntersectOn = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlIntersect = new DevExpress.XtraEditors.GroupControl();
            this.spinEditIntersectMM = new DevExpress.XtraEditors.SpinEdit();
            this.radioGroupIntersect = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxIntersectOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlIntersect)).BeginInit();
            this.groupControlIntersect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditIntersectMM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupIntersect.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxIntersectOn
            // 
            resources.ApplyResources(this.checkBoxIntersectOn, "checkBoxIntersectOn");
            this.checkBoxIntersectOn.Name = "checkBoxIntersectOn";
            this.checkBoxIntersectOn.Properties.AccessibleDescription = ((string)(resources.GetObject("checkBoxIntersectOn.Properties.AccessibleDescription")));
            this.checkBoxIntersectOn.Properties.AccessibleName = ((string)(resources.GetObject("checkBoxIntersectOn.Properties.AccessibleName")));
            this.checkBoxIntersectOn.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("checkBoxIntersectOn.Properties.Appearance.BackColor")));
            this.checkBoxIntersectOn.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("checkBoxIntersectOn.Properties.Appearance.FontSizeDelta")));
            this.checkBoxIntersectOn.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("checkBoxIntersectOn.Properties.Appearance.FontStyleDelta")));
            this.checkBoxIntersectOn.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("checkBoxIntersectOn.Properties.Appearance.GradientMode")));
            this.checkBoxIntersectOn.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxIntersectOn.Properties.Appearance.Image")));
            this.checkBoxIntersectOn.Properties.Appearance.Options.UseBackColor = true;
            this.checkBoxIntersectOn.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxIntersectOn.Properties.AutoHeight")));
            this.checkBoxIntersectOn.Properties.Caption = resources.GetString("checkBoxIntersectOn.Properties.Caption");
            this.checkBoxIntersectOn.Properties.DisplayValueChecked = resources.GetString("checkBoxIntersectOn.Properties.DisplayValueChecked");
            this.checkBoxIntersectOn.Properties.DisplayValueGrayed = resources.GetString("checkBoxIntersectOn.Properties.DisplayValueGrayed");
            this.checkBoxIntersectOn.Properties.DisplayValueUnchecked = resources.GetString("checkBoxIntersectOn.Properties.DisplayValueUnchecked");
            this.checkBoxIntersectOn.CheckedChanged += new System.EventHandler(this.checkBoxIntersectOn_CheckedChanged);
            // 
            // groupControlIntersect
            // 
            resources.ApplyResources(this.groupControlIntersect, "groupControlIntersect");
            this.groupControlIntersect.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControlIntersect.Appearance.BackColor")));
            this.groupControlIntersect.Appearance.FontSizeDelta = ((int)(resources.GetObject("groupControlIntersect.Appearance.FontSizeDelta")));
            this.groupControlIntersect.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("groupControlIntersect.Appearance.FontStyleDelta")));
            this.groupControlIntersect.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("groupControlIntersect.Appearance.GradientMode")));
            this.groupControlIntersect.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("groupControlIntersect.Appearance.Image")));
            this.groupControlIntersect.Appearance.Options.UseBackColor = true;
            this.groupControlIntersect.Controls.Add(this.spinEditIntersectMM);
            this.groupControlIntersect.Controls.Add(this.radioGroupIntersect);
            this.groupControlIntersect.Name = "groupControlIntersect";
            this.groupControlIntersect.ShowCaption = false;
            // 
            // spinEditIntersectMM
            // 
            resources.ApplyResources(this.spinEditIntersectMM, "spinEditIntersectMM");
            this.spinEditIntersectMM.Name = "spinEditIntersectMM";
            this.spinEditIntersectMM.Properties.AccessibleDescription = ((string)(resources.GetObject("spinEditIntersectMM.Properties.AccessibleDescription")));
            this.spinEditIntersectMM.Properties.AccessibleName = ((string)(resources.GetObject("spinEditIntersectMM.Properties.AccessibleName")));
            this.spinEditIntersectMM.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditIntersectMM.Properties.AutoHeight")));
            this.spinEditIntersectMM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditIntersectMM.Properties.Buttons"))))});
            this.spinEditIntersectMM.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditIntersectMM.Properties.Mask.AutoComplete")));
            this.spinEditIntersectMM.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditIntersectMM.Properties.Mask.BeepOnError")));
            this.spinEditIntersectMM.Properties.Mask.EditMask = resources.GetString("spinEditIntersectMM.Properties.Mask.EditMask");
            this.spinEditIntersectMM.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditIntersectMM.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditIntersectMM.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditIntersectMM.Properties.Mask.MaskType")));
            this.spinEditIntersectMM.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditIntersectMM.Properties.Mask.PlaceHolder")));
            this.spinEditIntersectMM.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditIntersectMM.Properties.Mask.SaveLiteral")));
            this.spinEditIntersectMM.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditIntersectMM.Properties.Mask.ShowPlaceHolders")));
            this.spinEditIntersectMM.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditIntersectMM.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditIntersectMM.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinEditIntersectMM.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditIntersectMM.Properties.NullValuePrompt = resources.GetString("spinEditIntersectMM.Properties.NullValuePrompt");
            this.spinEditIntersectMM.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditIntersectMM.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // radioGroupIntersect
            // 
            resources.ApplyResources(this.radioGroupIntersect, "radioGroupIntersect");
            this.radioGroupIntersect.Name = "radioGroupIntersect";
            this.radioGroupIntersect.Properties.AccessibleDescription = ((string)(resources.GetObject("radioGroupIntersect.Properties.AccessibleDescription")));
            this.radioGroupIntersect.Properties.AccessibleName = ((string)(resources.GetObject("radioGroupIntersect.Properties.AccessibleName")));
            this.radioGroupIntersect.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupIntersect.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupIntersect.Properties.Items"))), resources.GetString("radioGroupIntersect.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupIntersect.Properties.Items2"))), resources.GetString("radioGroupIntersect.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupIntersect.Properties.Items4"))), resources.GetString("radioGroupIntersect.Properties.Items5"))});
            this.radioGroupIntersect.SelectedIndexChanged += new System.EventHandler(this.radioGroupIntersect_SelectedIndexChanged);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxIntersectOn);
            this.Controls.Add(this.groupControlIntersect);
            this.Name = "IntersectorControl";
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxIntersectOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlIntersect)).EndInit();
            this.groupControlIntersect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditIntersectMM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupIntersect.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CheckEdit checkBoxIntersectOn;
        private GroupControl groupControlIntersect;
        private SpinEdit spinEditIntersectMM;
        private RadioGroup radioGroupIntersect;
    }
}
