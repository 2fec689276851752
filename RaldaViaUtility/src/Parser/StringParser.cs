namespace RaldaVia.Utility.Parser
{
	#region	Using Directives

	using System;
	using System.Globalization;

	#endregion

	///<summary>
	/// Reads numbers out of a line of G-code or HPGL: the number after an address letter or the
	/// next one in a list. A successful parse leaves the number in <see cref="FloatNumber"/> or
	/// <see cref="StrNumber"/> and the position after it in <see cref="Index"/>.
	/// </summary>
	public class StringParser
	{
		private double myFloatNumber;
		private string myStrNumber;
		private int myIndex;

		/// <summary>
		/// The number after the address aKey (e.g. "X" in "G01 X12.5 Y3"). With aIgnoreCase
		/// the address is found in either case.
		/// </summary>
		public bool ParseToFloatNumber(string aString, string aKey, bool aIgnoreCase)
		{
			int find = aString.IndexOf(aKey, aIgnoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
			if (find == -1)
			{
				return false;
			}
			return ParseToFloatNumber(aString, find + aKey.Length, aIgnoreCase);
		}

		/// <summary>
		/// The next number from aIndex on, passing over the command letters at aIndex, blanks and
		/// list separators (e.g. the coordinates of "PA10,20;" from the index of "PA").
		/// aIgnoreCase is kept for the address overload.
		/// </summary>
		public bool ParseToFloatNumber(string aString, int aIndex, bool aIgnoreCase)
		{
			while (aIndex < aString.Length && char.IsLetter(aString[aIndex]))
			{
				aIndex++;
			}
			int start = SkipSeparators(aString, aIndex);
			int end;
			double number = ReadNumber(aString, start, out end);
			if (end == start)
			{
				return false;
			}
			myFloatNumber = number;
			myIndex = end;
			return true;
		}

		/// <summary>
		/// At most aLength digits after the letters at aIndex (e.g. the pen of "SP2;" from the
		/// index of "SP"), as text.
		/// </summary>
		public bool ParseToStrNumber(string aString, int aIndex, int aLength, bool aIgnoreCase)
		{
			int start = aIndex;
			while (start < aString.Length && char.IsLetter(aString[start]))
			{
				start++;
			}
			start = SkipSeparators(aString, start);
			int end = start;
			while (end < aString.Length && end - start < aLength && char.IsDigit(aString[end]))
			{
				end++;
			}
			if (end == start)
			{
				return false;
			}
			myStrNumber = aString.Substring(start, end - start);
			myIndex = end;
			return true;
		}

		/// <summary>
		/// The line without its comments in round brackets.
		/// </summary>
		public string RemoveBrace(string aString)
		{
			int open;
			while ((open = aString.IndexOf('(')) != -1)
			{
				int close = aString.IndexOf(')', open);
				aString = aString.Remove(open, close == -1 ? aString.Length - open : close - open + 1);
			}
			return aString;
		}

		/// <summary>
		/// The number last read.
		/// </summary>
		public double FloatNumber
		{
			get { return myFloatNumber; }
		}

		/// <summary>
		/// The digits last read.
		/// </summary>
		public string StrNumber
		{
			get { return myStrNumber; }
		}

		/// <summary>
		/// The position after the number last read.
		/// </summary>
		public int Index
		{
			get { return myIndex; }
		}

		/// <summary>
		/// Passes over blanks and the separators ',' and ';'.
		/// </summary>
		private static int SkipSeparators(string aString, int aIndex)
		{
			while (aIndex < aString.Length && (char.IsWhiteSpace(aString[aIndex]) || aString[aIndex] == ',' || aString[aIndex] == ';'))
			{
				aIndex++;
			}
			return aIndex;
		}

		/// <summary>
		/// Reads the number (sign, digits, '.', exponent) from aIndex on after blanks; aEnd is
		/// the position after it, or aIndex where there is none (then 0 is returned).
		/// </summary>
		internal static double ReadNumber(string aString, int aIndex, out int aEnd)
		{
			int start = aIndex;
			while (start < aString.Length && char.IsWhiteSpace(aString[start]))
			{
				start++;
			}
			int end = start;
			if (end < aString.Length && (aString[end] == '+' || aString[end] == '-'))
			{
				end++;
			}
			int digits = end;
			bool point = false;
			while (end < aString.Length && (char.IsDigit(aString[end]) || (aString[end] == '.' && !point)))
			{
				point |= aString[end] == '.';
				end++;
			}
			double number;
			if (end == digits || !double.TryParse(aString.Substring(start, end - start), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
			{
				aEnd = aIndex;
				return 0;
			}
			// An exponent counts only with digits after it.
			int exponent = end + 1;
			if (exponent < aString.Length && (aString[exponent] == '+' || aString[exponent] == '-'))
			{
				exponent++;
			}
			if (end < aString.Length && (aString[end] == 'e' || aString[end] == 'E') && exponent < aString.Length && char.IsDigit(aString[exponent]))
			{
				for (end = exponent; end < aString.Length && char.IsDigit(aString[end]); end++)
				{
				}
				number = double.Parse(aString.Substring(start, end - start), NumberStyles.Float, CultureInfo.InvariantCulture);
			}
			aEnd = end;
			return number;
		}
	}
}
