namespace RaldaVia.Utility.Controls
{
    partial class ScaleControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScaleControl));
            this.groupControlScale = new DevExpress.XtraEditors.GroupControl();
            this.spinEditFactorXYZA = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditFactorA = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditFactorX = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditFactorZ = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditFactorY = new DevExpress.XtraEditors.SpinEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupScale = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlScale)).BeginInit();
            this.groupControlScale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFactorXYZA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFactorA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFactorX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFactorZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFactorY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupScale.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlScale
            // 
            resources.ApplyResources(this.groupControlScale, "groupControlScale");
            this.groupControlScale.Controls.Add(this.spinEditFactorXYZA);
            this.groupControlScale.Controls.Add(this.spinEditFactorA);
            this.groupControlScale.Controls.Add(this.spinEditFactorX);
            this.groupControlScale.Controls.Add(this.spinEditFactorZ);
            this.groupControlScale.Controls.Add(this.spinEditFactorY);
            this.groupControlScale.Controls.Add(this.label1);
            this.groupControlScale.Controls.Add(this.label3);
            this.groupControlScale.Controls.Add(this.label4);
            this.groupControlScale.Controls.Add(this.radioGroupScale);
            this.groupControlScale.Name = "groupControlScale";
            // 
            // spinEditFactorXYZA
            // 
            resources.ApplyResources(this.spinEditFactorXYZA, "spinEditFactorXYZA");
            this.spinEditFactorXYZA.Name = "spinEditFactorXYZA";
            this.spinEditFactorXYZA.Properties.AccessibleDescription = resources.GetString("spinEditFactorXYZA.Properties.AccessibleDescription");
            this.spinEditFactorXYZA.Properties.AccessibleName = resources.GetString("spinEditFactorXYZA.Properties.AccessibleName");
            this.spinEditFactorXYZA.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditFactorXYZA.Properties.AutoHeight")));
            this.spinEditFactorXYZA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditFactorXYZA.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditFactorXYZA.Properties.Mask.AutoComplete")));
            this.spinEditFactorXYZA.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditFactorXYZA.Properties.Mask.BeepOnError")));
            this.spinEditFactorXYZA.Properties.Mask.EditMask = resources.GetString("spinEditFactorXYZA.Properties.Mask.EditMask");
            this.spinEditFactorXYZA.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditFactorXYZA.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditFactorXYZA.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditFactorXYZA.Properties.Mask.MaskType")));
            this.spinEditFactorXYZA.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditFactorXYZA.Properties.Mask.PlaceHolder")));
            this.spinEditFactorXYZA.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditFactorXYZA.Properties.Mask.SaveLiteral")));
            this.spinEditFactorXYZA.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditFactorXYZA.Properties.Mask.ShowPlaceHolders")));
            this.spinEditFactorXYZA.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditFactorXYZA.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditFactorXYZA.Properties.NullValuePrompt = resources.GetString("spinEditFactorXYZA.Properties.NullValuePrompt");
            this.spinEditFactorXYZA.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditFactorXYZA.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditFactorA
            // 
            resources.ApplyResources(this.spinEditFactorA, "spinEditFactorA");
            this.spinEditFactorA.Name = "spinEditFactorA";
            this.spinEditFactorA.Properties.AccessibleDescription = resources.GetString("spinEditFactorA.Properties.AccessibleDescription");
            this.spinEditFactorA.Properties.AccessibleName = resources.GetString("spinEditFactorA.Properties.AccessibleName");
            this.spinEditFactorA.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditFactorA.Properties.AutoHeight")));
            this.spinEditFactorA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditFactorA.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditFactorA.Properties.Mask.AutoComplete")));
            this.spinEditFactorA.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditFactorA.Properties.Mask.BeepOnError")));
            this.spinEditFactorA.Properties.Mask.EditMask = resources.GetString("spinEditFactorA.Properties.Mask.EditMask");
            this.spinEditFactorA.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditFactorA.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditFactorA.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditFactorA.Properties.Mask.MaskType")));
            this.spinEditFactorA.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditFactorA.Properties.Mask.PlaceHolder")));
            this.spinEditFactorA.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditFactorA.Properties.Mask.SaveLiteral")));
            this.spinEditFactorA.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditFactorA.Properties.Mask.ShowPlaceHolders")));
            this.spinEditFactorA.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditFactorA.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditFactorA.Properties.NullValuePrompt = resources.GetString("spinEditFactorA.Properties.NullValuePrompt");
            this.spinEditFactorA.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditFactorA.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditFactorX
            // 
            resources.ApplyResources(this.spinEditFactorX, "spinEditFactorX");
            this.spinEditFactorX.Name = "spinEditFactorX";
            this.spinEditFactorX.Properties.AccessibleDescription = resources.GetString("spinEditFactorX.Properties.AccessibleDescription");
            this.spinEditFactorX.Properties.AccessibleName = resources.GetString("spinEditFactorX.Properties.AccessibleName");
            this.spinEditFactorX.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditFactorX.Properties.AutoHeight")));
            this.spinEditFactorX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditFactorX.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditFactorX.Properties.Mask.AutoComplete")));
            this.spinEditFactorX.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditFactorX.Properties.Mask.BeepOnError")));
            this.spinEditFactorX.Properties.Mask.EditMask = resources.GetString("spinEditFactorX.Properties.Mask.EditMask");
            this.spinEditFactorX.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditFactorX.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditFactorX.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditFactorX.Properties.Mask.MaskType")));
            this.spinEditFactorX.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditFactorX.Properties.Mask.PlaceHolder")));
            this.spinEditFactorX.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditFactorX.Properties.Mask.SaveLiteral")));
            this.spinEditFactorX.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditFactorX.Properties.Mask.ShowPlaceHolders")));
            this.spinEditFactorX.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditFactorX.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditFactorX.Properties.NullValuePrompt = resources.GetString("spinEditFactorX.Properties.NullValuePrompt");
            this.spinEditFactorX.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditFactorX.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditFactorZ
            // 
            resources.ApplyResources(this.spinEditFactorZ, "spinEditFactorZ");
            this.spinEditFactorZ.Name = "spinEditFactorZ";
            this.spinEditFactorZ.Properties.AccessibleDescription = resources.GetString("spinEditFactorZ.Properties.AccessibleDescription");
            this.spinEditFactorZ.Properties.AccessibleName = resources.GetString("spinEditFactorZ.Properties.AccessibleName");
            this.spinEditFactorZ.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditFactorZ.Properties.AutoHeight")));
            this.spinEditFactorZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditFactorZ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditFactorZ.Properties.Mask.AutoComplete")));
            this.spinEditFactorZ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditFactorZ.Properties.Mask.BeepOnError")));
            this.spinEditFactorZ.Properties.Mask.EditMask = resources.GetString("spinEditFactorZ.Properties.Mask.EditMask");
            this.spinEditFactorZ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditFactorZ.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditFactorZ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditFactorZ.Properties.Mask.MaskType")));
            this.spinEditFactorZ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditFactorZ.Properties.Mask.PlaceHolder")));
            this.spinEditFactorZ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditFactorZ.Properties.Mask.SaveLiteral")));
            this.spinEditFactorZ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditFactorZ.Properties.Mask.ShowPlaceHolders")));
            this.spinEditFactorZ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditFactorZ.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditFactorZ.Properties.NullValuePrompt = resources.GetString("spinEditFactorZ.Properties.NullValuePrompt");
            this.spinEditFactorZ.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditFactorZ.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditFactorY
            // 
            resources.ApplyResources(this.spinEditFactorY, "spinEditFactorY");
            this.spinEditFactorY.Name = "spinEditFactorY";
            this.spinEditFactorY.Properties.AccessibleDescription = resources.GetString("spinEditFactorY.Properties.AccessibleDescription");
            this.spinEditFactorY.Properties.AccessibleName = resources.GetString("spinEditFactorY.Properties.AccessibleName");
            this.spinEditFactorY.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditFactorY.Properties.AutoHeight")));
            this.spinEditFactorY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditFactorY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditFactorY.Properties.Mask.AutoComplete")));
            this.spinEditFactorY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditFactorY.Properties.Mask.BeepOnError")));
            this.spinEditFactorY.Properties.Mask.EditMask = resources.GetString("spinEditFactorY.Properties.Mask.EditMask");
            this.spinEditFactorY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditFactorY.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditFactorY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditFactorY.Properties.Mask.MaskType")));
            this.spinEditFactorY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditFactorY.Properties.Mask.PlaceHolder")));
            this.spinEditFactorY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditFactorY.Properties.Mask.SaveLiteral")));
            this.spinEditFactorY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditFactorY.Properties.Mask.ShowPlaceHolders")));
            this.spinEditFactorY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditFactorY.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditFactorY.Properties.NullValuePrompt = resources.GetString("spinEditFactorY.Properties.NullValuePrompt");
            this.spinEditFactorY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditFactorY.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("label1.Appearance.BackColor")));
            this.label1.Appearance.FontSizeDelta = ((int)(resources.GetObject("label1.Appearance.FontSizeDelta")));
            this.label1.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("label1.Appearance.FontStyleDelta")));
            this.label1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("label1.Appearance.GradientMode")));
            this.label1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("label1.Appearance.Image")));
            this.label1.Name = "label1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("label3.Appearance.BackColor")));
            this.label3.Appearance.FontSizeDelta = ((int)(resources.GetObject("label3.Appearance.FontSizeDelta")));
            this.label3.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("label3.Appearance.FontStyleDelta")));
            this.label3.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("label3.Appearance.GradientMode")));
            this.label3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("label3.Appearance.Image")));
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("label4.Appearance.BackColor")));
            this.label4.Appearance.FontSizeDelta = ((int)(resources.GetObject("label4.Appearance.FontSizeDelta")));
            this.label4.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("label4.Appearance.FontStyleDelta")));
            this.label4.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("label4.Appearance.GradientMode")));
            this.label4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("label4.Appearance.Image")));
            this.label4.Name = "label4";
            // 
            // radioGroupScale
            // 
            resources.ApplyResources(this.radioGroupScale, "radioGroupScale");
            this.radioGroupScale.Name = "radioGroupScale";
            this.radioGroupScale.Properties.AccessibleDescription = resources.GetString("radioGroupScale.Properties.AccessibleDescription");
            this.radioGroupScale.Properties.AccessibleName = resources.GetString("radioGroupScale.Properties.AccessibleName");
            this.radioGroupScale.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.radioGroupScale.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupScale.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupScale.Properties.Items"), resources.GetString("radioGroupScale.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupScale.Properties.Items2"), resources.GetString("radioGroupScale.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupScale.Properties.Items4"), resources.GetString("radioGroupScale.Properties.Items5"))});
            this.radioGroupScale.SelectedIndexChanged += new System.EventHandler(this.radioGroupScale_SelectedIndexChanged);
            // 
            // ScaleControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlScale);
            this.Name = "ScaleControl";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlScale)).EndInit();
            this.groupControlScale.ResumeLayout(false);
            this.groupControlScale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFactorXYZA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFactorA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFactorX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFactorZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFactorY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupScale.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControlScale;
        private DevExpress.XtraEditors.SpinEdit spinEditFactorXYZA;
        private DevExpress.XtraEditors.SpinEdit spinEditFactorA;
        private DevExpress.XtraEditors.SpinEdit spinEditFactorX;
        private DevExpress.XtraEditors.SpinEdit spinEditFactorZ;
        private DevExpress.XtraEditors.SpinEdit spinEditFactorY;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.RadioGroup radioGroupScale;
    }
}
