using RaldaVia.Utility.CNC;

namespace RaldaVia.Din66025
{
    partial class DlgPositionsEdit
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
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
			this.controlPositions = new RaldaVia.Din66025.ControlPositions();
			this.SuspendLayout();
			// 
			// controlPositions
			// 
			this.controlPositions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.controlPositions.Location = new System.Drawing.Point(0, 0);
			this.controlPositions.Name = "controlPositions";
			this.controlPositions.Size = new System.Drawing.Size(644, 254);
			this.controlPositions.TabIndex = 0;
			// 
			// DlgPositionsEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(644, 254);
			this.Controls.Add(this.controlPositions);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgPositionsEdit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Positions";
			this.ResumeLayout(false);

		}

		#endregion

		private ControlPositions controlPositions;



	}
}
