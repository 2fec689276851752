/*
 * Holds a password and a clause string, both empty by default, and can reset them.
 */
using System;
namespace RaldaVia.SMC5D.Settings
{
	/// <summary>
	/// Passwordeinstellungen
	/// </summary>
	[Serializable()]
	public class PasswordSettings
	{
		private string myPassword = "";
		private string myClause = "";

		public string Password 
		{ 
			get { return myPassword; }
			set { myPassword = value; }
		}

		public string Clause 
		{ 
			get { return myClause; }
			set { myClause = value; }
		}

		/// <summary>
		/// Resets both values to empty strings, not null.
		/// </summary>
		public void Clear()
		{
			myPassword = "";
			myClause = "";
		}
	}
}
