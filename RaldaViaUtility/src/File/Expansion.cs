/*
 * Picks one pattern from a filter string of alternating descriptions and patterns, such as
 * "Text|*.txt|All|*.*".
 */
using System;

namespace RaldaVia.Utility.File
{
	public class Expansion
	{
		public Expansion()
		{
		}
		
		public static string GetExt(string aFilter, int aIndex)
		{
			int			pos=0;
			string		result;
			string[]	tmp;
			
			// Skips 2·aIndex−1 bars, so patterns are counted from 1: aIndex 2 on the example
			// yields "*.*", and too few bars yields "".
			for(int i=0; i<(aIndex*2)-1; i++)
			{
				pos = aFilter.IndexOf("|",pos);
				if(pos == -1)
				{
					return "";
				}
				pos++;
			}
			
			result = aFilter.Substring(pos);
			pos = result.IndexOf("|",0);
			if(pos != -1)
			{
				result = result.Substring(0,pos);
			}
			
			tmp = result.Split('*');
			
			// Three or more asterisks in the pattern collapse to "*.*".
			if(tmp.Length > 3)
			{
				result = "*.*";
			}
			
			return result;
		}
	}
}
