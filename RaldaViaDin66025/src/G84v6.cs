/*
 * Builds a list of polygon moves that go down from 0 to depth Z in steps of D and return to height
 * H between steps, then may dwell for E before the final lift. Set parses the line with Init, then
 * Create clears myArrayList and appends CreateFirstDown, the stepped CreateEbene calls with
 * CreateStartEbene before each later step, and CreateEnd. Parameters missing from a line keep
 * their previous values.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Parser;

namespace RaldaVia.Din66025
{
	/// <summary>
	/// Summary description for G84v6.
	/// </summary>
	public class G84v6
	{
		private DinProperties myDinProperties;

		private ArrayList myArrayList = new ArrayList();
		private double myZ;
		private double myH;
		private double myD;
		private uint  myE;
		private float myF;

		//-----------------------------------------------------------
		public G84v6(DinProperties aDinProperties)
		{
			myDinProperties = aDinProperties;
		}

		//-----------------------------------------------------------
		public int Set(Polygon aPolygon, string aLine, int aIndex)
		{
			// The return value is Init's last search result: the index of F after aIndex, or -1.
			int iret = Init(aPolygon, aLine, aIndex);
			Create(aPolygon);
			return iret;
		}

		//-----------------------------------------------------------
		public void Reset()
		{
			myZ = 0;
			myD = 0;
			myD = 0;
			myH = 0;
			myE = 0;
			myF = 0;
		}

		//-----------------------------------------------------------
		private void Create(Polygon aPolygon)
		{
			CreateFirstDown(aPolygon);

			bool bDown = true;
			float fZ = 0;
			float fLastZ = 0;
			if(myZ == 0)
			{
				CreateEbene(aPolygon, fZ, fLastZ);
			}
			else
			{
				// Example with Z = -10 and D = 4: up to H, down to -4, up to H, up to -4, down to
				// -8, up to H, up to -8, down to -10.
				while(fZ != myZ)
				{
					if(!bDown)
					{
						CreateStartEbene(aPolygon, false);
					}

					// The last step is clamped so that fZ lands exactly on myZ.
					if((fZ - myD) > myZ)
					{
						fZ -= (float)myD;
					}
					else
					{
						fZ = (float)myZ;
					}
					CreateEbene(aPolygon, fZ, fLastZ);
					bDown = false;
					fLastZ = fZ;
				}
			}

			CreateEnd(aPolygon, true);
		}

		//-----------------------------------------------------------
		private void CreateFirstDown(Polygon aPolygon)
		{
			myArrayList.Clear();

			Polygon newPolygon = aPolygon.Clone();
			myArrayList.Add(newPolygon.Clone());
			newPolygon.Z = (float)myH;
			newPolygon.SetUp();
			myArrayList.Add(newPolygon);

		}
		//-----------------------------------------------------------
		private void CreateEbene(Polygon aPolygon, float aZ, float aLastZ)
		{
			Polygon newPolygon = aPolygon.Clone();
			if(aLastZ != 0)
			{
				newPolygon.Z = aLastZ;
				newPolygon.SetUp();
				myArrayList.Add(newPolygon);

				// A fresh clone is needed because the object just added is now held by the list,
				// and changing it would alter that stored move.
				newPolygon = aPolygon.Clone();
			}

			newPolygon.Z = aZ;
			newPolygon.Speed = myF;
			newPolygon.SetDown();
			myArrayList.Add(newPolygon);
		}
		//-----------------------------------------------------------
		private void CreateStartEbene(Polygon aPolygon, bool aE)
		{
			Polygon newPolygon = aPolygon.Clone();
			// CreateStartEbene is only called with aE false, so no wait is added between steps.
			if(aE && (myE > 0))
			{
				newPolygon.Wait = myE;
				myArrayList.Add(newPolygon.Clone());
				// Wait is cleared so the following up move does not repeat the dwell.
				newPolygon.Wait = 0;
			}

			newPolygon.Z = (float)myH;
			newPolygon.SetUp();
			myArrayList.Add(newPolygon);
		}
		//-----------------------------------------------------------
		private void CreateEnd(Polygon aPolygon, bool aE)
		{
			Polygon newPolygon = aPolygon.Clone();
			if(aE && (myE > 0))
			{
				newPolygon.Wait = myE;
				myArrayList.Add(newPolygon.Clone());
				newPolygon.Wait = 0;
			}

			// The final up move keeps the Z of the caller's polygon.
			newPolygon.SetUp();
			myArrayList.Add(newPolygon.Clone());
		}
		//-----------------------------------------------------------
		private int Init(Polygon aPolygon, string aLine, int aIndex)
		{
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
			find = aLine.IndexOf("D", aIndex);
			if(find != -1)
			{
				myD = Math.Abs(DllString.StrToF(aLine.Substring(find + 1)));
			}
			// A zero D falls back to |Z|, so the depth is reached in one step.
			if(myD == 0)
			{
				myD = Math.Abs(myZ);
			}
			find = aLine.IndexOf("H", aIndex);
			if(find != -1)
			{
				myH = DllString.StrToF(aLine.Substring(find + 1));
			}
			find = aLine.IndexOf("E", aIndex);
			if(find != -1)
			{
				myE = (uint)DllString.StrToL(aLine.Substring(find + 1));
				// E is scaled by 1000 before it is used as a Wait value.
				myE *= 1000;
			}
			find = aLine.IndexOf("F", aIndex);
			if(find != -1)
			{
				myF = DllString.StrToF(aLine.Substring(find + 1));
			}
			else
			{
				// Without F, the feed is the polygon's current speed.
				myF = aPolygon.Speed;
			}

			return find;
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
		public double H
		{
			get
			{
				return myH;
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
		public uint E
		{
			get
			{
				return myE;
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
	}
}
