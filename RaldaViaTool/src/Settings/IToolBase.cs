namespace RaldaVia.Tool.Settings{
    /// <summary>
    /// What every tool of the library has.
    /// </summary>
    public interface IToolBase{
        int XmlId{ get; set; }
        decimal Diameter{ get; set; }
        string Text{ get; set; }
        string TypeName{ get; set; }
        ToolTyp ToolTyp{ get; }
    }
}
