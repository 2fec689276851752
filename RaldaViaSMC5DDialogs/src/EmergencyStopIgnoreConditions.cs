/*
 * Holds a string constant that names one emergency-stop ignore condition.
 */
namespace RaldaVia.SMC5D.Dialogs
{
  public class EmergencyStopIgnoreConditions
  {
    /// <summary>
    /// Being const, this value is copied into callers when they compile.
    /// </summary>
    public const string C_IgnoreIfScanArea = "IgnoreIfScanArea";
  }
}
