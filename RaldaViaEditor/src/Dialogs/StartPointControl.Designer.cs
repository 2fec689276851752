namespace RaldaVia.Editor.Dialogs
{
    partial class StartPointControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartPointControl));
            this.checkEditView = new DevExpress.XtraEditors.CheckEdit();
            this.notePanel3 = new DevExpress.Utils.Frames.NotePanel();
            this.colorEditStartPoints = new DevExpress.XtraEditors.ColorEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditView.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditStartPoints.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEditView
            // 
            resources.ApplyResources(this.checkEditView, "checkEditView");
            this.checkEditView.Name = "checkEditView";
            this.checkEditView.Properties.Caption = resources.GetString("checkEditView.Properties.Caption");
            this.checkEditView.CheckedChanged += new System.EventHandler(this.checkEditView_CheckedChanged);
            // 
            // notePanel3
            // 
            this.notePanel3.ArrowImage = ((System.Drawing.Image)(resources.GetObject("notePanel3.ArrowImage")));
            this.notePanel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.notePanel3.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.notePanel3, "notePanel3");
            this.notePanel3.Name = "notePanel3";
            this.notePanel3.TabStop = false;
            // 
            // colorEditStartPoints
            // 
            resources.ApplyResources(this.colorEditStartPoints, "colorEditStartPoints");
            this.colorEditStartPoints.Name = "colorEditStartPoints";
            this.colorEditStartPoints.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorEditStartPoints.Properties.Buttons"))))});
            this.colorEditStartPoints.EditValueChanged += new System.EventHandler(this.colorEditStartPoints_EditValueChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // StartPointControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.checkEditView);
            this.Controls.Add(this.notePanel3);
            this.Controls.Add(this.colorEditStartPoints);
            this.Controls.Add(this.label7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StartPointControl";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.checkEditView.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditStartPoints.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        
        private DevExpress.XtraEditors.ColorEdit colorEditStartPoints;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.Utils.Frames.NotePanel notePanel3;
        private DevExpress.XtraEditors.CheckEdit checkEditView;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
    }
}
