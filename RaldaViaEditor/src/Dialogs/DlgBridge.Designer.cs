namespace RaldaVia.Editor.Dialogs
{
    partial class DlgBridge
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgBridge));
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.spinEditIntersectMM = new DevExpress.XtraEditors.SpinEdit();
            this.radioGroupTool = new DevExpress.XtraEditors.RadioGroup();
            this.panelControlIcon = new DevExpress.XtraEditors.PanelControl();
            this.notePanel3 = new DevExpress.Utils.Frames.NotePanel();
            this.labelBridge = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditIntersectMM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupTool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupBox1.Controls.Add(this.spinEditIntersectMM);
            this.groupBox1.Controls.Add(this.radioGroupTool);
            this.groupBox1.Controls.Add(this.panelControlIcon);
            this.groupBox1.Controls.Add(this.notePanel3);
            this.groupBox1.Controls.Add(this.labelBridge);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.ShowCaption = false;
            // 
            // spinEditIntersectMM
            // 
            resources.ApplyResources(this.spinEditIntersectMM, "spinEditIntersectMM");
            this.spinEditIntersectMM.Name = "spinEditIntersectMM";
            this.spinEditIntersectMM.Properties.AccessibleDescription = resources.GetString("spinEditIntersectMM.Properties.AccessibleDescription");
            this.spinEditIntersectMM.Properties.AccessibleName = resources.GetString("spinEditIntersectMM.Properties.AccessibleName");
            this.spinEditIntersectMM.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditIntersectMM.Properties.AutoHeight")));
            this.spinEditIntersectMM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditIntersectMM.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditIntersectMM.Properties.Mask.AutoComplete")));
            this.spinEditIntersectMM.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditIntersectMM.Properties.Mask.BeepOnError")));
            this.spinEditIntersectMM.Properties.Mask.EditMask = resources.GetString("spinEditIntersectMM.Properties.Mask.EditMask");
            this.spinEditIntersectMM.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditIntersectMM.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditIntersectMM.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditIntersectMM.Properties.Mask.MaskType")));
            this.spinEditIntersectMM.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditIntersectMM.Properties.Mask.PlaceHolder")));
            this.spinEditIntersectMM.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditIntersectMM.Properties.Mask.SaveLiteral")));
            this.spinEditIntersectMM.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditIntersectMM.Properties.Mask.ShowPlaceHolders")));
            this.spinEditIntersectMM.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditIntersectMM.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditIntersectMM.Properties.NullValuePrompt = resources.GetString("spinEditIntersectMM.Properties.NullValuePrompt");
            this.spinEditIntersectMM.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditIntersectMM.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // radioGroupTool
            // 
            resources.ApplyResources(this.radioGroupTool, "radioGroupTool");
            this.radioGroupTool.Name = "radioGroupTool";
            this.radioGroupTool.Properties.AccessibleDescription = resources.GetString("radioGroupTool.Properties.AccessibleDescription");
            this.radioGroupTool.Properties.AccessibleName = resources.GetString("radioGroupTool.Properties.AccessibleName");
            this.radioGroupTool.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupTool.Properties.Items"), resources.GetString("radioGroupTool.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupTool.Properties.Items2"), resources.GetString("radioGroupTool.Properties.Items3"))});
            // 
            // panelControlIcon
            // 
            resources.ApplyResources(this.panelControlIcon, "panelControlIcon");
            this.panelControlIcon.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlIcon.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControlIcon.ContentImage")));
            this.panelControlIcon.Name = "panelControlIcon";
            // 
            // notePanel3
            // 
            resources.ApplyResources(this.notePanel3, "notePanel3");
            this.notePanel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.notePanel3.ForeColor = System.Drawing.Color.Black;
            this.notePanel3.Name = "notePanel3";
            this.notePanel3.TabStop = false;
            // 
            // labelBridge
            // 
            resources.ApplyResources(this.labelBridge, "labelBridge");
            this.labelBridge.Name = "labelBridge";
            // 
            // DlgBridge
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DlgBridge";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditIntersectMM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupTool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private System.Windows.Forms.Label labelBridge;
        private DevExpress.XtraEditors.PanelControl panelControlIcon;
        private DevExpress.Utils.Frames.NotePanel notePanel3;
        private DevExpress.XtraEditors.SpinEdit spinEditIntersectMM;
        private DevExpress.XtraEditors.RadioGroup radioGroupTool;
    }
}
