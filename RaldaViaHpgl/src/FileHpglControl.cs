/*
 * User control for HPGL import settings: an arc/circle mode picked by a two-item radio group (a
 * stage from a combo box, or a vector length from a spin edit), a unit factor held by a
 * UnitControl, and a view check box. Each property reads or writes its control directly, so the
 * values live only in the controls. The radio group's change handler and the ArcCircleVectorLength
 * setter apply the same enable rule: the length editors are enabled for index 1, and the combo box
 * otherwise.
 */
using System;
using System.Windows.Forms;

namespace RaldaVia.Hpgl
{
    public partial class FileHpglControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Init
        public FileHpglControl()
        {
            InitializeComponent();
        }
        #endregion Init

        #region Arc
        public byte ArcSolution
        {
            get
            {
                try
                {
                    // The checked cast throws for SelectedIndex -1 (no selection), and the catch
                    // turns that into 0; for example, index 3 returns 3.
                    return checked((byte)comboBoxEditCircleStage.SelectedIndex);
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    // If setting the index throws, the first stage (index 0) is selected instead.
                    comboBoxEditCircleStage.SelectedIndex = value;
                }
                catch
                {
                    comboBoxEditCircleStage.SelectedIndex = 0;
                }
            }
        }

        public bool ArcCircleVectorLength
        {
            get
            {
                // Index 0 means stage mode; any other index, including -1, reports vector-length
                // mode.
                if (radioGroupCircle.SelectedIndex == 0)
                    return false;
                else
                    return true;
            }
            set
            {
                if (value)
                {
                    // Enable states are set here as well as in the change handler, so they hold
                    // even when the index already had this value.
                    radioGroupCircle.SelectedIndex = 1;
                    spinEditLength.Enabled = true;
                    labelControlMM.Enabled = true;
                    comboBoxEditCircleStage.Enabled = false;
                }
                else
                {
                    spinEditLength.Enabled = false;
                    labelControlMM.Enabled = false;
                    radioGroupCircle.SelectedIndex = 0;
                    comboBoxEditCircleStage.Enabled = true;
                }
            }
        }

        public decimal VectorLength
        {
            get
            {
                // Unboxes EditValue, so this throws if it is null or not a decimal; the designer
                // limits the spin edit to 0.2–1 in steps of 0.1.
                return (decimal)spinEditLength.EditValue;
            }
            set
            {
                spinEditLength.EditValue = value;
            }
        }
        #endregion Arc

        #region Unit
        public double Unit
        {
            get
            {
                return unitControl.Unit;
            }
            set
            {
                unitControl.Unit = value;
            }
        }
        #endregion

        #region View settings
        public bool ViewProperties
        {
            get
            {
                return checkBoxView.Checked;
            }
            set
            {
                checkBoxView.Checked = value;
            }
        }
        #endregion View settings

        private void RadioGroupCircleSelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroupCircle.SelectedIndex == 1)
            {
                spinEditLength.Enabled = true;
                labelControlMM.Enabled = true;
                comboBoxEditCircleStage.Enabled = false;
            }
            else
            {
                spinEditLength.Enabled = false;
                labelControlMM.Enabled = false;
                comboBoxEditCircleStage.Enabled = true;
            }
        }
    }
}
