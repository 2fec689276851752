/*
 * Recognizes '#' extension keywords in a program line. It appends a DinExtension to the shared
 * DinProperties list for the first keyword that parses, and stores that entry's list index in the
 * polygon's ExtensionID.
 */
using System;
using System.Collections.Generic;
using RaldaVia.Utility.CNC;

namespace RaldaVia.Din66025
{
	public class Extension
	{
		private RaldaVia.Utility.CNC.DinProperties myDinProperties;

		public Extension(RaldaVia.Utility.CNC.DinProperties aProperties)
		{
			myDinProperties = aProperties;
		}

		/// <summary>
		/// Keywords are tried in a fixed order; a keyword that fails to parse falls through to the
		/// later ones, and false means no extension was recorded.
		/// </summary>
		public bool Set(RaldaVia.Utility.CNC.Polygon aPolygon, string aLine, string aOriginalLine)
		{
			int index = aLine.IndexOf("#ZHMESS", 0);
			if (index != -1)
			{
				SetZHeightMeasure(aPolygon);
				return true;
			}
			index = aLine.IndexOf("#MATHCOR", 0);
			if (index != -1)
			{
				if (SetMaterialHeight_Correction(index, aPolygon, aLine))
				{
					return true;
				}
			}
			index = aLine.IndexOf("#TEXT", 0);
			if (index != -1)
			{
				// SetText gets aOriginalLine with an index found in aLine, so both strings must
				// share the same offsets.
				if (SetText(index, aPolygon, aOriginalLine))
				{
					return true;
				}
			}
			index = aLine.IndexOf("#POSITION", 0);
			if (index != -1)
			{
				if (SetPosition(index, aPolygon, aLine))
				{
					return true;
				}
			}
			index = aLine.IndexOf("#MACRO", 0);
			if (index != -1)
			{
				if (SetMacro(index, aPolygon, aLine))
				{
					return true;
				}
			}
			return false;
		}

		private void SetZHeightMeasure(RaldaVia.Utility.CNC.Polygon aPolygon)
		{
			RaldaVia.Utility.CNC.DinExtension e = new DinExtension(0, "#ZHMESS", "");
			myDinProperties.Extensions.Add(e);
			// Count − 1 is the index of the entry just added, narrowed to short.
			aPolygon.ExtensionID = (short)(myDinProperties.Extensions.Count-1);
		}

		private bool SetMaterialHeight_Correction(int aIndex, RaldaVia.Utility.CNC.Polygon aPolygon, string aLine)
		{
			// Searching from aIndex + 4 starts inside the keyword, so the first space found is the
			// one after it.
			int index= aLine.IndexOf(" ", aIndex+4);
			if (index != -1 && index < aLine.Length)
			{
				string s = aLine.Substring(index+1).Trim();
				// Every word must be an integer: "#MATHCOR 1 2 3" gives [1, 2, 3], while a double
				// space leaves an empty word whose Parse throws, and then nothing is added.
				string[] ss = s.Split(' ');
				List<int> nn= new List<int>();
				try
				{
					foreach (string n in ss)
					{
						int ii = System.Int32.Parse(n.Trim());
						nn.Add(ii);
					}
				}
				catch
				{
					return false;
				}
				RaldaVia.Utility.CNC.DinExtension e = new DinExtension(0, "#MATHCOR", nn);
				myDinProperties.Extensions.Add(e);
				aPolygon.ExtensionID = (short)(myDinProperties.Extensions.Count - 1);
				return true;
			}
			return false;
		}

		private bool SetText(int aIndex, RaldaVia.Utility.CNC.Polygon aPolygon, string aLine)
		{
			// Everything after the first '=' is kept untrimmed, e.g. "#TEXT=Hi" stores "Hi".
			int index = aLine.IndexOf("=", aIndex + 4);
			if (index != -1 && index < aLine.Length)
			{
				string s = aLine.Substring(index+1);
				RaldaVia.Utility.CNC.DinExtension e = new DinExtension(0, "#TEXT", s);
				myDinProperties.Extensions.Add(e);
				aPolygon.ExtensionID = (short)(myDinProperties.Extensions.Count - 1);
				return true;
			}
			return false;
		}

		private bool SetMacro(int aIndex, RaldaVia.Utility.CNC.Polygon aPolygon, string aLine)
		{
			int index = aLine.IndexOf(" ", aIndex + 4);
			if (index != -1 && index < aLine.Length)
			{
				// The macro text is everything after the first space, kept untrimmed.
				string s = aLine.Substring(index+1);
				RaldaVia.Utility.CNC.DinExtension e = new DinExtension(0, "#MACRO", s);
				myDinProperties.Extensions.Add(e);
				aPolygon.ExtensionID = (short)(myDinProperties.Extensions.Count - 1);
				return true;
			}
			return false;
		}

		private bool SetPosition(int aIndex, RaldaVia.Utility.CNC.Polygon aPolygon, string aLine)
		{
			// Offset 8 lands on the keyword's last character, so the search finds the space after
			// it; "#POSITION 3" stores [3].
			int index = aLine.IndexOf(" ", aIndex + 8);
			if (index != -1 && index < aLine.Length)
			{
				string s = aLine.Substring(index + 1).Trim();
				System.Collections.Generic.List<int> l = new System.Collections.Generic.List<int>();
				s = s.Trim();
				// A non-integer argument returns false.
				int ii;
				if (!System.Int32.TryParse(s, out ii))
				{
					return false;
				}
				l.Add(ii);
				RaldaVia.Utility.CNC.DinExtension e =
					new DinExtension(0, "#POSITION",l);
				myDinProperties.Extensions.Add(e);
				aPolygon.ExtensionID = (short)(myDinProperties.Extensions.Count - 1);
				return true;
			}
			return false;
		}
	}
}
