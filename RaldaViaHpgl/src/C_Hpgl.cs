/*
 * Supplies the eight two-letter command names as constants and as an instance array, which
 * HpglParser inherits and scans in order to recognise commands.
 */
namespace RaldaVia.Hpgl
{
  #region C_File 
  public class C_Hpgl
  {
    public const string SP = "SP";
    public const string PR = "PR";
    public const string PU = "PU";
    public const string PD = "PD";
    public const string PA = "PA";
    public const string AA = "AA";
    public const string AR = "AR";
    public const string CI = "CI";

    public const int C_Event = 100;

    public readonly string[] myHpglCommands = new string[] { "SP", "PR", "PU", "PD", "PA", "AA", "AR", "CI" };
  }
  #endregion
}
