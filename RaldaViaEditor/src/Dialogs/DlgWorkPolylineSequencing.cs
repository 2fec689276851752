/*
 * Tool window for starting and aborting a polyline sequencing run: it raises events while the
 * owner does the work and writes status text through InformationBox. Start and Abort are toggled
 * so that only one of them is enabled after a click.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RaldaVia.Editor.Dialogs
{
	public partial class DlgWorkPolylineSequencing : DevExpress.XtraEditors.XtraForm
	{
		public delegate void StartedEventHandler( );
		public delegate void AbortedEventHandler( );
		public DlgWorkPolylineSequencing( )
		{
			InitializeComponent( );
		}
		/// <summary>
		/// The title overrides the resource caption that InitializeComponent sets, so it must come
		/// after that call.
		/// </summary>
		public DlgWorkPolylineSequencing( string aTitle )
		{
			InitializeComponent( );
			Text = aTitle;
		}
		protected override void Dispose(bool disposing)
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose( );
			}
			base.Dispose( disposing );
		}

		#region GUI management
		/// <summary>
		/// Returns to the idle state, which is needed when a run ends without an Abort click.
		/// </summary>
		public void SetDefaultButtons( )
		{
			buttonAbort.Enabled = false;
			buttonStart.Enabled = true;
		}
		public string InformationBox
		{
			set { notePanel3.Text = value; }
		}
		#endregion


		#region //! Button-Events

		private void buttonClose_Click(object sender, EventArgs e)
		{
			Close( );
		}

		private void buttonAbort_Click(object sender, EventArgs e)
		{
			if( OnAbortedEventHandler != null )
			{
				OnAbortedEventHandler( );
			}
			buttonAbort.Enabled = false;
			buttonStart.Enabled = true;
		}
		public event StartedEventHandler OnAbortedEventHandler;

		private void buttonStart_Click(object sender, EventArgs e)
		{
			if( OnStartedEventHandler != null )
				{
				OnStartedEventHandler( );
			}
			// Start stays disabled until Abort or SetDefaultButtons enables it again.
			buttonAbort.Enabled = true;
			buttonStart.Enabled = false;
		}
		public event StartedEventHandler OnStartedEventHandler;
		#endregion

	}

}
