namespace FirmwareUpdater
{
    partial class FormFirmwareUpdater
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFirmwareUpdater));
            this.labelControlCopyright = new DevExpress.XtraEditors.LabelControl();
            this.updateControl = new RaldaVia.SMC5D.Dialogs.UpdateControl();
            this.SuspendLayout();
            // labelControlCopyright
            resources.ApplyResources(this.labelControlCopyright, "labelControlCopyright");
            this.labelControlCopyright.Name = "labelControlCopyright";
            // updateControl
            resources.ApplyResources(this.updateControl, "updateControl");
            this.updateControl.Name = "updateControl";
            // FormFirmwareUpdater
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlCopyright);
            this.Controls.Add(this.updateControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFirmwareUpdater";
            this.ShowIcon = false;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RaldaVia.SMC5D.Dialogs.UpdateControl updateControl;
        private DevExpress.XtraEditors.LabelControl labelControlCopyright;
    }
}
