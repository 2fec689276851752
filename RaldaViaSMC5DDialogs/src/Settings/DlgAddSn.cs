/*
 * Shows a fixed-size dialog with a name field and a slave connector serial number field. Callers
 * can preset both through NameSN and SN, read them back afterwards, and tell OK from Abort by the
 * DialogResult value each button carries.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RaldaVia.SMC5D.Dialogs.Settings
{
    public class DlgAddSn : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit textEditSN;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.TextEdit textEditName;

        public DlgAddSn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads and writes the editor text directly, with no trimming or validation, so an empty
        /// box gives an empty string.
        /// </summary>
        public string SN
        {
            get { return textEditSN.Text; }
            set { textEditSN.Text = value; }
        }
        public string NameSN
        {
            get { return textEditName.Text; }
            set { textEditName.Text = value; }
        }

        /// <summary>
        /// Closing here ends the dialog; the result the caller sees comes from the button's
        /// DialogResult set in InitializeComponent.
        /// </summary>
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void simpleButtonAbort_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The null check guards Dispose, since InitializeComponent never assigns components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit and Suspend/ResumeLayout bracket the setup so the editors and layout
        /// take their values together; tab order runs name, serial, OK, Abort.
        /// </summary>
        private void InitializeComponent()
        {
            this.textEditSN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditSN
            // 
            this.textEditSN.Location = new System.Drawing.Point(118, 48);
            this.textEditSN.Name = "textEditSn";
            this.textEditSN.Size = new System.Drawing.Size(166, 20);
            this.textEditSN.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 51);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(95, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Slave connector s/n";
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOK.Location = new System.Drawing.Point(12, 95);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(122, 43);
            this.simpleButtonOK.TabIndex = 4;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // simpleButtonAbort
            // 
            this.simpleButtonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.simpleButtonAbort.Location = new System.Drawing.Point(184, 95);
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            this.simpleButtonAbort.Size = new System.Drawing.Size(122, 43);
            this.simpleButtonAbort.TabIndex = 5;
            this.simpleButtonAbort.Text = "Abbort";
            this.simpleButtonAbort.Click += new System.EventHandler(this.simpleButtonAbort_Click);
            // 
            // labelControlName
            // 
            this.labelControlName.Location = new System.Drawing.Point(85, 25);
            this.labelControlName.Name = "labelControlName";
            this.labelControlName.Size = new System.Drawing.Size(27, 13);
            this.labelControlName.TabIndex = 0;
            this.labelControlName.Text = "Name";
            // 
            // textEditName
            // 
            this.textEditName.Location = new System.Drawing.Point(118, 22);
            this.textEditName.Name = "textEditName";
            this.textEditName.Size = new System.Drawing.Size(166, 20);
            this.textEditName.TabIndex = 1;
            // 
            // DlgAddSn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(318, 150);
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.textEditName);
            this.Controls.Add(this.simpleButtonAbort);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEditSN);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgAddSn";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add slave connector s/n";
            ((System.ComponentModel.ISupportInitialize)(this.textEditSN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
