/*
 * Draws drill holes from polygon records onto a bitmap or Graphics as filled circles with a
 * diagonal cross, sized from the tool diameter. Each public Draw overload first checks that the
 * record list is not empty. When neutral lines are shown, it then collects the pen-up points into
 * the inherited up path through Init, DrawNeutralLines and CreateBitmap, in that order. It then
 * calls DrawDrills, which resets the pause flag. Once DrawPause has marked a pause, and Pause is
 * on, SetColors switches the remaining circles of that pass to the Argb color. The bitmap overload
 * also marks plunge points through CreateCrosses when the vectors come from DIN 66025 data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Editor.View.Basics
{
  /// <summary>
  /// Zeichnet den Mittelpunkt der Poly-, RG- und ePSxxx Dateien im Bitmap
  /// </summary>
  public class Drill : Path, I_BitmapCreator
	{
    /// <summary>
    /// Pen and brush are rebuilt by SetColors before every circle and are read by DrawCircle right
    /// after.
    /// </summary>
    private Pen myPen;
    private SolidBrush myBrush;
    private int mySelectArgbColor = Color.LightGray.ToArgb();
    /// <summary>
    /// Set by DrawPause and cleared at the start of each DrawDrills pass; together with Pause it
    /// switches the colors of later circles and of saved neutral lines to myArgb.
    /// </summary>
    private bool myPauseSeated = false;
    private ColorTypical myColorTypical= new ColorTypical();
    private bool mySameColor = false;
    private bool myPause = false;
    private int myArgb = Color.Black.ToArgb();

    public Drill(CncEditor aCncEditor) : base(aCncEditor)
		{
		}

		public ColorTypical ColorTypical
    {
	    get{return myColorTypical;}
    }

    public void Draw(Bitmap aBitmap)
    {
      if (myCncEditor.GetDrills() != null &&
          myCncEditor.GetDrills().List.Count > 0)
      {
        Graphics aGraphics = Graphics.FromImage(aBitmap);

        // The neutral-line path is handed to CreateBitmap before DrawDrills runs, so the circles
        // are drawn after whatever it renders.
        if (myCncEditor.Settings.View.ShowNeutralLines)
        {
          Init();
          DrawNeutralLines(new Point(0,0), myCncEditor.GetDrills().List);
          CreateBitmap(aGraphics);
        }

        DrawDrills(aGraphics, myCncEditor.GetDrills().List, new Point(0,0));
      }

      // This check is independent of the drill list and creates its own Graphics from the bitmap;
      // crosses are drawn only for DIN 66025 vector data with the cross view enabled.
      if (myCncEditor.Settings.View.ViewPointsAsCrossesDIN66025 && myCncEditor.GetVectors().DataFrom == DataFrom.Din66025) CreateCrosses(Graphics.FromImage(aBitmap));
    }

    /// <summary>
    /// Walks the vector records in order and looks for a plunge followed by a retract at one X, Y
    /// and tool. That point is drawn once, as a circle with the tool's diameter, and then marked
    /// with viewCross.
    /// </summary>
    private void CreateCrosses(Graphics aGraphics)
    {
      bool downBefore = false;
      bool viewCross = false;
      Polygon polygonBefore = null;
      foreach (byte[] cache in myCncEditor.GetVectors().List)
      {
        Polygon polygon = new Polygon(cache);
        if (polygonBefore != null && polygon != null)
        {
          // Example at one X, Y and tool: Z runs 5, 0, 5. At the 0 record, the previous Z of 5 is
          // higher, so downBefore is set. At the second 5 record, the previous Z of 0 is lower and
          // downBefore is set, so the circle is drawn at the Z 0 record.
          if (polygonBefore.EqualsXYT(polygon))
          {
            if (polygonBefore.Z > polygon.Z) downBefore = true;
            if ((polygonBefore.Z < polygon.Z) && downBefore && !viewCross)
            {
              DrawCircle(aGraphics, polygonBefore, new Point(0,0), myCncEditor.GetVectors().Tools.GetTool((int)polygonBefore.T));
              viewCross = true;
            }
          }
          else
          {
            // A change in X, Y or tool ends the group, so the next plunge elsewhere can be marked
            // again.
            downBefore = false;
            viewCross = false;
          }
        }
        polygonBefore = polygon;
      }
    }
    /// <summary>
		/// Zeichnet den Mittelpunkt der Poly-, RG- und ePSxxx Dateien
    /// </summary>
    public void Draw(Graphics aGraphics, List<byte[]> aList)
    {
      if (aList != null && aList.Count > 0)
      {
        if (myCncEditor.Settings.View.ShowNeutralLines)
        {
          Init();
          DrawNeutralLines(new Point(0,0), aList);
          CreateBitmap(aGraphics);
        }

        DrawDrills(aGraphics, aList, new Point(0,0));
      }
    }

    /// <summary>
		/// Zeichnet den Mittelpunkt der Poly-, RG- und ePSxxx Dateien
    /// </summary>
    public void Draw(Graphics aGraphics, PolygonList aPolygonList, Point aMove)
    {
      if (aPolygonList != null && aPolygonList.List.Count > 0)
      {
        if (myCncEditor.Settings.View.ShowNeutralLines)
        {
          Init();
          DrawNeutralLines(aMove, aPolygonList.List);
          CreateBitmap(aGraphics);
        }

        DrawDrills(aGraphics, aPolygonList.List, aMove);
      }
    }

    /// <summary>
		/// Zeichnet den Mittelpunkt der Poly-, RG- und ePSxxx Dateien
    /// </summary>
    public void Draw(Graphics aGraphics, PolygonList aPolygonList)
    {
      if (aPolygonList != null && aPolygonList.List.Count > 0)
      {
        if (myCncEditor.Settings.View.ShowNeutralLines)
        {
          Init();
          DrawNeutralLines(new Point(0,0), aPolygonList.List);
          CreateBitmap(aGraphics);
        }

        DrawDrills(aGraphics, aPolygonList.List, new Point(0,0));
      }
    }

    /// <summary>
    /// Only pen-up records contribute; each is converted from file to screen coordinates with the
    /// XY factor and shifted by aMove.
    /// </summary>
    private void DrawNeutralLines(Point aMove, List<byte[]> aList)
    {
      foreach (byte[] cache in aList)
      {
        if (!Polygon.IsDown(cache))
        {
          Polygon polygon = new Polygon(cache);
          Point point = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), polygon.X, polygon.Y);

          // Each point is added as a zero-length line, and the GraphicsPath connects it to the
          // previous point of the open figure, so consecutive up points form a polyline.
          myUpPath.AddLine(GetMoved(point, aMove), GetMoved(point, aMove));
        }
      }

      // Nothing is saved when no up point was added.
      SavePath();
    }

    private Point GetMoved(Point aPoint, Point aMove)
    {
      return new Point(aPoint.X + aMove.X, aPoint.Y + aMove.Y);
    }

    private void SavePath()
    {
      if (myUpPath.PointCount > 0)
      {
        int aArgb = myCncEditor.Settings.View.NeutralLineColor;
        // myPauseSeated here still holds the value left by the previous DrawDrills pass, because
        // DrawDrills clears it only after the neutral lines are built.
        if ((mySameColor || (myPause && myPauseSeated))) aArgb = myArgb;
        // The stored GraphPath gets its own copy, independent of later changes to myUpPath.
        myPaths.Add(new GraphPath((System.Drawing.Drawing2D.GraphicsPath)myUpPath.Clone(), aArgb, false));
      }
    }
    public bool SameColor
    {
      get{return mySameColor;}
      set{mySameColor = value;}
    }
    public int Argb
    {
      get{return myArgb;}
      set{myArgb = value;}
    }
    public bool Pause
    {
      get{return myPause;}
      set{myPause = value;}
    }

    /// <summary>
    /// Draws one circle for each pen-down record of an active tool. A record is skipped when it
    /// repeats the X and Y of the previously drawn one, so a run of records at one hole gives a
    /// single circle.
    /// </summary>
    private void DrawDrills(Graphics aGraphics, List<byte[]> aList, Point aMove)
    {
      Polygon lastPoint = null;
      myPauseSeated = false;
      ArrayList toolList = myCncEditor.GetDrills().Tools.List;
      foreach (byte[] cache in aList)
      {
        Polygon line = new Polygon(cache);
        // The record's T value is turned into an index into the tool list by CreateToolNumber, and
        // toolList is read at that index.
        int n = myCncEditor.GetDrills().Tools.CreateToolNumber((int)line.T);
        if (((ToolProperty)toolList[n]).Activ && line.IsDown())
        {
          if (lastPoint == null || lastPoint.X != line.X || lastPoint.Y != line.Y)
          {													// und zeichnet den Ring
            Point point = DrawCircle(aGraphics, line, aMove, (ToolProperty)toolList[n]);
            if (line.IsPause()) DrawPause(aGraphics, point);
          }

          // lastPoint is updated only for drawn candidates, so an up record between two downs at
          // the same X and Y does not cause a second circle.
          lastPoint = line.Clone();
        }
      }
    }
    /// <summary>
    /// A 10 by 10 yellow square with a black border, centered on the hole. The flag it sets changes
    /// the colors of every circle drawn after it in this pass.
    /// </summary>
    private void DrawPause(Graphics aGraphics, Point aPoint)
    {
      aGraphics.FillRectangle(new SolidBrush(Color.Yellow), aPoint.X - 5, aPoint.Y - 5, 10, 10);
      aGraphics.DrawRectangle(new Pen(Color.Black), aPoint.X - 5, aPoint.Y - 5, 10, 10);

      myPauseSeated = true;
    }

    /// <summary>
    /// Converts the tool diameter from mm to file units and takes the corners at the center plus
    /// and minus half of it. Example: the corners map to screen (10,20) and (30,0). The box then
    /// starts at (10,0) with width 20 and height 20, and the returned center is (20,10).
    /// </summary>
    private Point DrawCircle(Graphics aGraphics, Polygon aLine, Point aMove, ToolProperty aTool)
    {
      PointD size = myCncEditor.Calculation.GetPointFromMMToFile(myCncEditor.Settings.Unit, aTool.Diameter, aTool.Diameter);
      Point first = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, new PointD(myCncEditor.Settings.Factor.GetSelectedFactor().X, myCncEditor.Settings.Factor.GetSelectedFactor().Y), aLine.X - size.X / 2, aLine.Y - size.Y / 2);
      Point last = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, new PointD(myCncEditor.Settings.Factor.GetSelectedFactor().X, myCncEditor.Settings.Factor.GetSelectedFactor().Y), aLine.X + size.X / 2, aLine.Y + size.Y / 2);

      first = GetMoved(first, aMove);
      last = GetMoved(last, aMove);

      SetColors(aTool, aLine);

      Point point = MathEx.GetMinXY(first, last);
      int x = Math.Abs(first.X - last.X);
      // Width and height are kept at least 1 pixel so a tiny tool still produces a visible
      // ellipse.
      if (x == 0) x = 1;
      int y = Math.Abs(first.Y - last.Y);
      if (y == 0) y = 1;

      aGraphics.FillEllipse(myBrush, point.X, point.Y, x, y);
      aGraphics.DrawEllipse(myPen, point.X, point.Y, x, y);
      // The two lines join opposite corners of the box and form the cross over the circle.
      aGraphics.DrawLine(myPen, first.X, first.Y, last.X, last.Y);
      aGraphics.DrawLine(myPen, first.X, last.Y , last.X, first.Y);

      return new Point(point.X + x /2, point.Y + y / 2);
    }

    /// <summary>
    /// A selected record is drawn entirely in the select color. Otherwise the same-color or pause
    /// rule picks myArgb, and if neither applies, the fill takes the tool color with a black
    /// outline.
    /// </summary>
    private void SetColors(ToolProperty aTool, Polygon aPolygon)
    {
			if (aPolygon.IsSelected())
      {
        myBrush = new SolidBrush(Color.FromArgb(mySelectArgbColor));
        myPen = new Pen(Color.FromArgb(mySelectArgbColor));
      }
      else
      {
        myColorTypical.ToolProperty = aTool;
        if ((mySameColor && !myColorTypical.IsTxxColorTypical()) || (myPause && myPauseSeated))
        {
          myBrush = new SolidBrush(Color.FromArgb(myArgb));
          myPen = new Pen(Color.FromArgb(myArgb));
        }
        else
        {
          myBrush = new SolidBrush(Color.FromArgb(aTool.Argb));
          myPen = new Pen(Color.Black);
        }

        // If fill and outline would match, the outline turns dark gray so the cross stays visible.
        if (myBrush.Color == myPen.Color) myPen = new Pen(Color.DarkGray);
      }
    }
	}
}
