/*
 * Exposes the Z2 settings panel as typed properties, each one read from or written to a DevExpress
 * editor placed in the designer. SetZ2 is the single place that enables or disables the dependent
 * editors. The On property and the on/off checkbox's CheckedChanged handler both route through it,
 * so code and user clicks get the same result. The relay combo stays enabled only while Z2 is on
 * and the relay checkbox is checked.
 */
#region Using Directives
using System;

using DevExpress.XtraEditors;

#endregion

namespace RaldaVia.SMC5D.Dialogs.Settings
{
	public partial class Z2 : DevExpress.XtraEditors.XtraUserControl
	{
		public Z2()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			// Applied to the inner panel's controls, because every editor sits in that panel
			// rather than directly on the user control.
			RaldaVia.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(panelControlZ2p.Controls);
		}
		
		public bool On {
			get { return this.checkEditOnOff.Checked; }
			set {
				this.checkEditOnOff.Checked = value;
				// Called explicitly so the enable state is applied even when the value does not
				// change and no CheckedChanged event fires.
				SetZ2(checkEditOnOff.Checked);
			}
		}
		
		public bool AllowTangent {
			get { return this.checkEditAllowTangent.Checked; }
			set {
				checkEditAllowTangent.Checked = value;
			}
		}
		
		public decimal OffsetX {
			// An empty editor reads as zero.
			get { return Convert.ToDecimal(this.calcEditOffsetX.EditValue); }
			set { this.calcEditOffsetX.EditValue = value; }
		}
		public decimal OffsetY {
			get { return Convert.ToDecimal(this.calcEditOffsetY.EditValue); }
			set { this.calcEditOffsetY.EditValue = value; }
		}
		
		public bool RelayOnForSpindleZ2 {
			get { return this.checkBoxRelayForSpindleZ2.Checked; }
			set {
				checkBoxRelayForSpindleZ2.Checked = value;
				comboBoxEditRelayForSpindleZ2.Enabled = checkBoxRelayForSpindleZ2.Checked;
			}
		}
		public int RelayForSpindleZ2 {
			get {
				try {
					// Returns the number written in the selected item, not its index; with no
					// selection (index -1) or non-numeric text the exception is caught and 0 is
					// returned.
					return int.Parse( (string)this.comboBoxEditRelayForSpindleZ2.Properties.Items[this.comboBoxEditRelayForSpindleZ2.SelectedIndex] );
				} catch {
					return 0;
				}
			}
			set {
				try {
					// Relay n is expected at index n-1, so relay 3 selects index 2; if the
					// assignment throws, the first item is selected.
					comboBoxEditRelayForSpindleZ2.SelectedIndex = value - 1;
				} catch {
					comboBoxEditRelayForSpindleZ2.SelectedIndex = 0;
				}
			}
		}
		
		public RaldaVia.SMC5D.Settings.Z2Mode Z2Mode {
			// Index 0 means Z2ToA and any other index means Z2ToB, so the radio items must
			// stay in this order.
			get { return ((radioGroupMode.SelectedIndex == 0) ? RaldaVia.SMC5D.Settings.Z2Mode.Z2ToA : RaldaVia.SMC5D.Settings.Z2Mode.Z2ToB); }
			set {
				if (value == RaldaVia.SMC5D.Settings.Z2Mode.Z2ToA) {
					radioGroupMode.SelectedIndex = 0;
				} else {
					radioGroupMode.SelectedIndex = 1;
				}
			}
		}
		
		public bool OffForZ {
			get { return this.checkEditOffForZ.Checked; }
			set { checkEditOffForZ.Checked = value; }
		}
		
		public void SetZ2(bool aOn)
		{
			this.checkEditOnOff.Checked = aOn;
			
			this.labelMode.Enabled = aOn;
			this.radioGroupMode.Enabled = aOn;
			
			this.labelOffsetZ2X.Enabled = aOn;
			this.calcEditOffsetX.Enabled = aOn;
			this.labelZ2MM1.Enabled = aOn;
			this.labelMM2.Enabled = aOn;
			this.labelOffsetZ2Y.Enabled = aOn;
			this.calcEditOffsetY.Enabled = aOn;
			this.calcEditOffsetY.Enabled = aOn;
			
			this.checkBoxRelayForSpindleZ2.Enabled = aOn;
			this.checkEditAllowTangent.Enabled = aOn;
			
			this.checkEditOffForZ.Enabled = aOn;
			// Turning Z2 off also clears OffForZ, so it does not stay set while its editor is
			// disabled.
			if (!aOn) {
				this.checkEditOffForZ.Checked = false;
			}
			
			// While Z2 is on, the combo follows the relay checkbox; when Z2 is off, the combo is
			// always disabled.
			if (aOn) {
				this.comboBoxEditRelayForSpindleZ2.Enabled = this.checkBoxRelayForSpindleZ2.Checked;
			} else {
				this.comboBoxEditRelayForSpindleZ2.Enabled = false;
			}
		}
		
		void CheckEditOnOffCheckedChanged(object sender, EventArgs e)
		{
			SetZ2(checkEditOnOff.Checked);
		}
		void CheckBoxRelayForSpindleZ2CheckedChanged(object sender, EventArgs e)
		{
			comboBoxEditRelayForSpindleZ2.Enabled = checkBoxRelayForSpindleZ2.Checked;
		}
	}
}
