/*
 * Puts a point list into a wanted winding order by reversing it in place, with PolyDirection
 * deciding the current winding. After a reversal the new first entry is flagged up and the new
 * last down, so the pen states sit at the path's new ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.PolygonRoute.Correction {
  public class MillingDirection {
    public enum MDirection : byte {
      Clockwise = 0,
      CounterClockwise = 1,
      Unknown = 2
    }
    public void SetDirection(List<byte[]> aList, MDirection aDirection) {
      MDirection lActual = MDirection.CounterClockwise;

      if (PolyDirection.IsPolyClockwise(aList)) {
        lActual = MDirection.Clockwise;
      }

      // Unknown, or an order that already matches, leaves the list untouched.
      if (lActual == aDirection || aDirection == MDirection.Unknown) {
        return;
      }
      switch (lActual) {
        case MDirection.Clockwise:
          aList.Reverse();
          Polygon.SetUp(aList[0]);
          Polygon.SetDown(aList[aList.Count - 1]);
          break;
        case MDirection.CounterClockwise:
          aList.Reverse();
          Polygon.SetUp(aList[0]);
          Polygon.SetDown(aList[aList.Count - 1]);
          break;
      }
    }

    public void SetDirection(List<byte[]> aList, ToolProperty aToolProperty) {
      MDirection lActual = MDirection.CounterClockwise;

      // Clockwise 0 means no preference, and lists with fewer than three entries have no winding
      // to test.
      if (aToolProperty.Clockwise == 0 || aList.Count < 3) {
        return;
      }
      if (PolyDirection.IsPolyClockwise(aList)) {
        lActual = MDirection.Clockwise;
      }
      // Value 1 asks for clockwise and 2 for counterclockwise; other values change nothing.
      switch (aToolProperty.Clockwise) {
        case 1:
          if (lActual == MDirection.CounterClockwise) {
            aList.Reverse();
            Polygon.SetUp(aList[0]);
            Polygon.SetDown(aList[aList.Count - 1]);
          }
          break;
        case 2:
          if (lActual == MDirection.Clockwise) {
            aList.Reverse();
            Polygon.SetUp(aList[0]);
            Polygon.SetDown(aList[aList.Count - 1]);
          }
          break;
      }
    }
  }
}
