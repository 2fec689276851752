/*
 * Contract for writers that save, report progress, a message and saved state.
 */
namespace RaldaVia.Utility.CNC
{
	public interface I_FileWriter
	{
		void Save();

		long CurrentCount
		{
			get;
		}

		long MaxCount
		{
			get;
		}

		string Message
		{
			get;
		}

		bool Saved
		{
			get;
		}
	}
}
