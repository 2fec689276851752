/*
 * Edits DIN file output settings in a DevExpress user control whose public properties read and
 * write the editor widgets directly, so the widgets themselves hold nearly all the state. A host
 * sets values through the properties, passes a speed list through SpeedList and a DIN properties
 * object through SetDinProperties, and later reads the properties back. When the control is first
 * created, OnCreateControl shows or hides the speed widgets depending on whether speeds were
 * supplied, fills the speed tree, and applies the enabled states of the relay and speed widgets.
 * After that, the check box and radio group handlers keep those enabled states in step with the
 * user's choices. The update button recomputes the speed tree with the current factor, and the
 * positions button opens a dialog on the stored DIN properties. Setters for combo boxes fall back
 * to the first item and getters fall back to 0 when reading fails, so callers never see an
 * exception from those properties.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

///<summary>
///
///<filedescription>
/// ctrl to edit the din file settings
///</filedescription>
///<remarks>
///</remarks>
///
///<seealso></seealso>

namespace RaldaVia.Din66025
{
	/// <summary>
    /// ctrl to edit din specific settings
	/// </summary>
    public partial class FileDin66025Control : UserControl
    {
        #region members
        /// <summary>
        /// Read by the positions button handler to build the dialog; it stays null until
        /// SetDinProperties is called, and the object is kept as given rather than copied into the
        /// widgets.
        /// </summary>
        private RaldaVia.Utility.CNC.DinProperties myDinProperties;
        /// <summary>
        /// Designer container; Dispose releases whatever was added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupBoxDin;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.CheckEdit checkBoxDinR6;
        private DevExpress.XtraEditors.CheckEdit checkBoxDinR5;
        private DevExpress.XtraEditors.CheckEdit checkBox4AxisInGrad;
        private DevExpress.XtraEditors.CheckEdit checkBoxDinR4;
        private DevExpress.XtraEditors.CheckEdit checkBoxDinR3;
        private DevExpress.XtraEditors.LabelControl labelDinROff;
        private DevExpress.XtraEditors.LabelControl labelDinROn;
        private DevExpress.XtraEditors.LabelControl labelDinRelay;
        private DevExpress.XtraEditors.LabelControl labelFactor;
        private DevExpress.XtraEditors.CheckEdit checkBoxVectorTool;
        private DevExpress.XtraEditors.LabelControl labelCharacter4Axis;
        private DevExpress.XtraEditors.CheckEdit checkBoxZPresageChange;
        private DevExpress.XtraEditors.CheckEdit checkBoxG0203Relativ;
        private DevExpress.XtraEditors.CheckEdit checkBoxM2021Plasma;
        private DevExpress.XtraEditors.CheckEdit checkBoxView;
        private DevExpress.XtraEditors.CheckEdit checkBoxViewPointsAsCrosses;
        private DevExpress.XtraEditors.CheckEdit checkBoxM04;
        private DevExpress.XtraEditors.CheckEdit checkBoxDinR8;
        private DevExpress.XtraEditors.CheckEdit checkBoxDinR7;
        private DevExpress.XtraEditors.LabelControl labelCharacter5Axis;
        private DevExpress.XtraEditors.LabelControl labelControlCopy;
        private DevExpress.XtraEditors.CheckEdit checkEditSpindleNotOff;
        private DevExpress.XtraEditors.CheckEdit checkEditWaitTime;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditAddZ;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUpdate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControlMM;
        /// <summary>
        /// Vector length used for arc output; it is enabled only while the circle radio group is on
        /// index 1.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditLength;
        /// <summary>
        /// Two choices: index 0 uses the stage combo box, index 1 uses the vector length; see
        /// ArcCircleVectorLength and the SelectedIndexChanged handler.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroupCircle;
        /// <summary>
        /// Its selected index is the value of ArcSolution; it is disabled whenever the vector
        /// length choice is active.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditCircleStage;
        private DevExpress.XtraEditors.GroupControl groupControlRelays;
        private DevExpress.XtraEditors.CheckEdit checkBoxDinR9;
        private DevExpress.XtraEditors.CheckEdit checkBoxDinR10;
        /// <summary>
        /// Sub-control holding the AD settings; every AD property of this control passes straight
        /// through to it and no copy is kept here.
        /// </summary>
        private ADControl adControl;
        private DevExpress.XtraEditors.GroupControl groupControlResolution;
        private DevExpress.XtraEditors.GroupControl groupControlAnotherSettings;
        private DevExpress.XtraEditors.GroupControl groupControlSpeeds;
        private DevExpress.XtraEditors.SpinEdit spinEditZHeight;
        private DevExpress.XtraEditors.SpinEdit spinEditM21Time;
        private DevExpress.XtraEditors.SpinEdit spinEditSpindleAccelerationTime;
        private DevExpress.XtraEditors.SpinEdit spinEditNumberOfDecimalPlaces;
        private DevExpress.XtraEditors.TextEdit textEditCharacter4Axis;
        private DevExpress.XtraEditors.TextEdit textEditCharacter5Axis;
        private DevExpress.XtraEditors.SpinEdit spinEditSpeedFactor;
        private DevExpress.XtraEditors.SpinEdit spinEditDinR3On;
        private DevExpress.XtraEditors.SpinEdit spinEditDinR4On;
        private DevExpress.XtraEditors.SpinEdit spinEditDinR5On;
        private DevExpress.XtraEditors.SpinEdit spinEditDinR6On;
        private DevExpress.XtraEditors.SpinEdit spinEditDinR7On;
        private DevExpress.XtraEditors.SpinEdit spinEditDinR8On;
        private DevExpress.XtraEditors.SpinEdit spinEditDinR10On;
        private DevExpress.XtraEditors.SpinEdit spinEditDinR9On;
        private DevExpress.XtraEditors.SpinEdit spinEditDinR3Off;
        private DevExpress.XtraEditors.SpinEdit spinEditDinR5Off;
        private DevExpress.XtraEditors.SpinEdit spinEditDinR4Off;
        private DevExpress.XtraEditors.SpinEdit spinEditDinR7Off;
        private DevExpress.XtraEditors.SpinEdit spinEditDinR6Off;
        private DevExpress.XtraEditors.SpinEdit spinEditDinR9Off;
        private DevExpress.XtraEditors.SpinEdit spinEditDinR8Off;
        private DevExpress.XtraEditors.SpinEdit spinEditDinR10Off;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxR8Free;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxR7Free;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxR6Free;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxR5Free;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxR4Free;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxR3Free;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxR2Free;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxR1Free;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxM04;
        /// <summary>
        /// One node per entry of the speed list, with a file speed and a computed software speed
        /// per node.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeListSpeed;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnFile;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnSoftware;
        /// <summary>
        /// Container for most editors; its controls form their own collection, which the
        /// constructor handles separately.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlSettings;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPositions;
        private DevExpress.XtraEditors.CheckEdit checkEditG84v6;
        private DevExpress.XtraEditors.SpinEdit spinEditLiftingDistance;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControlLiftingDistanceMM;
        /// <summary>
        /// Speeds shown in the tree, in list order; the SpeedList setter replaces this reference,
        /// and UpdateListBox reads it by the same index as the tree nodes, so the node order must
        /// match the list order.
        /// </summary>
        private List<float> myArrayList = new List<float>();//SpeedList;
        #endregion

        #region start/end
        /// <summary>
        /// constructor
        /// </summary>
        public FileDin66025Control()
        {
            // Builds the widgets first; the auto-select calls below work on the control
            // collections that this fills.
            InitializeComponent();

            // Turns on select-all on the first mouse up for the controls placed directly on this
            // control.
            RaldaVia.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.Controls);

            // Applied again to the scrollable container's collection so the editors placed inside
            // it get the same behaviour.
            RaldaVia.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.xtraScrollableControlSettings.Controls);
        }
        /// <summary>
        /// set next object
        /// </summary>
        /// <param name="aDinProperties">din properties</param>
        public void SetDinProperties(RaldaVia.Utility.CNC.DinProperties aDinProperties)
        {
            // Only stores the object; nothing in the widgets changes, and the object is used later
            // when the positions button is clicked.
            myDinProperties = aDinProperties;
        }
        /// <summary>
        /// show less axes
        /// </summary>
        public void Disable5Axes()
        {
            // Hides only the label and text box for the fifth-axis character; Character5Axis still
            // works and returns 'B' while the box is empty.
            this.labelCharacter5Axis.Visible = false;
            this.textEditCharacter5Axis.Visible = false;
        }

        /// <summary>
        /// show the speed controls only if a speed list is set
        /// </summary>
        protected override void OnCreateControl()
        {
            // Visibility is decided once, at creation, from the list count, so SpeedList has to be
            // set before the control is created for the factor, label, tree and update button to
            // appear; an empty list hides all four.
            if (myArrayList.Count > 0)
            {
                spinEditSpeedFactor.Visible = true;
                labelFactor.Visible = true;
                treeListSpeed.Visible = true;
                simpleButtonUpdate.Visible = true;
            }
            else
            {
                spinEditSpeedFactor.Visible = false;
                labelFactor.Visible = false;
                treeListSpeed.Visible = false;
                simpleButtonUpdate.Visible = false;
            }

            // Fills the tree using the factor already in the spin edit, so a SpeedFactor set
            // before creation affects the first display.
            CreateListBox();

            // Brings the relay and speed widgets' enabled states into line with the check box
            // values the host has already set, whatever order those properties were written in.
            InitRelay();
            // Must follow the visibility step above; it changes only Enabled, so hidden speed
            // widgets stay hidden.
            InitListView();
            // Base call comes last, after all widgets are prepared.
            base.OnCreateControl();
        }
        #endregion

        #region spped list
        /// <summary>
        /// set the list of the speed
        /// </summary>
        public List<float> SpeedList
        {
            set
            {
                // Only stores the list; the tree is not rebuilt here, so a list set after creation
                // appears only when CreateListBox runs again.
                myArrayList = value;
            } 
        }
        /// <summary>
        /// update the list ctrl
        /// </summary>
        private void CreateListBox()
        {
            // Clearing first keeps repeated calls from appending duplicate nodes.
            treeListSpeed.Nodes.Clear();

            // Each speed becomes one node, in list order, which UpdateListBox relies on when it
            // pairs nodes with list entries by index.
            foreach (float myMemberInfo in myArrayList)
            {
                CreateItem(myMemberInfo);
            }
        }
        /// <summary>
        /// vector tool check box changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxVectorTool_CheckedChanged(object sender, EventArgs e)
        {
            // Re-evaluates the speed widgets whenever the vector tool box changes, in either
            // direction.
            InitListView();
        }
        /// <summary>
        /// set the state of the list and controls
        /// </summary>
        private void InitListView()
        {
            // The tree, factor, label and update button are enabled only while the vector tool is
            // off; checking it disables all four together.
            bool myEnabled = !this.checkBoxVectorTool.Checked;
            treeListSpeed.Enabled = myEnabled;
            spinEditSpeedFactor.Enabled = myEnabled;
            labelFactor.Enabled = myEnabled;
            simpleButtonUpdate.Enabled = myEnabled;
        }
        #endregion

        #region relay
        /// <summary>
        /// enable/disale check boxes and more
        /// </summary>
        private void InitRelay()
        {
            // Each relay check box enables its on and off spin edits and one free combo box; the
            // combo box number runs two below the check box, so R3 drives R1Free, R4 drives
            // R2Free, and so on up to R10 driving R8Free.
            spinEditDinR3On.Enabled = checkBoxDinR3.Checked;
            spinEditDinR3Off.Enabled = checkBoxDinR3.Checked;
            comboBoxR1Free.Enabled = checkBoxDinR3.Checked;

            spinEditDinR4On.Enabled = checkBoxDinR4.Checked;
            spinEditDinR4Off.Enabled = checkBoxDinR4.Checked;
            comboBoxR2Free.Enabled = checkBoxDinR4.Checked;

            spinEditDinR5On.Enabled = checkBoxDinR5.Checked;
            spinEditDinR5Off.Enabled = checkBoxDinR5.Checked;
            comboBoxR3Free.Enabled = checkBoxDinR5.Checked;

            spinEditDinR6On.Enabled = checkBoxDinR6.Checked;
            spinEditDinR6Off.Enabled = checkBoxDinR6.Checked;
            comboBoxR4Free.Enabled = checkBoxDinR6.Checked;

            spinEditDinR7On.Enabled = checkBoxDinR7.Checked;
            spinEditDinR7Off.Enabled = checkBoxDinR7.Checked;
            comboBoxR5Free.Enabled = checkBoxDinR7.Checked;

            spinEditDinR8On.Enabled = checkBoxDinR8.Checked;
            spinEditDinR8Off.Enabled = checkBoxDinR8.Checked;
            comboBoxR6Free.Enabled = checkBoxDinR8.Checked;

            // R9 and R10 follow the same rule, driving R7Free and R8Free.
            spinEditDinR9On.Enabled = checkBoxDinR9.Checked;
            spinEditDinR9Off.Enabled = checkBoxDinR9.Checked;
            comboBoxR7Free.Enabled = checkBoxDinR9.Checked;

            spinEditDinR10On.Enabled = checkBoxDinR10.Checked;
            spinEditDinR10Off.Enabled = checkBoxDinR10.Checked;
            comboBoxR8Free.Enabled = checkBoxDinR10.Checked;

            // The M04 input combo box follows the M04 check box in the same way.
            comboBoxM04.Enabled = checkBoxM04.Checked;
        }
        #endregion

        #region AD
        /// <summary>
        /// ad control
        /// </summary>
        public bool ADExpandedType
        {
            get
            {
                // Reads the sub-control's current value on each access, so the result always
                // reflects what that sub-control shows.
                return adControl.ExpandedType;
            }
            set
            {
                adControl.ExpandedType = value;
            }
        }
        /// <summary>
        /// AD0 state
        /// </summary>
        public bool AD0On
        {
            get
            {
                // The same pass-through pattern is used for each AD channel's on state and number
                // below.
                return adControl.AD0On;
            }
            set
            {
                adControl.AD0On = value;
            }
        }
        /// <summary>
        /// AD0 number
        /// </summary>
        public int AD0Number
        {
            get
            {
                return adControl.AD0Number;
            }
            set
            {
                adControl.AD0Number = value;
            }
        }
        /// <summary>
        /// AD1 state
        /// </summary>
        public bool AD1On
        {
            get
            {
                return adControl.AD1On;
            }
            set
            {
                adControl.AD1On = value;
            }
        }
        /// <summary>
        /// AD1 number
        /// </summary>
        public int AD1Number
        {
            get
            {
                return adControl.AD1Number;
            }
            set
            {
                adControl.AD1Number = value;
            }
        }
        /// <summary>
        /// AD2 state
        /// </summary>
        public bool AD2On
        {
            get
            {
                return adControl.AD2On;
            }
            set
            {
                adControl.AD2On = value;
            }
        }
        /// <summary>
        /// AD2 number
        /// </summary>
        public int AD2Number
        {
            get
            {
                return adControl.AD2Number;
            }
            set
            {
                adControl.AD2Number = value;
            }
        }
        #endregion

        #region M04
        /// <summary>
        /// m04 state
        /// </summary>
        public bool M04
        {
            get
            {
                return checkBoxM04.Checked;
            }
            set
            {
                checkBoxM04.Checked = value;
            }
        }

        /// <summary>
        /// m04 input
        /// </summary>
        public int M04Input
        {
            get
            {
                try
                {
                    // Parses the string of the selected list item, not the typed text; no
                    // selection (index -1), a non-string item or a non-numeric string each raise
                    // an exception that goes to the catch, which returns 0.
                    return int.Parse((string)comboBoxM04.Properties.Items[comboBoxM04.SelectedIndex]);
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
                    // Writes the number as text, e.g. 3 becomes "3"; if the text reads back empty,
                    // the first list item is selected instead.
                    comboBoxM04.Text = value.ToString();
                    if (comboBoxM04.Text == "") comboBoxM04.SelectedIndex = 0;
                }
                catch
                {
                    // Any exception while setting also selects the first item, so the combo box
                    // never ends up without a choice.
                    comboBoxM04.SelectedIndex = 0;
                }
            }
        }
        #endregion

        #region spindle acceleration time
        /// <summary>
        /// spindle acceleration time
        /// </summary>
        public decimal DinSpindleAccelerationTime
        {
            get
            {
                // The cast needs EditValue to hold a boxed decimal, which a value written through
                // the setter satisfies; every decimal property here follows the same rule.
                return (decimal)spinEditSpindleAccelerationTime.EditValue;
            }
            set
            {
                spinEditSpindleAccelerationTime.EditValue = value;
            }
        }

        #endregion

        #region m21
        /// <summary>
        /// m21 plasma
        /// </summary>
        public decimal DinM21Time
        {
            get
            {
                // Same decimal round trip as the spindle acceleration time.
                return (decimal)spinEditM21Time.EditValue;
            }
            set
            {
                spinEditM21Time.EditValue = value;
            }
        }
        #endregion
        
        #region angle
        /// <summary>
        /// angle in grad or turns
        /// </summary>
        public bool Axis4InGrad
        {
            get
			{
                // Direct pass-through of the check box state, with no conversion.
                return checkBox4AxisInGrad.Checked;
            }
            set
			{
                checkBox4AxisInGrad.Checked = value;
            }
        }
        #endregion
        
        #region g02
        /// <summary>
        /// move to relative ppositions
        /// </summary>
        public bool G0203Relativ
        {
            get
			{
                return checkBoxG0203Relativ.Checked;
            }
            set
			{
                checkBoxG0203Relativ.Checked = value;
            }
        }
        #endregion
        
        #region vector
        /// <summary>
        /// vector tool
        /// </summary>
        public bool VectorTool
        {
            get
			{
                // Reading or setting this changes the check box, and its CheckedChanged handler
                // updates the speed widgets' enabled state.
                return checkBoxVectorTool.Checked;
            }
            set
			{
                checkBoxVectorTool.Checked = value;
            }
        }
        #endregion
        
        #region view cross
        /// <summary>
        /// cross instead of points
        /// </summary>
        public bool ViewPointsAsCrosses
        {
            get
			{
                return checkBoxViewPointsAsCrosses.Checked;
            }
            set
			{
                checkBoxViewPointsAsCrosses.Checked = value;
            }
        }
        #endregion
        
        #region copying
        /// <summary>
        /// copying block wait times
        /// </summary>
        public bool WhenCopyingDelWaitTime
        {
            get
			{
                return checkEditWaitTime.Checked;
            }
            set
			{
                checkEditWaitTime.Checked = value;
            }
        }
        /// <summary>
        /// copying block spindle off
        /// </summary>
        public bool WhenCopingDelSpindleOff
        {
            get
			{
                // The property name says "Del...SpindleOff" while the box is named SpindleNotOff;
                // the value is the box's Checked state exactly, not inverted.
                return checkEditSpindleNotOff.Checked;
            }
            set
			{
                checkEditSpindleNotOff.Checked = value;
            }
        }
        /// <summary>
        /// copying block add z
        /// </summary>
        public bool WhenCopingAddZ
        {
            get
			{
                // Only the check box state; the height itself is a separate property that reads
                // the Z height spin edit.
                return checkEditAddZ.Checked;
            }
            set
			{
                checkEditAddZ.Checked = value;
            }
        }
        /// <summary>
        /// copying block z height
        /// </summary>
        public decimal WhenCopingAddZHeight
        {
            get
			{
                // Same decimal cast rule as the other spin edits.
                return (decimal)spinEditZHeight.EditValue;
            }
            set
			{
                spinEditZHeight.EditValue = value;
            }
        }
        #endregion

        #region tree list
        /// <summary>
        /// add items
        /// </summary>
        /// <param name="aSpeed"></param>
        private void CreateItem(float aSpeed)
        {
            // Appends a root node (null parent) with no initial data; values are then set by
            // column name, so "File" and "Software" must match the tree's column field names.
            DevExpress.XtraTreeList.Nodes.TreeListNode myNode = treeListSpeed.AppendNode(null, null);
            myNode.SetValue("File", aSpeed);
            // The software value is the file speed divided by 60; for example, 1200 gives 20.
            float mySoft = aSpeed / 60f;
            // The factor is applied here only when it is above 1: with factor 2, the 1200 example
            // becomes 40, while a factor of 1 or 0.5 leaves it at 20.
            if (spinEditSpeedFactor.Value > 1)
            {
                float myFactor = (float)spinEditSpeedFactor.Value;
                mySoft = mySoft * myFactor;
            }
            myNode.SetValue("Software", mySoft);
        }
        /// <summary>
        /// update the software speeds with the current factor
        /// </summary>
        private void UpdateListBox()
        {
            // Here the factor is applied to every node unconditionally, so 0.5 does halve the
            // value: 1200 / 60 * 0.5 = 10.
            float myFactor = (float)spinEditSpeedFactor.Value;
            // Walks the nodes by index and reads the speed at the same index, relying on
            // CreateListBox having built one node per list entry in order.
            for (int i = 0; i < treeListSpeed.Nodes.Count; i++)
            {
                float mySoft = myArrayList[i] / 60f * myFactor;
                treeListSpeed.Nodes[i].SetValue("Software", mySoft);
            }
        }
        #endregion

        #region circle
        /// <summary>
        /// get the circle solution
        /// </summary>
        public byte ArcSolution
        {
            get
            {
                try
                {
                    // The selected index itself is the returned stage value; the catch returns 0
                    // if reading or converting throws.
                    return (byte)comboBoxEditCircleStage.SelectedIndex;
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
                    // Selects the item at the given index; if that assignment throws, the first
                    // item is selected instead.
                    comboBoxEditCircleStage.SelectedIndex = value;
                }
                catch
                {
                    comboBoxEditCircleStage.SelectedIndex = 0;
                }
            }
        }
        #endregion
        
        #region decimal places
        /// <summary>
        /// get or set decmla within output
        /// </summary>
        public int DecimalPlaces
        {
            set 
            {
                // Stored as a boxed decimal so that the getter's cast succeeds.
                spinEditNumberOfDecimalPlaces.EditValue = (decimal)value;
            }
            get
            {
                // Unboxes to decimal and then truncates toward zero, e.g. 3.0 gives 3 and 2.7
                // would give 2.
                return (int)((decimal)spinEditNumberOfDecimalPlaces.EditValue);
            }
        }
        #endregion

        #region z change
        /// <summary>
        /// z presage change
        /// </summary>
        public bool ZPresageChange
        {
            get
            {
                return checkBoxZPresageChange.Checked;
            }
            set
            {
                checkBoxZPresageChange.Checked = value;
            }
        }
        #endregion

        #region speed factor
        /// <summary>
        /// get or set the multipl factor of speed
        /// </summary>
        public decimal SpeedFactor
        {
            get 
            {
                // Returns the spin edit's value as it is; the tree shows a new factor only at
                // creation or after the update button is clicked.
                return (decimal)spinEditSpeedFactor.EditValue; 
            }
            set 
            { 
                spinEditSpeedFactor.EditValue = value; 
            }
        }
        #endregion

        #region axis
        /// <summary>
        /// 4 axis character
        /// </summary>
        public char Character4Axis
        {
            get 
            {
                // Only the first character is used, e.g. "AB" returns 'A'; an empty box falls back
                // to 'A'.
                if (textEditCharacter4Axis.Text.Length > 0)
                    return textEditCharacter4Axis.Text[0]; 
                else
                    return 'A';
            }
            set 
            { 
                // Writes a one-character string, so reading it back returns the same character.
                textEditCharacter4Axis.Text = value.ToString(); 
            }
        }
        /// <summary>
        /// 5 axis character
        /// </summary>
        public char Character5Axis
        {
            get 
            {
                // Same rule as the fourth axis, with 'B' as the fallback for an empty box.
                if (textEditCharacter5Axis.Text.Length > 0)
                    return textEditCharacter5Axis.Text[0]; 
                else
                    return 'B';
            }
            set 
            { 
                textEditCharacter5Axis.Text = value.ToString(); 
            }
        }
        #endregion

        #region m02_m21
        /// <summary>
        /// use M02/M21 for plasma tool change
        /// </summary>
        public bool M2021Plasma
        {
            get 
            { 
                return checkBoxM2021Plasma.Checked; 
            }
            set 
            { 
                checkBoxM2021Plasma.Checked = value; 
            }
        }
        #endregion

        #region show properties
        /// <summary>
        /// show solution in property grid
        /// </summary>
        public bool ViewProperties
        {
            get 
            { 
                return this.checkBoxView.Checked; 
            }
            set 
            { 
                this.checkBoxView.Checked = value; 
            }
        }
        #endregion

        #region g84 v6
        /// <summary>
        /// G84 v6 syntax
        /// </summary>
        public bool G84v6
        {
            get 
            { 
                // Direct pass-through of the check box state.
                return this.checkEditG84v6.Checked; 
            }
            set 
            { 
                this.checkEditG84v6.Checked = value; 
            }
        }
        #endregion

        #region radio button
        /// <summary>
        /// radio button circle with vector
        /// </summary>
        public bool ArcCircleVectorLength
        {
            get 
            {
                // Index 0 means the stage combo box is used; any other index, including -1 with
                // nothing selected, reads as true.
                if (this.radioGroupCircle.SelectedIndex == 0)
                    return false;
                else
                    return true;
            }
            set 
            {
                // Sets the enabled states directly as well as the index, matching
                // radioGroupCircle_SelectedIndexChanged, so the widgets stay consistent even when
                // the index does not change and no change event fires.
                if (value == true)
                {
                    this.radioGroupCircle.SelectedIndex = 1;
                    this.spinEditLength.Enabled = true;
                    this.labelControlMM.Enabled = true;
                    this.comboBoxEditCircleStage.Enabled = false;
                }
                else
                {
                    this.spinEditLength.Enabled = false;
                    this.labelControlMM.Enabled = false;
                    this.radioGroupCircle.SelectedIndex = 0;
                    this.comboBoxEditCircleStage.Enabled = true;
                }
            }
        }
        /// <summary>
        /// vector length for circle computatino with miuminal error
        /// </summary>
        public decimal VectorLength
        {
            get 
            { 
                // Same decimal cast rule; the value is kept even while the length field is
                // disabled.
                return (decimal)spinEditLength.EditValue; 
            }
            set 
            { 
                spinEditLength.EditValue = value; 
            }
        }
        #endregion

        #region vector
        /// <summary>
        /// when using vector tool this is the liing distance before starting to move
        /// </summary>
        public decimal LiftingDistance
        {
            get 
            { 
                // Kept in the spin edit regardless of the vector tool state, whose check box only
                // changes the speed widgets.
                return (decimal)spinEditLiftingDistance.EditValue; 
            }
            set 
            { 
                spinEditLiftingDistance.EditValue = value; 
            }

        }
        #endregion

        #region relay -- R1, R2...
        /// <summary>
        /// get or set using R1 at m04
        /// </summary>
        public bool UseDinR3
        {
            get
            {
                // UseDinR3 pairs with R1Free and the DinR3On and DinR3Off times; the relay number
                // in the doc comment runs two below the property name.
                return checkBoxDinR3.Checked;
            }
            set
            {
                checkBoxDinR3.Checked = value;
            }
        }
        /// <summary>
        /// relay free status
        /// </summary>
        public byte R1Free
        {
            get
            {
                try
                {
                    // Same parsing as M04Input, but into a byte: an item such as "256" overflows
                    // and, like having no selection, returns 0.
                    return byte.Parse((string)comboBoxR1Free.Properties.Items[comboBoxR1Free.SelectedIndex]);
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
                    // Same fallback as the M04Input setter: an empty read-back or any exception
                    // selects the first item.
                    comboBoxR1Free.Text = value.ToString();
                    if (comboBoxR1Free.Text == "") comboBoxR1Free.SelectedIndex = 0;
                }
                catch
                {
                    comboBoxR1Free.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// get or set using R2 at m04
        /// </summary>
        public bool UseDinR4
        {
            get
            {
                return checkBoxDinR4.Checked;
            }
            set
            {
                checkBoxDinR4.Checked = value;
            }
        }

        /// <summary>
        /// relay free status
        /// </summary>
        public byte R2Free
        {
            get
            {
                try
                {
                    // Identical pattern for R2Free, driven by the R4 check box in InitRelay.
                    return byte.Parse((string)comboBoxR2Free.Properties.Items[comboBoxR2Free.SelectedIndex]);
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
                    comboBoxR2Free.Text = value.ToString();
                    if (comboBoxR2Free.Text == "") comboBoxR2Free.SelectedIndex = 0;
                }
                catch
                {
                    comboBoxR2Free.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// get or set using R3 at m04
        /// </summary>
        public bool UseDinR5
        {
            get
            {
                return checkBoxDinR5.Checked;
            }
            set
            {
                checkBoxDinR5.Checked = value;
            }
        }

        /// <summary>
        /// relay free status
        /// </summary>
        public byte R3Free
        {
            get
            {
                try
                {
                    // Identical pattern for R3Free, driven by the R5 check box.
                    return byte.Parse((string)comboBoxR3Free.Properties.Items[comboBoxR3Free.SelectedIndex]);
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
                    comboBoxR3Free.Text = value.ToString();
                    if (comboBoxR3Free.Text == "") comboBoxR3Free.SelectedIndex = 0;
                }
                catch
                {
                    comboBoxR3Free.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// get or set using R4 at m04
        /// </summary>
        public bool UseDinR6
        {
            get
            {
                return checkBoxDinR6.Checked;
            }
            set
            {
                checkBoxDinR6.Checked = value;
            }
        }

        /// <summary>
        /// relay free status
        /// </summary>
        public byte R4Free
        {
            get
            {
                try
                {
                    // Identical pattern for R4Free, driven by the R6 check box.
                    return byte.Parse((string)comboBoxR4Free.Properties.Items[comboBoxR4Free.SelectedIndex]);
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
                    comboBoxR4Free.Text = value.ToString();
                    if (comboBoxR4Free.Text == "") comboBoxR4Free.SelectedIndex = 0;
                }
                catch
                {
                    comboBoxR4Free.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// get or set using R5 at m04
        /// </summary>
        public bool UseDinR7
        {
            get
            {
                return checkBoxDinR7.Checked;
            }
            set
            {
                checkBoxDinR7.Checked = value;
            }
        }

        /// <summary>
        /// relay free status
        /// </summary>
        public byte R5Free
        {
            get
            {
                try
                {
                    // Identical pattern for R5Free, driven by the R7 check box.
                    return byte.Parse((string)comboBoxR5Free.Properties.Items[comboBoxR5Free.SelectedIndex]);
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
                    comboBoxR5Free.Text = value.ToString();
                    if (comboBoxR5Free.Text == "") comboBoxR5Free.SelectedIndex = 0;
                }
                catch
                {
                    comboBoxR5Free.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// get or set using R6 at m04
        /// </summary>
        public bool UseDinR8
        {
            get
            {
                return checkBoxDinR8.Checked;
            }
            set
            {
                checkBoxDinR8.Checked = value;
            }
        }
        /// <summary>
        /// get or set using R7 at m04
        /// </summary>
        public bool UseDinR9
        {
            get
            {
                return checkBoxDinR9.Checked;
            }
            set
            {
                checkBoxDinR9.Checked = value;
            }
        }
        /// <summary>
        /// get or set using R8 at m04
        /// </summary>
        public bool UseDinR10
        {
            get
            {
                return checkBoxDinR10.Checked;
            }
            set
            {
                checkBoxDinR10.Checked = value;
            }
        }

        /// <summary>
        /// relay free status
        /// </summary>
        public byte R6Free
        {
            get
            {
                try
                {
                    // Identical pattern for R6Free, driven by the R8 check box.
                    return byte.Parse((string)comboBoxR6Free.Properties.Items[comboBoxR6Free.SelectedIndex]);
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
                    comboBoxR6Free.Text = value.ToString();
                    if (comboBoxR6Free.Text == "") comboBoxR6Free.SelectedIndex = 0;
                }
                catch
                {
                    comboBoxR6Free.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// relay free status
        /// </summary>
        public byte R7Free
        {
            get
            {
                try
                {
                    // Identical pattern for R7Free, driven by the R9 check box.
                    return byte.Parse((string)comboBoxR7Free.Properties.Items[comboBoxR7Free.SelectedIndex]);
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
                    comboBoxR7Free.Text = value.ToString();
                    if (comboBoxR7Free.Text == "") comboBoxR7Free.SelectedIndex = 0;
                }
                catch
                {
                    comboBoxR7Free.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// relay free status
        /// </summary>
        public byte R8Free
        {
            get
            {
                try
                {
                    // Identical pattern for R8Free, driven by the R10 check box.
                    return byte.Parse((string)comboBoxR8Free.Properties.Items[comboBoxR8Free.SelectedIndex]);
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
                    comboBoxR8Free.Text = value.ToString();
                    if (comboBoxR8Free.Text == "") comboBoxR8Free.SelectedIndex = 0;
                }
                catch
                {
                    comboBoxR8Free.SelectedIndex = 0;
                }
            }
        }
        #endregion

        #region relay on/off
        /// <summary>
        /// get on time for r1
        /// </summary>
        public string DinR3On
        {
            get
            {
                // Text, not the numeric value, is exchanged, so on and off times pass through as
                // the spin edit's display strings and any parsing is left to the caller; every
                // relay time property below works the same way.
                return spinEditDinR3On.Text;
            }
            set
            {
                // The text goes to the spin edit even while the relay is unchecked and the field
                // is disabled, so values survive toggling.
                spinEditDinR3On.Text = value;
            }
        }
        /// <summary>
        /// get off time for r1
        /// </summary>
        public string DinR3Off
        {
            get
            {
                return spinEditDinR3Off.Text;
            }
            set
            {
                spinEditDinR3Off.Text = value;
            }
        }

        /// <summary>
        /// get on time for r2
        /// </summary>
        public string DinR4On
        {
            get
            {
                return spinEditDinR4On.Text;
            }
            set
            {
                spinEditDinR4On.Text = value;
            }
        }
        /// <summary>
        /// get off time for r2
        /// </summary>
        public string DinR4Off
        {
            get
            {
                return spinEditDinR4Off.Text;
            }
            set
            {
                spinEditDinR4Off.Text = value;
            }
        }

        /// <summary>
        /// get on time for r3
        /// </summary>
        public string DinR5On
        {
            get
            {
                return spinEditDinR5On.Text;
            }
            set
            {
                spinEditDinR5On.Text = value;
            }
        }
        /// <summary>
        /// get off time for r3
        /// </summary>
        public string DinR5Off
        {
            get
            {
                return spinEditDinR5Off.Text;
            }
            set
            {
                spinEditDinR5Off.Text = value;
            }
        }

        /// <summary>
        /// get on time for r4
        /// </summary>
        public string DinR6On
        {
            get
            {
                return spinEditDinR6On.Text;
            }
            set
            {
                spinEditDinR6On.Text = value;
            }
        }
        /// <summary>
        /// get off time for r4
        /// </summary>
        public string DinR6Off
        {
            get
            {
                return spinEditDinR6Off.Text;
            }
            set
            {
                spinEditDinR6Off.Text = value;
            }
        }

        /// <summary>
        /// get on time for r5
        /// </summary>
        public string DinR7On
        {
            get
            {
                return spinEditDinR7On.Text;
            }
            set
            {
                spinEditDinR7On.Text = value;
            }
        }
        /// <summary>
        /// get off time for r5
        /// </summary>
        public string DinR7Off
        {
            get
            {
                return spinEditDinR7Off.Text;
            }
            set
            {
                spinEditDinR7Off.Text = value;
            }
        }

        /// <summary>
        /// get on time for r6
        /// </summary>
        public string DinR8On
        {
            get
            {
                return spinEditDinR8On.Text;
            }
            set
            {
                spinEditDinR8On.Text = value;
            }
        }
        /// <summary>
        /// get off time for r6
        /// </summary>
        public string DinR8Off
        {
            get
            {
                return spinEditDinR8Off.Text;
            }
            set
            {
                spinEditDinR8Off.Text = value;
            }
        }

        /// <summary>
        /// get on time for r7
        /// </summary>
        public string DinR9On
        {
            get
            {
                return spinEditDinR9On.Text;
            }
            set
            {
                spinEditDinR9On.Text = value;
            }
        }
        /// <summary>
        /// get off time for r7
        /// </summary>
        public string DinR9Off
        {
            get
            {
                return spinEditDinR9Off.Text;
            }
            set
            {
                spinEditDinR9Off.Text = value;
            }
        }

        /// <summary>
        /// get on time for r8
        /// </summary>
        public string DinR10On
        {
            get
            {
                return spinEditDinR10On.Text;
            }
            set
            {
                spinEditDinR10On.Text = value;
            }
        }
        /// <summary>
        /// get off time for r8
        /// </summary>
        public string DinR10Off
        {
            get
            {
                // Last of the relay times; like the others, it reads the display text whether or
                // not the relay is enabled.
                return spinEditDinR10Off.Text;
            }
            set
            {
                spinEditDinR10Off.Text = value;
            }
        }
        #endregion

        #region R enable
        /// <summary>
        /// check box changed r1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxDinR3_CheckedChanged(object sender, EventArgs e)
        {
            // Each relay handler re-runs all of InitRelay, which also refreshes the other relays
            // and M04; this only sets Enabled flags, so the results stay the same no matter which
            // box changed.
            InitRelay();
        }
        /// <summary>
        /// check box changed r2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxDinR4_CheckedChanged(object sender, EventArgs e)
        {
            InitRelay();
        }
        /// <summary>
        /// check box changed r3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxDinR5_CheckedChanged(object sender, EventArgs e)
        {
            InitRelay();
        }
        /// <summary>
        /// check box changed r4
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxDinR6_CheckedChanged(object sender, EventArgs e)
        {
            InitRelay();
        }
        /// <summary>
        /// check box changed r5
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxDinR7_CheckedChanged(object sender, EventArgs e)
        {
            InitRelay();
        }
        /// <summary>
        /// check box changed r6
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxDinR8_CheckedChanged(object sender, EventArgs e)
        {
            InitRelay();
        }
        /// <summary>
        /// check box changed r7
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxDinR9_CheckedChanged(object sender, EventArgs e)
        {
            InitRelay();
        }
        /// <summary>
        /// check box changed r8
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxDinR10_CheckedChanged(object sender, EventArgs e)
        {
            InitRelay();
        }

        /// <summary>
        /// state of m04 checekd
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxM04_CheckedChanged(object sender, EventArgs e)
        {
            // M04 uses the same full refresh so its input combo box follows the check box.
            InitRelay();
        }
        #endregion

        #region button
        /// <summary>
        /// update button
        /// </summary>
        private void simpleButtonUpdate_Click(object sender, EventArgs e)
        {
            // Recomputes the software speeds with the factor now in the spin edit; nodes are not
            // rebuilt, only their software values.
            UpdateListBox();
        }

        /// <summary>
        /// circle solution state -> vector or anle stage
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioGroupCircle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 selects the vector-length method: the length field and its unit label are
            // enabled and the stage combo box is disabled; any other index does the reverse.
            if (this.radioGroupCircle.SelectedIndex == 1)
            {
                this.spinEditLength.Enabled = true;
                this.labelControlMM.Enabled = true;
                this.comboBoxEditCircleStage.Enabled = false;
            }
            else
            {
                this.spinEditLength.Enabled = false;
                this.labelControlMM.Enabled = false;
                this.comboBoxEditCircleStage.Enabled = true;
            }
        }
        /// <summary>
        /// edit positions button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonPositions_Click(object sender, EventArgs e)
        {
            // Passes the stored DIN properties object; if SetDinProperties was never called, the
            // dialog receives null.
            DlgPositionsEdit myDlg = new DlgPositionsEdit(myDinProperties);
            // Modal and owned by this control; the call returns only after the dialog closes.
            myDlg.ShowDialog(this);
        }
        #endregion

        #region GUI
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only when disposing from code, not from a finalizer,
            // and then lets the base class release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
