namespace RaldaVia.Hpgl
{
	partial class DlgImportHPGL
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Alle verwendeten Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">TRUE, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls FALSE.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgImportHPGL));
			this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.fileHpglControl = new RaldaVia.Hpgl.FileHpglControl();
			this.SuspendLayout();
			// 
			// buttonHelp
			// 
			resources.ApplyResources(this.buttonHelp, "buttonHelp");
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// buttonOK
			// 
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Name = "buttonOK";
			// 
			// fileHpglControl
			// 
			resources.ApplyResources(this.fileHpglControl, "fileHpglControl");
			this.fileHpglControl.ArcCircleVectorLength = false;
			this.fileHpglControl.ArcSolution = ((byte)(0));
			this.fileHpglControl.Name = "fileHpglControl";
			this.fileHpglControl.Unit = 1D;
			this.fileHpglControl.VectorLength = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.fileHpglControl.ViewProperties = false;
			// 
			// DlgImportHPGL
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.fileHpglControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgImportHPGL";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);

		}

		#endregion

        private RaldaVia.Hpgl.FileHpglControl fileHpglControl;
		private DevExpress.XtraEditors.SimpleButton buttonHelp;
		private DevExpress.XtraEditors.SimpleButton buttonOK;
	}
}
