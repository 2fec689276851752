/*
 * Provides the DXF import settings panel: the unit, the arc detail level, whether a properties
 * view is shown, and how arcs and circles are split. Each property reads or writes one DevExpress
 * editor directly, so the control keeps no values of its own. A radio group chooses between the
 * arc-detail combo box and a vector-length spin box, and only the chosen editor is enabled.
 * ImportDXF fills these properties before the dialog opens and reads them back afterwards.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using RaldaVia.Utility.Controls;
// interfaces

namespace RaldaVia.DXF {
	public partial class FileDxfControl : DevExpress.XtraEditors.XtraUserControl {
		private RaldaVia.Utility.Controls.UnitControl unitControl;
		private DevExpress.XtraEditors.LabelControl labelDinCircle;
		private DevExpress.XtraEditors.CheckEdit checkBoxView;
		private DevExpress.XtraEditors.GroupControl groupControlDXF;
		private DevExpress.XtraEditors.LabelControl labelControlInit;
		private DevExpress.XtraEditors.LabelControl labelControlMM;
		private DevExpress.XtraEditors.SpinEdit spinEditLength;
		private DevExpress.XtraEditors.RadioGroup radioGroupCircle;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditCircleStage;

		#region Properties
		public double Unit {
			get { return unitControl.Unit; }
			set { unitControl.Unit = value; }
		}

		public byte ArcSolution {
			// The combo box holds five items, so valid results are 0 to 4; with no selection the
			// index is -1, which the unchecked byte cast turns into 255.
			get { return (byte)comboBoxEditCircleStage.SelectedIndex; }	
			set { comboBoxEditCircleStage.SelectedIndex = value; }
		}

		public bool ViewProperties {
			get { return checkBoxView.Checked; }	
			set { checkBoxView.Checked = value; }
		}

		public bool ArcCircleVectorLength {
			get { 
				// Any index other than 0, including -1 for no selection, reads as true.
				if ( radioGroupCircle.SelectedIndex == 0) {
					return false; 
				} else {
					return true;	
				}
			}	
			set { 
				// Enabled states are set here as well as in the SelectedIndexChanged handler,
				// because that handler runs only when the index actually changes.
				if ( value == true) {
					radioGroupCircle.SelectedIndex = 1;
	        		this.spinEditLength.Enabled = true;
	        		this.labelControlMM.Enabled = true;
	        		this.comboBoxEditCircleStage.Enabled = false;
				} else {
	        		this.spinEditLength.Enabled = false;
	        		this.labelControlMM.Enabled = false;
					radioGroupCircle.SelectedIndex = 0;
	        		this.comboBoxEditCircleStage.Enabled = true;
				}
			}
		}
		
		public decimal VectorLength {
			// This is an unbox, so EditValue must hold a decimal; the designer limits the spin box
			// to 0.2 through 1 in steps of 0.1.
			get { return (decimal) spinEditLength.EditValue; }	
			set { spinEditLength.EditValue = value; }
		}

		#endregion
		public FileDxfControl() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
	}
}
