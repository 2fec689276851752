/*
 * File reader contract: IsThis tests a file, Create loads it, and CurrentCount against MaxCount
 * reports progress.
 */
using RaldaVia.Help;


namespace RaldaVia.Utility.CNC
{
	public interface I_FileReader
	{
		string FileType
		{
			get;
		}

		string Name
		{
         get;
		}

		string Message
		{
         get;
		}

		void ShowProperties(object aFormObject,
			HelpSettings aHelpSettings);

		void Create(string aFile);

		bool IsThis(string aFile);

      long MaxCount
		{
			get;
		}

		long CurrentCount
		{
			get;
		}
	}
}
