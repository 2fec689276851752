using RaldaVia.SMC5D.Settings;

namespace RaldaVia.SMC5D.Dialogs.Settings {
    partial class SMCSteppingDriverSettings {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SMCSteppingDriverSettings));
            this.spinEditFreq = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textBoxFreqL = new System.Windows.Forms.TextBox();
            this.labelControlHz = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStepDirectionTimeDelay = new DevExpress.XtraEditors.LabelControl();
            this.spinEditStepDirectionTimeDelay = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelVariable = new System.Windows.Forms.Label();
            this.groupControlSteppDrivers = new DevExpress.XtraEditors.GroupControl();
            this.checkEditTact = new DevExpress.XtraEditors.CheckEdit();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFreq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStepDirectionTimeDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSteppDrivers)).BeginInit();
            this.groupControlSteppDrivers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // spinEditFreq
            // 
            resources.ApplyResources(this.spinEditFreq, "spinEditFreq");
            this.spinEditFreq.Name = "spinEditFreq";
            this.spinEditFreq.Properties.AccessibleDescription = resources.GetString("spinEditFreq.Properties.AccessibleDescription");
            this.spinEditFreq.Properties.AccessibleName = resources.GetString("spinEditFreq.Properties.AccessibleName");
            this.spinEditFreq.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditFreq.Properties.AutoHeight")));
            this.spinEditFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditFreq.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditFreq.Properties.Mask.AutoComplete")));
            this.spinEditFreq.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditFreq.Properties.Mask.BeepOnError")));
            this.spinEditFreq.Properties.Mask.EditMask = resources.GetString("spinEditFreq.Properties.Mask.EditMask");
            this.spinEditFreq.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditFreq.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditFreq.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditFreq.Properties.Mask.MaskType")));
            this.spinEditFreq.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditFreq.Properties.Mask.PlaceHolder")));
            this.spinEditFreq.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditFreq.Properties.Mask.SaveLiteral")));
            this.spinEditFreq.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditFreq.Properties.Mask.ShowPlaceHolders")));
            this.spinEditFreq.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditFreq.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditFreq.Properties.MaxValue = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.spinEditFreq.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditFreq.Properties.NullValuePrompt = resources.GetString("spinEditFreq.Properties.NullValuePrompt");
            this.spinEditFreq.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditFreq.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditFreq.EditValueChanged += new System.EventHandler(this.spinEditFreq_EditValueChanged);
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // textBoxFreqL
            // 
            resources.ApplyResources(this.textBoxFreqL, "textBoxFreqL");
            this.textBoxFreqL.Name = "textBoxFreqL";
            this.textBoxFreqL.ReadOnly = true;
            // 
            // labelControlHz
            // 
            resources.ApplyResources(this.labelControlHz, "labelControlHz");
            this.labelControlHz.Name = "labelControlHz";
            // 
            // labelControlStepDirectionTimeDelay
            // 
            resources.ApplyResources(this.labelControlStepDirectionTimeDelay, "labelControlStepDirectionTimeDelay");
            this.labelControlStepDirectionTimeDelay.Name = "labelControlStepDirectionTimeDelay";
            // 
            // spinEditStepDirectionTimeDelay
            // 
            resources.ApplyResources(this.spinEditStepDirectionTimeDelay, "spinEditStepDirectionTimeDelay");
            this.spinEditStepDirectionTimeDelay.Name = "spinEditStepDirectionTimeDelay";
            this.spinEditStepDirectionTimeDelay.Properties.AccessibleDescription = resources.GetString("spinEditStepDirectionTimeDelay.Properties.AccessibleDescription");
            this.spinEditStepDirectionTimeDelay.Properties.AccessibleName = resources.GetString("spinEditStepDirectionTimeDelay.Properties.AccessibleName");
            this.spinEditStepDirectionTimeDelay.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditStepDirectionTimeDelay.Properties.AutoHeight")));
            this.spinEditStepDirectionTimeDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStepDirectionTimeDelay.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditStepDirectionTimeDelay.Properties.Mask.AutoComplete")));
            this.spinEditStepDirectionTimeDelay.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditStepDirectionTimeDelay.Properties.Mask.BeepOnError")));
            this.spinEditStepDirectionTimeDelay.Properties.Mask.EditMask = resources.GetString("spinEditStepDirectionTimeDelay.Properties.Mask.EditMask");
            this.spinEditStepDirectionTimeDelay.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditStepDirectionTimeDelay.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditStepDirectionTimeDelay.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditStepDirectionTimeDelay.Properties.Mask.MaskType")));
            this.spinEditStepDirectionTimeDelay.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditStepDirectionTimeDelay.Properties.Mask.PlaceHolder")));
            this.spinEditStepDirectionTimeDelay.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditStepDirectionTimeDelay.Properties.Mask.SaveLiteral")));
            this.spinEditStepDirectionTimeDelay.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditStepDirectionTimeDelay.Properties.Mask.ShowPlaceHolders")));
            this.spinEditStepDirectionTimeDelay.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditStepDirectionTimeDelay.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditStepDirectionTimeDelay.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.spinEditStepDirectionTimeDelay.Properties.NullValuePrompt = resources.GetString("spinEditStepDirectionTimeDelay.Properties.NullValuePrompt");
            this.spinEditStepDirectionTimeDelay.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditStepDirectionTimeDelay.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditStepDirectionTimeDelay.EditValueChanged += new System.EventHandler(this.spinEditStepDirectionTimeDelay_EditValueChanged);
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelVariable
            // 
            resources.ApplyResources(this.labelVariable, "labelVariable");
            this.labelVariable.Name = "labelVariable";
            // 
            // groupControlSteppDrivers
            // 
            resources.ApplyResources(this.groupControlSteppDrivers, "groupControlSteppDrivers");
            this.groupControlSteppDrivers.Controls.Add(this.checkEditTact);
            this.groupControlSteppDrivers.Controls.Add(this.textEditName);
            this.groupControlSteppDrivers.Controls.Add(this.labelControlName);
            this.groupControlSteppDrivers.Controls.Add(this.labelVariable);
            this.groupControlSteppDrivers.Controls.Add(this.labelControl4);
            this.groupControlSteppDrivers.Controls.Add(this.labelControlStepDirectionTimeDelay);
            this.groupControlSteppDrivers.Controls.Add(this.spinEditFreq);
            this.groupControlSteppDrivers.Controls.Add(this.spinEditStepDirectionTimeDelay);
            this.groupControlSteppDrivers.Controls.Add(this.labelControl2);
            this.groupControlSteppDrivers.Controls.Add(this.labelControlHz);
            this.groupControlSteppDrivers.Controls.Add(this.textBoxFreqL);
            this.groupControlSteppDrivers.Name = "groupControlSteppDrivers";
            // 
            // checkEditTact
            // 
            resources.ApplyResources(this.checkEditTact, "checkEditTact");
            this.checkEditTact.Name = "checkEditTact";
            this.checkEditTact.Properties.AccessibleDescription = resources.GetString("checkEditTact.Properties.AccessibleDescription");
            this.checkEditTact.Properties.AccessibleName = resources.GetString("checkEditTact.Properties.AccessibleName");
            this.checkEditTact.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditTact.Properties.AutoHeight")));
            this.checkEditTact.Properties.Caption = resources.GetString("checkEditTact.Properties.Caption");
            this.checkEditTact.Properties.DisplayValueChecked = resources.GetString("checkEditTact.Properties.DisplayValueChecked");
            this.checkEditTact.Properties.DisplayValueGrayed = resources.GetString("checkEditTact.Properties.DisplayValueGrayed");
            this.checkEditTact.Properties.DisplayValueUnchecked = resources.GetString("checkEditTact.Properties.DisplayValueUnchecked");
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.AccessibleDescription = resources.GetString("textEditName.Properties.AccessibleDescription");
            this.textEditName.Properties.AccessibleName = resources.GetString("textEditName.Properties.AccessibleName");
            this.textEditName.Properties.AutoHeight = ((bool)(resources.GetObject("textEditName.Properties.AutoHeight")));
            this.textEditName.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditName.Properties.Mask.AutoComplete")));
            this.textEditName.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditName.Properties.Mask.BeepOnError")));
            this.textEditName.Properties.Mask.EditMask = resources.GetString("textEditName.Properties.Mask.EditMask");
            this.textEditName.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditName.Properties.Mask.IgnoreMaskBlank")));
            this.textEditName.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditName.Properties.Mask.MaskType")));
            this.textEditName.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditName.Properties.Mask.PlaceHolder")));
            this.textEditName.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditName.Properties.Mask.SaveLiteral")));
            this.textEditName.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditName.Properties.Mask.ShowPlaceHolders")));
            this.textEditName.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditName.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditName.Properties.NullValuePrompt = resources.GetString("textEditName.Properties.NullValuePrompt");
            this.textEditName.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditName.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlName
            // 
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Name = "labelControlName";
            // 
            // SMCSteppingDriverSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlSteppDrivers);
            this.Name = "SMCSteppingDriverSettings";
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStepDirectionTimeDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSteppDrivers)).EndInit();
            this.groupControlSteppDrivers.ResumeLayout(false);
            this.groupControlSteppDrivers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SpinEdit spinEditFreq;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.TextBox textBoxFreqL;
        private DevExpress.XtraEditors.LabelControl labelControlHz;
        private DevExpress.XtraEditors.LabelControl labelControlStepDirectionTimeDelay;
        private DevExpress.XtraEditors.SpinEdit spinEditStepDirectionTimeDelay;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.Label labelVariable;
        private DevExpress.XtraEditors.GroupControl groupControlSteppDrivers;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.CheckEdit checkEditTact;
    }
}
