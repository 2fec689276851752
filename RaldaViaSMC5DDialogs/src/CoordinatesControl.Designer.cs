namespace RaldaVia.SMC5D.Dialogs
{
    partial class CoordinatesControl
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

        private void InitializeComponent()
        {
            this.labelControlX = new DevExpress.XtraEditors.LabelControl();
            this.panelControlX = new DevExpress.XtraEditors.PanelControl();
            this.labelControlXCoord = new DevExpress.XtraEditors.LabelControl();
            this.panelControlY = new DevExpress.XtraEditors.PanelControl();
            this.labelControlYCoord = new DevExpress.XtraEditors.LabelControl();
            this.labelControlY = new DevExpress.XtraEditors.LabelControl();
            this.panelControlZ = new DevExpress.XtraEditors.PanelControl();
            this.labelControlZCoord = new DevExpress.XtraEditors.LabelControl();
            this.labelControlZ = new DevExpress.XtraEditors.LabelControl();
            this.panelControlA = new DevExpress.XtraEditors.PanelControl();
            this.labelControlACoord = new DevExpress.XtraEditors.LabelControl();
            this.labelControlA = new DevExpress.XtraEditors.LabelControl();
            this.panelControlB = new DevExpress.XtraEditors.PanelControl();
            this.labelControlBCoord = new DevExpress.XtraEditors.LabelControl();
            this.labelControlB = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlX)).BeginInit();
            this.panelControlX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlY)).BeginInit();
            this.panelControlY.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZ)).BeginInit();
            this.panelControlZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlA)).BeginInit();
            this.panelControlA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlB)).BeginInit();
            this.panelControlB.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControlX
            // 
            this.labelControlX.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
            this.labelControlX.Location = new System.Drawing.Point(5, 6);
            this.labelControlX.Name = "labelControlX";
            this.labelControlX.Size = new System.Drawing.Size(30, 52);
            this.labelControlX.TabIndex = 0;
            this.labelControlX.Text = "X";
            // 
            // panelControlX
            // 
            this.panelControlX.Controls.Add(this.labelControlXCoord);
            this.panelControlX.Controls.Add(this.labelControlX);
            this.panelControlX.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlX.Location = new System.Drawing.Point(0, 0);
            this.panelControlX.Name = "panelControlX";
            this.panelControlX.Size = new System.Drawing.Size(292, 62);
            this.panelControlX.TabIndex = 1;
            // 
            // labelControlXCoord
            // 
            this.labelControlXCoord.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
            this.labelControlXCoord.Location = new System.Drawing.Point(49, 5);
            this.labelControlXCoord.Name = "labelControlXCoord";
            this.labelControlXCoord.Size = new System.Drawing.Size(230, 52);
            this.labelControlXCoord.TabIndex = 1;
            this.labelControlXCoord.Text = "0000000000";
            // 
            // panelControlY
            // 
            this.panelControlY.Controls.Add(this.labelControlYCoord);
            this.panelControlY.Controls.Add(this.labelControlY);
            this.panelControlY.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlY.Location = new System.Drawing.Point(0, 62);
            this.panelControlY.Name = "panelControlY";
            this.panelControlY.Size = new System.Drawing.Size(292, 62);
            this.panelControlY.TabIndex = 2;
            // 
            // labelControlYCoord
            // 
            this.labelControlYCoord.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
            this.labelControlYCoord.Location = new System.Drawing.Point(49, 5);
            this.labelControlYCoord.Name = "labelControlYCoord";
            this.labelControlYCoord.Size = new System.Drawing.Size(230, 52);
            this.labelControlYCoord.TabIndex = 1;
            this.labelControlYCoord.Text = "0000000000";
            // 
            // labelControlY
            // 
            this.labelControlY.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
            this.labelControlY.Location = new System.Drawing.Point(5, 6);
            this.labelControlY.Name = "labelControlY";
            this.labelControlY.Size = new System.Drawing.Size(30, 52);
            this.labelControlY.TabIndex = 0;
            this.labelControlY.Text = "Y";
            // 
            // panelControlZ
            // 
            this.panelControlZ.Controls.Add(this.labelControlZCoord);
            this.panelControlZ.Controls.Add(this.labelControlZ);
            this.panelControlZ.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlZ.Location = new System.Drawing.Point(0, 124);
            this.panelControlZ.Name = "panelControlZ";
            this.panelControlZ.Size = new System.Drawing.Size(292, 62);
            this.panelControlZ.TabIndex = 2;
            // 
            // labelControlZCoord
            // 
            this.labelControlZCoord.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
            this.labelControlZCoord.Location = new System.Drawing.Point(49, 5);
            this.labelControlZCoord.Name = "labelControlZCoord";
            this.labelControlZCoord.Size = new System.Drawing.Size(230, 52);
            this.labelControlZCoord.TabIndex = 1;
            this.labelControlZCoord.Text = "0000000000";
            // 
            // labelControlZ
            // 
            this.labelControlZ.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
            this.labelControlZ.Location = new System.Drawing.Point(5, 6);
            this.labelControlZ.Name = "labelControlZ";
            this.labelControlZ.Size = new System.Drawing.Size(27, 52);
            this.labelControlZ.TabIndex = 0;
            this.labelControlZ.Text = "Z";
            // 
            // panelControlA
            // 
            this.panelControlA.Controls.Add(this.labelControlACoord);
            this.panelControlA.Controls.Add(this.labelControlA);
            this.panelControlA.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlA.Location = new System.Drawing.Point(0, 186);
            this.panelControlA.Name = "panelControlA";
            this.panelControlA.Size = new System.Drawing.Size(292, 62);
            this.panelControlA.TabIndex = 2;
            // 
            // labelControlACoord
            // 
            this.labelControlACoord.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
            this.labelControlACoord.Location = new System.Drawing.Point(49, 5);
            this.labelControlACoord.Name = "labelControlACoord";
            this.labelControlACoord.Size = new System.Drawing.Size(230, 52);
            this.labelControlACoord.TabIndex = 1;
            this.labelControlACoord.Text = "0000000000";
            // 
            // labelControlA
            // 
            this.labelControlA.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
            this.labelControlA.Location = new System.Drawing.Point(5, 6);
            this.labelControlA.Name = "labelControlA";
            this.labelControlA.Size = new System.Drawing.Size(30, 52);
            this.labelControlA.TabIndex = 0;
            this.labelControlA.Text = "A";
            // 
            // panelControlB
            // 
            this.panelControlB.Controls.Add(this.labelControlBCoord);
            this.panelControlB.Controls.Add(this.labelControlB);
            this.panelControlB.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlB.Location = new System.Drawing.Point(0, 248);
            this.panelControlB.Name = "panelControlB";
            this.panelControlB.Size = new System.Drawing.Size(292, 62);
            this.panelControlB.TabIndex = 2;
            // 
            // labelControlBCoord
            // 
            this.labelControlBCoord.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F);
            this.labelControlBCoord.Location = new System.Drawing.Point(49, 5);
            this.labelControlBCoord.Name = "labelControlBCoord";
            this.labelControlBCoord.Size = new System.Drawing.Size(230, 52);
            this.labelControlBCoord.TabIndex = 1;
            this.labelControlBCoord.Text = "0000000000";
            // 
            // labelControlB
            // 
            this.labelControlB.Appearance.Font = new System.Drawing.Font("Tahoma", 32.25F, System.Drawing.FontStyle.Bold);
            this.labelControlB.Location = new System.Drawing.Point(5, 6);
            this.labelControlB.Name = "labelControlB";
            this.labelControlB.Size = new System.Drawing.Size(30, 52);
            this.labelControlB.TabIndex = 0;
            this.labelControlB.Text = "B";
            // 
            // CoordinatesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlB);
            this.Controls.Add(this.panelControlA);
            this.Controls.Add(this.panelControlZ);
            this.Controls.Add(this.panelControlY);
            this.Controls.Add(this.panelControlX);
            this.Name = "CoordinatesControl";
            this.Size = new System.Drawing.Size(292, 514);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlX)).EndInit();
            this.panelControlX.ResumeLayout(false);
            this.panelControlX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlY)).EndInit();
            this.panelControlY.ResumeLayout(false);
            this.panelControlY.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZ)).EndInit();
            this.panelControlZ.ResumeLayout(false);
            this.panelControlZ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlA)).EndInit();
            this.panelControlA.ResumeLayout(false);
            this.panelControlA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlB)).EndInit();
            this.panelControlB.ResumeLayout(false);
            this.panelControlB.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControlX;
        private DevExpress.XtraEditors.PanelControl panelControlX;
        private DevExpress.XtraEditors.LabelControl labelControlXCoord;
        private DevExpress.XtraEditors.PanelControl panelControlY;
        private DevExpress.XtraEditors.LabelControl labelControlYCoord;
        private DevExpress.XtraEditors.LabelControl labelControlY;
        private DevExpress.XtraEditors.PanelControl panelControlZ;
        private DevExpress.XtraEditors.LabelControl labelControlZCoord;
        private DevExpress.XtraEditors.LabelControl labelControlZ;
        private DevExpress.XtraEditors.PanelControl panelControlA;
        private DevExpress.XtraEditors.LabelControl labelControlACoord;
        private DevExpress.XtraEditors.LabelControl labelControlA;
        private DevExpress.XtraEditors.PanelControl panelControlB;
        private DevExpress.XtraEditors.LabelControl labelControlBCoord;
        private DevExpress.XtraEditors.LabelControl labelControlB;
    }
}
