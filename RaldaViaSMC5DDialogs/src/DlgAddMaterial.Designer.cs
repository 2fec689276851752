namespace RaldaVia.SMC5D.Dialogs
{
	partial class DlgAddMaterial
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
			this.components = new System.ComponentModel.Container();
			this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.addMaterialControl = new AddMaterialControl();
			this.SuspendLayout();
			// 
			// simpleButtonOK
			// 
			this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.simpleButtonOK.Location = new System.Drawing.Point(26, 402);
			this.simpleButtonOK.Name = "simpleButtonOK";
			this.simpleButtonOK.Size = new System.Drawing.Size(88, 28);
			this.simpleButtonOK.TabIndex = 2;
			this.simpleButtonOK.Text = "OK";
			this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
			// 
			// simpleButtonAbort
			// 
			this.simpleButtonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.simpleButtonAbort.Location = new System.Drawing.Point(120, 402);
			this.simpleButtonAbort.Name = "simpleButtonAbort";
			this.simpleButtonAbort.Size = new System.Drawing.Size(88, 28);
			this.simpleButtonAbort.TabIndex = 0;
			this.simpleButtonAbort.Text = "Abort";
			this.simpleButtonAbort.Click += new System.EventHandler(this.simpleButtonAbort_Click);
			// 
			// timer
			// 
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			// 
			// addMaterialControl
			// 
			this.addMaterialControl.Location = new System.Drawing.Point(3, 5);
			this.addMaterialControl.Material = "";
			this.addMaterialControl.Name = "addMaterialControl";
			this.addMaterialControl.Size = new System.Drawing.Size(503, 386);
			this.addMaterialControl.TabIndex = 1;
			// 
			// DlgAddMaterial
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(510, 447);
			this.Controls.Add(this.addMaterialControl);
			this.Controls.Add(this.simpleButtonAbort);
			this.Controls.Add(this.simpleButtonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgAddMaterial";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Material settings";
			this.ResumeLayout(false);
		}

		private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
		private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
		private AddMaterialControl addMaterialControl;
		private System.Windows.Forms.Timer timer;
	}
}
