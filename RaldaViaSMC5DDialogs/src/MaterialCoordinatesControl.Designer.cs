namespace RaldaVia.SMC5D.Dialogs {
    partial class MaterialCoordinatesControl {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaterialCoordinatesControl));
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
            this.spinEditX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEditX.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEditX.Location = new System.Drawing.Point(126, 2);
            this.spinEditX.Name = "spinEditX";
            this.spinEditX.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
            this.spinEditX.Properties.Appearance.Options.UseFont = true;
            this.spinEditX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditX.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.spinEditX.Properties.Mask.EditMask = "f3";
            this.spinEditX.Size = new System.Drawing.Size(160, 58);
            this.spinEditX.TabIndex = 1;
            this.spinEditX.TabStop = false;
            // 
            // simpleButtonX
            // 
            this.simpleButtonX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonX.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
            this.simpleButtonX.Appearance.Options.UseFont = true;
            this.simpleButtonX.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonX.Image")));
            this.simpleButtonX.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.simpleButtonX.Location = new System.Drawing.Point(5, 7);
            this.simpleButtonX.Name = "simpleButtonX";
            this.simpleButtonX.Size = new System.Drawing.Size(115, 49);
            this.simpleButtonX.TabIndex = 0;
            this.simpleButtonX.Text = "RX";
            this.simpleButtonX.Click += new System.EventHandler(this.simpleButtonX_Click);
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
            this.simpleButtonY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonY.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
            this.simpleButtonY.Appearance.Options.UseFont = true;
            this.simpleButtonY.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonY.Image")));
            this.simpleButtonY.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.simpleButtonY.Location = new System.Drawing.Point(5, 7);
            this.simpleButtonY.Name = "simpleButtonY";
            this.simpleButtonY.Size = new System.Drawing.Size(115, 49);
            this.simpleButtonY.TabIndex = 0;
            this.simpleButtonY.Text = "RY";
            this.simpleButtonY.Click += new System.EventHandler(this.simpleButtonY_Click);
            // 
            // spinEditY
            // 
            this.spinEditY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEditY.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEditY.Location = new System.Drawing.Point(126, 2);
            this.spinEditY.Name = "spinEditY";
            this.spinEditY.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
            this.spinEditY.Properties.Appearance.Options.UseFont = true;
            this.spinEditY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditY.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.spinEditY.Properties.Mask.EditMask = "f3";
            this.spinEditY.Size = new System.Drawing.Size(160, 58);
            this.spinEditY.TabIndex = 1;
            this.spinEditY.TabStop = false;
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
            this.simpleButtonZ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonZ.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
            this.simpleButtonZ.Appearance.Options.UseFont = true;
            this.simpleButtonZ.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonZ.Image")));
            this.simpleButtonZ.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.simpleButtonZ.Location = new System.Drawing.Point(5, 5);
            this.simpleButtonZ.Name = "simpleButtonZ";
            this.simpleButtonZ.Size = new System.Drawing.Size(115, 49);
            this.simpleButtonZ.TabIndex = 0;
            this.simpleButtonZ.Text = "RZ";
            this.simpleButtonZ.Click += new System.EventHandler(this.simpleButtonZ_Click);
            // 
            // spinEditZ
            // 
            this.spinEditZ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEditZ.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEditZ.Location = new System.Drawing.Point(126, 3);
            this.spinEditZ.Name = "spinEditZ";
            this.spinEditZ.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
            this.spinEditZ.Properties.Appearance.Options.UseFont = true;
            this.spinEditZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditZ.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.spinEditZ.Properties.Mask.EditMask = "f3";
            this.spinEditZ.Size = new System.Drawing.Size(160, 58);
            this.spinEditZ.TabIndex = 1;
            this.spinEditZ.TabStop = false;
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
            this.simpleButtonA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonA.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
            this.simpleButtonA.Appearance.Options.UseFont = true;
            this.simpleButtonA.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonA.Image")));
            this.simpleButtonA.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.simpleButtonA.Location = new System.Drawing.Point(5, 6);
            this.simpleButtonA.Name = "simpleButtonA";
            this.simpleButtonA.Size = new System.Drawing.Size(115, 49);
            this.simpleButtonA.TabIndex = 0;
            this.simpleButtonA.Text = "RA";
            this.simpleButtonA.Click += new System.EventHandler(this.simpleButtonA_Click);
            // 
            // spinEditA
            // 
            this.spinEditA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEditA.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEditA.Location = new System.Drawing.Point(126, 2);
            this.spinEditA.Name = "spinEditA";
            this.spinEditA.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
            this.spinEditA.Properties.Appearance.Options.UseFont = true;
            this.spinEditA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditA.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.spinEditA.Properties.Mask.EditMask = "f3";
            this.spinEditA.Size = new System.Drawing.Size(160, 58);
            this.spinEditA.TabIndex = 1;
            this.spinEditA.TabStop = false;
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
            this.spinEditB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.spinEditB.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEditB.Location = new System.Drawing.Point(126, 1);
            this.spinEditB.Name = "spinEditB";
            this.spinEditB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
            this.spinEditB.Properties.Appearance.Options.UseFont = true;
            this.spinEditB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditB.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.spinEditB.Properties.Mask.EditMask = "f3";
            this.spinEditB.Size = new System.Drawing.Size(160, 58);
            this.spinEditB.TabIndex = 1;
            this.spinEditB.TabStop = false;
            // 
            // simpleButtonB
            // 
            this.simpleButtonB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonB.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
            this.simpleButtonB.Appearance.Options.UseFont = true;
            this.simpleButtonB.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonB.Image")));
            this.simpleButtonB.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.simpleButtonB.Location = new System.Drawing.Point(5, 7);
            this.simpleButtonB.Name = "simpleButtonB";
            this.simpleButtonB.Size = new System.Drawing.Size(115, 49);
            this.simpleButtonB.TabIndex = 0;
            this.simpleButtonB.Text = "RB";
            this.simpleButtonB.Click += new System.EventHandler(this.simpleButtonB_Click);
            // 
            // MaterialCoordinatesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlB);
            this.Controls.Add(this.panelControlA);
            this.Controls.Add(this.panelControlZ);
            this.Controls.Add(this.panelControlY);
            this.Controls.Add(this.panelControlX);
            this.Name = "MaterialCoordinatesControl";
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
