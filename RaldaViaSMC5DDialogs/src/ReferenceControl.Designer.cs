namespace RaldaVia.SMC5D.Dialogs
{
    partial class ReferenceControl
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReferenceControl));
            this.timer = new System.Windows.Forms.Timer();
            this.groupControlReference = new DevExpress.XtraEditors.GroupControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.checkEditX = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlX = new DevExpress.XtraEditors.LabelControl();
            this.pictureBoxGrafik = new System.Windows.Forms.PictureBox();
            this.labelControlB = new DevExpress.XtraEditors.LabelControl();
            this.pictureBoxRunY2 = new System.Windows.Forms.PictureBox();
            this.labelControlA = new DevExpress.XtraEditors.LabelControl();
            this.pictureBoxRunX2 = new System.Windows.Forms.PictureBox();
            this.labelControlZ = new DevExpress.XtraEditors.LabelControl();
            this.pictureBoxRunY = new System.Windows.Forms.PictureBox();
            this.labelControlY = new DevExpress.XtraEditors.LabelControl();
            this.pictureBoxRunZ = new System.Windows.Forms.PictureBox();
            this.pictureBoxRunA = new System.Windows.Forms.PictureBox();
            this.pictureBoxRunX = new System.Windows.Forms.PictureBox();
            this.checkEditB = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditA = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlY2 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditZ = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlX2 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditY = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlBRes = new DevExpress.XtraEditors.LabelControl();
            this.pictureBoxRunB = new System.Windows.Forms.PictureBox();
            this.labelControlARes = new DevExpress.XtraEditors.LabelControl();
            this.labelControlXRes = new DevExpress.XtraEditors.LabelControl();
            this.labelControlZRes = new DevExpress.XtraEditors.LabelControl();
            this.labelControlYRes = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReference)).BeginInit();
            this.groupControlReference.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGrafik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRunY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRunX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRunY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRunZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRunA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRunX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRunB)).BeginInit();
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // groupControlReference
            // 
            this.groupControlReference.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControlReference.Controls.Add(this.panelControl1);
            resources.ApplyResources(this.groupControlReference, "groupControlReference");
            this.groupControlReference.Name = "groupControlReference";
            this.groupControlReference.ShowCaption = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.checkEditX);
            this.panelControl1.Controls.Add(this.labelControlX);
            this.panelControl1.Controls.Add(this.pictureBoxGrafik);
            this.panelControl1.Controls.Add(this.labelControlB);
            this.panelControl1.Controls.Add(this.pictureBoxRunY2);
            this.panelControl1.Controls.Add(this.labelControlA);
            this.panelControl1.Controls.Add(this.pictureBoxRunX2);
            this.panelControl1.Controls.Add(this.labelControlZ);
            this.panelControl1.Controls.Add(this.pictureBoxRunY);
            this.panelControl1.Controls.Add(this.labelControlY);
            this.panelControl1.Controls.Add(this.pictureBoxRunZ);
            this.panelControl1.Controls.Add(this.pictureBoxRunA);
            this.panelControl1.Controls.Add(this.pictureBoxRunX);
            this.panelControl1.Controls.Add(this.checkEditB);
            this.panelControl1.Controls.Add(this.checkEditA);
            this.panelControl1.Controls.Add(this.labelControlY2);
            this.panelControl1.Controls.Add(this.checkEditZ);
            this.panelControl1.Controls.Add(this.labelControlX2);
            this.panelControl1.Controls.Add(this.checkEditY);
            this.panelControl1.Controls.Add(this.labelControlBRes);
            this.panelControl1.Controls.Add(this.pictureBoxRunB);
            this.panelControl1.Controls.Add(this.labelControlARes);
            this.panelControl1.Controls.Add(this.labelControlXRes);
            this.panelControl1.Controls.Add(this.labelControlZRes);
            this.panelControl1.Controls.Add(this.labelControlYRes);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // checkEditX
            // 
            resources.ApplyResources(this.checkEditX, "checkEditX");
            this.checkEditX.Name = "checkEditX";
            this.checkEditX.Properties.Caption = resources.GetString("checkEditX.Properties.Caption");
            // 
            // labelControlX
            // 
            resources.ApplyResources(this.labelControlX, "labelControlX");
            this.labelControlX.Name = "labelControlX";
            // 
            // pictureBoxGrafik
            // 
            resources.ApplyResources(this.pictureBoxGrafik, "pictureBoxGrafik");
            this.pictureBoxGrafik.Name = "pictureBoxGrafik";
            this.pictureBoxGrafik.TabStop = false;
            // 
            // labelControlB
            // 
            resources.ApplyResources(this.labelControlB, "labelControlB");
            this.labelControlB.Name = "labelControlB";
            // 
            // pictureBoxRunY2
            // 
            this.pictureBoxRunY2.Image = global::RaldaVia.SMC5D.Properties.Resources.klepsydra_anim_32;
            resources.ApplyResources(this.pictureBoxRunY2, "pictureBoxRunY2");
            this.pictureBoxRunY2.Name = "pictureBoxRunY2";
            this.pictureBoxRunY2.TabStop = false;
            // 
            // labelControlA
            // 
            resources.ApplyResources(this.labelControlA, "labelControlA");
            this.labelControlA.Name = "labelControlA";
            // 
            // pictureBoxRunX2
            // 
            this.pictureBoxRunX2.Image = global::RaldaVia.SMC5D.Properties.Resources.klepsydra_anim_32;
            resources.ApplyResources(this.pictureBoxRunX2, "pictureBoxRunX2");
            this.pictureBoxRunX2.Name = "pictureBoxRunX2";
            this.pictureBoxRunX2.TabStop = false;
            // 
            // labelControlZ
            // 
            resources.ApplyResources(this.labelControlZ, "labelControlZ");
            this.labelControlZ.Name = "labelControlZ";
            // 
            // pictureBoxRunY
            // 
            this.pictureBoxRunY.Image = global::RaldaVia.SMC5D.Properties.Resources.klepsydra_anim_32;
            resources.ApplyResources(this.pictureBoxRunY, "pictureBoxRunY");
            this.pictureBoxRunY.Name = "pictureBoxRunY";
            this.pictureBoxRunY.TabStop = false;
            // 
            // labelControlY
            // 
            resources.ApplyResources(this.labelControlY, "labelControlY");
            this.labelControlY.Name = "labelControlY";
            // 
            // pictureBoxRunZ
            // 
            this.pictureBoxRunZ.Image = global::RaldaVia.SMC5D.Properties.Resources.klepsydra_anim_32;
            resources.ApplyResources(this.pictureBoxRunZ, "pictureBoxRunZ");
            this.pictureBoxRunZ.Name = "pictureBoxRunZ";
            this.pictureBoxRunZ.TabStop = false;
            // 
            // pictureBoxRunA
            // 
            this.pictureBoxRunA.Image = global::RaldaVia.SMC5D.Properties.Resources.klepsydra_anim_32;
            resources.ApplyResources(this.pictureBoxRunA, "pictureBoxRunA");
            this.pictureBoxRunA.Name = "pictureBoxRunA";
            this.pictureBoxRunA.TabStop = false;
            // 
            // pictureBoxRunX
            // 
            this.pictureBoxRunX.Image = global::RaldaVia.SMC5D.Properties.Resources.klepsydra_anim_32;
            resources.ApplyResources(this.pictureBoxRunX, "pictureBoxRunX");
            this.pictureBoxRunX.Name = "pictureBoxRunX";
            this.pictureBoxRunX.TabStop = false;
            // 
            // checkEditB
            // 
            resources.ApplyResources(this.checkEditB, "checkEditB");
            this.checkEditB.Name = "checkEditB";
            this.checkEditB.Properties.Caption = resources.GetString("checkEditB.Properties.Caption");
            // 
            // checkEditA
            // 
            resources.ApplyResources(this.checkEditA, "checkEditA");
            this.checkEditA.Name = "checkEditA";
            this.checkEditA.Properties.Caption = resources.GetString("checkEditA.Properties.Caption");
            // 
            // labelControlY2
            // 
            resources.ApplyResources(this.labelControlY2, "labelControlY2");
            this.labelControlY2.Name = "labelControlY2";
            // 
            // checkEditZ
            // 
            resources.ApplyResources(this.checkEditZ, "checkEditZ");
            this.checkEditZ.Name = "checkEditZ";
            this.checkEditZ.Properties.Caption = resources.GetString("checkEditZ.Properties.Caption");
            // 
            // labelControlX2
            // 
            resources.ApplyResources(this.labelControlX2, "labelControlX2");
            this.labelControlX2.Name = "labelControlX2";
            // 
            // checkEditY
            // 
            resources.ApplyResources(this.checkEditY, "checkEditY");
            this.checkEditY.Name = "checkEditY";
            this.checkEditY.Properties.Caption = resources.GetString("checkEditY.Properties.Caption");
            // 
            // labelControlBRes
            // 
            resources.ApplyResources(this.labelControlBRes, "labelControlBRes");
            this.labelControlBRes.Name = "labelControlBRes";
            // 
            // pictureBoxRunB
            // 
            this.pictureBoxRunB.Image = global::RaldaVia.SMC5D.Properties.Resources.klepsydra_anim_32;
            resources.ApplyResources(this.pictureBoxRunB, "pictureBoxRunB");
            this.pictureBoxRunB.Name = "pictureBoxRunB";
            this.pictureBoxRunB.TabStop = false;
            // 
            // labelControlARes
            // 
            resources.ApplyResources(this.labelControlARes, "labelControlARes");
            this.labelControlARes.Name = "labelControlARes";
            // 
            // labelControlXRes
            // 
            resources.ApplyResources(this.labelControlXRes, "labelControlXRes");
            this.labelControlXRes.Name = "labelControlXRes";
            // 
            // labelControlZRes
            // 
            resources.ApplyResources(this.labelControlZRes, "labelControlZRes");
            this.labelControlZRes.Name = "labelControlZRes";
            // 
            // labelControlYRes
            // 
            resources.ApplyResources(this.labelControlYRes, "labelControlYRes");
            this.labelControlYRes.Name = "labelControlYRes";
            // 
            // ReferenceControl
            // 
            this.Controls.Add(this.groupControlReference);
            this.Name = "ReferenceControl";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReference)).EndInit();
            this.groupControlReference.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGrafik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRunY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRunX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRunY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRunZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRunA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRunX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRunB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControlReference;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditX;
        private DevExpress.XtraEditors.LabelControl labelControlX;
        private System.Windows.Forms.PictureBox pictureBoxGrafik;
        private DevExpress.XtraEditors.LabelControl labelControlB;
        private System.Windows.Forms.PictureBox pictureBoxRunY2;
        private DevExpress.XtraEditors.LabelControl labelControlA;
        private System.Windows.Forms.PictureBox pictureBoxRunX2;
        private DevExpress.XtraEditors.LabelControl labelControlZ;
        private System.Windows.Forms.PictureBox pictureBoxRunY;
        private DevExpress.XtraEditors.LabelControl labelControlY;
        private System.Windows.Forms.PictureBox pictureBoxRunZ;
        private System.Windows.Forms.PictureBox pictureBoxRunA;
        private System.Windows.Forms.PictureBox pictureBoxRunX;
        private DevExpress.XtraEditors.CheckEdit checkEditB;
        private DevExpress.XtraEditors.CheckEdit checkEditA;
        private DevExpress.XtraEditors.LabelControl labelControlY2;
        private DevExpress.XtraEditors.CheckEdit checkEditZ;
        private DevExpress.XtraEditors.LabelControl labelControlX2;
        private DevExpress.XtraEditors.CheckEdit checkEditY;
        private DevExpress.XtraEditors.LabelControl labelControlBRes;
        private System.Windows.Forms.PictureBox pictureBoxRunB;
        private DevExpress.XtraEditors.LabelControl labelControlARes;
        private DevExpress.XtraEditors.LabelControl labelControlXRes;
        private DevExpress.XtraEditors.LabelControl labelControlZRes;
        private DevExpress.XtraEditors.LabelControl labelControlYRes;
        private System.Windows.Forms.Timer timer;

    }
}
