namespace RaldaVia.Editor.Dialogs
{
	partial class DlgShowWorkSequencing
	{
		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent( )
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( DlgShowWorkSequencing ) );
			this.buttonClose = new DevExpress.XtraEditors.SimpleButton( );
			this.buttonBack = new DevExpress.XtraEditors.SimpleButton( );
			this.buttonNext = new DevExpress.XtraEditors.SimpleButton( );
			this.buttonFirst = new DevExpress.XtraEditors.SimpleButton( );
			this.buttonLast = new DevExpress.XtraEditors.SimpleButton( );
			this.SuspendLayout( );
			// 
			// buttonClose
			// 
			resources.ApplyResources( this.buttonClose, "buttonClose" );
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Click += new System.EventHandler( this.buttonClose_Click );
			// 
			// buttonBack
			// 
			resources.ApplyResources( this.buttonBack, "buttonBack" );
			this.buttonBack.Image = ( (System.Drawing.Image)( resources.GetObject( "buttonBack.Image" ) ) );
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Click += new System.EventHandler( this.buttonBack_Click );
			// 
			// buttonNext
			// 
			resources.ApplyResources( this.buttonNext, "buttonNext" );
			this.buttonNext.Image = ( (System.Drawing.Image)( resources.GetObject( "buttonNext.Image" ) ) );
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Click += new System.EventHandler( this.buttonNext_Click );
			// 
			// buttonFirst
			// 
			resources.ApplyResources( this.buttonFirst, "buttonFirst" );
			this.buttonFirst.Image = ( (System.Drawing.Image)( resources.GetObject( "buttonFirst.Image" ) ) );
			this.buttonFirst.Name = "buttonFirst";
			this.buttonFirst.Click += new System.EventHandler( this.buttonFirst_Click );
			// 
			// buttonLast
			// 
			resources.ApplyResources( this.buttonLast, "buttonLast" );
			this.buttonLast.Image = ( (System.Drawing.Image)( resources.GetObject( "buttonLast.Image" ) ) );
			this.buttonLast.Name = "buttonLast";
			this.buttonLast.Click += new System.EventHandler( this.buttonLast_Click );
			// 
			// DlgShowWorkSequencing
			// 
			resources.ApplyResources( this, "$this" );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.buttonLast );
			this.Controls.Add( this.buttonFirst );
			this.Controls.Add( this.buttonNext );
			this.Controls.Add( this.buttonBack );
			this.Controls.Add( this.buttonClose );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "DlgShowWorkSequencing";
			this.ShowInTaskbar = false;
			this.ResumeLayout( false );
		}

		private DevExpress.XtraEditors.SimpleButton buttonClose;
		private DevExpress.XtraEditors.SimpleButton buttonBack;
		private DevExpress.XtraEditors.SimpleButton buttonNext;
		private DevExpress.XtraEditors.SimpleButton buttonFirst;
		private DevExpress.XtraEditors.SimpleButton buttonLast;
	}
}
