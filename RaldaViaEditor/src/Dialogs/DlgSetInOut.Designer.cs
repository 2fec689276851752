namespace RaldaVia.Editor.Dialogs
{
    partial class DlgSetInOut
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSetInOut));
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonStartLine = new DevExpress.XtraEditors.SimpleButton();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.buttonEndLine = new DevExpress.XtraEditors.SimpleButton();
            this.groupBoxType = new DevExpress.XtraEditors.GroupControl();
            this.radioGroupType = new DevExpress.XtraEditors.RadioGroup();
            this.checkBoxStartEndOnly = new DevExpress.XtraEditors.CheckEdit();
            this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlIcon = new DevExpress.XtraEditors.PanelControl();
            this.notePanel3 = new DevExpress.Utils.Frames.NotePanel();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxType)).BeginInit();
            this.groupBoxType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxStartEndOnly.Properties)).BeginInit();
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
            // buttonStartLine
            // 
            resources.ApplyResources(this.buttonStartLine, "buttonStartLine");
            this.buttonStartLine.ImageIndex = 2;
            this.buttonStartLine.ImageList = this.imageList;
            this.buttonStartLine.Name = "buttonStartLine";
            this.buttonStartLine.Click += new System.EventHandler(this.buttonStartLine_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Green Checkmark 24 h i8.ico");
            this.imageList.Images.SetKeyName(1, "Stop Document 24 h i8.ico");
            this.imageList.Images.SetKeyName(2, "unknownstatus.ico");
            // 
            // buttonEndLine
            // 
            resources.ApplyResources(this.buttonEndLine, "buttonEndLine");
            this.buttonEndLine.ImageIndex = 2;
            this.buttonEndLine.ImageList = this.imageList;
            this.buttonEndLine.Name = "buttonEndLine";
            this.buttonEndLine.Click += new System.EventHandler(this.buttonEndLine_Click);
            // 
            // groupBoxType
            // 
            resources.ApplyResources(this.groupBoxType, "groupBoxType");
            this.groupBoxType.Controls.Add(this.radioGroupType);
            this.groupBoxType.Controls.Add(this.checkBoxStartEndOnly);
            this.groupBoxType.Name = "groupBoxType";
            this.groupBoxType.ShowCaption = false;
            // 
            // radioGroupType
            // 
            resources.ApplyResources(this.radioGroupType, "radioGroupType");
            this.radioGroupType.Name = "radioGroupType";
            this.radioGroupType.Properties.AccessibleDescription = resources.GetString("radioGroupType.Properties.AccessibleDescription");
            this.radioGroupType.Properties.AccessibleName = resources.GetString("radioGroupType.Properties.AccessibleName");
            this.radioGroupType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupType.Properties.Items"))), resources.GetString("radioGroupType.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupType.Properties.Items2"))), resources.GetString("radioGroupType.Properties.Items3"))});
            // 
            // checkBoxStartEndOnly
            // 
            resources.ApplyResources(this.checkBoxStartEndOnly, "checkBoxStartEndOnly");
            this.checkBoxStartEndOnly.Name = "checkBoxStartEndOnly";
            this.checkBoxStartEndOnly.Properties.AccessibleDescription = resources.GetString("checkBoxStartEndOnly.Properties.AccessibleDescription");
            this.checkBoxStartEndOnly.Properties.AccessibleName = resources.GetString("checkBoxStartEndOnly.Properties.AccessibleName");
            this.checkBoxStartEndOnly.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxStartEndOnly.Properties.AutoHeight")));
            this.checkBoxStartEndOnly.Properties.Caption = resources.GetString("checkBoxStartEndOnly.Properties.Caption");
            this.checkBoxStartEndOnly.Properties.DisplayValueChecked = resources.GetString("checkBoxStartEndOnly.Properties.DisplayValueChecked");
            this.checkBoxStartEndOnly.Properties.DisplayValueGrayed = resources.GetString("checkBoxStartEndOnly.Properties.DisplayValueGrayed");
            this.checkBoxStartEndOnly.Properties.DisplayValueUnchecked = resources.GetString("checkBoxStartEndOnly.Properties.DisplayValueUnchecked");
            // 
            // buttonAbort
            // 
            resources.ApplyResources(this.buttonAbort, "buttonAbort");
            this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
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
            // DlgSetInOut
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlIcon);
            this.Controls.Add(this.notePanel3);
            this.Controls.Add(this.buttonAbort);
            this.Controls.Add(this.groupBoxType);
            this.Controls.Add(this.buttonEndLine);
            this.Controls.Add(this.buttonStartLine);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DlgSetInOut";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxType)).EndInit();
            this.groupBoxType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxStartEndOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.SimpleButton buttonStartLine;
        private DevExpress.XtraEditors.SimpleButton buttonEndLine;
        private DevExpress.XtraEditors.GroupControl groupBoxType;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraEditors.SimpleButton buttonAbort;
        private DevExpress.XtraEditors.CheckEdit checkBoxStartEndOnly;
        private DevExpress.XtraEditors.PanelControl panelControlIcon;
        private DevExpress.Utils.Frames.NotePanel notePanel3;
        private DevExpress.XtraEditors.RadioGroup radioGroupType;
    }
}
