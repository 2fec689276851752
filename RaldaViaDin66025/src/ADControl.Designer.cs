namespace RaldaVia.Din66025
{
    partial class ADControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ADControl));
            this.groupControlAnalogOutputs = new DevExpress.XtraEditors.GroupControl();
            this.spinEditAD2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAD1 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAD0 = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditAD2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAD1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAD0 = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroupType = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAnalogOutputs)).BeginInit();
            this.groupControlAnalogOutputs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAD2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAD1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAD0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAD2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAD1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAD0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlAnalogOutputs
            // 
            resources.ApplyResources(this.groupControlAnalogOutputs, "groupControlAnalogOutputs");
            this.groupControlAnalogOutputs.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControlAnalogOutputs.Appearance.BackColor")));
            this.groupControlAnalogOutputs.Appearance.FontSizeDelta = ((int)(resources.GetObject("groupControlAnalogOutputs.Appearance.FontSizeDelta")));
            this.groupControlAnalogOutputs.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("groupControlAnalogOutputs.Appearance.FontStyleDelta")));
            this.groupControlAnalogOutputs.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("groupControlAnalogOutputs.Appearance.GradientMode")));
            this.groupControlAnalogOutputs.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("groupControlAnalogOutputs.Appearance.Image")));
            this.groupControlAnalogOutputs.Appearance.Options.UseBackColor = true;
            this.groupControlAnalogOutputs.Controls.Add(this.spinEditAD2);
            this.groupControlAnalogOutputs.Controls.Add(this.spinEditAD1);
            this.groupControlAnalogOutputs.Controls.Add(this.spinEditAD0);
            this.groupControlAnalogOutputs.Controls.Add(this.checkEditAD2);
            this.groupControlAnalogOutputs.Controls.Add(this.checkEditAD1);
            this.groupControlAnalogOutputs.Controls.Add(this.checkEditAD0);
            this.groupControlAnalogOutputs.Controls.Add(this.radioGroupType);
            this.groupControlAnalogOutputs.Name = "groupControlAnalogOutputs";
            // 
            // spinEditAD2
            // 
            resources.ApplyResources(this.spinEditAD2, "spinEditAD2");
            this.spinEditAD2.Name = "spinEditAD2";
            this.spinEditAD2.Properties.AccessibleDescription = resources.GetString("spinEditAD2.Properties.AccessibleDescription");
            this.spinEditAD2.Properties.AccessibleName = resources.GetString("spinEditAD2.Properties.AccessibleName");
            this.spinEditAD2.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditAD2.Properties.AutoHeight")));
            this.spinEditAD2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAD2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditAD2.Properties.Mask.AutoComplete")));
            this.spinEditAD2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditAD2.Properties.Mask.BeepOnError")));
            this.spinEditAD2.Properties.Mask.EditMask = resources.GetString("spinEditAD2.Properties.Mask.EditMask");
            this.spinEditAD2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditAD2.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditAD2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditAD2.Properties.Mask.MaskType")));
            this.spinEditAD2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditAD2.Properties.Mask.PlaceHolder")));
            this.spinEditAD2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditAD2.Properties.Mask.SaveLiteral")));
            this.spinEditAD2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditAD2.Properties.Mask.ShowPlaceHolders")));
            this.spinEditAD2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditAD2.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditAD2.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spinEditAD2.Properties.NullValuePrompt = resources.GetString("spinEditAD2.Properties.NullValuePrompt");
            this.spinEditAD2.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditAD2.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditAD1
            // 
            resources.ApplyResources(this.spinEditAD1, "spinEditAD1");
            this.spinEditAD1.Name = "spinEditAD1";
            this.spinEditAD1.Properties.AccessibleDescription = resources.GetString("spinEditAD1.Properties.AccessibleDescription");
            this.spinEditAD1.Properties.AccessibleName = resources.GetString("spinEditAD1.Properties.AccessibleName");
            this.spinEditAD1.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditAD1.Properties.AutoHeight")));
            this.spinEditAD1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAD1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditAD1.Properties.Mask.AutoComplete")));
            this.spinEditAD1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditAD1.Properties.Mask.BeepOnError")));
            this.spinEditAD1.Properties.Mask.EditMask = resources.GetString("spinEditAD1.Properties.Mask.EditMask");
            this.spinEditAD1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditAD1.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditAD1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditAD1.Properties.Mask.MaskType")));
            this.spinEditAD1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditAD1.Properties.Mask.PlaceHolder")));
            this.spinEditAD1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditAD1.Properties.Mask.SaveLiteral")));
            this.spinEditAD1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditAD1.Properties.Mask.ShowPlaceHolders")));
            this.spinEditAD1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditAD1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditAD1.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spinEditAD1.Properties.NullValuePrompt = resources.GetString("spinEditAD1.Properties.NullValuePrompt");
            this.spinEditAD1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditAD1.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditAD0
            // 
            resources.ApplyResources(this.spinEditAD0, "spinEditAD0");
            this.spinEditAD0.Name = "spinEditAD0";
            this.spinEditAD0.Properties.AccessibleDescription = resources.GetString("spinEditAD0.Properties.AccessibleDescription");
            this.spinEditAD0.Properties.AccessibleName = resources.GetString("spinEditAD0.Properties.AccessibleName");
            this.spinEditAD0.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditAD0.Properties.AutoHeight")));
            this.spinEditAD0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAD0.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditAD0.Properties.Mask.AutoComplete")));
            this.spinEditAD0.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditAD0.Properties.Mask.BeepOnError")));
            this.spinEditAD0.Properties.Mask.EditMask = resources.GetString("spinEditAD0.Properties.Mask.EditMask");
            this.spinEditAD0.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditAD0.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditAD0.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditAD0.Properties.Mask.MaskType")));
            this.spinEditAD0.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditAD0.Properties.Mask.PlaceHolder")));
            this.spinEditAD0.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditAD0.Properties.Mask.SaveLiteral")));
            this.spinEditAD0.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditAD0.Properties.Mask.ShowPlaceHolders")));
            this.spinEditAD0.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditAD0.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditAD0.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spinEditAD0.Properties.NullValuePrompt = resources.GetString("spinEditAD0.Properties.NullValuePrompt");
            this.spinEditAD0.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditAD0.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // checkEditAD2
            // 
            resources.ApplyResources(this.checkEditAD2, "checkEditAD2");
            this.checkEditAD2.Name = "checkEditAD2";
            this.checkEditAD2.Properties.AccessibleDescription = resources.GetString("checkEditAD2.Properties.AccessibleDescription");
            this.checkEditAD2.Properties.AccessibleName = resources.GetString("checkEditAD2.Properties.AccessibleName");
            this.checkEditAD2.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditAD2.Properties.AutoHeight")));
            this.checkEditAD2.Properties.Caption = resources.GetString("checkEditAD2.Properties.Caption");
            this.checkEditAD2.Properties.DisplayValueChecked = resources.GetString("checkEditAD2.Properties.DisplayValueChecked");
            this.checkEditAD2.Properties.DisplayValueGrayed = resources.GetString("checkEditAD2.Properties.DisplayValueGrayed");
            this.checkEditAD2.Properties.DisplayValueUnchecked = resources.GetString("checkEditAD2.Properties.DisplayValueUnchecked");
            this.checkEditAD2.CheckedChanged += new System.EventHandler(this.checkEditAD2_CheckedChanged);
            // 
            // checkEditAD1
            // 
            resources.ApplyResources(this.checkEditAD1, "checkEditAD1");
            this.checkEditAD1.Name = "checkEditAD1";
            this.checkEditAD1.Properties.AccessibleDescription = resources.GetString("checkEditAD1.Properties.AccessibleDescription");
            this.checkEditAD1.Properties.AccessibleName = resources.GetString("checkEditAD1.Properties.AccessibleName");
            this.checkEditAD1.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditAD1.Properties.AutoHeight")));
            this.checkEditAD1.Properties.Caption = resources.GetString("checkEditAD1.Properties.Caption");
            this.checkEditAD1.Properties.DisplayValueChecked = resources.GetString("checkEditAD1.Properties.DisplayValueChecked");
            this.checkEditAD1.Properties.DisplayValueGrayed = resources.GetString("checkEditAD1.Properties.DisplayValueGrayed");
            this.checkEditAD1.Properties.DisplayValueUnchecked = resources.GetString("checkEditAD1.Properties.DisplayValueUnchecked");
            this.checkEditAD1.CheckedChanged += new System.EventHandler(this.checkEditAD1_CheckedChanged);
            // 
            // checkEditAD0
            // 
            resources.ApplyResources(this.checkEditAD0, "checkEditAD0");
            this.checkEditAD0.Name = "checkEditAD0";
            this.checkEditAD0.Properties.AccessibleDescription = resources.GetString("checkEditAD0.Properties.AccessibleDescription");
            this.checkEditAD0.Properties.AccessibleName = resources.GetString("checkEditAD0.Properties.AccessibleName");
            this.checkEditAD0.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditAD0.Properties.AutoHeight")));
            this.checkEditAD0.Properties.Caption = resources.GetString("checkEditAD0.Properties.Caption");
            this.checkEditAD0.Properties.DisplayValueChecked = resources.GetString("checkEditAD0.Properties.DisplayValueChecked");
            this.checkEditAD0.Properties.DisplayValueGrayed = resources.GetString("checkEditAD0.Properties.DisplayValueGrayed");
            this.checkEditAD0.Properties.DisplayValueUnchecked = resources.GetString("checkEditAD0.Properties.DisplayValueUnchecked");
            this.checkEditAD0.CheckedChanged += new System.EventHandler(this.checkEditAD0_CheckedChanged);
            // 
            // radioGroupType
            // 
            resources.ApplyResources(this.radioGroupType, "radioGroupType");
            this.radioGroupType.Name = "radioGroupType";
            this.radioGroupType.Properties.AccessibleDescription = resources.GetString("radioGroupType.Properties.AccessibleDescription");
            this.radioGroupType.Properties.AccessibleName = resources.GetString("radioGroupType.Properties.AccessibleName");
            this.radioGroupType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupType.Properties.Items"), resources.GetString("radioGroupType.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupType.Properties.Items2"), resources.GetString("radioGroupType.Properties.Items3"))});
            this.radioGroupType.SelectedIndexChanged += new System.EventHandler(this.radioGroupType_SelectedIndexChanged);
            // 
            // ADControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlAnalogOutputs);
            this.Name = "ADControl";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAnalogOutputs)).EndInit();
            this.groupControlAnalogOutputs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAD2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAD1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAD0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAD2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAD1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAD0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupType.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControlAnalogOutputs;
        private DevExpress.XtraEditors.RadioGroup radioGroupType;
        private DevExpress.XtraEditors.CheckEdit checkEditAD2;
        private DevExpress.XtraEditors.CheckEdit checkEditAD1;
        private DevExpress.XtraEditors.CheckEdit checkEditAD0;
        private DevExpress.XtraEditors.SpinEdit spinEditAD2;
        private DevExpress.XtraEditors.SpinEdit spinEditAD1;
        private DevExpress.XtraEditors.SpinEdit spinEditAD0;
    }
}
