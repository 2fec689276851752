namespace RaldaVia.SMC5D.Dialogs.Settings
{
    partial class PinsSlave
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PinsSlave));
            this.checkBoxElectricInvert = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxAReferenceSwitchInvert = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxZReferenceSwitchInvert = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxYReferenceSwitchInvert = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxXReferenceSwitchInvert = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxADriveDirectionInvert = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxZDriveDirectionInvert = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxYDriveDirectionInvert = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxXDriveDirectionInvert = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxAReferenceDriveDirectionInvert = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxZReferenceDriveDirectionInvert = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxYReferenceDriveDirectionInvert = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxXReferenceDriveDirectionInvert = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlReferencSwitchInvert = new DevExpress.XtraEditors.GroupControl();
            this.checkBoxBReferenceSwitchInvert = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonReferenceAssist = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlReferenceMoveDirection = new DevExpress.XtraEditors.GroupControl();
            this.checkEditBReferenceDriveDirectionInvert = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlMoveDirection = new DevExpress.XtraEditors.GroupControl();
            this.checkEditBDriveDirectionInvert = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlInputReferenceMove = new DevExpress.XtraEditors.GroupControl();
            this.checkEditX2Y2Inver = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlX2Y2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPinNumberX2Y2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlNumberB = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNumberA = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNumberZ = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNumberY = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNumberX = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPinNumberB = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditPinNumberA = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditPinNumberZ = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditPinNumberY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditPinNumberX = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControlMotorCurrent = new DevExpress.XtraEditors.GroupControl();
            this.labelControlTime = new DevExpress.XtraEditors.LabelControl();
            this.spinEditMotorCurrentTime = new DevExpress.XtraEditors.SpinEdit();
            this.labelMS = new System.Windows.Forms.Label();
            this.labelControllabelLimitingMotorCurrent = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditLimitingMotorCurrent = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControlReferenceMoveSequence = new DevExpress.XtraEditors.GroupControl();
            this.checkEditRefXY = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroupReferenceSequence = new DevExpress.XtraEditors.RadioGroup();
            this.groupControlCon2 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditOut4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut1 = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditOut24 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut23 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut22 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut21 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut20 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut19 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut18 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut17 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut16 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut15 = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditOut14 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut13 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut12 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut11 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut10 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut9 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut8 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut7 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut6 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut5 = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxElectricInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAReferenceSwitchInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZReferenceSwitchInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxYReferenceSwitchInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxXReferenceSwitchInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxADriveDirectionInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZDriveDirectionInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxYDriveDirectionInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxXDriveDirectionInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAReferenceDriveDirectionInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZReferenceDriveDirectionInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxYReferenceDriveDirectionInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxXReferenceDriveDirectionInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReferencSwitchInvert)).BeginInit();
            this.groupControlReferencSwitchInvert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBReferenceSwitchInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReferenceMoveDirection)).BeginInit();
            this.groupControlReferenceMoveDirection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBReferenceDriveDirectionInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMoveDirection)).BeginInit();
            this.groupControlMoveDirection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBDriveDirectionInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlInputReferenceMove)).BeginInit();
            this.groupControlInputReferenceMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditX2Y2Inver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPinNumberX2Y2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPinNumberB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPinNumberA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPinNumberZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPinNumberY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPinNumberX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMotorCurrent)).BeginInit();
            this.groupControlMotorCurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMotorCurrentTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLimitingMotorCurrent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReferenceMoveSequence)).BeginInit();
            this.groupControlReferenceMoveSequence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRefXY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupReferenceSequence.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCon2)).BeginInit();
            this.groupControlCon2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut5.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxElectricInvert
            // 
            resources.ApplyResources(this.checkBoxElectricInvert, "checkBoxElectricInvert");
            this.checkBoxElectricInvert.Name = "checkBoxElectricInvert";
            this.checkBoxElectricInvert.Properties.Caption = resources.GetString("checkBoxElectricInvert.Properties.Caption");
            // 
            // checkBoxAReferenceSwitchInvert
            // 
            resources.ApplyResources(this.checkBoxAReferenceSwitchInvert, "checkBoxAReferenceSwitchInvert");
            this.checkBoxAReferenceSwitchInvert.Name = "checkBoxAReferenceSwitchInvert";
            this.checkBoxAReferenceSwitchInvert.Properties.Caption = resources.GetString("checkBoxAReferenceSwitchInvert.Properties.Caption");
            // 
            // checkBoxZReferenceSwitchInvert
            // 
            resources.ApplyResources(this.checkBoxZReferenceSwitchInvert, "checkBoxZReferenceSwitchInvert");
            this.checkBoxZReferenceSwitchInvert.Name = "checkBoxZReferenceSwitchInvert";
            this.checkBoxZReferenceSwitchInvert.Properties.Caption = resources.GetString("checkBoxZReferenceSwitchInvert.Properties.Caption");
            // 
            // checkBoxYReferenceSwitchInvert
            // 
            resources.ApplyResources(this.checkBoxYReferenceSwitchInvert, "checkBoxYReferenceSwitchInvert");
            this.checkBoxYReferenceSwitchInvert.Name = "checkBoxYReferenceSwitchInvert";
            this.checkBoxYReferenceSwitchInvert.Properties.Caption = resources.GetString("checkBoxYReferenceSwitchInvert.Properties.Caption");
            // 
            // checkBoxXReferenceSwitchInvert
            // 
            resources.ApplyResources(this.checkBoxXReferenceSwitchInvert, "checkBoxXReferenceSwitchInvert");
            this.checkBoxXReferenceSwitchInvert.Name = "checkBoxXReferenceSwitchInvert";
            this.checkBoxXReferenceSwitchInvert.Properties.Caption = resources.GetString("checkBoxXReferenceSwitchInvert.Properties.Caption");
            // 
            // checkBoxADriveDirectionInvert
            // 
            resources.ApplyResources(this.checkBoxADriveDirectionInvert, "checkBoxADriveDirectionInvert");
            this.checkBoxADriveDirectionInvert.Name = "checkBoxADriveDirectionInvert";
            this.checkBoxADriveDirectionInvert.Properties.Caption = resources.GetString("checkBoxADriveDirectionInvert.Properties.Caption");
            // 
            // checkBoxZDriveDirectionInvert
            // 
            resources.ApplyResources(this.checkBoxZDriveDirectionInvert, "checkBoxZDriveDirectionInvert");
            this.checkBoxZDriveDirectionInvert.Name = "checkBoxZDriveDirectionInvert";
            this.checkBoxZDriveDirectionInvert.Properties.Caption = resources.GetString("checkBoxZDriveDirectionInvert.Properties.Caption");
            // 
            // checkBoxYDriveDirectionInvert
            // 
            resources.ApplyResources(this.checkBoxYDriveDirectionInvert, "checkBoxYDriveDirectionInvert");
            this.checkBoxYDriveDirectionInvert.Name = "checkBoxYDriveDirectionInvert";
            this.checkBoxYDriveDirectionInvert.Properties.Caption = resources.GetString("checkBoxYDriveDirectionInvert.Properties.Caption");
            // 
            // checkBoxXDriveDirectionInvert
            // 
            resources.ApplyResources(this.checkBoxXDriveDirectionInvert, "checkBoxXDriveDirectionInvert");
            this.checkBoxXDriveDirectionInvert.Name = "checkBoxXDriveDirectionInvert";
            this.checkBoxXDriveDirectionInvert.Properties.Caption = resources.GetString("checkBoxXDriveDirectionInvert.Properties.Caption");
            // 
            // checkBoxAReferenceDriveDirectionInvert
            // 
            resources.ApplyResources(this.checkBoxAReferenceDriveDirectionInvert, "checkBoxAReferenceDriveDirectionInvert");
            this.checkBoxAReferenceDriveDirectionInvert.Name = "checkBoxAReferenceDriveDirectionInvert";
            this.checkBoxAReferenceDriveDirectionInvert.Properties.Caption = resources.GetString("checkBoxAReferenceDriveDirectionInvert.Properties.Caption");
            // 
            // checkBoxZReferenceDriveDirectionInvert
            // 
            resources.ApplyResources(this.checkBoxZReferenceDriveDirectionInvert, "checkBoxZReferenceDriveDirectionInvert");
            this.checkBoxZReferenceDriveDirectionInvert.Name = "checkBoxZReferenceDriveDirectionInvert";
            this.checkBoxZReferenceDriveDirectionInvert.Properties.Caption = resources.GetString("checkBoxZReferenceDriveDirectionInvert.Properties.Caption");
            // 
            // checkBoxYReferenceDriveDirectionInvert
            // 
            resources.ApplyResources(this.checkBoxYReferenceDriveDirectionInvert, "checkBoxYReferenceDriveDirectionInvert");
            this.checkBoxYReferenceDriveDirectionInvert.Name = "checkBoxYReferenceDriveDirectionInvert";
            this.checkBoxYReferenceDriveDirectionInvert.Properties.Caption = resources.GetString("checkBoxYReferenceDriveDirectionInvert.Properties.Caption");
            // 
            // checkBoxXReferenceDriveDirectionInvert
            // 
            resources.ApplyResources(this.checkBoxXReferenceDriveDirectionInvert, "checkBoxXReferenceDriveDirectionInvert");
            this.checkBoxXReferenceDriveDirectionInvert.Name = "checkBoxXReferenceDriveDirectionInvert";
            this.checkBoxXReferenceDriveDirectionInvert.Properties.Caption = resources.GetString("checkBoxXReferenceDriveDirectionInvert.Properties.Caption");
            // 
            // groupControlReferencSwitchInvert
            // 
            this.groupControlReferencSwitchInvert.Controls.Add(this.checkBoxBReferenceSwitchInvert);
            this.groupControlReferencSwitchInvert.Controls.Add(this.simpleButtonReferenceAssist);
            this.groupControlReferencSwitchInvert.Controls.Add(this.checkBoxXReferenceSwitchInvert);
            this.groupControlReferencSwitchInvert.Controls.Add(this.checkBoxAReferenceSwitchInvert);
            this.groupControlReferencSwitchInvert.Controls.Add(this.checkBoxYReferenceSwitchInvert);
            this.groupControlReferencSwitchInvert.Controls.Add(this.checkBoxZReferenceSwitchInvert);
            resources.ApplyResources(this.groupControlReferencSwitchInvert, "groupControlReferencSwitchInvert");
            this.groupControlReferencSwitchInvert.Name = "groupControlReferencSwitchInvert";
            // 
            // checkBoxBReferenceSwitchInvert
            // 
            resources.ApplyResources(this.checkBoxBReferenceSwitchInvert, "checkBoxBReferenceSwitchInvert");
            this.checkBoxBReferenceSwitchInvert.Name = "checkBoxBReferenceSwitchInvert";
            this.checkBoxBReferenceSwitchInvert.Properties.Caption = resources.GetString("checkBoxBReferenceSwitchInvert.Properties.Caption");
            // 
            // simpleButtonReferenceAssist
            // 
            resources.ApplyResources(this.simpleButtonReferenceAssist, "simpleButtonReferenceAssist");
            this.simpleButtonReferenceAssist.Name = "simpleButtonReferenceAssist";
            this.simpleButtonReferenceAssist.Click += new System.EventHandler(this.simpleButtonReferenceAssist_Click);
            // 
            // groupControlReferenceMoveDirection
            // 
            this.groupControlReferenceMoveDirection.Controls.Add(this.checkEditBReferenceDriveDirectionInvert);
            this.groupControlReferenceMoveDirection.Controls.Add(this.checkBoxAReferenceDriveDirectionInvert);
            this.groupControlReferenceMoveDirection.Controls.Add(this.checkBoxXReferenceDriveDirectionInvert);
            this.groupControlReferenceMoveDirection.Controls.Add(this.checkBoxYReferenceDriveDirectionInvert);
            this.groupControlReferenceMoveDirection.Controls.Add(this.checkBoxZReferenceDriveDirectionInvert);
            resources.ApplyResources(this.groupControlReferenceMoveDirection, "groupControlReferenceMoveDirection");
            this.groupControlReferenceMoveDirection.Name = "groupControlReferenceMoveDirection";
            // 
            // checkEditBReferenceDriveDirectionInvert
            // 
            resources.ApplyResources(this.checkEditBReferenceDriveDirectionInvert, "checkEditBReferenceDriveDirectionInvert");
            this.checkEditBReferenceDriveDirectionInvert.Name = "checkEditBReferenceDriveDirectionInvert";
            this.checkEditBReferenceDriveDirectionInvert.Properties.Caption = resources.GetString("checkEditBReferenceDriveDirectionInvert.Properties.Caption");
            // 
            // groupControlMoveDirection
            // 
            this.groupControlMoveDirection.Controls.Add(this.checkEditBDriveDirectionInvert);
            this.groupControlMoveDirection.Controls.Add(this.checkBoxADriveDirectionInvert);
            this.groupControlMoveDirection.Controls.Add(this.checkBoxZDriveDirectionInvert);
            this.groupControlMoveDirection.Controls.Add(this.checkBoxXDriveDirectionInvert);
            this.groupControlMoveDirection.Controls.Add(this.checkBoxYDriveDirectionInvert);
            resources.ApplyResources(this.groupControlMoveDirection, "groupControlMoveDirection");
            this.groupControlMoveDirection.Name = "groupControlMoveDirection";
            // 
            // checkEditBDriveDirectionInvert
            // 
            resources.ApplyResources(this.checkEditBDriveDirectionInvert, "checkEditBDriveDirectionInvert");
            this.checkEditBDriveDirectionInvert.Name = "checkEditBDriveDirectionInvert";
            this.checkEditBDriveDirectionInvert.Properties.Caption = resources.GetString("checkEditBDriveDirectionInvert.Properties.Caption");
            // 
            // groupControlInputReferenceMove
            // 
            this.groupControlInputReferenceMove.Controls.Add(this.checkEditX2Y2Inver);
            this.groupControlInputReferenceMove.Controls.Add(this.labelControlX2Y2);
            this.groupControlInputReferenceMove.Controls.Add(this.comboBoxEditPinNumberX2Y2);
            this.groupControlInputReferenceMove.Controls.Add(this.labelControlNumberB);
            this.groupControlInputReferenceMove.Controls.Add(this.labelControlNumberA);
            this.groupControlInputReferenceMove.Controls.Add(this.labelControlNumberZ);
            this.groupControlInputReferenceMove.Controls.Add(this.labelControlNumberY);
            this.groupControlInputReferenceMove.Controls.Add(this.labelControlNumberX);
            this.groupControlInputReferenceMove.Controls.Add(this.comboBoxEditPinNumberB);
            this.groupControlInputReferenceMove.Controls.Add(this.comboBoxEditPinNumberA);
            this.groupControlInputReferenceMove.Controls.Add(this.comboBoxEditPinNumberZ);
            this.groupControlInputReferenceMove.Controls.Add(this.comboBoxEditPinNumberY);
            this.groupControlInputReferenceMove.Controls.Add(this.comboBoxEditPinNumberX);
            resources.ApplyResources(this.groupControlInputReferenceMove, "groupControlInputReferenceMove");
            this.groupControlInputReferenceMove.Name = "groupControlInputReferenceMove";
            // 
            // checkEditX2Y2Inver
            // 
            resources.ApplyResources(this.checkEditX2Y2Inver, "checkEditX2Y2Inver");
            this.checkEditX2Y2Inver.Name = "checkEditX2Y2Inver";
            this.checkEditX2Y2Inver.Properties.Caption = resources.GetString("checkEditX2Y2Inver.Properties.Caption");
            // 
            // labelControlX2Y2
            // 
            resources.ApplyResources(this.labelControlX2Y2, "labelControlX2Y2");
            this.labelControlX2Y2.Name = "labelControlX2Y2";
            // 
            // comboBoxEditPinNumberX2Y2
            // 
            resources.ApplyResources(this.comboBoxEditPinNumberX2Y2, "comboBoxEditPinNumberX2Y2");
            this.comboBoxEditPinNumberX2Y2.Name = "comboBoxEditPinNumberX2Y2";
            this.comboBoxEditPinNumberX2Y2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditPinNumberX2Y2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPinNumberX2Y2.Properties.Buttons"))))});
            this.comboBoxEditPinNumberX2Y2.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items1"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items2"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items3"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items4"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items5"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items6"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items7"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items8"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items9"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items10"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items11"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items12"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items13"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items14"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items15"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items16"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items17"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items18"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items19"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items20"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items21"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items22"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items23")});
            this.comboBoxEditPinNumberX2Y2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelControlNumberB
            // 
            resources.ApplyResources(this.labelControlNumberB, "labelControlNumberB");
            this.labelControlNumberB.Name = "labelControlNumberB";
            // 
            // labelControlNumberA
            // 
            resources.ApplyResources(this.labelControlNumberA, "labelControlNumberA");
            this.labelControlNumberA.Name = "labelControlNumberA";
            // 
            // labelControlNumberZ
            // 
            resources.ApplyResources(this.labelControlNumberZ, "labelControlNumberZ");
            this.labelControlNumberZ.Name = "labelControlNumberZ";
            // 
            // labelControlNumberY
            // 
            resources.ApplyResources(this.labelControlNumberY, "labelControlNumberY");
            this.labelControlNumberY.Name = "labelControlNumberY";
            // 
            // labelControlNumberX
            // 
            resources.ApplyResources(this.labelControlNumberX, "labelControlNumberX");
            this.labelControlNumberX.Name = "labelControlNumberX";
            // 
            // comboBoxEditPinNumberB
            // 
            resources.ApplyResources(this.comboBoxEditPinNumberB, "comboBoxEditPinNumberB");
            this.comboBoxEditPinNumberB.Name = "comboBoxEditPinNumberB";
            this.comboBoxEditPinNumberB.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditPinNumberB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPinNumberB.Properties.Buttons"))))});
            this.comboBoxEditPinNumberB.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditPinNumberB.Properties.Items"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items1"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items2"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items3"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items4"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items5"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items6"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items7"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items8"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items9"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items10"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items11"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items12"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items13"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items14"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items15"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items16"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items17"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items18"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items19"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items20"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items21"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items22"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items23")});
            this.comboBoxEditPinNumberB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // comboBoxEditPinNumberA
            // 
            resources.ApplyResources(this.comboBoxEditPinNumberA, "comboBoxEditPinNumberA");
            this.comboBoxEditPinNumberA.Name = "comboBoxEditPinNumberA";
            this.comboBoxEditPinNumberA.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditPinNumberA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPinNumberA.Properties.Buttons"))))});
            this.comboBoxEditPinNumberA.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditPinNumberA.Properties.Items"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items1"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items2"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items3"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items4"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items5"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items6"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items7"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items8"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items9"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items10"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items11"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items12"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items13"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items14"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items15"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items16"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items17"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items18"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items19"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items20"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items21"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items22"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items23")});
            this.comboBoxEditPinNumberA.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // comboBoxEditPinNumberZ
            // 
            resources.ApplyResources(this.comboBoxEditPinNumberZ, "comboBoxEditPinNumberZ");
            this.comboBoxEditPinNumberZ.Name = "comboBoxEditPinNumberZ";
            this.comboBoxEditPinNumberZ.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditPinNumberZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPinNumberZ.Properties.Buttons"))))});
            this.comboBoxEditPinNumberZ.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items1"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items2"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items3"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items4"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items5"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items6"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items7"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items8"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items9"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items10"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items11"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items12"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items13"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items14"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items15"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items16"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items17"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items18"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items19"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items20"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items21"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items22"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items23")});
            this.comboBoxEditPinNumberZ.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // comboBoxEditPinNumberY
            // 
            resources.ApplyResources(this.comboBoxEditPinNumberY, "comboBoxEditPinNumberY");
            this.comboBoxEditPinNumberY.Name = "comboBoxEditPinNumberY";
            this.comboBoxEditPinNumberY.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditPinNumberY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPinNumberY.Properties.Buttons"))))});
            this.comboBoxEditPinNumberY.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditPinNumberY.Properties.Items"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items1"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items2"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items3"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items4"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items5"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items6"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items7"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items8"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items9"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items10"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items11"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items12"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items13"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items14"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items15"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items16"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items17"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items18"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items19"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items20"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items21"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items22"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items23")});
            this.comboBoxEditPinNumberY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // comboBoxEditPinNumberX
            // 
            resources.ApplyResources(this.comboBoxEditPinNumberX, "comboBoxEditPinNumberX");
            this.comboBoxEditPinNumberX.Name = "comboBoxEditPinNumberX";
            this.comboBoxEditPinNumberX.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditPinNumberX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPinNumberX.Properties.Buttons"))))});
            this.comboBoxEditPinNumberX.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditPinNumberX.Properties.Items"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items1"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items2"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items3"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items4"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items5"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items6"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items7"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items8"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items9"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items10"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items11"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items12"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items13"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items14"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items15"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items16"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items17"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items18"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items19"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items20"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items21"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items22"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items23")});
            this.comboBoxEditPinNumberX.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // groupControlMotorCurrent
            // 
            this.groupControlMotorCurrent.Controls.Add(this.labelControlTime);
            this.groupControlMotorCurrent.Controls.Add(this.spinEditMotorCurrentTime);
            this.groupControlMotorCurrent.Controls.Add(this.labelMS);
            this.groupControlMotorCurrent.Controls.Add(this.labelControllabelLimitingMotorCurrent);
            this.groupControlMotorCurrent.Controls.Add(this.comboBoxEditLimitingMotorCurrent);
            resources.ApplyResources(this.groupControlMotorCurrent, "groupControlMotorCurrent");
            this.groupControlMotorCurrent.Name = "groupControlMotorCurrent";
            // 
            // labelControlTime
            // 
            resources.ApplyResources(this.labelControlTime, "labelControlTime");
            this.labelControlTime.Name = "labelControlTime";
            // 
            // spinEditMotorCurrentTime
            // 
            resources.ApplyResources(this.spinEditMotorCurrentTime, "spinEditMotorCurrentTime");
            this.spinEditMotorCurrentTime.Name = "spinEditMotorCurrentTime";
            this.spinEditMotorCurrentTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMotorCurrentTime.Properties.Increment = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinEditMotorCurrentTime.Properties.Mask.EditMask = resources.GetString("spinEditMotorCurrentTime.Properties.Mask.EditMask");
            this.spinEditMotorCurrentTime.Properties.MaxValue = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.spinEditMotorCurrentTime.Properties.MinValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // labelMS
            // 
            resources.ApplyResources(this.labelMS, "labelMS");
            this.labelMS.Name = "labelMS";
            // 
            // labelControllabelLimitingMotorCurrent
            // 
            resources.ApplyResources(this.labelControllabelLimitingMotorCurrent, "labelControllabelLimitingMotorCurrent");
            this.labelControllabelLimitingMotorCurrent.Name = "labelControllabelLimitingMotorCurrent";
            // 
            // comboBoxEditLimitingMotorCurrent
            // 
            resources.ApplyResources(this.comboBoxEditLimitingMotorCurrent, "comboBoxEditLimitingMotorCurrent");
            this.comboBoxEditLimitingMotorCurrent.Name = "comboBoxEditLimitingMotorCurrent";
            this.comboBoxEditLimitingMotorCurrent.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditLimitingMotorCurrent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditLimitingMotorCurrent.Properties.Buttons"))))});
            this.comboBoxEditLimitingMotorCurrent.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditLimitingMotorCurrent.Properties.Items"),
            resources.GetString("comboBoxEditLimitingMotorCurrent.Properties.Items1")});
            this.comboBoxEditLimitingMotorCurrent.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // groupControlReferenceMoveSequence
            // 
            this.groupControlReferenceMoveSequence.Controls.Add(this.checkEditRefXY);
            this.groupControlReferenceMoveSequence.Controls.Add(this.radioGroupReferenceSequence);
            resources.ApplyResources(this.groupControlReferenceMoveSequence, "groupControlReferenceMoveSequence");
            this.groupControlReferenceMoveSequence.Name = "groupControlReferenceMoveSequence";
            // 
            // checkEditRefXY
            // 
            resources.ApplyResources(this.checkEditRefXY, "checkEditRefXY");
            this.checkEditRefXY.Name = "checkEditRefXY";
            this.checkEditRefXY.Properties.Caption = resources.GetString("checkEditRefXY.Properties.Caption");
            this.checkEditRefXY.CheckedChanged += new System.EventHandler(this.checkEditRefXY_CheckedChanged);
            // 
            // radioGroupReferenceSequence
            // 
            resources.ApplyResources(this.radioGroupReferenceSequence, "radioGroupReferenceSequence");
            this.radioGroupReferenceSequence.Name = "radioGroupReferenceSequence";
            this.radioGroupReferenceSequence.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupReferenceSequence.Properties.Items"), resources.GetString("radioGroupReferenceSequence.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupReferenceSequence.Properties.Items2"), resources.GetString("radioGroupReferenceSequence.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupReferenceSequence.Properties.Items4"), resources.GetString("radioGroupReferenceSequence.Properties.Items5")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupReferenceSequence.Properties.Items6"), resources.GetString("radioGroupReferenceSequence.Properties.Items7")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupReferenceSequence.Properties.Items8"), resources.GetString("radioGroupReferenceSequence.Properties.Items9"))});
            // 
            // groupControlCon2
            // 
            this.groupControlCon2.Controls.Add(this.checkEditOut4);
            this.groupControlCon2.Controls.Add(this.checkEditOut3);
            this.groupControlCon2.Controls.Add(this.checkEditOut2);
            this.groupControlCon2.Controls.Add(this.checkEditOut1);
            this.groupControlCon2.Controls.Add(this.checkBoxElectricInvert);
            resources.ApplyResources(this.groupControlCon2, "groupControlCon2");
            this.groupControlCon2.Name = "groupControlCon2";
            // 
            // checkEditOut4
            // 
            resources.ApplyResources(this.checkEditOut4, "checkEditOut4");
            this.checkEditOut4.Name = "checkEditOut4";
            this.checkEditOut4.Properties.Caption = resources.GetString("checkEditOut4.Properties.Caption");
            // 
            // checkEditOut3
            // 
            resources.ApplyResources(this.checkEditOut3, "checkEditOut3");
            this.checkEditOut3.Name = "checkEditOut3";
            this.checkEditOut3.Properties.Caption = resources.GetString("checkEditOut3.Properties.Caption");
            // 
            // checkEditOut2
            // 
            resources.ApplyResources(this.checkEditOut2, "checkEditOut2");
            this.checkEditOut2.Name = "checkEditOut2";
            this.checkEditOut2.Properties.Caption = resources.GetString("checkEditOut2.Properties.Caption");
            // 
            // checkEditOut1
            // 
            resources.ApplyResources(this.checkEditOut1, "checkEditOut1");
            this.checkEditOut1.Name = "checkEditOut1";
            this.checkEditOut1.Properties.Caption = resources.GetString("checkEditOut1.Properties.Caption");
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.checkEditOut24);
            this.groupControl1.Controls.Add(this.checkEditOut23);
            this.groupControl1.Controls.Add(this.checkEditOut22);
            this.groupControl1.Controls.Add(this.checkEditOut21);
            this.groupControl1.Controls.Add(this.checkEditOut20);
            this.groupControl1.Controls.Add(this.checkEditOut19);
            this.groupControl1.Controls.Add(this.checkEditOut18);
            this.groupControl1.Controls.Add(this.checkEditOut17);
            this.groupControl1.Controls.Add(this.checkEditOut16);
            this.groupControl1.Controls.Add(this.checkEditOut15);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // checkEditOut24
            // 
            resources.ApplyResources(this.checkEditOut24, "checkEditOut24");
            this.checkEditOut24.Name = "checkEditOut24";
            this.checkEditOut24.Properties.Caption = resources.GetString("checkEditOut24.Properties.Caption");
            // 
            // checkEditOut23
            // 
            resources.ApplyResources(this.checkEditOut23, "checkEditOut23");
            this.checkEditOut23.Name = "checkEditOut23";
            this.checkEditOut23.Properties.Caption = resources.GetString("checkEditOut23.Properties.Caption");
            // 
            // checkEditOut22
            // 
            resources.ApplyResources(this.checkEditOut22, "checkEditOut22");
            this.checkEditOut22.Name = "checkEditOut22";
            this.checkEditOut22.Properties.Caption = resources.GetString("checkEditOut22.Properties.Caption");
            // 
            // checkEditOut21
            // 
            resources.ApplyResources(this.checkEditOut21, "checkEditOut21");
            this.checkEditOut21.Name = "checkEditOut21";
            this.checkEditOut21.Properties.Caption = resources.GetString("checkEditOut21.Properties.Caption");
            // 
            // checkEditOut20
            // 
            resources.ApplyResources(this.checkEditOut20, "checkEditOut20");
            this.checkEditOut20.Name = "checkEditOut20";
            this.checkEditOut20.Properties.Caption = resources.GetString("checkEditOut20.Properties.Caption");
            // 
            // checkEditOut19
            // 
            resources.ApplyResources(this.checkEditOut19, "checkEditOut19");
            this.checkEditOut19.Name = "checkEditOut19";
            this.checkEditOut19.Properties.Caption = resources.GetString("checkEditOut19.Properties.Caption");
            // 
            // checkEditOut18
            // 
            resources.ApplyResources(this.checkEditOut18, "checkEditOut18");
            this.checkEditOut18.Name = "checkEditOut18";
            this.checkEditOut18.Properties.Caption = resources.GetString("checkEditOut18.Properties.Caption");
            // 
            // checkEditOut17
            // 
            resources.ApplyResources(this.checkEditOut17, "checkEditOut17");
            this.checkEditOut17.Name = "checkEditOut17";
            this.checkEditOut17.Properties.Caption = resources.GetString("checkEditOut17.Properties.Caption");
            // 
            // checkEditOut16
            // 
            resources.ApplyResources(this.checkEditOut16, "checkEditOut16");
            this.checkEditOut16.Name = "checkEditOut16";
            this.checkEditOut16.Properties.Caption = resources.GetString("checkEditOut16.Properties.Caption");
            // 
            // checkEditOut15
            // 
            resources.ApplyResources(this.checkEditOut15, "checkEditOut15");
            this.checkEditOut15.Name = "checkEditOut15";
            this.checkEditOut15.Properties.Caption = resources.GetString("checkEditOut15.Properties.Caption");
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.checkEditOut14);
            this.groupControl2.Controls.Add(this.checkEditOut13);
            this.groupControl2.Controls.Add(this.checkEditOut12);
            this.groupControl2.Controls.Add(this.checkEditOut11);
            this.groupControl2.Controls.Add(this.checkEditOut10);
            this.groupControl2.Controls.Add(this.checkEditOut9);
            this.groupControl2.Controls.Add(this.checkEditOut8);
            this.groupControl2.Controls.Add(this.checkEditOut7);
            this.groupControl2.Controls.Add(this.checkEditOut6);
            this.groupControl2.Controls.Add(this.checkEditOut5);
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Name = "groupControl2";
            // 
            // checkEditOut14
            // 
            resources.ApplyResources(this.checkEditOut14, "checkEditOut14");
            this.checkEditOut14.Name = "checkEditOut14";
            this.checkEditOut14.Properties.Caption = resources.GetString("checkEditOut14.Properties.Caption");
            // 
            // checkEditOut13
            // 
            resources.ApplyResources(this.checkEditOut13, "checkEditOut13");
            this.checkEditOut13.Name = "checkEditOut13";
            this.checkEditOut13.Properties.Caption = resources.GetString("checkEditOut13.Properties.Caption");
            // 
            // checkEditOut12
            // 
            resources.ApplyResources(this.checkEditOut12, "checkEditOut12");
            this.checkEditOut12.Name = "checkEditOut12";
            this.checkEditOut12.Properties.Caption = resources.GetString("checkEditOut12.Properties.Caption");
            // 
            // checkEditOut11
            // 
            resources.ApplyResources(this.checkEditOut11, "checkEditOut11");
            this.checkEditOut11.Name = "checkEditOut11";
            this.checkEditOut11.Properties.Caption = resources.GetString("checkEditOut11.Properties.Caption");
            // 
            // checkEditOut10
            // 
            resources.ApplyResources(this.checkEditOut10, "checkEditOut10");
            this.checkEditOut10.Name = "checkEditOut10";
            this.checkEditOut10.Properties.Caption = resources.GetString("checkEditOut10.Properties.Caption");
            // 
            // checkEditOut9
            // 
            resources.ApplyResources(this.checkEditOut9, "checkEditOut9");
            this.checkEditOut9.Name = "checkEditOut9";
            this.checkEditOut9.Properties.Caption = resources.GetString("checkEditOut9.Properties.Caption");
            // 
            // checkEditOut8
            // 
            resources.ApplyResources(this.checkEditOut8, "checkEditOut8");
            this.checkEditOut8.Name = "checkEditOut8";
            this.checkEditOut8.Properties.Caption = resources.GetString("checkEditOut8.Properties.Caption");
            // 
            // checkEditOut7
            // 
            resources.ApplyResources(this.checkEditOut7, "checkEditOut7");
            this.checkEditOut7.Name = "checkEditOut7";
            this.checkEditOut7.Properties.Caption = resources.GetString("checkEditOut7.Properties.Caption");
            // 
            // checkEditOut6
            // 
            resources.ApplyResources(this.checkEditOut6, "checkEditOut6");
            this.checkEditOut6.Name = "checkEditOut6";
            this.checkEditOut6.Properties.Caption = resources.GetString("checkEditOut6.Properties.Caption");
            // 
            // checkEditOut5
            // 
            resources.ApplyResources(this.checkEditOut5, "checkEditOut5");
            this.checkEditOut5.Name = "checkEditOut5";
            this.checkEditOut5.Properties.Caption = resources.GetString("checkEditOut5.Properties.Caption");
            // 
            // PinsSlave
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControlCon2);
            this.Controls.Add(this.groupControlReferenceMoveSequence);
            this.Controls.Add(this.groupControlMotorCurrent);
            this.Controls.Add(this.groupControlInputReferenceMove);
            this.Controls.Add(this.groupControlMoveDirection);
            this.Controls.Add(this.groupControlReferenceMoveDirection);
            this.Controls.Add(this.groupControlReferencSwitchInvert);
            this.Name = "PinsSlave";
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxElectricInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAReferenceSwitchInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZReferenceSwitchInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxYReferenceSwitchInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxXReferenceSwitchInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxADriveDirectionInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZDriveDirectionInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxYDriveDirectionInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxXDriveDirectionInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAReferenceDriveDirectionInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZReferenceDriveDirectionInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxYReferenceDriveDirectionInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxXReferenceDriveDirectionInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReferencSwitchInvert)).EndInit();
            this.groupControlReferencSwitchInvert.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBReferenceSwitchInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReferenceMoveDirection)).EndInit();
            this.groupControlReferenceMoveDirection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBReferenceDriveDirectionInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMoveDirection)).EndInit();
            this.groupControlMoveDirection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBDriveDirectionInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlInputReferenceMove)).EndInit();
            this.groupControlInputReferenceMove.ResumeLayout(false);
            this.groupControlInputReferenceMove.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditX2Y2Inver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPinNumberX2Y2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPinNumberB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPinNumberA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPinNumberZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPinNumberY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPinNumberX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMotorCurrent)).EndInit();
            this.groupControlMotorCurrent.ResumeLayout(false);
            this.groupControlMotorCurrent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMotorCurrentTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLimitingMotorCurrent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReferenceMoveSequence)).EndInit();
            this.groupControlReferenceMoveSequence.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRefXY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupReferenceSequence.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCon2)).EndInit();
            this.groupControlCon2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut5.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkBoxElectricInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxAReferenceSwitchInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxZReferenceSwitchInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxYReferenceSwitchInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxXReferenceSwitchInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxADriveDirectionInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxZDriveDirectionInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxYDriveDirectionInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxXDriveDirectionInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxAReferenceDriveDirectionInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxZReferenceDriveDirectionInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxYReferenceDriveDirectionInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxXReferenceDriveDirectionInvert;
        private DevExpress.XtraEditors.GroupControl groupControlReferencSwitchInvert;
        private DevExpress.XtraEditors.GroupControl groupControlReferenceMoveDirection;
        private DevExpress.XtraEditors.GroupControl groupControlMoveDirection;
        private DevExpress.XtraEditors.GroupControl groupControlInputReferenceMove;
        private DevExpress.XtraEditors.GroupControl groupControlMotorCurrent;
        private DevExpress.XtraEditors.GroupControl groupControlReferenceMoveSequence;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReferenceAssist;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLimitingMotorCurrent;
        private DevExpress.XtraEditors.RadioGroup radioGroupReferenceSequence;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPinNumberA;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPinNumberZ;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPinNumberY;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPinNumberX;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPinNumberB;
        private DevExpress.XtraEditors.CheckEdit checkBoxBReferenceSwitchInvert;
        private DevExpress.XtraEditors.CheckEdit checkEditBReferenceDriveDirectionInvert;
        private DevExpress.XtraEditors.CheckEdit checkEditBDriveDirectionInvert;
        private DevExpress.XtraEditors.LabelControl labelControllabelLimitingMotorCurrent;
        private DevExpress.XtraEditors.LabelControl labelControlNumberZ;
        private DevExpress.XtraEditors.LabelControl labelControlNumberY;
        private DevExpress.XtraEditors.LabelControl labelControlNumberX;
        private DevExpress.XtraEditors.LabelControl labelControlNumberA;
        private DevExpress.XtraEditors.LabelControl labelControlNumberB;
        private DevExpress.XtraEditors.GroupControl groupControlCon2;
        private DevExpress.XtraEditors.SpinEdit spinEditMotorCurrentTime;
        private System.Windows.Forms.Label labelMS;
        private DevExpress.XtraEditors.LabelControl labelControlTime;
        private DevExpress.XtraEditors.CheckEdit checkEditOut2;
        private DevExpress.XtraEditors.CheckEdit checkEditOut1;
        private DevExpress.XtraEditors.CheckEdit checkEditOut3;
        private DevExpress.XtraEditors.CheckEdit checkEditOut4;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditOut24;
        private DevExpress.XtraEditors.CheckEdit checkEditOut23;
        private DevExpress.XtraEditors.CheckEdit checkEditOut22;
        private DevExpress.XtraEditors.CheckEdit checkEditOut21;
        private DevExpress.XtraEditors.CheckEdit checkEditOut20;
        private DevExpress.XtraEditors.CheckEdit checkEditOut19;
        private DevExpress.XtraEditors.CheckEdit checkEditOut18;
        private DevExpress.XtraEditors.CheckEdit checkEditOut17;
        private DevExpress.XtraEditors.CheckEdit checkEditOut16;
        private DevExpress.XtraEditors.CheckEdit checkEditOut15;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit checkEditOut14;
        private DevExpress.XtraEditors.CheckEdit checkEditOut13;
        private DevExpress.XtraEditors.CheckEdit checkEditOut12;
        private DevExpress.XtraEditors.CheckEdit checkEditOut11;
        private DevExpress.XtraEditors.CheckEdit checkEditOut10;
        private DevExpress.XtraEditors.CheckEdit checkEditOut9;
        private DevExpress.XtraEditors.CheckEdit checkEditOut8;
        private DevExpress.XtraEditors.CheckEdit checkEditOut7;
        private DevExpress.XtraEditors.CheckEdit checkEditOut6;
        private DevExpress.XtraEditors.CheckEdit checkEditOut5;
        private DevExpress.XtraEditors.LabelControl labelControlX2Y2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPinNumberX2Y2;
        private DevExpress.XtraEditors.CheckEdit checkEditX2Y2Inver;
        private DevExpress.XtraEditors.CheckEdit checkEditRefXY;
    }
}
