/*
 * Holds serializable SVG import settings with defaults: medium arc detail, properties dialog
 * shown, and a new tool list.
 */
using System;

namespace RaldaVia.Utility.CNC
{
  /// <summary>
  /// SVG Files Properties
  /// </summary>
  [Serializable]
  public class SVGProperties
  {
    Formulary.ArcDetail myArcSolution = Formulary.ArcDetail.Medium;
    bool myViewPropertiesDialog = true;
    ToolList myToolList = new ToolList();
    /// <summary>
    /// Präzision der Auflösung von Bögen
    /// </summary>
    public Formulary.ArcDetail ArcSolution
    {
      get { return myArcSolution; }
      set { myArcSolution = value; }
    }

    public bool ViewPropertiesDialog
    {
      get { return myViewPropertiesDialog; }
      set { myViewPropertiesDialog = value; }
    }

    public ToolList Tools
    {
      get { return myToolList; }
      // Plain reference assignment, so the caller's ToolList instance is stored.
      set { myToolList = value; }
    }

  }
}
