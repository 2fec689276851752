namespace RaldaVia.Tool.Settings{
    /// <summary>
    /// The kinds of tool the library knows.
    /// </summary>
    public enum ToolTyp{
        EndMill,
        BallNose,
        Engrave
    }
}
