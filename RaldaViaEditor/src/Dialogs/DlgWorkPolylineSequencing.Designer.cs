namespace RaldaVia.Editor.Dialogs
{
	partial class DlgWorkPolylineSequencing
	{
		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent( )
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( DlgWorkPolylineSequencing ) );
			this.buttonClose = new DevExpress.XtraEditors.SimpleButton( );
			this.buttonStart = new DevExpress.XtraEditors.SimpleButton( );
			this.buttonAbort = new DevExpress.XtraEditors.SimpleButton( );
			this.panelControlIcon = new DevExpress.XtraEditors.PanelControl( );
			this.notePanel3 = new DevExpress.Utils.Frames.NotePanel( );
			( (System.ComponentModel.ISupportInitialize)( this.panelControlIcon ) ).BeginInit( );
			this.SuspendLayout( );
			// 
			// buttonClose
			// 
			resources.ApplyResources( this.buttonClose, "buttonClose" );
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Click += new System.EventHandler( this.buttonClose_Click );
			// 
			// buttonStart
			// 
			resources.ApplyResources( this.buttonStart, "buttonStart" );
			this.buttonStart.Name = "buttonStart";
			this.buttonStart.Click += new System.EventHandler( this.buttonStart_Click );
			// 
			// buttonAbort
			// 
			resources.ApplyResources( this.buttonAbort, "buttonAbort" );
			this.buttonAbort.Name = "buttonAbort";
			this.buttonAbort.Click += new System.EventHandler( this.buttonAbort_Click );
			// 
			// panelControlIcon
			// 
			resources.ApplyResources( this.panelControlIcon, "panelControlIcon" );
			this.panelControlIcon.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlIcon.ContentImage = ( (System.Drawing.Image)( resources.GetObject( "panelControlIcon.ContentImage" ) ) );
			this.panelControlIcon.Name = "panelControlIcon";
			// 
			// notePanel3
			// 
			resources.ApplyResources( this.notePanel3, "notePanel3" );
			this.notePanel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.notePanel3.ForeColor = System.Drawing.Color.Black;
			this.notePanel3.Name = "notePanel3";
			this.notePanel3.TabStop = false;
			// 
			// DlgWorkPolylineSequencing
			// 
			resources.ApplyResources( this, "$this" );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.panelControlIcon );
			this.Controls.Add( this.notePanel3 );
			this.Controls.Add( this.buttonAbort );
			this.Controls.Add( this.buttonStart );
			this.Controls.Add( this.buttonClose );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "DlgWorkPolylineSequencing";
			this.ShowInTaskbar = false;
			( (System.ComponentModel.ISupportInitialize)( this.panelControlIcon ) ).EndInit( );
			this.ResumeLayout( false );
		}

		private DevExpress.XtraEditors.SimpleButton buttonClose;
		private DevExpress.XtraEditors.SimpleButton buttonStart;
		private DevExpress.XtraEditors.SimpleButton buttonAbort;
		private DevExpress.XtraEditors.PanelControl panelControlIcon;
		private DevExpress.Utils.Frames.NotePanel notePanel3;
	}
}
