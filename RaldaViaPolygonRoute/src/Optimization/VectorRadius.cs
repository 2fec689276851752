using System;
using System.Drawing;
using RaldaVia.Utility.CNC;

namespace RaldaVia.PolygonRoute.Optimization {
	/// <summary>
	/// The segment from one point to the next, shifted by the tool radius to one side of the
	/// direction of travel (Y upwards).
	/// </summary>
	public class VectorRadius {
		private bool myRight;
		private PointF myNewFirst;
		private PointF myNewSecond;

		/// <summary>
		/// aRight shifts to the right of the direction of travel, else to the left.
		/// </summary>
		public VectorRadius(bool aRight) {
			myRight = aRight;
		}

		/// <summary>
		/// Shifts the segment aFirst to aSecond by half the tool diameter, square to it; a segment
		/// without length stays where it is.
		/// </summary>
		public void Calculate(Polygon aFirst, Polygon aSecond, ToolProperty aToolProperty) {
			double lX = aSecond.X - aFirst.X;
			double lY = aSecond.Y - aFirst.Y;
			double lLength = Math.Sqrt(lX * lX + lY * lY);
			float lShiftX = 0;
			float lShiftY = 0;

			if (lLength > 0) {
				double lRadius = aToolProperty.Diameter / 2;
				// (y, -x) points to the right of (x, y).
				lShiftX = (float)(lY / lLength * lRadius);
				lShiftY = (float)(-lX / lLength * lRadius);
				if (!myRight) {
					lShiftX = -lShiftX;
					lShiftY = -lShiftY;
				}
			}
			myNewFirst = new PointF(aFirst.X + lShiftX, aFirst.Y + lShiftY);
			myNewSecond = new PointF(aSecond.X + lShiftX, aSecond.Y + lShiftY);
		}

		/// <summary>
		/// The shifted start of the segment last calculated.
		/// </summary>
		public PointF NewFirst {
			get { return myNewFirst; }
		}

		/// <summary>
		/// The shifted end of the segment last calculated.
		/// </summary>
		public PointF NewSecond {
			get { return myNewSecond; }
		}
	} // class VectorRadius
} // namespace RaldaVia.PolygonRoute.Optimization
