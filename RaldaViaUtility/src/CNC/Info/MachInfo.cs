/*
 * Holds a machine's name, file name, maximum speed and one JobInfo, which is created up front, so
 * JobInfo is non-null unless a caller assigns null.
 */
namespace RaldaVia.Utility.CNC.Info
{
	public class MachInfo
	{
		private string myMachineName = "";
		/// <summary>
		/// Starts null, unlike MachineName.
		/// </summary>
		private string myFileName;
		private int myMaxSpeed;
		private JobInfo myJobInfo = new JobInfo();

		public string MachineName
		{
			get
			{
				return myMachineName;
			}
			set
			{
				myMachineName = value;
			}
		}
		public string FileName
		{
			get
			{
				return myFileName;
			}
			set
			{
				myFileName = value;
			}
		}
		public int MaxSpeed
		{
			get
			{
				return myMaxSpeed;
			}
			set
			{
				myMaxSpeed = value;
			}
		}
		public JobInfo JobInfo
		{
			get
			{
				return myJobInfo;
			}
			set
			{
				myJobInfo = value;
			}
		}
	}
}
