/*
 * Carries a text and two long values, Count and Current, which the constructor sets and which are
 * then read-only; the class doesn't derive from EventArgs.
 */
namespace RaldaVia.Utility.File
{
	public class FileEventArgs
	{
		string 				myText;
		long				myCount;
		long 				myCurrent;

		public FileEventArgs(string aText, long aCount, long aCurrent)
		{
			myText = aText;
			myCurrent = aCurrent;
			myCount = aCount;
		}
		
		public string Text
		{
			get { return myText; }
		}
		
		public long Count
		{
			get { return myCount; }
		}
		
		public long Current
		{
			get { return myCurrent; }
		}
	}

}
