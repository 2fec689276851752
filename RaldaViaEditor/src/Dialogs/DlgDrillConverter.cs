/*
 * Options dialog for a drill conversion: the constructor fills the tool combo from the T values of
 * the given list, and the caller reads the choices back through the properties after the dialog
 * closes. The two radio items map to Points (index 0) and Crosses (any other index), so the two
 * properties are complements of one selection. The tool combo is enabled only while the only-tool
 * box is ticked, and both the OnlyTool setter and the CheckedChanged handler keep it in sync.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RaldaVia.Utility.CNC;

namespace RaldaVia.Editor.Dialogs
{
	public partial class DlgDrillConverter : XtraForm
	{
		public DlgDrillConverter( List<Txx> aTxx )
		{
			InitializeComponent( );
			// InitTxx must follow InitializeComponent, because it fills and selects items in the
			// combo created there.
			InitTxx( aTxx );
		}
		protected override void Dispose(bool disposing)
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose( );
			}
			base.Dispose( disposing );
		}

		public bool DelInputDrills
		{
			get { return checkBoxDelDrills.Checked; }
			set { checkBoxDelDrills.Checked = value; }
		}
		public bool M00
		{
			get { return checkEditM00.Checked; }
			set { checkEditM00.Checked = value; }
		}
		public bool Points
		{
			// Any index other than 0, including -1 for no selection, reads false here and true in
			// Crosses.
			get { return ( radioGroupInputType.SelectedIndex == 0 ) ? true : false; }
			set {
					if( value )
					{
						radioGroupInputType.SelectedIndex  = 0;
					}
					else
					{
						radioGroupInputType.SelectedIndex = 1;
					}
				}
		}
		public bool Crosses
		{
			get { return ( radioGroupInputType.SelectedIndex == 0 ) ? false : true; }
			set {
					if( value )
					{
						radioGroupInputType.SelectedIndex  = 1;
					}
					else
					{
						radioGroupInputType.SelectedIndex = 0;
					}
				}
		}
		public bool OnlyTool
		{
			get { return checkBoxOnlyTool.Checked; }
			set
			{
				checkBoxOnlyTool.Checked = value;
				// Set here as well as in the handler, because no change event fires when the new
				// value equals the old one.
				comboBoxEditTool.Enabled = checkBoxOnlyTool.Checked;
			}
		}
		public byte Tool
		{
			// Parses the displayed string back to a byte; the entries are the Txx.T.ToString()
			// values added in InitTxx.
			get { return byte.Parse( (string)comboBoxEditTool.SelectedItem ); }
		}

		public void DisableConver( )
		{
			buttonConvert.Enabled = false;
		}
		#region //! Button-Events
		private void buttonConvert_Click(object sender, EventArgs e)
		{
			// Locks both buttons and shows a wait cursor; the OK DialogResult then ends a modal
			// ShowDialog.
			buttonConvert.Enabled = false;
			buttonAbort.Enabled = false;
			this.Cursor = Cursors.WaitCursor;
		}
		private void buttonAbort_Click(object sender, EventArgs e)
		{
			Close( );
		}
		#endregion

		/// <summary>
		/// Adds one entry per Txx in list order, duplicates included. With an empty list, the
		/// only-tool option is cleared and locked, so OnlyTool reads false.
		/// </summary>
		private void InitTxx( List<Txx> aTxx )
		{
			foreach( Txx index in aTxx )
			{
				comboBoxEditTool.Properties.Items.Add( index.T.ToString( ) );
			}
			if( comboBoxEditTool.Properties.Items.Count > 0 )
			{
				comboBoxEditTool.SelectedIndex = 0;
			}
			else
			{
				checkBoxOnlyTool.Checked = false;
				checkBoxOnlyTool.Enabled = false;
				comboBoxEditTool.Properties.Enabled = false;
			}
		}

		private void checkBoxOnlyTool_CheckedChanged(object sender, EventArgs e)
		{
			comboBoxEditTool.Enabled = checkBoxOnlyTool.Checked;
		}

	}
}
