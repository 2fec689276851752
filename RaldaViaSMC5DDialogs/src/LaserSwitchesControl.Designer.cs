namespace RaldaVia.SMC5D.Dialogs
{
    partial class LaserSwitchesControl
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
            this.components = new System.ComponentModel.Container();
            this.simpleButtonLaserPower = new DevExpress.XtraEditors.SimpleButton();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.simpleButtonLaserOnOff = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // simpleButtonLaserPower
            // 
            this.simpleButtonLaserPower.Image = global::RaldaVia.SMC5D.Properties.Resources.laser_power;
            this.simpleButtonLaserPower.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonLaserPower.Location = new System.Drawing.Point(3, 3);
            this.simpleButtonLaserPower.Name = "simpleButtonLaserPower";
            this.simpleButtonLaserPower.Size = new System.Drawing.Size(46, 46);
            this.simpleButtonLaserPower.TabIndex = 0;
            this.simpleButtonLaserPower.Click += new System.EventHandler(this.simpleButtonLaserPower_Click);
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // simpleButtonLaserOnOff
            // 
            this.simpleButtonLaserOnOff.Image = global::RaldaVia.SMC5D.Properties.Resources.laser_off;
            this.simpleButtonLaserOnOff.Location = new System.Drawing.Point(55, 3);
            this.simpleButtonLaserOnOff.Name = "simpleButtonLaserOnOff";
            this.simpleButtonLaserOnOff.Size = new System.Drawing.Size(92, 46);
            this.simpleButtonLaserOnOff.TabIndex = 1;
            this.simpleButtonLaserOnOff.Text = "Laser";
            this.simpleButtonLaserOnOff.Click += new System.EventHandler(this.simpleButtonLaserOnOff_Click);
            // 
            // LaserSwitchesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonLaserOnOff);
            this.Controls.Add(this.simpleButtonLaserPower);
            this.Name = "LaserSwitchesControl";
            this.Size = new System.Drawing.Size(152, 55);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonLaserPower;
        private DevExpress.XtraEditors.SimpleButton simpleButtonLaserOnOff;
        private System.Windows.Forms.Timer timer;

    }
}
