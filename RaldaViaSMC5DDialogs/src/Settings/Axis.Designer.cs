namespace RaldaVia.SMC5D.Dialogs.Settings
{
  public partial class Axis : DevExpress.XtraEditors.XtraUserControl
  {
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Axis));
      this.timer = new System.Windows.Forms.Timer(this.components);
      this.groupBoxArea = new System.Windows.Forms.GroupBox();
      this.panel1 = new System.Windows.Forms.Panel();
      this.checkBoxMonitoringA = new DevExpress.XtraEditors.CheckEdit();
      this.checkBoxMonitoringX = new DevExpress.XtraEditors.CheckEdit();
      this.checkBoxMonitoringZ = new DevExpress.XtraEditors.CheckEdit();
      this.checkBoxMonitoringY = new DevExpress.XtraEditors.CheckEdit();
      this.checkBoxZUsed = new DevExpress.XtraEditors.CheckEdit();
      this.checkBoxYUsed = new DevExpress.XtraEditors.CheckEdit();
      this.checkBoxXUsed = new DevExpress.XtraEditors.CheckEdit();
      this.checkBoxAUsed = new DevExpress.XtraEditors.CheckEdit();
      this.groupControlAxisResolution = new DevExpress.XtraEditors.GroupControl();
      this.labelControlMMSecANCBasicST = new DevExpress.XtraEditors.LabelControl();
      this.labelControlMMStepANCBasicST = new DevExpress.XtraEditors.LabelControl();
      this.labelControlMMRANCBasicST = new DevExpress.XtraEditors.LabelControl();
      this.labelControlMMSec2 = new DevExpress.XtraEditors.LabelControl();
      this.labelControlMMStep2 = new DevExpress.XtraEditors.LabelControl();
      this.labelControlMMU2 = new DevExpress.XtraEditors.LabelControl();
      this.checkEditDualDriveOnOff = new DevExpress.XtraEditors.CheckEdit();
      this.radioGroupDualDrive = new DevExpress.XtraEditors.RadioGroup();
      this.simpleButtonAxisCompensationImport = new DevExpress.XtraEditors.SimpleButton();
      this.checkEditAxisCompensation = new DevExpress.XtraEditors.CheckEdit();
      this.labelControlMMSec = new DevExpress.XtraEditors.LabelControl();
      this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
      this.buttonEditMaxSpeedB = new DevExpress.XtraEditors.ButtonEdit();
      this.buttonEditMaxSpeedA = new DevExpress.XtraEditors.ButtonEdit();
      this.buttonEditMaxSpeedZ = new DevExpress.XtraEditors.ButtonEdit();
      this.buttonEditMaxSpeedY = new DevExpress.XtraEditors.ButtonEdit();
      this.buttonEditMaxSpeedX = new DevExpress.XtraEditors.ButtonEdit();
      this.labelControlMMStep = new DevExpress.XtraEditors.LabelControl();
      this.labelControlMMU = new DevExpress.XtraEditors.LabelControl();
      this.calcEditWayTurnB = new DevExpress.XtraEditors.CalcEdit();
      this.calcEditStepsTurnB = new DevExpress.XtraEditors.CalcEdit();
      this.labelControlAxisResolution = new DevExpress.XtraEditors.LabelControl();
      this.buttonEditResolutionB = new DevExpress.XtraEditors.ButtonEdit();
      this.labelControlDistanceRevolution = new DevExpress.XtraEditors.LabelControl();
      this.labelControlStepRevolution = new DevExpress.XtraEditors.LabelControl();
      this.buttonEditResolutionA = new DevExpress.XtraEditors.ButtonEdit();
      this.buttonEditResolutionZ = new DevExpress.XtraEditors.ButtonEdit();
      this.buttonEditResolutionY = new DevExpress.XtraEditors.ButtonEdit();
      this.buttonEditResolutionX = new DevExpress.XtraEditors.ButtonEdit();
      this.calcEditWayTurnA = new DevExpress.XtraEditors.CalcEdit();
      this.calcEditWayTurnZ = new DevExpress.XtraEditors.CalcEdit();
      this.calcEditWayTurnY = new DevExpress.XtraEditors.CalcEdit();
      this.checkBoxBUsed = new DevExpress.XtraEditors.CheckEdit();
      this.calcEditWayTurnX = new DevExpress.XtraEditors.CalcEdit();
      this.calcEditStepsTurnA = new DevExpress.XtraEditors.CalcEdit();
      this.calcEditStepsTurnZ = new DevExpress.XtraEditors.CalcEdit();
      this.calcEditStepsTurnY = new DevExpress.XtraEditors.CalcEdit();
      this.calcEditStepsTurnX = new DevExpress.XtraEditors.CalcEdit();
      this.groupControlReferencePoint = new DevExpress.XtraEditors.GroupControl();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.panelControlReferencePoint = new DevExpress.XtraEditors.PanelControl();
      this.radioGroupReferencePoint = new DevExpress.XtraEditors.RadioGroup();
      this.groupControlLengthOfAxes = new DevExpress.XtraEditors.GroupControl();
      this.spinEditAxisLengthB = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditAxisLengthA = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditAxisLengthZ = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditAxisLengthY = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditAxisLengthX = new DevExpress.XtraEditors.SpinEdit();
      this.labelControlLengthAMM = new DevExpress.XtraEditors.LabelControl();
      this.labelControlLengthBMM = new DevExpress.XtraEditors.LabelControl();
      this.labelControlLengthZZ2MM = new DevExpress.XtraEditors.LabelControl();
      this.labelControlLengthYMM = new DevExpress.XtraEditors.LabelControl();
      this.labelControlLengthXMM = new DevExpress.XtraEditors.LabelControl();
      this.labelControlLengthB = new DevExpress.XtraEditors.LabelControl();
      this.labelControlLengthA = new DevExpress.XtraEditors.LabelControl();
      this.labelControlLengthZZ2 = new DevExpress.XtraEditors.LabelControl();
      this.labelControlLengthY = new DevExpress.XtraEditors.LabelControl();
      this.labelControlLengthX = new DevExpress.XtraEditors.LabelControl();
      this.groupControlMonitoring = new DevExpress.XtraEditors.GroupControl();
      this.panelControlMonitoring = new DevExpress.XtraEditors.PanelControl();
      this.simpleButtonSetToollength = new DevExpress.XtraEditors.SimpleButton();
      this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
      this.labelControlToolLengthMM = new DevExpress.XtraEditors.LabelControl();
      this.spinEditToollength = new DevExpress.XtraEditors.SpinEdit();
      this.labelControlToollength = new DevExpress.XtraEditors.LabelControl();
      this.checkBoxMonitoringB = new DevExpress.XtraEditors.CheckEdit();
      this.spinEditMonitoringZMin = new DevExpress.XtraEditors.SpinEdit();
      this.labelControlZMinmm = new DevExpress.XtraEditors.LabelControl();
      this.radioGroupMonitoringMinType = new DevExpress.XtraEditors.RadioGroup();
      this.groupControlSecurityDistance = new DevExpress.XtraEditors.GroupControl();
      this.spinEditRefSpeedZ = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditRefSpeedY = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditRefSpeedX = new DevExpress.XtraEditors.SpinEdit();
      this.labelControlRefSpeedZMM = new DevExpress.XtraEditors.LabelControl();
      this.labelControlRefSpeedYMM = new DevExpress.XtraEditors.LabelControl();
      this.labelControlRefSpeedXMM = new DevExpress.XtraEditors.LabelControl();
      this.labelControlRefSpeedZ = new DevExpress.XtraEditors.LabelControl();
      this.labelControlRefSpeedY = new DevExpress.XtraEditors.LabelControl();
      this.labelControlRefSpeedX = new DevExpress.XtraEditors.LabelControl();
      this.groupControlRelieveTheReferenceSwitches = new DevExpress.XtraEditors.GroupControl();
      this.labelControlAfterReferenceZ = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEditAdjustAxis = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControlStepsZ = new DevExpress.XtraEditors.LabelControl();
      this.labelControlStepdDual = new DevExpress.XtraEditors.LabelControl();
      this.labelControlStepsB = new DevExpress.XtraEditors.LabelControl();
      this.labelControlStepsA = new DevExpress.XtraEditors.LabelControl();
      this.labelControlStepsY = new DevExpress.XtraEditors.LabelControl();
      this.labelControlMoveAfterReferenceDD = new DevExpress.XtraEditors.LabelControl();
      this.labelControlMoveAfterReferenceB = new DevExpress.XtraEditors.LabelControl();
      this.labelControlMoveAfterReferenceX = new DevExpress.XtraEditors.LabelControl();
      this.labelControlMoveAfterReferenceA = new DevExpress.XtraEditors.LabelControl();
      this.spinEditDD = new DevExpress.XtraEditors.SpinEdit();
      this.labelControlStepsX = new DevExpress.XtraEditors.LabelControl();
      this.labelControlMoveAfterReferenceZZ2 = new DevExpress.XtraEditors.LabelControl();
      this.labelControlMoveAfterReferenceY = new DevExpress.XtraEditors.LabelControl();
      this.spinEditMoveAfterReferenceB = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditMoveAfterReferenceX = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditMoveAfterReferenceA = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditMoveAfterReferenceZ = new DevExpress.XtraEditors.SpinEdit();
      this.spinEditMoveAfterReferenceY = new DevExpress.XtraEditors.SpinEdit();
      this.groupControlRefAB = new DevExpress.XtraEditors.GroupControl();
      this.labelControlPositionA = new DevExpress.XtraEditors.LabelControl();
      this.labelControlPositionB = new DevExpress.XtraEditors.LabelControl();
      this.labelControlBposMM = new DevExpress.XtraEditors.LabelControl();
      this.spinEditPosB = new DevExpress.XtraEditors.SpinEdit();
      this.checkEditBRef = new DevExpress.XtraEditors.CheckEdit();
      this.labelControlAposMM = new DevExpress.XtraEditors.LabelControl();
      this.spinEditPosA = new DevExpress.XtraEditors.SpinEdit();
      this.checkEditARef = new DevExpress.XtraEditors.CheckEdit();
      this.groupBoxArea.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxMonitoringA.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxMonitoringX.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxMonitoringZ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxMonitoringY.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxZUsed.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxYUsed.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxXUsed.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxAUsed.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlAxisResolution)).BeginInit();
      this.groupControlAxisResolution.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditDualDriveOnOff.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupDualDrive.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditAxisCompensation.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.buttonEditMaxSpeedB.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.buttonEditMaxSpeedA.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.buttonEditMaxSpeedZ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.buttonEditMaxSpeedY.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.buttonEditMaxSpeedX.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditWayTurnB.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditStepsTurnB.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.buttonEditResolutionB.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.buttonEditResolutionA.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.buttonEditResolutionZ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.buttonEditResolutionY.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.buttonEditResolutionX.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditWayTurnA.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditWayTurnZ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditWayTurnY.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxBUsed.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditWayTurnX.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditStepsTurnA.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditStepsTurnZ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditStepsTurnY.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditStepsTurnX.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlReferencePoint)).BeginInit();
      this.groupControlReferencePoint.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlReferencePoint)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupReferencePoint.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlLengthOfAxes)).BeginInit();
      this.groupControlLengthOfAxes.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisLengthB.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisLengthA.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisLengthZ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisLengthY.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisLengthX.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlMonitoring)).BeginInit();
      this.groupControlMonitoring.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlMonitoring)).BeginInit();
      this.panelControlMonitoring.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditToollength.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxMonitoringB.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditMonitoringZMin.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupMonitoringMinType.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlSecurityDistance)).BeginInit();
      this.groupControlSecurityDistance.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditRefSpeedZ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditRefSpeedY.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditRefSpeedX.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlRelieveTheReferenceSwitches)).BeginInit();
      this.groupControlRelieveTheReferenceSwitches.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAdjustAxis.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditDD.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveAfterReferenceB.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveAfterReferenceX.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveAfterReferenceA.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveAfterReferenceZ.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveAfterReferenceY.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlRefAB)).BeginInit();
      this.groupControlRefAB.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditPosB.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditBRef.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditPosA.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditARef.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // timer
      // 
      this.timer.Enabled = true;
      this.timer.Interval = 250;
      this.timer.Tick += new System.EventHandler(this.timer_Tick);
      // 
      // groupBoxArea
      // 
      resources.ApplyResources(this.groupBoxArea, "groupBoxArea");
      this.groupBoxArea.Controls.Add(this.panel1);
      this.groupBoxArea.Name = "groupBoxArea";
      this.groupBoxArea.TabStop = false;
      // 
      // panel1
      // 
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.BackColor = System.Drawing.Color.White;
      this.panel1.Name = "panel1";
      // 
      // checkBoxMonitoringA
      // 
      resources.ApplyResources(this.checkBoxMonitoringA, "checkBoxMonitoringA");
      this.checkBoxMonitoringA.Name = "checkBoxMonitoringA";
      this.checkBoxMonitoringA.Properties.AccessibleDescription = resources.GetString("checkBoxMonitoringA.Properties.AccessibleDescription");
      this.checkBoxMonitoringA.Properties.AccessibleName = resources.GetString("checkBoxMonitoringA.Properties.AccessibleName");
      this.checkBoxMonitoringA.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxMonitoringA.Properties.AutoHeight")));
      this.checkBoxMonitoringA.Properties.Caption = resources.GetString("checkBoxMonitoringA.Properties.Caption");
      this.checkBoxMonitoringA.Properties.DisplayValueChecked = resources.GetString("checkBoxMonitoringA.Properties.DisplayValueChecked");
      this.checkBoxMonitoringA.Properties.DisplayValueGrayed = resources.GetString("checkBoxMonitoringA.Properties.DisplayValueGrayed");
      this.checkBoxMonitoringA.Properties.DisplayValueUnchecked = resources.GetString("checkBoxMonitoringA.Properties.DisplayValueUnchecked");
      // 
      // checkBoxMonitoringX
      // 
      resources.ApplyResources(this.checkBoxMonitoringX, "checkBoxMonitoringX");
      this.checkBoxMonitoringX.Name = "checkBoxMonitoringX";
      this.checkBoxMonitoringX.Properties.AccessibleDescription = resources.GetString("checkBoxMonitoringX.Properties.AccessibleDescription");
      this.checkBoxMonitoringX.Properties.AccessibleName = resources.GetString("checkBoxMonitoringX.Properties.AccessibleName");
      this.checkBoxMonitoringX.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxMonitoringX.Properties.AutoHeight")));
      this.checkBoxMonitoringX.Properties.Caption = resources.GetString("checkBoxMonitoringX.Properties.Caption");
      this.checkBoxMonitoringX.Properties.DisplayValueChecked = resources.GetString("checkBoxMonitoringX.Properties.DisplayValueChecked");
      this.checkBoxMonitoringX.Properties.DisplayValueGrayed = resources.GetString("checkBoxMonitoringX.Properties.DisplayValueGrayed");
      this.checkBoxMonitoringX.Properties.DisplayValueUnchecked = resources.GetString("checkBoxMonitoringX.Properties.DisplayValueUnchecked");
      // 
      // checkBoxMonitoringZ
      // 
      resources.ApplyResources(this.checkBoxMonitoringZ, "checkBoxMonitoringZ");
      this.checkBoxMonitoringZ.Name = "checkBoxMonitoringZ";
      this.checkBoxMonitoringZ.Properties.AccessibleDescription = resources.GetString("checkBoxMonitoringZ.Properties.AccessibleDescription");
      this.checkBoxMonitoringZ.Properties.AccessibleName = resources.GetString("checkBoxMonitoringZ.Properties.AccessibleName");
      this.checkBoxMonitoringZ.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxMonitoringZ.Properties.AutoHeight")));
      this.checkBoxMonitoringZ.Properties.Caption = resources.GetString("checkBoxMonitoringZ.Properties.Caption");
      this.checkBoxMonitoringZ.Properties.DisplayValueChecked = resources.GetString("checkBoxMonitoringZ.Properties.DisplayValueChecked");
      this.checkBoxMonitoringZ.Properties.DisplayValueGrayed = resources.GetString("checkBoxMonitoringZ.Properties.DisplayValueGrayed");
      this.checkBoxMonitoringZ.Properties.DisplayValueUnchecked = resources.GetString("checkBoxMonitoringZ.Properties.DisplayValueUnchecked");
      // 
      // checkBoxMonitoringY
      // 
      resources.ApplyResources(this.checkBoxMonitoringY, "checkBoxMonitoringY");
      this.checkBoxMonitoringY.Name = "checkBoxMonitoringY";
      this.checkBoxMonitoringY.Properties.AccessibleDescription = resources.GetString("checkBoxMonitoringY.Properties.AccessibleDescription");
      this.checkBoxMonitoringY.Properties.AccessibleName = resources.GetString("checkBoxMonitoringY.Properties.AccessibleName");
      this.checkBoxMonitoringY.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxMonitoringY.Properties.AutoHeight")));
      this.checkBoxMonitoringY.Properties.Caption = resources.GetString("checkBoxMonitoringY.Properties.Caption");
      this.checkBoxMonitoringY.Properties.DisplayValueChecked = resources.GetString("checkBoxMonitoringY.Properties.DisplayValueChecked");
      this.checkBoxMonitoringY.Properties.DisplayValueGrayed = resources.GetString("checkBoxMonitoringY.Properties.DisplayValueGrayed");
      this.checkBoxMonitoringY.Properties.DisplayValueUnchecked = resources.GetString("checkBoxMonitoringY.Properties.DisplayValueUnchecked");
      // 
      // checkBoxZUsed
      // 
      resources.ApplyResources(this.checkBoxZUsed, "checkBoxZUsed");
      this.checkBoxZUsed.Name = "checkBoxZUsed";
      this.checkBoxZUsed.Properties.AccessibleDescription = resources.GetString("checkBoxZUsed.Properties.AccessibleDescription");
      this.checkBoxZUsed.Properties.AccessibleName = resources.GetString("checkBoxZUsed.Properties.AccessibleName");
      this.checkBoxZUsed.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxZUsed.Properties.AutoHeight")));
      this.checkBoxZUsed.Properties.Caption = resources.GetString("checkBoxZUsed.Properties.Caption");
      this.checkBoxZUsed.Properties.DisplayValueChecked = resources.GetString("checkBoxZUsed.Properties.DisplayValueChecked");
      this.checkBoxZUsed.Properties.DisplayValueGrayed = resources.GetString("checkBoxZUsed.Properties.DisplayValueGrayed");
      this.checkBoxZUsed.Properties.DisplayValueUnchecked = resources.GetString("checkBoxZUsed.Properties.DisplayValueUnchecked");
      this.checkBoxZUsed.CheckedChanged += new System.EventHandler(this.checkBoxZUsed_CheckedChanged);
      // 
      // checkBoxYUsed
      // 
      resources.ApplyResources(this.checkBoxYUsed, "checkBoxYUsed");
      this.checkBoxYUsed.Name = "checkBoxYUsed";
      this.checkBoxYUsed.Properties.AccessibleDescription = resources.GetString("checkBoxYUsed.Properties.AccessibleDescription");
      this.checkBoxYUsed.Properties.AccessibleName = resources.GetString("checkBoxYUsed.Properties.AccessibleName");
      this.checkBoxYUsed.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxYUsed.Properties.AutoHeight")));
      this.checkBoxYUsed.Properties.Caption = resources.GetString("checkBoxYUsed.Properties.Caption");
      this.checkBoxYUsed.Properties.DisplayValueChecked = resources.GetString("checkBoxYUsed.Properties.DisplayValueChecked");
      this.checkBoxYUsed.Properties.DisplayValueGrayed = resources.GetString("checkBoxYUsed.Properties.DisplayValueGrayed");
      this.checkBoxYUsed.Properties.DisplayValueUnchecked = resources.GetString("checkBoxYUsed.Properties.DisplayValueUnchecked");
      this.checkBoxYUsed.CheckedChanged += new System.EventHandler(this.checkBoxYUsed_CheckedChanged);
      // 
      // checkBoxXUsed
      // 
      resources.ApplyResources(this.checkBoxXUsed, "checkBoxXUsed");
      this.checkBoxXUsed.Name = "checkBoxXUsed";
      this.checkBoxXUsed.Properties.AccessibleDescription = resources.GetString("checkBoxXUsed.Properties.AccessibleDescription");
      this.checkBoxXUsed.Properties.AccessibleName = resources.GetString("checkBoxXUsed.Properties.AccessibleName");
      this.checkBoxXUsed.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxXUsed.Properties.AutoHeight")));
      this.checkBoxXUsed.Properties.Caption = resources.GetString("checkBoxXUsed.Properties.Caption");
      this.checkBoxXUsed.Properties.DisplayValueChecked = resources.GetString("checkBoxXUsed.Properties.DisplayValueChecked");
      this.checkBoxXUsed.Properties.DisplayValueGrayed = resources.GetString("checkBoxXUsed.Properties.DisplayValueGrayed");
      this.checkBoxXUsed.Properties.DisplayValueUnchecked = resources.GetString("checkBoxXUsed.Properties.DisplayValueUnchecked");
      this.checkBoxXUsed.CheckedChanged += new System.EventHandler(this.checkBoxXUsed_CheckedChanged);
      // 
      // checkBoxAUsed
      // 
      resources.ApplyResources(this.checkBoxAUsed, "checkBoxAUsed");
      this.checkBoxAUsed.Name = "checkBoxAUsed";
      this.checkBoxAUsed.Properties.AccessibleDescription = resources.GetString("checkBoxAUsed.Properties.AccessibleDescription");
      this.checkBoxAUsed.Properties.AccessibleName = resources.GetString("checkBoxAUsed.Properties.AccessibleName");
      this.checkBoxAUsed.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxAUsed.Properties.AutoHeight")));
      this.checkBoxAUsed.Properties.Caption = resources.GetString("checkBoxAUsed.Properties.Caption");
      this.checkBoxAUsed.Properties.DisplayValueChecked = resources.GetString("checkBoxAUsed.Properties.DisplayValueChecked");
      this.checkBoxAUsed.Properties.DisplayValueGrayed = resources.GetString("checkBoxAUsed.Properties.DisplayValueGrayed");
      this.checkBoxAUsed.Properties.DisplayValueUnchecked = resources.GetString("checkBoxAUsed.Properties.DisplayValueUnchecked");
      this.checkBoxAUsed.CheckedChanged += new System.EventHandler(this.checkBoxAUsed_CheckedChanged);
      // 
      // groupControlAxisResolution
      // 
      resources.ApplyResources(this.groupControlAxisResolution, "groupControlAxisResolution");
      this.groupControlAxisResolution.Controls.Add(this.labelControlMMSecANCBasicST);
      this.groupControlAxisResolution.Controls.Add(this.labelControlMMStepANCBasicST);
      this.groupControlAxisResolution.Controls.Add(this.labelControlMMRANCBasicST);
      this.groupControlAxisResolution.Controls.Add(this.labelControlMMSec2);
      this.groupControlAxisResolution.Controls.Add(this.labelControlMMStep2);
      this.groupControlAxisResolution.Controls.Add(this.labelControlMMU2);
      this.groupControlAxisResolution.Controls.Add(this.checkEditDualDriveOnOff);
      this.groupControlAxisResolution.Controls.Add(this.radioGroupDualDrive);
      this.groupControlAxisResolution.Controls.Add(this.simpleButtonAxisCompensationImport);
      this.groupControlAxisResolution.Controls.Add(this.checkEditAxisCompensation);
      this.groupControlAxisResolution.Controls.Add(this.labelControlMMSec);
      this.groupControlAxisResolution.Controls.Add(this.labelControl6);
      this.groupControlAxisResolution.Controls.Add(this.buttonEditMaxSpeedB);
      this.groupControlAxisResolution.Controls.Add(this.buttonEditMaxSpeedA);
      this.groupControlAxisResolution.Controls.Add(this.buttonEditMaxSpeedZ);
      this.groupControlAxisResolution.Controls.Add(this.buttonEditMaxSpeedY);
      this.groupControlAxisResolution.Controls.Add(this.buttonEditMaxSpeedX);
      this.groupControlAxisResolution.Controls.Add(this.labelControlMMStep);
      this.groupControlAxisResolution.Controls.Add(this.labelControlMMU);
      this.groupControlAxisResolution.Controls.Add(this.calcEditWayTurnB);
      this.groupControlAxisResolution.Controls.Add(this.calcEditStepsTurnB);
      this.groupControlAxisResolution.Controls.Add(this.labelControlAxisResolution);
      this.groupControlAxisResolution.Controls.Add(this.buttonEditResolutionB);
      this.groupControlAxisResolution.Controls.Add(this.labelControlDistanceRevolution);
      this.groupControlAxisResolution.Controls.Add(this.labelControlStepRevolution);
      this.groupControlAxisResolution.Controls.Add(this.buttonEditResolutionA);
      this.groupControlAxisResolution.Controls.Add(this.buttonEditResolutionZ);
      this.groupControlAxisResolution.Controls.Add(this.buttonEditResolutionY);
      this.groupControlAxisResolution.Controls.Add(this.buttonEditResolutionX);
      this.groupControlAxisResolution.Controls.Add(this.calcEditWayTurnA);
      this.groupControlAxisResolution.Controls.Add(this.calcEditWayTurnZ);
      this.groupControlAxisResolution.Controls.Add(this.calcEditWayTurnY);
      this.groupControlAxisResolution.Controls.Add(this.checkBoxBUsed);
      this.groupControlAxisResolution.Controls.Add(this.calcEditWayTurnX);
      this.groupControlAxisResolution.Controls.Add(this.calcEditStepsTurnA);
      this.groupControlAxisResolution.Controls.Add(this.calcEditStepsTurnZ);
      this.groupControlAxisResolution.Controls.Add(this.calcEditStepsTurnY);
      this.groupControlAxisResolution.Controls.Add(this.calcEditStepsTurnX);
      this.groupControlAxisResolution.Controls.Add(this.checkBoxZUsed);
      this.groupControlAxisResolution.Controls.Add(this.checkBoxYUsed);
      this.groupControlAxisResolution.Controls.Add(this.checkBoxXUsed);
      this.groupControlAxisResolution.Controls.Add(this.checkBoxAUsed);
      this.groupControlAxisResolution.Name = "groupControlAxisResolution";
      // 
      // labelControlMMSecANCBasicST
      // 
      resources.ApplyResources(this.labelControlMMSecANCBasicST, "labelControlMMSecANCBasicST");
      this.labelControlMMSecANCBasicST.Name = "labelControlMMSecANCBasicST";
      // 
      // labelControlMMStepANCBasicST
      // 
      resources.ApplyResources(this.labelControlMMStepANCBasicST, "labelControlMMStepANCBasicST");
      this.labelControlMMStepANCBasicST.Name = "labelControlMMStepANCBasicST";
      // 
      // labelControlMMRANCBasicST
      // 
      resources.ApplyResources(this.labelControlMMRANCBasicST, "labelControlMMRANCBasicST");
      this.labelControlMMRANCBasicST.Name = "labelControlMMRANCBasicST";
      // 
      // labelControlMMSec2
      // 
      resources.ApplyResources(this.labelControlMMSec2, "labelControlMMSec2");
      this.labelControlMMSec2.Name = "labelControlMMSec2";
      // 
      // labelControlMMStep2
      // 
      resources.ApplyResources(this.labelControlMMStep2, "labelControlMMStep2");
      this.labelControlMMStep2.Name = "labelControlMMStep2";
      // 
      // labelControlMMU2
      // 
      resources.ApplyResources(this.labelControlMMU2, "labelControlMMU2");
      this.labelControlMMU2.Name = "labelControlMMU2";
      // 
      // checkEditDualDriveOnOff
      // 
      resources.ApplyResources(this.checkEditDualDriveOnOff, "checkEditDualDriveOnOff");
      this.checkEditDualDriveOnOff.Name = "checkEditDualDriveOnOff";
      this.checkEditDualDriveOnOff.Properties.AccessibleDescription = resources.GetString("checkEditDualDriveOnOff.Properties.AccessibleDescription");
      this.checkEditDualDriveOnOff.Properties.AccessibleName = resources.GetString("checkEditDualDriveOnOff.Properties.AccessibleName");
      this.checkEditDualDriveOnOff.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditDualDriveOnOff.Properties.AutoHeight")));
      this.checkEditDualDriveOnOff.Properties.Caption = resources.GetString("checkEditDualDriveOnOff.Properties.Caption");
      this.checkEditDualDriveOnOff.Properties.DisplayValueChecked = resources.GetString("checkEditDualDriveOnOff.Properties.DisplayValueChecked");
      this.checkEditDualDriveOnOff.Properties.DisplayValueGrayed = resources.GetString("checkEditDualDriveOnOff.Properties.DisplayValueGrayed");
      this.checkEditDualDriveOnOff.Properties.DisplayValueUnchecked = resources.GetString("checkEditDualDriveOnOff.Properties.DisplayValueUnchecked");
      this.checkEditDualDriveOnOff.CheckedChanged += new System.EventHandler(this.checkEditDualDriveOnOff_CheckedChanged);
      // 
      // radioGroupDualDrive
      // 
      resources.ApplyResources(this.radioGroupDualDrive, "radioGroupDualDrive");
      this.radioGroupDualDrive.Name = "radioGroupDualDrive";
      this.radioGroupDualDrive.Properties.AccessibleDescription = resources.GetString("radioGroupDualDrive.Properties.AccessibleDescription");
      this.radioGroupDualDrive.Properties.AccessibleName = resources.GetString("radioGroupDualDrive.Properties.AccessibleName");
      this.radioGroupDualDrive.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.radioGroupDualDrive.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupDualDrive.Properties.Items"), resources.GetString("radioGroupDualDrive.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupDualDrive.Properties.Items2"), resources.GetString("radioGroupDualDrive.Properties.Items3"))});
      // 
      // simpleButtonAxisCompensationImport
      // 
      resources.ApplyResources(this.simpleButtonAxisCompensationImport, "simpleButtonAxisCompensationImport");
      this.simpleButtonAxisCompensationImport.Name = "simpleButtonAxisCompensationImport";
      this.simpleButtonAxisCompensationImport.Click += new System.EventHandler(this.simpleButtonAxisCompensationImport_Click);
      // 
      // checkEditAxisCompensation
      // 
      resources.ApplyResources(this.checkEditAxisCompensation, "checkEditAxisCompensation");
      this.checkEditAxisCompensation.Name = "checkEditAxisCompensation";
      this.checkEditAxisCompensation.Properties.AccessibleDescription = resources.GetString("checkEditAxisCompensation.Properties.AccessibleDescription");
      this.checkEditAxisCompensation.Properties.AccessibleName = resources.GetString("checkEditAxisCompensation.Properties.AccessibleName");
      this.checkEditAxisCompensation.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditAxisCompensation.Properties.AutoHeight")));
      this.checkEditAxisCompensation.Properties.Caption = resources.GetString("checkEditAxisCompensation.Properties.Caption");
      this.checkEditAxisCompensation.Properties.DisplayValueChecked = resources.GetString("checkEditAxisCompensation.Properties.DisplayValueChecked");
      this.checkEditAxisCompensation.Properties.DisplayValueGrayed = resources.GetString("checkEditAxisCompensation.Properties.DisplayValueGrayed");
      this.checkEditAxisCompensation.Properties.DisplayValueUnchecked = resources.GetString("checkEditAxisCompensation.Properties.DisplayValueUnchecked");
      // 
      // labelControlMMSec
      // 
      resources.ApplyResources(this.labelControlMMSec, "labelControlMMSec");
      this.labelControlMMSec.Name = "labelControlMMSec";
      // 
      // labelControl6
      // 
      resources.ApplyResources(this.labelControl6, "labelControl6");
      this.labelControl6.Name = "labelControl6";
      // 
      // buttonEditMaxSpeedB
      // 
      resources.ApplyResources(this.buttonEditMaxSpeedB, "buttonEditMaxSpeedB");
      this.buttonEditMaxSpeedB.Name = "buttonEditMaxSpeedB";
      this.buttonEditMaxSpeedB.Properties.AccessibleDescription = resources.GetString("buttonEditMaxSpeedB.Properties.AccessibleDescription");
      this.buttonEditMaxSpeedB.Properties.AccessibleName = resources.GetString("buttonEditMaxSpeedB.Properties.AccessibleName");
      this.buttonEditMaxSpeedB.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditMaxSpeedB.Properties.AutoHeight")));
      this.buttonEditMaxSpeedB.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonEditMaxSpeedB.Properties.Mask.AutoComplete")));
      this.buttonEditMaxSpeedB.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonEditMaxSpeedB.Properties.Mask.BeepOnError")));
      this.buttonEditMaxSpeedB.Properties.Mask.EditMask = resources.GetString("buttonEditMaxSpeedB.Properties.Mask.EditMask");
      this.buttonEditMaxSpeedB.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonEditMaxSpeedB.Properties.Mask.IgnoreMaskBlank")));
      this.buttonEditMaxSpeedB.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonEditMaxSpeedB.Properties.Mask.MaskType")));
      this.buttonEditMaxSpeedB.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonEditMaxSpeedB.Properties.Mask.PlaceHolder")));
      this.buttonEditMaxSpeedB.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonEditMaxSpeedB.Properties.Mask.SaveLiteral")));
      this.buttonEditMaxSpeedB.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonEditMaxSpeedB.Properties.Mask.ShowPlaceHolders")));
      this.buttonEditMaxSpeedB.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonEditMaxSpeedB.Properties.Mask.UseMaskAsDisplayFormat")));
      this.buttonEditMaxSpeedB.Properties.NullValuePrompt = resources.GetString("buttonEditMaxSpeedB.Properties.NullValuePrompt");
      this.buttonEditMaxSpeedB.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("buttonEditMaxSpeedB.Properties.NullValuePromptShowForEmptyValue")));
      this.buttonEditMaxSpeedB.Properties.ReadOnly = true;
      // 
      // buttonEditMaxSpeedA
      // 
      resources.ApplyResources(this.buttonEditMaxSpeedA, "buttonEditMaxSpeedA");
      this.buttonEditMaxSpeedA.Name = "buttonEditMaxSpeedA";
      this.buttonEditMaxSpeedA.Properties.AccessibleDescription = resources.GetString("buttonEditMaxSpeedA.Properties.AccessibleDescription");
      this.buttonEditMaxSpeedA.Properties.AccessibleName = resources.GetString("buttonEditMaxSpeedA.Properties.AccessibleName");
      this.buttonEditMaxSpeedA.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditMaxSpeedA.Properties.AutoHeight")));
      this.buttonEditMaxSpeedA.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonEditMaxSpeedA.Properties.Mask.AutoComplete")));
      this.buttonEditMaxSpeedA.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonEditMaxSpeedA.Properties.Mask.BeepOnError")));
      this.buttonEditMaxSpeedA.Properties.Mask.EditMask = resources.GetString("buttonEditMaxSpeedA.Properties.Mask.EditMask");
      this.buttonEditMaxSpeedA.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonEditMaxSpeedA.Properties.Mask.IgnoreMaskBlank")));
      this.buttonEditMaxSpeedA.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonEditMaxSpeedA.Properties.Mask.MaskType")));
      this.buttonEditMaxSpeedA.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonEditMaxSpeedA.Properties.Mask.PlaceHolder")));
      this.buttonEditMaxSpeedA.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonEditMaxSpeedA.Properties.Mask.SaveLiteral")));
      this.buttonEditMaxSpeedA.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonEditMaxSpeedA.Properties.Mask.ShowPlaceHolders")));
      this.buttonEditMaxSpeedA.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonEditMaxSpeedA.Properties.Mask.UseMaskAsDisplayFormat")));
      this.buttonEditMaxSpeedA.Properties.NullValuePrompt = resources.GetString("buttonEditMaxSpeedA.Properties.NullValuePrompt");
      this.buttonEditMaxSpeedA.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("buttonEditMaxSpeedA.Properties.NullValuePromptShowForEmptyValue")));
      this.buttonEditMaxSpeedA.Properties.ReadOnly = true;
      // 
      // buttonEditMaxSpeedZ
      // 
      resources.ApplyResources(this.buttonEditMaxSpeedZ, "buttonEditMaxSpeedZ");
      this.buttonEditMaxSpeedZ.Name = "buttonEditMaxSpeedZ";
      this.buttonEditMaxSpeedZ.Properties.AccessibleDescription = resources.GetString("buttonEditMaxSpeedZ.Properties.AccessibleDescription");
      this.buttonEditMaxSpeedZ.Properties.AccessibleName = resources.GetString("buttonEditMaxSpeedZ.Properties.AccessibleName");
      this.buttonEditMaxSpeedZ.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditMaxSpeedZ.Properties.AutoHeight")));
      this.buttonEditMaxSpeedZ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonEditMaxSpeedZ.Properties.Mask.AutoComplete")));
      this.buttonEditMaxSpeedZ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonEditMaxSpeedZ.Properties.Mask.BeepOnError")));
      this.buttonEditMaxSpeedZ.Properties.Mask.EditMask = resources.GetString("buttonEditMaxSpeedZ.Properties.Mask.EditMask");
      this.buttonEditMaxSpeedZ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonEditMaxSpeedZ.Properties.Mask.IgnoreMaskBlank")));
      this.buttonEditMaxSpeedZ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonEditMaxSpeedZ.Properties.Mask.MaskType")));
      this.buttonEditMaxSpeedZ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonEditMaxSpeedZ.Properties.Mask.PlaceHolder")));
      this.buttonEditMaxSpeedZ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonEditMaxSpeedZ.Properties.Mask.SaveLiteral")));
      this.buttonEditMaxSpeedZ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonEditMaxSpeedZ.Properties.Mask.ShowPlaceHolders")));
      this.buttonEditMaxSpeedZ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonEditMaxSpeedZ.Properties.Mask.UseMaskAsDisplayFormat")));
      this.buttonEditMaxSpeedZ.Properties.NullValuePrompt = resources.GetString("buttonEditMaxSpeedZ.Properties.NullValuePrompt");
      this.buttonEditMaxSpeedZ.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("buttonEditMaxSpeedZ.Properties.NullValuePromptShowForEmptyValue")));
      this.buttonEditMaxSpeedZ.Properties.ReadOnly = true;
      // 
      // buttonEditMaxSpeedY
      // 
      resources.ApplyResources(this.buttonEditMaxSpeedY, "buttonEditMaxSpeedY");
      this.buttonEditMaxSpeedY.Name = "buttonEditMaxSpeedY";
      this.buttonEditMaxSpeedY.Properties.AccessibleDescription = resources.GetString("buttonEditMaxSpeedY.Properties.AccessibleDescription");
      this.buttonEditMaxSpeedY.Properties.AccessibleName = resources.GetString("buttonEditMaxSpeedY.Properties.AccessibleName");
      this.buttonEditMaxSpeedY.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditMaxSpeedY.Properties.AutoHeight")));
      this.buttonEditMaxSpeedY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonEditMaxSpeedY.Properties.Mask.AutoComplete")));
      this.buttonEditMaxSpeedY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonEditMaxSpeedY.Properties.Mask.BeepOnError")));
      this.buttonEditMaxSpeedY.Properties.Mask.EditMask = resources.GetString("buttonEditMaxSpeedY.Properties.Mask.EditMask");
      this.buttonEditMaxSpeedY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonEditMaxSpeedY.Properties.Mask.IgnoreMaskBlank")));
      this.buttonEditMaxSpeedY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonEditMaxSpeedY.Properties.Mask.MaskType")));
      this.buttonEditMaxSpeedY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonEditMaxSpeedY.Properties.Mask.PlaceHolder")));
      this.buttonEditMaxSpeedY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonEditMaxSpeedY.Properties.Mask.SaveLiteral")));
      this.buttonEditMaxSpeedY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonEditMaxSpeedY.Properties.Mask.ShowPlaceHolders")));
      this.buttonEditMaxSpeedY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonEditMaxSpeedY.Properties.Mask.UseMaskAsDisplayFormat")));
      this.buttonEditMaxSpeedY.Properties.NullValuePrompt = resources.GetString("buttonEditMaxSpeedY.Properties.NullValuePrompt");
      this.buttonEditMaxSpeedY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("buttonEditMaxSpeedY.Properties.NullValuePromptShowForEmptyValue")));
      this.buttonEditMaxSpeedY.Properties.ReadOnly = true;
      // 
      // buttonEditMaxSpeedX
      // 
      resources.ApplyResources(this.buttonEditMaxSpeedX, "buttonEditMaxSpeedX");
      this.buttonEditMaxSpeedX.Name = "buttonEditMaxSpeedX";
      this.buttonEditMaxSpeedX.Properties.AccessibleDescription = resources.GetString("buttonEditMaxSpeedX.Properties.AccessibleDescription");
      this.buttonEditMaxSpeedX.Properties.AccessibleName = resources.GetString("buttonEditMaxSpeedX.Properties.AccessibleName");
      this.buttonEditMaxSpeedX.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditMaxSpeedX.Properties.AutoHeight")));
      this.buttonEditMaxSpeedX.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonEditMaxSpeedX.Properties.Mask.AutoComplete")));
      this.buttonEditMaxSpeedX.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonEditMaxSpeedX.Properties.Mask.BeepOnError")));
      this.buttonEditMaxSpeedX.Properties.Mask.EditMask = resources.GetString("buttonEditMaxSpeedX.Properties.Mask.EditMask");
      this.buttonEditMaxSpeedX.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonEditMaxSpeedX.Properties.Mask.IgnoreMaskBlank")));
      this.buttonEditMaxSpeedX.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonEditMaxSpeedX.Properties.Mask.MaskType")));
      this.buttonEditMaxSpeedX.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonEditMaxSpeedX.Properties.Mask.PlaceHolder")));
      this.buttonEditMaxSpeedX.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonEditMaxSpeedX.Properties.Mask.SaveLiteral")));
      this.buttonEditMaxSpeedX.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonEditMaxSpeedX.Properties.Mask.ShowPlaceHolders")));
      this.buttonEditMaxSpeedX.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonEditMaxSpeedX.Properties.Mask.UseMaskAsDisplayFormat")));
      this.buttonEditMaxSpeedX.Properties.NullValuePrompt = resources.GetString("buttonEditMaxSpeedX.Properties.NullValuePrompt");
      this.buttonEditMaxSpeedX.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("buttonEditMaxSpeedX.Properties.NullValuePromptShowForEmptyValue")));
      this.buttonEditMaxSpeedX.Properties.ReadOnly = true;
      // 
      // labelControlMMStep
      // 
      resources.ApplyResources(this.labelControlMMStep, "labelControlMMStep");
      this.labelControlMMStep.Name = "labelControlMMStep";
      // 
      // labelControlMMU
      // 
      resources.ApplyResources(this.labelControlMMU, "labelControlMMU");
      this.labelControlMMU.Name = "labelControlMMU";
      // 
      // calcEditWayTurnB
      // 
      resources.ApplyResources(this.calcEditWayTurnB, "calcEditWayTurnB");
      this.calcEditWayTurnB.Name = "calcEditWayTurnB";
      this.calcEditWayTurnB.Properties.AccessibleDescription = resources.GetString("calcEditWayTurnB.Properties.AccessibleDescription");
      this.calcEditWayTurnB.Properties.AccessibleName = resources.GetString("calcEditWayTurnB.Properties.AccessibleName");
      this.calcEditWayTurnB.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditWayTurnB.Properties.AutoHeight")));
      this.calcEditWayTurnB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditWayTurnB.Properties.Buttons"))))});
      this.calcEditWayTurnB.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditWayTurnB.Properties.Mask.AutoComplete")));
      this.calcEditWayTurnB.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditWayTurnB.Properties.Mask.BeepOnError")));
      this.calcEditWayTurnB.Properties.Mask.EditMask = resources.GetString("calcEditWayTurnB.Properties.Mask.EditMask");
      this.calcEditWayTurnB.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditWayTurnB.Properties.Mask.IgnoreMaskBlank")));
      this.calcEditWayTurnB.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditWayTurnB.Properties.Mask.MaskType")));
      this.calcEditWayTurnB.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditWayTurnB.Properties.Mask.PlaceHolder")));
      this.calcEditWayTurnB.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditWayTurnB.Properties.Mask.SaveLiteral")));
      this.calcEditWayTurnB.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditWayTurnB.Properties.Mask.ShowPlaceHolders")));
      this.calcEditWayTurnB.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditWayTurnB.Properties.Mask.UseMaskAsDisplayFormat")));
      this.calcEditWayTurnB.Properties.NullValuePrompt = resources.GetString("calcEditWayTurnB.Properties.NullValuePrompt");
      this.calcEditWayTurnB.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditWayTurnB.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // calcEditStepsTurnB
      // 
      resources.ApplyResources(this.calcEditStepsTurnB, "calcEditStepsTurnB");
      this.calcEditStepsTurnB.Name = "calcEditStepsTurnB";
      this.calcEditStepsTurnB.Properties.AccessibleDescription = resources.GetString("calcEditStepsTurnB.Properties.AccessibleDescription");
      this.calcEditStepsTurnB.Properties.AccessibleName = resources.GetString("calcEditStepsTurnB.Properties.AccessibleName");
      this.calcEditStepsTurnB.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditStepsTurnB.Properties.AutoHeight")));
      this.calcEditStepsTurnB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditStepsTurnB.Properties.Buttons"))))});
      this.calcEditStepsTurnB.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditStepsTurnB.Properties.Mask.AutoComplete")));
      this.calcEditStepsTurnB.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditStepsTurnB.Properties.Mask.BeepOnError")));
      this.calcEditStepsTurnB.Properties.Mask.EditMask = resources.GetString("calcEditStepsTurnB.Properties.Mask.EditMask");
      this.calcEditStepsTurnB.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditStepsTurnB.Properties.Mask.IgnoreMaskBlank")));
      this.calcEditStepsTurnB.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditStepsTurnB.Properties.Mask.MaskType")));
      this.calcEditStepsTurnB.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditStepsTurnB.Properties.Mask.PlaceHolder")));
      this.calcEditStepsTurnB.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditStepsTurnB.Properties.Mask.SaveLiteral")));
      this.calcEditStepsTurnB.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditStepsTurnB.Properties.Mask.ShowPlaceHolders")));
      this.calcEditStepsTurnB.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditStepsTurnB.Properties.Mask.UseMaskAsDisplayFormat")));
      this.calcEditStepsTurnB.Properties.NullValuePrompt = resources.GetString("calcEditStepsTurnB.Properties.NullValuePrompt");
      this.calcEditStepsTurnB.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditStepsTurnB.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // labelControlAxisResolution
      // 
      resources.ApplyResources(this.labelControlAxisResolution, "labelControlAxisResolution");
      this.labelControlAxisResolution.Name = "labelControlAxisResolution";
      // 
      // buttonEditResolutionB
      // 
      resources.ApplyResources(this.buttonEditResolutionB, "buttonEditResolutionB");
      this.buttonEditResolutionB.Name = "buttonEditResolutionB";
      this.buttonEditResolutionB.Properties.AccessibleDescription = resources.GetString("buttonEditResolutionB.Properties.AccessibleDescription");
      this.buttonEditResolutionB.Properties.AccessibleName = resources.GetString("buttonEditResolutionB.Properties.AccessibleName");
      this.buttonEditResolutionB.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditResolutionB.Properties.AutoHeight")));
      this.buttonEditResolutionB.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonEditResolutionB.Properties.Mask.AutoComplete")));
      this.buttonEditResolutionB.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonEditResolutionB.Properties.Mask.BeepOnError")));
      this.buttonEditResolutionB.Properties.Mask.EditMask = resources.GetString("buttonEditResolutionB.Properties.Mask.EditMask");
      this.buttonEditResolutionB.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonEditResolutionB.Properties.Mask.IgnoreMaskBlank")));
      this.buttonEditResolutionB.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonEditResolutionB.Properties.Mask.MaskType")));
      this.buttonEditResolutionB.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonEditResolutionB.Properties.Mask.PlaceHolder")));
      this.buttonEditResolutionB.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonEditResolutionB.Properties.Mask.SaveLiteral")));
      this.buttonEditResolutionB.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonEditResolutionB.Properties.Mask.ShowPlaceHolders")));
      this.buttonEditResolutionB.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonEditResolutionB.Properties.Mask.UseMaskAsDisplayFormat")));
      this.buttonEditResolutionB.Properties.NullValuePrompt = resources.GetString("buttonEditResolutionB.Properties.NullValuePrompt");
      this.buttonEditResolutionB.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("buttonEditResolutionB.Properties.NullValuePromptShowForEmptyValue")));
      this.buttonEditResolutionB.Properties.ReadOnly = true;
      // 
      // labelControlDistanceRevolution
      // 
      resources.ApplyResources(this.labelControlDistanceRevolution, "labelControlDistanceRevolution");
      this.labelControlDistanceRevolution.Name = "labelControlDistanceRevolution";
      // 
      // labelControlStepRevolution
      // 
      resources.ApplyResources(this.labelControlStepRevolution, "labelControlStepRevolution");
      this.labelControlStepRevolution.Name = "labelControlStepRevolution";
      // 
      // buttonEditResolutionA
      // 
      resources.ApplyResources(this.buttonEditResolutionA, "buttonEditResolutionA");
      this.buttonEditResolutionA.Name = "buttonEditResolutionA";
      this.buttonEditResolutionA.Properties.AccessibleDescription = resources.GetString("buttonEditResolutionA.Properties.AccessibleDescription");
      this.buttonEditResolutionA.Properties.AccessibleName = resources.GetString("buttonEditResolutionA.Properties.AccessibleName");
      this.buttonEditResolutionA.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditResolutionA.Properties.AutoHeight")));
      this.buttonEditResolutionA.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonEditResolutionA.Properties.Mask.AutoComplete")));
      this.buttonEditResolutionA.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonEditResolutionA.Properties.Mask.BeepOnError")));
      this.buttonEditResolutionA.Properties.Mask.EditMask = resources.GetString("buttonEditResolutionA.Properties.Mask.EditMask");
      this.buttonEditResolutionA.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonEditResolutionA.Properties.Mask.IgnoreMaskBlank")));
      this.buttonEditResolutionA.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonEditResolutionA.Properties.Mask.MaskType")));
      this.buttonEditResolutionA.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonEditResolutionA.Properties.Mask.PlaceHolder")));
      this.buttonEditResolutionA.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonEditResolutionA.Properties.Mask.SaveLiteral")));
      this.buttonEditResolutionA.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonEditResolutionA.Properties.Mask.ShowPlaceHolders")));
      this.buttonEditResolutionA.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonEditResolutionA.Properties.Mask.UseMaskAsDisplayFormat")));
      this.buttonEditResolutionA.Properties.NullValuePrompt = resources.GetString("buttonEditResolutionA.Properties.NullValuePrompt");
      this.buttonEditResolutionA.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("buttonEditResolutionA.Properties.NullValuePromptShowForEmptyValue")));
      this.buttonEditResolutionA.Properties.ReadOnly = true;
      // 
      // buttonEditResolutionZ
      // 
      resources.ApplyResources(this.buttonEditResolutionZ, "buttonEditResolutionZ");
      this.buttonEditResolutionZ.Name = "buttonEditResolutionZ";
      this.buttonEditResolutionZ.Properties.AccessibleDescription = resources.GetString("buttonEditResolutionZ.Properties.AccessibleDescription");
      this.buttonEditResolutionZ.Properties.AccessibleName = resources.GetString("buttonEditResolutionZ.Properties.AccessibleName");
      this.buttonEditResolutionZ.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditResolutionZ.Properties.AutoHeight")));
      this.buttonEditResolutionZ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonEditResolutionZ.Properties.Mask.AutoComplete")));
      this.buttonEditResolutionZ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonEditResolutionZ.Properties.Mask.BeepOnError")));
      this.buttonEditResolutionZ.Properties.Mask.EditMask = resources.GetString("buttonEditResolutionZ.Properties.Mask.EditMask");
      this.buttonEditResolutionZ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonEditResolutionZ.Properties.Mask.IgnoreMaskBlank")));
      this.buttonEditResolutionZ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonEditResolutionZ.Properties.Mask.MaskType")));
      this.buttonEditResolutionZ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonEditResolutionZ.Properties.Mask.PlaceHolder")));
      this.buttonEditResolutionZ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonEditResolutionZ.Properties.Mask.SaveLiteral")));
      this.buttonEditResolutionZ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonEditResolutionZ.Properties.Mask.ShowPlaceHolders")));
      this.buttonEditResolutionZ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonEditResolutionZ.Properties.Mask.UseMaskAsDisplayFormat")));
      this.buttonEditResolutionZ.Properties.NullValuePrompt = resources.GetString("buttonEditResolutionZ.Properties.NullValuePrompt");
      this.buttonEditResolutionZ.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("buttonEditResolutionZ.Properties.NullValuePromptShowForEmptyValue")));
      this.buttonEditResolutionZ.Properties.ReadOnly = true;
      // 
      // buttonEditResolutionY
      // 
      resources.ApplyResources(this.buttonEditResolutionY, "buttonEditResolutionY");
      this.buttonEditResolutionY.Name = "buttonEditResolutionY";
      this.buttonEditResolutionY.Properties.AccessibleDescription = resources.GetString("buttonEditResolutionY.Properties.AccessibleDescription");
      this.buttonEditResolutionY.Properties.AccessibleName = resources.GetString("buttonEditResolutionY.Properties.AccessibleName");
      this.buttonEditResolutionY.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditResolutionY.Properties.AutoHeight")));
      this.buttonEditResolutionY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonEditResolutionY.Properties.Mask.AutoComplete")));
      this.buttonEditResolutionY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonEditResolutionY.Properties.Mask.BeepOnError")));
      this.buttonEditResolutionY.Properties.Mask.EditMask = resources.GetString("buttonEditResolutionY.Properties.Mask.EditMask");
      this.buttonEditResolutionY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonEditResolutionY.Properties.Mask.IgnoreMaskBlank")));
      this.buttonEditResolutionY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonEditResolutionY.Properties.Mask.MaskType")));
      this.buttonEditResolutionY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonEditResolutionY.Properties.Mask.PlaceHolder")));
      this.buttonEditResolutionY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonEditResolutionY.Properties.Mask.SaveLiteral")));
      this.buttonEditResolutionY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonEditResolutionY.Properties.Mask.ShowPlaceHolders")));
      this.buttonEditResolutionY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonEditResolutionY.Properties.Mask.UseMaskAsDisplayFormat")));
      this.buttonEditResolutionY.Properties.NullValuePrompt = resources.GetString("buttonEditResolutionY.Properties.NullValuePrompt");
      this.buttonEditResolutionY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("buttonEditResolutionY.Properties.NullValuePromptShowForEmptyValue")));
      this.buttonEditResolutionY.Properties.ReadOnly = true;
      // 
      // buttonEditResolutionX
      // 
      resources.ApplyResources(this.buttonEditResolutionX, "buttonEditResolutionX");
      this.buttonEditResolutionX.Name = "buttonEditResolutionX";
      this.buttonEditResolutionX.Properties.AccessibleDescription = resources.GetString("buttonEditResolutionX.Properties.AccessibleDescription");
      this.buttonEditResolutionX.Properties.AccessibleName = resources.GetString("buttonEditResolutionX.Properties.AccessibleName");
      this.buttonEditResolutionX.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditResolutionX.Properties.AutoHeight")));
      this.buttonEditResolutionX.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonEditResolutionX.Properties.Mask.AutoComplete")));
      this.buttonEditResolutionX.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonEditResolutionX.Properties.Mask.BeepOnError")));
      this.buttonEditResolutionX.Properties.Mask.EditMask = resources.GetString("buttonEditResolutionX.Properties.Mask.EditMask");
      this.buttonEditResolutionX.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonEditResolutionX.Properties.Mask.IgnoreMaskBlank")));
      this.buttonEditResolutionX.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonEditResolutionX.Properties.Mask.MaskType")));
      this.buttonEditResolutionX.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonEditResolutionX.Properties.Mask.PlaceHolder")));
      this.buttonEditResolutionX.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonEditResolutionX.Properties.Mask.SaveLiteral")));
      this.buttonEditResolutionX.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonEditResolutionX.Properties.Mask.ShowPlaceHolders")));
      this.buttonEditResolutionX.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonEditResolutionX.Properties.Mask.UseMaskAsDisplayFormat")));
      this.buttonEditResolutionX.Properties.NullValuePrompt = resources.GetString("buttonEditResolutionX.Properties.NullValuePrompt");
      this.buttonEditResolutionX.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("buttonEditResolutionX.Properties.NullValuePromptShowForEmptyValue")));
      this.buttonEditResolutionX.Properties.ReadOnly = true;
      // 
      // calcEditWayTurnA
      // 
      resources.ApplyResources(this.calcEditWayTurnA, "calcEditWayTurnA");
      this.calcEditWayTurnA.Name = "calcEditWayTurnA";
      this.calcEditWayTurnA.Properties.AccessibleDescription = resources.GetString("calcEditWayTurnA.Properties.AccessibleDescription");
      this.calcEditWayTurnA.Properties.AccessibleName = resources.GetString("calcEditWayTurnA.Properties.AccessibleName");
      this.calcEditWayTurnA.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditWayTurnA.Properties.AutoHeight")));
      this.calcEditWayTurnA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditWayTurnA.Properties.Buttons"))))});
      this.calcEditWayTurnA.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditWayTurnA.Properties.Mask.AutoComplete")));
      this.calcEditWayTurnA.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditWayTurnA.Properties.Mask.BeepOnError")));
      this.calcEditWayTurnA.Properties.Mask.EditMask = resources.GetString("calcEditWayTurnA.Properties.Mask.EditMask");
      this.calcEditWayTurnA.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditWayTurnA.Properties.Mask.IgnoreMaskBlank")));
      this.calcEditWayTurnA.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditWayTurnA.Properties.Mask.MaskType")));
      this.calcEditWayTurnA.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditWayTurnA.Properties.Mask.PlaceHolder")));
      this.calcEditWayTurnA.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditWayTurnA.Properties.Mask.SaveLiteral")));
      this.calcEditWayTurnA.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditWayTurnA.Properties.Mask.ShowPlaceHolders")));
      this.calcEditWayTurnA.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditWayTurnA.Properties.Mask.UseMaskAsDisplayFormat")));
      this.calcEditWayTurnA.Properties.NullValuePrompt = resources.GetString("calcEditWayTurnA.Properties.NullValuePrompt");
      this.calcEditWayTurnA.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditWayTurnA.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // calcEditWayTurnZ
      // 
      resources.ApplyResources(this.calcEditWayTurnZ, "calcEditWayTurnZ");
      this.calcEditWayTurnZ.Name = "calcEditWayTurnZ";
      this.calcEditWayTurnZ.Properties.AccessibleDescription = resources.GetString("calcEditWayTurnZ.Properties.AccessibleDescription");
      this.calcEditWayTurnZ.Properties.AccessibleName = resources.GetString("calcEditWayTurnZ.Properties.AccessibleName");
      this.calcEditWayTurnZ.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditWayTurnZ.Properties.AutoHeight")));
      this.calcEditWayTurnZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditWayTurnZ.Properties.Buttons"))))});
      this.calcEditWayTurnZ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditWayTurnZ.Properties.Mask.AutoComplete")));
      this.calcEditWayTurnZ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditWayTurnZ.Properties.Mask.BeepOnError")));
      this.calcEditWayTurnZ.Properties.Mask.EditMask = resources.GetString("calcEditWayTurnZ.Properties.Mask.EditMask");
      this.calcEditWayTurnZ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditWayTurnZ.Properties.Mask.IgnoreMaskBlank")));
      this.calcEditWayTurnZ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditWayTurnZ.Properties.Mask.MaskType")));
      this.calcEditWayTurnZ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditWayTurnZ.Properties.Mask.PlaceHolder")));
      this.calcEditWayTurnZ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditWayTurnZ.Properties.Mask.SaveLiteral")));
      this.calcEditWayTurnZ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditWayTurnZ.Properties.Mask.ShowPlaceHolders")));
      this.calcEditWayTurnZ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditWayTurnZ.Properties.Mask.UseMaskAsDisplayFormat")));
      this.calcEditWayTurnZ.Properties.NullValuePrompt = resources.GetString("calcEditWayTurnZ.Properties.NullValuePrompt");
      this.calcEditWayTurnZ.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditWayTurnZ.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // calcEditWayTurnY
      // 
      resources.ApplyResources(this.calcEditWayTurnY, "calcEditWayTurnY");
      this.calcEditWayTurnY.Name = "calcEditWayTurnY";
      this.calcEditWayTurnY.Properties.AccessibleDescription = resources.GetString("calcEditWayTurnY.Properties.AccessibleDescription");
      this.calcEditWayTurnY.Properties.AccessibleName = resources.GetString("calcEditWayTurnY.Properties.AccessibleName");
      this.calcEditWayTurnY.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditWayTurnY.Properties.AutoHeight")));
      this.calcEditWayTurnY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditWayTurnY.Properties.Buttons"))))});
      this.calcEditWayTurnY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditWayTurnY.Properties.Mask.AutoComplete")));
      this.calcEditWayTurnY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditWayTurnY.Properties.Mask.BeepOnError")));
      this.calcEditWayTurnY.Properties.Mask.EditMask = resources.GetString("calcEditWayTurnY.Properties.Mask.EditMask");
      this.calcEditWayTurnY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditWayTurnY.Properties.Mask.IgnoreMaskBlank")));
      this.calcEditWayTurnY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditWayTurnY.Properties.Mask.MaskType")));
      this.calcEditWayTurnY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditWayTurnY.Properties.Mask.PlaceHolder")));
      this.calcEditWayTurnY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditWayTurnY.Properties.Mask.SaveLiteral")));
      this.calcEditWayTurnY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditWayTurnY.Properties.Mask.ShowPlaceHolders")));
      this.calcEditWayTurnY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditWayTurnY.Properties.Mask.UseMaskAsDisplayFormat")));
      this.calcEditWayTurnY.Properties.NullValuePrompt = resources.GetString("calcEditWayTurnY.Properties.NullValuePrompt");
      this.calcEditWayTurnY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditWayTurnY.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // checkBoxBUsed
      // 
      resources.ApplyResources(this.checkBoxBUsed, "checkBoxBUsed");
      this.checkBoxBUsed.Name = "checkBoxBUsed";
      this.checkBoxBUsed.Properties.AccessibleDescription = resources.GetString("checkBoxBUsed.Properties.AccessibleDescription");
      this.checkBoxBUsed.Properties.AccessibleName = resources.GetString("checkBoxBUsed.Properties.AccessibleName");
      this.checkBoxBUsed.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxBUsed.Properties.AutoHeight")));
      this.checkBoxBUsed.Properties.Caption = resources.GetString("checkBoxBUsed.Properties.Caption");
      this.checkBoxBUsed.Properties.DisplayValueChecked = resources.GetString("checkBoxBUsed.Properties.DisplayValueChecked");
      this.checkBoxBUsed.Properties.DisplayValueGrayed = resources.GetString("checkBoxBUsed.Properties.DisplayValueGrayed");
      this.checkBoxBUsed.Properties.DisplayValueUnchecked = resources.GetString("checkBoxBUsed.Properties.DisplayValueUnchecked");
      this.checkBoxBUsed.CheckedChanged += new System.EventHandler(this.checkBoxBUsed_CheckedChanged);
      // 
      // calcEditWayTurnX
      // 
      resources.ApplyResources(this.calcEditWayTurnX, "calcEditWayTurnX");
      this.calcEditWayTurnX.Name = "calcEditWayTurnX";
      this.calcEditWayTurnX.Properties.AccessibleDescription = resources.GetString("calcEditWayTurnX.Properties.AccessibleDescription");
      this.calcEditWayTurnX.Properties.AccessibleName = resources.GetString("calcEditWayTurnX.Properties.AccessibleName");
      this.calcEditWayTurnX.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditWayTurnX.Properties.AutoHeight")));
      this.calcEditWayTurnX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditWayTurnX.Properties.Buttons"))))});
      this.calcEditWayTurnX.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditWayTurnX.Properties.Mask.AutoComplete")));
      this.calcEditWayTurnX.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditWayTurnX.Properties.Mask.BeepOnError")));
      this.calcEditWayTurnX.Properties.Mask.EditMask = resources.GetString("calcEditWayTurnX.Properties.Mask.EditMask");
      this.calcEditWayTurnX.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditWayTurnX.Properties.Mask.IgnoreMaskBlank")));
      this.calcEditWayTurnX.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditWayTurnX.Properties.Mask.MaskType")));
      this.calcEditWayTurnX.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditWayTurnX.Properties.Mask.PlaceHolder")));
      this.calcEditWayTurnX.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditWayTurnX.Properties.Mask.SaveLiteral")));
      this.calcEditWayTurnX.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditWayTurnX.Properties.Mask.ShowPlaceHolders")));
      this.calcEditWayTurnX.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditWayTurnX.Properties.Mask.UseMaskAsDisplayFormat")));
      this.calcEditWayTurnX.Properties.NullValuePrompt = resources.GetString("calcEditWayTurnX.Properties.NullValuePrompt");
      this.calcEditWayTurnX.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditWayTurnX.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // calcEditStepsTurnA
      // 
      resources.ApplyResources(this.calcEditStepsTurnA, "calcEditStepsTurnA");
      this.calcEditStepsTurnA.Name = "calcEditStepsTurnA";
      this.calcEditStepsTurnA.Properties.AccessibleDescription = resources.GetString("calcEditStepsTurnA.Properties.AccessibleDescription");
      this.calcEditStepsTurnA.Properties.AccessibleName = resources.GetString("calcEditStepsTurnA.Properties.AccessibleName");
      this.calcEditStepsTurnA.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditStepsTurnA.Properties.AutoHeight")));
      this.calcEditStepsTurnA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditStepsTurnA.Properties.Buttons"))))});
      this.calcEditStepsTurnA.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditStepsTurnA.Properties.Mask.AutoComplete")));
      this.calcEditStepsTurnA.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditStepsTurnA.Properties.Mask.BeepOnError")));
      this.calcEditStepsTurnA.Properties.Mask.EditMask = resources.GetString("calcEditStepsTurnA.Properties.Mask.EditMask");
      this.calcEditStepsTurnA.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditStepsTurnA.Properties.Mask.IgnoreMaskBlank")));
      this.calcEditStepsTurnA.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditStepsTurnA.Properties.Mask.MaskType")));
      this.calcEditStepsTurnA.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditStepsTurnA.Properties.Mask.PlaceHolder")));
      this.calcEditStepsTurnA.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditStepsTurnA.Properties.Mask.SaveLiteral")));
      this.calcEditStepsTurnA.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditStepsTurnA.Properties.Mask.ShowPlaceHolders")));
      this.calcEditStepsTurnA.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditStepsTurnA.Properties.Mask.UseMaskAsDisplayFormat")));
      this.calcEditStepsTurnA.Properties.NullValuePrompt = resources.GetString("calcEditStepsTurnA.Properties.NullValuePrompt");
      this.calcEditStepsTurnA.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditStepsTurnA.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // calcEditStepsTurnZ
      // 
      resources.ApplyResources(this.calcEditStepsTurnZ, "calcEditStepsTurnZ");
      this.calcEditStepsTurnZ.Name = "calcEditStepsTurnZ";
      this.calcEditStepsTurnZ.Properties.AccessibleDescription = resources.GetString("calcEditStepsTurnZ.Properties.AccessibleDescription");
      this.calcEditStepsTurnZ.Properties.AccessibleName = resources.GetString("calcEditStepsTurnZ.Properties.AccessibleName");
      this.calcEditStepsTurnZ.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditStepsTurnZ.Properties.AutoHeight")));
      this.calcEditStepsTurnZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditStepsTurnZ.Properties.Buttons"))))});
      this.calcEditStepsTurnZ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditStepsTurnZ.Properties.Mask.AutoComplete")));
      this.calcEditStepsTurnZ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditStepsTurnZ.Properties.Mask.BeepOnError")));
      this.calcEditStepsTurnZ.Properties.Mask.EditMask = resources.GetString("calcEditStepsTurnZ.Properties.Mask.EditMask");
      this.calcEditStepsTurnZ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditStepsTurnZ.Properties.Mask.IgnoreMaskBlank")));
      this.calcEditStepsTurnZ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditStepsTurnZ.Properties.Mask.MaskType")));
      this.calcEditStepsTurnZ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditStepsTurnZ.Properties.Mask.PlaceHolder")));
      this.calcEditStepsTurnZ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditStepsTurnZ.Properties.Mask.SaveLiteral")));
      this.calcEditStepsTurnZ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditStepsTurnZ.Properties.Mask.ShowPlaceHolders")));
      this.calcEditStepsTurnZ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditStepsTurnZ.Properties.Mask.UseMaskAsDisplayFormat")));
      this.calcEditStepsTurnZ.Properties.NullValuePrompt = resources.GetString("calcEditStepsTurnZ.Properties.NullValuePrompt");
      this.calcEditStepsTurnZ.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditStepsTurnZ.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // calcEditStepsTurnY
      // 
      resources.ApplyResources(this.calcEditStepsTurnY, "calcEditStepsTurnY");
      this.calcEditStepsTurnY.Name = "calcEditStepsTurnY";
      this.calcEditStepsTurnY.Properties.AccessibleDescription = resources.GetString("calcEditStepsTurnY.Properties.AccessibleDescription");
      this.calcEditStepsTurnY.Properties.AccessibleName = resources.GetString("calcEditStepsTurnY.Properties.AccessibleName");
      this.calcEditStepsTurnY.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditStepsTurnY.Properties.AutoHeight")));
      this.calcEditStepsTurnY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditStepsTurnY.Properties.Buttons"))))});
      this.calcEditStepsTurnY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditStepsTurnY.Properties.Mask.AutoComplete")));
      this.calcEditStepsTurnY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditStepsTurnY.Properties.Mask.BeepOnError")));
      this.calcEditStepsTurnY.Properties.Mask.EditMask = resources.GetString("calcEditStepsTurnY.Properties.Mask.EditMask");
      this.calcEditStepsTurnY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditStepsTurnY.Properties.Mask.IgnoreMaskBlank")));
      this.calcEditStepsTurnY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditStepsTurnY.Properties.Mask.MaskType")));
      this.calcEditStepsTurnY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditStepsTurnY.Properties.Mask.PlaceHolder")));
      this.calcEditStepsTurnY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditStepsTurnY.Properties.Mask.SaveLiteral")));
      this.calcEditStepsTurnY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditStepsTurnY.Properties.Mask.ShowPlaceHolders")));
      this.calcEditStepsTurnY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditStepsTurnY.Properties.Mask.UseMaskAsDisplayFormat")));
      this.calcEditStepsTurnY.Properties.NullValuePrompt = resources.GetString("calcEditStepsTurnY.Properties.NullValuePrompt");
      this.calcEditStepsTurnY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditStepsTurnY.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // calcEditStepsTurnX
      // 
      resources.ApplyResources(this.calcEditStepsTurnX, "calcEditStepsTurnX");
      this.calcEditStepsTurnX.Name = "calcEditStepsTurnX";
      this.calcEditStepsTurnX.Properties.AccessibleDescription = resources.GetString("calcEditStepsTurnX.Properties.AccessibleDescription");
      this.calcEditStepsTurnX.Properties.AccessibleName = resources.GetString("calcEditStepsTurnX.Properties.AccessibleName");
      this.calcEditStepsTurnX.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditStepsTurnX.Properties.AutoHeight")));
      this.calcEditStepsTurnX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditStepsTurnX.Properties.Buttons"))))});
      this.calcEditStepsTurnX.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditStepsTurnX.Properties.Mask.AutoComplete")));
      this.calcEditStepsTurnX.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditStepsTurnX.Properties.Mask.BeepOnError")));
      this.calcEditStepsTurnX.Properties.Mask.EditMask = resources.GetString("calcEditStepsTurnX.Properties.Mask.EditMask");
      this.calcEditStepsTurnX.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditStepsTurnX.Properties.Mask.IgnoreMaskBlank")));
      this.calcEditStepsTurnX.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditStepsTurnX.Properties.Mask.MaskType")));
      this.calcEditStepsTurnX.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditStepsTurnX.Properties.Mask.PlaceHolder")));
      this.calcEditStepsTurnX.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditStepsTurnX.Properties.Mask.SaveLiteral")));
      this.calcEditStepsTurnX.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditStepsTurnX.Properties.Mask.ShowPlaceHolders")));
      this.calcEditStepsTurnX.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditStepsTurnX.Properties.Mask.UseMaskAsDisplayFormat")));
      this.calcEditStepsTurnX.Properties.NullValuePrompt = resources.GetString("calcEditStepsTurnX.Properties.NullValuePrompt");
      this.calcEditStepsTurnX.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditStepsTurnX.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // groupControlReferencePoint
      // 
      resources.ApplyResources(this.groupControlReferencePoint, "groupControlReferencePoint");
      this.groupControlReferencePoint.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControlReferencePoint.Appearance.BackColor")));
      this.groupControlReferencePoint.Appearance.FontSizeDelta = ((int)(resources.GetObject("groupControlReferencePoint.Appearance.FontSizeDelta")));
      this.groupControlReferencePoint.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("groupControlReferencePoint.Appearance.FontStyleDelta")));
      this.groupControlReferencePoint.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("groupControlReferencePoint.Appearance.GradientMode")));
      this.groupControlReferencePoint.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("groupControlReferencePoint.Appearance.Image")));
      this.groupControlReferencePoint.Appearance.Options.UseBackColor = true;
      this.groupControlReferencePoint.Controls.Add(this.panelControl1);
      this.groupControlReferencePoint.Name = "groupControlReferencePoint";
      // 
      // panelControl1
      // 
      resources.ApplyResources(this.panelControl1, "panelControl1");
      this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
      this.panelControl1.Appearance.FontSizeDelta = ((int)(resources.GetObject("panelControl1.Appearance.FontSizeDelta")));
      this.panelControl1.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("panelControl1.Appearance.FontStyleDelta")));
      this.panelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControl1.Appearance.GradientMode")));
      this.panelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControl1.Appearance.Image")));
      this.panelControl1.Appearance.Options.UseBackColor = true;
      this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl1.Controls.Add(this.panelControlReferencePoint);
      this.panelControl1.Controls.Add(this.radioGroupReferencePoint);
      this.panelControl1.Name = "panelControl1";
      // 
      // panelControlReferencePoint
      // 
      resources.ApplyResources(this.panelControlReferencePoint, "panelControlReferencePoint");
      this.panelControlReferencePoint.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControlReferencePoint.ContentImage = global::RaldaVia.SMC5D.Properties.Resources.reference_point;
      this.panelControlReferencePoint.Name = "panelControlReferencePoint";
      // 
      // radioGroupReferencePoint
      // 
      resources.ApplyResources(this.radioGroupReferencePoint, "radioGroupReferencePoint");
      this.radioGroupReferencePoint.Name = "radioGroupReferencePoint";
      this.radioGroupReferencePoint.Properties.AccessibleDescription = resources.GetString("radioGroupReferencePoint.Properties.AccessibleDescription");
      this.radioGroupReferencePoint.Properties.AccessibleName = resources.GetString("radioGroupReferencePoint.Properties.AccessibleName");
      this.radioGroupReferencePoint.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupReferencePoint.Properties.Items"), resources.GetString("radioGroupReferencePoint.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupReferencePoint.Properties.Items2"), resources.GetString("radioGroupReferencePoint.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupReferencePoint.Properties.Items4"), resources.GetString("radioGroupReferencePoint.Properties.Items5")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupReferencePoint.Properties.Items6"), resources.GetString("radioGroupReferencePoint.Properties.Items7"))});
      // 
      // groupControlLengthOfAxes
      // 
      resources.ApplyResources(this.groupControlLengthOfAxes, "groupControlLengthOfAxes");
      this.groupControlLengthOfAxes.Controls.Add(this.spinEditAxisLengthB);
      this.groupControlLengthOfAxes.Controls.Add(this.spinEditAxisLengthA);
      this.groupControlLengthOfAxes.Controls.Add(this.spinEditAxisLengthZ);
      this.groupControlLengthOfAxes.Controls.Add(this.spinEditAxisLengthY);
      this.groupControlLengthOfAxes.Controls.Add(this.spinEditAxisLengthX);
      this.groupControlLengthOfAxes.Controls.Add(this.labelControlLengthAMM);
      this.groupControlLengthOfAxes.Controls.Add(this.labelControlLengthBMM);
      this.groupControlLengthOfAxes.Controls.Add(this.labelControlLengthZZ2MM);
      this.groupControlLengthOfAxes.Controls.Add(this.labelControlLengthYMM);
      this.groupControlLengthOfAxes.Controls.Add(this.labelControlLengthXMM);
      this.groupControlLengthOfAxes.Controls.Add(this.labelControlLengthB);
      this.groupControlLengthOfAxes.Controls.Add(this.labelControlLengthA);
      this.groupControlLengthOfAxes.Controls.Add(this.labelControlLengthZZ2);
      this.groupControlLengthOfAxes.Controls.Add(this.labelControlLengthY);
      this.groupControlLengthOfAxes.Controls.Add(this.labelControlLengthX);
      this.groupControlLengthOfAxes.Name = "groupControlLengthOfAxes";
      // 
      // spinEditAxisLengthB
      // 
      resources.ApplyResources(this.spinEditAxisLengthB, "spinEditAxisLengthB");
      this.spinEditAxisLengthB.Name = "spinEditAxisLengthB";
      this.spinEditAxisLengthB.Properties.AccessibleDescription = resources.GetString("spinEditAxisLengthB.Properties.AccessibleDescription");
      this.spinEditAxisLengthB.Properties.AccessibleName = resources.GetString("spinEditAxisLengthB.Properties.AccessibleName");
      this.spinEditAxisLengthB.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditAxisLengthB.Properties.AutoHeight")));
      this.spinEditAxisLengthB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditAxisLengthB.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditAxisLengthB.Properties.Mask.AutoComplete")));
      this.spinEditAxisLengthB.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditAxisLengthB.Properties.Mask.BeepOnError")));
      this.spinEditAxisLengthB.Properties.Mask.EditMask = resources.GetString("spinEditAxisLengthB.Properties.Mask.EditMask");
      this.spinEditAxisLengthB.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditAxisLengthB.Properties.Mask.IgnoreMaskBlank")));
      this.spinEditAxisLengthB.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditAxisLengthB.Properties.Mask.MaskType")));
      this.spinEditAxisLengthB.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditAxisLengthB.Properties.Mask.PlaceHolder")));
      this.spinEditAxisLengthB.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditAxisLengthB.Properties.Mask.SaveLiteral")));
      this.spinEditAxisLengthB.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditAxisLengthB.Properties.Mask.ShowPlaceHolders")));
      this.spinEditAxisLengthB.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditAxisLengthB.Properties.Mask.UseMaskAsDisplayFormat")));
      this.spinEditAxisLengthB.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
      this.spinEditAxisLengthB.Properties.NullValuePrompt = resources.GetString("spinEditAxisLengthB.Properties.NullValuePrompt");
      this.spinEditAxisLengthB.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditAxisLengthB.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // spinEditAxisLengthA
      // 
      resources.ApplyResources(this.spinEditAxisLengthA, "spinEditAxisLengthA");
      this.spinEditAxisLengthA.Name = "spinEditAxisLengthA";
      this.spinEditAxisLengthA.Properties.AccessibleDescription = resources.GetString("spinEditAxisLengthA.Properties.AccessibleDescription");
      this.spinEditAxisLengthA.Properties.AccessibleName = resources.GetString("spinEditAxisLengthA.Properties.AccessibleName");
      this.spinEditAxisLengthA.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditAxisLengthA.Properties.AutoHeight")));
      this.spinEditAxisLengthA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditAxisLengthA.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditAxisLengthA.Properties.Mask.AutoComplete")));
      this.spinEditAxisLengthA.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditAxisLengthA.Properties.Mask.BeepOnError")));
      this.spinEditAxisLengthA.Properties.Mask.EditMask = resources.GetString("spinEditAxisLengthA.Properties.Mask.EditMask");
      this.spinEditAxisLengthA.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditAxisLengthA.Properties.Mask.IgnoreMaskBlank")));
      this.spinEditAxisLengthA.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditAxisLengthA.Properties.Mask.MaskType")));
      this.spinEditAxisLengthA.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditAxisLengthA.Properties.Mask.PlaceHolder")));
      this.spinEditAxisLengthA.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditAxisLengthA.Properties.Mask.SaveLiteral")));
      this.spinEditAxisLengthA.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditAxisLengthA.Properties.Mask.ShowPlaceHolders")));
      this.spinEditAxisLengthA.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditAxisLengthA.Properties.Mask.UseMaskAsDisplayFormat")));
      this.spinEditAxisLengthA.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
      this.spinEditAxisLengthA.Properties.NullValuePrompt = resources.GetString("spinEditAxisLengthA.Properties.NullValuePrompt");
      this.spinEditAxisLengthA.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditAxisLengthA.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // spinEditAxisLengthZ
      // 
      resources.ApplyResources(this.spinEditAxisLengthZ, "spinEditAxisLengthZ");
      this.spinEditAxisLengthZ.Name = "spinEditAxisLengthZ";
      this.spinEditAxisLengthZ.Properties.AccessibleDescription = resources.GetString("spinEditAxisLengthZ.Properties.AccessibleDescription");
      this.spinEditAxisLengthZ.Properties.AccessibleName = resources.GetString("spinEditAxisLengthZ.Properties.AccessibleName");
      this.spinEditAxisLengthZ.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditAxisLengthZ.Properties.AutoHeight")));
      this.spinEditAxisLengthZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditAxisLengthZ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditAxisLengthZ.Properties.Mask.AutoComplete")));
      this.spinEditAxisLengthZ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditAxisLengthZ.Properties.Mask.BeepOnError")));
      this.spinEditAxisLengthZ.Properties.Mask.EditMask = resources.GetString("spinEditAxisLengthZ.Properties.Mask.EditMask");
      this.spinEditAxisLengthZ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditAxisLengthZ.Properties.Mask.IgnoreMaskBlank")));
      this.spinEditAxisLengthZ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditAxisLengthZ.Properties.Mask.MaskType")));
      this.spinEditAxisLengthZ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditAxisLengthZ.Properties.Mask.PlaceHolder")));
      this.spinEditAxisLengthZ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditAxisLengthZ.Properties.Mask.SaveLiteral")));
      this.spinEditAxisLengthZ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditAxisLengthZ.Properties.Mask.ShowPlaceHolders")));
      this.spinEditAxisLengthZ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditAxisLengthZ.Properties.Mask.UseMaskAsDisplayFormat")));
      this.spinEditAxisLengthZ.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
      this.spinEditAxisLengthZ.Properties.NullValuePrompt = resources.GetString("spinEditAxisLengthZ.Properties.NullValuePrompt");
      this.spinEditAxisLengthZ.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditAxisLengthZ.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // spinEditAxisLengthY
      // 
      resources.ApplyResources(this.spinEditAxisLengthY, "spinEditAxisLengthY");
      this.spinEditAxisLengthY.Name = "spinEditAxisLengthY";
      this.spinEditAxisLengthY.Properties.AccessibleDescription = resources.GetString("spinEditAxisLengthY.Properties.AccessibleDescription");
      this.spinEditAxisLengthY.Properties.AccessibleName = resources.GetString("spinEditAxisLengthY.Properties.AccessibleName");
      this.spinEditAxisLengthY.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditAxisLengthY.Properties.AutoHeight")));
      this.spinEditAxisLengthY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditAxisLengthY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditAxisLengthY.Properties.Mask.AutoComplete")));
      this.spinEditAxisLengthY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditAxisLengthY.Properties.Mask.BeepOnError")));
      this.spinEditAxisLengthY.Properties.Mask.EditMask = resources.GetString("spinEditAxisLengthY.Properties.Mask.EditMask");
      this.spinEditAxisLengthY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditAxisLengthY.Properties.Mask.IgnoreMaskBlank")));
      this.spinEditAxisLengthY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditAxisLengthY.Properties.Mask.MaskType")));
      this.spinEditAxisLengthY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditAxisLengthY.Properties.Mask.PlaceHolder")));
      this.spinEditAxisLengthY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditAxisLengthY.Properties.Mask.SaveLiteral")));
      this.spinEditAxisLengthY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditAxisLengthY.Properties.Mask.ShowPlaceHolders")));
      this.spinEditAxisLengthY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditAxisLengthY.Properties.Mask.UseMaskAsDisplayFormat")));
      this.spinEditAxisLengthY.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
      this.spinEditAxisLengthY.Properties.NullValuePrompt = resources.GetString("spinEditAxisLengthY.Properties.NullValuePrompt");
      this.spinEditAxisLengthY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditAxisLengthY.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // spinEditAxisLengthX
      // 
      resources.ApplyResources(this.spinEditAxisLengthX, "spinEditAxisLengthX");
      this.spinEditAxisLengthX.Name = "spinEditAxisLengthX";
      this.spinEditAxisLengthX.Properties.AccessibleDescription = resources.GetString("spinEditAxisLengthX.Properties.AccessibleDescription");
      this.spinEditAxisLengthX.Properties.AccessibleName = resources.GetString("spinEditAxisLengthX.Properties.AccessibleName");
      this.spinEditAxisLengthX.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditAxisLengthX.Properties.AutoHeight")));
      this.spinEditAxisLengthX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditAxisLengthX.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditAxisLengthX.Properties.Mask.AutoComplete")));
      this.spinEditAxisLengthX.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditAxisLengthX.Properties.Mask.BeepOnError")));
      this.spinEditAxisLengthX.Properties.Mask.EditMask = resources.GetString("spinEditAxisLengthX.Properties.Mask.EditMask");
      this.spinEditAxisLengthX.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditAxisLengthX.Properties.Mask.IgnoreMaskBlank")));
      this.spinEditAxisLengthX.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditAxisLengthX.Properties.Mask.MaskType")));
      this.spinEditAxisLengthX.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditAxisLengthX.Properties.Mask.PlaceHolder")));
      this.spinEditAxisLengthX.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditAxisLengthX.Properties.Mask.SaveLiteral")));
      this.spinEditAxisLengthX.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditAxisLengthX.Properties.Mask.ShowPlaceHolders")));
      this.spinEditAxisLengthX.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditAxisLengthX.Properties.Mask.UseMaskAsDisplayFormat")));
      this.spinEditAxisLengthX.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
      this.spinEditAxisLengthX.Properties.NullValuePrompt = resources.GetString("spinEditAxisLengthX.Properties.NullValuePrompt");
      this.spinEditAxisLengthX.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditAxisLengthX.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // labelControlLengthAMM
      // 
      resources.ApplyResources(this.labelControlLengthAMM, "labelControlLengthAMM");
      this.labelControlLengthAMM.Name = "labelControlLengthAMM";
      // 
      // labelControlLengthBMM
      // 
      resources.ApplyResources(this.labelControlLengthBMM, "labelControlLengthBMM");
      this.labelControlLengthBMM.Name = "labelControlLengthBMM";
      // 
      // labelControlLengthZZ2MM
      // 
      resources.ApplyResources(this.labelControlLengthZZ2MM, "labelControlLengthZZ2MM");
      this.labelControlLengthZZ2MM.Name = "labelControlLengthZZ2MM";
      // 
      // labelControlLengthYMM
      // 
      resources.ApplyResources(this.labelControlLengthYMM, "labelControlLengthYMM");
      this.labelControlLengthYMM.Name = "labelControlLengthYMM";
      // 
      // labelControlLengthXMM
      // 
      resources.ApplyResources(this.labelControlLengthXMM, "labelControlLengthXMM");
      this.labelControlLengthXMM.Name = "labelControlLengthXMM";
      // 
      // labelControlLengthB
      // 
      resources.ApplyResources(this.labelControlLengthB, "labelControlLengthB");
      this.labelControlLengthB.Name = "labelControlLengthB";
      // 
      // labelControlLengthA
      // 
      resources.ApplyResources(this.labelControlLengthA, "labelControlLengthA");
      this.labelControlLengthA.Name = "labelControlLengthA";
      // 
      // labelControlLengthZZ2
      // 
      resources.ApplyResources(this.labelControlLengthZZ2, "labelControlLengthZZ2");
      this.labelControlLengthZZ2.Name = "labelControlLengthZZ2";
      // 
      // labelControlLengthY
      // 
      resources.ApplyResources(this.labelControlLengthY, "labelControlLengthY");
      this.labelControlLengthY.Name = "labelControlLengthY";
      // 
      // labelControlLengthX
      // 
      resources.ApplyResources(this.labelControlLengthX, "labelControlLengthX");
      this.labelControlLengthX.Name = "labelControlLengthX";
      // 
      // groupControlMonitoring
      // 
      resources.ApplyResources(this.groupControlMonitoring, "groupControlMonitoring");
      this.groupControlMonitoring.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControlMonitoring.Appearance.BackColor")));
      this.groupControlMonitoring.Appearance.FontSizeDelta = ((int)(resources.GetObject("groupControlMonitoring.Appearance.FontSizeDelta")));
      this.groupControlMonitoring.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("groupControlMonitoring.Appearance.FontStyleDelta")));
      this.groupControlMonitoring.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("groupControlMonitoring.Appearance.GradientMode")));
      this.groupControlMonitoring.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("groupControlMonitoring.Appearance.Image")));
      this.groupControlMonitoring.Appearance.Options.UseBackColor = true;
      this.groupControlMonitoring.Controls.Add(this.panelControlMonitoring);
      this.groupControlMonitoring.Name = "groupControlMonitoring";
      // 
      // panelControlMonitoring
      // 
      resources.ApplyResources(this.panelControlMonitoring, "panelControlMonitoring");
      this.panelControlMonitoring.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlMonitoring.Appearance.BackColor")));
      this.panelControlMonitoring.Appearance.FontSizeDelta = ((int)(resources.GetObject("panelControlMonitoring.Appearance.FontSizeDelta")));
      this.panelControlMonitoring.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("panelControlMonitoring.Appearance.FontStyleDelta")));
      this.panelControlMonitoring.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControlMonitoring.Appearance.GradientMode")));
      this.panelControlMonitoring.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControlMonitoring.Appearance.Image")));
      this.panelControlMonitoring.Appearance.Options.UseBackColor = true;
      this.panelControlMonitoring.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControlMonitoring.Controls.Add(this.simpleButtonSetToollength);
      this.panelControlMonitoring.Controls.Add(this.separatorControl1);
      this.panelControlMonitoring.Controls.Add(this.labelControlToolLengthMM);
      this.panelControlMonitoring.Controls.Add(this.checkBoxMonitoringY);
      this.panelControlMonitoring.Controls.Add(this.spinEditToollength);
      this.panelControlMonitoring.Controls.Add(this.checkBoxMonitoringX);
      this.panelControlMonitoring.Controls.Add(this.labelControlToollength);
      this.panelControlMonitoring.Controls.Add(this.checkBoxMonitoringB);
      this.panelControlMonitoring.Controls.Add(this.spinEditMonitoringZMin);
      this.panelControlMonitoring.Controls.Add(this.checkBoxMonitoringZ);
      this.panelControlMonitoring.Controls.Add(this.labelControlZMinmm);
      this.panelControlMonitoring.Controls.Add(this.checkBoxMonitoringA);
      this.panelControlMonitoring.Controls.Add(this.radioGroupMonitoringMinType);
      this.panelControlMonitoring.Name = "panelControlMonitoring";
      // 
      // simpleButtonSetToollength
      // 
      resources.ApplyResources(this.simpleButtonSetToollength, "simpleButtonSetToollength");
      this.simpleButtonSetToollength.Name = "simpleButtonSetToollength";
      this.simpleButtonSetToollength.Click += new System.EventHandler(this.simpleButtonSetToollength_Click);
      // 
      // separatorControl1
      // 
      resources.ApplyResources(this.separatorControl1, "separatorControl1");
      this.separatorControl1.Name = "separatorControl1";
      // 
      // labelControlToolLengthMM
      // 
      resources.ApplyResources(this.labelControlToolLengthMM, "labelControlToolLengthMM");
      this.labelControlToolLengthMM.Name = "labelControlToolLengthMM";
      // 
      // spinEditToollength
      // 
      resources.ApplyResources(this.spinEditToollength, "spinEditToollength");
      this.spinEditToollength.Name = "spinEditToollength";
      this.spinEditToollength.Properties.AccessibleDescription = resources.GetString("spinEditToollength.Properties.AccessibleDescription");
      this.spinEditToollength.Properties.AccessibleName = resources.GetString("spinEditToollength.Properties.AccessibleName");
      this.spinEditToollength.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditToollength.Properties.AutoHeight")));
      this.spinEditToollength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditToollength.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditToollength.Properties.Mask.AutoComplete")));
      this.spinEditToollength.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditToollength.Properties.Mask.BeepOnError")));
      this.spinEditToollength.Properties.Mask.EditMask = resources.GetString("spinEditToollength.Properties.Mask.EditMask");
      this.spinEditToollength.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditToollength.Properties.Mask.IgnoreMaskBlank")));
      this.spinEditToollength.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditToollength.Properties.Mask.MaskType")));
      this.spinEditToollength.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditToollength.Properties.Mask.PlaceHolder")));
      this.spinEditToollength.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditToollength.Properties.Mask.SaveLiteral")));
      this.spinEditToollength.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditToollength.Properties.Mask.ShowPlaceHolders")));
      this.spinEditToollength.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditToollength.Properties.Mask.UseMaskAsDisplayFormat")));
      this.spinEditToollength.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
      this.spinEditToollength.Properties.NullValuePrompt = resources.GetString("spinEditToollength.Properties.NullValuePrompt");
      this.spinEditToollength.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditToollength.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // labelControlToollength
      // 
      resources.ApplyResources(this.labelControlToollength, "labelControlToollength");
      this.labelControlToollength.Name = "labelControlToollength";
      // 
      // checkBoxMonitoringB
      // 
      resources.ApplyResources(this.checkBoxMonitoringB, "checkBoxMonitoringB");
      this.checkBoxMonitoringB.Name = "checkBoxMonitoringB";
      this.checkBoxMonitoringB.Properties.AccessibleDescription = resources.GetString("checkBoxMonitoringB.Properties.AccessibleDescription");
      this.checkBoxMonitoringB.Properties.AccessibleName = resources.GetString("checkBoxMonitoringB.Properties.AccessibleName");
      this.checkBoxMonitoringB.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxMonitoringB.Properties.AutoHeight")));
      this.checkBoxMonitoringB.Properties.Caption = resources.GetString("checkBoxMonitoringB.Properties.Caption");
      this.checkBoxMonitoringB.Properties.DisplayValueChecked = resources.GetString("checkBoxMonitoringB.Properties.DisplayValueChecked");
      this.checkBoxMonitoringB.Properties.DisplayValueGrayed = resources.GetString("checkBoxMonitoringB.Properties.DisplayValueGrayed");
      this.checkBoxMonitoringB.Properties.DisplayValueUnchecked = resources.GetString("checkBoxMonitoringB.Properties.DisplayValueUnchecked");
      // 
      // spinEditMonitoringZMin
      // 
      resources.ApplyResources(this.spinEditMonitoringZMin, "spinEditMonitoringZMin");
      this.spinEditMonitoringZMin.Name = "spinEditMonitoringZMin";
      this.spinEditMonitoringZMin.Properties.AccessibleDescription = resources.GetString("spinEditMonitoringZMin.Properties.AccessibleDescription");
      this.spinEditMonitoringZMin.Properties.AccessibleName = resources.GetString("spinEditMonitoringZMin.Properties.AccessibleName");
      this.spinEditMonitoringZMin.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditMonitoringZMin.Properties.AutoHeight")));
      this.spinEditMonitoringZMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditMonitoringZMin.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditMonitoringZMin.Properties.Mask.AutoComplete")));
      this.spinEditMonitoringZMin.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditMonitoringZMin.Properties.Mask.BeepOnError")));
      this.spinEditMonitoringZMin.Properties.Mask.EditMask = resources.GetString("spinEditMonitoringZMin.Properties.Mask.EditMask");
      this.spinEditMonitoringZMin.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditMonitoringZMin.Properties.Mask.IgnoreMaskBlank")));
      this.spinEditMonitoringZMin.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditMonitoringZMin.Properties.Mask.MaskType")));
      this.spinEditMonitoringZMin.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditMonitoringZMin.Properties.Mask.PlaceHolder")));
      this.spinEditMonitoringZMin.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditMonitoringZMin.Properties.Mask.SaveLiteral")));
      this.spinEditMonitoringZMin.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditMonitoringZMin.Properties.Mask.ShowPlaceHolders")));
      this.spinEditMonitoringZMin.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditMonitoringZMin.Properties.Mask.UseMaskAsDisplayFormat")));
      this.spinEditMonitoringZMin.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
      this.spinEditMonitoringZMin.Properties.NullValuePrompt = resources.GetString("spinEditMonitoringZMin.Properties.NullValuePrompt");
      this.spinEditMonitoringZMin.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditMonitoringZMin.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // labelControlZMinmm
      // 
      resources.ApplyResources(this.labelControlZMinmm, "labelControlZMinmm");
      this.labelControlZMinmm.Name = "labelControlZMinmm";
      // 
      // radioGroupMonitoringMinType
      // 
      resources.ApplyResources(this.radioGroupMonitoringMinType, "radioGroupMonitoringMinType");
      this.radioGroupMonitoringMinType.Name = "radioGroupMonitoringMinType";
      this.radioGroupMonitoringMinType.Properties.AccessibleDescription = resources.GetString("radioGroupMonitoringMinType.Properties.AccessibleDescription");
      this.radioGroupMonitoringMinType.Properties.AccessibleName = resources.GetString("radioGroupMonitoringMinType.Properties.AccessibleName");
      this.radioGroupMonitoringMinType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.radioGroupMonitoringMinType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupMonitoringMinType.Properties.Items"), resources.GetString("radioGroupMonitoringMinType.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupMonitoringMinType.Properties.Items2"), resources.GetString("radioGroupMonitoringMinType.Properties.Items3"))});
      this.radioGroupMonitoringMinType.SelectedIndexChanged += new System.EventHandler(this.radioGroupMonitoringMinType_SelectedIndexChanged);
      // 
      // groupControlSecurityDistance
      // 
      resources.ApplyResources(this.groupControlSecurityDistance, "groupControlSecurityDistance");
      this.groupControlSecurityDistance.Controls.Add(this.spinEditRefSpeedZ);
      this.groupControlSecurityDistance.Controls.Add(this.spinEditRefSpeedY);
      this.groupControlSecurityDistance.Controls.Add(this.spinEditRefSpeedX);
      this.groupControlSecurityDistance.Controls.Add(this.labelControlRefSpeedZMM);
      this.groupControlSecurityDistance.Controls.Add(this.labelControlRefSpeedYMM);
      this.groupControlSecurityDistance.Controls.Add(this.labelControlRefSpeedXMM);
      this.groupControlSecurityDistance.Controls.Add(this.labelControlRefSpeedZ);
      this.groupControlSecurityDistance.Controls.Add(this.labelControlRefSpeedY);
      this.groupControlSecurityDistance.Controls.Add(this.labelControlRefSpeedX);
      this.groupControlSecurityDistance.Name = "groupControlSecurityDistance";
      // 
      // spinEditRefSpeedZ
      // 
      resources.ApplyResources(this.spinEditRefSpeedZ, "spinEditRefSpeedZ");
      this.spinEditRefSpeedZ.Name = "spinEditRefSpeedZ";
      this.spinEditRefSpeedZ.Properties.AccessibleDescription = resources.GetString("spinEditRefSpeedZ.Properties.AccessibleDescription");
      this.spinEditRefSpeedZ.Properties.AccessibleName = resources.GetString("spinEditRefSpeedZ.Properties.AccessibleName");
      this.spinEditRefSpeedZ.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditRefSpeedZ.Properties.AutoHeight")));
      this.spinEditRefSpeedZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditRefSpeedZ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditRefSpeedZ.Properties.Mask.AutoComplete")));
      this.spinEditRefSpeedZ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditRefSpeedZ.Properties.Mask.BeepOnError")));
      this.spinEditRefSpeedZ.Properties.Mask.EditMask = resources.GetString("spinEditRefSpeedZ.Properties.Mask.EditMask");
      this.spinEditRefSpeedZ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditRefSpeedZ.Properties.Mask.IgnoreMaskBlank")));
      this.spinEditRefSpeedZ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditRefSpeedZ.Properties.Mask.MaskType")));
      this.spinEditRefSpeedZ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditRefSpeedZ.Properties.Mask.PlaceHolder")));
      this.spinEditRefSpeedZ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditRefSpeedZ.Properties.Mask.SaveLiteral")));
      this.spinEditRefSpeedZ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditRefSpeedZ.Properties.Mask.ShowPlaceHolders")));
      this.spinEditRefSpeedZ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditRefSpeedZ.Properties.Mask.UseMaskAsDisplayFormat")));
      this.spinEditRefSpeedZ.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
      this.spinEditRefSpeedZ.Properties.NullValuePrompt = resources.GetString("spinEditRefSpeedZ.Properties.NullValuePrompt");
      this.spinEditRefSpeedZ.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditRefSpeedZ.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // spinEditRefSpeedY
      // 
      resources.ApplyResources(this.spinEditRefSpeedY, "spinEditRefSpeedY");
      this.spinEditRefSpeedY.Name = "spinEditRefSpeedY";
      this.spinEditRefSpeedY.Properties.AccessibleDescription = resources.GetString("spinEditRefSpeedY.Properties.AccessibleDescription");
      this.spinEditRefSpeedY.Properties.AccessibleName = resources.GetString("spinEditRefSpeedY.Properties.AccessibleName");
      this.spinEditRefSpeedY.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditRefSpeedY.Properties.AutoHeight")));
      this.spinEditRefSpeedY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditRefSpeedY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditRefSpeedY.Properties.Mask.AutoComplete")));
      this.spinEditRefSpeedY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditRefSpeedY.Properties.Mask.BeepOnError")));
      this.spinEditRefSpeedY.Properties.Mask.EditMask = resources.GetString("spinEditRefSpeedY.Properties.Mask.EditMask");
      this.spinEditRefSpeedY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditRefSpeedY.Properties.Mask.IgnoreMaskBlank")));
      this.spinEditRefSpeedY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditRefSpeedY.Properties.Mask.MaskType")));
      this.spinEditRefSpeedY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditRefSpeedY.Properties.Mask.PlaceHolder")));
      this.spinEditRefSpeedY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditRefSpeedY.Properties.Mask.SaveLiteral")));
      this.spinEditRefSpeedY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditRefSpeedY.Properties.Mask.ShowPlaceHolders")));
      this.spinEditRefSpeedY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditRefSpeedY.Properties.Mask.UseMaskAsDisplayFormat")));
      this.spinEditRefSpeedY.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
      this.spinEditRefSpeedY.Properties.NullValuePrompt = resources.GetString("spinEditRefSpeedY.Properties.NullValuePrompt");
      this.spinEditRefSpeedY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditRefSpeedY.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // spinEditRefSpeedX
      // 
      resources.ApplyResources(this.spinEditRefSpeedX, "spinEditRefSpeedX");
      this.spinEditRefSpeedX.Name = "spinEditRefSpeedX";
      this.spinEditRefSpeedX.Properties.AccessibleDescription = resources.GetString("spinEditRefSpeedX.Properties.AccessibleDescription");
      this.spinEditRefSpeedX.Properties.AccessibleName = resources.GetString("spinEditRefSpeedX.Properties.AccessibleName");
      this.spinEditRefSpeedX.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditRefSpeedX.Properties.AutoHeight")));
      this.spinEditRefSpeedX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditRefSpeedX.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditRefSpeedX.Properties.Mask.AutoComplete")));
      this.spinEditRefSpeedX.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditRefSpeedX.Properties.Mask.BeepOnError")));
      this.spinEditRefSpeedX.Properties.Mask.EditMask = resources.GetString("spinEditRefSpeedX.Properties.Mask.EditMask");
      this.spinEditRefSpeedX.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditRefSpeedX.Properties.Mask.IgnoreMaskBlank")));
      this.spinEditRefSpeedX.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditRefSpeedX.Properties.Mask.MaskType")));
      this.spinEditRefSpeedX.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditRefSpeedX.Properties.Mask.PlaceHolder")));
      this.spinEditRefSpeedX.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditRefSpeedX.Properties.Mask.SaveLiteral")));
      this.spinEditRefSpeedX.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditRefSpeedX.Properties.Mask.ShowPlaceHolders")));
      this.spinEditRefSpeedX.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditRefSpeedX.Properties.Mask.UseMaskAsDisplayFormat")));
      this.spinEditRefSpeedX.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
      this.spinEditRefSpeedX.Properties.NullValuePrompt = resources.GetString("spinEditRefSpeedX.Properties.NullValuePrompt");
      this.spinEditRefSpeedX.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditRefSpeedX.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // labelControlRefSpeedZMM
      // 
      resources.ApplyResources(this.labelControlRefSpeedZMM, "labelControlRefSpeedZMM");
      this.labelControlRefSpeedZMM.Name = "labelControlRefSpeedZMM";
      // 
      // labelControlRefSpeedYMM
      // 
      resources.ApplyResources(this.labelControlRefSpeedYMM, "labelControlRefSpeedYMM");
      this.labelControlRefSpeedYMM.Name = "labelControlRefSpeedYMM";
      // 
      // labelControlRefSpeedXMM
      // 
      resources.ApplyResources(this.labelControlRefSpeedXMM, "labelControlRefSpeedXMM");
      this.labelControlRefSpeedXMM.Name = "labelControlRefSpeedXMM";
      // 
      // labelControlRefSpeedZ
      // 
      resources.ApplyResources(this.labelControlRefSpeedZ, "labelControlRefSpeedZ");
      this.labelControlRefSpeedZ.Name = "labelControlRefSpeedZ";
      // 
      // labelControlRefSpeedY
      // 
      resources.ApplyResources(this.labelControlRefSpeedY, "labelControlRefSpeedY");
      this.labelControlRefSpeedY.Name = "labelControlRefSpeedY";
      // 
      // labelControlRefSpeedX
      // 
      resources.ApplyResources(this.labelControlRefSpeedX, "labelControlRefSpeedX");
      this.labelControlRefSpeedX.Name = "labelControlRefSpeedX";
      // 
      // groupControlRelieveTheReferenceSwitches
      // 
      resources.ApplyResources(this.groupControlRelieveTheReferenceSwitches, "groupControlRelieveTheReferenceSwitches");
      this.groupControlRelieveTheReferenceSwitches.Controls.Add(this.labelControlAfterReferenceZ);
      this.groupControlRelieveTheReferenceSwitches.Controls.Add(this.comboBoxEditAdjustAxis);
      this.groupControlRelieveTheReferenceSwitches.Controls.Add(this.labelControlStepsZ);
      this.groupControlRelieveTheReferenceSwitches.Controls.Add(this.labelControlStepdDual);
      this.groupControlRelieveTheReferenceSwitches.Controls.Add(this.labelControlStepsB);
      this.groupControlRelieveTheReferenceSwitches.Controls.Add(this.labelControlStepsA);
      this.groupControlRelieveTheReferenceSwitches.Controls.Add(this.labelControlStepsY);
      this.groupControlRelieveTheReferenceSwitches.Controls.Add(this.labelControlMoveAfterReferenceDD);
      this.groupControlRelieveTheReferenceSwitches.Controls.Add(this.labelControlMoveAfterReferenceB);
      this.groupControlRelieveTheReferenceSwitches.Controls.Add(this.labelControlMoveAfterReferenceX);
      this.groupControlRelieveTheReferenceSwitches.Controls.Add(this.labelControlMoveAfterReferenceA);
      this.groupControlRelieveTheReferenceSwitches.Controls.Add(this.spinEditDD);
      this.groupControlRelieveTheReferenceSwitches.Controls.Add(this.labelControlStepsX);
      this.groupControlRelieveTheReferenceSwitches.Controls.Add(this.labelControlMoveAfterReferenceZZ2);
      this.groupControlRelieveTheReferenceSwitches.Controls.Add(this.labelControlMoveAfterReferenceY);
      this.groupControlRelieveTheReferenceSwitches.Controls.Add(this.spinEditMoveAfterReferenceB);
      this.groupControlRelieveTheReferenceSwitches.Controls.Add(this.spinEditMoveAfterReferenceX);
      this.groupControlRelieveTheReferenceSwitches.Controls.Add(this.spinEditMoveAfterReferenceA);
      this.groupControlRelieveTheReferenceSwitches.Controls.Add(this.spinEditMoveAfterReferenceZ);
      this.groupControlRelieveTheReferenceSwitches.Controls.Add(this.spinEditMoveAfterReferenceY);
      this.groupControlRelieveTheReferenceSwitches.Name = "groupControlRelieveTheReferenceSwitches";
      // 
      // labelControlAfterReferenceZ
      // 
      resources.ApplyResources(this.labelControlAfterReferenceZ, "labelControlAfterReferenceZ");
      this.labelControlAfterReferenceZ.Name = "labelControlAfterReferenceZ";
      // 
      // comboBoxEditAdjustAxis
      // 
      resources.ApplyResources(this.comboBoxEditAdjustAxis, "comboBoxEditAdjustAxis");
      this.comboBoxEditAdjustAxis.Name = "comboBoxEditAdjustAxis";
      this.comboBoxEditAdjustAxis.Properties.AccessibleDescription = resources.GetString("comboBoxEditAdjustAxis.Properties.AccessibleDescription");
      this.comboBoxEditAdjustAxis.Properties.AccessibleName = resources.GetString("comboBoxEditAdjustAxis.Properties.AccessibleName");
      this.comboBoxEditAdjustAxis.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditAdjustAxis.Properties.AutoHeight")));
      this.comboBoxEditAdjustAxis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditAdjustAxis.Properties.Buttons"))))});
      this.comboBoxEditAdjustAxis.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditAdjustAxis.Properties.Items"),
            resources.GetString("comboBoxEditAdjustAxis.Properties.Items1"),
            resources.GetString("comboBoxEditAdjustAxis.Properties.Items2"),
            resources.GetString("comboBoxEditAdjustAxis.Properties.Items3")});
      this.comboBoxEditAdjustAxis.Properties.NullValuePrompt = resources.GetString("comboBoxEditAdjustAxis.Properties.NullValuePrompt");
      this.comboBoxEditAdjustAxis.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditAdjustAxis.Properties.NullValuePromptShowForEmptyValue")));
      this.comboBoxEditAdjustAxis.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      // 
      // labelControlStepsZ
      // 
      resources.ApplyResources(this.labelControlStepsZ, "labelControlStepsZ");
      this.labelControlStepsZ.Name = "labelControlStepsZ";
      // 
      // labelControlStepdDual
      // 
      resources.ApplyResources(this.labelControlStepdDual, "labelControlStepdDual");
      this.labelControlStepdDual.Name = "labelControlStepdDual";
      // 
      // labelControlStepsB
      // 
      resources.ApplyResources(this.labelControlStepsB, "labelControlStepsB");
      this.labelControlStepsB.Name = "labelControlStepsB";
      // 
      // labelControlStepsA
      // 
      resources.ApplyResources(this.labelControlStepsA, "labelControlStepsA");
      this.labelControlStepsA.Name = "labelControlStepsA";
      // 
      // labelControlStepsY
      // 
      resources.ApplyResources(this.labelControlStepsY, "labelControlStepsY");
      this.labelControlStepsY.Name = "labelControlStepsY";
      // 
      // labelControlMoveAfterReferenceDD
      // 
      resources.ApplyResources(this.labelControlMoveAfterReferenceDD, "labelControlMoveAfterReferenceDD");
      this.labelControlMoveAfterReferenceDD.Name = "labelControlMoveAfterReferenceDD";
      // 
      // labelControlMoveAfterReferenceB
      // 
      resources.ApplyResources(this.labelControlMoveAfterReferenceB, "labelControlMoveAfterReferenceB");
      this.labelControlMoveAfterReferenceB.Name = "labelControlMoveAfterReferenceB";
      // 
      // labelControlMoveAfterReferenceX
      // 
      resources.ApplyResources(this.labelControlMoveAfterReferenceX, "labelControlMoveAfterReferenceX");
      this.labelControlMoveAfterReferenceX.Name = "labelControlMoveAfterReferenceX";
      // 
      // labelControlMoveAfterReferenceA
      // 
      resources.ApplyResources(this.labelControlMoveAfterReferenceA, "labelControlMoveAfterReferenceA");
      this.labelControlMoveAfterReferenceA.Name = "labelControlMoveAfterReferenceA";
      // 
      // spinEditDD
      // 
      resources.ApplyResources(this.spinEditDD, "spinEditDD");
      this.spinEditDD.Name = "spinEditDD";
      this.spinEditDD.Properties.AccessibleDescription = resources.GetString("spinEditDD.Properties.AccessibleDescription");
      this.spinEditDD.Properties.AccessibleName = resources.GetString("spinEditDD.Properties.AccessibleName");
      this.spinEditDD.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditDD.Properties.AutoHeight")));
      this.spinEditDD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditDD.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditDD.Properties.Mask.AutoComplete")));
      this.spinEditDD.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditDD.Properties.Mask.BeepOnError")));
      this.spinEditDD.Properties.Mask.EditMask = resources.GetString("spinEditDD.Properties.Mask.EditMask");
      this.spinEditDD.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditDD.Properties.Mask.IgnoreMaskBlank")));
      this.spinEditDD.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditDD.Properties.Mask.MaskType")));
      this.spinEditDD.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditDD.Properties.Mask.PlaceHolder")));
      this.spinEditDD.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditDD.Properties.Mask.SaveLiteral")));
      this.spinEditDD.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditDD.Properties.Mask.ShowPlaceHolders")));
      this.spinEditDD.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditDD.Properties.Mask.UseMaskAsDisplayFormat")));
      this.spinEditDD.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
      this.spinEditDD.Properties.MinValue = new decimal(new int[] {
            65000,
            0,
            0,
            -2147483648});
      this.spinEditDD.Properties.NullValuePrompt = resources.GetString("spinEditDD.Properties.NullValuePrompt");
      this.spinEditDD.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditDD.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // labelControlStepsX
      // 
      resources.ApplyResources(this.labelControlStepsX, "labelControlStepsX");
      this.labelControlStepsX.Name = "labelControlStepsX";
      // 
      // labelControlMoveAfterReferenceZZ2
      // 
      resources.ApplyResources(this.labelControlMoveAfterReferenceZZ2, "labelControlMoveAfterReferenceZZ2");
      this.labelControlMoveAfterReferenceZZ2.Name = "labelControlMoveAfterReferenceZZ2";
      // 
      // labelControlMoveAfterReferenceY
      // 
      resources.ApplyResources(this.labelControlMoveAfterReferenceY, "labelControlMoveAfterReferenceY");
      this.labelControlMoveAfterReferenceY.Name = "labelControlMoveAfterReferenceY";
      // 
      // spinEditMoveAfterReferenceB
      // 
      resources.ApplyResources(this.spinEditMoveAfterReferenceB, "spinEditMoveAfterReferenceB");
      this.spinEditMoveAfterReferenceB.Name = "spinEditMoveAfterReferenceB";
      this.spinEditMoveAfterReferenceB.Properties.AccessibleDescription = resources.GetString("spinEditMoveAfterReferenceB.Properties.AccessibleDescription");
      this.spinEditMoveAfterReferenceB.Properties.AccessibleName = resources.GetString("spinEditMoveAfterReferenceB.Properties.AccessibleName");
      this.spinEditMoveAfterReferenceB.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditMoveAfterReferenceB.Properties.AutoHeight")));
      this.spinEditMoveAfterReferenceB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditMoveAfterReferenceB.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.spinEditMoveAfterReferenceB.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditMoveAfterReferenceB.Properties.Mask.AutoComplete")));
      this.spinEditMoveAfterReferenceB.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditMoveAfterReferenceB.Properties.Mask.BeepOnError")));
      this.spinEditMoveAfterReferenceB.Properties.Mask.EditMask = resources.GetString("spinEditMoveAfterReferenceB.Properties.Mask.EditMask");
      this.spinEditMoveAfterReferenceB.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditMoveAfterReferenceB.Properties.Mask.IgnoreMaskBlank")));
      this.spinEditMoveAfterReferenceB.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditMoveAfterReferenceB.Properties.Mask.MaskType")));
      this.spinEditMoveAfterReferenceB.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditMoveAfterReferenceB.Properties.Mask.PlaceHolder")));
      this.spinEditMoveAfterReferenceB.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditMoveAfterReferenceB.Properties.Mask.SaveLiteral")));
      this.spinEditMoveAfterReferenceB.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditMoveAfterReferenceB.Properties.Mask.ShowPlaceHolders")));
      this.spinEditMoveAfterReferenceB.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditMoveAfterReferenceB.Properties.Mask.UseMaskAsDisplayFormat")));
      this.spinEditMoveAfterReferenceB.Properties.MaxValue = new decimal(new int[] {
            2000000,
            0,
            0,
            0});
      this.spinEditMoveAfterReferenceB.Properties.NullValuePrompt = resources.GetString("spinEditMoveAfterReferenceB.Properties.NullValuePrompt");
      this.spinEditMoveAfterReferenceB.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditMoveAfterReferenceB.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // spinEditMoveAfterReferenceX
      // 
      resources.ApplyResources(this.spinEditMoveAfterReferenceX, "spinEditMoveAfterReferenceX");
      this.spinEditMoveAfterReferenceX.Name = "spinEditMoveAfterReferenceX";
      this.spinEditMoveAfterReferenceX.Properties.AccessibleDescription = resources.GetString("spinEditMoveAfterReferenceX.Properties.AccessibleDescription");
      this.spinEditMoveAfterReferenceX.Properties.AccessibleName = resources.GetString("spinEditMoveAfterReferenceX.Properties.AccessibleName");
      this.spinEditMoveAfterReferenceX.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditMoveAfterReferenceX.Properties.AutoHeight")));
      this.spinEditMoveAfterReferenceX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditMoveAfterReferenceX.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditMoveAfterReferenceX.Properties.Mask.AutoComplete")));
      this.spinEditMoveAfterReferenceX.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditMoveAfterReferenceX.Properties.Mask.BeepOnError")));
      this.spinEditMoveAfterReferenceX.Properties.Mask.EditMask = resources.GetString("spinEditMoveAfterReferenceX.Properties.Mask.EditMask");
      this.spinEditMoveAfterReferenceX.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditMoveAfterReferenceX.Properties.Mask.IgnoreMaskBlank")));
      this.spinEditMoveAfterReferenceX.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditMoveAfterReferenceX.Properties.Mask.MaskType")));
      this.spinEditMoveAfterReferenceX.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditMoveAfterReferenceX.Properties.Mask.PlaceHolder")));
      this.spinEditMoveAfterReferenceX.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditMoveAfterReferenceX.Properties.Mask.SaveLiteral")));
      this.spinEditMoveAfterReferenceX.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditMoveAfterReferenceX.Properties.Mask.ShowPlaceHolders")));
      this.spinEditMoveAfterReferenceX.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditMoveAfterReferenceX.Properties.Mask.UseMaskAsDisplayFormat")));
      this.spinEditMoveAfterReferenceX.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
      this.spinEditMoveAfterReferenceX.Properties.NullValuePrompt = resources.GetString("spinEditMoveAfterReferenceX.Properties.NullValuePrompt");
      this.spinEditMoveAfterReferenceX.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditMoveAfterReferenceX.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // spinEditMoveAfterReferenceA
      // 
      resources.ApplyResources(this.spinEditMoveAfterReferenceA, "spinEditMoveAfterReferenceA");
      this.spinEditMoveAfterReferenceA.Name = "spinEditMoveAfterReferenceA";
      this.spinEditMoveAfterReferenceA.Properties.AccessibleDescription = resources.GetString("spinEditMoveAfterReferenceA.Properties.AccessibleDescription");
      this.spinEditMoveAfterReferenceA.Properties.AccessibleName = resources.GetString("spinEditMoveAfterReferenceA.Properties.AccessibleName");
      this.spinEditMoveAfterReferenceA.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditMoveAfterReferenceA.Properties.AutoHeight")));
      this.spinEditMoveAfterReferenceA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditMoveAfterReferenceA.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditMoveAfterReferenceA.Properties.Mask.AutoComplete")));
      this.spinEditMoveAfterReferenceA.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditMoveAfterReferenceA.Properties.Mask.BeepOnError")));
      this.spinEditMoveAfterReferenceA.Properties.Mask.EditMask = resources.GetString("spinEditMoveAfterReferenceA.Properties.Mask.EditMask");
      this.spinEditMoveAfterReferenceA.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditMoveAfterReferenceA.Properties.Mask.IgnoreMaskBlank")));
      this.spinEditMoveAfterReferenceA.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditMoveAfterReferenceA.Properties.Mask.MaskType")));
      this.spinEditMoveAfterReferenceA.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditMoveAfterReferenceA.Properties.Mask.PlaceHolder")));
      this.spinEditMoveAfterReferenceA.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditMoveAfterReferenceA.Properties.Mask.SaveLiteral")));
      this.spinEditMoveAfterReferenceA.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditMoveAfterReferenceA.Properties.Mask.ShowPlaceHolders")));
      this.spinEditMoveAfterReferenceA.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditMoveAfterReferenceA.Properties.Mask.UseMaskAsDisplayFormat")));
      this.spinEditMoveAfterReferenceA.Properties.MaxValue = new decimal(new int[] {
            2000000,
            0,
            0,
            0});
      this.spinEditMoveAfterReferenceA.Properties.NullValuePrompt = resources.GetString("spinEditMoveAfterReferenceA.Properties.NullValuePrompt");
      this.spinEditMoveAfterReferenceA.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditMoveAfterReferenceA.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // spinEditMoveAfterReferenceZ
      // 
      resources.ApplyResources(this.spinEditMoveAfterReferenceZ, "spinEditMoveAfterReferenceZ");
      this.spinEditMoveAfterReferenceZ.Name = "spinEditMoveAfterReferenceZ";
      this.spinEditMoveAfterReferenceZ.Properties.AccessibleDescription = resources.GetString("spinEditMoveAfterReferenceZ.Properties.AccessibleDescription");
      this.spinEditMoveAfterReferenceZ.Properties.AccessibleName = resources.GetString("spinEditMoveAfterReferenceZ.Properties.AccessibleName");
      this.spinEditMoveAfterReferenceZ.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditMoveAfterReferenceZ.Properties.AutoHeight")));
      this.spinEditMoveAfterReferenceZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditMoveAfterReferenceZ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditMoveAfterReferenceZ.Properties.Mask.AutoComplete")));
      this.spinEditMoveAfterReferenceZ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditMoveAfterReferenceZ.Properties.Mask.BeepOnError")));
      this.spinEditMoveAfterReferenceZ.Properties.Mask.EditMask = resources.GetString("spinEditMoveAfterReferenceZ.Properties.Mask.EditMask");
      this.spinEditMoveAfterReferenceZ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditMoveAfterReferenceZ.Properties.Mask.IgnoreMaskBlank")));
      this.spinEditMoveAfterReferenceZ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditMoveAfterReferenceZ.Properties.Mask.MaskType")));
      this.spinEditMoveAfterReferenceZ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditMoveAfterReferenceZ.Properties.Mask.PlaceHolder")));
      this.spinEditMoveAfterReferenceZ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditMoveAfterReferenceZ.Properties.Mask.SaveLiteral")));
      this.spinEditMoveAfterReferenceZ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditMoveAfterReferenceZ.Properties.Mask.ShowPlaceHolders")));
      this.spinEditMoveAfterReferenceZ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditMoveAfterReferenceZ.Properties.Mask.UseMaskAsDisplayFormat")));
      this.spinEditMoveAfterReferenceZ.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
      this.spinEditMoveAfterReferenceZ.Properties.NullValuePrompt = resources.GetString("spinEditMoveAfterReferenceZ.Properties.NullValuePrompt");
      this.spinEditMoveAfterReferenceZ.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditMoveAfterReferenceZ.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // spinEditMoveAfterReferenceY
      // 
      resources.ApplyResources(this.spinEditMoveAfterReferenceY, "spinEditMoveAfterReferenceY");
      this.spinEditMoveAfterReferenceY.Name = "spinEditMoveAfterReferenceY";
      this.spinEditMoveAfterReferenceY.Properties.AccessibleDescription = resources.GetString("spinEditMoveAfterReferenceY.Properties.AccessibleDescription");
      this.spinEditMoveAfterReferenceY.Properties.AccessibleName = resources.GetString("spinEditMoveAfterReferenceY.Properties.AccessibleName");
      this.spinEditMoveAfterReferenceY.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditMoveAfterReferenceY.Properties.AutoHeight")));
      this.spinEditMoveAfterReferenceY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditMoveAfterReferenceY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditMoveAfterReferenceY.Properties.Mask.AutoComplete")));
      this.spinEditMoveAfterReferenceY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditMoveAfterReferenceY.Properties.Mask.BeepOnError")));
      this.spinEditMoveAfterReferenceY.Properties.Mask.EditMask = resources.GetString("spinEditMoveAfterReferenceY.Properties.Mask.EditMask");
      this.spinEditMoveAfterReferenceY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditMoveAfterReferenceY.Properties.Mask.IgnoreMaskBlank")));
      this.spinEditMoveAfterReferenceY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditMoveAfterReferenceY.Properties.Mask.MaskType")));
      this.spinEditMoveAfterReferenceY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditMoveAfterReferenceY.Properties.Mask.PlaceHolder")));
      this.spinEditMoveAfterReferenceY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditMoveAfterReferenceY.Properties.Mask.SaveLiteral")));
      this.spinEditMoveAfterReferenceY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditMoveAfterReferenceY.Properties.Mask.ShowPlaceHolders")));
      this.spinEditMoveAfterReferenceY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditMoveAfterReferenceY.Properties.Mask.UseMaskAsDisplayFormat")));
      this.spinEditMoveAfterReferenceY.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
      this.spinEditMoveAfterReferenceY.Properties.NullValuePrompt = resources.GetString("spinEditMoveAfterReferenceY.Properties.NullValuePrompt");
      this.spinEditMoveAfterReferenceY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditMoveAfterReferenceY.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // groupControlRefAB
      // 
      resources.ApplyResources(this.groupControlRefAB, "groupControlRefAB");
      this.groupControlRefAB.Controls.Add(this.labelControlPositionA);
      this.groupControlRefAB.Controls.Add(this.labelControlPositionB);
      this.groupControlRefAB.Controls.Add(this.labelControlBposMM);
      this.groupControlRefAB.Controls.Add(this.spinEditPosB);
      this.groupControlRefAB.Controls.Add(this.checkEditBRef);
      this.groupControlRefAB.Controls.Add(this.labelControlAposMM);
      this.groupControlRefAB.Controls.Add(this.spinEditPosA);
      this.groupControlRefAB.Controls.Add(this.checkEditARef);
      this.groupControlRefAB.Name = "groupControlRefAB";
      this.groupControlRefAB.ShowCaption = false;
      // 
      // labelControlPositionA
      // 
      resources.ApplyResources(this.labelControlPositionA, "labelControlPositionA");
      this.labelControlPositionA.Name = "labelControlPositionA";
      // 
      // labelControlPositionB
      // 
      resources.ApplyResources(this.labelControlPositionB, "labelControlPositionB");
      this.labelControlPositionB.Name = "labelControlPositionB";
      // 
      // labelControlBposMM
      // 
      resources.ApplyResources(this.labelControlBposMM, "labelControlBposMM");
      this.labelControlBposMM.Name = "labelControlBposMM";
      // 
      // spinEditPosB
      // 
      resources.ApplyResources(this.spinEditPosB, "spinEditPosB");
      this.spinEditPosB.Name = "spinEditPosB";
      this.spinEditPosB.Properties.AccessibleDescription = resources.GetString("spinEditPosB.Properties.AccessibleDescription");
      this.spinEditPosB.Properties.AccessibleName = resources.GetString("spinEditPosB.Properties.AccessibleName");
      this.spinEditPosB.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditPosB.Properties.AutoHeight")));
      this.spinEditPosB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditPosB.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditPosB.Properties.Mask.AutoComplete")));
      this.spinEditPosB.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditPosB.Properties.Mask.BeepOnError")));
      this.spinEditPosB.Properties.Mask.EditMask = resources.GetString("spinEditPosB.Properties.Mask.EditMask");
      this.spinEditPosB.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditPosB.Properties.Mask.IgnoreMaskBlank")));
      this.spinEditPosB.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditPosB.Properties.Mask.MaskType")));
      this.spinEditPosB.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditPosB.Properties.Mask.PlaceHolder")));
      this.spinEditPosB.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditPosB.Properties.Mask.SaveLiteral")));
      this.spinEditPosB.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditPosB.Properties.Mask.ShowPlaceHolders")));
      this.spinEditPosB.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditPosB.Properties.Mask.UseMaskAsDisplayFormat")));
      this.spinEditPosB.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
      this.spinEditPosB.Properties.NullValuePrompt = resources.GetString("spinEditPosB.Properties.NullValuePrompt");
      this.spinEditPosB.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditPosB.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // checkEditBRef
      // 
      resources.ApplyResources(this.checkEditBRef, "checkEditBRef");
      this.checkEditBRef.Name = "checkEditBRef";
      this.checkEditBRef.Properties.AccessibleDescription = resources.GetString("checkEditBRef.Properties.AccessibleDescription");
      this.checkEditBRef.Properties.AccessibleName = resources.GetString("checkEditBRef.Properties.AccessibleName");
      this.checkEditBRef.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditBRef.Properties.AutoHeight")));
      this.checkEditBRef.Properties.Caption = resources.GetString("checkEditBRef.Properties.Caption");
      this.checkEditBRef.Properties.DisplayValueChecked = resources.GetString("checkEditBRef.Properties.DisplayValueChecked");
      this.checkEditBRef.Properties.DisplayValueGrayed = resources.GetString("checkEditBRef.Properties.DisplayValueGrayed");
      this.checkEditBRef.Properties.DisplayValueUnchecked = resources.GetString("checkEditBRef.Properties.DisplayValueUnchecked");
      this.checkEditBRef.CheckedChanged += new System.EventHandler(this.checkEditBRef_CheckedChanged);
      // 
      // labelControlAposMM
      // 
      resources.ApplyResources(this.labelControlAposMM, "labelControlAposMM");
      this.labelControlAposMM.Name = "labelControlAposMM";
      // 
      // spinEditPosA
      // 
      resources.ApplyResources(this.spinEditPosA, "spinEditPosA");
      this.spinEditPosA.Name = "spinEditPosA";
      this.spinEditPosA.Properties.AccessibleDescription = resources.GetString("spinEditPosA.Properties.AccessibleDescription");
      this.spinEditPosA.Properties.AccessibleName = resources.GetString("spinEditPosA.Properties.AccessibleName");
      this.spinEditPosA.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditPosA.Properties.AutoHeight")));
      this.spinEditPosA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEditPosA.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditPosA.Properties.Mask.AutoComplete")));
      this.spinEditPosA.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditPosA.Properties.Mask.BeepOnError")));
      this.spinEditPosA.Properties.Mask.EditMask = resources.GetString("spinEditPosA.Properties.Mask.EditMask");
      this.spinEditPosA.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditPosA.Properties.Mask.IgnoreMaskBlank")));
      this.spinEditPosA.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditPosA.Properties.Mask.MaskType")));
      this.spinEditPosA.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditPosA.Properties.Mask.PlaceHolder")));
      this.spinEditPosA.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditPosA.Properties.Mask.SaveLiteral")));
      this.spinEditPosA.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditPosA.Properties.Mask.ShowPlaceHolders")));
      this.spinEditPosA.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditPosA.Properties.Mask.UseMaskAsDisplayFormat")));
      this.spinEditPosA.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
      this.spinEditPosA.Properties.NullValuePrompt = resources.GetString("spinEditPosA.Properties.NullValuePrompt");
      this.spinEditPosA.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditPosA.Properties.NullValuePromptShowForEmptyValue")));
      // 
      // checkEditARef
      // 
      resources.ApplyResources(this.checkEditARef, "checkEditARef");
      this.checkEditARef.Name = "checkEditARef";
      this.checkEditARef.Properties.AccessibleDescription = resources.GetString("checkEditARef.Properties.AccessibleDescription");
      this.checkEditARef.Properties.AccessibleName = resources.GetString("checkEditARef.Properties.AccessibleName");
      this.checkEditARef.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditARef.Properties.AutoHeight")));
      this.checkEditARef.Properties.Caption = resources.GetString("checkEditARef.Properties.Caption");
      this.checkEditARef.Properties.DisplayValueChecked = resources.GetString("checkEditARef.Properties.DisplayValueChecked");
      this.checkEditARef.Properties.DisplayValueGrayed = resources.GetString("checkEditARef.Properties.DisplayValueGrayed");
      this.checkEditARef.Properties.DisplayValueUnchecked = resources.GetString("checkEditARef.Properties.DisplayValueUnchecked");
      this.checkEditARef.CheckedChanged += new System.EventHandler(this.checkEditARef_CheckedChanged);
      // 
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.groupControlRefAB);
      this.Controls.Add(this.groupControlMonitoring);
      this.Controls.Add(this.groupControlRelieveTheReferenceSwitches);
      this.Controls.Add(this.groupControlSecurityDistance);
      this.Controls.Add(this.groupControlLengthOfAxes);
      this.Controls.Add(this.groupControlReferencePoint);
      this.Controls.Add(this.groupControlAxisResolution);
      this.Name = "Axis";
      this.groupBoxArea.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxMonitoringA.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxMonitoringX.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxMonitoringZ.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxMonitoringY.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxZUsed.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxYUsed.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxXUsed.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxAUsed.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlAxisResolution)).EndInit();
      this.groupControlAxisResolution.ResumeLayout(false);
      this.groupControlAxisResolution.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditDualDriveOnOff.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupDualDrive.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditAxisCompensation.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.buttonEditMaxSpeedB.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.buttonEditMaxSpeedA.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.buttonEditMaxSpeedZ.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.buttonEditMaxSpeedY.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.buttonEditMaxSpeedX.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditWayTurnB.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditStepsTurnB.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.buttonEditResolutionB.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.buttonEditResolutionA.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.buttonEditResolutionZ.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.buttonEditResolutionY.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.buttonEditResolutionX.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditWayTurnA.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditWayTurnZ.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditWayTurnY.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxBUsed.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditWayTurnX.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditStepsTurnA.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditStepsTurnZ.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditStepsTurnY.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEditStepsTurnX.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlReferencePoint)).EndInit();
      this.groupControlReferencePoint.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControlReferencePoint)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupReferencePoint.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlLengthOfAxes)).EndInit();
      this.groupControlLengthOfAxes.ResumeLayout(false);
      this.groupControlLengthOfAxes.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisLengthB.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisLengthA.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisLengthZ.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisLengthY.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditAxisLengthX.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlMonitoring)).EndInit();
      this.groupControlMonitoring.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControlMonitoring)).EndInit();
      this.panelControlMonitoring.ResumeLayout(false);
      this.panelControlMonitoring.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditToollength.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkBoxMonitoringB.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditMonitoringZMin.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupMonitoringMinType.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlSecurityDistance)).EndInit();
      this.groupControlSecurityDistance.ResumeLayout(false);
      this.groupControlSecurityDistance.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditRefSpeedZ.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditRefSpeedY.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditRefSpeedX.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlRelieveTheReferenceSwitches)).EndInit();
      this.groupControlRelieveTheReferenceSwitches.ResumeLayout(false);
      this.groupControlRelieveTheReferenceSwitches.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAdjustAxis.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditDD.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveAfterReferenceB.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveAfterReferenceX.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveAfterReferenceA.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveAfterReferenceZ.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveAfterReferenceY.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlRefAB)).EndInit();
      this.groupControlRefAB.ResumeLayout(false);
      this.groupControlRefAB.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditPosB.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditBRef.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditPosA.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditARef.Properties)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
