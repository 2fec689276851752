/*
 * Lets the user pick an upgrade file and, when the connector is Ready or Disabled, sends the start
 * of that file with an upgrade-mode command, then hosts an UpdateControl that runs the update with
 * the firmware file given to Init. Init must be called before the update button is clicked. A
 * timer then polls the UpdateControl. While the update runs, the inputs are locked. Once it
 * finishes and the connector reports a version again, the timer compares that version with the one
 * recorded at the start and shows the OK or the error indicator.
 */
namespace RaldaVia.SMC5D.Dialogs
{
    using RaldaVia.SMC5D.Basics;
    using DevExpress.XtraEditors;
    using System;
    using System.IO;
    using System.Windows.Forms;

    public partial class UpgradeControl : XtraUserControl
    {
        private Connector myConnector;
        private string myFirmwareFile;
        private UpdateControl myUpdateControl = new UpdateControl();
        /// <summary>
        /// Version read before the upgrade; if it is still the same after finishing, the upgrade
        /// counts as failed.
        /// </summary>
        private int myStartVersion;
        /// <summary>
        /// Counts timer ticks since the update finished; reset to 0 on every tick while it is
        /// unfinished.
        /// </summary>
        private int myCounter;

        public UpgradeControl()
        {
            this.InitializeComponent();
            this.pictureEditOK.Visible = false;
            this.labelControlFertig.Visible = false;
        }

        /// <summary>
        /// Sets the connector and firmware path that the update click needs.
        /// </summary>
        public void Init( Connector aConnector, string aFirmwareFile)
        {
            this.myConnector = aConnector;
            this.myFirmwareFile = aFirmwareFile;
        }

        private void simpleButtonUpdate_Click(object sender, EventArgs e)
        {
            if (this.textEditFile.Text.Length > 0)
            {
                // Both the firmware file from Init and the chosen upgrade file must exist.
                if (System.IO.File.Exists(this.myFirmwareFile) && System.IO.File.Exists(this.textEditFile.Text))
                {
                    // The upgrade starts only when the connector status is Ready or Disabled.
                    // Any other status leaves the click without effect.
                    if ((this.myConnector.Status == SMCStatus.Ready) || (this.myConnector.Status == SMCStatus.Disabled))
                    {
                        this.myStartVersion = this.myConnector.Version;
                        BinaryReader reader = new BinaryReader(new FileStream(this.textEditFile.Text, FileMode.Open));
                        // Only the first 16 bytes of the file go with the upgrade-mode command. A
                        // shorter file yields fewer bytes rather than an error. They go in a 64-byte packet.
                        byte[] buffer = reader.ReadBytes(16);
                        // Pads with zeros: 16 bytes read leave bytes 16 to 63 as zero.
                        Array.Resize(ref buffer, 64);
                        reader.Close();
                        this.myConnector.Get().SET_UPGRADE_MODE(buffer);
                        this.myUpdateControl.Init(this.myConnector, this.myFirmwareFile);
                        base.Controls.Add(this.myUpdateControl);
                        this.myUpdateControl.Show();
                        this.myUpdateControl.StartUpdate();
                        // Polling starts only after the update has been started.
                        this.timer.Start();
                    }
                }
            }
        }

        /// <summary>
        /// The timer passes the negation of IsRunUpgrade, so the inputs are disabled while an
        /// update runs.
        /// </summary>
        private void UpgradeStatus(bool aEnabled)
        {
            this.textEditFile.Enabled = aEnabled;
            this.labelControlFile.Enabled = aEnabled;
            this.simpleButtonFile.Enabled = aEnabled;
            this.simpleButtonUpdate.Enabled = aEnabled;
        }

        private void simpleButtonFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Upgrade file (*.upgrade) | *.upgrade";
                dialog.FilterIndex = 1;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.textEditFile.Text = dialog.FileName;
                }
            }
        }

        public bool IsRunUpgrade
        {
            get
            {
                return this.myUpdateControl.IsRunUpdate;
            }
        }

        public bool IsFinishedUpgrade
        {
            get
            {
                return this.myUpdateControl.IsFinishedUpdate;
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (!this.IsFinishedUpgrade)
            {
                this.myCounter = 0;
                this.UpgradeStatus(!this.IsRunUpgrade);
            }
            else
            {
                // The counter is 0 on the first finished tick, so the check first passes on the
                // 52nd finished tick, provided the connector is then enabled with a known version.
                if ((this.myCounter > 50) && this.myConnector.Enabled && (this.myConnector.Version != -1))
                {
                    this.myConnector.RefreshGlobPos();
                    if (this.myStartVersion == this.myConnector.Version)
                    {
                        // IsFinishedUpgrade is true in this branch, so this shows the indicators.
                        this.labelControlError.Visible = this.IsFinishedUpgrade;
                        this.pictureEditError.Visible = this.IsFinishedUpgrade;
                    }
                    else
                    {
                        this.labelControlFertig.Visible = this.IsFinishedUpgrade;
                        this.pictureEditOK.Visible = this.IsFinishedUpgrade;
                    }
                    this.myUpdateControl.Visible = false;
                    // Stopping leaves the shown result in place.
                    this.timer.Stop();
                }
                this.myCounter++;
            }
        }
    }
}
