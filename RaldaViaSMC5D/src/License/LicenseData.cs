/*
 * Holds five license text fields together as one plain value type.
 */
namespace RaldaVia.SMC5D.License
{

    public struct LicenseData
    {
        public string ProductID;
        public string Name;
        public string LicenseMode;
        public string SerialNumber;
        public string FreeString;
    }

}
