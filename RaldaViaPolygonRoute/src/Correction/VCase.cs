/*
 * Holds a crossing point and two double values. Assigning CutPoint also sets IsCutPoint, which
 * then stays true.
 */
using RaldaVia.Utility.CNC;
using System.Drawing;

namespace RaldaVia.PolygonRoute.Correction {
  public class VCase {
    bool myIsCutPoint;
    PointF myCutPoint;
    double myV1;
    double myV2;

    public VCase() { 
    }

    public bool IsCutPoint { 
      get { return myIsCutPoint; }
    }
    public PointF CutPoint {
      get { return myCutPoint; }
      // No member clears the flag, so resetting it needs a new instance.
      set { myIsCutPoint = true; myCutPoint = value; }
    }
    public double V1 {
      get { return myV1; }
      set { myV1 = value; }
    }
    public double V2 {
      get { return myV2; }
      set { myV2 = value; }
    }
  }
}
