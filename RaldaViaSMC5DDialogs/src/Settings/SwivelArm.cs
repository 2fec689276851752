/*
 * A settings control for a swivel arm that keeps no state of its own: every public property reads
 * or writes one DevExpress editor directly. That covers the on/off switch, the output and two
 * input channels with invert flags, the wait time, the Z position, the X/Y offset or the
 * height-sensor offset, and the scan and zero-point flags. Enabled states follow from the check
 * boxes through small helpers. Each helper runs both from its property setter and from the
 * CheckedChanged handler wired in InitializeComponent. The main switch has two setters: SwivelOn
 * enables or disables the whole settings panel, while SwivelArmOn toggles each editor.
 */
using System;
using System.Windows.Forms;
using RaldaVia.Utility;
using RaldaVia.SMC5D.Basics;

namespace RaldaVia.SMC5D.Dialogs.Settings
{
    public partial class SwivelArm : DevExpress.XtraEditors.XtraUserControl
    {
        #region Konstruktor

        public SwivelArm()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because the panel's child controls only exist
            // after it. It only reaches panelControlSettings' direct children, so
            // checkEditSwivelArmOn in panelControl2 is not included.
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(panelControlSettings.Controls);
        }
       
        #endregion

        #region Sensor anheben

            #region Public Methoden (Neue Namenskonvention)

                public bool SwivelOn
                {
                    get
                    {
                        return checkEditSwivelArmOn.Checked;
                    }
                    set
                    {
                        checkEditSwivelArmOn.Checked = value;
                        // The CheckedChanged handler only runs when the value changes, so the
                        // panel is set here as well; that covers a value equal to the current one.
                        // The switch lives outside this panel, so disabling the panel never
                        // disables the switch itself.
                        panelControlSettings.Enabled = checkEditSwivelArmOn.Checked;
                    }
                }
                public Output OutputSwivelArm
                {
                    get
                    {
                        // The combo box must hold numeric text; a null or non-numeric EditValue
                        // makes int.Parse throw. AllowNullInput is False, and the setter always
                        // stores a number's text.
                        return OutputConverter.GetOutput(int.Parse((string)comboBoxEditOutputSwivelArm.EditValue));
                    }
                    set
                    {
                        // The number from OutputConverter.GetOutputNumber is stored as decimal
                        // text, for example 3 becomes "3", so that the getter's int.Parse can read
                        // it back.
                        comboBoxEditOutputSwivelArm.EditValue = OutputConverter.GetOutputNumber(value).ToString();
                    }
                }
                public short WaitTimeSwivelArmDownUp
                {
                    get
                    {
                        // EditValue must hold a boxed decimal, which the setter guarantees;
                        // unboxing straight to short would fail. The explicit decimal-to-short
                        // cast drops any fraction, so 1500.7 gives 1500. The spin editor's
                        // MaxValue of 32000 stays below short's limit of 32767.
                        return (short)(decimal)spinEditWaitForSwivelArm.EditValue;
                    }
                    set
                    {
                        spinEditWaitForSwivelArm.EditValue = (decimal)value;
                    }
                }
                public decimal ZPosition
                {
                    get
                    {
                        return calcEditZPos.Value;
                    }
                    set
                    {
                        calcEditZPos.Value = value;
                    }
                }

            #endregion

            #region Public Methoden (Alte Namenskonvention)

                public bool SwivelArmOn
                {
                    get
                    {
                        return checkEditSwivelArmOn.Checked;
                    }
                    // Unlike SwivelOn, this setter toggles the individual editors instead of the
                    // panel, and it also keeps checkEditSwivelArmOn itself enabled.
                    set
                    {
                        checkEditSwivelArmOn.Checked = value;
                        // Setting Checked can also fire checkEditSwivelOn_CheckedChanged, which
                        // sets the panel's Enabled; the editor-level states below apply on top of
                        // that. This call also enables the X/Y editors whenever the arm is on, so
                        // setting UseHeightSensorOffset afterwards is what lets SetOffset decide
                        // their final state.
                        CheckEditOutputHeightSensorOnCheckedChanged();
                    }
                }

                public bool CheckInputSwivelArmOn
                {
                    get
                    {
                        return checkEditInputSwivelArmOn.Checked;
                    }
                    set
                    {
                        checkEditInputSwivelArmOn.Checked = value;
                        // This is called directly because the CheckedChanged handler does not fire
                        // when the value is unchanged, and the combo box and invert box must still
                        // match the check box.
                        InputSwivelArmOnOff();
                    }
                }
                public Input SwivelArmInput
                {
                    get
                    {
                        // Like OutputSwivelArm, this parses the combo box text, so the selected
                        // item must be an integer string.
                        return InputConverter.GetInput(int.Parse((string)comboBoxEditInputSwivelArm.EditValue));
                    }
                    set
                    {
                        comboBoxEditInputSwivelArm.EditValue = InputConverter.GetInputNumber(value).ToString();
                    }
                }
                public bool SwivelArmInvert
                {
                    get
                    {
                        return checkBoxInputSwivelArmInvert.Checked;
                    }
                    set
                    {
                        checkBoxInputSwivelArmInvert.Checked = value;
                    }
                }
                /// <summary>
                /// This keeps the first input's channel selector and invert option usable only
                /// while that input is switched on.
                /// </summary>
                private void InputSwivelArmOnOff()
                {
                    comboBoxEditInputSwivelArm.Enabled = checkEditInputSwivelArmOn.Checked;
                    checkBoxInputSwivelArmInvert.Enabled = checkEditInputSwivelArmOn.Checked;
                }


                public bool CheckInput2SwivelArmOn
                {
                    get
                    {
                        return checkEditInput2SwivelArmOn.Checked;
                    }
                    set
                    {
                        checkEditInput2SwivelArmOn.Checked = value;
                        // Same pattern as CheckInputSwivelArmOn, applied to the second input's
                        // editors.
                        Input2SwivelArmOnOff();
                    }
                }
                public Input SwivelArmInput2
                {
                    get
                    {
                        // Same parsing rule as SwivelArmInput: the text must be an integer, or
                        // int.Parse throws.
                        return InputConverter.GetInput(int.Parse((string)comboBoxEditInput2SwivelArm.EditValue));
                    }
                    set
                    {
                        comboBoxEditInput2SwivelArm.EditValue = InputConverter.GetInputNumber(value).ToString();
                    }
                }
                public bool SwivelArmInvert2
                {
                    get
                    {
                        return checkBoxInput2SwivelArmInvert.Checked;
                    }
                    set
                    {
                        checkBoxInput2SwivelArmInvert.Checked = value;
                    }
                }
                private void Input2SwivelArmOnOff()
                {
                    comboBoxEditInput2SwivelArm.Enabled = checkEditInput2SwivelArmOn.Checked;
                    checkBoxInput2SwivelArmInvert.Enabled = checkEditInput2SwivelArmOn.Checked;
                }

            #endregion

            #region Höhensonden-Versatz

                public bool UseHeightSensorOffset
                {
                    get
                    {
                        return checkEditUseHeightSensorOffset.Checked;
                    }
                    set
                    {
                        checkEditUseHeightSensorOffset.Checked = value; 
                        // SetOffset runs even when Checked was already equal to value, so the X/Y
                        // editors always end up matching the flag.
                        SetOffset();
                    }
                }
                public decimal OffsetX
                {
                    get
                    {
                        return calcEditSwivelArmOffsetX.Value;
                    }
                    set
                    {
                        calcEditSwivelArmOffsetX.Value = value;
                    }
                }
                public decimal OffsetY
                {
                    get
                    {
                        return calcEditSwivelArmOffsetY.Value;
                    }
                    set
                    {
                        calcEditSwivelArmOffsetY.Value = value;
                    }
                }
                public bool MaterialScan
                {
                    get
                    {
                        return checkEditMatrialScan.Checked;
                    }
                    set
                    {
                        checkEditMatrialScan.Checked = value;
                    }
                }
                public bool ZeroPointMeasure
                {
                    get
                    {
                        return checkEditZeroPointMeasure.Checked;
                    }
                    set
                    {
                        checkEditZeroPointMeasure.Checked = value;
                    }
                }

                /// <summary>
                /// When the height-sensor offset is used, manual X/Y entry and its labels are
                /// disabled; the values in the editors stay untouched and readable through OffsetX
                /// and OffsetY.
                /// </summary>
                private void SetOffset()
                {
                    calcEditSwivelArmOffsetX.Enabled = !checkEditUseHeightSensorOffset.Checked;
                    calcEditSwivelArmOffsetY.Enabled = !checkEditUseHeightSensorOffset.Checked;

                    labelX.Enabled = !checkEditUseHeightSensorOffset.Checked;
                    labelY.Enabled = !checkEditUseHeightSensorOffset.Checked;
                    labelXmm.Enabled = !checkEditUseHeightSensorOffset.Checked;
                    labelYmm.Enabled = !checkEditUseHeightSensorOffset.Checked;
                }

            #endregion

            #region Enabled Flags

                /// <summary>
                /// Enables or disables every arm-related editor according to checkEditSwivelArmOn.
                /// checkEditSwivelArmOn itself stays enabled so the user can re-check it from the UI.
                /// </summary>
                private void CheckEditOutputHeightSensorOnCheckedChanged()
                {
                    // It is enabled explicitly because it is not inside panelControlSettings, so
                    // this method is the only place that sets its Enabled.
                    checkEditSwivelArmOn.Enabled = true;

                    labelControlWaitingPeriod.Enabled = checkEditSwivelArmOn.Checked;
                    spinEditWaitForSwivelArm.Enabled = checkEditSwivelArmOn.Checked;
                    labelControlWaitms.Enabled = checkEditSwivelArmOn.Checked;

                    calcEditZPos.Enabled = checkEditSwivelArmOn.Checked;
                    labelControlZ.Enabled = checkEditSwivelArmOn.Checked;
                    labelControlZmm.Enabled = checkEditSwivelArmOn.Checked;

                    calcEditSwivelArmOffsetX.Enabled = checkEditSwivelArmOn.Checked;
                    calcEditSwivelArmOffsetY.Enabled = checkEditSwivelArmOn.Checked;

                    labelX.Enabled = checkEditSwivelArmOn.Checked;
                    labelY.Enabled = checkEditSwivelArmOn.Checked;
                    labelXmm.Enabled = checkEditSwivelArmOn.Checked;
                    labelYmm.Enabled = checkEditSwivelArmOn.Checked;

                    // Only the height-sensor check box is switched here, not SetOffset's result,
                    // so its effect on the X/Y editors is not reapplied at this point.
                    checkEditUseHeightSensorOffset.Enabled = checkEditSwivelArmOn.Checked;
                }

                private void checkEditInputSwivelArmOn_CheckedChanged(object sender, EventArgs e)
                {
                    InputSwivelArmOnOff();
                }

                private void checkEditUseHeightSensorOffset_CheckedChanged(object sender, EventArgs e)
                {
                    SetOffset();
                }

                private void checkEditSwivelOn_CheckedChanged(object sender, EventArgs e)
                {
                    // Disabling the panel makes every child appear disabled whatever their own
                    // Enabled values, and re-enabling it restores those values.
                    panelControlSettings.Enabled = checkEditSwivelArmOn.Checked;
                }

            #endregion

       #endregion

        /// <summary>
        /// This handler sits outside the regions but follows the same pattern as the first input's
        /// handler.
        /// </summary>
        private void checkEditInput2SwivelArmOn_CheckedChanged(object sender, EventArgs e)
        {
            Input2SwivelArmOnOff();
        }
    }
}
