/*
 * Hosts a DevExpress settings panel for machine axes X, Y, Z, A and B, and exposes each editor's
 * value as a public property with no backing fields, so every read or write goes straight to a
 * control. The constructor stores the settings and axis objects, shows or hides editors by
 * software version, and turns on auto select-all for several editor groups. When the control is
 * created it calls SetAxis and then starts the timer. The SetResolution methods fill each axis's
 * resolution and maximum-speed fields from its steps-per-turn and way-per-turn editors and the
 * stored frequency, swallowing any exception.
 */
#region Using Directives

using RaldaVia.SMC5D.Settings;
using RaldaVia.Utility;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

#endregion

namespace RaldaVia.SMC5D.Dialogs.Settings {
  public partial class AxisSlave : XtraUserControl {
    #region Private Fields

    /// <summary>
    /// Started in OnCreateControl, only after SetAxis has run.
    /// </summary>
    private System.Windows.Forms.Timer timer;
    private GroupBox groupBoxArea;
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
    private CheckEdit checkBoxMonitoringB;
    private LabelControl labelControlZMinmm;
    private LabelControl labelControlZMin;
    private SpinEdit spinEditMonitoringZMin;
    private LabelControl labelControlLengthX;
    private LabelControl labelControlLengthY;
    private LabelControl labelControlLengthZZ2;
    private LabelControl labelControlLengthA;
    private LabelControl labelControlLengthB;
    private LabelControl labelControlLengthAMM;
    private LabelControl labelControlLengthBMM;
    private LabelControl labelControlLengthZZ2MM;
    private LabelControl labelControlLengthYMM;
    private LabelControl labelControlLengthXMM;
    private SpinEdit spinEditAxisLengthB;
    private SpinEdit spinEditAxisLengthA;
    private SpinEdit spinEditAxisLengthZ;
    private SpinEdit spinEditAxisLengthY;
    private SpinEdit spinEditAxisLengthX;
    /// <summary>
    /// Held from the constructor's aZ2 argument.
    /// </summary>
    private Z2 myZ2;
    private LabelControl labelControlRefSpeedZ;
    private LabelControl labelControlRefSpeedY;
    private LabelControl labelControlRefSpeedX;
    private LabelControl labelControlRefSpeedZMM;
    private LabelControl labelControlRefSpeedYMM;
    private LabelControl labelControlRefSpeedXMM;
    private SpinEdit spinEditRefSpeedZ;
    private SpinEdit spinEditRefSpeedY;
    private SpinEdit spinEditRefSpeedX;
    private LabelControl labelControlAxisResolution;
    private LabelControl labelControlDistanceRevolution;
    private LabelControl labelControlStepRevolution;
    private CalcEdit calcEditWayTurnB;
    private CalcEdit calcEditStepsTurnB;
    private LabelControl labelControlMMU;
    private LabelControl labelControlMMStep;
    private ComboBoxEdit comboBoxEditAdjustAxis;
    private PanelControl panelControlReferencePoint;
    private LabelControl labelControlMMSec;
    private LabelControl labelControl6;
    private ButtonEdit buttonEditMaxSpeedB;
    private ButtonEdit buttonEditMaxSpeedA;
    private ButtonEdit buttonEditMaxSpeedZ;
    private ButtonEdit buttonEditMaxSpeedY;
    private ButtonEdit buttonEditMaxSpeedX;
    private System.ComponentModel.IContainer components;
    private LabelControl labelControlToollength;
    private SpinEdit spinEditToollength;
    private PanelControl panelControlMonitoringZ;
    private LabelControl labelControl7;
    private SimpleButton simpleButtonSetToollength;
    /// <summary>
    /// This and the next two fields hold the objects passed to the constructor; the control keeps
    /// the references and does not create them.
    /// </summary>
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
  
    /// <summary>
    /// Passed to every GetMaxSpeed call in the SetResolution methods; as a byte it ranges from 0 to
    /// 255.
    /// </summary>
    private byte myFrequence;


    private double mySetToollength;

    #endregion

    #region Public Constructors

    /// <summary>
    /// InitializeComponent has to run first: the assignments below, InitSoftwareVersion and the
    /// auto-select calls all touch designer-created controls, which would still be null before it.
    /// </summary>
    public AxisSlave(RaldaVia.SMC5D.Settings.SMCSettings aSMCSettings, SoftwareVersion aSoftwareversion, Z2 aZ2, TangentialAxis aTangentialAxis, RotateAxis aRotateAxis, byte aFrequence) {
      this.InitializeComponent();
      this.mySMCSettings = aSMCSettings;
      this.myZ2 = aZ2;
      this.myTangentialAxis = aTangentialAxis;
      this.myRotateAxis = aRotateAxis;
      this.myFrequence = aFrequence;
      // Runs after the fields are stored but relies only on the passed version; it sets Checked on
      // several check boxes, so the Used and dual-drive properties already report the version's
      // defaults before any caller writes them.
      InitSoftwareVersion(aSoftwareversion);

      // Applied to the child controls of these five containers only; editors placed elsewhere,
      // such as the monitoring check boxes or the dual-drive controls, do not get the behaviour
      // here.
      groupControlAxisResolution.Controls.EnableAutoSelectAllOnFirstMouseUp();
      groupControlRelieveTheReferenceSwitches.Controls.EnableAutoSelectAllOnFirstMouseUp();
      groupControlSecurityDistance.Controls.EnableAutoSelectAllOnFirstMouseUp();
      groupControlLengthOfAxes.Controls.EnableAutoSelectAllOnFirstMouseUp();
      panelControlMonitoringZ.Controls.EnableAutoSelectAllOnFirstMouseUp();


    }

    /// <summary>
    /// Starts by hiding every version-specific unit label, then applies two blocks in order.
    /// Concept_Eco also satisfies the first test because it is not Concept_SMC5, so it first loses
    /// A, B, dual drive and compensation, and the second block then brings back only A and dual
    /// drive. Trace for Concept_Eco: A is shown and checked, dual drive is shown and checked, and
    /// the ANCBasicST unit labels replace the 2 labels. B, axis compensation and A/B monitoring
    /// stay hidden, and the Z after-reference label swap from the first block still holds.
    /// </summary>
    private void InitSoftwareVersion(SoftwareVersion aSoftwareversion) {
      labelControlAfterReferenceZ.Visible = false;
      labelControlMMSecANCBasicST.Visible = false;
      labelControlMMStepANCBasicST.Visible = false;
      labelControlMMSecANCBasicST.Visible = false;
      labelControlMMRANCBasicST.Visible  = false;
      labelControlMMU2.Visible = false;
      labelControlMMStep2.Visible = false;
      labelControlMMSec2.Visible = false;

      
      // Every version other than Concept_SMC5 takes this block; for Concept_SMC5 the designer
      // layout is kept apart from the labels hidden above.
      if (aSoftwareversion.Version != SoftwareVersion.Vers.Concept_SMC5) {

        // The 2 unit labels replace the default MMU, MMStep and MMSec labels.
        labelControlMMU2.Visible = true;
        labelControlMMStep2.Visible = true;
        labelControlMMSec2.Visible = true;

        labelControlMMU.Visible = false;
        labelControlMMStep.Visible = false;
        labelControlMMSec.Visible = false;

        // The check box is cleared as well as hidden, so AUsed reads false for these versions
        // until a caller writes it; B below is handled the same way.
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


        // Clearing this makes NoneXY2 read false; the radio group is hidden but its Enabled state
        // is not changed here.
        checkEditDualDriveOnOff.Checked = false;
        checkEditDualDriveOnOff.Visible = false;
        radioGroupDualDrive.Visible = false;

        // Compensation reads false after this; ShowCompensation can make these controls visible
        // again later.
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
        labelControlStepsB.Visible  = false;

        labelControlLengthAMM.Visible = false;
        spinEditAxisLengthA.Visible = false;
        labelControlLengthA.Visible = false;

        labelControlLengthBMM.Visible = false;
        spinEditAxisLengthB.Visible = false;
        labelControlLengthB.Visible = false;

        checkBoxMonitoringA.Visible = false;
        checkBoxMonitoringB.Visible = false;

        // Swaps which label is shown beside the Z move-after-reference editor.
        labelControlAfterReferenceZ.Visible = true;
        labelControlMoveAfterReferenceZZ2.Visible = false;
      }


      // Runs after the previous block and partly undoes it, so the two blocks must stay in this
      // order.
      if (aSoftwareversion.Version == SoftwareVersion.Vers.Concept_Eco) {

        checkBoxAUsed.Checked = true;
        checkBoxAUsed.Visible = true;
        calcEditStepsTurnA.Visible = true;
        calcEditWayTurnA.Visible = true;
        buttonEditResolutionA.Visible = true;
        buttonEditMaxSpeedA.Visible = true;

        // Only the check box state is set; radioGroupDualDrive.Enabled is changed only by the
        // NoneXY2 setter.
        checkEditDualDriveOnOff.Checked = true;
        checkEditDualDriveOnOff.Visible = true;
        radioGroupDualDrive.Visible = true;
        labelControlMMSecANCBasicST.Visible = true;
        labelControlMMStepANCBasicST.Visible = true;
        labelControlMMSecANCBasicST.Visible = true;
        labelControlMMRANCBasicST.Visible = true;
        // Hides again the labels the first block showed, leaving the ANCBasicST set as the only
        // visible unit labels.
        labelControlMMU2.Visible = false;
        labelControlMMStep2.Visible = false;
        labelControlMMSec2.Visible = false;

        labelControlMoveAfterReferenceA.Visible = true;
        spinEditMoveAfterReferenceA.Visible = true;
        labelControlStepsA.Visible = true;

        labelControlLengthA.Visible = true;
        spinEditAxisLengthA.Visible = true;
        labelControlLengthAMM.Visible = true;

      }

    }

    #endregion

    #region Protected Methods

    /// <summary>
    /// SetAxis runs before the timer starts and before base.OnCreateControl, which on a UserControl
    /// raises the Load event, so Load handlers see the axis state it has applied.
    /// </summary>
    protected override void OnCreateControl() {

      SetAxis();
      timer.Start();
      base.OnCreateControl();
    }

    /// <summary>
    /// Disposes the designer component container, when there is one, before the base control's own
    /// cleanup.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    #region Public Properties

    /// <summary>
    /// Write-only: shows or hides both the compensation check box and its import button together,
    /// which can override the hiding done by InitSoftwareVersion.
    /// </summary>
    public bool ShowCompensation {
      set {
        checkEditAxisCompensation.Visible = value;
        simpleButtonAxisCompensationImport.Visible = value;
      }
    }

    public bool Compensation {
      get {
        return checkEditAxisCompensation.Checked;
      }
      set {
        checkEditAxisCompensation.Checked = value;
      }
    }

    /// <summary>
    /// Converts between the spin editor's decimal and double; casting NaN, infinity or a value
    /// outside decimal range to decimal throws OverflowException.
    /// </summary>
    public double Adjust {
      get {
        return (double)spinEditDD.Value;
      }
      set {
        spinEditDD.Value = (decimal)value;
      }
    }
    /// <summary>
    /// Exposes the combo box index directly, so -1 means nothing is selected.
    /// </summary>
    public int AdjustAxis
    {
      get
      {
        return comboBoxEditAdjustAxis.SelectedIndex;
      }
      set
      {
        comboBoxEditAdjustAxis.SelectedIndex = value;
      }
    }




    /// <summary>
    /// The getter truncates toward zero through ushort, so 12.7 reads as 12; a negative value or
    /// one above 65535 makes the decimal-to-ushort cast throw OverflowException. The Y and Z
    /// getters behave the same way.
    /// </summary>
    public int MoveAfterReferenceX {
      get {
        return (ushort)spinEditMoveAfterReferenceX.Value;
      }
      set {
        spinEditMoveAfterReferenceX.Value = (decimal)value;
      }
    }

    public int MoveAfterReferenceY {
      get {
        return (ushort)spinEditMoveAfterReferenceY.Value;
      }
      set {
        spinEditMoveAfterReferenceY.Value = (decimal)value;
      }
    }

    public int MoveAfterReferenceZ {
      get {
        return (ushort)spinEditMoveAfterReferenceZ.Value;
      }
      set {
        spinEditMoveAfterReferenceZ.Value = (decimal)value;
      }
    }

    /// <summary>
    /// Unlike X, Y and Z, this getter casts to int, so negative values can be read; fractions are
    /// still truncated, for example -3.9 reads as -3.
    /// </summary>
    public int MoveAfterReferenceA {
      get {
        return (int)spinEditMoveAfterReferenceA.Value;
      }
      set {
        spinEditMoveAfterReferenceA.Value = (decimal)value;
      }
    }
    public int MoveAfterReferenceB {
      get {
        return (int)spinEditMoveAfterReferenceB.Value;
      }
      set {
        spinEditMoveAfterReferenceB.Value = (decimal)value;
      }
    }

    /// <summary>
    /// The steps-per-turn and way-per-turn properties for all five axes feed the editors that the
    /// SetResolution methods read.
    /// </summary>
    public double StepsTurnX {
      get {
        return (double)calcEditStepsTurnX.Value;
      }
      set {
        calcEditStepsTurnX.Value = (decimal)value;
      }
    }

    public double StepsTurnY {
      get {
        return (double)calcEditStepsTurnY.Value;
      }
      set {
        calcEditStepsTurnY.Value = (decimal)value;
      }
    }

    public double StepsTurnZ {
      get {
        return (double)calcEditStepsTurnZ.Value;
      }
      set {
        calcEditStepsTurnZ.Value = (decimal)value;
      }
    }
    public double StepsTurnA {
      get {
        return (double)calcEditStepsTurnA.Value;
      }
      set {
        calcEditStepsTurnA.Value = (decimal)value;
      }
    }
    public double StepsTurnB {
      get {
        return (double)calcEditStepsTurnB.Value;
      }
      set {
        calcEditStepsTurnB.Value = (decimal)value;
      }
    }

    public double WayTurnX {
      get {
        return (double)calcEditWayTurnX.Value;
      }
      set {
        calcEditWayTurnX.Value = (decimal)value;
      }
    }

    public double WayTurnY {
      get {
        return (double)calcEditWayTurnY.Value;
      }
      set {
        calcEditWayTurnY.Value = (decimal)value;
      }
    }

    public double WayTurnZ {
      get {
        return (double)calcEditWayTurnZ.Value;
      }
      set {
        calcEditWayTurnZ.Value = (decimal)value;
      }
    }
    public double WayTurnA {
      get {
        return (double)calcEditWayTurnA.Value;
      }
      set {
        calcEditWayTurnA.Value = (decimal)value;
      }
    }
    public double WayTurnB {
      get {
        return (double)calcEditWayTurnB.Value;
      }
      set {
        calcEditWayTurnB.Value = (decimal)value;
      }
    }

    /// <summary>
    /// The four corner properties map to radio indices 0 to 3 of radioGroupReferencePoint. Their
    /// setters act only on true, so writing false leaves the selection unchanged, and when several
    /// are set true the last write wins.
    /// </summary>
    public bool XMinYMin {
      get {
        if (radioGroupReferencePoint.SelectedIndex == 0)
          return true;
        else
          return false;
      }
      set {
        if (value == true) {
          radioGroupReferencePoint.SelectedIndex = 0;
        }
      }
    }

    public bool XMinYMax {
      get {
        if (radioGroupReferencePoint.SelectedIndex == 1)
          return true;
        else
          return false;
      }
      set {
        if (value == true) {
          radioGroupReferencePoint.SelectedIndex = 1;
        }
      }
    }

    public bool XMaxYMax {
      get {
        if (radioGroupReferencePoint.SelectedIndex == 2)
          return true;
        else
          return false;
      }
      set {
        if (value == true) {
          radioGroupReferencePoint.SelectedIndex = 2;
        }
      }
    }

    public bool XMaxYMin {
      get {
        if (radioGroupReferencePoint.SelectedIndex == 3)
          return true;
        else
          return false;
      }
      set {
        if (value == true) {
          radioGroupReferencePoint.SelectedIndex = 3;
        }
      }
    }

    /// <summary>
    /// Maps to index 0 of the dual-drive group. Writing false clears the whole selection to -1, so
    /// DoubleY2 = true followed by DoubleX2 = false leaves neither selected; the order in which
    /// callers write these matters.
    /// </summary>
    public bool DoubleX2 {
      get {
        if (radioGroupDualDrive.SelectedIndex == 0)
          return true;
        else
          return false;
      }
      set {
        if (value == true) {
          radioGroupDualDrive.SelectedIndex = 0;
        } else {
          radioGroupDualDrive.SelectedIndex = -1;
        }
      }
    }
    /// <summary>
    /// Index 1 of the same group; writing false clears the selection just as DoubleX2 does.
    /// </summary>
    public bool DoubleY2 {
      get {
        if (radioGroupDualDrive.SelectedIndex == 1)
          return true;
        else
          return false;
      }
      set {
        if (value == true)
          radioGroupDualDrive.SelectedIndex = 1;
        else
          radioGroupDualDrive.SelectedIndex = -1;
      }
    }

    /// <summary>
    /// Reads the dual-drive on/off check box; the setter also enables or disables the dual-drive
    /// radio group to match.
    /// </summary>
    public bool NoneXY2 {
      get {
        return checkEditDualDriveOnOff.Checked;
      }
      set {
        checkEditDualDriveOnOff.Checked = value;
        radioGroupDualDrive.Enabled = value;
      }
    }


    /// <summary>
    /// Writes only the check box, while XUsed also calls SetAxisX; Y and Z follow the same split.
    /// </summary>
    public bool X {
      get {
        return checkBoxXUsed.Checked;
      }
      set {
        checkBoxXUsed.Checked = value;

      }
    }

    public bool Y {
      get {
        return checkBoxYUsed.Checked;
      }
      set {
        checkBoxYUsed.Checked = value;
      }
    }

    public bool Z {
      get {
        return checkBoxZUsed.Checked;
      }
      set {
        checkBoxZUsed.Checked = value;
      }
    }


    /// <summary>
    /// Calls SetAxisX with the check box state read back after the write, so whatever state the
    /// control actually holds is passed on. YUsed, ZUsed, AUsed and BUsed do the same with their
    /// own SetAxis method.
    /// </summary>
    public bool XUsed {
      get {
        return checkBoxXUsed.Checked;
      }
      set {
        checkBoxXUsed.Checked = value;
        SetAxisX(checkBoxXUsed.Checked);
      }
    }

    public bool YUsed {
      get {
        return checkBoxYUsed.Checked;
      }
      set {
        checkBoxYUsed.Checked = value;
        SetAxisY(checkBoxYUsed.Checked);
      }
    }

    public bool ZUsed {
      get {
        return checkBoxZUsed.Checked;
      }
      set {
        checkBoxZUsed.Checked = value;
        SetAxisZ(checkBoxZUsed.Checked);
      }
    }

    public bool AUsed {
      get {
        return checkBoxAUsed.Checked;
      }
      set {
        checkBoxAUsed.Checked = value;
        SetAxisA(checkBoxAUsed.Checked);
      }
    }

    public bool BUsed {
      get {
        return checkBoxBUsed.Checked;
      }
      set {
        checkBoxBUsed.Checked = value;
        SetAxisB(checkBoxBUsed.Checked);

      }
    }


    /// <summary>
    /// The axis-length properties pass values between double and the spin editors' decimal without
    /// any other conversion.
    /// </summary>
    public double AxisLengthX {
      get {
        return (double)spinEditAxisLengthX.Value;
      }
      set {
        spinEditAxisLengthX.Value = (decimal)value;
      }
    }

    public double AxisLengthY {
      get {
        return (double)spinEditAxisLengthY.Value;
      }
      set {
        spinEditAxisLengthY.Value = (decimal)value;
      }
    }

    public double AxisLengthZ {
      get {
        return (double)spinEditAxisLengthZ.Value;
      }
      set {
        spinEditAxisLengthZ.Value = (decimal)value;
      }
    }

    public double AxisLengthA {
      get {
        return (double)spinEditAxisLengthA.Value;
      }
      set {
        spinEditAxisLengthA.Value = (decimal)value;
      }
    }

    public double AxisLengthB {
      get {
        return (double)spinEditAxisLengthB.Value;
      }
      set {
        spinEditAxisLengthB.Value = (decimal)value;
      }
    }

    public bool MonitoringX {
      get {
        return checkBoxMonitoringX.Checked;
      }
      set {
        checkBoxMonitoringX.Checked = value;
      }
    }

    public bool MonitoringY {
      get {
        return checkBoxMonitoringY.Checked;
      }
      set {
        checkBoxMonitoringY.Checked = value;
      }
    }

    public bool MonitoringZ {
      get {
        return checkBoxMonitoringZ.Checked;
      }
      set {
        checkBoxMonitoringZ.Checked = value;
      }
    }

    /// <summary>
    /// Reads and writes spinEditToollength, inside panelControlMonitoringZ.
    /// </summary>
    public double MonitoringZToollength {
      get {
        return (double)spinEditToollength.Value;
      }
      set {
        spinEditToollength.Value = (decimal)value;
      }
    }

    /// <summary>
    /// Reads and writes the Z minimum spin editor in the monitoring group.
    /// </summary>
    public double MonitoringZMin {
      get {
        return (double)spinEditMonitoringZMin.Value;
      }
      set {
        spinEditMonitoringZMin.Value = (decimal)value;
      }
    }

    /// <summary>
    /// A and B monitoring boxes are hidden for every non-Concept_SMC5 version but can still be read
    /// and written here.
    /// </summary>
    public bool MonitoringA {
      get {
        return checkBoxMonitoringA.Checked;
      }
      set {
        checkBoxMonitoringA.Checked = value;
      }
    }

    public bool MonitoringB {
      get {
        return checkBoxMonitoringB.Checked;
      }
      set {
        checkBoxMonitoringB.Checked = value;
      }
    }

    /// <summary>
    /// Only X, Y and Z have reference-speed properties; there are none for A or B.
    /// </summary>
    public double SpeedUpTheReferenceX {
      get {
        return (double)spinEditRefSpeedX.Value;
      }
      set {
        spinEditRefSpeedX.Value = (decimal)value;
      }
    }

    public double SpeedUpTheReferenceY {
      get {
        return (double)spinEditRefSpeedY.Value;
      }
      set {
        spinEditRefSpeedY.Value = (decimal)value;
      }
    }

    public double SpeedUpTheReferenceZ {
      get {
        return (double)spinEditRefSpeedZ.Value;
      }
      set {
        spinEditRefSpeedZ.Value = (decimal)value;
      }
    }
    #endregion

    #region Eventhandlers

    /// <summary>
    /// Steps are truncated to int, so 200.9 is used as 200. Resolution text is filled, rounded to 7
    /// decimals, only when both inputs are non-zero and is cleared otherwise. Any exception is
    /// caught and ignored, so the fields may be left as they were, or with only the resolution
    /// updated if the max-speed step fails.
    /// </summary>
    private void SetResolutionX() {
      try {
        double aWayTurn = (double)calcEditWayTurnX.Value;
        int aStepsTurn = (int)calcEditStepsTurnX.Value;
        if (aWayTurn != 0.00 && aStepsTurn != 0) {
          buttonEditResolutionX.Text = Math.Round(Basics.StepCalc.GetAxisResolution(aStepsTurn, aWayTurn), 7).ToString();
        }
        else {
          buttonEditResolutionX.Text = "";
        }
        // Runs outside the zero check and uses the unrounded resolution, so it is also evaluated
        // when either input is zero.
        buttonEditMaxSpeedX.Text = Basics.SpeedArea.GetMaxSpeed(Basics.SpeedArea.Axis.X, Basics.StepCalc.GetAxisResolution(aStepsTurn, aWayTurn), myFrequence).ToString();
      }
      catch {
      }
    }

    /// <summary>
    /// Same steps as SetResolutionX, using the Y editors and Axis.Y.
    /// </summary>
    private void SetResolutionY() {
      try {
        double aWayTurn = (double)calcEditWayTurnY.Value;
        int aStepsTurn = (int)calcEditStepsTurnY.Value;
        if (aWayTurn != 0.00 && aStepsTurn != 0) {
          buttonEditResolutionY.Text = Math.Round(Basics.StepCalc.GetAxisResolution(aStepsTurn, aWayTurn), 7).ToString();
        }
        else {
          buttonEditResolutionY.Text = "";
        }
        buttonEditMaxSpeedY.Text = Basics.SpeedArea.GetMaxSpeed(Basics.SpeedArea.Axis.Y, Basics.StepCalc.GetAxisResolution(aStepsTurn, aWayTurn), myFrequence).ToString();
      }
      catch {
      }
    }


    /// <summary>
    /// Same steps as SetResolutionX, using the Z editors and Axis.Z.
    /// </summary>
    private void SetResolutionZ() {
      try {
        double aWayTurn = (double)calcEditWayTurnZ.Value;
        int aStepsTurn = (int)calcEditStepsTurnZ.Value;
        if (aWayTurn != 0.00 && aStepsTurn != 0) {
          buttonEditResolutionZ.Text = Math.Round(Basics.StepCalc.GetAxisResolution(aStepsTurn, aWayTurn), 7).ToString();
        }
        else {
          buttonEditResolutionZ.Text = "";
        }
        buttonEditMaxSpeedZ.Text = Basics.SpeedArea.GetMaxSpeed(Basics.SpeedArea.Axis.Z, Basics.StepCalc.GetAxisResolution(aStepsTurn, aWayTurn), myFrequence).ToString();
      }
      catch {
      }
    }

    /// <summary>
    /// Same steps as SetResolutionX, using the A editors and Axis.A, and still runs when the A
    /// controls are hidden.
    /// </summary>
    private void SetResolutionA() {
      try {
        double aWayTurn = (double)calcEditWayTurnA.Value;
        int aStepsTurn = (int)calcEditStepsTurnA.Value;
        if (aWayTurn != 0.00 && aStepsTurn != 0) {
          buttonEditResolutionA.Text = Math.Round(Basics.StepCalc.GetAxisResolution(aStepsTurn, aWayTurn), 7).ToString();
        }
        else {
          buttonEditResolutionA.Text = "";
        }
        buttonEditMaxSpeedA.Text = Basics.SpeedArea.GetMaxSpeed(Basics.SpeedArea.Axis.A, Basics.StepCalc.GetAxisResolution(aStepsTurn, aWayTurn), myFrequence).ToString();
      }
      catch {
      }
    }

    /// <summary>
    /// Same steps as SetResolutionX, using the B editors and Axis.B.
    /// </summary>
    private void SetResolutionB() {
      try {
        double aWayTurn = (double)calcEditWayTurnB.Value;
        int aStepsTurn = (int)calcEditStepsTurnB.Value;
        if (aWayTurn != 0.00 && aStepsTurn != 0) {
          buttonEditResolutionB.Text = Math.Round(Basics.StepCalc.GetAxisResolution(aStepsTurn, aWayTurn), 7).ToString();
        }
        else {
          buttonEditResolutionB.Text = "";
        }
        // Like the other axes, the max-speed text is written even when the resolution text was
        // cleared above.
        buttonEditMaxSpeedB.Text = Basics.SpeedArea.GetMaxSpeed(Basics.SpeedArea.Axis.B, Basics.StepCalc.GetAxisResolution(aStepsTurn, aWayTurn), myFrequence).ToString();
      }
      catch {
      }
    }
    #endregion


  }
}
