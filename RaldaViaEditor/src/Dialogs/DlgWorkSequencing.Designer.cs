namespace RaldaVia.Editor.Dialogs
{
    partial class DlgWorkSequencing
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgWorkSequencing));
            this.groupBoxGroup = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEditToolNumber = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.buttonStart = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlIcon = new DevExpress.XtraEditors.PanelControl();
            this.notePanel3 = new DevExpress.Utils.Frames.NotePanel();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxGroup)).BeginInit();
            this.groupBoxGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditToolNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxGroup
            // 
            resources.ApplyResources(this.groupBoxGroup, "groupBoxGroup");
            this.groupBoxGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupBoxGroup.Controls.Add(this.comboBoxEditToolNumber);
            this.groupBoxGroup.Controls.Add(this.label1);
            this.groupBoxGroup.Name = "groupBoxGroup";
            this.groupBoxGroup.ShowCaption = false;
            // 
            // comboBoxEditToolNumber
            // 
            resources.ApplyResources(this.comboBoxEditToolNumber, "comboBoxEditToolNumber");
            this.comboBoxEditToolNumber.Name = "comboBoxEditToolNumber";
            this.comboBoxEditToolNumber.Properties.AccessibleDescription = resources.GetString("comboBoxEditToolNumber.Properties.AccessibleDescription");
            this.comboBoxEditToolNumber.Properties.AccessibleName = resources.GetString("comboBoxEditToolNumber.Properties.AccessibleName");
            this.comboBoxEditToolNumber.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditToolNumber.Properties.AutoHeight")));
            this.comboBoxEditToolNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditToolNumber.Properties.Buttons"))))});
            this.comboBoxEditToolNumber.Properties.NullValuePrompt = resources.GetString("comboBoxEditToolNumber.Properties.NullValuePrompt");
            this.comboBoxEditToolNumber.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditToolNumber.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditToolNumber.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // buttonAbort
            // 
            resources.ApplyResources(this.buttonAbort, "buttonAbort");
            this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.buttonAbort.Name = "buttonAbort";
            // 
            // buttonStart
            // 
            resources.ApplyResources(this.buttonStart, "buttonStart");
            this.buttonStart.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonStart.Name = "buttonStart";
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
            // DlgWorkSequencing
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlIcon);
            this.Controls.Add(this.notePanel3);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.buttonAbort);
            this.Controls.Add(this.groupBoxGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgWorkSequencing";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxGroup)).EndInit();
            this.groupBoxGroup.ResumeLayout(false);
            this.groupBoxGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditToolNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupBoxGroup;
        private DevExpress.XtraEditors.SimpleButton buttonAbort;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.SimpleButton buttonStart;
        private DevExpress.XtraEditors.PanelControl panelControlIcon;
        private DevExpress.Utils.Frames.NotePanel notePanel3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditToolNumber;
    }
}
