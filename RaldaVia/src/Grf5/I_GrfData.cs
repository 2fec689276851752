namespace RaldaVia.Grf5
{
    /// <summary>
    /// A reader that hands on what it read as GRF data.
    /// </summary>
    public interface I_GrfData
    {
        Grf5Data Grf5Data
        { get; }
    }
}
