/*
 * Rotates a closed path of byte-array records to start at a given index, but only when its first
 * and last records match and its down records form one unbroken run.
 */
using System.Collections.Generic;

namespace RaldaVia.Utility.CNC
{
	/// <summary>
	/// Zusammenfassung für StartPoint.
	/// </summary>
	public class StartPoint
	{
		public StartPoint()
		{
		}
		public bool IsCase(List<byte[]> aList)
		{
			if (aList.Count>2)
			{
				Polygon h=new Polygon(aList[0]);
				Polygon l=new Polygon(aList[aList.Count-1]);
				if (h.CompareXYZA(l)&&l.IsDown())
				{
					bool last=false;
					bool downOnce=false;
					foreach (byte[] b in aList)
					{
						if (Polygon.IsDown(b))
						{
							// A down record after an up one, once down was seen, starts a second
							// run, so the list is rejected.
							if (!last&&downOnce)
								return false;
							last=true;
							downOnce=true;
						}
						else
							last=false;
					}
					return true;
				}
			}
			return false;
		}
		public void Set(List<byte[]> aList, int aStartIndex)
		{
			if (IsCase(aList)&&aList.Count>aStartIndex+1)
			{
				List<byte[]> n=new List<byte[]>();
				n.AddRange(aList.GetRange(aStartIndex, aList.Count-aStartIndex));
				// Example: with five records and start 2, take records 2 to 4, then add 0 to 2 if
				// record 0 is down, else 1 to 2.
				if (Polygon.IsDown(aList[0]))
					n.AddRange(aList.GetRange(0, aStartIndex+1));
				else
					n.AddRange(aList.GetRange(1, aStartIndex));
				aList.Clear();
				aList.AddRange(n);
			}
		}
	}
}
