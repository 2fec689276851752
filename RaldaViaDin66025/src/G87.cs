/*
 * Reads the parameters of one line and passes the building of moves to a G87Arc instance, which
 * receives the polygon and this object. Init writes X and Y into the caller's polygon and the
 * other parameters into fields, so it must run before myG87Arc.Create. Parameters missing from a
 * line keep their previous values, since the class has no reset.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Parser;

namespace RaldaVia.Din66025
{
	/// <summary>
	/// Summary description for G87.
	/// </summary>
	public class G87
	{
		private G87Arc myG87Arc;

		private DinProperties myDinProperties;

		private double myZ;
		private double myR;
		private double myK;
		private double myD;
		private double myH;
		private double myE;
		private double myF;

		//-----------------------------------------------------------
		public G87(DinProperties aDinProperties)
		{
			myG87Arc = new G87Arc(aDinProperties);

			myDinProperties = aDinProperties;
		}

		//-----------------------------------------------------------
		public int Set(Polygon aPolygon, string aLine, int aIndex)
		{
			int iret = Init(aPolygon, aLine, aIndex);
			myG87Arc.Create(aPolygon, this);
			return iret;
		}

		//-----------------------------------------------------------
		private int Init(Polygon aPolygon, string aLine, int aIndex)
		{
			// Each letter is searched from aIndex and the number after its first match is parsed.
			// D and E keep their sign, unlike the absolute values used in G84v6.
			int find;
			find = aLine.IndexOf("X", aIndex);
			if(find != -1)
			{
				aPolygon.X = DllString.StrToF(aLine.Substring(find + 1));
			}
			find = aLine.IndexOf("Y", aIndex);
			if(find != -1)
			{
				aPolygon.Y = DllString.StrToF(aLine.Substring(find + 1));
			}
			find = aLine.IndexOf("Z", aIndex);
			if(find != -1)
			{
				myZ = DllString.StrToF(aLine.Substring(find + 1));
			}
			find = aLine.IndexOf("R", aIndex);
			if(find != -1)
			{
				myR = DllString.StrToF(aLine.Substring(find + 1));
			}
			find = aLine.IndexOf("K", aIndex);
			if(find != -1)
			{
				myK = DllString.StrToF(aLine.Substring(find + 1));
			}
			find = aLine.IndexOf("D", aIndex);
			if(find != -1)
			{
				myD = DllString.StrToF(aLine.Substring(find + 1));
			}
			find = aLine.IndexOf("E", aIndex);
			if(find != -1)
			{
				myE = DllString.StrToF(aLine.Substring(find + 1));
			}
			// The feed defaults to the polygon's current speed and is overwritten only if F is
			// present.
			myF = aPolygon.Speed;
			find = aLine.IndexOf("F", aIndex);
			if(find != -1)
			{
				myF = DllString.StrToF(aLine.Substring(find + 1));
			}
			find = aLine.IndexOf("H", aIndex);
			if(find != -1)
			{
				myH = DllString.StrToF(aLine.Substring(find + 1));
			}

			// Returns the index of H after aIndex, or -1, and Set passes this on to its caller.
			return find;
		}
		//-----------------------------------------------------------
		public ArrayList Polygons
		{
			get
			{
				// The list is whatever myG87Arc.GetArrayList returns, not a field of this class.
				return myG87Arc.GetArrayList();
			}
		}
		//-----------------------------------------------------------
		public double Z
		{
			get
			{
				return myZ;
			}
		}
		//-----------------------------------------------------------
		public double R
		{
			get
			{
				return myR;
			}
		}
		//-----------------------------------------------------------
		public double K
		{
			get
			{
				return myK;
			}
		}
		//-----------------------------------------------------------
		public double D
		{
			get
			{
				return myD;
			}
		}
		//-----------------------------------------------------------
		public double H
		{
			get
			{
				return myH;
			}
		}
		//-----------------------------------------------------------
		public double E
		{
			get
			{
				return myE;
			}
		}
		//-----------------------------------------------------------
		public double F
		{
			get
			{
				return myF;
			}
		}
	}
}
