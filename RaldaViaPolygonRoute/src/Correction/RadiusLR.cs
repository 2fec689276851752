/*
 * Computes tool-radius offset paths from a point list in two ways. CreateLR walks consecutive
 * segments through a Pass cursor, lets VectorRadius shift each segment sideways and VectorCut trim
 * it against collisions, and stores the points in millimetres through Save. It may then smooth the
 * result and trim where the start crosses the end. CreateRadius instead offsets the whole contour
 * as WPF geometry and flattens it. Both write to myOutputPolygons, which derived classes read.
 */
using System;
using System.Collections.Generic;
using RaldaVia.PolygonRoute.Dialogs;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Media;
using System.Windows;
using RaldaVia.PolygonRoute.Optimization;

namespace RaldaVia.PolygonRoute.Correction {
  public class RadiusLR {
    private List<byte[]> myInPolygons;
    private VectorRadius myVectorRadius;
    private VectorCut myVectorCut;
    /// <summary>
    /// Upper bound on how many leading segments DelBeginCut tests for a crossing.
    /// </summary>
    private const int C_CountCheckedLines = 10;
    private Pass myPass;
    private bool myAddPUs;
    protected PolygonList myOutputPolygons = new PolygonList(Dimension.Level2D);
    protected RouteSettings mySettings;
    protected bool myCollisionMonitoring;
    private Arc myArc = new Arc(ArcDetail.Medium, 0, 3);
    private Cut myCut = new Cut(0.01f);
    private Smooth mySmooth = new Smooth();
    /// <summary>
    /// Count of input entries visited so far; together with PolygonCount it shows how far CreateLR
    /// has got.
    /// </summary>
    private int myPolygon;
    private int myPolygonCount;
    private Distance myDistance = new Distance();

    public RadiusLR(RouteSettings aSettings) {
      mySettings = aSettings;
    }
    protected void CreateLR(List<byte[]> aPolygons, ToolProperty aToolProperty, bool aRight, bool aAddPUs) {
      Polygon lFirstPolygon=null;

      myInPolygons = aPolygons;
      myAddPUs = aAddPUs;
      myPolygonCount = myInPolygons.Count;
      myPolygon = 0;
      // Init runs first because it gives a fresh output list and ties Pass and VectorCut to this
      // input.
      Init(aToolProperty, aRight);
      while (myPass.IsNext()) {
        myPolygon += 1;
        Polygon lSecondPolygon = mySettings.GetFile(myPass.Current);
        if (lFirstPolygon != null) {
          // Segments of zero length in X and Y, or segments for another tool number T, produce no
          // offset points. The first entry only seeds lFirstPolygon.
          if (lFirstPolygon.X != lSecondPolygon.X || lFirstPolygon.Y != lSecondPolygon.Y) {
            if (aToolProperty.T == lSecondPolygon.T) {
              myVectorRadius.Calculate(lFirstPolygon, lSecondPolygon, aToolProperty);
              FirstPoint(aToolProperty, lFirstPolygon, lSecondPolygon, aRight);
              // The segment's end point is skipped only on the last entry when the pass reports a
              // displacement.
              if (!myPass.IsLast() || !myPass.IsDisplaced) {
                SecondPoint(lFirstPolygon, lSecondPolygon);
              }
            }
          }
        }
        lFirstPolygon = lSecondPolygon;
      }

      if (mySettings.SmoothOn) {
        myOutputPolygons.List = mySmooth.Create(myOutputPolygons.List, mySettings.GetSmoothFactor(), mySettings.Unit);
      }
      if (myCollisionMonitoring) {
        DelBeginCut();
      }
    }

    protected void CreateRadius(List<byte[]> aPolygons, ToolProperty aToolProperty, bool aIn, bool aAddPUs) {
      Polygon lPolygon;
      PathFigure lPathFigure = new PathFigure();
      lPathFigure.IsClosed = true;
      PathGeometry pl;
      PathGeometry flattenedPathGeometry;
      Polygon lProperty;

      // Builds one closed figure from the X and Y of all entries, in input order.
      for (int i = 0; i < aPolygons.Count; i++) {
        if (i == 0) {
          lPolygon = new Polygon(aPolygons[i]);
          lPathFigure.StartPoint = new Point(lPolygon.X, lPolygon.Y); 
        }
        else {
          LineSegment lLineSegment = new LineSegment();
          lPolygon = new Polygon(aPolygons[i]);
          lLineSegment.Point = new Point(lPolygon.X, lPolygon.Y);
          lPathFigure.Segments.Add(lLineSegment);
        }
      }
      pl = new PathGeometry();
      pl.FillRule = FillRule.Nonzero;
      pl.Figures.Add(lPathFigure);

      if (aIn) {
        // The offset distance is the tool diameter converted by the settings' Unit and X factor.
        // The returned geometry is then flattened with a 0.1 absolute tolerance.
        flattenedPathGeometry = MathEx.RadiusCorrIn(pl, (aToolProperty.Diameter / mySettings.Unit) / mySettings.Factor.X, 0.1f);
      }
      else {
        flattenedPathGeometry = MathEx.RadiusCorrOut(pl, (aToolProperty.Diameter / mySettings.Unit) / mySettings.Factor.X, 0.1f);
      }
      // Every output point is a copy of the first input entry, set down, with new X and Y read
      // from the segments of each flattened figure.
      lProperty = new Polygon(aPolygons[0]);
      lProperty.SetDown();
      myOutputPolygons.List.Clear();
      flattenedPathGeometry=flattenedPathGeometry.GetFlattenedPathGeometry(.1f,ToleranceType.Absolute);
      for (int i = 0; i < flattenedPathGeometry.Figures.Count; i++) {
        int lStart = myOutputPolygons.List.Count;
        foreach (PathSegment lPathSegment in flattenedPathGeometry.Figures[i].Segments) {
          if (lPathSegment is LineSegment) {
            lProperty.X = (float)((LineSegment)lPathSegment).Point.X;
            lProperty.Y = (float)((LineSegment)lPathSegment).Point.Y;
            myOutputPolygons.List.Add(lProperty.ToByteArray());
            lProperty.SetDown();
          }
          if (lPathSegment is PolyLineSegment) {
            for (int j = 0; j < ((PolyLineSegment)lPathSegment).Points.Count; j++) {
              lProperty.X = (float)((PolyLineSegment)lPathSegment).Points[j].X;
              lProperty.Y = (float)((PolyLineSegment)lPathSegment).Points[j].Y;
              myOutputPolygons.List.Add(lProperty.ToByteArray());
              lProperty.SetDown();
            }
          }
        }
        // With aAddPUs, a figure is closed by repeating its first point and is preceded by an up
        // copy of it.
        if (aAddPUs && myOutputPolygons.List.Count > lStart) {
          lProperty.X = new Polygon(myOutputPolygons.List[lStart]).X;
          lProperty.Y = new Polygon(myOutputPolygons.List[lStart]).Y;
          myOutputPolygons.List.Add(lProperty.ToByteArray());
          lProperty.SetUp();
          myOutputPolygons.List.Insert(lStart, lProperty.ToByteArray());
        }
      }
    }

    /// <summary>
    /// Trims the overlap where the path's start crosses its end. The first down entry and the one
    /// after it form the start segment, and the list is scanned backward for a segment between two
    /// down entries that crosses it. On a crossing, entries after that segment's start and entries
    /// before the start segment's end are removed, and the crossing point is put at both ends.
    /// Otherwise the start segment moves one entry on, up to C_CountCheckedLines times.
    /// </summary>
    private void DelBeginCut() {
      Polygon lUp = null;
      Polygon lFirst = null;
      Polygon lFirstPolygon;
      Polygon lSecondPolygon;
      int i = 0;

      myCut.Tolerance = 0.0f;
      while (myOutputPolygons.List.Count > i + 2 && i < C_CountCheckedLines) {
        lUp = null;
        lFirst = null;
        lSecondPolygon = null;
        for (; i < myOutputPolygons.List.Count; i++) {
          lFirst = new Polygon(myOutputPolygons.List[i]);
          if (lFirst.IsDown() && lUp == null) {
            lUp = lFirst.Clone();
          }
          else if (lUp != null) {
            break;
          }
        }
        lFirstPolygon = null;
        for (int j = myOutputPolygons.List.Count; j > i + 1; j--) {
          lSecondPolygon = new Polygon(myOutputPolygons.List[j - 1]);
          if (lSecondPolygon.IsDown()) {
            if (lFirstPolygon != null) {
              if (myCut.Search(lUp.GetPointF(), lFirst.GetPointF(), lSecondPolygon.GetPointF(), lFirstPolygon.GetPointF())) {
                // A far segment starting exactly on the start segment's end point does not count
                // as a crossing.
                if (lFirst.X != lSecondPolygon.X || lFirst.Y != lSecondPolygon.Y) {
                  myOutputPolygons.List.RemoveRange(j, myOutputPolygons.List.Count - j);
                  myOutputPolygons.List.RemoveRange(0, i);
                  lUp.X = myCut.CutPoint.X;
                  lUp.Y = myCut.CutPoint.Y;
                  myOutputPolygons.List.Insert(0, lUp.ToByteArray());
                  // The closing copy takes the speed of the last kept segment.
                  lUp.Speed = lSecondPolygon.Speed;
                  myOutputPolygons.List.Add(lUp.ToByteArray());
                  if (myAddPUs) {
                    lUp.SetUp();
                    myOutputPolygons.List.Insert(0, lUp.ToByteArray());
                  }
                  return;
                }
              }
            }
            lFirstPolygon = lSecondPolygon.Clone();
          }
        }
      }
    }

    private void FirstPoint(ToolProperty aToolProperty, Polygon aFirst, Polygon aSecond, bool aRight) {
      // A positive IgnorePoints from VectorCut drops one point per call, counting down to zero.
      if (myVectorCut.IgnorePoints == 0) {
        Polygon lFirst = aFirst.Clone();
        lFirst.SetXY(myVectorRadius.NewFirst);
        // An exception in these steps drops this point, and the walk goes on.
        try {
          if (myCollisionMonitoring) {
            lFirst = myVectorCut.Create(myVectorRadius, aFirst, aSecond, lFirst, false);
          }
          // IsEqual compares against the last saved point in file units, so the conversion to
          // millimetres comes after it.
          if (!myVectorCut.IgnoreStart && !IsEqual(lFirst)) {
            lFirst = mySettings.GetMM(lFirst);
            // An arc around the segment's original start point bridges the gap from the previous
            // output, and only from the third entry on.
            if (myCollisionMonitoring && myVectorCut.CreateArc && myPass.Index > 1 && myOutputPolygons.List.Count > 0) {
              CreateArc(aFirst, lFirst, aToolProperty, aRight);
            }
            if (lFirst != null) {
              Save(lFirst);
            }
          }
        }
        catch {
        }
      }
      else {
        myVectorCut.IgnorePoints--;
      }
    }

    private void SecondPoint(Polygon aFirst, Polygon aSecond) {
      if (myVectorCut.IgnorePoints == 0) {
        Polygon lSecond = aSecond.Clone();
        lSecond.SetXY(myVectorRadius.NewSecond);
        try {
          if (myCollisionMonitoring) {
            lSecond = myVectorCut.Create(myVectorRadius, aFirst, aSecond, lSecond, true);
          }
          if (!myVectorCut.IgnoreStart && !IsEqual(lSecond)) {
            lSecond = mySettings.GetMM(lSecond);
            Save(lSecond);
          }
        }
        catch {
        }
      }
      else {
        myVectorCut.IgnorePoints--;
      }
    }

    private void Save(Polygon aPolygon) {

      // The first saved point is preceded by an up copy when pen-up entries are wanted.
      if (myOutputPolygons.List.Count == 0 && myAddPUs) {
        aPolygon.SetUp();
        myOutputPolygons.List.Add(aPolygon.ToByteArray());
        aPolygon.SetDown();
      }
      myOutputPolygons.List.Add(aPolygon.ToByteArray());
    }

    private bool IsEqual(Polygon aPolygon) {
      if (myOutputPolygons.List.Count == 0) {
        return false;
      }
      Polygon lLast = new Polygon(myOutputPolygons.List[myOutputPolygons.List.Count - 1]);
      lLast = mySettings.GetFile(lLast);
      // A point closer than 0.05 in X and Y to the last saved one counts as the same point.
      if (Math.Sqrt(Math.Pow(lLast.X - aPolygon.X, 2) + Math.Pow(lLast.Y - aPolygon.Y, 2)) < 0.05f) {
        return true;
      }
      return false;
    }

    private void Init(ToolProperty aToolProperty, bool aRight) {
      myOutputPolygons.List = new List<byte[]>();
      myPass = new Pass(myInPolygons, myOutputPolygons.List);
      myVectorRadius = new VectorRadius(aRight);
      myVectorCut = new VectorCut(myInPolygons, mySettings, aToolProperty, myPass, aRight);
    }

    private void CreateArc(Polygon aCentrePolygon, Polygon aPolygon, ToolProperty aToolProperty, bool aRight) {

      if (myOutputPolygons.List.Count > 0) {
        Polygon lPolygon = new Polygon(myOutputPolygons.List[myOutputPolygons.List.Count - 1]);
        // Example: a tool of diameter 6 gives radius 3. A gap of 2.5 between the offset start and
        // the last output point gives 3.5 > 3, so an arc is added.
        if ((myDistance.Get(myVectorRadius.NewFirst, lPolygon) + 1) > (aToolProperty.Diameter / 2)) {
          // A right-hand offset uses the counterclockwise G03 arc, and a left-hand offset uses the
          // clockwise G02 arc.
          if (aRight) {
            myArc.SetParams(mySettings.GetMMX(aCentrePolygon.X), mySettings.GetMMY(aCentrePolygon.Y), aPolygon.X, aPolygon.Y, aPolygon.Z, Arc.C_G03, lPolygon, false, 0.0f, 0.0f);
          }
          else {
            myArc.SetParams(mySettings.GetMMX(aCentrePolygon.X), mySettings.GetMMY(aCentrePolygon.Y), aPolygon.X, aPolygon.Y, aPolygon.Z, Arc.C_G02, lPolygon, false, 0.0f, 0.0f);
          }
          myArc.Create();
          myOutputPolygons.List.AddRange(myArc.PolygonList);
        }
      }
    }
    public int Polygon {
      get { return myPolygon; }
    }

    public int PolygonCount { 
      get { return myPolygonCount; }
    }
  }
}
