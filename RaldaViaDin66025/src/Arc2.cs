/*
 * Turns one circular-interpolation block into a sequence of straight-line points. SetParams must
 * run first: it resets the working state, reads the centre words I/J/K and the end words X/Y/Z
 * through one StringParser, and picks the plane and direction. It also flags a full circle. Create
 * then builds a WPF arc from that state, flattens it with the tolerance chosen in the constructor,
 * and walks the flattened points while moving the third axis in equal steps. Every point is
 * appended to PolygonList as a byte array, and Index reports the furthest parser position read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows;
using System.Drawing.Drawing2D;
using RaldaVia.Utility.Parser;

namespace RaldaVia.Din66025
{
	public class Arc2
	{
		private const string C_X = "X";
		private const string C_Y = "Y";
		private const string C_Z = "Z";
		private const string C_I = "I";
		private const string C_J = "J";
		private const string C_K = "K";
		//
		private Utility.CNC.Polygon myPolygon;
		/// <summary>
		/// Create fills this with one entry per flattened point; Init clears it, so each SetParams
		/// call starts a new list.
		/// </summary>
		private List<byte[]> myPolygons = new List<byte[]>();
		/// <summary>
		/// Distances from the centre to the start point (myRa) and to the end point (myRe) in the
		/// active plane, computed by Radius.
		/// </summary>
		private double myRa, myRe;
		private int myGxx;
		private StringParser myParser = new StringParser();
		/// <summary>
		/// Only ever raised to a larger parser index and never reset by Init, so it holds the
		/// maximum over every block parsed by this instance.
		/// </summary>
		private int myIndex;
		private double myI,myJ, myX, myY, myZ;
		private double myDxa, myDxe;
		private double myDya, myDye;
		private PathFigure myPathFigure;
		/// <summary>
		/// 0 for an I/J block, 1 when K stands in for I, and 2 when K stands in for J; Create uses
		/// it to map path X/Y onto polygon Z/Y (1) or X/Z (2).
		/// </summary>
		private byte myIsK;
		private bool myFullArc;
		private int myDigits;
		private double myN;

		public Arc2(Utility.CNC.Polygon aPolygon, Utility.Formulary.ArcDetail aSoluton, int aDigits)
		{
			myDigits = aDigits;
			// Each level halves the previous tolerance, from 0.02 at Low to 0.00125 at Max, so the
			// arc is split into more points; any other value leaves myN at 0.
			switch (aSoluton)
			{
			case Utility.Formulary.ArcDetail.Low:
				myN = 0.02;
				break;
			case Utility.Formulary.ArcDetail.Medium:
				myN = 0.01;
				break;
			case Utility.Formulary.ArcDetail.High:
				myN = 0.005;
				break;
			case Utility.Formulary.ArcDetail.VeryHigh:
				myN = 0.0025;
				break;
			case Utility.Formulary.ArcDetail.Max:
				myN = 0.00125;
				break;
			}
			myPolygon = aPolygon.Clone();
			myPolygon.SetDown();
			//
			myPathFigure = new PathFigure();
			myPathFigure.StartPoint = new Point(aPolygon.X, aPolygon.Y);
		}

		public void Create(bool aG0203Relativ)
		{
			PathGeometry p = new PathGeometry();
			p.FillRule = FillRule.Nonzero;
			//
			Radius();
			// With myRa = myRe = 10 the difference is 0, so a G2 arc stays small while any other
			// code gets a large arc because 2π − 0 > π.
			bool isLargeArc=false;
			if (myGxx == 2)
			{
				if (Math.Abs(myRa - myRe) > Math.PI/2)
				{
					isLargeArc = true;
				}
			}
			else
			{
				if (2 * Math.PI - Math.Abs(myRa - myRe) > Math.PI)
				{
					isLargeArc = true;
				}
			}
			SweepDirection dic;
			// Equal radii give Clockwise; only myRa smaller than myRe gives Counterclockwise.
			if (myRa - myRe < 0)
			{
				dic = SweepDirection.Counterclockwise;
			}
			else
			{
				dic = SweepDirection.Clockwise;
			}

			// A full circle is drawn as two arcs with opposite large-arc flags, the second ending
			// back at the start point.
			if (myFullArc)
			{
				ArcSegment a = new ArcSegment(new Point(myPolygon.X + myRa, myPolygon.Y + myRe), new Size(myRa, myRa), 0.0, isLargeArc, dic, false);
				myPathFigure.Segments.Add(a);

				a = new ArcSegment(new Point(myPolygon.X, myPolygon.Y), new Size(myRa, myRa), 0.0, !isLargeArc, dic, false);
				myPathFigure.Segments.Add(a);

				p.Figures.Add(myPathFigure);
			}
			else
			{
				if (aG0203Relativ)
				{
					ArcSegment a = new ArcSegment(new Point(myX + myRa, myY + myRe), new Size(myRa, myRa), 0.0, isLargeArc, dic, false);
					myPathFigure.Segments.Add(a);
					p.Figures.Add(myPathFigure);
				}
				else
				{
					ArcSegment a = new ArcSegment(new Point(myX, myY), new Size(myRa, myRa), 0.0, isLargeArc, dic, false);
					myPathFigure.Segments.Add(a);
					p.Figures.Add(myPathFigure);
				}
			}
			//
			p = p.GetFlattenedPathGeometry(myN, ToleranceType.Absolute);
			// The count must match the points the loop visits so that the summed steps reach the
			// end value; e.g. Z from 0 to 5 over 50 points gives a step of 0.1.
			int count = GetCount(p);
			double step = 0;
			if (myIsK == 0)
			{
				step = (myZ - myPolygon.Z) / count;
			}
			if (myIsK == 1)
			{
				step = (myX - myPolygon.X) / count;
			}
			if (myIsK == 2)
			{
				step = (myY - myPolygon.Y) / count;
			}
			//
			for (int i = 0; i < p.Figures.Count; i++)
			{
				foreach (PathSegment s in p.Figures[i].Segments)
				{
					// Plane 0 takes X/Y from the point and advances Z; plane 1 puts path X in Z
					// and path Y in Y and advances X; plane 2 puts path Y in Z and advances Y.
					if (s is LineSegment)
					{
						if (myIsK == 0)
						{
							myPolygon.X = (float)((LineSegment)s).Point.X;
							myPolygon.Y = (float)((LineSegment)s).Point.Y;
							myPolygon.Z += (float)step;;
						}
						if (myIsK == 1)
						{
							myPolygon.X += (float)step;
							myPolygon.Y = (float)((LineSegment)s).Point.Y;
							myPolygon.Z = (float)((LineSegment)s).Point.X;
						}
						if (myIsK == 2)
						{
							myPolygon.X = (float)((LineSegment)s).Point.X;
							myPolygon.Y += (float)step;
							myPolygon.Z = (float)((LineSegment)s).Point.Y;
						}
						myPolygons.Add(myPolygon.ToByteArray());
					}
					if (s is PolyLineSegment)
					{
						for (int ii = 0; ii < ((PolyLineSegment)s).Points.Count; ii++)
						{
							if (myIsK == 0)
							{
								myPolygon.X = (float)((PolyLineSegment)s).Points[ii].X;
								myPolygon.Y = (float)((PolyLineSegment)s).Points[ii].Y;
								myPolygon.Z += (float)step;
							}
							if (myIsK == 1)
							{
								myPolygon.X += (float)step;
								myPolygon.Y = (float)((PolyLineSegment)s).Points[ii].Y;
								myPolygon.Z = (float)((PolyLineSegment)s).Points[ii].X;
							}
							if (myIsK == 2)
							{
								myPolygon.X = (float)((PolyLineSegment)s).Points[ii].X;
								myPolygon.Y += (float)step;
								myPolygon.Z = (float)((PolyLineSegment)s).Points[ii].Y;
							}
							myPolygons.Add(myPolygon.ToByteArray());
						}
					}
				}
			}
		}

		/// <summary>
		/// Counts points the same way as Create's loop: one per LineSegment and one per
		/// PolyLineSegment point.
		/// </summary>
		private int GetCount(PathGeometry aPathGeometry)
		{
			int count = 0;
			for (int i = 0; i < aPathGeometry.Figures.Count; i++)
			{
				foreach(PathSegment s in aPathGeometry.Figures[i].Segments)
				{
					if (s is LineSegment)
					{
						count ++;
					}
					if (s is PolyLineSegment)
					{
						count += ((PolyLineSegment)s).Points.Count;
					}
				}
			}
			return count;
		}

		/// <summary>
		/// Init must come first because it resets myIsK and myPolygon, which SetIJK fills and
		/// SetXYZ reads for G91 offsets.
		/// </summary>
		public void SetParams(string aString, int aGxx, Utility.CNC.Polygon aPolygon, bool aG91, float aRelativX, float aRelativY, float aRelativZ)
		{
			Init(aGxx, aPolygon);
			SetIJK(aString);
			SetXYZ(aString, aPolygon, aG91);

			if (myIsK == 0)
			{
				myI += aRelativX;
				myJ += aRelativY;
				if (Math.Round(myPolygon.X - myX, myDigits) == 0
					&& Math.Round(myPolygon.Y - myY, myDigits) == 0)
				{
					myFullArc = true;
				}
				else
				{
					myFullArc = false;
				}
			}
			if (myIsK == 1)
			{
				myI += aRelativZ;
				myJ += aRelativY;
				// The 2/3 direction code is swapped for the K planes, which Create draws with
				// reordered axes.
				RotateGxx();
				if (Math.Round(myPolygon.Y - myY, myDigits) == 0
					&& Math.Round(myPolygon.Z - myZ, myDigits) == 0)
				{
					myFullArc = true;
				}
				else
				{
					myFullArc = false;
				}
			}
			if (myIsK == 2)
			{
				myJ += aRelativZ;
				myI += aRelativX;
				RotateGxx();
				if (Math.Round(myPolygon.X - myX, myDigits) == 0
					&& Math.Round(myPolygon.Z - myZ, myDigits) == 0)
				{
					myFullArc = true;
					return;
				}
				else
				{
					myFullArc = false;
				}
			}
		}

		/// <summary>
		/// Example in plane 0: start (10, 0), centre (0, 0) and end (0, 10) give myRa = 10 and myRe
		/// = 10.
		/// </summary>
		private void Radius()
		{
			// da
			if (myIsK == 0)
			{
				myDxa = Math.Abs(myPolygon.X - myI);
				myDya = Math.Abs(myPolygon.Y - myJ);
			}
			if (myIsK == 1)
			{
				myDxa = Math.Abs(myPolygon.Z - myI);
				myDya = Math.Abs(myPolygon.Y - myJ);
			}
			if (myIsK == 2)
			{
				myDxa = Math.Abs(myPolygon.X - myI);
				myDya = Math.Abs(myPolygon.Z - myJ);
			}
			myRa = Math.Sqrt(myDxa * myDxa + myDya * myDya);
			//
			if (myRa != 0)
			{
				myDxa /= myRa;
			}
			else
			{
				myDxa = 1;
			}
			// de
			if (myIsK == 1)
			{
				myDxe = Math.Abs(myZ - myI);
			}
			else
			{
				myDxe = Math.Abs(myX - myI);
			}
			if (myIsK == 2)
			{
				myDye = Math.Abs(myZ - myJ);
			}
			else
			{
				myDye = Math.Abs(myY - myJ);
			}
			myRe = Math.Sqrt(myDxe * myDxe + myDye * myDye);
			//
			if (myRe != 0)
			{
				myDxe /= myRe;
			}
			else
			{
				myDxe = 1;
			}
		}

		private void Init(int aGxx, Utility.CNC.Polygon aPolygon)
		{
			myPolygon = aPolygon.Clone();
			myPolygon.SetDown();
			myPathFigure = new PathFigure();
			myPathFigure.StartPoint = new Point(aPolygon.X, aPolygon.Y);
			myGxx = aGxx;
			myPolygons.Clear();
			myI = 0.0;
			myJ = 0.0;
			myX = 0.0;
			myY = 0.0;
			myZ = 0.0;
			myIsK = 0;
		}

		private void RotateGxx()
		{
			if (myGxx == 2)
			{
				myGxx = 3;
			}
			else
			{
				myGxx = 2;
			}
		}

		public List<byte[]> PolygonList
		{
			get
			{
				return myPolygons;
			}
		}

		private void SetIJK(string aString)
		{
			bool i=false, j=false;
			if ((myParser.ParseToFloatNumber(aString, C_I, false)))
			{
				myI = myParser.FloatNumber;
				i = true;
				if (myIndex < myParser.Index)
				{
					myIndex = myParser.Index;
				}
			}
			if ((myParser.ParseToFloatNumber(aString, C_J, false)))
			{
				myJ = myParser.FloatNumber;
				j = true;
				if (myIndex < myParser.Index)
				{
					myIndex = myParser.Index;
				}
			}
			if ((myParser.ParseToFloatNumber(aString, C_K, false)))
			{
				if (!i)
				{
					myIsK = 1;
					myI = myParser.FloatNumber;
				}
				if (!j)
				{
					myIsK = 2;
					myJ = myParser.FloatNumber;
				}
				if (myIndex < myParser.Index)
				{
					myIndex = myParser.Index;
				}
			}
		}

		/// <summary>
		/// A missing word keeps the start coordinate; with G91 the value is added to it, e.g. X5
		/// from X = 10 gives 15.
		/// </summary>
		private void SetXYZ(string aString, Utility.CNC.Polygon aPolygon, bool aG91)
		{
			if ((myParser.ParseToFloatNumber(aString, C_X, false)))
			{
				myX = myParser.FloatNumber;
				if (myParser.Index > myIndex)
				{
					myIndex = myParser.Index;
				}
				if (aG91)
				{
					myX += myPolygon.X;
				}
			}
			else
			{
				myX = aPolygon.X;
			}
			if ((myParser.ParseToFloatNumber(aString, C_Y, false)))
			{
				myY = myParser.FloatNumber;
				if (myParser.Index > myIndex)
				{
					myIndex = myParser.Index;
				}
				if (aG91)
				{
					myY += myPolygon.Y;
				}
			}
			else
			{
				myY = aPolygon.Y;
			}
			if ((myParser.ParseToFloatNumber(aString, C_Z, false)))
			{
				myZ = myParser.FloatNumber;
				if (myParser.Index > myIndex)
				{
					myIndex = myParser.Index;
				}
				if (aG91)
				{
					myZ += myPolygon.Z;
				}
			}
			else
			{
				myZ = aPolygon.Z;
			}
		}

		public int Index
		{
			get
			{
				return myIndex;
			}
		}
	}
}
