/*
 * Splits a point list at the first place where its path crosses itself. Split grows one running
 * element segment by segment, and IsCut searches the rest of the full list for a crossing with the
 * newest segment. On a crossing the index is recorded and the running element restarts. The
 * element is then refilled from the original list. The result is empty for fewer than two entries,
 * one element when nothing crosses, and otherwise two elements divided at the first recorded
 * index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RaldaVia.Utility.CNC;
using RaldaVia.PolygonRoute.Dialogs;
using System.Drawing;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.PolygonRoute.Correction {
  public class PolygonElement {
    private List<byte[]> myPolygons = new List<byte[]>();

    public List<byte[]> PolygonList { 
      get { return myPolygons; }
      set { myPolygons = value; } 
    }
  }

  /// <summary>
  /// Holds the index and crossing point of a found cut; Split reads only Index.
  /// </summary>
  public class CutPoint {
    public int Index { get; set; }
    public PointF Point { get; set; }
  }

  public class SplitPolygons {
    private Cut myCut = new Cut();

    public SplitPolygons() {
      myCut.Tolerance = 0.1f;
    }
    public List<PolygonElement> Split(List<byte[]> aPolygons) {
      List<PolygonElement> lList = new List<PolygonElement>();
      List<CutPoint> lTemp = new List<CutPoint>();
      
      if (aPolygons.Count > 1) {
        lList.Add(new PolygonElement());
        for (int i = 0; i < aPolygons.Count; i++) {
          if (lList[lList.Count - 1].PolygonList.Count == 0) {
            lList[lList.Count - 1].PolygonList.Add(aPolygons[i]);
          }
          else {
            int lIndex = IsCut(lList, i, aPolygons);
            if (lIndex != -1) {
              // The later crossing index is stored when the Cut reports matching first and last
              // points, or for the second cut. Otherwise the current index i is stored.
              if (myCut.FirstPointSameLastPoint || lTemp.Count == 1) {
                lTemp.Add(new CutPoint() {Index=lIndex, Point=myCut.CutPoint });
              }
              else {
                lTemp.Add(new CutPoint() { Index = i, Point = myCut.CutPoint });
              }
              lList[lList.Count - 1].PolygonList.Clear();
            }
            else {
              lList[lList.Count - 1].PolygonList.Add(aPolygons[i]);
            }
          }
        }
        // The running element is discarded, and only the first recorded index decides the split.
        lList[lList.Count - 1].PolygonList.Clear();
        if (lTemp.Count > 0) {
          lList[lList.Count - 1].PolygonList.AddRange(aPolygons.GetRange(0, lTemp[0].Index));
          lList.Add(new PolygonElement());
          lList[lList.Count - 1].PolygonList.AddRange(aPolygons.GetRange(lTemp[0].Index, aPolygons.Count - lTemp[0].Index));
        }
        else {
          lList[lList.Count - 1].PolygonList.AddRange(aPolygons);
        }
      }
      return lList;
    }
    private int IsCut(List<PolygonElement> aPolygonElement, int aStart, List<byte[]> aPolygonsComplete) {
      Polygon lFirstPolygon;
      Polygon lSecondPolygon;
      PointF lFirstPoint;
      PointF lSecondPoint;

      if (aPolygonElement[aPolygonElement.Count - 1].PolygonList.Count < 2) {
        return -1;
      }
      lFirstPolygon = new Polygon(aPolygonElement[aPolygonElement.Count - 1].PolygonList[aPolygonElement[aPolygonElement.Count - 1].PolygonList.Count - 2]);
      lSecondPolygon = new Polygon(aPolygonElement[aPolygonElement.Count - 1].PolygonList[aPolygonElement[aPolygonElement.Count - 1].PolygonList.Count - 1]);
      lFirstPoint = lFirstPolygon.GetPointF();
      lSecondPoint = lSecondPolygon.GetPointF();

      // A crossing with the segment starting at aStart is ignored; only later segments return an
      // index.
      for (int i = aStart; i < aPolygonsComplete.Count; i++) {
        if (aPolygonsComplete.Count > i+1) {
          if (myCut.Search(lFirstPoint, lSecondPoint, new Polygon(aPolygonsComplete[i]).GetPointF(), new Polygon(aPolygonsComplete[i+1]).GetPointF())) {
            if (i > aStart) {
              return i;
            }
          }
        }
      }
      return -1;
    }
  }
}
