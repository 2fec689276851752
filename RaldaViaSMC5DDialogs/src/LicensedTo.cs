/*
 * Once InitLicensedTo has supplied a Connector and Check(true) has started the designer's 2000 ms
 * timer, each tick refreshes read-only fields under a lock. The fields show the controller name,
 * the firmware version with its license state, the handwheel and joystick versions, and the serial
 * number and ID. InitSMC5D dereferences myConnector, so InitLicensedTo must run before the timer
 * is enabled, and DeleteLicensedTo stops the polling.
 */
using System;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.License;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RaldaVia.SMC5D.Dialogs
{
    public partial class LicensedTo : XtraUserControl
    {
        Connector myConnector = null;
        /// <summary>
        /// Static, so one lock is shared by every instance of this control.
        /// </summary>
        private static object myThisLock = new Object();

        public LicensedTo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The same flag that starts or stops the timer also allows the serial/ID read in
        /// InitSMC5D.
        /// </summary>
        public void Check( bool aStartCheck )
        {
            myStartCheck = aStartCheck;
            timer.Enabled = myStartCheck;
        }

        public void InitLicensedTo(Connector aConnector)
        {
            myConnector = aConnector;
            mySMCInfo = new SMCInfo(myConnector);
        }

        public void DeleteLicensedTo()
        {
            timer.Enabled = false;
        }

        /// <summary>
        /// Returns the first 15 characters of the decrypted bytes; Substring throws if the
        /// decrypted text is shorter than 15.
        /// </summary>
        public static string GetSN(byte[] aSN)
        {
            Crypto z = new Crypto();
            string h = z.Decrypting(aSN);
            h = h.Substring(0, 15);
            return h;
        }

        #region Anzeigefunktionen

        public string SMC_Name
        {
            // Overwrites the caption of the serial-number label with the given name.
            set { labelControlSN.Text = value; }
        }

        private void InitSMC5D()
        {

            if(myConnector.Enabled)
            {
                 textEditControllerName.Text = myConnector.GetControllerName();

                // Licence
                if( myConnector.Lic.IsLicensed() && myConnector.Lic.LicDays == -1 )
                {

                    // The raw value is hundredths: 123 gives "1.23". Replacing the comma keeps a
                    // dot under cultures that format decimals with a comma.
                    textEditFirmwareVersion.Text = "Version " + ((float)(myConnector.FirmwareVersion / 100f)).ToString().Replace(',', '.');

                    string version = myConnector.FirmwareVersion.ToString();
                    // Float formatting drops a trailing zero, so 120 becomes "1.2" and the
                    // appended "0" restores "1.20".
                    if (version.Length > 0 && version[version.Length - 1] == '0' )
                    {
                        textEditFirmwareVersion.Text += "0, licensed";
                    }
                    else
                    {
                        textEditFirmwareVersion.Text += ", licensed";
                    }

                    

                }
                else
                {
                    textEditFirmwareVersion.Text = "Version " + ((float)(myConnector.FirmwareVersion / 100f)).ToString().Replace(',', '.');

                    string version = myConnector.FirmwareVersion.ToString();

                    
                    if (version.Length > 0 && version[version.Length - 1] == '0' )
                    {
                        textEditFirmwareVersion.Text += "0, license not found";
                    }
                    else
                    {
                        textEditFirmwareVersion.Text += ", license not found";
                    }
                    
                }

                // HandelFirmeware

                if (myConnector.ODCZYTAJ_DANE.HandwheelVersion == 0)
                {
                    textEditHFirmwareVersion.Text = "not found";
                }
                else
                {
                    textEditHFirmwareVersion.Text = "Version " + ((float)(myConnector.ODCZYTAJ_DANE.HandwheelVersion / 100f)).ToString().Replace(',', '.');
                }

                // Joystick Firmware
                if (myConnector.ODCZYTAJ_DANE.JoystickVersion == 0)
                {
                    textEditJoystick.Text = "not found";
                }
                else
                {
                    textEditJoystick.Text = "Version " + ((float)(myConnector.ODCZYTAJ_DANE.JoystickVersion / 100f)).ToString().Replace(',', '.');
                }

                // ID

                if(mySMC_SN.Length == 0 && myStartCheck == true )
                {
                    // Any failure in reading or decrypting is swallowed, leaving the previous
                    // serial and ID text unchanged.
                    try
                    {
                        byte[] SN = mySMCInfo.GetSN();
                        if (mySMCInfo.SMCStatus == SMCStatus.Ready)
                        {
                            string h = myCrypto.Decrypting(SN);
                            textEditSN.Text = h.Substring(0, 15);
                            // Characters 0–14 of the decrypted text hold the serial; the ID is the
                            // 12 characters starting at index 31.
                            textEditID.Text = h.Substring(15 + 16, 12);
                        }
                    }
                    catch { }
                }
            }
        }

        #endregion
        
        private void timer_Tick(object sender, EventArgs e)
        {
            lock (myThisLock)
            {
                InitSMC5D();
            }
        }
    }
}
