/*
 * Step-through tool window whose first, back, next and last buttons do no stepping themselves.
 * Each click raises a matching parameterless event, the subscriber moves through the sequence, and
 * it then uses the write-only ButtonXEnabled setters to show which steps remain possible. Close
 * just closes the window.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RaldaVia.Editor.Dialogs
{
	public partial class DlgShowWorkSequencing : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// The delegates carry no arguments, so a subscriber must track the current position
		/// itself.
		/// </summary>
		public delegate void FirstEventHandler( );
		public delegate void BackEventHandler( );
		public delegate void NextEventHandler( );
		public delegate void LastEventHandler( );
		public DlgShowWorkSequencing( )
		{
			InitializeComponent( );
		}
		protected override void Dispose(bool disposing)
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose( );
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// These are setters only; the owner alone knows the position and decides which buttons
		/// make sense.
		/// </summary>
		public bool ButtonFirstEnabled
		{
			set { buttonFirst.Enabled = value; }
		}
		public bool ButtonBackEnabled
		{
			set { buttonBack.Enabled = value; }
		}
		public bool ButtonNextEnabled
		{
			set { buttonNext.Enabled = value; }
		}
		public bool ButtonLastEnabled
		{
			set { buttonLast.Enabled = value; }
		}

		private void buttonFirst_Click(object sender, EventArgs e)
		{
			// Without a subscriber the click does nothing.
			if( OnFirstEventHandler != null )
			{
				OnFirstEventHandler( );
			}
		}
		public event FirstEventHandler OnFirstEventHandler;

		private void buttonBack_Click(object sender, EventArgs e)
		{
			if( OnBackEventHandler != null )
			{
				OnBackEventHandler( );
			}
		}
		public event BackEventHandler OnBackEventHandler;

		private void buttonNext_Click(object sender, EventArgs e)
		{
			if( OnNextEventHandler != null )
			{
				OnNextEventHandler( );
			}
		}
		public event NextEventHandler OnNextEventHandler;

		private void buttonLast_Click(object sender, EventArgs e)
		{
			if( OnLastEventHandler != null )
			{
				OnLastEventHandler( );
			}
		}
		public event LastEventHandler OnLastEventHandler;

		private void buttonClose_Click(object sender, EventArgs e)
		{
			Close( );
		}
	}
}
