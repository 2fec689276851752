/*
 * A settings panel for one automatic tool changer. Each public property reads or writes one editor
 * on the panel, so the caller loads the values into the controls and reads them back later.
 * CheckedChanged handlers and the helpers PutOff, HoodOnOff and HoodInputOnOff enable or disable
 * the dependent controls. The Z position sets the lowest Z top value allowed. The offset list
 * holds at most 32 rows, which are added and removed only at the end.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO.Ports;
using DevExpress.XtraEditors.Repository;
using RaldaVia.SMC5D.Basics;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using RaldaVia.Utility;

namespace RaldaVia.SMC5D.Dialogs.Settings
{
    public partial class AutotoolMask : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Passed to StepCalc to read the machine's current X, Y and Z in millimetres for the
        /// set-coordinate button.
        /// </summary>
        private Connector myConnector;
        private Boolean myZType = false;
        /// <summary>
        /// Upper bound on rows in treeListOffsetList; the Add button does nothing once the list
        /// holds this many.
        /// </summary>
        private const Int32 C_AutoToolOffsetNumber = 32;

        public AutotoolMask(Connector aConnector)
        {
            InitializeComponent();
            this.myConnector=aConnector;
            // Zeroes the three offset editors so the Decimal casts in AddTooList succeed even if
            // the user never types an offset.
            InitOffset();
            // Only the direct child controls of each group box are passed, so the image panel and
            // the tree list's in-place editors are not included.
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.groupControlProperties.Controls);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.groupControlHood.Controls);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.groupControlFreepuff.Controls);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.groupControlFirstPosition.Controls);
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.groupControlOffset.Controls);
        }

        public Bitmap ContentImage
        {
            set
            {
                panelControl1.ContentImage = value;
            }
        }

        /// <summary>
        /// True shows the XY move controls and hides the Z top controls; false does the reverse.
        /// myZType is always stored as the inverse of the argument.
        /// </summary>
        public void SetTool(Boolean aXY)
        {
            radioGroupXY.Visible = aXY;
            labelControlMoveWith.Visible = aXY;
            labelDistanceXY.Visible = aXY;
            calcEditDistanceXY.Visible = aXY;
            labelDistanceMMXY.Visible = aXY;
            labelZTop.Visible = !aXY;
            spinEditZTop.Visible = !aXY;
            labelZTopMM.Visible = !aXY;
            myZType = !aXY;
        }

        public Boolean ZType
        {
            get { return myZType; }
            set 
            { 
                myZType = value;
                // Passes the inverse because SetTool takes the XY flag. For example, ZType = true
                // calls SetTool(false), which sets myZType back to true.
                SetTool(!myZType);
            }
        }

        public Boolean CloseClampingDevice
        {
            get { return checkEditCloseClampingDevice.Checked; }
            set { checkEditCloseClampingDevice.Checked = value; }
        }

        public Boolean MoveXorY
        {
            // Index 0 gives true. Index 1, and any other index such as -1 when nothing is
            // selected, gives false.
            get
            {
                if (radioGroupXY.SelectedIndex == 0)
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
                if(value == true)
                {
                    radioGroupXY.SelectedIndex = 0;
                }
                else
                {
                    radioGroupXY.SelectedIndex = 1;
                }
            }
        }

        public Decimal WaitingPeriod
        {
            // The unboxing cast throws if EditValue is null or holds a non-Decimal value. The
            // other Decimal properties share this rule.
            get { return (Decimal)calcEditWaitingPeriod.EditValue; }
            set { calcEditWaitingPeriod.EditValue = value; }
        }

        public Decimal ChangeSpeed
        {
            get { return (Decimal)calcEditChangeSpeed.EditValue; }
            set { calcEditChangeSpeed.EditValue = value; }
        }

        public Decimal SpeedUp
        {
            get { return (Decimal)calcEditSpeedUp.EditValue; }
            set { calcEditSpeedUp.EditValue = value; }
        }

        public Decimal ZTop
        {
            get { return (Decimal)spinEditZTop.EditValue; }
            set { spinEditZTop.EditValue = value; }
        }

        public Decimal DistanceZ
        {
            get { return (Decimal)calcEditDistance.EditValue; }
            set { calcEditDistance.EditValue = value; }
        }
        
        public Decimal DistanceXY
        {
            get { return (Decimal)calcEditDistanceXY.EditValue; }
            set { calcEditDistanceXY.EditValue = value; }
        }

        public Int32 BusyArgbColor
        {
            // ToArgb packs alpha, red, green and blue into one Int32, and the setter unpacks the
            // same layout, so values round-trip including transparency.
            get { return colorEditBusyColor.Color.ToArgb(); }
            set { colorEditBusyColor.Color = Color.FromArgb(value); }
        }
        
        public Int32 FreeArgbColor
        {
            get { return colorEditFreeColor.Color.ToArgb(); }
            set { colorEditFreeColor.Color = Color.FromArgb(value); }
        }

        public Boolean ReferenceMove
        {
            get { return checkEditReferenceMove.Checked; }
            set { checkEditReferenceMove.Checked = value; }
        }

        public Boolean T0
        {
            get { return checkEditT0.Checked; }
            set { checkEditT0.Checked = value; }
        }

        public Boolean FreepuffOn
        {
            get { return checkEditFreepuffOn.Checked; }
            set 
            { 
                // Applies the old checked state first. If value differs, setting Checked raises
                // CheckedChanged, which calls PutOff again with the new state. If value is the
                // same, no event fires, and the old state already equals the new one. Either way
                // the dependent controls end up matching value.
                PutOff(checkEditFreepuffOn.Checked);
                checkEditFreepuffOn.Checked = value; 
            }
        }

        public Decimal FreePuffPeriodOfTime
        {
            get { return (Decimal)calcEditPeriodOfTime.EditValue; }
            set { calcEditPeriodOfTime.EditValue = value; }
        }

        public Boolean FreePuffPermanently
        {
            get { return checkEditPermanently.Checked; }
            set { checkEditPermanently.Checked = value; }
        }

        public Int32 FreePuffOutput
        {
            // int.Parse throws if no item is selected or the selected text is not a number.
            // Setting a number with no matching item in the list still stores its text.
            get { return int.Parse((String)comboBoxEditFreePuffOutput.EditValue); }
            set { comboBoxEditFreePuffOutput.EditValue = value.ToString(); }
        }

        private void checkEditFreepuffOn_CheckedChanged(object sender, EventArgs e)
        {
            PutOff(checkEditFreepuffOn.Checked);
        }

        /// <summary>
        /// Enables or disables every control in the free-puff group except the on/off checkbox
        /// itself.
        /// </summary>
        private void PutOff(Boolean aOn)
        {
            calcEditPeriodOfTime.Enabled = aOn;
            checkEditPermanently.Enabled = aOn;
            comboBoxEditFreePuffOutput.Enabled = aOn;
            labelFreePuff.Enabled = aOn;
            labelMS.Enabled = aOn;
            checkEditPermanently.Enabled = aOn;
            labelClampingDevice.Enabled = aOn;
        }

        private void InitOffset()
        {
            calcEditOffsetX.EditValue = Decimal.Zero;
            calcEditOffsetY.EditValue = Decimal.Zero;
            calcEditOffsetZ.EditValue = Decimal.Zero;
        }

        public Decimal PositionX
        {
            get { return (Decimal)calcEditPositionX.EditValue; }
            set { calcEditPositionX.EditValue = value; }
        }

        public Decimal PositionY
        {
            get { return (Decimal)calcEditPositionY.EditValue; }
            set { calcEditPositionY.EditValue = value; }
        }

        public Decimal PositionA
        {
            get { return (Decimal)calcEditPositionA.EditValue; }
            set { calcEditPositionA.EditValue = value; }
        }

        public Decimal PositionB
        {
            get { return (Decimal)calcEditPositionB.EditValue; }
            set { calcEditPositionB.EditValue = value; }
        }

        public Boolean PositionAOn
        {
            get { return checkEditA.Checked; }
            set 
            { 
                checkEditA.Checked = value;
                // Set directly, because CheckedChanged does not fire when the box already holds
                // value.
                calcEditPositionA.Enabled = checkEditA.Checked;
            }
        }

        public Boolean PositionBOn
        {
            get { return checkEditB.Checked; }
            set
            {
                checkEditB.Checked = value;
                calcEditPositionB.Enabled = checkEditB.Checked;
            }
        }

        public Boolean HoodOn
        {
            get { return checkEditHood.Checked; }
            set 
            { 
                checkEditHood.Checked = value;
                // Called explicitly for the same reason: if the state is unchanged,
                // checkEditHood_CheckedChanged does not run.
                HoodOnOff();
            }
        }

        public Boolean WhenMeasured
        {
            get { return checkBoxWhenMeasured.Checked; }
            set { checkBoxWhenMeasured.Checked = value; }
        }

        public Int32 HoodOutput
        {
            get { return int.Parse((String)comboBoxEditOutputHood.EditValue); }
            set { comboBoxEditOutputHood.EditValue = value.ToString(); }
        }

        public Int32 HoodInput
        {
            get { return int.Parse((String)comboBoxEditInputHood.EditValue); }
            set { comboBoxEditInputHood.EditValue = value.ToString(); }
        }

        public Boolean HoodInputInvert
        {
            get { return checkBoxInputHoodInvert.Checked; }
            set { checkBoxInputHoodInvert.Checked = value; }
        }

        public Boolean HoodInputOn
        {
            get { return checkEditInputHood.Checked; }
            set 
            { 
                checkEditInputHood.Checked = value;
                HoodInputOnOff();
            }
        }

        public Decimal PositionZ
        {
            get { return (Decimal)calcEditPositionZ.EditValue; }
            set 
            {
                // Setting EditValue raises calcEditPositionZ_EditValueChanged, which can only
                // raise the minimum. The next line then sets it exactly, so it can also be
                // lowered. Example: with minimum 50, PositionZ = 20 leaves the handler idle and
                // then sets the minimum to 20.
                calcEditPositionZ.EditValue = value;
                spinEditZTop.Properties.MinValue = value;
            }
        }

        /// <summary>
        /// When the user edits Z, this only ever raises the Z top minimum. For example, with
        /// minimum 10, typing 35 sets it to 35, and typing 5 afterwards keeps 35.
        /// </summary>
        private void calcEditPositionZ_EditValueChanged(object sender, EventArgs e)
        {
            if(spinEditZTop.Properties.MinValue < (Decimal)calcEditPositionZ.EditValue)
            {
                spinEditZTop.Properties.MinValue = (Decimal)calcEditPositionZ.EditValue;
            }
        }

        private void simpleButtonSetCoordinate_Click(object sender, EventArgs e)
        {
            // Assigning Z here also raises the Z top minimum through the EditValueChanged handler.
            calcEditPositionX.Value = (Decimal) StepCalc.GetMMX(myConnector);
            calcEditPositionY.Value = (Decimal) StepCalc.GetMMY(myConnector);
            calcEditPositionZ.Value = (Decimal) StepCalc.GetMMZ(myConnector);
        }

        /// <summary>
        /// Exposes the tree list itself, not a copy, so callers read and fill its nodes directly
        /// using the fields T, X, Y, Z and Active.
        /// </summary>
        public TreeList OffsetXYZ
        {
            get { return treeListOffsetList; }
        }


        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            if (C_AutoToolOffsetNumber > treeListOffsetList.Nodes.Count)
            {
                AddTooList();
            }
        }

        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            if (treeListOffsetList.Nodes.Count > 0)
            {
                // Removes only the last row. Because new T numbers are derived from the row count,
                // this keeps the numbering gap-free.
                treeListOffsetList.Nodes.RemoveAt(treeListOffsetList.Nodes.Count - 1);
            }
        }

        private void AddTooList()
        {
            TreeListNode _Node;
            _Node=treeListOffsetList.AppendNode(null, null);
            _Node.SetValue("Active", true);
            // The count already includes the new node. With T0 checked the first row gets 1+0-1 =
            // 0; unchecked it gets 1+1-1 = 1. Changing T0 later does not renumber rows already in
            // the list.
            _Node.SetValue("T", treeListOffsetList.Nodes.Count+T0Begin()-1);
            _Node.SetValue("X", (Decimal)calcEditOffsetX.EditValue);
            _Node.SetValue("Y", (Decimal)calcEditOffsetY.EditValue);
            _Node.SetValue("Z", (Decimal)calcEditOffsetZ.EditValue);
        }

        /// <summary>
        /// Returns the tool number of the first offset row: 0 when T0 is checked, otherwise 1.
        /// </summary>
        private int T0Begin()
        {
            if (checkEditT0.Checked)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }

        private void checkEditHood_CheckedChanged(object sender, EventArgs e)
        {
            HoodOnOff();
        }

        private void HoodOnOff()
        {
            comboBoxEditOutputHood.Enabled = checkEditHood.Checked;
            checkEditInputHood.Enabled = checkEditHood.Checked;
            checkBoxWhenMeasured.Enabled = checkEditHood.Checked;
            // The input-hood controls depend on both the hood and the input-hood checkboxes, so
            // they are refreshed whenever the hood state changes.
            HoodInputOnOff();
        }

        private void checkEditA_CheckedChanged(object sender, EventArgs e)
        {
            calcEditPositionA.Enabled = checkEditA.Checked;
        }

        private void checkEditB_CheckedChanged(object sender, EventArgs e)
        {
            calcEditPositionB.Enabled = checkEditB.Checked;
        }

        private void checkEditInputHood_CheckedChanged(object sender, EventArgs e)
        {
            HoodInputOnOff();
        }

        private void HoodInputOnOff()
        {
            // While the hood is off, the input combo and invert box stay disabled, whatever
            // checkEditInputHood shows.
            if (!checkEditHood.Checked)
            {
                comboBoxEditInputHood.Enabled = false;
                checkBoxInputHoodInvert.Enabled = false;
            }
            else
            {
                comboBoxEditInputHood.Enabled = checkEditInputHood.Checked;
                checkBoxInputHoodInvert.Enabled = checkEditInputHood.Checked;
            }
        }
    }
}
