namespace RaldaVia.Utility.Parser
{
	///<summary>
	/// Fills the numbered places %1, %2, ... of a text (language texts, messages, lines of a
	/// subprogram) with the given strings.
	/// </summary>
	public static class StringInsert
	{
		/// <summary>
		/// Puts aInsert in place of every %aNumber in aString.
		/// </summary>
		public static string Insert(string aString, int aNumber, string aInsert)
		{
			return aString.Replace("%" + aNumber, aInsert);
		}

		/// <summary>
		/// Puts aInsert in place of %1.
		/// </summary>
		public static string Get(string aString, string aInsert)
		{
			return Insert(aString, 1, aInsert);
		}

		/// <summary>
		/// Puts aInsert[i] in place of %(i+1); the highest number first, so that %1 does not
		/// take the start of %10.
		/// </summary>
		public static string Get(string aString, string[] aInsert)
		{
			for (int i = aInsert.Length - 1; i >= 0; i--)
			{
				aString = Insert(aString, i + 1, aInsert[i]);
			}
			return aString;
		}
	}
}
