namespace RaldaVia.SMC5D.Dialogs
{
    using RaldaVia.SMC5D.Basics;
    using DevExpress.XtraEditors;
    using System;
    using System.Windows.Forms;

    public partial class UpgradeControl
    {
        private System.ComponentModel.IContainer components;
        private SimpleButton simpleButtonFile;
        private TextEdit textEditFile;
        private LabelControl labelControlFile;
        private SimpleButton simpleButtonUpdate;
        private LabelControl labelControlFertig;
        private PictureEdit pictureEditOK;
        private Timer timer;
        private PictureEdit pictureEditError;
        private LabelControl labelControlError;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpgradeControl));
            this.simpleButtonFile = new SimpleButton();
            this.textEditFile = new TextEdit();
            this.labelControlFile = new LabelControl();
            this.simpleButtonUpdate = new SimpleButton();
            this.labelControlFertig = new LabelControl();
            this.pictureEditOK = new PictureEdit();
            this.timer = new Timer(this.components);
            this.pictureEditError = new PictureEdit();
            this.labelControlError = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditError.Properties)).BeginInit();
            base.SuspendLayout();
            resources.ApplyResources(this.simpleButtonFile, "simpleButtonFile");
            this.simpleButtonFile.Name = "simpleButtonFile";
            this.simpleButtonFile.Click += new EventHandler(this.simpleButtonFile_Click);
            resources.ApplyResources(this.textEditFile, "textEditFile");
            this.textEditFile.Name = "textEditFile";
            resources.ApplyResources(this.labelControlFile, "labelControlFile");
            this.labelControlFile.Name = "labelControlFile";
            resources.ApplyResources(this.simpleButtonUpdate, "simpleButtonUpdate");
            this.simpleButtonUpdate.Name = "simpleButtonUpdate";
            this.simpleButtonUpdate.Click += new EventHandler(this.simpleButtonUpdate_Click);
            resources.ApplyResources(this.labelControlFertig, "labelControlFertig");
            this.labelControlFertig.Name = "labelControlFertig";
            this.pictureEditOK.EditValue = Properties.Resources.ok321;
            resources.ApplyResources(this.pictureEditOK, "pictureEditOK");
            this.pictureEditOK.Name = "pictureEditOK";
            this.pictureEditOK.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("pictureEditOK.Properties.Appearance.BackColor");
            this.pictureEditOK.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditOK.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.timer.Tick += new EventHandler(this.timer_Tick);
            this.pictureEditError.EditValue = Properties.Resources.ico_error_32;
            resources.ApplyResources(this.pictureEditError, "pictureEditError");
            this.pictureEditError.Name = "pictureEditError";
            this.pictureEditError.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("pictureEditError.Properties.Appearance.BackColor");
            this.pictureEditError.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditError.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.labelControlError, "labelControlError");
            this.labelControlError.Name = "labelControlError";
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.labelControlError);
            base.Controls.Add(this.pictureEditError);
            base.Controls.Add(this.pictureEditOK);
            base.Controls.Add(this.labelControlFertig);
            base.Controls.Add(this.simpleButtonUpdate);
            base.Controls.Add(this.labelControlFile);
            base.Controls.Add(this.textEditFile);
            base.Controls.Add(this.simpleButtonFile);
            base.Name = "UpgradeControl";
            ((System.ComponentModel.ISupportInitialize)(this.textEditFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditError.Properties)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
