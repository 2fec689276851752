/*
 * An about dialog that shows a caption and a version string supplied by the caller, with one
 * button that closes it. Layout and the fixed label texts come from InitializeComponent, and the
 * constructor then overwrites the two caller-specific texts.
 */
using System;
using System.Windows.Forms;


namespace RaldaVia.Cad
{
    /// <summary>
    /// Summary description for DlgAbout.
    /// </summary>
    public class DlgAbout : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.LabelControl labelControlVersion;
        /// <summary>
        /// Shows ? from InitializeComponent until the constructor sets the real version string.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlVerNumber;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Inits

        /// <summary>
        /// Both arguments are applied after InitializeComponent. Assigning them earlier would fail
        /// for the label, which does not exist yet, and the designer defaults would replace the
        /// text.
        /// </summary>
        public DlgAbout(string aTitle, string aVersion)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            Text = aTitle;
            this.labelControlVerNumber.Text = aVersion;
        }

        #endregion Inits

        #region General Methods

        #region Event Handlers

        /// <summary>
        /// The button's DialogResult is Cancel, so a dialog opened with ShowDialog closes with that
        /// result anyway. Calling Close also closes the form when it was opened with Show.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion Event Handlers

        #region Clean up

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not on the finalizer
            // path; the base form then releases its controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion Clean up

        #endregion General Methods

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlVersion = new DevExpress.XtraEditors.LabelControl();
            this.labelControlVerNumber = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonOK.Location = new System.Drawing.Point(85, 59);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(91, 38);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // labelControlVersion
            // 
            this.labelControlVersion.Location = new System.Drawing.Point(53, 21);
            this.labelControlVersion.Name = "labelControlVersion";
            this.labelControlVersion.Size = new System.Drawing.Size(98, 13);
            this.labelControlVersion.TabIndex = 24;
            this.labelControlVersion.Text = "Version (Litecad.dll):";
            // 
            // labelControlVerNumber
            // 
            this.labelControlVerNumber.Location = new System.Drawing.Point(159, 21);
            this.labelControlVerNumber.Name = "labelControlVerNumber";
            this.labelControlVerNumber.Size = new System.Drawing.Size(5, 13);
            this.labelControlVerNumber.TabIndex = 25;
            this.labelControlVerNumber.Text = "?";
            // 
            // DlgAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(261, 112);
            this.Controls.Add(this.labelControlVerNumber);
            this.Controls.Add(this.labelControlVersion);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ShowIcon = false;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Component Designer generated code
    }
}
