using System.Collections.Generic;
using System.Drawing;
using RaldaVia.PolygonRoute.Correction;
using RaldaVia.PolygonRoute.Dialogs;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.PolygonRoute.Optimization {
	/// <summary>
	/// Collision monitoring of the shifted path: where a shifted segment crosses one of the next
	/// shifted segments (an inner corner, or a short segment the tool cannot follow), the path is
	/// cut at the farthest crossing and the points between are left out; at an outer corner the gap is
	/// closed by an arc.
	/// </summary>
	public class VectorCut {
		/// <summary>
		/// How many of the next segments are checked for a crossing.
		/// </summary>
		private const int C_CountCheckedLines = 10;

		private List<byte[]> myPolygons;
		private RouteSettings mySettings;
		private ToolProperty myToolProperty;
		private Pass myPass;
		private VectorRadius myVectorRadius;
		private Cut myCut = new Cut(0.0f);
		private int myIgnorePoints;
		private bool myIgnoreStart;
		private bool myCreateArc;
		private bool myCutPending;
		private PointF myCutPoint;

		/// <summary>
		/// aPolygons are the points (mm) the path runs through, aPass walks them, aRight is the
		/// side the path is shifted to.
		/// </summary>
		public VectorCut(List<byte[]> aPolygons, RouteSettings aSettings, ToolProperty aToolProperty, Pass aPass, bool aRight) {
			myPolygons = aPolygons;
			mySettings = aSettings;
			myToolProperty = aToolProperty;
			myPass = aPass;
			myVectorRadius = new VectorRadius(aRight);
		}

		/// <summary>
		/// The number of shifted points still to be left out (two per segment).
		/// </summary>
		public int IgnorePoints {
			get { return myIgnorePoints; }
			set { myIgnorePoints = value; }
		}

		/// <summary>
		/// True while the segment is a move with the tool raised: its points are not written.
		/// </summary>
		public bool IgnoreStart {
			get { return myIgnoreStart; }
		}

		/// <summary>
		/// True when the start of the segment was not cut, so an arc around the corner joins it to
		/// the end of the previous segment.
		/// </summary>
		public bool CreateArc {
			get { return myCreateArc; }
		}

		/// <summary>
		/// Checks one shifted point of the segment aFirst to aSecond (file units), aPoint, against
		/// the next segments: aSecondPoint false for the start, true for the end. Returns aPoint,
		/// moved to the crossing where there is one.
		/// </summary>
		public Polygon Create(VectorRadius aVectorRadius, Polygon aFirst, Polygon aSecond, Polygon aPoint, bool aSecondPoint) {
			if (!aSecondPoint) {
				myIgnoreStart = !aSecond.IsDown();
				myCreateArc = !myCutPending;
				if (myCutPending) {
					aPoint.SetXY(myCutPoint);
					myCutPending = false;
				}
				return aPoint;
			}
			if (myIgnoreStart) {
				return aPoint;
			}

			PointF lFirst = aVectorRadius.NewFirst;
			PointF lSecond = aVectorRadius.NewSecond;
			Polygon lFrom = aSecond;
			int lPassed = 0;

			for (int i = myPass.Index + 1; i < myPolygons.Count && lPassed < C_CountCheckedLines; i++) {
				Polygon lTo = mySettings.GetFile(new Polygon(myPolygons[i]));
				if (!lTo.IsDown() || lTo.T != myToolProperty.T) {
					break;
				}
				if (lTo.X == lFrom.X && lTo.Y == lFrom.Y) {
					continue;
				}
				myVectorRadius.Calculate(lFrom, lTo, myToolProperty);
				if (myCut.Search(lFirst, lSecond, myVectorRadius.NewFirst, myVectorRadius.NewSecond)) {
					// The farthest crossing wins: the segments before it are cut off by it.
					myCutPoint = myCut.CutPoint;
					myCutPending = true;
					myIgnorePoints = 2 * lPassed;
				}
				lFrom = lTo;
				lPassed++;
			}
			if (myCutPending) {
				aPoint.SetXY(myCutPoint);
			}
			return aPoint;
		}
	} // class VectorCut
} // namespace RaldaVia.PolygonRoute.Optimization
