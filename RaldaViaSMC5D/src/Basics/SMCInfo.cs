/*
 * Reads the controller's serial number from flash through the connector, caching the last number
 * read and the status of the last attempt. GetSNString decrypts that number into text.
 */
namespace RaldaVia.SMC5D.Basics
{
    /// <summary>
    /// Klasse SMCInfo
    /// </summary>
    public class SMCInfo
    {
        Connector myConnector;
        byte[] myNumber;
        SMCStatus mySMCStatus = SMCStatus.Ready;

        public SMCInfo(Connector aConnector)
        {
            myConnector = aConnector;
        }

        public static string GetSMCName()
        {
            return "smc5d-p32";
        }

        /// <summary>
        /// Gets the smc item number
        /// </summary>
        public byte[] GetSN()
        {
            
            try
            {
                // Flash is read only while the connector is not running. Otherwise the previous
                // number and status are returned, and the number is null before the first
                // successful read.
                if (!myConnector.IsRun())
                {
                    byte[] number = myConnector.Get().READ_FLASH();
                    myNumber = number;
                    mySMCStatus = SMCStatus.Ready;
                }
            }
            catch (SMCException e)
            {
                // On failure the exception's status is kept and the number from an earlier read is
                // still returned.
                mySMCStatus = e.Status;
            }

            return myNumber;
        }

        public string GetSNString()
        {
            byte[] number = GetSN();
            // Decryption happens only with a Ready status. The first 15 characters are returned
            // when the decrypted text is longer than 15, and an empty string otherwise.
            if (SMCStatus == SMCStatus.Ready)
            {
                RaldaVia.SMC5D.License.Crypto crypto = new License.Crypto();
                string decNumber = crypto.Decrypting(number);
                if (decNumber != null && decNumber.Length > 15)
                {
                    return decNumber.Substring(0, 15);
                }
            }
            return "";
            
        }

        public SMCStatus SMCStatus
        {
            get { return mySMCStatus; }
        }
    }
}
