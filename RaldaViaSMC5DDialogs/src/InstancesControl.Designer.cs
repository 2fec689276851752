namespace RaldaVia.SMC5D.Dialogs
{
    partial class InstancesControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstancesControl));
            this.groupControlInstances = new DevExpress.XtraEditors.GroupControl();
            this.textEditSN4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlInstance4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditSN3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlInstance3 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupInstances = new DevExpress.XtraEditors.RadioGroup();
            this.textEditSN2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlInstance1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditSN1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlInstance2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlInstances)).BeginInit();
            this.groupControlInstances.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSN4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSN3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupInstances.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSN2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSN1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlInstances
            // 
            resources.ApplyResources(this.groupControlInstances, "groupControlInstances");
            this.groupControlInstances.Controls.Add(this.textEditSN4);
            this.groupControlInstances.Controls.Add(this.labelControlInstance4);
            this.groupControlInstances.Controls.Add(this.textEditSN3);
            this.groupControlInstances.Controls.Add(this.labelControlInstance3);
            this.groupControlInstances.Controls.Add(this.radioGroupInstances);
            this.groupControlInstances.Controls.Add(this.textEditSN2);
            this.groupControlInstances.Controls.Add(this.labelControlInstance1);
            this.groupControlInstances.Controls.Add(this.textEditSN1);
            this.groupControlInstances.Controls.Add(this.labelControlInstance2);
            this.groupControlInstances.Name = "groupControlInstances";
            // 
            // textEditSN4
            // 
            resources.ApplyResources(this.textEditSN4, "textEditSN4");
            this.textEditSN4.Name = "textEditSN4";
            this.textEditSN4.Properties.AccessibleDescription = resources.GetString("textEditSN4.Properties.AccessibleDescription");
            this.textEditSN4.Properties.AccessibleName = resources.GetString("textEditSN4.Properties.AccessibleName");
            this.textEditSN4.Properties.AutoHeight = ((bool)(resources.GetObject("textEditSN4.Properties.AutoHeight")));
            this.textEditSN4.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditSN4.Properties.Mask.AutoComplete")));
            this.textEditSN4.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditSN4.Properties.Mask.BeepOnError")));
            this.textEditSN4.Properties.Mask.EditMask = resources.GetString("textEditSN4.Properties.Mask.EditMask");
            this.textEditSN4.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditSN4.Properties.Mask.IgnoreMaskBlank")));
            this.textEditSN4.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditSN4.Properties.Mask.MaskType")));
            this.textEditSN4.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditSN4.Properties.Mask.PlaceHolder")));
            this.textEditSN4.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditSN4.Properties.Mask.SaveLiteral")));
            this.textEditSN4.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditSN4.Properties.Mask.ShowPlaceHolders")));
            this.textEditSN4.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditSN4.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditSN4.Properties.NullValuePrompt = resources.GetString("textEditSN4.Properties.NullValuePrompt");
            this.textEditSN4.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditSN4.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlInstance4
            // 
            resources.ApplyResources(this.labelControlInstance4, "labelControlInstance4");
            this.labelControlInstance4.Name = "labelControlInstance4";
            // 
            // textEditSN3
            // 
            resources.ApplyResources(this.textEditSN3, "textEditSN3");
            this.textEditSN3.Name = "textEditSN3";
            this.textEditSN3.Properties.AccessibleDescription = resources.GetString("textEditSN3.Properties.AccessibleDescription");
            this.textEditSN3.Properties.AccessibleName = resources.GetString("textEditSN3.Properties.AccessibleName");
            this.textEditSN3.Properties.AutoHeight = ((bool)(resources.GetObject("textEditSN3.Properties.AutoHeight")));
            this.textEditSN3.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditSN3.Properties.Mask.AutoComplete")));
            this.textEditSN3.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditSN3.Properties.Mask.BeepOnError")));
            this.textEditSN3.Properties.Mask.EditMask = resources.GetString("textEditSN3.Properties.Mask.EditMask");
            this.textEditSN3.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditSN3.Properties.Mask.IgnoreMaskBlank")));
            this.textEditSN3.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditSN3.Properties.Mask.MaskType")));
            this.textEditSN3.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditSN3.Properties.Mask.PlaceHolder")));
            this.textEditSN3.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditSN3.Properties.Mask.SaveLiteral")));
            this.textEditSN3.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditSN3.Properties.Mask.ShowPlaceHolders")));
            this.textEditSN3.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditSN3.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditSN3.Properties.NullValuePrompt = resources.GetString("textEditSN3.Properties.NullValuePrompt");
            this.textEditSN3.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditSN3.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlInstance3
            // 
            resources.ApplyResources(this.labelControlInstance3, "labelControlInstance3");
            this.labelControlInstance3.Name = "labelControlInstance3";
            // 
            // radioGroupInstances
            // 
            resources.ApplyResources(this.radioGroupInstances, "radioGroupInstances");
            this.radioGroupInstances.Name = "radioGroupInstances";
            this.radioGroupInstances.Properties.AccessibleDescription = resources.GetString("radioGroupInstances.Properties.AccessibleDescription");
            this.radioGroupInstances.Properties.AccessibleName = resources.GetString("radioGroupInstances.Properties.AccessibleName");
            this.radioGroupInstances.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupInstances.Properties.Items"), resources.GetString("radioGroupInstances.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupInstances.Properties.Items2"), resources.GetString("radioGroupInstances.Properties.Items3"))});
            this.radioGroupInstances.SelectedIndexChanged += new System.EventHandler(this.radioGroupInstances_SelectedIndexChanged);
            // 
            // textEditSN2
            // 
            resources.ApplyResources(this.textEditSN2, "textEditSN2");
            this.textEditSN2.Name = "textEditSN2";
            this.textEditSN2.Properties.AccessibleDescription = resources.GetString("textEditSN2.Properties.AccessibleDescription");
            this.textEditSN2.Properties.AccessibleName = resources.GetString("textEditSN2.Properties.AccessibleName");
            this.textEditSN2.Properties.AutoHeight = ((bool)(resources.GetObject("textEditSN2.Properties.AutoHeight")));
            this.textEditSN2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditSN2.Properties.Mask.AutoComplete")));
            this.textEditSN2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditSN2.Properties.Mask.BeepOnError")));
            this.textEditSN2.Properties.Mask.EditMask = resources.GetString("textEditSN2.Properties.Mask.EditMask");
            this.textEditSN2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditSN2.Properties.Mask.IgnoreMaskBlank")));
            this.textEditSN2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditSN2.Properties.Mask.MaskType")));
            this.textEditSN2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditSN2.Properties.Mask.PlaceHolder")));
            this.textEditSN2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditSN2.Properties.Mask.SaveLiteral")));
            this.textEditSN2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditSN2.Properties.Mask.ShowPlaceHolders")));
            this.textEditSN2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditSN2.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditSN2.Properties.NullValuePrompt = resources.GetString("textEditSN2.Properties.NullValuePrompt");
            this.textEditSN2.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditSN2.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlInstance1
            // 
            resources.ApplyResources(this.labelControlInstance1, "labelControlInstance1");
            this.labelControlInstance1.Name = "labelControlInstance1";
            // 
            // textEditSN1
            // 
            resources.ApplyResources(this.textEditSN1, "textEditSN1");
            this.textEditSN1.Name = "textEditSN1";
            this.textEditSN1.Properties.AccessibleDescription = resources.GetString("textEditSN1.Properties.AccessibleDescription");
            this.textEditSN1.Properties.AccessibleName = resources.GetString("textEditSN1.Properties.AccessibleName");
            this.textEditSN1.Properties.AutoHeight = ((bool)(resources.GetObject("textEditSN1.Properties.AutoHeight")));
            this.textEditSN1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditSN1.Properties.Mask.AutoComplete")));
            this.textEditSN1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditSN1.Properties.Mask.BeepOnError")));
            this.textEditSN1.Properties.Mask.EditMask = resources.GetString("textEditSN1.Properties.Mask.EditMask");
            this.textEditSN1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditSN1.Properties.Mask.IgnoreMaskBlank")));
            this.textEditSN1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditSN1.Properties.Mask.MaskType")));
            this.textEditSN1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditSN1.Properties.Mask.PlaceHolder")));
            this.textEditSN1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditSN1.Properties.Mask.SaveLiteral")));
            this.textEditSN1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditSN1.Properties.Mask.ShowPlaceHolders")));
            this.textEditSN1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditSN1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditSN1.Properties.NullValuePrompt = resources.GetString("textEditSN1.Properties.NullValuePrompt");
            this.textEditSN1.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditSN1.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlInstance2
            // 
            resources.ApplyResources(this.labelControlInstance2, "labelControlInstance2");
            this.labelControlInstance2.Name = "labelControlInstance2";
            // 
            // InstancesControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlInstances);
            this.Name = "InstancesControl";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlInstances)).EndInit();
            this.groupControlInstances.ResumeLayout(false);
            this.groupControlInstances.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSN4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSN3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupInstances.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSN2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSN1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControlInstances;
        private DevExpress.XtraEditors.RadioGroup radioGroupInstances;

        private DevExpress.XtraEditors.TextEdit textEditSN2;
        private DevExpress.XtraEditors.LabelControl labelControlInstance1;
        private DevExpress.XtraEditors.TextEdit textEditSN1;
        private DevExpress.XtraEditors.LabelControl labelControlInstance2;
        private DevExpress.XtraEditors.TextEdit textEditSN4;
        private DevExpress.XtraEditors.LabelControl labelControlInstance4;
        private DevExpress.XtraEditors.TextEdit textEditSN3;
        private DevExpress.XtraEditors.LabelControl labelControlInstance3;
    }
}
