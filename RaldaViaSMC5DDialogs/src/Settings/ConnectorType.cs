/*
 * A settings control that edits how the program connects and how the 8 kHz output behaves. The
 * connection-type combo switches between index 0, where the instances control is shown and the LAN
 * group is hidden, and index 1, where the LAN group with the IP list and port is shown instead.
 * The properties translate between the editors' decimal values and the integers callers use,
 * scaling the frequency and security time by ten. Checking the 8 kHz box also changes the Pins
 * object passed to the constructor.
 */
using System;
using System.Net;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RaldaVia.Utility;
using RaldaVia.SMC5D.Settings;

namespace RaldaVia.SMC5D.Dialogs.Settings
{
    public partial class ConnectorType : XtraUserControl
    {
        /// <summary>
        /// Owned by the caller; this control only writes to it, clearing ReferenceXYSimultan when
        /// the 8 kHz box is checked.
        /// </summary>
        private Pins myPins;

        public ConnectorType(SoftwareVersion aSoftwareVersion, Pins aPins, string aIPn)
        {
            InitializeComponent();

            this.myPins = aPins;

            // No item is selected yet, so inside InitIPList the IP getter returns "" and no
            // resolved address can match it; index 0 ("by Hostname") is selected unless the DNS
            // lookup throws.
            InitIPList(aIPn);

            // Only Concept_01_02 offers the network connection. Other versions are forced to direct and
            // the network group is hidden.
            if (aSoftwareVersion.Version != SoftwareVersion.Vers.Concept_01_02)
            {
                comboBoxEditConType.SelectedIndex = 0;
                comboBoxEditConType.Enabled = false;
                groupControlLanSettings.Visible = false;
            }

            RaldaVia.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(groupControl8kHz.Controls);

        }

        public int Interval
        {
            get
            {
                // EditValue holds a boxed decimal, so it must be unboxed to decimal before the int
                // conversion; the designer limits it to 20–500 in steps of 10.
                return (int)(decimal)spinEditInterval.EditValue;
            }
            set
            {
                spinEditInterval.EditValue = (decimal)value;
            }
        }

        public InstancesControl Instances
        {
            get
            {
                return instancesControl;
            }
        }

        public bool Connection
        {
            get
            {
                if (comboBoxEditConType.SelectedIndex == 0) return true; else return false;
            }
            set
            {
                // The visibility is also set here because assigning the index it already has
                // raises no SelectedIndexChanged event.
                if (value) comboBoxEditConType.SelectedIndex = 0; else comboBoxEditConType.SelectedIndex = 1;
                groupControlLanSettings.Enabled = !value;
                groupControlLanSettings.Visible = !value;
                instancesControl.Visible = value;
            }
        }

        public byte SecTime
        {
            get
            {
                // Stored in tenths, so a spin value of 3 returns 30; the designer allows 1–6,
                // giving 10–60.
                return (byte)(spinEditSecTime.Value * 10);
            }
            set
            {
                // Limit auf max. Wert
                byte iNumSec = (byte)(value / 10);

                // Integer division drops the remainder, so 45 becomes 4, and 200 becomes 20, which
                // is then cut to the maximum of 6.
                if (spinEditSecTime.Properties.MaxValue < iNumSec)
                {
                    iNumSec = (byte)spinEditSecTime.Properties.MaxValue;
                }
                spinEditSecTime.Value = iNumSec;
            }
        }

        private void InitIPList(string aIPn)
        {
            comboBoxEditIP.Properties.Items.Clear();
            comboBoxEditIP.Properties.Items.Add("by Hostname");
            comboBoxEditIP.Properties.Items.Add("192.168.0.99");

            // The caller's address becomes the third entry, after the two fixed ones.
            if (aIPn.Length > 0)
            {
                comboBoxEditIP.Properties.Items.Add(aIPn);
            }

            // Each address resolved for the host "smc5d" is appended; if resolution fails, the
            // exception is swallowed and the list keeps only the fixed entries with nothing
            // selected.
            try
            {
                string ip;
                IPHostEntry ihe = Dns.GetHostEntry("smc5d");
                foreach (IPAddress ial in ihe.AddressList)
                {
                    ip = ial.ToString();
                    comboBoxEditIP.Properties.Items.Add(ip);
                    if (IP == ip)
                    {
                        comboBoxEditIP.SelectedIndex = comboBoxEditIP.Properties.Items.Count - 1;
                    }
                }

                if (comboBoxEditIP.SelectedIndex == -1)
                {
                    comboBoxEditIP.SelectedIndex = 0;
                }
            }
            catch {/* nichts tun */}
        }

        public string IP
        {
            get
            {
                if (comboBoxEditIP.SelectedIndex >= 0)
                {
                    return (string)comboBoxEditIP.EditValue;
                }
                else
                {
                    return "";
                }
            }
            set
            {
                // An empty string is ignored, so the current selection stays.
                if (value != "")
                {
                    comboBoxEditIP.EditValue = value;
                }
            }
        }

        public int ConnectPort
        {
            get
            {
                // The port editor is read-only in the designer and capped at 10000.
                return (int)(decimal)(spinEditConnectPort.EditValue);
            }
            set
            {
                spinEditConnectPort.EditValue = (decimal)value;
            }
        }

        public int Out8kHzNumber
        {
            get
            {
                // The entries are strings loaded from resources; a null EditValue makes
                // Int32.Parse throw.
                return Int32.Parse(((string)(comboBoxEditPin8kHz.EditValue)));
            }
            set
            {
                comboBoxEditPin8kHz.EditValue = value.ToString();
            }
        }

        public int OutkHz
        {
            get
            {
                // Also in tenths: 2.5 kHz on the editor reads as 25, and setting 25 shows 2.5; the
                // designer range is 1–25 in steps of 0.5.
                return (int)((decimal)(spinEditkHz.EditValue) * 10);
            }
            set
            {
                spinEditkHz.EditValue = ((decimal)value) / 10;
            }
        }

        public bool Out8kHzOn
        {
            get
            {
                return checkEditPin8kHz.Checked;
            }
            set
            {
                checkEditPin8kHz.Checked = value;
            }
        }

        private void comboBoxEditConType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEditConType.SelectedIndex == 0)
            {
                groupControlLanSettings.Enabled = false;
                groupControlLanSettings.Visible = false;
                instancesControl.Visible = true;
            }
            else
            {
                groupControlLanSettings.Enabled = true;
                groupControlLanSettings.Visible = true;
                instancesControl.Visible = false;
            }
        }

        private void checkEditPin8kHz_CheckedChanged(object sender, EventArgs e)
        {
            // Only turning the output on has an effect; unchecking leaves ReferenceXYSimultan as
            // it is.
            if(checkEditPin8kHz.Checked)
                myPins.ReferenceXYSimultan = false;
        }
    }
}
