/*
 * Shows a fixed yes/no dialog whose label text, colors and picture come from the form's resources;
 * each button carries its own DialogResult and closes the form, so a caller using ShowDialog gets
 * Yes or No back.
 */
namespace RaldaVia.SMC5D.Dialogs
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using System.Windows.Forms;

    public class DlgSpindleOn : XtraForm
    {
        private IContainer components = null;
        private LabelControl labelControlSpindleOn;
        private PictureEdit pictureEdit1;
        private SimpleButton simpleButtonNo;
        private SimpleButton simpleButtonYES;

        public DlgSpindleOn()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are created and styled between BeginInit/SuspendLayout and EndInit/ResumeLayout
        /// so resource values are applied before layout runs.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DlgSpindleOn));
            this.labelControlSpindleOn = new LabelControl();
            this.simpleButtonYES = new SimpleButton();
            this.simpleButtonNo = new SimpleButton();
            this.pictureEdit1 = new PictureEdit();
            this.pictureEdit1.Properties.BeginInit();
            base.SuspendLayout();
            this.labelControlSpindleOn.Appearance.ForeColor = (Color) resources.GetObject("labelControlSpindleOn.Appearance.ForeColor");
            resources.ApplyResources(this.labelControlSpindleOn, "labelControlSpindleOn");
            this.labelControlSpindleOn.Name = "labelControlSpindleOn";
            this.simpleButtonYES.DialogResult = DialogResult.Yes;
            resources.ApplyResources(this.simpleButtonYES, "simpleButtonYES");
            this.simpleButtonYES.Name = "simpleButtonYES";
            this.simpleButtonYES.Click += new EventHandler(this.simpleButtonYES_Click);
            this.simpleButtonNo.DialogResult = DialogResult.No;
            resources.ApplyResources(this.simpleButtonNo, "simpleButtonNo");
            this.simpleButtonNo.Name = "simpleButtonNo";
            this.simpleButtonNo.Click += new EventHandler(this.simpleButtonNo_Click);
            this.pictureEdit1.CausesValidation = false;
            resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = BorderStyles.NoBorder;
            base.Appearance.BackColor = (Color) resources.GetObject("DlgSpindleOn.Appearance.BackColor");
            base.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.pictureEdit1);
            base.Controls.Add(this.simpleButtonNo);
            base.Controls.Add(this.simpleButtonYES);
            base.Controls.Add(this.labelControlSpindleOn);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "DlgSpindleOn";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            this.pictureEdit1.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void simpleButtonNo_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void simpleButtonYES_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
