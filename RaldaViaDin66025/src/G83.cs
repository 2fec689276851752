/*
 * Turns one parsed line into a list of polygon moves that go down to depth Z in steps of at most Q
 * and retract after each step. Set fills the parameters through Init, then Create rebuilds
 * myArrayList: CreateFirstDown, then for each step CreateEbene followed by CreateUp or
 * CreateUpG73, then CreateEnd. Numeric parameters missing from a line keep their previous values
 * until Reset.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Parser;

namespace RaldaVia.Din66025
{
	/// <summary>
	/// Summary description for G83.
	/// </summary>
	public class G83
	{
		/// <summary>
		/// Cleared at the start of each Create, and Polygons returns this same list, so the next
		/// Set replaces the contents a caller is holding.
		/// </summary>
		private ArrayList myArrayList = new ArrayList();
		private bool myG98;
		private bool myG99;
		/// <summary>
		/// Null selects CreateUp retracts; a value selects CreateUpG73 retracts and also drops the
		/// extra Z = 0 move in CreateEbene.
		/// </summary>
		private double? myLiftingDistance;
		private double myZ;
		private double myQ;
		private uint  myP;
		private float myF;
		private float myR;

		//-----------------------------------------------------------
		public void Set(Polygon aPolygon, string aLine, int aIndex)
		{
			myLiftingDistance = null;
			// Init must run first because it writes X and Y into aPolygon, and every move in
			// Create is cloned from it.
			Init(aPolygon, aLine, aIndex);
			Create(aPolygon);
		}


		//-----------------------------------------------------------
		public void Set(Polygon aPolygon, string aLine, int aIndex, double aLiftingDistance)
		{
			myLiftingDistance = aLiftingDistance;
			Init(aPolygon, aLine, aIndex);
			Create(aPolygon);
		}

		//-----------------------------------------------------------
		public void Reset()
		{
			myZ = 0;
			myQ = 0;
			myR = 0;
			myP = 0;
			myF = 0;
		}

		//-----------------------------------------------------------
		private void CreateFirstDown(Polygon aPolygon)
		{
			myArrayList.Clear();

			Polygon newPolygon = aPolygon.Clone();
			myArrayList.Add(newPolygon.Clone());
			if(myG99)
			{
				newPolygon.Z = myR;
				newPolygon.SetUp();
				myArrayList.Add(newPolygon.Clone());
			}

		}

		//-----------------------------------------------------------
		private void Create(Polygon aPolygon)
		{
			CreateFirstDown(aPolygon);

			float fZ = 0;
			if(myG99)
			{
				fZ = myR;
			}
			// fZ starts at 0, or at R under G99. Example with G98, Z = -10 and Q = 4: fZ goes -4,
			// -8, then -12 is clamped to -10, giving three plunges. If Z is not below the start
			// height, the loop does not run.
			while(fZ > myZ)
			{
				fZ -= (float)myQ;
				// The myQ == 0 test makes a zero step jump straight to depth instead of looping
				// forever.
				if((fZ < myZ) || (myQ == 0))
				{
					fZ = (float)myZ;
				}
				CreateEbene(aPolygon, fZ);
				if(!myLiftingDistance.HasValue)
				{
					CreateUp(aPolygon);
				}
				else
				{
					CreateUpG73(aPolygon, fZ);
				}
			}

			CreateEnd(aPolygon);
		}

		//-----------------------------------------------------------
		private void CreateEbene(Polygon aPolygon, float aZ)
		{
			Polygon newPolygon = aPolygon.Clone();
			// With R set and no lifting distance, each plunge is preceded by an up move to Z = 0.
			if((myR != 0) && (!myLiftingDistance.HasValue))
			{
				newPolygon.Z = 0;
				newPolygon.SetUp();
				myArrayList.Add(newPolygon.Clone());
			}

			newPolygon.Z = aZ;
			newPolygon.Speed = myF;
			newPolygon.SetDown();
			myArrayList.Add(newPolygon.Clone());

			// A positive P adds a copy of the bottom point that carries Wait = myP.
			if(myP > 0)
			{
				newPolygon.Wait = myP;
				myArrayList.Add(newPolygon.Clone());
			}
		}

		//-----------------------------------------------------------
		/// <summary>
		/// Fahre auf den Ruekzugspunkt
		/// </summary>
		private void CreateUp(Polygon aPolygon)
		{
			Polygon newPolygon = aPolygon.Clone();
			if(myR != 0)
			{
				newPolygon.Z = myR;
			}
			else
			{
				newPolygon.Z = 0;
			}
			newPolygon.SetUp();
			myArrayList.Add(newPolygon.Clone());
		}

		//-----------------------------------------------------------
		/// <summary>
		/// Ruekzug um Weg d
		/// </summary>
		private void CreateUpG73(Polygon aPolygon, float aZ)
		{
			Polygon newPolygon = aPolygon.Clone();
			newPolygon.Z = (float)(aZ + myLiftingDistance.Value);
			newPolygon.SetUp();
			myArrayList.Add(newPolygon.Clone());
		}

		//-----------------------------------------------------------
		private void CreateEnd(Polygon aPolygon)
		{
			// Because Init leaves exactly one flag set, this is the G98 case, which ends at the Z
			// the caller's polygon already had; G99 ends at R.
			if( myG98 || (!myG99) )
			{
				Polygon newPolygon = aPolygon.Clone();
				newPolygon.SetUp();
				myArrayList.Add(newPolygon.Clone());
			}
			else if(myG99)
			{
				Polygon newPolygon = aPolygon.Clone();
				newPolygon.Z = myR;
				newPolygon.SetUp();
				myArrayList.Add(newPolygon.Clone());
			}
		}

		//-----------------------------------------------------------
		private void Init(Polygon aPolygon, string aLine, int aIndex)
		{
			int find;
			// Each letter is searched from aIndex, and the number right after its first match is
			// parsed.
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
			find = aLine.IndexOf("Q", aIndex);
			if(find != -1)
			{
				myQ = Math.Abs(DllString.StrToF(aLine.Substring(find + 1)));
			}
			// A zero Q falls back to |Z|, which gives a single plunge.
			if(myQ == 0)
			{
				myQ = Math.Abs(myZ);
			}
			// G98 and G99 are searched over the whole line. If both appear, G99 wins because it is
			// checked last. If neither has ever been set, G98 is the default.
			find = aLine.IndexOf("G98", 0);
			if(find != -1)
			{
				myG98 = true;
				myG99 = false;
			}
			find = aLine.IndexOf("G99", 0);
			if(find != -1)
			{
				myG99 = true;
				myG98 = false;
			}
			if((!myG98) && (!myG99))
			{
				myG98 = true;
			}
			find = aLine.IndexOf("R", aIndex);
			if(find != -1)
			{
				myR = DllString.StrToF(aLine.Substring(find + 1));
			}
			find = aLine.IndexOf("P", aIndex);
			if(find != -1)
			{
				myP = (uint)DllString.StrToL(aLine.Substring(find + 1));
			}
			find = aLine.IndexOf("F", aIndex);
			if(find != -1)
			{
				myF = DllString.StrToF(aLine.Substring(find + 1));
			}
			if(myF == 0)
			{
				myF = 60;
			}
		}

		//-----------------------------------------------------------
		public ArrayList Polygons
		{
			get
			{
				return myArrayList;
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
		public double Q
		{
			get
			{
				return myQ;
			}
		}
		//-----------------------------------------------------------
		public uint P
		{
			get
			{
				return myP;
			}
		}
		//-----------------------------------------------------------
		public float F
		{
			get
			{
				return myF;
			}
		}
		//-----------------------------------------------------------
		public float R
		{
			get
			{
				return myR;
			}
			set
			{
				myR = value;
			}
		}
	}
}
