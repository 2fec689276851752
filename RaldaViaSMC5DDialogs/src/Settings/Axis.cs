/*
 * Axis-configuration page of a settings dialog: it holds the editors for up to five axes (X, Y, Z,
 * A, B) and exposes each editor value as a typed property that the owning dialog reads and writes.
 * The constructor builds the controls and stores the shared settings and axis objects plus a
 * frequency byte. It then lays the page out for the given software version and sets the enabled
 * state of the Z-minimum controls. When the control is first created, SetAxis runs and the timer
 * starts. Resolution and maximum speed for X are derived from the steps-per-turn and way-per-turn
 * editors through StepCalc and SpeedArea.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using RaldaVia.SMC5D.Basics;
using DevExpress.XtraNavBar;

namespace RaldaVia.SMC5D.Dialogs.Settings
{
    public partial class Axis : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Started in OnCreateControl, after SetAxis has run.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.GroupBox groupBoxArea;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.CheckEdit checkBoxMonitoringA;
        private DevExpress.XtraEditors.CheckEdit checkBoxMonitoringX;
        private DevExpress.XtraEditors.CheckEdit checkBoxMonitoringZ;
        private DevExpress.XtraEditors.CheckEdit checkBoxMonitoringY;
        private DevExpress.XtraEditors.CheckEdit checkBoxZUsed;
        private DevExpress.XtraEditors.CheckEdit checkBoxYUsed;
        private DevExpress.XtraEditors.CheckEdit checkBoxXUsed;
        private DevExpress.XtraEditors.CheckEdit checkBoxAUsed;
        private DevExpress.XtraEditors.GroupControl groupControlAxisResolution;
        private DevExpress.XtraEditors.GroupControl groupControlReferencePoint;
        private DevExpress.XtraEditors.GroupControl groupControlLengthOfAxes;
        private DevExpress.XtraEditors.GroupControl groupControlMonitoring;
        private DevExpress.XtraEditors.GroupControl groupControlSecurityDistance;
        private DevExpress.XtraEditors.GroupControl groupControlRelieveTheReferenceSwitches;
        private DevExpress.XtraEditors.CalcEdit calcEditStepsTurnY;
        private DevExpress.XtraEditors.CalcEdit calcEditStepsTurnX;
        private DevExpress.XtraEditors.CalcEdit calcEditStepsTurnA;
        private DevExpress.XtraEditors.CalcEdit calcEditStepsTurnZ;
        private DevExpress.XtraEditors.CalcEdit calcEditWayTurnX;
        private DevExpress.XtraEditors.CalcEdit calcEditWayTurnA;
        private DevExpress.XtraEditors.CalcEdit calcEditWayTurnZ;
        private DevExpress.XtraEditors.CalcEdit calcEditWayTurnY;
        private DevExpress.XtraEditors.ButtonEdit buttonEditResolutionX;
        private DevExpress.XtraEditors.ButtonEdit buttonEditResolutionA;
        private DevExpress.XtraEditors.ButtonEdit buttonEditResolutionZ;
        private DevExpress.XtraEditors.ButtonEdit buttonEditResolutionY;
        private DevExpress.XtraEditors.RadioGroup radioGroupDualDrive;
        private DevExpress.XtraEditors.RadioGroup radioGroupReferencePoint;
        private DevExpress.XtraEditors.CheckEdit checkEditDualDriveOnOff;
        private DevExpress.XtraEditors.ButtonEdit buttonEditResolutionB;
        private DevExpress.XtraEditors.CheckEdit checkBoxBUsed;
        private DevExpress.XtraEditors.SpinEdit spinEditMoveAfterReferenceX;
        private DevExpress.XtraEditors.SpinEdit spinEditDD;
        private DevExpress.XtraEditors.SpinEdit spinEditMoveAfterReferenceB;
        private DevExpress.XtraEditors.SpinEdit spinEditMoveAfterReferenceA;
        private DevExpress.XtraEditors.SpinEdit spinEditMoveAfterReferenceZ;
        private DevExpress.XtraEditors.SpinEdit spinEditMoveAfterReferenceY;
        private DevExpress.XtraEditors.LabelControl labelControlMoveAfterReferenceX;
        private DevExpress.XtraEditors.LabelControl labelControlMoveAfterReferenceZZ2;
        private DevExpress.XtraEditors.LabelControl labelControlMoveAfterReferenceY;
        private DevExpress.XtraEditors.LabelControl labelControlMoveAfterReferenceA;
        private DevExpress.XtraEditors.LabelControl labelControlMoveAfterReferenceDD;
        private DevExpress.XtraEditors.LabelControl labelControlMoveAfterReferenceB;
        private DevExpress.XtraEditors.LabelControl labelControlStepdDual;
        private DevExpress.XtraEditors.LabelControl labelControlStepsB;
        private DevExpress.XtraEditors.LabelControl labelControlStepsA;
        private DevExpress.XtraEditors.LabelControl labelControlStepsY;
        private DevExpress.XtraEditors.LabelControl labelControlStepsX;
        private DevExpress.XtraEditors.LabelControl labelControlStepsZ;
        private DevExpress.XtraEditors.CheckEdit checkBoxMonitoringB;
        private DevExpress.XtraEditors.LabelControl labelControlZMinmm;
        private DevExpress.XtraEditors.SpinEdit spinEditMonitoringZMin;
        private DevExpress.XtraEditors.LabelControl labelControlLengthX;
        private DevExpress.XtraEditors.LabelControl labelControlLengthY;
        private DevExpress.XtraEditors.LabelControl labelControlLengthZZ2;
        private DevExpress.XtraEditors.LabelControl labelControlLengthA;
        private DevExpress.XtraEditors.LabelControl labelControlLengthB;
        private DevExpress.XtraEditors.LabelControl labelControlLengthAMM;
        private DevExpress.XtraEditors.LabelControl labelControlLengthBMM;
        private DevExpress.XtraEditors.LabelControl labelControlLengthZZ2MM;
        private DevExpress.XtraEditors.LabelControl labelControlLengthYMM;
        private DevExpress.XtraEditors.LabelControl labelControlLengthXMM;
        private DevExpress.XtraEditors.SpinEdit spinEditAxisLengthB;
        private DevExpress.XtraEditors.SpinEdit spinEditAxisLengthA;
        private DevExpress.XtraEditors.SpinEdit spinEditAxisLengthZ;
        private DevExpress.XtraEditors.SpinEdit spinEditAxisLengthY;
        private DevExpress.XtraEditors.SpinEdit spinEditAxisLengthX;
        private DevExpress.XtraEditors.LabelControl labelControlRefSpeedZ;
        private DevExpress.XtraEditors.LabelControl labelControlRefSpeedY;
        private DevExpress.XtraEditors.LabelControl labelControlRefSpeedX;
        private DevExpress.XtraEditors.LabelControl labelControlRefSpeedZMM;
        private DevExpress.XtraEditors.LabelControl labelControlRefSpeedYMM;
        private DevExpress.XtraEditors.LabelControl labelControlRefSpeedXMM;
        private DevExpress.XtraEditors.SpinEdit spinEditRefSpeedZ;
        private DevExpress.XtraEditors.SpinEdit spinEditRefSpeedY;
        private DevExpress.XtraEditors.SpinEdit spinEditRefSpeedX;
        private DevExpress.XtraEditors.LabelControl labelControlAxisResolution;
        private DevExpress.XtraEditors.LabelControl labelControlDistanceRevolution;
        private DevExpress.XtraEditors.LabelControl labelControlStepRevolution;
        private DevExpress.XtraEditors.CalcEdit calcEditWayTurnB;
        private DevExpress.XtraEditors.CalcEdit calcEditStepsTurnB;
        private DevExpress.XtraEditors.LabelControl labelControlMMU;
        private DevExpress.XtraEditors.LabelControl labelControlMMStep;
        private DevExpress.XtraEditors.PanelControl panelControlReferencePoint;
        private DevExpress.XtraEditors.LabelControl labelControlMMSec;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ButtonEdit buttonEditMaxSpeedB;
        private DevExpress.XtraEditors.ButtonEdit buttonEditMaxSpeedA;
        private DevExpress.XtraEditors.ButtonEdit buttonEditMaxSpeedZ;
        private DevExpress.XtraEditors.ButtonEdit buttonEditMaxSpeedY;
        private DevExpress.XtraEditors.ButtonEdit buttonEditMaxSpeedX;
        /// <summary>
        /// Container filled by InitializeComponent; Dispose releases it only when disposing is
        /// true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Stored as given by the constructor, together with the tangential axis, rotate axis and
        /// settings objects below.
        /// </summary>
        private Z2 myZ2;
        private ComboBoxEdit comboBoxEditAdjustAxis;
        private LabelControl labelControlToollength;
        private SpinEdit spinEditToollength;
        private LabelControl labelControlToolLengthMM;
        private SimpleButton simpleButtonSetToollength;
        private TangentialAxis myTangentialAxis;
        private RaldaVia.SMC5D.Settings.SMCSettings mySMCSettings;
        private RotateAxis myRotateAxis;
        private PanelControl panelControl1;
        private SimpleButton simpleButtonAxisCompensationImport;
        private CheckEdit checkEditAxisCompensation;
        private LabelControl labelControlMMSec2;
        private LabelControl labelControlMMStep2;
        private LabelControl labelControlMMU2;
        private LabelControl labelControlAfterReferenceZ;
        private LabelControl labelControlMMSecANCBasicST;
        private LabelControl labelControlMMStepANCBasicST;
        private LabelControl labelControlMMRANCBasicST;
        private GroupControl groupControlRefAB;
        private LabelControl labelControlPositionB;
        private LabelControl labelControlBposMM;
        private SpinEdit spinEditPosB;
        private CheckEdit checkEditBRef;
        private LabelControl labelControlPositionA;
        private LabelControl labelControlAposMM;
        private SpinEdit spinEditPosA;
        private CheckEdit checkEditARef;
        private RadioGroup radioGroupMonitoringMinType;
        private PanelControl panelControlMonitoring;
        private SeparatorControl separatorControl1;
        /// <summary>
        /// Frequency byte from the constructor; SetResolutionX passes it to SpeedArea.GetMaxSpeed
        /// for the X maximum speed.
        /// </summary>
        private byte myFrequence;
        private double mySetToollength;

        /// <summary>
        /// aSoftwareversion is read once by InitSoftwareVersion and is not kept in a field.
        /// </summary>
        public Axis(RaldaVia.SMC5D.Settings.SMCSettings aSMCSettings, RaldaVia.SMC5D.Settings.SoftwareVersion aSoftwareversion, Z2 aZ2, TangentialAxis aTangentialAxis, RotateAxis aRotateAxis, byte aFrequence)
        {
            // Must run first, because every later step reads or writes designer controls that are
            // null until this returns.
            InitializeComponent();
            mySMCSettings = aSMCSettings;
            myZ2 = aZ2;
            myTangentialAxis = aTangentialAxis;
            myRotateAxis = aRotateAxis;
            myFrequence = aFrequence;

            // Version-dependent visibility and default checked states are applied right after the
            // arguments are stored.
            InitSoftwareVersion(aSoftwareversion);

            // Only the editors inside these five groups get the auto-select behaviour; the
            // monitoring and reference-point groups are not passed.
            RaldaVia.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(groupControlAxisResolution.Controls);
            RaldaVia.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(groupControlRelieveTheReferenceSwitches.Controls);
            RaldaVia.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(groupControlSecurityDistance.Controls);
            RaldaVia.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(groupControlLengthOfAxes.Controls);
            RaldaVia.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(groupControlRefAB.Controls);

            // Reads the radio group's current index, which here is whatever InitializeComponent
            // left there, and enables or disables the Z-minimum controls to match.
            InitMonitoringMinType();
        }

        /// <summary>
        /// Index 0 of radioGroupMonitoringMinType enables the Z-minimum spin edit and the
        /// tool-length controls with their labels; any other index, including -1 when nothing is
        /// selected, disables all six.
        /// </summary>
        private void InitMonitoringMinType()
        {
            if (radioGroupMonitoringMinType.SelectedIndex == 0)
            {
                spinEditMonitoringZMin.Enabled = true;
                labelControlZMinmm.Enabled = true;
                labelControlToollength.Enabled = true;
                spinEditToollength.Enabled = true;
                simpleButtonSetToollength.Enabled = true;
                labelControlToolLengthMM.Enabled = true;
            }
            else
            {
                spinEditMonitoringZMin.Enabled = false;
                labelControlZMinmm.Enabled = false;
                labelControlToollength.Enabled = false;
                spinEditToollength.Enabled = false;
                simpleButtonSetToollength.Enabled = false;
                labelControlToolLengthMM.Enabled = false;
            }
        }

        /// <summary>
        /// Hides the Z after-reference label and both alternative unit-label sets first. Exactly
        /// one of the two branches then runs, because they test the same Version for inequality and
        /// equality. Controls that the running branch leaves alone keep the visibility the designer
        /// gave them.
        /// </summary>
        private void InitSoftwareVersion(RaldaVia.SMC5D.Settings.SoftwareVersion aSoftwareversion)
        {
            labelControlAfterReferenceZ.Visible = false;

            labelControlMMSecANCBasicST.Visible = false;
            labelControlMMStepANCBasicST.Visible = false;
            labelControlMMSecANCBasicST.Visible = false;
            labelControlMMRANCBasicST.Visible = false;

            labelControlMMU2.Visible = false;
            labelControlMMStep2.Visible = false;
            labelControlMMSec2.Visible = false;

            // Any version other than Concept_Eco: the second unit-label set replaces the first,
            // and the A and B axes, dual drive, axis compensation and the dual-drive adjustment
            // are unchecked and hidden. The Z after-reference label takes the place of the Z/Z2
            // one.
            if (aSoftwareversion.Version != RaldaVia.SMC5D.Settings.SoftwareVersion.Vers.Concept_Eco)
            {
                labelControlMMU2.Visible = true;
                labelControlMMStep2.Visible = true;
                labelControlMMSec2.Visible = true;

                labelControlMMU.Visible = false;
                labelControlMMStep.Visible = false;
                labelControlMMSec.Visible = false;

                // The check box is written directly rather than through AUsed, so SetAxisA is not
                // called here; the AUsed getter reports false until a caller sets it again.
                checkBoxAUsed.Checked = false;
                checkBoxAUsed.Visible = false;
                calcEditStepsTurnA.Visible = false;
                calcEditWayTurnA.Visible = false;
                buttonEditResolutionA.Visible = false;
                buttonEditMaxSpeedA.Visible = false;

                checkBoxBUsed.Checked = false;
                checkBoxBUsed.Visible = false;
                calcEditStepsTurnB.Visible = false;
                calcEditWayTurnB.Visible = false;
                buttonEditResolutionB.Visible = false;
                buttonEditMaxSpeedB.Visible = false;

                checkEditDualDriveOnOff.Checked = false;
                checkEditDualDriveOnOff.Visible = false;
                radioGroupDualDrive.Visible = false;

                // ShowCompensation can make the check box and its import button visible again
                // later.
                checkEditAxisCompensation.Checked = false;
                checkEditAxisCompensation.Visible = false;
                simpleButtonAxisCompensationImport.Visible = false;

                labelControlMoveAfterReferenceDD.Visible = false;
                comboBoxEditAdjustAxis.Visible = false;
                spinEditDD.Visible = false;
                labelControlStepdDual.Visible = false;

                labelControlMoveAfterReferenceA.Visible = false;
                spinEditMoveAfterReferenceA.Visible = false;
                labelControlStepsA.Visible = false;
                labelControlMoveAfterReferenceB.Visible = false;
                spinEditMoveAfterReferenceB.Visible = false;
                labelControlStepsB.Visible = false;

                labelControlLengthAMM.Visible = false;
                spinEditAxisLengthA.Visible = false;
                labelControlLengthA.Visible = false;
                labelControlLengthBMM.Visible = false;
                spinEditAxisLengthB.Visible = false;
                labelControlLengthB.Visible = false;

                checkBoxMonitoringA.Visible = false;
                checkBoxMonitoringB.Visible = false;

                labelControlAfterReferenceZ.Visible = true;
                labelControlMoveAfterReferenceZZ2.Visible = false;

                // The A/B reference-position group is hidden as a whole for these versions.
                groupControlRefAB.Visible = false;
            }

            // Concept_Eco: axis A and dual drive are checked and shown, the ANCBasicST unit labels
            // are shown instead of the second set, and the A/B reference group appears with only
            // its A half. The B axis controls are not touched in this branch, so they keep their
            // designer visibility.
            if (aSoftwareversion.Version == RaldaVia.SMC5D.Settings.SoftwareVersion.Vers.Concept_Eco)
            {
                checkBoxAUsed.Checked = true;
                checkBoxAUsed.Visible = true;
                calcEditStepsTurnA.Visible = true;
                calcEditWayTurnA.Visible = true;
                buttonEditResolutionA.Visible = true;
                buttonEditMaxSpeedA.Visible = true;

                checkEditDualDriveOnOff.Checked = true;
                checkEditDualDriveOnOff.Visible = true;
                radioGroupDualDrive.Visible = true;

                labelControlMMSecANCBasicST.Visible = true;
                labelControlMMStepANCBasicST.Visible = true;
                labelControlMMSecANCBasicST.Visible = true;
                labelControlMMRANCBasicST.Visible = true;

                labelControlMMU2.Visible = false;
                labelControlMMStep2.Visible = false;
                labelControlMMSec2.Visible = false;

                labelControlMoveAfterReferenceA.Visible = true;
                spinEditMoveAfterReferenceA.Visible = true;
                labelControlStepsA.Visible = true;

                labelControlLengthA.Visible = true;
                spinEditAxisLengthA.Visible = true;
                labelControlLengthAMM.Visible = true;

                // The group is shown, then its B position row is hidden, leaving only the A
                // reference check box and position.
                groupControlRefAB.Visible = true;
                labelControlPositionB.Visible = false;
                checkEditBRef.Visible = false;
                spinEditPosB.Visible = false;
                labelControlBposMM.Visible = false;                
            }
        }

        /// <summary>
        /// Runs when the control is first created, after the constructor. SetAxis is applied before
        /// the timer starts and before base.OnCreateControl runs.
        /// </summary>
        protected override void OnCreateControl()
        {
            SetAxis();

            timer.Start();
            base.OnCreateControl();
        }

        /// <summary>
        /// Releases the designer container only on an explicit dispose; base.Dispose runs in both
        /// cases and disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Properties
        /// <summary>
        /// Write-only switch for the compensation check box and its import button together; it does
        /// not change the checked state read by Compensation.
        /// </summary>
        public bool ShowCompensation
        {
            set 
            {
                checkEditAxisCompensation.Visible = value;
                simpleButtonAxisCompensationImport.Visible = value;
            }
        }

        /// <summary>
        /// Reads and writes the compensation check box directly; a hidden box still keeps and
        /// reports its value.
        /// </summary>
        public bool Compensation
        {
            get { return checkEditAxisCompensation.Checked; }
            set { checkEditAxisCompensation.Checked = value; }
        }

        /// <summary>
        /// Dual-drive adjustment value from spinEditDD, converted between the editor's decimal and
        /// double on each access.
        /// </summary>
        public double Adjust
        {
            get { return (double)spinEditDD.Value; }
            set { spinEditDD.Value = (decimal)value; }
        }

        /// <summary>
        /// Zero-based index into comboBoxEditAdjustAxis; -1 means no entry is selected.
        /// </summary>
        public int AdjustAxis
        {
            get { return comboBoxEditAdjustAxis.SelectedIndex; }
            set { comboBoxEditAdjustAxis.SelectedIndex = value; }
        }

        /// <summary>
        /// The getter casts the decimal to ushort, dropping any fraction (12.9 gives 12) and
        /// accepting only 0 to 65535; a value outside that range makes the decimal conversion throw
        /// OverflowException.
        /// </summary>
        public int MoveAfterReferenceX
        {
            get { return (ushort)spinEditMoveAfterReferenceX.Value; }
            set { spinEditMoveAfterReferenceX.Value = value; }
        }

        /// <summary>
        /// Same ushort conversion as MoveAfterReferenceX.
        /// </summary>
        public int MoveAfterReferenceY
        {
            get { return (ushort)spinEditMoveAfterReferenceY.Value; }
            set { spinEditMoveAfterReferenceY.Value = value; }
        }

        /// <summary>
        /// Same ushort conversion as MoveAfterReferenceX.
        /// </summary>
        public int MoveAfterReferenceZ
        {
            get { return (ushort)spinEditMoveAfterReferenceZ.Value; }
            set { spinEditMoveAfterReferenceZ.Value = value; }
        }

        /// <summary>
        /// A and B convert through int instead of ushort, so negative values come back unchanged
        /// apart from the dropped fraction.
        /// </summary>
        public int MoveAfterReferenceA
        {
            get { return (int)spinEditMoveAfterReferenceA.Value; }
            set { spinEditMoveAfterReferenceA.Value = value; }
        }
        
        public int MoveAfterReferenceB
        {
            get { return (int)spinEditMoveAfterReferenceB.Value; }
            set { spinEditMoveAfterReferenceB.Value = value; }
        }

        /// <summary>
        /// Steps per turn for X; SetResolutionX truncates this value to int before using it, so
        /// 400.9 becomes 400.
        /// </summary>
        public double StepsTurnX
        {
            get { return (double)calcEditStepsTurnX.Value; }
            set { calcEditStepsTurnX.Value = (decimal)value; }
        }

        public double StepsTurnY
        {
            get { return (double)calcEditStepsTurnY.Value; }
            set { calcEditStepsTurnY.Value = (decimal)value; }
        }

        public double StepsTurnZ
        {
            get { return (double)calcEditStepsTurnZ.Value; }
            set { calcEditStepsTurnZ.Value = (decimal)value; }
        }

        public double StepsTurnA
        {
            get { return (double)calcEditStepsTurnA.Value; }
            set { calcEditStepsTurnA.Value = (decimal)value; }
        }

        public double StepsTurnB
        {
            get { return (double)calcEditStepsTurnB.Value; }
            set { calcEditStepsTurnB.Value = (decimal)value; }
        }

        /// <summary>
        /// Travel per turn for X; together with StepsTurnX it decides the resolution text in
        /// SetResolutionX, and a zero in either clears that text.
        /// </summary>
        public double WayTurnX
        {
            get { return (double)calcEditWayTurnX.Value; }
            set { calcEditWayTurnX.Value = (decimal)value; }
        }

        public double WayTurnY
        {
            get { return (double)calcEditWayTurnY.Value; }
            set { calcEditWayTurnY.Value = (decimal)value; }
        }

        public double WayTurnZ
        {
            get { return (double)calcEditWayTurnZ.Value; }
            set { calcEditWayTurnZ.Value = (decimal)value; }
        }

        public double WayTurnA
        {
            get { return (double)calcEditWayTurnA.Value; }
            set { calcEditWayTurnA.Value = (decimal)value; }
        }

        public double WayTurnB
        {
            get { return (double)calcEditWayTurnB.Value; }
            set { calcEditWayTurnB.Value = (decimal)value; }
        }

        /// <summary>
        /// The four reference-corner properties map to indices 0 to 3 of radioGroupReferencePoint.
        /// Each setter acts only on true, and assigning false leaves the current selection. A
        /// corner is therefore chosen by setting its own property to true, not by clearing the
        /// others.
        /// </summary>
        public bool XMinYMin
        {
            get { if (radioGroupReferencePoint.SelectedIndex == 0) return true; else return false; }
            set { if (value) radioGroupReferencePoint.SelectedIndex = 0; }
        }

        public bool XMinYMax
        {
            get { if (radioGroupReferencePoint.SelectedIndex == 1) return true; else return false; }
            set { if (value) radioGroupReferencePoint.SelectedIndex = 1; }
        }

        public bool XMaxYMax
        {
            get { if (radioGroupReferencePoint.SelectedIndex == 2) return true; else return false; }
            set { if (value) radioGroupReferencePoint.SelectedIndex = 2; }
        }

        public bool XMaxYMin
        {
            get { if (radioGroupReferencePoint.SelectedIndex == 3) return true; else return false; }
            set { if (value) radioGroupReferencePoint.SelectedIndex = 3; }
        }

        /// <summary>
        /// Writes the check box, then calls SetRefA with the value the box holds afterwards.
        /// </summary>
        public bool RefA
        {
            get { return checkEditARef.Checked; }
            set 
            {
                checkEditARef.Checked = value;
                SetRefA(checkEditARef.Checked);
            }
        }

        /// <summary>
        /// The getter unboxes EditValue as decimal before widening to double, so it relies on the
        /// editor holding a boxed decimal, which is what the setter stores.
        /// </summary>
        public double RefPosA
        {
            get { return (double)(decimal)spinEditPosA.EditValue; }
            set { spinEditPosA.EditValue = (decimal)value; }
        }

        /// <summary>
        /// Same pattern as RefA: the check box is written first, then SetRefB gets its resulting
        /// state.
        /// </summary>
        public bool RefB
        {
            get { return checkEditBRef.Checked; }
            set
            {
                checkEditBRef.Checked = value;
                SetRefB(checkEditBRef.Checked);
            }
        }

        public double RefPosB
        {
            get { return (double)(decimal)spinEditPosB.EditValue; }
            set { spinEditPosB.EditValue = (decimal)value; }
        }



        /// <summary>
        /// Dual-drive side X2 is index 0 and Y2 index 1 of radioGroupDualDrive. Unlike the
        /// reference corners, setting false clears the whole selection to -1, so assigning DoubleX2
        /// = false also makes DoubleY2 read false.
        /// </summary>
        public bool DoubleX2
        {
            get { if (radioGroupDualDrive.SelectedIndex == 0) return true; else return false; }
            set { if (value) radioGroupDualDrive.SelectedIndex = 0; else radioGroupDualDrive.SelectedIndex = -1; }
        }

        public bool DoubleY2
        {
            get { if (radioGroupDualDrive.SelectedIndex == 1) return true; else return false; }
            set { if (value) radioGroupDualDrive.SelectedIndex = 1; else radioGroupDualDrive.SelectedIndex = -1; }
        }

        /// <summary>
        /// Returns the dual-drive on/off check box. The setter also enables or disables the X2/Y2
        /// radio group to match, so the side choice can only be edited while the box is on.
        /// </summary>
        public bool NoneXY2
        {
            get { return checkEditDualDriveOnOff.Checked; }

            set 
            { 
                checkEditDualDriveOnOff.Checked = value;
                radioGroupDualDrive.Enabled = value;
            }
        }

        /// <summary>
        /// X, Y and Z read and write the same check boxes as XUsed, YUsed and ZUsed, but their
        /// setters skip the SetAxisX, SetAxisY and SetAxisZ calls, so only the tick changes.
        /// </summary>
        public bool X
        {
            get { return checkBoxXUsed.Checked; }
            set { checkBoxXUsed.Checked = value; }
        }

        public bool Y
        {
            get { return checkBoxYUsed.Checked; }
            set { checkBoxYUsed.Checked = value; }
        }

        public bool Z
        {
            get { return checkBoxZUsed.Checked; }
            set { checkBoxZUsed.Checked = value; }
        }

        /// <summary>
        /// Ticks the box, then runs SetAxisX with the state the box ended up in.
        /// </summary>
        public bool XUsed
        {
            get { return checkBoxXUsed.Checked; }
            set 
            { 
                checkBoxXUsed.Checked = value;
                SetAxisX(checkBoxXUsed.Checked);
            }
        }

        public bool YUsed
        {
            get { return checkBoxYUsed.Checked; }
            set 
            { 
                checkBoxYUsed.Checked = value;
                SetAxisY(checkBoxYUsed.Checked);
            }
        }

        public bool ZUsed
        {
            get { return checkBoxZUsed.Checked; }
            set 
            { 
                checkBoxZUsed.Checked = value;
                SetAxisZ(checkBoxZUsed.Checked);
            }
        }

        /// <summary>
        /// AUsed and BUsed follow the same pattern as XUsed; they have no short-named counterparts
        /// like X.
        /// </summary>
        public bool AUsed
        {
            get { return checkBoxAUsed.Checked; }
            set 
            { 
                checkBoxAUsed.Checked = value;
                SetAxisA(checkBoxAUsed.Checked);
            }
        }

        public bool BUsed
        {
            get { return checkBoxBUsed.Checked; }
            set 
            { 
                checkBoxBUsed.Checked = value;
                SetAxisB(checkBoxBUsed.Checked);
            }
        }

        /// <summary>
        /// Axis lengths pass straight through the spin edits, converted between decimal and double
        /// on each access.
        /// </summary>
        public double AxisLengthX
        {
            get { return (double)spinEditAxisLengthX.Value; }
            set { spinEditAxisLengthX.Value = (decimal)value; }
        }

        public double AxisLengthY
        {
            get { return (double)spinEditAxisLengthY.Value; }
            set { spinEditAxisLengthY.Value = (decimal)value; }
        }

        public double AxisLengthZ
        {
            get { return (double)spinEditAxisLengthZ.Value; }
            set { spinEditAxisLengthZ.Value = (decimal)value; }
        }

        public double AxisLengthA
        {
            get { return (double)spinEditAxisLengthA.Value; }
            set { spinEditAxisLengthA.Value = (decimal)value; }
        }

        public double AxisLengthB
        {
            get { return (double)spinEditAxisLengthB.Value; }
            set { spinEditAxisLengthB.Value = (decimal)value; }
        }

        /// <summary>
        /// Each monitoring flag maps one-to-one to its check box; A and B are hidden for versions
        /// other than Concept_Eco but still hold a value.
        /// </summary>
        public bool MonitoringX
        {
            get { return checkBoxMonitoringX.Checked; }
            set { checkBoxMonitoringX.Checked = value; }
        }

        public bool MonitoringY
        {
            get { return checkBoxMonitoringY.Checked; }
            set { checkBoxMonitoringY.Checked = value; }
        }

        public bool MonitoringZ
        {
            get { return checkBoxMonitoringZ.Checked; }
            set { checkBoxMonitoringZ.Checked = value; }
        }

        /// <summary>
        /// Tool length and Z minimum belong to monitoring type index 0; their editors are disabled
        /// for other types, but these properties still read and write them.
        /// </summary>
        public double MonitoringZToollength
        {
            get { return (double)spinEditToollength.Value; }
            set { spinEditToollength.Value = (decimal)value; }
        }

        public double MonitoringZMin
        {
            get { return (double)spinEditMonitoringZMin.Value; }
            set { spinEditMonitoringZMin.Value = (decimal)value; }
        }

        public bool MonitoringA
        {
            get { return checkBoxMonitoringA.Checked; }
            set { checkBoxMonitoringA.Checked = value; }
        }

        public bool MonitoringB
        {
            get { return checkBoxMonitoringB.Checked; }
            set { checkBoxMonitoringB.Checked = value; }
        }


        /// <summary>
        /// Zero-based index of radioGroupMonitoringMinType. The setter only moves the selection;
        /// the enabled state of the Z-minimum controls is set by InitMonitoringMinType in the
        /// constructor.
        /// </summary>
        public int MonitoringMinType
        {
            get { return radioGroupMonitoringMinType.SelectedIndex; }
            set { radioGroupMonitoringMinType.SelectedIndex = value; }
        }
        /// <summary>
        /// Reference-run speed values exist for X, Y and Z only; there is no A or B counterpart.
        /// </summary>
        public double SpeedUpTheReferenceX
        {
            get { return (double)spinEditRefSpeedX.Value; }
            set { spinEditRefSpeedX.Value = (decimal)value; }
        }

        public double SpeedUpTheReferenceY
        {
            get { return (double)spinEditRefSpeedY.Value; }
            set { spinEditRefSpeedY.Value = (decimal)value; }
        }

        public double SpeedUpTheReferenceZ
        {
            get { return (double)spinEditRefSpeedZ.Value; }
            set { spinEditRefSpeedZ.Value = (decimal)value; }
        }
        #endregion

        #region Method
        /// <summary>
        /// Fills the X resolution and maximum-speed boxes from the way-per-turn and steps-per-turn
        /// editors. Everything sits in a try block with an empty catch, so if StepCalc or SpeedArea
        /// throws, the boxes keep whatever text they had at that point.
        /// </summary>
        private void SetResolutionX()
        {
            try
            {
                double myWayTurn = (double)calcEditWayTurnX.Value;
                // Decimal-to-int conversion drops the fraction, so 199.5 steps are treated as 199.
                int myStepTurn = (int)calcEditStepsTurnX.Value;

                // A zero in either value blanks the resolution instead of showing a StepCalc
                // result.
                if ((myWayTurn != 0) && (myStepTurn != 0))
                {
                    // Rounded to seven decimals for display only, so 0.012345678 becomes
                    // 0.0123457; the maximum-speed call below uses the unrounded result.
                    buttonEditResolutionX.Text = Math.Round(StepCalc.GetAxisResolution(myStepTurn, myWayTurn), 7).ToString();
                }
                else
                {
                    buttonEditResolutionX.Text = "";
                }
                // Runs after either branch, so it is also computed from the same raw pair when the
                // resolution box was just cleared; the result is shown with default ToString
                // formatting.
                buttonEditMaxSpeedX.Text = SpeedArea.GetMaxSpeed(SpeedArea.Axis.X, StepCalc.GetAxisResolution(myStepTurn, myWayTurn), myFrequence).ToString();
            }
            catch { }
        }
        #endregion
    }
}
