/*
 * Hosts the update control in a fixed dialog and hands it a connector enabled with 0. On Windows
 * device-change messages it re-enables that connector if it is no longer enabled, and it refuses
 * to close while an update runs.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace FirmwareUpdater
{
    public partial class FormFirmwareUpdater : Form
    {
        private RaldaVia.SMC5D.Basics.Connector myConnector;
        
        public FormFirmwareUpdater()
        {
            InitializeComponent();

            myConnector = new RaldaVia.SMC5D.Basics.Connector();
            myConnector.Enable(0);

            updateControl.Init(myConnector);
        }

        /// <summary>
        /// Windows sends this message when devices are added or removed.
        /// </summary>
        private const int WM_DEVICECHANGE = 0x0219;

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_DEVICECHANGE)
            {
                if (!myConnector.Enabled)
                    myConnector.Enable(0);
            }

            base.WndProc(ref msg);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Cancelling the event keeps the window open for as long as the control reports a
            // running update.
            if (updateControl.IsRunUpdate)
                e.Cancel = true;

            base.OnClosing(e);
        }
    }
}
