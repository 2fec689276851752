/// <summary>
/// Namespace RaldaVia.SMC5D.License
/// </summary>
namespace RaldaVia.SMC5D.License
{
    /// <summary>
    /// Konstanten für LicenseMode und Lizenzstati
    /// </summary>
    class C_License
    {
        /// <summary>
        /// DateLimit
        /// </summary>
        public const char LicenseMode_DateLimit = 'D';
        /// <summary>
        /// WithoutLimit
        /// </summary>
        public const char LicenseMode_WithoutLimit = 'E';
        /// <summary>
        /// None
        /// </summary>
        public const char LicenseMode_None	= 'N';
        /// <summary>
        /// Lizenz
        /// </summary>
        public const int LicenseFinish = -1;
        /// <summary>
        /// nicht gefunden
        /// </summary>
        public const int LicenseNotFound = -2;
        /// <summary>
        /// Ohne Limit
        /// </summary>
        public const int LicenseWithoutLimit = -3;
    }
}
