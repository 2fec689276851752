/*
 * A dialog for editing a connected slave device's settings. It has axis, speeds, pin and security
 * pin pages, built from the connector's device settings and shown one at a time in a view panel
 * picked from a navigation bar. The constructor builds the pages, fills them through an Updater,
 * then restores the size and last page from the shared SMC5dSettings menu settings. SetPanel swaps
 * a page into view and records the choice, which the help button hands to HelpPressed subscribers.
 * OK reads every page back, writes to the device and reconnects; Escape and abort close without
 * reading anything back.
 */
using System;
using System.Windows.Forms;
using RaldaVia.SMC5D.Dialogs.Settings;
using RaldaVia.SMC5D.Settings;
using RaldaVia.SMC5D.Basics;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;

namespace RaldaVia.SMC5D.Dialogs {

  public class DlgSettingsSlave : DevExpress.XtraEditors.XtraForm
	{
		
		/// <summary>
		/// The four setting pages are created once, in the constructor, and are reused for the
		/// dialog's lifetime; SetPanel only moves them in and out of panelControlView, so values
		/// typed on one page survive switching to another.
		/// </summary>
		Settings.PinsSlave myPins;
		Settings.PinsSecurity myPinsSecurity;
		Settings.AxisSlave myAxis;
		Settings.SpeedsSlave mySpeeds;
		/// <summary>
		/// Init uses this updater to copy values into the pages, and Save uses it to copy them back
		/// out.
		/// </summary>
		Settings.Updater myUpdater;
		Connector myConnector;
		/// <summary>
		/// Holds the menu settings this dialog reads and writes: the window size, the last chosen
		/// panel and the slave connector change flags.
		/// </summary>
		SMC5dSettings mySMC5dSettings;							// my SMC Settings
		private DevExpress.XtraNavBar.NavBarControl navBarControlMachineSettings;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupAxes;
		private DevExpress.XtraNavBar.NavBarItem navBarItemAxes;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupPins;
		private DevExpress.XtraNavBar.NavBarItem navBarItemPins;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupSpeeds;
		private DevExpress.XtraNavBar.NavBarItem navBarItemSpeeds;
		private DevExpress.XtraNavBar.NavBarItem navBarItemHeightSensor;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private SimpleButton buttonAbort;
		private SimpleButton buttonOK;
		private DevExpress.XtraNavBar.NavBarItem navBarItemPassword;
		private DevExpress.XtraNavBar.NavBarItem navBarItemLaser;
		private DevExpress.XtraNavBar.NavBarItem navBarItemAutotool;
		private DevExpress.XtraNavBar.NavBarItem navBarItemAutotoolSecurity;
		private DevExpress.XtraNavBar.NavBarItem navBarItemAxisOfRotation;
		private DevExpress.XtraNavBar.NavBarItem navBarItemSMC;
		private DevExpress.XtraNavBar.NavBarItem navBarItemStepDrivers;
		private ImageCollection imageCollection24;
		private ImageCollection imageCollection16;
		private NavBarItem navBarItemSwivelArm;
		private PanelControl panelControlView;
		private NavBarItem navBarItemVacuum;
		private NavBarItem navBarItemSlave;
		private SimpleButton buttonHelp;
		private NavBarItem navBarItemPinHoodEmergency;
		private IContainer components;


    public DlgSettingsSlave(Basics.Connector aConnector, SMC5dSettings aSMC5dSettings)
		{
      // A full software version is passed to both the pin and the axis page, so neither hides
      // ports a lesser version would hide.
      SoftwareVersion SW = new SoftwareVersion { Version = SoftwareVersion.Vers.Full };		// soll alle Ports zeigen
      myConnector = aConnector;
			mySMC5dSettings = aSMC5dSettings;
      myPins = new PinsSlave(myConnector, SW);
			myPinsSecurity = new PinsSecurity(myConnector);
			// The updater, the axis page and the speeds page are all built on the same connector
			// settings object, so Init and Save move values between these pages and that one
			// object.
			myUpdater = new Settings.Updater(myConnector.SMCSettings);
			// The axis page gets the stepping driver's frequency taken from the connected device's
			// settings.
			myAxis = new AxisSlave(myConnector.SMCSettings, SW, null, null, null, myConnector.SMCSettings.SteppingDriver.Frequence);
			// The speeds page holds a reference to the axis page, so the axis page must be built
			// first.
			mySpeeds = new SpeedsSlave(myConnector.SMCSettings, SW, myAxis);			// schnelle Bewegungen
			InitializeComponent();
			// Init only fills the setting pages from the device; SetPanel and SetName below need
			// the designer controls, so they run after InitializeComponent.
			Init();
			navBarGroupAxes.Expanded = true;
			navBarGroupPins.Expanded = true;
			navBarGroupSpeeds.Expanded = true;
			// The size saved in Save is restored here, so the dialog reopens at the size the user
			// last confirmed.
			base.Size = mySMC5dSettings.MenuSettings.Size;
			// At this point panelControlView is still empty. A stored panel with no case in
			// SetPanel therefore opens the dialog with a blank view. For example, a stored
			// Password panel shows nothing until the user clicks axes, pins, hood emergency or
			// speeds.
			SetPanel(mySMC5dSettings.MenuSettings.PanelDlgSettings660);
			// SetName appends to the heading the resources set, so it must run once, after
			// InitializeComponent.
			SetName(myConnector);
		}
		#region Override
		protected override void OnCreateControl()
		{
			// Change flags of the slave connector settings are cleared before the form's controls
			// are created.
			mySMC5dSettings.SlaveConnectorSettings.ResetChanged();
			base.OnCreateControl();
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			// KeyPreview is set, so Escape closes the dialog even when a child control has focus;
			// nothing is saved.
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
			base.OnKeyDown(e);
		}

		protected override void OnClosed(EventArgs e)
		{
			// Runs on OK and on abort alike, so the speed page's timers never outlive the dialog.
			if (mySpeeds != null) mySpeeds.StopTimers();
			base.OnClosed(e);
		}

		#endregion Override

		private void SetName(Connector aConnector)
		{
			string heading = this.Text;
      // Example: name "Cutter", serial 1234 gives "heading: [Cutter 1234]"; an empty name gives
      // "heading: [1234]".
      if (aConnector.SMCSettings.Name.Length > 0)
			{
        this.Text = heading + ": [" + aConnector.SMCSettings.Name + " " + aConnector.SN + "]";
			}
			else
			{
        this.Text = heading + ": [" + aConnector.SN + "]";
			}
		}

		/// <summary>
		/// Fills each page from the updater in a fixed order: axis, speeds, pins, security pins.
		/// </summary>
		private void Init()				// neu Einlesen aus dem Hauptsystem
		{
			myUpdater.UpdateToControl(myAxis, 0, mySMC5dSettings);                    // mit konstanter Geschwindigkeit
			myUpdater.UpdateToControl(mySpeeds);
      myUpdater.UpdateToControl(myPins);
      myUpdater.UpdateToControl(myPinsSecurity);
		}


    /// <summary>
    /// nur anzeigen und nicht drücken, selectLink ist privat (somit handelt der Slave nach eigenem Willen)
    /// </summary>
    /// <param name="aPanel"></param>
    private void SetPanel(MPanel aPanel)
		{
			// The choice is stored before the switch, even for panels without a case; those leave
			// the current view unchanged, but help still reports them.
			mySMC5dSettings.MenuSettings.PanelDlgSettings660 = aPanel;
			switch (aPanel)
			{
				case MPanel.Axis:
					// Controls.Clear only removes the previous page from the panel and does not
					// dispose it, so that page can be added again later with its state intact.
					panelControlView.Controls.Clear();                  // alle Controls löschen
					myAxis.Dock = System.Windows.Forms.DockStyle.Fill;
					panelControlView.Controls.Add(myAxis);
					// Links[0] needs the item linked into a group; only axes, pins, hood emergency
					// and speeds are.
					navBarControlMachineSettings.SelectedLink = navBarItemAxes.Links[0];
          // SetAxis runs before the page is shown.
          myAxis.SetAxis();
					myAxis.Show();
					break;


				case MPanel.PinPorts:
					panelControlView.Controls.Clear();                  // alle Controls löschen
					myPins.Dock = System.Windows.Forms.DockStyle.Fill;
					panelControlView.Controls.Add(myPins);
					navBarControlMachineSettings.SelectedLink = navBarItemPins.Links[0];
					myPins.Show();
					break;

        case MPanel.PinsSecurity:
          panelControlView.Controls.Clear();                  // alle Controls löschen
          myPinsSecurity.Dock = System.Windows.Forms.DockStyle.Fill;
          panelControlView.Controls.Add(myPinsSecurity);
          navBarControlMachineSettings.SelectedLink = navBarItemPinHoodEmergency.Links[0];
          myPinsSecurity.Show();
          break;

        case MPanel.Speeds:
					panelControlView.Controls.Clear();                  // alle Controls löschen
					mySpeeds.Dock = System.Windows.Forms.DockStyle.Fill;
					panelControlView.Controls.Add(mySpeeds);
					navBarControlMachineSettings.SelectedLink = navBarItemSpeeds.Links[0];
					mySpeeds.Show();
					break;
			}
		}

		/// <summary>
		/// Of the link handlers below, only the axes, pins, hood emergency and speeds ones reach a
		/// case in SetPanel. The others only store their panel value, which the help button then
		/// reports.
		/// </summary>
		private void NavBarItemSMCLinkClicked(object sender, NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.Connection);
		}

		private void navBarItemSlave_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.Slave);
		}

		private void NavBarItemStepDriversLinkClicked(object sender, NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.Driver);
		}

		private void NavBarItemPasswordLinkClicked(object sender, NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.Password);
		}
		
		private void NavBarItemAxesLinkClicked(object sender, NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.Axis);
		}
		
		private void NavBarItemPinsLinkClicked(object sender, NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.PinPorts);
		}

    private void navBarItemPinHoodEmergency_LinkClicked(object sender, NavBarLinkEventArgs e)
    {
      SetPanel(MPanel.PinsSecurity);
    }

    private void NavBarItemSpeedsLinkClicked(object sender, NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.Speeds);
		}
				
		private void NavBarItemHeightSensorLinkClicked(object sender, NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.HightSensor);
		}

		private void NavBarItemLaserLinkClicked(object sender, NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.LaserRegulator);
		}

		private void NavBarItemAutotoolLinkClicked(object sender, NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.Autotool);
		}

		private void NavBarItemAutotoolSecurityLinkClicked(object sender, NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.AutotoolSecurity);
		}


		private void navBarItemSwivelArm_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.SwivelArm);
		}

		/// <summary>
		/// Despite its name, this handler is attached to navBarItemVacuum's LinkClicked in
		/// InitializeComponent, not to the navigation bar itself.
		/// </summary>
		private void navBarControlMachineSettings_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
			SetPanel(MPanel.Vacuum);
		}
		#region "OK/Abbrechen"

		/// <summary>
		/// Per OK wird alles zurück geschrieben
		/// </summary>
		void ButtonOkClick(object sender, EventArgs e)
		{
			// Save runs inside the click handler. The button's DialogResult of OK, set in
			// InitializeComponent, is what reports OK to a caller that showed the dialog modally.
			Save();
		}

		private void Save()
		{
			// Axis values are read first because the speeds page is read against the axis page.
			myUpdater.UpdateFromControl(myAxis, mySMC5dSettings);
      myUpdater.UpdateFromControl(myPins);
      myUpdater.UpdateFromControl(myPinsSecurity);                 // Pins im Sicherheitsbereich
			myUpdater.UpdateFromControl(mySpeeds, myAxis);
			// Values are written to the device only after every page has been read back.
			myConnector.WriteSettings(true);
      myConnector.SMCSettings.SendEventUpdateDelegate();
			mySMC5dSettings.MenuSettings.Size = base.Size;
      // Reconnect comes last, after the device has the new values and listeners have been told.
      myConnector.Reconnect();
		}
		/// <summary>
		/// Subscribers receive the panel last stored by SetPanel, or the one restored from menu
		/// settings if nothing was clicked. That can be a panel with no page of its own, such as
		/// Password.
		/// </summary>
		public delegate void HelpStatusDelegate(MPanel aOpenedPanel);    // delegate der Methode HelpStatus
		public event HelpStatusDelegate HelpPressed;

		void ButtonHelpClick(object sender, EventArgs e)
		{
			// With no subscriber, help does nothing.
			if (HelpPressed != null)
			{
				HelpPressed(mySMC5dSettings.MenuSettings.PanelDlgSettings660);                   // help specific page
			}
		}
		#endregion "OK/Abbrechen"

		/// <summary>
		/// components holds only the two image collections, which are the only objects created with
		/// it in InitializeComponent.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Texts, layout, widths and images come from the form's resources. KeyPreview is set to
		/// true here, which lets OnKeyDown see Escape. buttonAbort carries DialogResult Abort and
		/// has no click handler, so abort closes the dialog without calling Save. Only the axes,
		/// pins, hood emergency and speeds items are linked into groups. navBarItemAxisOfRotation
		/// gets no LinkClicked handler. Both image collections use the same index order, so index 0
		/// to 16 picks the matching icon in each size.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSettingsSlave));
			this.navBarControlMachineSettings = new DevExpress.XtraNavBar.NavBarControl();
			this.navBarGroupAxes = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarItemAxes = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarGroupPins = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarItemPins = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemPinHoodEmergency = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarGroupSpeeds = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarItemSpeeds = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemHeightSensor = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemPassword = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemLaser = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemAutotool = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemAutotoolSecurity = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemAxisOfRotation = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemSMC = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemStepDrivers = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemSwivelArm = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemVacuum = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItemSlave = new DevExpress.XtraNavBar.NavBarItem();
			this.imageCollection24 = new DevExpress.Utils.ImageCollection(this.components);
			this.imageCollection16 = new DevExpress.Utils.ImageCollection(this.components);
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
			this.navBarControlMachineSettings.ActiveGroup = this.navBarGroupAxes;
			resources.ApplyResources(this.navBarControlMachineSettings, "navBarControlMachineSettings");
			this.navBarControlMachineSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.navBarControlMachineSettings.ContentButtonHint = null;
			this.navBarControlMachineSettings.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
			this.navBarControlMachineSettings.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupAxes,
            this.navBarGroupPins,
            this.navBarGroupSpeeds});
			this.navBarControlMachineSettings.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItemAxes,
            this.navBarItemPins,
            this.navBarItemSpeeds,
            this.navBarItemHeightSensor,
            this.navBarItemPassword,
            this.navBarItemLaser,
            this.navBarItemAutotool,
            this.navBarItemAutotoolSecurity,
            this.navBarItemAxisOfRotation,
            this.navBarItemSMC,
            this.navBarItemStepDrivers,
            this.navBarItemSwivelArm,
            this.navBarItemVacuum,
            this.navBarItemSlave,
            this.navBarItemPinHoodEmergency});
			this.navBarControlMachineSettings.LargeImages = this.imageCollection24;
			this.navBarControlMachineSettings.LinkSelectionMode = DevExpress.XtraNavBar.LinkSelectionModeType.OneInControl;
			this.navBarControlMachineSettings.Name = "navBarControlMachineSettings";
			this.navBarControlMachineSettings.OptionsNavPane.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
			this.navBarControlMachineSettings.OptionsNavPane.ExpandedWidth = ((int)(resources.GetObject("resource.ExpandedWidth")));
			this.navBarControlMachineSettings.OptionsNavPane.ShowExpandButton = false;
			this.navBarControlMachineSettings.OptionsNavPane.ShowOverflowPanel = false;
			this.navBarControlMachineSettings.OptionsNavPane.ShowSplitter = false;
			this.navBarControlMachineSettings.SmallImages = this.imageCollection16;
			this.navBarControlMachineSettings.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
			this.navBarItemVacuum.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarControlMachineSettings_LinkClicked);
			// 
			// navBarGroupAxes
			// 
			resources.ApplyResources(this.navBarGroupAxes, "navBarGroupAxes");
			this.navBarGroupAxes.Expanded = true;
			this.navBarGroupAxes.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAxes)});
			this.navBarGroupAxes.Name = "navBarGroupAxes";
			// 
			// navBarItemAxes
			// 
			resources.ApplyResources(this.navBarItemAxes, "navBarItemAxes");
			this.navBarItemAxes.Name = "navBarItemAxes";
			this.navBarItemAxes.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemAxesLinkClicked);
			// 
			// navBarGroupPins
			// 
			resources.ApplyResources(this.navBarGroupPins, "navBarGroupPins");
			this.navBarGroupPins.Expanded = true;
			this.navBarGroupPins.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemPins),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemPinHoodEmergency)});
			this.navBarGroupPins.Name = "navBarGroupPins";
			this.navBarGroupPins.SelectedLinkIndex = 1;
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
			this.navBarItemPinHoodEmergency.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemPinHoodEmergency_LinkClicked);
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
			// navBarItemHeightSensor
			// 
			resources.ApplyResources(this.navBarItemHeightSensor, "navBarItemHeightSensor");
			this.navBarItemHeightSensor.Name = "navBarItemHeightSensor";
			this.navBarItemHeightSensor.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemHeightSensorLinkClicked);
			// 
			// navBarItemPassword
			// 
			resources.ApplyResources(this.navBarItemPassword, "navBarItemPassword");
			this.navBarItemPassword.Name = "navBarItemPassword";
			this.navBarItemPassword.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemPasswordLinkClicked);
			// 
			// navBarItemLaser
			// 
			resources.ApplyResources(this.navBarItemLaser, "navBarItemLaser");
			this.navBarItemLaser.Name = "navBarItemLaser";
			this.navBarItemLaser.Visible = false;
			this.navBarItemLaser.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemLaserLinkClicked);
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
			// navBarItemAxisOfRotation
			// 
			resources.ApplyResources(this.navBarItemAxisOfRotation, "navBarItemAxisOfRotation");
			this.navBarItemAxisOfRotation.Name = "navBarItemAxisOfRotation";
			// 
			// navBarItemSMC
			// 
			resources.ApplyResources(this.navBarItemSMC, "navBarItemSMC");
			this.navBarItemSMC.Name = "navBarItemSMC";
			this.navBarItemSMC.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemSMCLinkClicked);
			// 
			// navBarItemStepDrivers
			// 
			resources.ApplyResources(this.navBarItemStepDrivers, "navBarItemStepDrivers");
			this.navBarItemStepDrivers.Name = "navBarItemStepDrivers";
			this.navBarItemStepDrivers.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemStepDriversLinkClicked);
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
			// navBarItemSlave
			// 
			resources.ApplyResources(this.navBarItemSlave, "navBarItemSlave");
			this.navBarItemSlave.Name = "navBarItemSlave";
			this.navBarItemSlave.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemSlave_LinkClicked);
			// 
			// imageCollection24
			// 
			resources.ApplyResources(this.imageCollection24, "imageCollection24");
			this.imageCollection24.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection24.ImageStream")));
			this.imageCollection24.Images.SetKeyName(0, "ico__0001_bezpieczeõstwo.png");
			this.imageCollection24.Images.SetKeyName(1, "ico__0004_szybkoÿå.png");
			this.imageCollection24.Images.SetKeyName(2, "kod-maszyny-24.png");
			this.imageCollection24.Images.SetKeyName(3, "ico__0011_oß-styczna.png");
			this.imageCollection24.Images.SetKeyName(4, "ico24_os-styczna-1.png");
			this.imageCollection24.Images.SetKeyName(5, "kod-maszyny-24.png");
			this.imageCollection24.Images.SetKeyName(6, "kod-maszyny-24.png");
			this.imageCollection24.Images.SetKeyName(7, "ico__0016_pooáczenie.png");
			this.imageCollection24.Images.SetKeyName(8, "ico24_os-styczna-1.png");
			this.imageCollection24.Images.SetKeyName(9, "ico24_os-styczna-1.png");
			this.imageCollection24.Images.SetKeyName(10, "ico24_oÿ-2z.png");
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
			this.imageCollection16.Images.SetKeyName(0, "ico16__0001_bezpieczeõstwo.png");
			this.imageCollection16.Images.SetKeyName(1, "ico16__0004_szybkoÿå.png");
			this.imageCollection16.Images.SetKeyName(2, "kod-maszyny-16.png");
			this.imageCollection16.Images.SetKeyName(3, "ico16__0011_oß-styczna.png");
			this.imageCollection16.Images.SetKeyName(4, "ico16_os-styczna-1.png");
			this.imageCollection16.Images.SetKeyName(5, "kod-maszyny-16.png");
			this.imageCollection16.Images.SetKeyName(6, "kod-maszyny-16.png");
			this.imageCollection16.Images.SetKeyName(7, "ico16__0016_pooáczenie.png");
			this.imageCollection16.Images.SetKeyName(8, "ico16_os-styczna-1.png");
			this.imageCollection16.Images.SetKeyName(9, "ico16_os-styczna-1.png");
			this.imageCollection16.Images.SetKeyName(10, "ico16_oÿ-2z.png");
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
			this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
			resources.ApplyResources(this.buttonAbort, "buttonAbort");
			this.buttonAbort.Name = "buttonAbort";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Click += new System.EventHandler(this.ButtonOkClick);
			// 
			// panelControlView
			// 
			resources.ApplyResources(this.panelControlView, "panelControlView");
			this.panelControlView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlView.Name = "panelControlView";
			// 
			// DlgSettingsSlave
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelControlView);
			this.Controls.Add(this.navBarControlMachineSettings);
			this.Controls.Add(this.panelControl1);
			this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
			this.KeyPreview = true;
			this.MinimizeBox = false;
			this.Name = "DlgSettingsSlave";
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.navBarControlMachineSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControlView)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
