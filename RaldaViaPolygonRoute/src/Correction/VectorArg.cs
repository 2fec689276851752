/*
 * Tests whether a circle, given by arc centre and radius, meets any segment of a point list
 * between two indices, and records where. IsCut feeds consecutive entries in file units to
 * VectorArgCutPoints. FurtherCheck catches an end point lying inside the circle when that helper
 * reports Range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RaldaVia.Utility.CNC;
using System.Drawing;
using RaldaVia.PolygonRoute.Dialogs;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.PolygonRoute.Correction {
  public class VectorArg {
    private List<byte[]> myPolygonList;
    private RouteSettings mySettings;
    private int myIndex;
    private VectorArgCutPoints myVectorArgCutPoints=new VectorArgCutPoints();

    public VectorArg(List<byte[]> aPolygons, RouteSettings aSettings) {
      myPolygonList = aPolygons;
      mySettings = aSettings;
    }

    public bool IsCut(PointF aArcCentre, float aRadius, int aStartIndex, int aCount, bool aLast) {
      Polygon lFirstPolygon = null;
      Polygon lLastPolygon = null;

      // Index stays -1 when no segment is hit; on a hit it is the segment's end entry. An aCount
      // beyond the list length returns false at once.
      myIndex = -1;
      if (aCount <= myPolygonList.Count) {
        for (int i = aStartIndex; i < aCount; i++) {
          lLastPolygon = new Polygon(myPolygonList[i]);
          lLastPolygon = mySettings.GetFile(lLastPolygon);
          if (lFirstPolygon != null) {
            if (myVectorArgCutPoints.Calculate(aArcCentre, aRadius, lFirstPolygon, lLastPolygon).Count > 0) {
              myIndex = i;
              return true;
            }
            else {
              if (FurtherCheck(lFirstPolygon, lLastPolygon, aRadius, aArcCentre, aLast)) {
                myIndex = i;
                return true;
              }
            }
          }
          lFirstPolygon = lLastPolygon;
        }
      }
      return false;
    }

    private bool FurtherCheck(Polygon aFirstPolygon, Polygon aLastPolygon, float aRadius, PointF aArcCentre, bool aLast) {
      if (myVectorArgCutPoints.Range) {
        // Distances are rounded to three places, so a point 1.9996 from the centre with radius 2
        // counts as outside.
        if (Math.Round((float)(Math.Sqrt(Math.Pow(aArcCentre.X - aLastPolygon.X, 2) + Math.Pow(aArcCentre.Y - aLastPolygon.Y, 2))), 3) < Math.Round(aRadius, 3)) {
          return true;
        }
      }
      return false;
    }

    public VectorArgCutPoints VectorArgCutPoints {
      get { return myVectorArgCutPoints; }
    }

    public int Index {
      get { return myIndex; }
    }
  }
}
