/*
 * Extends an already corrected tool path by appending points taken from its own start, so the tool
 * runs on past the starting point for an overlap length. Create walks the first segments in order
 * and asks Split for a point at the still-missing distance. Each result is appended in millimetres
 * to the same list. Split and Create share the running total myLength, which Create resets before
 * the walk.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using RaldaVia.PolygonRoute.Dialogs;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.PolygonRoute.Correction {
  public class Intersect {
    private RouteSettings mySettings;
    private float myLength;
    private Split mySplit = new Split();
    public Intersect(RouteSettings aSettings) {
      mySettings = aSettings;
    }

    public void Create(PolygonList aPolygonList, ToolProperty aToolProperty) {
      Polygon lFirst;
      Polygon lLast;
      Polygon lNewPolygon;
      double lLength;
      int i=0;

      if (aPolygonList != null && aPolygonList.List.Count > 2) {
        lFirst = new Polygon(aPolygonList.List[0]);
        lLast = new Polygon(aPolygonList.List[aPolygonList.List.Count - 1 - i]);
        // The walk runs when the first and last entries coincide in XYZA, or when either of them
        // is not down.
        if (lFirst.CompareXYZA(lLast) || !(lFirst.IsDown() && lLast.IsDown())) {
          lLength = GetLength(aToolProperty);
          myLength = 0;
          // Example: a 6 mm tool with IntersectType 0 wants 3. A first segment of length 2 gives
          // fewer than two pieces, so its end is appended whole (total 2). The next segment is
          // split at 1 (total 3), and the loop ends once 0.5 or less remains.
          do {
            lFirst = mySettings.GetFile(new Polygon(aPolygonList.List[i]));
            lLast = mySettings.GetFile(new Polygon(aPolygonList.List[i + 1]));
            lNewPolygon = Split(lFirst, lLast, (float)(lLength - myLength));
            if (lNewPolygon != null) {
              lNewPolygon = mySettings.GetMM(lNewPolygon);
              aPolygonList.List.Add(lNewPolygon.ToByteArray());
            }
            else {
              return;
            }
            i++;
          } while (lLength - myLength > 0.5 && i + 1 < aPolygonList.List.Count);
        }
      }
    }

    private double GetLength(ToolProperty aToolProperty) {
      if (mySettings.IntersectType == 0) {
        return aToolProperty.Diameter / 2;
      }
      if (mySettings.IntersectType == 1) {
        return aToolProperty.Diameter;
      }
      return mySettings.IntersectValue;
    }
    private Polygon Split(Polygon aFirst, Polygon aLast, float aLength) {
      ArrayList lList = mySplit.GetSplintered(aFirst, aLast, aLength);
      if (lList.Count < 2) {
        myLength += (float)mySplit.Length;
        return aLast;
      }
      myLength += aLength;
      return new Polygon((byte[]) lList[0]);
    }
  }
}
