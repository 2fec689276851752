/*
 * Derives a progress step size from a file length and names the read event.
 */
using System.IO;


namespace RaldaVia.Utility.CNC 
{
	public class  C_Basics 
	{		
		/// <summary>
		/// read first bytes for performance
		/// </summary>
		public const int ReadBytes = 800;

		public C_Basics  ()
		{
		}		
		
		/// <summary>
		/// Step is length/1000 with a floor of 1: 2500 bytes gives 2, and 999 bytes gives 0, which
		/// becomes 1, so callers never get a zero step.
		/// </summary>
		public static int GetInterval (string aFile)
		{
			FileInfo myFileInfo = new FileInfo (aFile);
			int myInterval = (int) (myFileInfo.Length/ 1000L);
			if (myInterval ==0) return 1;
			else
				return myInterval;

		}


		/// <summary>
		/// Same as the file overload, but from a length already known.
		/// </summary>
		public static int GetInterval (long aLength)
		{			
			int myInterval = (int) (aLength/ 1000L);			
			if (myInterval ==0) return 1;
			else
				return myInterval;

		}
	}
		

	public class C_MessageText
	{
		/// <summary>
		/// Name of event
		/// </summary>
		public const string C_ReadEvent = "read file";
	}

	

	



}
