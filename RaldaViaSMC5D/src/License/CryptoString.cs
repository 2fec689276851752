/*
 * Converts license data to a semicolon-separated string and back, in the fixed field order
 * ProductID, Name, LicenseMode, SerialNumber, FreeString.
 */
using System;
/// <summary>
/// Namespace RaldaVia.SMC5D.License
/// </summary>
namespace RaldaVia.SMC5D.License
{
    /// <summary>
    /// Umwandlung der Lizenzdaten in eine Zeichenkette und zurück.
    /// </summary>
    public class CryptoString
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public CryptoString() { }
        /// <summary>
        /// String aus Lizenzstruktur
        /// </summary>
        public static string GetAsString(LicenseData aLicenseData)
        {
            string myLicenseData = aLicenseData.ProductID + ";";
            myLicenseData += aLicenseData.Name + ";";
            myLicenseData += aLicenseData.LicenseMode + ";";
            myLicenseData += aLicenseData.SerialNumber.ToString() + ";";
            myLicenseData += aLicenseData.FreeString.ToString() + ";";
            // Each field is followed by ';', so five values give a trailing separator, e.g.
            // "P;N;D;7;F;".
            return(myLicenseData);
        }
        /// <summary>
        /// Lizenzstruktur aus String
        /// </summary>
        public static LicenseData GetAsStruct(string aLicenseData){
            // Splitting that form gives six parts, the last one empty, and only indices 0 to 4 are
            // read. A ';' inside a field shifts every later field, and fewer than five parts
            // throws IndexOutOfRangeException.
            string[] myLicenseStrings = aLicenseData.Split(';');
            LicenseData myLicenseData = new LicenseData();
            myLicenseData.ProductID = myLicenseStrings[0];
            myLicenseData.Name = myLicenseStrings[1];
            myLicenseData.LicenseMode = myLicenseStrings[2];
            myLicenseData.SerialNumber = myLicenseStrings[3];
            myLicenseData.FreeString = myLicenseStrings[4];
            return(myLicenseData);
        }
    }
}
