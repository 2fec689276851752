namespace RaldaVia.SMC5D.Dialogs
{
    partial class RCoordinatesControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControlX = new DevExpress.XtraEditors.PanelControl();
            this.spinEditX = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonX = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlY = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonY = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditY = new DevExpress.XtraEditors.SpinEdit();
            this.panelControlZ = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonZ = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditZ = new DevExpress.XtraEditors.SpinEdit();
            this.panelControlA = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonA = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditA = new DevExpress.XtraEditors.SpinEdit();
            this.panelControlB = new DevExpress.XtraEditors.PanelControl();
            this.spinEditB = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonB = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlX)).BeginInit();
            this.panelControlX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlY)).BeginInit();
            this.panelControlY.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZ)).BeginInit();
            this.panelControlZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlA)).BeginInit();
            this.panelControlA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlB)).BeginInit();
            this.panelControlB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditB.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlX
            // 
            this.panelControlX.Controls.Add(this.spinEditX);
            this.panelControlX.Controls.Add(this.simpleButtonX);
            this.panelControlX.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlX.Location = new System.Drawing.Point(0, 0);
            this.panelControlX.Name = "panelControlX";
            this.panelControlX.Size = new System.Drawing.Size(292, 62);
            this.panelControlX.TabIndex = 0;
            // 
            // spinEditX
            // 
            this.spinEditX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEditX.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditX.Location = new System.Drawing.Point(82, 2);
            this.spinEditX.Name = "spinEditX";
            this.spinEditX.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
            this.spinEditX.Properties.Appearance.Options.UseFont = true;
            this.spinEditX.Properties.Mask.EditMask = "f3";
            this.spinEditX.Size = new System.Drawing.Size(204, 58);
            this.spinEditX.TabIndex = 1;
            // 
            // simpleButtonX
            // 
            this.simpleButtonX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonX.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
            this.simpleButtonX.Appearance.Options.UseFont = true;
            this.simpleButtonX.Location = new System.Drawing.Point(5, 7);
            this.simpleButtonX.Name = "simpleButtonX";
            this.simpleButtonX.Size = new System.Drawing.Size(71, 49);
            this.simpleButtonX.TabIndex = 0;
            this.simpleButtonX.Text = "RX";
            // 
            // panelControlY
            // 
            this.panelControlY.Controls.Add(this.simpleButtonY);
            this.panelControlY.Controls.Add(this.spinEditY);
            this.panelControlY.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlY.Location = new System.Drawing.Point(0, 62);
            this.panelControlY.Name = "panelControlY";
            this.panelControlY.Size = new System.Drawing.Size(292, 62);
            this.panelControlY.TabIndex = 1;
            // 
            // simpleButtonY
            // 
            this.simpleButtonY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonY.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
            this.simpleButtonY.Appearance.Options.UseFont = true;
            this.simpleButtonY.Location = new System.Drawing.Point(5, 7);
            this.simpleButtonY.Name = "simpleButtonY";
            this.simpleButtonY.Size = new System.Drawing.Size(71, 49);
            this.simpleButtonY.TabIndex = 0;
            this.simpleButtonY.Text = "RY";
            // 
            // spinEditY
            // 
            this.spinEditY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEditY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditY.Location = new System.Drawing.Point(82, 2);
            this.spinEditY.Name = "spinEditY";
            this.spinEditY.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
            this.spinEditY.Properties.Appearance.Options.UseFont = true;
            this.spinEditY.Properties.Mask.EditMask = "f3";
            this.spinEditY.Size = new System.Drawing.Size(204, 58);
            this.spinEditY.TabIndex = 1;
            // 
            // panelControlZ
            // 
            this.panelControlZ.Controls.Add(this.simpleButtonZ);
            this.panelControlZ.Controls.Add(this.spinEditZ);
            this.panelControlZ.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlZ.Location = new System.Drawing.Point(0, 124);
            this.panelControlZ.Name = "panelControlZ";
            this.panelControlZ.Size = new System.Drawing.Size(292, 62);
            this.panelControlZ.TabIndex = 2;
            // 
            // simpleButtonZ
            // 
            this.simpleButtonZ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonZ.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
            this.simpleButtonZ.Appearance.Options.UseFont = true;
            this.simpleButtonZ.Location = new System.Drawing.Point(5, 5);
            this.simpleButtonZ.Name = "simpleButtonZ";
            this.simpleButtonZ.Size = new System.Drawing.Size(71, 49);
            this.simpleButtonZ.TabIndex = 0;
            this.simpleButtonZ.Text = "RZ";
            // 
            // spinEditZ
            // 
            this.spinEditZ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEditZ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditZ.Location = new System.Drawing.Point(82, 3);
            this.spinEditZ.Name = "spinEditZ";
            this.spinEditZ.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
            this.spinEditZ.Properties.Appearance.Options.UseFont = true;
            this.spinEditZ.Properties.Mask.EditMask = "f3";
            this.spinEditZ.Size = new System.Drawing.Size(204, 58);
            this.spinEditZ.TabIndex = 1;
            // 
            // panelControlA
            // 
            this.panelControlA.Controls.Add(this.simpleButtonA);
            this.panelControlA.Controls.Add(this.spinEditA);
            this.panelControlA.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlA.Location = new System.Drawing.Point(0, 186);
            this.panelControlA.Name = "panelControlA";
            this.panelControlA.Size = new System.Drawing.Size(292, 62);
            this.panelControlA.TabIndex = 3;
            // 
            // simpleButtonA
            // 
            this.simpleButtonA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonA.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
            this.simpleButtonA.Appearance.Options.UseFont = true;
            this.simpleButtonA.Location = new System.Drawing.Point(5, 6);
            this.simpleButtonA.Name = "simpleButtonA";
            this.simpleButtonA.Size = new System.Drawing.Size(71, 49);
            this.simpleButtonA.TabIndex = 0;
            this.simpleButtonA.Text = "RA";
            // 
            // spinEditA
            // 
            this.spinEditA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEditA.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditA.Location = new System.Drawing.Point(82, 2);
            this.spinEditA.Name = "spinEditA";
            this.spinEditA.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
            this.spinEditA.Properties.Appearance.Options.UseFont = true;
            this.spinEditA.Properties.Mask.EditMask = "f3";
            this.spinEditA.Size = new System.Drawing.Size(204, 58);
            this.spinEditA.TabIndex = 1;
            // 
            // panelControlB
            // 
            this.panelControlB.Controls.Add(this.spinEditB);
            this.panelControlB.Controls.Add(this.simpleButtonB);
            this.panelControlB.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlB.Location = new System.Drawing.Point(0, 248);
            this.panelControlB.Name = "panelControlB";
            this.panelControlB.Size = new System.Drawing.Size(292, 62);
            this.panelControlB.TabIndex = 4;
            // 
            // spinEditB
            // 
            this.spinEditB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEditB.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditB.Location = new System.Drawing.Point(82, 1);
            this.spinEditB.Name = "spinEditB";
            this.spinEditB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
            this.spinEditB.Properties.Appearance.Options.UseFont = true;
            this.spinEditB.Properties.Mask.EditMask = "f3";
            this.spinEditB.Size = new System.Drawing.Size(204, 58);
            this.spinEditB.TabIndex = 1;
            // 
            // simpleButtonB
            // 
            this.simpleButtonB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonB.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
            this.simpleButtonB.Appearance.Options.UseFont = true;
            this.simpleButtonB.Location = new System.Drawing.Point(5, 7);
            this.simpleButtonB.Name = "simpleButtonB";
            this.simpleButtonB.Size = new System.Drawing.Size(71, 49);
            this.simpleButtonB.TabIndex = 0;
            this.simpleButtonB.Text = "RB";
            // 
            // RCoordinatesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlB);
            this.Controls.Add(this.panelControlA);
            this.Controls.Add(this.panelControlZ);
            this.Controls.Add(this.panelControlY);
            this.Controls.Add(this.panelControlX);
            this.Name = "RCoordinatesControl";
            this.Size = new System.Drawing.Size(292, 514);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlX)).EndInit();
            this.panelControlX.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlY)).EndInit();
            this.panelControlY.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZ)).EndInit();
            this.panelControlZ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlA)).EndInit();
            this.panelControlA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlB)).EndInit();
            this.panelControlB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditB.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlX;
        private DevExpress.XtraEditors.PanelControl panelControlY;
        private DevExpress.XtraEditors.PanelControl panelControlZ;
        private DevExpress.XtraEditors.PanelControl panelControlA;
        private DevExpress.XtraEditors.PanelControl panelControlB;
        private DevExpress.XtraEditors.SimpleButton simpleButtonX;
        private DevExpress.XtraEditors.SimpleButton simpleButtonY;
        private DevExpress.XtraEditors.SimpleButton simpleButtonZ;
        private DevExpress.XtraEditors.SimpleButton simpleButtonA;
        private DevExpress.XtraEditors.SimpleButton simpleButtonB;
        private DevExpress.XtraEditors.SpinEdit spinEditX;
        private DevExpress.XtraEditors.SpinEdit spinEditY;
        private DevExpress.XtraEditors.SpinEdit spinEditZ;
        private DevExpress.XtraEditors.SpinEdit spinEditA;
        private DevExpress.XtraEditors.SpinEdit spinEditB;
    }
}
