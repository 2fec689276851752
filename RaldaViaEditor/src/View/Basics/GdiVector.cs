/*
 * Renders a toolpath of fixed-size polygon records with GDI+, either from a list of records or
 * from one flat byte buffer stepped by Polygon.Length. Each valid record is shifted by the G53–G59
 * offsets, converted to screen and moved by aMove. It then closes a segment from the previous
 * point, using the current record's down, selected, Z and pause flags. Down segments take a pen
 * built from the tool color and Z through ArgbVector, up segments become neutral lines, and down
 * moves in place become dots. GdiVectorCap remembers the longest down segment of a run, and
 * DrawCap draws it as an arrow at the next up move or at the end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Editor.View.Basics
{
  public class GdiVector
	{
    private CncEditor myCncEditor;

    /// <summary>
    /// Pen for down segments in the list overload; it is replaced whenever Z or the tool changes.
    /// </summary>
    private Pen myPen = new Pen(Color.Black);
    /// <summary>
    /// Pen used while the same-color or pause rule applies; it is rebuilt whenever Argb is set.
    /// </summary>
    private Pen mySamePen;
    private Color mySameArgbColor = Color.Black;
    private GdiVectorCap myGdiVectorCap;
    private bool myViewDirection;
    private Pen myDisableToolPen;
    private SolidBrush myVectorPoint;
    private SolidBrush myVectorPointDisableBrush;
    private Pen myNeutralLinePen;
    private int mySelectArgbColor = Color.LightGray.ToArgb();
    private StartPoint myStartPoint = new StartPoint();
    private bool myViewVectorPoints = true;
    private bool myPauseSeated = false;
    /// <summary>
    /// Supplies the R, G and B of down-segment pens after Set is called with a Z value and the
    /// tool's base color.
    /// </summary>
    private ArgbVector myArgbVector;
    private ColorTypical myColorTypical= new ColorTypical();
    
    /// <summary>
    /// Only affects neutral lines: when set, the same-color pen is no longer used for them unless
    /// the pause rule applies.
    /// </summary>
    private bool myRadiusC = false;
    private bool mySameColor = false;
    private bool myPause = false;
    private int myArgb = Color.Black.ToArgb();

    public GdiVector(CncEditor aCncEditor, ArgbVector aArgbVector, bool aViewDirection, bool aViewVectorPoints)
		{
      myCncEditor = aCncEditor;

      myArgbVector = aArgbVector;

      myViewDirection = aViewDirection;
      myViewVectorPoints = aViewVectorPoints;

      mySamePen = new Pen(mySameArgbColor);
      myDisableToolPen = new Pen(Color.LightGray);
      // Segments of inactive tools are drawn light gray with 4-pixel dashes and gaps.
      myDisableToolPen.DashStyle = DashStyle.Dash;
      myDisableToolPen.DashPattern = new float[]{4,4};
    }

    public ColorTypical ColorTypical
    {
      get{return myColorTypical;}
    }

    public int SelectArgbColor
    {
      set{mySelectArgbColor = value;}
    }

	  public bool RadiusC
	  {
		  get{return myRadiusC;}
		  set{myRadiusC = value;}
	  }

    public bool SameColor
    {
      get{return mySameColor;}
      set{mySameColor = value;}
    }
    public int Argb
    {
      get{return myArgb;}
      // The same-color pen is rebuilt here, so later lines pick up the new color at once.
      set{myArgb = value;
      mySameArgbColor = Color.FromArgb(myArgb);
      mySamePen = new Pen(mySameArgbColor);}
    }
    public bool Pause
    {
      get{return myPause;}
      set{myPause = value;}
    }
    public Pen Pen
    {
      get{return myPen;}
      set{myPen = value;}
    }

    /// <summary>
    /// The first valid record only sets the starting point. Each later valid record draws the
    /// segment from the previous screen point aSecond to its own point aFirst. Any exception thrown
    /// in the loop ends drawing, but the pending arrow is still drawn afterwards.
    /// </summary>
    public void Create(Graphics aGraphics, List<byte[]> aPolygonList, Point aMove)
    {
      Color aOldArgb = Color.Black;
      Point aSecond = new Point(0,0);
      Point aFirst;
      PointF aPointFirst = new PointF(0,0);
			PointF aPointLast = new PointF(0,0);
      Pen aPenSelect = new Pen(Color.FromArgb(mySelectArgbColor));
      float aSaveZ = 0;
      // Starts at -1 so that a tool number of 0 or more differs from it and builds a pen on the
      // first unselected record.
      int oldIndex = -1;
      bool first = false;

      myArgbVector.Factor();

			InitObjects();
      myPauseSeated = false;
      myStartPoint.Init(Color.FromArgb(myCncEditor.Settings.View.StartPointsColor));

      // GetToolProperty returns a tool carried over from an earlier pass without touching its
      // laser data, so that tool is refreshed from the laser list here first.
      if (myCncEditor.View.LaserListSettings != null && myColorTypical.ToolProperty != null)
        myColorTypical.ToolProperty.SetLaser(myCncEditor.View.LaserListSettings.Get(myColorTypical.ToolProperty.MaterialID));

      try
      {
        for (int i = 0; i < aPolygonList.Count; i++)								// Polygonliste durchgehen
        {
          byte[] cache = aPolygonList[i];
          aPointFirst = new PointF(Polygon.GetX(cache), Polygon.GetY(cache));				// Startpoint
          // A record with X or Y equal to C_NotUsedValue is skipped entirely and does not move the
          // previous point.
          if (aPointFirst.X != Polygon.C_NotUsedValue && aPointFirst.Y != Polygon.C_NotUsedValue)					// Restart Datei oder Datei löschen
          {
            myCncEditor.Settings.View.Cuttec.SearchG53G59Values(i);
            aPointFirst.X -= (float)myCncEditor.Settings.View.Cuttec.GetGCodeX();
            aPointFirst.Y -= (float)myCncEditor.Settings.View.Cuttec.GetGCodeY();

            // The tool is looked up again only when the record's tool number differs from the
            // current one.
            myColorTypical.ToolProperty = GetToolProperty(myColorTypical.ToolProperty, Polygon.GetTx(cache));
            aFirst = Get(aPointFirst, aMove);

            if (first) // Bemaßung muss sein, da für die Zustände (Z) die Farben berechnet werden
            {
              // Segments, pause markers and start points of inactive tools are drawn only when
              // ViewOffTools is set.
              if (myColorTypical.ToolProperty.Activ || myCncEditor.Settings.View.ViewOffTools)
              {
                // The segment is drawn only when LineInArray accepts the two screen points; start
                // points are still drawn when it does not.
                if (myCncEditor.Calculation.LineInArray(aSecond, aFirst))
                {
                  if (Polygon.IsSelected(cache))
                  {
                    // A down record whose file coordinates equal the previous ones is drawn as a
                    // dot instead of a zero-length line.
                    if ((aPointLast.X == aPointFirst.X && aPointLast.Y == aPointFirst.Y) && (Polygon.IsDown(cache)))
                      DrawPoint(aGraphics, aPenSelect, aSecond);
                    else
                      DrawLine(aGraphics, Polygon.IsDown(cache), aPenSelect, aPenSelect, aSecond, aFirst);
                  }
                  else
                  {
                    float aCurrentZ = Polygon.GetZ(cache);
                    // The pen is rebuilt only when Z or the tool changes. Example: tool 1 at Z 0
                    // and then at Z -2. The first record builds a pen from tool 1's Argb. The
                    // second differs only in Z, so aOldArgb keeps tool 1's color and Set is
                    // repeated with -2.
                    if (aCurrentZ != aSaveZ || oldIndex != myColorTypical.ToolProperty.T)
                    {
                      if (oldIndex != myColorTypical.ToolProperty.T) aOldArgb = Color.FromArgb(myColorTypical.ToolProperty.Argb);
                      myArgbVector.Set(aCurrentZ, aOldArgb);
                      if (myColorTypical.ToolProperty.Activ)
                      {
                        myPen = new Pen(Color.FromArgb(255, myArgbVector.R, myArgbVector.G, myArgbVector.B));
                        myPen.DashStyle = DashStyle.Solid;
                      }
                      else
                      {
                        myPen = myDisableToolPen;
                      }
                      aSaveZ = aCurrentZ;
                      oldIndex = myColorTypical.ToolProperty.T;
                    }
                    // The pause marker goes at the start of the segment that carries the pause
                    // flag.
                    if (Polygon.IsPause(cache, 0)) DrawPause(aGraphics, aSecond);

                    if ((aPointLast.X == aPointFirst.X && aPointLast.Y == aPointFirst.Y) && (Polygon.IsDown(cache)))
                      DrawPoint(aGraphics, myPen, aSecond);
                    else
                      DrawLine(aGraphics, Polygon.IsDown(cache), myPen, mySamePen, aSecond, aFirst);
                  }
                }

                // Start points are left out while a progress run is active.
                if (myCncEditor.Settings.View.ShowStartPoints && !myCncEditor.View.Progress.ProgressRun)
                  myStartPoint.DrawStartPoint(aGraphics, Polygon.IsDown(cache), aSecond);
              }
            }

            // The current point becomes the start of the next segment; only valid records get
            // here.
            aSecond = aFirst;
            aPointLast = aPointFirst;
            first = true;
          }
        }
      }
      catch
      {
      }
      // Draws the arrow for a down run that is still open when the records end.
      DrawCap(aGraphics);
    }

    /// <summary>
    /// Same drawing as the list overload, for a flat buffer in which record i starts at byte offset
    /// i. Unlike the list overload, no Activ or ViewOffTools check limits drawing, down segments
    /// use the local aPenOriginal, and there is no surrounding try block.
    /// </summary>
    public void Create(Graphics aGraphics, byte[] aBytes, Point aMove)
    {
      Color aOldArgb = Color.Black;
      Point aSecond = new Point(0,0);
      Point aFirst;
      PointF aPointFirst = new PointF(0,0);
      PointF aPointLast = new PointF(0,0);
      Pen aPenSelect = new Pen(Color.FromArgb(mySelectArgbColor));
      Pen aPenOriginal = new Pen(Color.Black);
      float aSaveZ = 0;
      int oldIndex = -1;
      bool first = false;

      myStartPoint.Init(Color.FromArgb(myCncEditor.Settings.View.StartPointsColor));

      myArgbVector.Factor();

      InitObjects();

      if (myCncEditor.View.LaserListSettings != null && myColorTypical.ToolProperty != null)
        myColorTypical.ToolProperty.SetLaser(myCncEditor.View.LaserListSettings.Get(myColorTypical.ToolProperty.MaterialID));

      myPauseSeated = false;

      // i advances by one record length per step, so a trailing partial record is not read.
      for (int i = 0; i < aBytes.Length; i += Polygon.Length)								// Polygonliste durchgehen
      {
        if (Polygon.GetX(aBytes, i) != Polygon.C_NotUsedValue  &&
          Polygon.GetY(aBytes, i) != Polygon.C_NotUsedValue)					// Restart Datei oder Datei löschen
        {
          myCncEditor.Settings.View.Cuttec.SearchG53G59Values(i);
          myColorTypical.ToolProperty = GetToolProperty(myColorTypical.ToolProperty, Polygon.GetTx(aBytes, i));

          aPointFirst = new PointF(Polygon.GetX(aBytes, i) - (float)myCncEditor.Settings.View.Cuttec.GetGCodeX(), Polygon.GetY(aBytes, i) - (float)myCncEditor.Settings.View.Cuttec.GetGCodeY());	// Startpoint
          aFirst = Get(aPointFirst, aMove);

          if (first)
          {
            if (myCncEditor.Calculation.LineInArray(aSecond, aFirst))
            {
              // The selection flag is read at the current record, as the other fields are.
              if (Polygon.IsSelected(aBytes, i))
              {
                if ((aPointLast.X == aPointFirst.X && aPointLast.Y == aPointFirst.Y) && (Polygon.IsDown(aBytes,i)))
                  DrawPoint(aGraphics, aPenSelect, aSecond);
                else
									DrawLine(aGraphics, Polygon.IsDown(aBytes,i), aPenSelect, aPenSelect,   aSecond, aFirst);
              }
              else
              {
                float aCurrentZ = Polygon.GetZ(aBytes, i);
	              if (aCurrentZ != aSaveZ || oldIndex != myColorTypical.ToolProperty.T)
	              {
									if (oldIndex != myColorTypical.ToolProperty.T) aOldArgb = Color.FromArgb(myColorTypical.ToolProperty.Argb);
                  myArgbVector.Set(aCurrentZ, aOldArgb);

                  aSaveZ = aCurrentZ;
                  oldIndex = myColorTypical.ToolProperty.T;

	                if (myColorTypical.ToolProperty.Activ)
	                {
										aPenOriginal = new Pen(Color.FromArgb(255, myArgbVector.R, myArgbVector.G, myArgbVector.B));
	                  aPenOriginal.DashStyle = DashStyle.Solid;
  	              }
									else
									{
										aPenOriginal = myDisableToolPen;
									}
	              }
                // As in the list overload, the marker is placed at the segment's start point.
                if (Polygon.IsPause(aBytes, i)) DrawPause(aGraphics, aSecond);

                if ((aPointLast.X == aPointFirst.X && aPointLast.Y == aPointFirst.Y) && (Polygon.IsDown(aBytes, i)))
                  DrawPoint(aGraphics, aPenSelect, aSecond);
								else
                  DrawLine(aGraphics, Polygon.IsDown(aBytes,i), aPenOriginal, mySamePen, aSecond, aFirst);
              }
            }
            if (myCncEditor.Settings.View.ShowStartPoints && !myCncEditor.View.Progress.ProgressRun) myStartPoint.DrawStartPoint(aGraphics, Polygon.IsDown(aBytes,i), aSecond);
          }
          aSecond = aFirst;
          aPointLast = aPointFirst;
          first = true;
        }
      }
      DrawCap(aGraphics);
    }

    /// <summary>
    /// Draws a yellow 10 by 10 square with a small black cross. When a pause position is
    /// configured, the square goes at that position, converted from mm to screen, instead of at the
    /// segment start. From then on, with Pause on, lines use the same-color pen.
    /// </summary>
    private void DrawPause(Graphics aGraphics, Point aFirst)
    {
      Pen aRedPen = new Pen(Color.Black);
			SolidBrush aRedSolidBrush = new SolidBrush(Color.Yellow);
      if (myCncEditor.Settings.Pause.Position != null)
			{
				Point aPoint = myCncEditor.Calculation.GetPointFromMMToScreen(myCncEditor.Settings.Pause.Position.X, myCncEditor.Settings.Pause.Position.Y);
				aGraphics.FillRectangle(aRedSolidBrush, aPoint.X - 5, aPoint.Y - 5, 10, 10);
				aGraphics.DrawRectangle(aRedPen, aPoint.X - 5, aPoint.Y - 5, 10, 10);
				aGraphics.DrawLine(aRedPen, aPoint.X-2, aPoint.Y, aPoint.X+2, aPoint.Y);
				aGraphics.DrawLine(aRedPen, aPoint.X, aPoint.Y-2, aPoint.X, aPoint.Y+2);
			}
			else
			{
				aGraphics.FillRectangle(aRedSolidBrush, aFirst.X - 5, aFirst.Y - 5, 10, 10);
				aGraphics.DrawRectangle(aRedPen, aFirst.X - 5, aFirst.Y - 5, 10, 10);
				aGraphics.DrawLine(aRedPen, aFirst.X-2, aFirst.Y, aFirst.X+2, aFirst.Y);
				aGraphics.DrawLine(aRedPen, aFirst.X, aFirst.Y-2, aFirst.X, aFirst.Y+2);
			}

      myPauseSeated = true;
    }

    /// <summary>
    /// Converts file coordinates to screen with the selected XY factor, then adds the aMove offset.
    /// </summary>
    private Point Get(PointF aPoint, Point aMove)
    {
      Point aPointCache = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), aPoint.X, aPoint.Y);
      aPointCache = GetMoved(aPointCache, aMove);
      return aPointCache;
    }

		/// <summary>
		/// Rebuilds the neutral-line pen, arrow holder and vector-point brushes from the current
		/// view settings at the start of every pass. Because the arrow holder is rebuilt here, no
		/// arrow from an earlier pass carries over.
		/// </summary>
		private void InitObjects()
		{
			myNeutralLinePen = new Pen(Color.FromArgb(myCncEditor.Settings.View.NeutralLineColor));
			myGdiVectorCap = new GdiVectorCap(myCncEditor.Settings.View.MillDirectionColor, Color.DarkGray.ToArgb());
			myVectorPoint = new SolidBrush(Color.FromArgb(myCncEditor.Settings.View.VectorSegmentColor));
			myVectorPointDisableBrush = new SolidBrush(Color.DarkGray);
		}

    /// <summary>
    /// Down segments use the same pen when the same-color rule or the pause rule applies. Otherwise
    /// they use aPen and record the segment for the direction arrow. When segments are shown, they
    /// also mark both ends with 4 by 4 squares. An up segment first draws any pending arrow, then a
    /// neutral line when neutral lines are enabled. Any drawing exception is swallowed.
    /// </summary>
    private void DrawLine(Graphics aGraphics, bool aDown, Pen aPen, Pen aSamePen, Point aFirst, Point aLast)
    {
      try
      {
      if (aDown)
      {
        if ((mySameColor && !myColorTypical.IsTxxColorTypical()) || (myPause && myPauseSeated))
				{
          aGraphics.DrawLine(aSamePen, aFirst, aLast);
				}
        else
        {
          aGraphics.DrawLine(aPen, aFirst, aLast);
          // Only segments drawn with the tool pen feed the arrow; same-color segments never
          // produce one.
          if (myViewDirection && myCncEditor.Settings.View.ShowMillDirection)
	          myGdiVectorCap.Save(true, aFirst, aLast, myColorTypical.ToolProperty.Activ);
          if (myViewVectorPoints && myCncEditor.Settings.View.ShowVectorSegment)
          {
	          if (myColorTypical.ToolProperty.Activ)
	          {
		          aGraphics.FillRectangle(myVectorPoint, aFirst.X - 2, aFirst.Y - 2, 4, 4);
		          aGraphics.FillRectangle(myVectorPoint, aLast.X - 2, aLast.Y - 2, 4, 4);
	          }
	          else
	          {
		          aGraphics.FillRectangle(myVectorPointDisableBrush, aFirst.X - 2, aFirst.Y - 2, 4, 4);
		          aGraphics.FillRectangle(myVectorPointDisableBrush, aLast.X - 2, aLast.Y - 2, 4, 4);
	          }
          }
        }
      }
      else
      {
				// An up move ends the current down run, so its longest segment is drawn as an
				// arrow now.
				DrawCap(aGraphics);

        if (myCncEditor.Settings.View.ShowNeutralLines)
	      {
	        if ((!myRadiusC && mySameColor && !myColorTypical.IsTxxColorTypical()) || (myPause && myPauseSeated))
						aGraphics.DrawLine(aSamePen, aFirst, aLast);
	        else
	          aGraphics.DrawLine(myNeutralLinePen, aFirst, aLast);
        }
      }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Draws the saved arrow only when a down run is pending and then clears the flag, so each run
    /// gets at most one arrow.
    /// </summary>
    private void DrawCap(Graphics aGraphics)
    {
			if (myViewDirection && myCncEditor.Settings.View.ShowMillDirection)
			{
				if (myGdiVectorCap.Down)
				{
					myGdiVectorCap.Down = false;
					aGraphics.DrawLine(myGdiVectorCap.Pen, myGdiVectorCap.X1, myGdiVectorCap.Y1, myGdiVectorCap.X2, myGdiVectorCap.Y2);
				}
			}
		}

    /// <summary>
    /// A one-degree arc on a 1 by 1 box gives a single-dot mark where a down move does not change
    /// position.
    /// </summary>
    private void DrawPoint(Graphics aGraphics, Pen aPen, Point aPoint)
    {
      if ((mySameColor && !myColorTypical.IsTxxColorTypical()) || (myPause && myPauseSeated))
	    {
        aGraphics.DrawArc(mySamePen, aPoint.X, aPoint.Y, 1, 1, 0, 1);
	    }
      else
      {
        aGraphics.DrawArc(aPen, aPoint.X, aPoint.Y, 1, 1, 0, 1);
      }
    }

    /// <summary>
    /// Falls back to tool 0 when the number is not found, and attaches the laser settings for the
    /// tool's material when a laser list exists.
    /// </summary>
    private ToolProperty GetToolProperty(ToolProperty aToolProperty, int aT)
    {
      if (aToolProperty != null && aToolProperty.T == aT) return aToolProperty;
      ToolProperty filter = myCncEditor.GetVectors().Tools.GetTool(aT);
      if (filter == null) filter = myCncEditor.GetVectors().Tools.GetTool(0);
      if (myCncEditor.View.LaserListSettings != null) filter.SetLaser(myCncEditor.View.LaserListSettings.Get(filter.MaterialID));

      return filter;
    }

    /// <summary>
    /// Removes the horizontal scrollbar height plus 1 pixel from both dimensions, but only when
    /// both exceed it. Example: an 800 by 600 box with a 17-pixel bar gives 782 by 582, while a 10
    /// by 600 box is returned unchanged.
    /// </summary>
    public Size GetSize()
    {
      int splitterWidth = ((System.Windows.Forms.Control)myCncEditor.HScrollBar).Height + 1; // 1 for Border!
      Size size = myCncEditor.PictureBox.Size;
      if (size.Width > splitterWidth && size.Height > splitterWidth)
      {
        size.Width -= splitterWidth;
        size.Height -= splitterWidth;
      }

      return size;
    }

    private Point GetMoved(Point aPoint, Point aMove)
    {
      return new Point(aPoint.X + aMove.X, aPoint.Y + aMove.Y);
    }
	}

  /// <summary>
  /// Holds one direction arrow per down run: the coordinates of its longest segment and whether
  /// that run's tool was active.
  /// </summary>
  public class GdiVectorCap
  {
    private Pen myPen;
    private Pen myPenDisable;
    private int myX1;
    private int myY1;
    private int myX2;
    private int myY2;
    private bool myDown;
    /// <summary>
    /// The 6 by 6 arrowhead is attached as end cap to both pens in the constructor.
    /// </summary>
    private AdjustableArrowCap myArrow = new AdjustableArrowCap(6, 6);
    private bool myActive = true;

    public GdiVectorCap(int aARGB, int aRGBDisable)
    {
      myPen = new Pen(Color.FromArgb(aARGB));
      myPenDisable = new Pen(Color.FromArgb(aRGBDisable));

      myPenDisable.CustomEndCap = myArrow;
      myPenDisable.Width = 2;

      myPen.CustomEndCap = myArrow;
      myPen.Width = 2;
    }

    public byte With
    {
      set
      {
        myPen.Width = value;
        myPenDisable.Width = value;
        myArrow = new AdjustableArrowCap((myPen.Width * 3), (myPen.Width * 3));
      }
    }

    /// <summary>
    /// At the start of a run, when Down is false, the segment is taken together with the tool's
    /// active state. Later segments replace it only when their length, truncated to an integer, is
    /// strictly greater. Example: a saved length of 3.9 and a new length of 3.2 both give 3, so the
    /// saved segment stays.
    /// </summary>
    public void Save(bool aDown, Point aFirst, Point aLast, bool aActive)
    {
      if (!myDown)
      {
        myX1 = aFirst.X;
        myY1 = aFirst.Y;
        myX2 = aLast.X;
        myY2 = aLast.Y;
        myActive = aActive;
      }
      else
      {
        if ((int)MathEx.VectorLength(myX1, myY1, myX2, myY2) < (int)MathEx.VectorLength(aFirst, aLast))
        {
          myX1 = aFirst.X;
          myY1 = aFirst.Y;
          myX2 = aLast.X;
          myY2 = aLast.Y;
        }
      }
      myDown = aDown;
    }

    /// <summary>
    /// Returns the disabled pen when the run started with an inactive tool.
    /// </summary>
    public Pen Pen
    {
      get
      {
        if (myActive) return myPen;
        return myPenDisable;
      }
    }
    public int X1
    {
      get{return myX1;}
      set{myX1 = value;}
    }
    public int Y1
    {
      get{return myY1;}
      set{myY1 = value;}
    }
    public int X2
    {
      get{return myX2;}
      set{myX2 = value;}
    }
    public int Y2
    {
      get{return myY2;}
      set{myY2 = value;}
    }
    public bool Down
    {
      get{return myDown;}
      set{myDown = value;}
    }
  }
}
