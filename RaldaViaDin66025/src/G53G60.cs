/*
 * Keeps the active work offset for the parser. SetG54_G59 reads X/Y/Z from the rest of a line into
 * one of six stored points and makes that point current. SetG53 switches PointXYZ to a zero point
 * until SetG60 or a G54–G59 call clears the flag. G53 lines, and G54–G59 lines that yield a
 * coordinate, are logged in DinProperties.G53G59, which the constructor empties.
 */
using System;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;
using RaldaVia.Utility.Parser;

namespace RaldaVia.Din66025
{
	public class G53G60
	{
		private bool myG53;
		private PointD3D myG53asZero = new PointD3D();
		private PointD3D myG54 = new PointD3D();
		private PointD3D myG55 = new PointD3D();
		private PointD3D myG56 = new PointD3D();
		private PointD3D myG57 = new PointD3D();
		private PointD3D myG58 = new PointD3D();
		private PointD3D myG59 = new PointD3D();
		private PointD3D myPointD3D = new PointD3D();
		private DinProperties myDinProperties;

		public G53G60(RaldaVia.Utility.CNC.DinProperties aDinProperties)
		{
			myDinProperties = aDinProperties;
			myDinProperties.G53G59.Clear();
		}

		public void SetG53(string aLine, int aPolygonIndex)
		{
			myG53 = true;
			myDinProperties.G53G59.Add(new DinG53G59(new PointD3D(), aLine, aPolygonIndex));
		}

		public void SetG60()
		{
			myG53 = false;
		}

		public int SetG54_G59(int aG5459, string aLine, int aIndex, int aPolygonIndex)
		{
			int index = aIndex;
			switch (aG5459)
			{
				case C_Din66025.G54:
					myG53 = false;
					aIndex = Init(myG54, aLine, aIndex);
					myPointD3D = myG54;
					break;
				case C_Din66025.G55:
					myG53 = false;
					aIndex = Init(myG55, aLine, aIndex);
					myPointD3D = myG55;
					break;
				case C_Din66025.G56:
					myG53 = false;
					aIndex = Init(myG56, aLine, aIndex);
					myPointD3D = myG56;
					break;
				case C_Din66025.G57:
					myG53 = false;
					aIndex = Init(myG57, aLine, aIndex);
					myPointD3D = myG57;
					break;
				case C_Din66025.G58:
					myG53 = false;
					aIndex = Init(myG58, aLine, aIndex);
					myPointD3D = myG58;
					break;
				case C_Din66025.G59:
					myG53 = false;
					aIndex = Init(myG59, aLine, aIndex);
					myPointD3D = myG59;
					break;
			}
			// Init returns a larger index only when it found X, Y or Z, so a line without
			// coordinates, or an unknown code, logs nothing.
			if (index < aIndex)
			{
				myDinProperties.G53G59.Add(new DinG53G59(new PointD3D(myG54.X, myG54.Y, myG54.Z), aLine, aPolygonIndex));
			}
			return aIndex;
		}

		/// <summary>
		/// Letters not found keep their previous stored value; the result is one past the furthest
		/// letter found, e.g. "G54 X10 Y5" from index 3 returns 9.
		/// </summary>
		private int Init(PointD3D aG5459, string aLine, int aIndex)
		{
			int end = aIndex;
			int index = aLine.IndexOf('X', aIndex);
			if (index != -1)
			{
				aG5459.X = (double)DllString.StrToF(aLine.Substring(index + 1));
				end = Math.Max(end, index + 1);
			}
			index = aLine.IndexOf('Y', aIndex);
			if (index != -1)
			{
				aG5459.Y = (double)DllString.StrToF(aLine.Substring(index + 1));
				end = Math.Max(end, index + 1);
			}
			index = aLine.IndexOf('Z', aIndex);
			if (index != -1)
			{
				aG5459.Z = (double)DllString.StrToF(aLine.Substring(index + 1));
				end = Math.Max(end, index + 1);
			}
			return end;
		}

		public PointD3D PointXYZ
		{
			get
			{
				// While the G53 flag is set, the stored G54–G59 offsets are ignored but kept.
				if (myG53)
				{
					return myG53asZero;
				}
				return myPointD3D;
			}
		}
	}
}
