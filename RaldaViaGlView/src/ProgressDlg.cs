/*
 * A small dialog form with a single progress bar whose maximum is fixed by the constructor;
 * callers push progress through the write-only ProgressValue and can read the maximum back.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RaldaVia.GlView
{
	/// <summary>
	/// Summary description for ProgressDlg.
	/// </summary>
	public class ProgressDlg : System.Windows.Forms.Form
	{
        private System.Windows.Forms.ProgressBar progressBar;
        private System.ComponentModel.IContainer components;
		

		public ProgressDlg(int progressMax)
		{
			InitializeComponent();
			this.progressBar.Maximum = progressMax;			
		}
		#region Getter & Setter
		public int ProgressValue {
			// ProgressBar rejects values outside Minimum to Maximum with
			// ArgumentOutOfRangeException.
			set {this.progressBar.Value = value;}
		}
		public int ProgressMax
		{
			get {return this.progressBar.Maximum;}
		}
		#endregion
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 12);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(268, 23);
            this.progressBar.TabIndex = 0;
            this.progressBar.Value = 50;
            // 
            // ProgressDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 82);
            this.Controls.Add(this.progressBar);
            this.Name = "ProgressDlg";
            this.Text = "ProgressDlg";
            this.ResumeLayout(false);

		}

		#endregion
	}
}
