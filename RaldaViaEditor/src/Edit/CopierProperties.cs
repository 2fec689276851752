namespace RaldaVia.Editor.Edit
{
  /// <summary>
  /// Enthält die Einstellungen für das Kopieren der Vektoren bzw der Bohrlöcher.
  /// </summary>
  public class CopierProperties
  {
    /// <summary>
    /// Holds only the copy options; nothing in this class applies them, so the copy code that reads
    /// these flags decides their effect.
    /// </summary>
    private bool myWhenCopyingDelWaitTime;
     /// <summary>
     /// Zeigt bzw bestimmt ob die Wait-Schritte beim kopieren von Vektoren bzw Bohrungen gelöscht werden sollen.
     /// </summary>
    public bool WhenCopyingDelWaitTime
    {
      get { return myWhenCopyingDelWaitTime; }
      set { myWhenCopyingDelWaitTime = value; }
    }

    private bool myWhenCopingDelSpindleOff;
     /// <summary>
     /// Zeigt bzw bestimmt ob die Anweisungen 'Spindle off' beim kopieren von Vektoren bzw Bohrungen gelöscht werden sollen.
     /// </summary>
    public bool WhenCopingDelSpindleOff
    {
      get { return myWhenCopingDelSpindleOff; }
      set { myWhenCopingDelSpindleOff = value; }
    }
    private bool myWhenCopingAddZ;
    /// <summary>
    /// Zeigt bzw bestimmt ob beim Kopieren die Kontur angehoben werden soll.
    /// </summary>
    public bool WhenCopingAddZ
    {
      get { return myWhenCopingAddZ; }
      set { myWhenCopingAddZ = value; }
    }

    /// <summary>
    /// Only meaningful while WhenCopingAddZ is set; no range is enforced, so zero or negative
    /// values are stored as given.
    /// </summary>
    private decimal myWhenCopingAddZHeight;
    /// <summary>
    /// Zeigt bzw bestimmt die Höhe der Anhebung der Kontur.
    /// </summary>
    public decimal WhenCopingAddZHeight
    {
      get { return myWhenCopingAddZHeight; }
      set { myWhenCopingAddZHeight = value; }
    }

  }
}
