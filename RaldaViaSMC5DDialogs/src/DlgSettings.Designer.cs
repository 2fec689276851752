using RaldaVia.SMC5D.Settings;
using DevExpress.XtraNavBar;

namespace RaldaVia.SMC5D.Dialogs
{
	public partial class DlgSettings : DevExpress.XtraEditors.XtraForm
	{

		private Settings.TangentialAxis myTangentialAxis = new RaldaVia.SMC5D.Dialogs.Settings.TangentialAxis();
		private Settings.RotateAxis myRotateAxis = new RaldaVia.SMC5D.Dialogs.Settings.RotateAxis();
		private Settings.Z2 myZ2 = new RaldaVia.SMC5D.Dialogs.Settings.Z2();
		private Settings.LaserRegulator myLaserRegulator = new RaldaVia.SMC5D.Dialogs.Settings.LaserRegulator();
		private Settings.AutotoolSecurity myAutotoolSecurity = new RaldaVia.SMC5D.Dialogs.Settings.AutotoolSecurity();

		//Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
        [System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Wird vom Windows Form-Designer benötigt.
		private System.ComponentModel.IContainer components;

		//HINWEIS: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
		//Sie kann mit dem Windows Form-Designer geändert werden.  
		//Das Bearbeiten mit dem Code-Editor ist nicht möglich.
        [System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSettings));
			this.navBarControlMachineSettings = new DevExpress.XtraNavBar.NavBarControl();
			this.navBarGroupGeneral = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarItemSMC = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemSlave = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemStepDrivers = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemPassword = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarGroupAxes = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarItemAxes = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemTangentAxis = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemAxesOfRotation = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemZ2 = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemBacklash = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarGroupPins = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarItemPins = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemPinHoodEmergency = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemOutputs = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarGroupSpeeds = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarItemSpeeds = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarGroupHeightSensor = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarItemHeightSensor = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarGroupAutotool = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarItemAutotool = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemAutotoolSecurity = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarGroupExtras = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarItemSwivelArm = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemVacuum = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemLaser = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemAxisOfRotation = new DevExpress.XtraNavBar.NavBarItem();
			this.imageCollection24 = new DevExpress.Utils.ImageCollection();
			this.imageCollection16 = new DevExpress.Utils.ImageCollection();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
			this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.panelControlView = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.navBarControlMachineSettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlView)).BeginInit();
			this.SuspendLayout();
			// 
			// navBarControlMachineSettings
			// 
			resources.ApplyResources(this.navBarControlMachineSettings, "navBarControlMachineSettings");
			this.navBarControlMachineSettings.ActiveGroup = this.navBarGroupGeneral;
			this.navBarControlMachineSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.navBarControlMachineSettings.ContentButtonHint = null;
			this.navBarControlMachineSettings.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
			this.navBarControlMachineSettings.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupGeneral,
            this.navBarGroupAxes,
            this.navBarGroupPins,
            this.navBarGroupSpeeds,
            this.navBarGroupHeightSensor,
            this.navBarGroupAutotool,
            this.navBarGroupExtras});
			this.navBarControlMachineSettings.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItemAxes,
            this.navBarItemAxesOfRotation,
            this.navBarItemTangentAxis,
            this.navBarItemZ2,
            this.navBarItemBacklash,
            this.navBarItemPins,
            this.navBarItemSpeeds,
            this.navBarItemHeightSensor,
            this.navBarItemPassword,
            this.navBarItemLaser,
            this.navBarItemAutotool,
            this.navBarItemAutotoolSecurity,
            this.navBarItemPinHoodEmergency,
            this.navBarItemAxisOfRotation,
            this.navBarItemSMC,
            this.navBarItemOutputs,
            this.navBarItemStepDrivers,
            this.navBarItemSwivelArm,
            this.navBarItemVacuum,
            this.navBarItemSlave});
			this.navBarControlMachineSettings.LargeImages = this.imageCollection24;
			this.navBarControlMachineSettings.LinkSelectionMode = DevExpress.XtraNavBar.LinkSelectionModeType.OneInGroup;
			this.navBarControlMachineSettings.Name = "navBarControlMachineSettings";
			this.navBarControlMachineSettings.OptionsNavPane.CollapsedWidth = ((int)(resources.GetObject("resource.CollapsedWidth")));
			this.navBarControlMachineSettings.OptionsNavPane.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Normal;
			this.navBarControlMachineSettings.OptionsNavPane.ExpandedWidth = ((int)(resources.GetObject("resource.ExpandedWidth")));
			this.navBarControlMachineSettings.OptionsNavPane.ShowExpandButton = false;
			this.navBarControlMachineSettings.OptionsNavPane.ShowOverflowPanel = false;
			this.navBarControlMachineSettings.OptionsNavPane.ShowSplitter = false;
			this.navBarControlMachineSettings.SmallImages = this.imageCollection16;
			this.navBarControlMachineSettings.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
			this.navBarItemVacuum.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarControlMachineSettings_LinkClicked);
			// 
			// navBarGroupGeneral
			// 
			resources.ApplyResources(this.navBarGroupGeneral, "navBarGroupGeneral");
			this.navBarGroupGeneral.Expanded = true;
			this.navBarGroupGeneral.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSMC),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSlave),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemStepDrivers),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemPassword)});
			this.navBarGroupGeneral.Name = "navBarGroupGeneral";
			// 
			// navBarItemSMC
			// 
			resources.ApplyResources(this.navBarItemSMC, "navBarItemSMC");
			this.navBarItemSMC.Name = "navBarItemSMC";
			this.navBarItemSMC.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemSMCLinkClicked);
			// 
			// navBarItemSlave
			// 
			resources.ApplyResources(this.navBarItemSlave, "navBarItemSlave");
			this.navBarItemSlave.Name = "navBarItemSlave";
			this.navBarItemSlave.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemSlave_LinkClicked);
			// 
			// navBarItemStepDrivers
			// 
			resources.ApplyResources(this.navBarItemStepDrivers, "navBarItemStepDrivers");
			this.navBarItemStepDrivers.Name = "navBarItemStepDrivers";
			this.navBarItemStepDrivers.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemStepDriversLinkClicked);
			// 
			// navBarItemPassword
			// 
			resources.ApplyResources(this.navBarItemPassword, "navBarItemPassword");
			this.navBarItemPassword.Name = "navBarItemPassword";
			this.navBarItemPassword.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemPasswordLinkClicked);
			// 
			// navBarGroupAxes
			// 
			resources.ApplyResources(this.navBarGroupAxes, "navBarGroupAxes");
			this.navBarGroupAxes.Expanded = true;
			this.navBarGroupAxes.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAxes),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemTangentAxis),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAxesOfRotation),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemZ2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemBacklash)});
			this.navBarGroupAxes.Name = "navBarGroupAxes";
			// 
			// navBarItemAxes
			// 
			resources.ApplyResources(this.navBarItemAxes, "navBarItemAxes");
			this.navBarItemAxes.Name = "navBarItemAxes";
			this.navBarItemAxes.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemAxesLinkClicked);
			// 
			// navBarItemTangentAxis
			// 
			resources.ApplyResources(this.navBarItemTangentAxis, "navBarItemTangentAxis");
			this.navBarItemTangentAxis.Name = "navBarItemTangentAxis";
			this.navBarItemTangentAxis.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemTangentAxisLinkClicked);
			// 
			// navBarItemAxesOfRotation
			// 
			resources.ApplyResources(this.navBarItemAxesOfRotation, "navBarItemAxesOfRotation");
			this.navBarItemAxesOfRotation.Name = "navBarItemAxesOfRotation";
			this.navBarItemAxesOfRotation.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemAxesOfRotationLinkClicked);
			// 
			// navBarItemZ2
			// 
			resources.ApplyResources(this.navBarItemZ2, "navBarItemZ2");
			this.navBarItemZ2.Name = "navBarItemZ2";
			this.navBarItemZ2.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemZ2LinkClicked);
			// 
			// navBarItemBacklash
			// 
			resources.ApplyResources(this.navBarItemBacklash, "navBarItemBacklash");
			this.navBarItemBacklash.Name = "navBarItemBacklash";
			this.navBarItemBacklash.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemBacklashLinkClicked);
			// 
			// navBarGroupPins
			// 
			resources.ApplyResources(this.navBarGroupPins, "navBarGroupPins");
			this.navBarGroupPins.Expanded = true;
			this.navBarGroupPins.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemPins),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemPinHoodEmergency),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemOutputs)});
			this.navBarGroupPins.Name = "navBarGroupPins";
			// 
			// navBarItemPins
			// 
			resources.ApplyResources(this.navBarItemPins, "navBarItemPins");
			this.navBarItemPins.Name = "navBarItemPins";
			this.navBarItemPins.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemPinsLinkClicked);
			// 
			// navBarItemPinHoodEmergency
			// 
			resources.ApplyResources(this.navBarItemPinHoodEmergency, "navBarItemPinHoodEmergency");
			this.navBarItemPinHoodEmergency.Name = "navBarItemPinHoodEmergency";
			this.navBarItemPinHoodEmergency.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemPinHoodEmergencyLinkClicked);
			// 
			// navBarItemOutputs
			// 
			resources.ApplyResources(this.navBarItemOutputs, "navBarItemOutputs");
			this.navBarItemOutputs.Name = "navBarItemOutputs";
			this.navBarItemOutputs.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemOutputs_LinkClicked);
			// 
			// navBarGroupSpeeds
			// 
			resources.ApplyResources(this.navBarGroupSpeeds, "navBarGroupSpeeds");
			this.navBarGroupSpeeds.Expanded = true;
			this.navBarGroupSpeeds.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSpeeds)});
			this.navBarGroupSpeeds.Name = "navBarGroupSpeeds";
			// 
			// navBarItemSpeeds
			// 
			resources.ApplyResources(this.navBarItemSpeeds, "navBarItemSpeeds");
			this.navBarItemSpeeds.Name = "navBarItemSpeeds";
			this.navBarItemSpeeds.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemSpeedsLinkClicked);
			// 
			// navBarGroupHeightSensor
			// 
			resources.ApplyResources(this.navBarGroupHeightSensor, "navBarGroupHeightSensor");
			this.navBarGroupHeightSensor.Expanded = true;
			this.navBarGroupHeightSensor.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemHeightSensor)});
			this.navBarGroupHeightSensor.Name = "navBarGroupHeightSensor";
			// 
			// navBarItemHeightSensor
			// 
			resources.ApplyResources(this.navBarItemHeightSensor, "navBarItemHeightSensor");
			this.navBarItemHeightSensor.Name = "navBarItemHeightSensor";
			this.navBarItemHeightSensor.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemHeightSensorLinkClicked);
			// 
			// navBarGroupAutotool
			// 
			resources.ApplyResources(this.navBarGroupAutotool, "navBarGroupAutotool");
			this.navBarGroupAutotool.Expanded = true;
			this.navBarGroupAutotool.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAutotool),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAutotoolSecurity)});
			this.navBarGroupAutotool.Name = "navBarGroupAutotool";
			// 
			// navBarItemAutotool
			// 
			resources.ApplyResources(this.navBarItemAutotool, "navBarItemAutotool");
			this.navBarItemAutotool.Name = "navBarItemAutotool";
			this.navBarItemAutotool.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemAutotoolLinkClicked);
			// 
			// navBarItemAutotoolSecurity
			// 
			resources.ApplyResources(this.navBarItemAutotoolSecurity, "navBarItemAutotoolSecurity");
			this.navBarItemAutotoolSecurity.Name = "navBarItemAutotoolSecurity";
			this.navBarItemAutotoolSecurity.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemAutotoolSecurityLinkClicked);
			// 
			// navBarGroupExtras
			// 
			resources.ApplyResources(this.navBarGroupExtras, "navBarGroupExtras");
			this.navBarGroupExtras.Expanded = true;
			this.navBarGroupExtras.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSwivelArm),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemVacuum),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemLaser)});
			this.navBarGroupExtras.Name = "navBarGroupExtras";
			this.navBarGroupExtras.SelectedLinkIndex = 1;
			// 
			// navBarItemSwivelArm
			// 
			resources.ApplyResources(this.navBarItemSwivelArm, "navBarItemSwivelArm");
			this.navBarItemSwivelArm.Name = "navBarItemSwivelArm";
			this.navBarItemSwivelArm.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemSwivelArm_LinkClicked);
			// 
			// navBarItemVacuum
			// 
			resources.ApplyResources(this.navBarItemVacuum, "navBarItemVacuum");
			this.navBarItemVacuum.Name = "navBarItemVacuum";
			// 
			// navBarItemLaser
			// 
			resources.ApplyResources(this.navBarItemLaser, "navBarItemLaser");
			this.navBarItemLaser.Name = "navBarItemLaser";
			this.navBarItemLaser.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemLaserLinkClicked);
			// 
			// navBarItemAxisOfRotation
			// 
			resources.ApplyResources(this.navBarItemAxisOfRotation, "navBarItemAxisOfRotation");
			this.navBarItemAxisOfRotation.Name = "navBarItemAxisOfRotation";
			// 
			// imageCollection24
			// 
			resources.ApplyResources(this.imageCollection24, "imageCollection24");
			this.imageCollection24.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection24.ImageStream")));
			this.imageCollection24.Images.SetKeyName(0, "ico__0001_bezpieczeństwo.png");
			this.imageCollection24.Images.SetKeyName(1, "ico__0004_szybkość.png");
			this.imageCollection24.Images.SetKeyName(2, "kod-maszyny-24.png");
			this.imageCollection24.Images.SetKeyName(3, "ico__0011_oś-styczna.png");
			this.imageCollection24.Images.SetKeyName(4, "ico24_os-styczna-1.png");
			this.imageCollection24.Images.SetKeyName(5, "kod-maszyny-24.png");
			this.imageCollection24.Images.SetKeyName(6, "kod-maszyny-24.png");
			this.imageCollection24.Images.SetKeyName(7, "ico__0016_pooáczenie.png");
			this.imageCollection24.Images.SetKeyName(8, "ico24_os-styczna-1.png");
			this.imageCollection24.Images.SetKeyName(9, "ico24_os-styczna-1.png");
			this.imageCollection24.Images.SetKeyName(10, "ico24_oÅ›-2z.png");
			this.imageCollection24.Images.SetKeyName(11, "ico24_piny.png");
			this.imageCollection24.Images.SetKeyName(12, "ico24_stop.png");
			this.imageCollection24.Images.SetKeyName(13, "ico24_toolbox.png");
			this.imageCollection24.Images.SetKeyName(14, "ico24_wyjscia.png");
			this.imageCollection24.Images.SetKeyName(15, "ico24_czujnik-chowany-2.png");
			this.imageCollection24.Images.SetKeyName(16, "ico24_vacum-2.png");
			// 
			// imageCollection16
			// 
			this.imageCollection16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection16.ImageStream")));
			this.imageCollection16.Images.SetKeyName(0, "ico16__0001_bezpieczeństwo.png");
			this.imageCollection16.Images.SetKeyName(1, "ico16__0004_szybkość.png");
			this.imageCollection16.Images.SetKeyName(2, "kod-maszyny-16.png");
			this.imageCollection16.Images.SetKeyName(3, "ico16__0011_oś-styczna.png");
			this.imageCollection16.Images.SetKeyName(4, "ico16_os-styczna-1.png");
			this.imageCollection16.Images.SetKeyName(5, "kod-maszyny-16.png");
			this.imageCollection16.Images.SetKeyName(6, "kod-maszyny-16.png");
			this.imageCollection16.Images.SetKeyName(7, "ico16__0016_pooáczenie.png");
			this.imageCollection16.Images.SetKeyName(8, "ico16_os-styczna-1.png");
			this.imageCollection16.Images.SetKeyName(9, "ico16_os-styczna-1.png");
			this.imageCollection16.Images.SetKeyName(10, "ico16_oÅ›-2z.png");
			this.imageCollection16.Images.SetKeyName(11, "ico16_piny.png");
			this.imageCollection16.Images.SetKeyName(12, "ico16_stop.png");
			this.imageCollection16.Images.SetKeyName(13, "ico16_toolbox.png");
			this.imageCollection16.Images.SetKeyName(14, "ico16_wyjscia.png");
			this.imageCollection16.Images.SetKeyName(15, "ico16_czujnik-chowany-2.png");
			this.imageCollection16.Images.SetKeyName(16, "ico16_vacum-2.png");
			// 
			// panelControl1
			// 
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.buttonHelp);
			this.panelControl1.Controls.Add(this.buttonAbort);
			this.panelControl1.Controls.Add(this.buttonOK);
			this.panelControl1.Name = "panelControl1";
			// 
			// buttonHelp
			// 
			resources.ApplyResources(this.buttonHelp, "buttonHelp");
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Click += new System.EventHandler(this.ButtonHelpClick);
			// 
			// buttonAbort
			// 
			resources.ApplyResources(this.buttonAbort, "buttonAbort");
			this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.buttonAbort.Name = "buttonAbort";
			// 
			// buttonOK
			// 
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Click += new System.EventHandler(this.ButtonOkClick);
			// 
			// panelControlView
			// 
			resources.ApplyResources(this.panelControlView, "panelControlView");
			this.panelControlView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlView.Name = "panelControlView";
			// 
			// DlgSettings
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelControlView);
			this.Controls.Add(this.navBarControlMachineSettings);
			this.Controls.Add(this.panelControl1);
			this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
			this.KeyPreview = true;
			this.MinimizeBox = false;
			this.Name = "DlgSettings";
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.navBarControlMachineSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControlView)).EndInit();
			this.ResumeLayout(false);
		}

		private DevExpress.XtraNavBar.NavBarControl navBarControlMachineSettings;
		private NavBarGroup navBarGroupAxes;
		private NavBarItem navBarItemAxes;
		private NavBarItem navBarItemAxesOfRotation;
		private NavBarItem navBarItemTangentAxis;
		private NavBarItem navBarItemZ2;
		private NavBarItem navBarItemBacklash;
		private NavBarGroup navBarGroupPins;
		private NavBarItem navBarItemPins;
		private NavBarGroup navBarGroupSpeeds;
		private NavBarItem navBarItemSpeeds;
		private NavBarGroup navBarGroupHeightSensor;
		private NavBarItem navBarItemHeightSensor;
		private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonHelp;
        private DevExpress.XtraEditors.SimpleButton buttonAbort;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
		private NavBarItem navBarItemPassword;
        private NavBarGroup navBarGroupExtras;
		private NavBarItem navBarItemLaser;
        private NavBarGroup navBarGroupAutotool;
        private NavBarItem navBarItemAutotool;
        private NavBarItem navBarItemAutotoolSecurity;
        private NavBarItem navBarItemPinHoodEmergency;
		private NavBarItem navBarItemAxisOfRotation;
        private NavBarGroup navBarGroupGeneral;
        private NavBarItem navBarItemSMC;
        private NavBarItem navBarItemOutputs;
        private NavBarItem navBarItemStepDrivers;
        private DevExpress.Utils.ImageCollection imageCollection24;
		private DevExpress.Utils.ImageCollection imageCollection16;
		private NavBarItem navBarItemSwivelArm;
		private DevExpress.XtraEditors.PanelControl panelControlView;
		private NavBarItem navBarItemVacuum;
		private NavBarItem navBarItemSlave;
    }
}
