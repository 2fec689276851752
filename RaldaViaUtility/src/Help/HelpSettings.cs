using System;

namespace RaldaVia.Help
{
	/// <summary>
	/// Where the help is: the compiled help file the dialogs' Help buttons open.
	/// </summary>
	[Serializable()]
	public class HelpSettings
	{
		private string myCHMFile = "";

		/// <summary>
		/// Path of the help file.
		/// </summary>
		public string CHMFile
		{
			get { return myCHMFile; }
			set { myCHMFile = value; }
		}
	}
}
