/*
 * Small fixed-size dialog that asks for one text value. The caller can preset and later read
 * Material, which goes straight to and from the text box. The two buttons close the form with
 * DialogResult.OK or DialogResult.Abort.
 */
using System.Drawing;
using System.Windows.Forms;
using RaldaVia.SMC5D.Basics;
namespace RaldaVia.SMC5D.Dialogs
{
	/// <summary>
	/// Dialog to add a material to the laser list
	/// </summary>
	public class DlgAddToLaserList : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.LabelControl labelControlText;
		private DevExpress.XtraEditors.TextEdit textEditText;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
		private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
      
		public DlgAddToLaserList()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The text is passed through unchanged, with no trimming or validation, so callers must
		/// handle an empty entry themselves. Callers testing for Cancel will not see the Abort
		/// button's result.
		/// </summary>
		public string Material
		{
			get
			{ return textEditText.Text; }
			set
			{ textEditText.Text = value; }
		}

		/// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
			if( disposing )
			{
				if ( components != null )
					components.Dispose();
				
			}
			base.Dispose( disposing );
      }

		#region Designer generiert 
		private void InitializeComponent()
		{
			this.labelControlText = new DevExpress.XtraEditors.LabelControl();
         this.textEditText = new DevExpress.XtraEditors.TextEdit();
         this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
         this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
         ((System.ComponentModel.ISupportInitialize)(this.textEditText.Properties)).BeginInit();
			this.SuspendLayout();
         // 
         // labelControlText
         // 
         this.labelControlText.Location = new System.Drawing.Point(13, 17);
         this.labelControlText.Name = "labelControlText";
         this.labelControlText.Size = new System.Drawing.Size(38, 13);
         this.labelControlText.TabIndex = 0;
         this.labelControlText.Text = "Material";
         // 
         // textEditText
         // 
         this.textEditText.Location = new System.Drawing.Point(57, 14);
         this.textEditText.Name = "textEditText";
         this.textEditText.Size = new System.Drawing.Size(211, 20);
         this.textEditText.TabIndex = 1;
         // 
         // simpleButtonOK
         // 
         this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.simpleButtonOK.Location = new System.Drawing.Point(13, 54);
         this.simpleButtonOK.Name = "simpleButtonOK";
         this.simpleButtonOK.Size = new System.Drawing.Size(75, 23);
         this.simpleButtonOK.TabIndex = 2;
         this.simpleButtonOK.Text = "OK";
         // 
         // simpleButtonAbort
         // 
         this.simpleButtonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
         this.simpleButtonAbort.Location = new System.Drawing.Point(106, 54);
         this.simpleButtonAbort.Name = "simpleButtonAbort";
         this.simpleButtonAbort.Size = new System.Drawing.Size(75, 23);
         this.simpleButtonAbort.TabIndex = 3;
         this.simpleButtonAbort.Text = "Abort";
         // 
         // DlgAddToLaserList
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(281, 89);
         this.Controls.Add(this.simpleButtonAbort);
         this.Controls.Add(this.simpleButtonOK);
         this.Controls.Add(this.textEditText);
         this.Controls.Add(this.labelControlText);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "DlgAddToLaserList";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "Add to laser list";
         ((System.ComponentModel.ISupportInitialize)(this.textEditText.Properties)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

		}
      #endregion
      
   }
}
