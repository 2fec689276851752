namespace RaldaVia.Utility.Parser
{
	#region	Using Directives

	using System;
	using System.Globalization;

	#endregion

	///<summary>
	/// Reads the number at the start of a text, as C's strtod/strtol do: leading blanks are
	/// skipped, the number ends at the first character that can't belong to it, and a text with
	/// no number gives 0. The decimal point is '.'.
	/// </summary>
	public static class DllString
	{
		/// <summary>
		/// Leading number as float.
		/// </summary>
		public static float StrToF(string aString)
		{
			return (float)StrToD(aString);
		}

		/// <summary>
		/// Leading number as int; a fraction is cut off.
		/// </summary>
		public static int StrToL(string aString)
		{
			return (int)StrToD(aString);
		}

		/// <summary>
		/// Leading number as double.
		/// </summary>
		public static double StrToD(string aString)
		{
			int index;
			return StringParser.ReadNumber(aString, 0, out index);
		}
	}
}
