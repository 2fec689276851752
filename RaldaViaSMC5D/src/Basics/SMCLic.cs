/*
 * Reads, checks and rewrites a license record kept encrypted in the controller's flash memory.
 * SMCInfo.GetSN returns the encrypted bytes and Crypto turns them into a 48-character string.
 * Characters 0 to 14 are the serial number in the form NN-NNNN-NNNNNNN, 16 and 17 are a license
 * flag, 18 to 23 and 24 to 29 are two ddMMyy dates, and 31 to 42 are a product ID. IsLicensed
 * reads that string and may write updated dates back through Connector.Get().WRITE_FLASH. Load
 * takes a license file chosen by the user and writes a new record when the serial numbers match.
 * ErrorID and LicDays report the outcome of the last call.
 */
using System;
using RaldaVia.SMC5D.License;
using RaldaVia.SMC5D.Settings;
using System.Windows.Forms;
using System.IO;

namespace RaldaVia.SMC5D.Basics
{
    public class SMCLic
    {
        #region Fields

        private Connector myConnector;
        private byte[] mySN;
        /// <summary>
        /// Substrings. A decrypted record containing any of them counts as licensed; may be null.
        /// </summary>
        private string[] myFreeSNList;
        /// <summary>
        /// 0 means no error, 1 an unreadable license file, 2 a serial number that differs, 3 a
        /// record equal to the file's free string, 4 no file chosen.
        /// </summary>
        private byte myErrorID = 4;
        private bool myIsLicensed;
        private SMCInfo mySMCInfo;
        private readonly Crypto myCrytpo = new Crypto();
        /// <summary>
        /// -1 means no day limit. CheckLizense sets it to the days left of the 30-day period.
        /// </summary>
        private int myLicDays = -1;

        #endregion

        #region Constructors

        public SMCLic(Connector aConnector, string[] aFreeSNList)
        {
            myConnector = aConnector;
            mySMCInfo = new SMCInfo(aConnector);
            myFreeSNList = aFreeSNList;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns true only when a new record was written to flash. Every other outcome returns
        /// false, and ErrorID gives the reason.
        /// </summary>
        public bool Load()
        {
            OpenFileDialog myOFD = new OpenFileDialog();
            myOFD.Filter = "License File(*.lic)|*.lic";
            // Reset before the dialog so that a cancelled dialog reports 4.
            myErrorID = 4;
            if (myOFD.ShowDialog() == DialogResult.OK)
            {
                myErrorID = 0;

                byte[] key = { 0, 0, 0, 0, 0, 0, 0, 0 };
                byte[] vector = { 0, 0, 0, 0, 0, 0, 0, 0 };
                try
                {
                    //--Load Lizen-File--
                    BinaryFile aBinaryFile = new BinaryFile();
                    byte[] myBytes = aBinaryFile.Load(myOFD.FileName);
                    //--get String-----
                    Crypto aCrypto = new Crypto();

                    // The file and the flash record are decrypted through different Crypto
                    // overloads. LicenseData supplies SerialNumber, ProductID and FreeString.
                    LicenseData myLicenseInfo = CryptoString.GetAsStruct(aCrypto.Decrypting(myBytes, key, vector));
                    SMCInfo aSMCInfo = new SMCInfo(myConnector);
                    string myCurrentSN = GetSN(aSMCInfo.GetSN());

                    //-------Check Serialnumber + Licsensstatus--
                    string myCurrentSNandFreeStatus = myCrytpo.Decrypting(aSMCInfo.GetSN());
                    // Only the first 48 characters form the record. Positions 31 to 42 hold the
                    // product ID.
                    myCurrentSNandFreeStatus = myCurrentSNandFreeStatus.Substring(0, 48);
                    // A new record is written only when the serial number matches and the file
                    // carries a product ID different from the stored one.
                    if (myCurrentSN == myLicenseInfo.SerialNumber.Substring(0, 15) &&
                              myCurrentSNandFreeStatus.Substring(31, 12) != myLicenseInfo.ProductID)
                    {

                        //--Write Serial Number--
                        string myNewSN = myCurrentSNandFreeStatus.Substring(0, 16) +
                              myLicenseInfo.FreeString + "-" + myLicenseInfo.ProductID + "-" +
                               myCurrentSNandFreeStatus.Substring(44, 4);
                        myConnector.Get().WRITE_FLASH(myCrytpo.Encrypting(myNewSN));
                        return true;
                    }
                    if (myCurrentSN != myLicenseInfo.SerialNumber.Substring(0, 15))
                    {
                        //'---SN falsch---
                        myErrorID = 2;
                    }
                    if (myCurrentSNandFreeStatus == myLicenseInfo.FreeString)
                    {
                        //---Kunde kennt Lizens---
                        myErrorID = 3;
                    }
                }
                catch
                {
                    //---keine gültige Datei---
                    myErrorID = 1;
                }
            }
            return false;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Decrypts a raw flash record and keeps the 15-character serial number.
        /// </summary>
        public static string GetSN(byte[] aSN)
        {
            Crypto myCrytpo = new Crypto();
            return myCrytpo.Decrypting(aSN).Substring(0, 15);
        }

        /// <summary>
        /// Accepts only the form NN-NNNN-NNNNNNN, for example 12-3456-7890123; each digit group
        /// must pass int.Parse.
        /// </summary>
        public static bool ValidFormat(string aSN)
        {
            if (aSN.Length != 15) return false;
            if (aSN[2] != '-') return false;
            if (aSN[7] != '-') return false;
            try
            {
                int.Parse(aSN.Substring(0, 2));
                int.Parse(aSN.Substring(3, 4));
                int.Parse(aSN.Substring(8, 7));
            }
            catch
            {
                return false;
            }
            return true;
        }

        public byte ErrorID
        {
            get
            {
                return myErrorID;
            }
        }

        /// <summary>
        /// Caches the raw record in mySN, or null when the connector is disabled or the read
        /// throws.
        /// </summary>
        public void Init()
        {
            try
            {
                if (myConnector.Enabled)
                {
                    mySN = mySMCInfo.GetSN();
                }
                else
                {
                    mySN = null;
                }
            }
            catch
            {
                mySN = null;
            }
        }

        /// <summary>
        /// Overwrites flash with a fresh Lic.None record for the given customer number, padded to
        /// 64 bytes by the private GetSN.
        /// </summary>
        public void ResetSN(byte aCustomerNumber)
        {
            string myNewSN = CreateLicence(aCustomerNumber, Lic.None);
            WRITE(GetSN(myNewSN));
        }

        /// <summary>
        /// Same as the overload, but keeps the customer number of the current record (0 if it
        /// cannot be read).
        /// </summary>
        public void ResetSN()
        {
            string myNewSN = CreateLicence(GetCustomerID(), Lic.None);
            WRITE(GetSN(myNewSN));
        }

        /// <summary>
        /// Reads the customer number from the first two characters of the record. Returns 0 when
        /// the connector is disabled, the status is not Ready, or anything throws.
        /// </summary>
        private byte GetCustomerID()
        {
            Crypto aCrypto = new Crypto();
            byte myCustomerID = 0;
            if (myConnector.Enabled)
            {
                try
                {
                    byte[] mySN = mySMCInfo.GetSN();
                    if (mySMCInfo.SMCStatus == SMCStatus.Ready)
                    {
                        return byte.Parse(aCrypto.Decrypting(mySN).Substring(0, 2));
                    }
                    else return myCustomerID;
                }
                catch
                {
                    return myCustomerID;
                }
            }
            else return myCustomerID;
        }

        /// <summary>
        /// Returns the previous result unchanged when the connector is disabled; only ErrorID is
        /// cleared then.
        /// </summary>
        public bool IsLicensed()
        {
            try
            {
                if (myConnector.Enabled)
                {
                    Init();
                    if (mySN == null)
                    {
                        myLicDays = -1;
                        myErrorID = 0;
                        myIsLicensed = true;
                        return myIsLicensed;
                    }
                    string myLiz = myCrytpo.Decrypting(mySN).Substring(0, 48);
                    // Flag "11" at positions 16 and 17 marks a final license, as CreateLicence
                    // writes it for Lic.Final.
                    if (myLiz[16] == '1' && myLiz[17] == '1' || IsFree(myLiz))
                    {
                        myLicDays = -1;
                        myIsLicensed = true;
                        return myIsLicensed;
                    }
                    // Fourteen zeros from position 16 mean the period has not started. SetStart
                    // stamps today and this first call succeeds.
                    if (myLiz.Substring(16, 14).Equals("00000000000000"))
                    {
                        SetStart(myLiz);
                        myIsLicensed = true;
                        return myIsLicensed;
                    }
                    else
                    {
                        // Otherwise the two stored dates decide, and the flash record may be
                        // rewritten.
                        myIsLicensed = UpdateLic(myLiz);
                        return myIsLicensed;
                    }
                }
                else myErrorID = 0;
            }
            catch
            {
                // On any exception, for example a date field that does not parse, the previous
                // result stands.
                return myIsLicensed;
            }
            return myIsLicensed;
        }

        /// <summary>
        /// Plain substring search, so a free entry may match anywhere in the 48 characters.
        /// </summary>
        private bool IsFree(string aSN)
        {
            if (myFreeSNList != null)
            {
                foreach (string aFree in myFreeSNList)
                {
                    if (aSN.IndexOf(aFree) != -1)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public int LicDays
        {
            get
            {
                return myLicDays;
            }
        }

        #endregion

        #region Lic-Methoden

        /// <summary>
        /// Builds the 48-character record. Customer 7 in March gives "07-03yy-" plus seven random
        /// digits, then "-00" or "-11", twelve digits, "-", a 12-digit ID and "-0000".
        /// </summary>
        internal string CreateLicence(byte aCustomerID, Lic aLic)
        {
            string mySN = "";
            // Pads to two digits. Numbers from 100 to 255 give three characters and push every
            // later field one position right.
            if (aCustomerID < 10)
            {
                mySN = "0" + aCustomerID;
            }
            else
            {
                mySN = aCustomerID.ToString();
            }
            DateTime myDate = DateTime.Now;
            string myYear = myDate.Date.Year.ToString();
            // Month padded to two digits and followed by the last two digits of the year.
            if (myDate.Date.Month > 9)
            {
                mySN = mySN + "-" + myDate.Date.Month + myYear.Substring(2) + "-" + CreateRandom();
            }
            else
            {
                mySN = mySN + "-0" + myDate.Date.Month + myYear.Substring(2) + "-" + CreateRandom();
            }
            if (aLic == Lic.Final)
            {
                mySN += "-11";
            }
            else
            {
                mySN += "-00";
            }
            // Lic.None writes a fixed twelve-digit block into the date positions. The other types
            // write zeros, which IsLicensed treats as "not started" when the flag is "00".
            if (aLic == Lic.None)
            {
                mySN = mySN + "150210140211-" + GetID() + "-0000";
            }
            else
            {
                mySN = mySN + "000000000000-" + GetID() + "-0000";
            }
            return mySN;
        }

        /// <summary>
        /// Twelve digits; each is 0 to 8 because the upper bound of Random.Next is exclusive.
        /// </summary>
        public string GetID()
        {
            string myID = "";
            Random myRandom = new Random();
            for (int i = 0; i < 12; i++)
            {
                myID = myID + myRandom.Next(0, 9);
            }
            return myID;
        }

        /// <summary>
        /// Seven digits, each 0 to 8 for the same reason as in GetID.
        /// </summary>
        private string CreateRandom()
        {
            string myRandom = "";
            Random myR = new Random();
            for (int i = 0; i < 7; i++)
            {
                myRandom = myRandom + myR.Next(9);
            }
            return myRandom;
        }

        /// <summary>
        /// Encrypts the record and copies it into a zero-filled 64-byte block. Array.Copy throws if
        /// the encrypted form is longer than 64 bytes.
        /// </summary>
        private byte[] GetSN(string aSN)
        {
            Crypto myCrypto = new Crypto();
            byte[] myBytes = myCrypto.Encrypting(aSN);
            byte[] myNewBytes = new byte[64];
            Array.Copy(myBytes, myNewBytes, myBytes.Length);
            return myNewBytes;
        }

        /// <summary>
        /// Writes today as both the start date and the last-use date, so a new 30-day period
        /// begins.
        /// </summary>
        private void SetStart(string aLiz)
        {
            DateTime myDate = DateTime.Today;
            string myStart = aLiz.Substring(16, 2);
            if (myDate.Day < 10)
            {
                myStart += "0";
            }
            myStart += myDate.Day;
            if (myDate.Month < 10)
            {
                myStart += "0";
            }
            myStart += myDate.Month;
            myStart += myDate.Year.ToString().Substring(2, 2);

            if (myDate.Day < 10)
            {
                myStart += "0";
            }
            myStart += myDate.Day;
            if (myDate.Month < 10)
            {
                myStart += "0";
            }
            myStart += myDate.Month;
            myStart += myDate.Year.ToString().Substring(2, 2);
            // Replaces the 14 characters from position 16 (flag plus both dates) and keeps
            // everything before and after them.
            myStart = aLiz.Substring(0, 16) + myStart + aLiz.Substring(16 + myStart.Length);
            myConnector.Get().WRITE_FLASH(myCrytpo.Encrypting(myStart));
        }


        /// <summary>
        /// Parses the start date from 18 to 23 and the last-use date from 24 to 29, reading a field
        /// as one digit when its first character is '0'. Years are taken as 2000 plus the two
        /// digits. An impossible day or month makes the DateTime constructor throw, which
        /// IsLicensed catches.
        /// </summary>
        private bool UpdateLic(string aLiz)
        {
            int myDay;
            int myMonth;
            int myYear;
            if (aLiz[18] == '0')
            {
                myDay = int.Parse(aLiz.Substring(19, 1));
            }
            else
            {
                myDay = int.Parse(aLiz.Substring(18, 2));
            }
            if (aLiz[20] == '0')
            {
                myMonth = int.Parse(aLiz.Substring(21, 1));
            }
            else
            {
                myMonth = int.Parse(aLiz.Substring(20, 2));
            }
            if (aLiz[22] == '0')
            {
                myYear = int.Parse(aLiz.Substring(23, 1));
            }
            else
            {
                myYear = int.Parse(aLiz.Substring(22, 2));
            }
            myYear += 2000;
            DateTime myStartEP = new DateTime(myYear, myMonth, myDay);

            if (aLiz[24] == '0')
            {
                myDay = int.Parse(aLiz.Substring(25, 1));
            }
            else
            {
                myDay = int.Parse(aLiz.Substring(24, 2));
            }
            if (aLiz[26] == '0')
            {
                myMonth = int.Parse(aLiz.Substring(27, 1));
            }
            else
            {
                myMonth = int.Parse(aLiz.Substring(26, 2));
            }
            if (aLiz[28] == '0')
            {
                myYear = int.Parse(aLiz.Substring(29, 1));
            }
            else
            {
                myYear = int.Parse(aLiz.Substring(28, 2));
            }
            myYear += 2000;
            DateTime myLastEP = new DateTime(myYear, myMonth, myDay);

            DateTime myToday = DateTime.Today;

            return CheckLizense(aLiz, myStartEP, myLastEP, myToday);
        }

        /// <summary>
        /// Grants at most 30 days counted from the start date, and records today as the last-use
        /// date on each success.
        /// </summary>
        private bool CheckLizense(string aLiz, DateTime aStartEP, DateTime aLastEP, DateTime aToday)
        {
            // The stored last use lies after today, so the clock runs behind the record.
            if (aLastEP.Date > aToday.Date)
            {
                string myEP = aLiz.Substring(16, 8);
                // Sets the last-use date to start plus 31 days. Later calls then keep failing:
                // either that date is still after today, or at least 30 days have passed.
                aStartEP = aStartEP.AddDays(31.0);
                if (aStartEP.Day < 10)
                {
                    myEP += "0";
                }
                myEP += aStartEP.Day;
                if (aStartEP.Month < 10)
                {
                    myEP += "0";
                }
                myEP += aStartEP.Month;
                myEP += aStartEP.Year.ToString().Substring(2, 2);
                myEP = aLiz.Substring(0, 16) + myEP + aLiz.Substring(16 + myEP.Length);
                myConnector.Get().WRITE_FLASH(myCrytpo.Encrypting(myEP));
                return false;
            }
            // Example: 12 days after the start, LicDays becomes 18 and today is written as the
            // last use.
            TimeSpan myUsed = aToday.Subtract(aStartEP);
            if (myUsed.Days < 30)
            {
                myLicDays = 30 - myUsed.Days;
                string myEP = aLiz.Substring(16, 8);
                if (aToday.Day < 10)
                {
                    myEP += "0";
                }
                myEP += aToday.Day;
                if (aToday.Month < 10)
                {
                    myEP += "0";
                }
                myEP += aToday.Month;
                myEP += aToday.Year.ToString().Substring(2, 2);
                myEP = aLiz.Substring(0, 16) + myEP + aLiz.Substring(16 + myEP.Length);
                myConnector.Get().WRITE_FLASH(myCrytpo.Encrypting(myEP));

                return true;
            }
            else return false;
        }
        #endregion

        #region EEProm-Zugriff
        /// <summary>
        /// WRITE and READ pass raw bytes straight to the controller's flash.
        /// </summary>
        internal void WRITE(byte[] aBytes)
        {
            myConnector.Get().WRITE_FLASH(aBytes);
        }

        internal byte[] READ()
        {
            return myConnector.Get().READ_FLASH();
        }
        #endregion

        /// <summary>
        /// Final and Days30 give zeroed date fields. None writes a fixed twelve-digit block there
        /// instead.
        /// </summary>
        public enum Lic
        {
            Final,
            Days30,
            None
        }
    }
}
