/*
 * Exposes the tangential-knife settings for two axes, A and B, and the embossing-pen settings as
 * typed properties that read and write the editor controls directly, so the controls themselves
 * hold all the state. The only other field used is myAxis, set through the Axis property and read
 * again when checkEditTGKnifeOn changes visibility. SetTOnOff, SetTOnOffB and SetEmbossingPen
 * enable or disable the dependent editors from the master check boxes, and both the property
 * setters and the CheckedChanged handlers route through them. The Axis setter forces the knife
 * flag of an unused axis off, but a later TGKnifeOn or TGKnifeOnB assignment sets that flag again
 * without looking at it.
 */
using System;
using System.Windows.Forms;
using RaldaVia.Utility;

namespace RaldaVia.SMC5D.Dialogs.Settings
{
    public partial class TangentialAxis : DevExpress.XtraEditors.XtraUserControl
    {
        public TangentialAxis()
        {
            InitializeComponent();
            // The auto-select behaviour is attached to the children of both axis panels and the
            // embossing group. InitializeComponent must run first, because that is where those
            // Controls collections are filled.
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.panelControlTangentialAxisA.Controls);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.panelControlTangentialAxisB.Controls);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.groupControlEmbossingPen.Controls);
        }

        /// <summary>
        /// Set-only. A null value only clears myAxis and leaves every control as it was. A non-null
        /// value first enables each knife check box according to whether its axis is in use, then
        /// reapplies the dependent enabling.
        /// </summary>
        public Axis Axis 
        {
            set
            {
                myAxis = value;
                if(myAxis != null)
                {
                    checkEditTGKnifeOn.Enabled = myAxis.AUsed;
                    checkEditTGKnifeOnB.Enabled = myAxis.BUsed;
                    if(!checkEditTGKnifeOn.Enabled)
                    {
                        // For an unused axis the knife is unchecked as well, so its editors end up
                        // disabled. Disabling the check box alone would not do this.
                        SetTOnOff(false);
                    }
                    else
                    {
                        // The current checked state is kept, and only the dependent editors are
                        // refreshed to match it.
                        SetTOnOff(checkEditTGKnifeOn.Checked);
                    }
                    if(!checkEditTGKnifeOnB.Enabled)
                    {
                        SetTOnOffB(false);
                    }
                    else
                    {
                        SetTOnOffB(checkEditTGKnifeOnB.Checked);
                    }
                }
            }
        }

        /// <summary>
        /// This and the following speed, offset, steps, angle and reset properties pass the editor
        /// value through unchanged, with no range check or unit conversion in this class.
        /// </summary>
        public decimal SpeedOfZ
        {
            get
            {
                return calcEditHubgeschwindigkeit.Value;
            }
            set
            {
                calcEditHubgeschwindigkeit.Value = value;
            }
        }

        public decimal SpeedOfZB
        {
            get
            {
                return calcEditHubgeschwindigkeitB.Value;
            }
            set
            {
                calcEditHubgeschwindigkeitB.Value = value;
            }
        }

        public decimal SpeedZ
        {
            get
            {
                return calcEditVorschubZ.Value;
            }
            set
            {
                calcEditVorschubZ.Value = value;
            }
        }

        public decimal SpeedZB
        {
            get
            {
                return calcEditVorschubZB.Value;
            }
            set
            {
                calcEditVorschubZB.Value = value;
            }
        }

        public bool SpeedFromTable
        {
            get
            {
                return  checkBoxSpeedFromTable.Checked;
            }
            set
            {
                checkBoxSpeedFromTable.Checked = value;
            }
        }

        public bool SpeedFromTableB
        {
            get
            {
                return  checkBoxSpeedFromTableB.Checked;
            }
            set
            {
                checkBoxSpeedFromTableB.Checked = value;
            }
        }

        public decimal OffsetX
        {
            get
            {
                return calcEditOffsetX.Value;
            }
            set
            {
                calcEditOffsetX.Value = value;
            }
        }


        public decimal OffsetY
        {
            get
            {
                return calcEditOffsetY.Value;
            }
            set
            {
                calcEditOffsetY.Value = value;
            }
        }


        public bool TGKnifeOn
        {
            get
            {
                return checkEditTGKnifeOn.Checked;
            }
            set
            {
                checkEditTGKnifeOn.Checked = value;
                // Setting Checked raises CheckedChanged only when the value actually changes. This
                // explicit call makes sure the dependent editors are refreshed even when the value
                // is unchanged.
                SetTOnOff(checkEditTGKnifeOn.Checked);
            }
        }

        public bool TGKnifeOnB
        {
            get
            {
                return checkEditTGKnifeOnB.Checked;
            }
            set
            {
                checkEditTGKnifeOnB.Checked = value;
                SetTOnOffB(checkEditTGKnifeOnB.Checked);
            }
        }

        public decimal TGKnifeStepsTurn
        {
            get
            {
                return calcEditTGKnifeStepsTurn.Value;
            }
            set
            {
                calcEditTGKnifeStepsTurn.Value = value;
            }
        }

        public decimal TGKnifeStepsTurnB
        {
            get
            {
                return calcEditTGKnifeStepsTurnB.Value;
            }
            set
            {
                calcEditTGKnifeStepsTurnB.Value = value;
            }
        }

        public decimal TGKnifeCorrectionAngle
        {
            get
            {
                return calcEditTGKnifeCorrectionAngle.Value;
            }
            set
            {
                calcEditTGKnifeCorrectionAngle.Value = value;
            }
        }

        public decimal TGKnifeCorrectionAngleB
        {
            get
            {
                return calcEditTGKnifeCorrectionAngleB.Value;
            }
            set
            {
                calcEditTGKnifeCorrectionAngleB.Value = value;
            }
        }

        public decimal TGSpeedAngleTo
        {
            get
            {
                return calcEditAngleTo.Value;
            }
            set
            {
                calcEditAngleTo.Value = value;
            }
        }

        public decimal TGSpeedAngleToB
        {
            get
            {
                return calcEditAngleToB.Value;
            }
            set
            {
                calcEditAngleToB.Value = value;
            }
        }

        public bool DoubleEdged
        {
            get
            {
                // The radio group's second item, index 1, counts as double-edged. Any other index,
                // including -1 when nothing is selected, reads as false.
                if (radioGroupKnifeType.SelectedIndex == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                // true selects index 1 and false selects index 0, so a round trip through this
                // property always leaves one item selected.
                if (value)
                {
                    radioGroupKnifeType.SelectedIndex = 1;
                }
                else
                {
                    radioGroupKnifeType.SelectedIndex = 0;
                }
            }
        }

        public bool DoubleEdgedB
        {
            get
            {
                if (radioGroupKnifeTypeB.SelectedIndex == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if (value)
                {
                    radioGroupKnifeTypeB.SelectedIndex = 1;
                }
                else
                {
                    radioGroupKnifeTypeB.SelectedIndex = 0;
                }
            }
        }

        public bool EmbossingPen
        {
            get
            {
                return checkEditEmbossingPen.Checked;
            }
            set
            {
                checkEditEmbossingPen.Checked = value;
                // As with TGKnifeOn, the explicit call refreshes the offset and relay editors even
                // when Checked did not change.
                SetEmbossingPen(checkEditEmbossingPen.Checked);
            }
        }

        public bool UseToolPropertyOffset
        {
            get
            {
                return checkEditUseToolPropertyOffset.Checked;
            }
            set
            {
                checkEditUseToolPropertyOffset.Checked = value;
            }
        }

        public int RelayForSpindleZ2
        {
            get
            {
                // The selected text is parsed as an unsigned number. A null EditValue, which the
                // combo allows, makes Parse throw ArgumentNullException, and a non-numeric text
                // throws FormatException. A negative number stored by the setter, for example
                // "-1", throws OverflowException when read back.
                return (int) UInt32.Parse(comboBoxEditRelayForEmbossingPen.EditValue as string);
            }
            set
            {
                comboBoxEditRelayForEmbossingPen.EditValue = value.ToString();
            }
        }

        public bool ResetAAfterReference
        {
            get
            {
                return checkEditResetACoordinates.Checked;
            }
            set
            {
                checkEditResetACoordinates.Checked = value;
            }
        }

        public bool ResetBAfterReference
        {
            get
            {
                return checkEditResetBCoordinates.Checked;
            }
            set
            {
                checkEditResetBCoordinates.Checked = value;
            }
        }

        public bool OnlyOneTool
        {
            get
            {
                return checkEditOnlyOneTool.Checked;
            }
            set
            {
                checkEditOnlyOneTool.Checked = value;
            }
        }

        public int OnlyToolNumber
        {
            get
            {
                // The unboxing cast only succeeds if EditValue holds a boxed decimal, and a null
                // EditValue throws. Any fractional part is truncated toward zero, so 3.7 becomes
                // 3.
                return (int)(decimal)spinEditTool.EditValue;
            }
            set
            {
                // The int is stored as a decimal. The spinner's MinValue/MaxValue of 1..99 apply to
                // values entered in the editor.
                spinEditTool.EditValue = (decimal)value;
            }
        }

        public bool OnlyOneToolB
        {
            get
            {
                return checkEditOnlyOneToolB.Checked;
            }
            set
            {
                checkEditOnlyOneToolB.Checked = value;
            }
        }

        public int OnlyToolNumberB
        {
            get
            {
                // Same unboxing and truncation rules as OnlyToolNumber, applied to the B spinner.
                return (int)(decimal)spinEditToolB.EditValue;
            }
            set
            {
                spinEditToolB.EditValue = (decimal)value;
            }
        }

        /// <summary>
        /// Enables every knife editor of axis A when aOn is true. Two sub-areas also need their own
        /// check box: the speed panel needs "speed from table" to be checked, and the tool spinner
        /// needs "only one tool" to be checked. For example, with aOn true and speed-from-table
        /// unchecked, the speed panel stays disabled while the angle editors become enabled. With
        /// aOn false, everything except the knife check box itself is disabled.
        /// </summary>
        private void SetTOnOff(bool aOn)
        {
            // If this changes the value, CheckedChanged fires and calls SetTOnOff again with the
            // same value. That nested pass sets the same Checked value, so no further event is
            // raised.
            checkEditTGKnifeOn.Checked = aOn;
            calcEditTGKnifeStepsTurn.Enabled = aOn;
            calcEditTGKnifeCorrectionAngle.Enabled = aOn;
            calcEditAngleTo.Enabled = aOn;
            labelTGKnifeStepsTurn.Enabled = aOn;
            labelCorrectionAngle.Enabled = aOn;
            labelGrad.Enabled = aOn;
            labelGrad2.Enabled = aOn;
            labelGradTo.Enabled = aOn;
            labelKnifeType.Enabled = aOn;
            radioGroupKnifeType.Enabled = aOn;
            checkBoxSpeedFromTable.Enabled = aOn;
            if(aOn && checkBoxSpeedFromTable.Checked)
            {
                panelSpeeds.Enabled = true;
            }
            else
            {
                panelSpeeds.Enabled = false;
            }
            checkEditOnlyOneTool.Enabled = aOn;
            if (aOn && checkEditOnlyOneTool.Checked)
            {
                spinEditTool.Enabled = true;
                labelControlTool.Enabled = true;
            }
            else
            {
                spinEditTool.Enabled = false;
                labelControlTool.Enabled = false;
            }
            checkEditResetACoordinates.Enabled = aOn;
        }

        /// <summary>
        /// Mirror of SetTOnOff for axis B, using the B tab's controls and the same two nested
        /// conditions.
        /// </summary>
        private void SetTOnOffB(bool aOn)
        {
            checkEditTGKnifeOnB.Checked = aOn;
            calcEditTGKnifeStepsTurnB.Enabled = aOn;
            calcEditTGKnifeCorrectionAngleB.Enabled = aOn;
            calcEditAngleToB.Enabled = aOn;
            labelTGKnifeStepsTurnB.Enabled = aOn;
            labelCorrectionAngleB.Enabled = aOn;
            labelGradB.Enabled = aOn;
            labelGrad2B.Enabled = aOn;
            labelGradToB.Enabled = aOn;
            labelKnifeTypeB.Enabled = aOn;
            radioGroupKnifeTypeB.Enabled = aOn;
            checkBoxSpeedFromTableB.Enabled = aOn;
            if (aOn && checkBoxSpeedFromTableB.Checked)
            {
                panelSpeedsB.Enabled = true;
            }
            else
            {
                panelSpeedsB.Enabled = false;
            }
            checkEditOnlyOneToolB.Enabled = aOn;
            if (aOn && checkEditOnlyOneToolB.Checked)
            {
                spinEditToolB.Enabled = true;
                labelControlToolB.Enabled = true;
            }
            else
            {
                spinEditToolB.Enabled = false;
                labelControlToolB.Enabled = false;
            }
            checkEditResetBCoordinates.Enabled = aOn;
        }


        private void checkBoxSpeedFromTable_CheckedChanged(object sender, EventArgs e)
        {
            // The speed panel follows the check box only while the check box is enabled. While the
            // knife is off, the check box is disabled and the panel is kept disabled whatever its
            // checked state.
            if(checkBoxSpeedFromTable.Enabled)
            {
                panelSpeeds.Enabled = checkBoxSpeedFromTable.Checked;
            }
            else
            {
                panelSpeeds.Enabled = false;
            }
        }

        private void checkEditTGKnifeOn_CheckedChanged(object sender, EventArgs e)
        {
            SetTOnOff(checkEditTGKnifeOn.Checked);
        }

        private void checkEditTGKnifeOnB_CheckedChanged(object sender, EventArgs e)
        {
            SetTOnOffB(checkEditTGKnifeOnB.Checked);
        }

        /// <summary>
        /// Each time the A knife check box becomes visible or hidden, for example when the tab is
        /// shown, AUsed is read again from myAxis and the dependent editors are refreshed. Until
        /// Axis has been set, nothing happens here.
        /// </summary>
        private void checkEditTGKnifeOn_VisibleChanged(object sender, EventArgs e)
        {
            if (myAxis != null)
            {
                checkEditTGKnifeOn.Enabled = myAxis.AUsed;
                SetTOnOff(checkEditTGKnifeOn.Checked);
            }
        }

        private void checkEditEmbossingPen_CheckedChanged(object sender, EventArgs e)
        {
            SetEmbossingPen(checkEditEmbossingPen.Checked);
        }

        /// <summary>
        /// The relay label and combo follow aOn alone. The X and Y offset editors and their labels
        /// are enabled only when the pen is on and "use tool property offset" is unchecked. For
        /// example, with the pen on and that box checked, the relay combo is enabled but both
        /// offset editors stay disabled.
        /// </summary>
        private void SetEmbossingPen(bool aOn)
        {
            checkEditUseToolPropertyOffset.Enabled = aOn;
            if (aOn && !checkEditUseToolPropertyOffset.Checked)
            {
                labelOffsetZ2X.Enabled = aOn;
                calcEditOffsetX.Enabled = aOn;
                labelZ2MM1.Enabled = aOn;
                labelOffsetZ2Y.Enabled = aOn;
                calcEditOffsetY.Enabled = aOn;
                labelMM2.Enabled = aOn;
            }
            else
            {
                labelOffsetZ2X.Enabled = false;
                calcEditOffsetX.Enabled = false;
                labelZ2MM1.Enabled = false;
                labelOffsetZ2Y.Enabled = false;
                calcEditOffsetY.Enabled = false;
                labelMM2.Enabled = false;
            }
            labelRelayForEmbossingPen.Enabled = aOn;
            comboBoxEditRelayForEmbossingPen.Enabled = aOn;
        }

        /// <summary>
        /// Only the check box's own state is looked at here. SetTOnOff disables that check box
        /// while the knife is off, so a user click can only reach this handler with the knife on.
        /// </summary>
        private void checkEditOnlyOneTool_CheckedChanged(object sender, EventArgs e)
        {
            spinEditTool.Enabled = checkEditOnlyOneTool.Checked;
            labelControlTool.Enabled = checkEditOnlyOneTool.Checked;
        }

        private void checkEditOnlyOneToolB_CheckedChanged(object sender, EventArgs e)
        {
            spinEditToolB.Enabled = checkEditOnlyOneToolB.Checked;
            labelControlToolB.Enabled = checkEditOnlyOneToolB.Checked;
        }

        private void checkEditUseToolPropertyOffset_CheckedChanged(object sender, EventArgs e)
        {
             SetEmbossingPen(true);
        }

    }
}
