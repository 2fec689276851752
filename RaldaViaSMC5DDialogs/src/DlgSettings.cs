/*
 * Hosts a machine settings dialog in which a navigation bar on the left picks one settings panel
 * and shows it in the right-hand view area. The constructor builds every panel up front, loads
 * each one from the connector's settings through the updater, then hides entries the software
 * version or caller does not allow. Clicking a navigation item only swaps which already-built
 * panel is docked in the view, so edits stay in the panels until OK. OK runs Save, which copies
 * every panel back, writes the settings to the connector, stores the menu layout and reconnects;
 * Abort and Escape close without saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Settings;
using DevExpress.XtraEditors;

namespace RaldaVia.SMC5D.Dialogs
{
    public partial class DlgSettings : XtraForm
    {
        #region "Variablen"

        /// <summary>
        /// Panel controls for each settings page, built in the constructor; the tangential axis,
        /// rotate axis, Z2, laser regulator and autotool security panels are instead created by
        /// field initializers in the designer partial, so they exist before the constructor body
        /// runs.
        /// </summary>
        private Settings.ConnectorType myConnectorType;
        private Settings.ConnectorSlave myConnectorSlave;
        private Settings.OutputSignals myOutputSignals;
        private Settings.Password myPassword;
        private Settings.Axis myAxis;
        private Settings.Backlash myBacklash;
        private Settings.Pins myPins;
        private Settings.Speeds mySpeeds;
        private Settings.HightSensor myHightSensor;
        private Settings.Autotool myAutotool;
        private Settings.PinsSecurity myPinsSecurity;
        private Settings.SwivelArm mySwivelArm;
        private Settings.Vacuum myVacuum;
        private Settings.Updater myUpdater;
        /// <summary>
        /// Connection whose SMCSettings every panel reads and writes; Save ends by writing to it
        /// and reconnecting.
        /// </summary>
        private Connector myConnector;
        private SoftwareVersion mySoftwareVersion;
        private Settings.StepDriver myStepDriver;
        /// <summary>
        /// Position handed to the backlash and height sensor panels and returned unchanged by
        /// RPosition.
        /// </summary>
        private GlobPosition myRPosition;
        /// <summary>
        /// Program-wide settings whose MenuSettings remember group expansion, window size, laser
        /// visibility and the last opened panel between dialog openings.
        /// </summary>
        private SMC5dSettings mySMC5dSettings;

        #endregion

        /// <summary>
        /// Handler type for HelpPressed, given the panel that is currently shown so the receiver
        /// can open matching help.
        /// </summary>
        public delegate void HelpStatusDelegate(MPanel aOpenedPanel);
        public event HelpStatusDelegate HelpPressed;
        #region "Constructor"

        /// <summary>
        /// Construction order matters: Pins must exist before ConnectorType takes it, and Axis must
        /// exist before Speeds takes it, while InitializeComponent must run before Init and the
        /// menu-state lines because those touch the navigation controls it creates.
        /// </summary>
        public DlgSettings(Connector aConnector, SoftwareVersion aSoftwareVersion, String aSteppingDriveFile, GlobPosition aRPosition, double aActuallyatToollength, SMC5dSettings aSMC5dSettings, bool aShowSlave) {
            myConnector = aConnector;
            mySoftwareVersion = aSoftwareVersion;
            myRPosition = aRPosition;
            mySMC5dSettings = aSMC5dSettings;

            // Pins and ConnectorType refer to each other: Pins is passed into ConnectorType here,
            // and ConnectorType is handed back to Pins below once it exists.
            myPins = new Settings.Pins(myConnector, aSoftwareVersion);
            myConnectorType = new Settings.ConnectorType(aSoftwareVersion, myPins, myConnector.SMCSettings.Lan.IPn);
            myConnectorSlave = new Settings.ConnectorSlave(aSoftwareVersion);
            SteppingDriverList lDriverList;
            // A missing or unreadable driver file does not stop the dialog: a load that throws or
            // returns null leaves an empty driver list instead.
            try {
                lDriverList = SteppingDriverList.Load(aSteppingDriveFile);
                if (lDriverList == null) lDriverList = new SteppingDriverList();
            } catch {
                lDriverList = new SteppingDriverList();
            }
            myStepDriver = new Settings.StepDriver(lDriverList.SteppingDrivers, aSoftwareVersion);

            myPins.SetConnectorType(myConnectorType);
            myBacklash = new Settings.Backlash(myConnector, aSoftwareVersion, aRPosition);
            myUpdater = new Settings.Updater(myConnector.SMCSettings);
            myPassword = new Settings.Password(myConnector.SMCSettings);
            myHightSensor = new Settings.HightSensor(aConnector, aRPosition);
            myAutotool = new Settings.Autotool(aConnector);
            myPinsSecurity = new Settings.PinsSecurity(myConnector);
            myOutputSignals = new Settings.OutputSignals(myConnector);
            mySwivelArm = new Settings.SwivelArm();
            myVacuum = new Settings.Vacuum();
            // Axis receives the Z2, tangential and rotate panels built by the field initializers,
            // plus the stepping driver frequency from the connector settings.
            myAxis = new Settings.Axis(myConnector.SMCSettings, aSoftwareVersion, myZ2, myTangentialAxis, myRotateAxis, myConnector.SMCSettings.SteppingDriver.Frequence);
            mySpeeds = new Settings.Speeds(myConnector.SMCSettings, aSoftwareVersion, myAxis);
            InitializeComponent();
            // Init fills the panels and applies version limits; the lines after it then restore
            // the saved group expansion and visibility, so these later assignments win over
            // whatever Init set.
            Init(aActuallyatToollength);
            navBarGroupGeneral.Expanded = mySMC5dSettings.MenuSettings.GeneralExpanded;
            navBarGroupAxes.Expanded = mySMC5dSettings.MenuSettings.AxisExpanded;
            navBarGroupPins.Expanded = mySMC5dSettings.MenuSettings.PinExpanded;
            navBarGroupSpeeds.Expanded = mySMC5dSettings.MenuSettings.SpeedsExpanded;
            navBarGroupHeightSensor.Expanded = mySMC5dSettings.MenuSettings.ScanExpanded;
            navBarGroupAutotool.Expanded = mySMC5dSettings.MenuSettings.ToolChangerExpanded;
            navBarGroupExtras.Expanded = mySMC5dSettings.MenuSettings.ExtrasExpanded;
            // The Extras group is offered only on the Concept_01_02 version, whatever the saved
            // expansion state says.
            if (aSoftwareVersion.Version != SoftwareVersion.Vers.Concept_01_02) navBarGroupExtras.Visible = false;
            // Slave visibility is decided by the caller alone, after InitVersion has run.
            navBarItemSlave.Visible = aShowSlave;
            navBarItemLaser.Visible = mySMC5dSettings.MenuSettings.Laser;
            this.Size = mySMC5dSettings.MenuSettings.Size;
            // Reopens the panel that was showing when the dialog was last used; SetPanel also
            // selects its navigation link.
            SetPanel(mySMC5dSettings.MenuSettings.PanelDlgSettings660);
            // Runs last so the machine name is appended to the title the resources already set.
            SetName();
        }
        #endregion

        /// <summary>method <c>OnCreateControl</c> is called when the Control is created.</summary>
        protected override void OnCreateControl() {
            // Clears the slave connector settings' changed state when the form is first created,
            // so any change flagged later comes from this dialog session.
            mySMC5dSettings.SlaveConnectorSettings.ResetChanged();
            base.OnCreateControl();
        }

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e) {
            // KeyPreview is on in the designer, so Escape reaches the form even while a child
            // editor has focus; closing this way never calls Save.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape) this.Close();
            base.OnKeyDown(e);
        }

        #region "Init"
        /// <summary>
        /// Called at the end of Init, after the panels are loaded, so the forced-off flags set here
        /// overwrite any values loaded from the settings.
        /// </summary>
        void InitVersion(SoftwareVersion aSoftwareVersion) {
            // Every version other than Concept_01_02 loses password, outputs, tangential axis,
            // rotation axes, Z2 and the autotool group, and the matching features are switched
            // off; for example Concept_Eco enters here, then the next block shows rotation and
            // outputs again.
            if (aSoftwareVersion.Version != SoftwareVersion.Vers.Concept_01_02) {
                navBarItemPassword.Visible = false;
                myPassword.Visible = false;
                navBarItemOutputs.Visible = false;
                myOutputSignals.Visible = false;
                myTangentialAxis.Visible = false;
                myTangentialAxis.TGKnifeOn = false;
                navBarItemTangentAxis.Visible = false;
                myRotateAxis.Visible = false;
                // Concept_Eco keeps its RotateOn value even though the panel is first hidden;
                // every other non-Concept_01_02 version has rotation switched off.
                if (aSoftwareVersion.Version != SoftwareVersion.Vers.Concept_Eco) myRotateAxis.RotateOn = false;
                navBarItemAxesOfRotation.Visible = false;
                myZ2.Visible = false;
                myZ2.On = false;
                navBarItemZ2.Visible = false;
                navBarGroupAutotool.Visible = false;
                // A mask of zero is passed so that no autotool options remain enabled on versions
                // without the autotool group.
                myAutotool.SetMask(0);
            }
            if (aSoftwareVersion.Version == SoftwareVersion.Vers.Concept_Eco) {
                myRotateAxis.Visible = true;
                navBarItemAxesOfRotation.Visible = true;
                navBarItemOutputs.Visible = true;
                myOutputSignals.Visible = true;
            }
        }

        /// <summary>
        /// Public switches for callers to adjust navigation visibility after construction; each
        /// simply overwrites what InitVersion set, so it can also show an item InitVersion hid.
        /// </summary>
        public void TurnOnDlgAxes(bool aTangentAxis, bool aAxesOfRotation, bool aZ2, bool aBacklashElimanation) {
            this.navBarItemTangentAxis.Visible = aTangentAxis;
            this.navBarItemAxesOfRotation.Visible = aAxesOfRotation;
            this.navBarItemZ2.Visible = aZ2;
            this.navBarItemBacklash.Visible = aBacklashElimanation;
        }

        public void TurnOnDlgPins(bool aOutputs) {
            this.navBarItemOutputs.Visible = aOutputs;
        }

        public void TurnOnDlgHeightSensor(bool aHeightSensor) {
            this.navBarGroupHeightSensor.Visible = aHeightSensor;
        }

        public void TurnOnDlgAutotool(bool aAutotool) {
            navBarGroupAutotool.Visible = aAutotool;
        }

        public void TurnOnDlgExtras(bool aExtras) {
            navBarGroupExtras.Visible = aExtras;
        }

        protected override void OnClosed(EventArgs e) {
            // Speeds runs timers that must be stopped however the dialog closes, OK, Abort or
            // Escape; the null check covers a close before the constructor assigned it.
            if (mySpeeds != null) mySpeeds.StopTimers();
            base.OnClosed(e);
        }

        public GlobPosition RPosition {
            get { return myRPosition; }
        }

        /// <summary>
        /// Appends the machine name in brackets to the resource title, e.g. title Settings and name
        /// M1 give Settings: [M1]; an empty name gives Settings: [?].
        /// </summary>
        void SetName() {
            string lName = this.Text;
            if (myConnector.SMCSettings.Name.Length > 0) this.Text = lName + ": [" + myConnector.SMCSettings.Name + "]";
            else this.Text = lName + ": [?]";
        }

        /// <summary>
        /// Copies the current settings into every panel in the same order Save later copies them
        /// back; some overloads also take the program settings or the current tool length.
        /// </summary>
        void Init(double aActuallyToollength) {
            myUpdater.UpdateToControl(myConnectorType, mySMC5dSettings);
            myUpdater.UpdateToControl(myConnectorSlave, mySMC5dSettings);
            myUpdater.UpdateToControl(myStepDriver);
            myUpdater.UpdateToControl(myAxis, aActuallyToollength, mySMC5dSettings);
            myUpdater.UpdateToControl(myRotateAxis);
            myUpdater.UpdateToControl(myTangentialAxis);
            myUpdater.UpdateToControl(myZ2);
            myUpdater.UpdateToControl(myBacklash);
            myUpdater.UpdateToControl(myPins);
            myUpdater.UpdateToControl(mySpeeds);
            myUpdater.UpdateToControl(myHightSensor);
            myUpdater.UpdateToControl(myLaserRegulator);
            myUpdater.UpdateToControl(myAutotool);
            myUpdater.UpdateToControl(myAutotoolSecurity, mySMC5dSettings);
            myUpdater.UpdateToControl(myPinsSecurity);
            myUpdater.UpdateToControl(mySwivelArm, mySMC5dSettings);
            myUpdater.UpdateToControl(myVacuum);
            InitVersion(mySoftwareVersion);
        }

        #endregion

        /// <summary>
        /// Stores the choice in MenuSettings first, so help and the next opening use it even if the
        /// switch shows nothing. Each case clears the view, docks the chosen panel to fill it,
        /// selects the item's navigation link and shows it. Links[0] is used because every item is
        /// linked into exactly one group. Clearing only detaches the panel, which stays in its
        /// field, so edits survive switching pages. A value with no case leaves the view unchanged.
        /// </summary>
        void SetPanel(MPanel aPanel) {
            mySMC5dSettings.MenuSettings.PanelDlgSettings660 = aPanel;
            switch (aPanel) {
                case MPanel.Connection:
                    panelControlView.Controls.Clear();
                    myConnectorType.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add(myConnectorType);
                    navBarControlMachineSettings.SelectedLink = navBarItemSMC.Links[0];
                    myConnectorType.Show();
                    break;
                case MPanel.Slave:
                    panelControlView.Controls.Clear();
                    myConnectorSlave.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add(myConnectorSlave);
                    navBarControlMachineSettings.SelectedLink = navBarItemSlave.Links[0];
                    myConnectorSlave.Show();
                    break;
                case MPanel.Driver:
                    panelControlView.Controls.Clear();
                    myStepDriver.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add(myStepDriver);
                    navBarControlMachineSettings.SelectedLink = navBarItemStepDrivers.Links[0];
                    myStepDriver.Show();
                    break;
                case MPanel.Password:
                    panelControlView.Controls.Clear();
                    myPassword.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add(myPassword);
                    navBarControlMachineSettings.SelectedLink = navBarItemPassword.Links[0];
                    myPassword.Show();
                    break;
                case MPanel.Axis:
                    panelControlView.Controls.Clear();
                    myAxis.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add(myAxis);
                    navBarControlMachineSettings.SelectedLink = navBarItemAxes.Links[0];
                    // The axis panel refreshes its axis display each time it is shown, so changes
                    // made on the tangential, rotate or Z2 pages are reflected.
                    myAxis.SetAxis();
                    myAxis.Show();
                    break;
                case MPanel.TangentialAxis:
                    panelControlView.Controls.Clear();
                    myTangentialAxis.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add(myTangentialAxis);
                    // The tangential panel is given the axis panel again on every visit rather
                    // than once at construction.
                    myTangentialAxis.Axis = myAxis;
                    navBarControlMachineSettings.SelectedLink = navBarItemTangentAxis.Links[0];
                    myTangentialAxis.Show();
                    break;
                case MPanel.RotateAxis:
                    panelControlView.Controls.Clear();
                    myRotateAxis.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add(myRotateAxis);
                    navBarControlMachineSettings.SelectedLink = navBarItemAxesOfRotation.Links[0];
                    myRotateAxis.Show();
                    break;
                case MPanel.Z2:
                    panelControlView.Controls.Clear();
                    myZ2.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add(myZ2);
                    navBarControlMachineSettings.SelectedLink = navBarItemZ2.Links[0];
                    myZ2.Show();
                    break;
                case MPanel.Backlash:
                    panelControlView.Controls.Clear();
                    myBacklash.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add(myBacklash);
                    navBarControlMachineSettings.SelectedLink = navBarItemBacklash.Links[0];
                    myBacklash.Show();
                    break;
                case MPanel.PinPorts:
                    panelControlView.Controls.Clear();
                    myPins.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add(myPins);
                    navBarControlMachineSettings.SelectedLink = navBarItemPins.Links[0];
                    myPins.Show();
                    break;
                case MPanel.Output:
                    panelControlView.Controls.Clear();
                    myOutputSignals.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add(myOutputSignals);
                    navBarControlMachineSettings.SelectedLink = navBarItemOutputs.Links[0];
                    myOutputSignals.Show();
                    break;
                case MPanel.Speeds:
                    panelControlView.Controls.Clear();
                    mySpeeds.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add(mySpeeds);
                    navBarControlMachineSettings.SelectedLink = navBarItemSpeeds.Links[0];
                    mySpeeds.Show();
                    break;
                case MPanel.HightSensor:
                    panelControlView.Controls.Clear();
                    myHightSensor.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add(myHightSensor);
                    navBarControlMachineSettings.SelectedLink = navBarItemHeightSensor.Links[0];
                    myHightSensor.Show();
                    break;
                case MPanel.LaserRegulator:
                    panelControlView.Controls.Clear();
                    myLaserRegulator.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add(myLaserRegulator);
                    navBarControlMachineSettings.SelectedLink = navBarItemLaser.Links[0];
                    myLaserRegulator.Show();
                    break;
                case MPanel.Autotool:
                    panelControlView.Controls.Clear();
                    myAutotool.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add(myAutotool);
                    navBarControlMachineSettings.SelectedLink = navBarItemAutotool.Links[0];
                    myAutotool.Show();
                    break;
                case MPanel.AutotoolSecurity:
                    panelControlView.Controls.Clear();
                    myAutotoolSecurity.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add(myAutotoolSecurity);
                    navBarControlMachineSettings.SelectedLink = navBarItemAutotoolSecurity.Links[0];
                    myAutotoolSecurity.Show();
                    break;
                case MPanel.PinsSecurity:
                    panelControlView.Controls.Clear();
                    myPinsSecurity.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add(myPinsSecurity);
                    navBarControlMachineSettings.SelectedLink = navBarItemPinHoodEmergency.Links[0];
                    myPinsSecurity.Show();
                    break;
                case MPanel.SwivelArm:
                    panelControlView.Controls.Clear();
                    mySwivelArm.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add(mySwivelArm);
                    navBarControlMachineSettings.SelectedLink = this.navBarItemSwivelArm.Links[0];
                    mySwivelArm.Show();
                    break;
                case MPanel.Vacuum:
                    panelControlView.Controls.Clear();
                    myVacuum.Dock = DockStyle.Fill;
                    panelControlView.Controls.Add(myVacuum);
                    navBarControlMachineSettings.SelectedLink = this.navBarItemVacuum.Links[0];
                    myVacuum.Show();
                    break;
            }
        }

        #region "Ereignisse"

        /// <summary>
        /// Each navigation handler below only asks SetPanel for its page; the designer attaches
        /// each to one item.
        /// </summary>
        private void NavBarItemSMCLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            SetPanel(MPanel.Connection);
        }


        private void navBarItemSlave_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            SetPanel(MPanel.Slave);
        }

        private void NavBarItemStepDriversLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            SetPanel(MPanel.Driver);
        }

        private void NavBarItemPasswordLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            SetPanel(MPanel.Password);
        }

        private void NavBarItemAxesLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            SetPanel(MPanel.Axis);
        }

        private void NavBarItemAxesOfRotationLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            SetPanel(MPanel.RotateAxis);
        }

        private void NavBarItemTangentAxisLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            SetPanel(MPanel.TangentialAxis);
        }

        private void NavBarItemZ2LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            SetPanel(MPanel.Z2);
        }

        private void NavBarItemBacklashLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            SetPanel(MPanel.Backlash);
        }

        private void NavBarItemPinsLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            SetPanel(MPanel.PinPorts);
        }

        private void NavBarItemPinHoodEmergencyLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            SetPanel(MPanel.PinsSecurity);
        }

        private void NavBarItemSpeedsLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            SetPanel(MPanel.Speeds);
        }

        private void NavBarItemHeightSensorLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            SetPanel(MPanel.HightSensor);
        }

        private void NavBarItemLaserLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            SetPanel(MPanel.LaserRegulator);
        }

        private void NavBarItemAutotoolLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            SetPanel(MPanel.Autotool);
        }

        private void NavBarItemAutotoolSecurityLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            SetPanel(MPanel.AutotoolSecurity);
        }

        private void NavBarItemOutputs_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            SetPanel(MPanel.Output);
        }

        private void navBarItemSwivelArm_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            SetPanel(MPanel.SwivelArm);
        }

        /// <summary>
        /// Despite its name this handler is attached only to the vacuum item in the designer, and
        /// it opens the vacuum page.
        /// </summary>
        private void navBarControlMachineSettings_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            SetPanel(MPanel.Vacuum);
        }

        /// <summary>
        /// The OK button also carries DialogResult.OK, so the dialog closes after this Click
        /// handler runs Save; the Abort button has no handler and saves nothing.
        /// </summary>
        private void ButtonOkClick(System.Object sender, System.EventArgs e) {
            Save();
        }

        #endregion

        #region "Speichern"

        /// <summary>
        /// Writes back in the same order Init loaded, then pushes the result to the machine. The
        /// settings must be written and the update event sent before Reconnect, which comes last so
        /// the new connection uses the saved values.
        /// </summary>
        private void Save() {
            myUpdater.UpdateFromControl(myConnectorType, mySMC5dSettings);
            myUpdater.UpdateFromControl(myConnectorSlave, mySMC5dSettings);
            myUpdater.UpdateFromControl(myStepDriver);
            myUpdater.UpdateFromControl(myAxis, mySMC5dSettings);
            myUpdater.UpdateFromControl(myRotateAxis);
            myUpdater.UpdateFromControl(myTangentialAxis);
            myUpdater.UpdateFromControl(myZ2);
            myUpdater.UpdateFromControl(myBacklash);
            myUpdater.UpdateFromControl(myPins);
            // Speeds is read back together with the axis panel, as it was built with it.
            myUpdater.UpdateFromControl(mySpeeds, myAxis);
            myUpdater.UpdateFromControl(myHightSensor);
            myUpdater.UpdateFromControl(myLaserRegulator);
            myUpdater.UpdateFromControl(myAutotool);
            myUpdater.UpdateFromControl(myAutotoolSecurity, mySMC5dSettings);
            myUpdater.UpdateFromControl(myPinsSecurity);
            myUpdater.UpdateFromControl(mySwivelArm, mySMC5dSettings);
            myUpdater.UpdateFromControl(myVacuum);
            // Output signals are not part of the updater's copy list and update their own settings
            // here.
            myOutputSignals.UpdateOutputs();
            myConnector.WriteSettings(true);
            myConnector.SMCSettings.SendEventUpdateDelegate();

            // Navigation layout and window size are remembered only on OK; the open panel was
            // already stored by SetPanel.
            mySMC5dSettings.MenuSettings.GeneralExpanded = this.navBarGroupGeneral.Expanded;
            mySMC5dSettings.MenuSettings.AxisExpanded = this.navBarGroupAxes.Expanded;
            mySMC5dSettings.MenuSettings.PinExpanded = this.navBarGroupPins.Expanded;
            mySMC5dSettings.MenuSettings.SpeedsExpanded = this.navBarGroupSpeeds.Expanded;
            mySMC5dSettings.MenuSettings.ScanExpanded = this.navBarGroupHeightSensor.Expanded;
            mySMC5dSettings.MenuSettings.ToolChangerExpanded = this.navBarGroupAutotool.Expanded;
            mySMC5dSettings.MenuSettings.ExtrasExpanded = this.navBarGroupExtras.Expanded;
            mySMC5dSettings.MenuSettings.Size = this.Size;

            myConnector.Reconnect();
        }

        #endregion

        private void ButtonHelpClick(Object sender, System.EventArgs e) {
            // Passes the panel last chosen through SetPanel; nothing happens when no handler is
            // subscribed.
            if (HelpPressed != null) HelpPressed(mySMC5dSettings.MenuSettings.PanelDlgSettings660);
        }

    }
}
