namespace RaldaVia.Tool.Settings{
    /// <summary>
    /// A tool that can copy itself and sum itself up in one line.
    /// </summary>
    public interface ITool{
        object GetCopy();
        string GetInfo();
    }
}
