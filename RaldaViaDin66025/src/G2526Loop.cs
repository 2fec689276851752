/*
 * Repeats a program section: G25 reads the count after Q, the first SetPosition call fixes the
 * return point, and G26 rewinds the parser to it.
 */
using System;
using RaldaVia.Utility.Parser;

namespace RaldaVia.Din66025
{
	public class G2526Loop
	{
		private int myQ;
		private long myPosition = -1;

		public G2526Loop()
		{
		}

		public bool G25(string aLine)
		{
			int index = aLine.IndexOf('Q', 2);
			if (index != -1 && aLine.Length > index + 1 && (aLine[index + 1] >'0' && aLine[index + 1]<='9'))
			{
				myQ = DllString.StrToL(aLine.Substring(index + 1));
				return true;
			}
			return false;
		}

		public void SetPosition(long aPosition)
		{
			if (myPosition == -1)
			{
				myPosition = aPosition;
			}
		}

		public bool G26(Din66025Parser aDin66025Parser)
		{
			// With Q3, G26 rewinds twice, so the section runs three times.
			if (myQ > 1 && myPosition != -1)
			{
				aDin66025Parser.Position = myPosition;
				myQ--;
				return true;
			}
			return false;
		}
	}
}
