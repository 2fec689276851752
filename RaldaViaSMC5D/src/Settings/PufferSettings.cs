/*
 * Holds buffer settings: a default flag, a seconds value, a job size buffer and a speed
 * percentage.
 */
using System.Xml.Serialization;
namespace RaldaVia.SMC5D.Settings
{
	public class PufferSettings
	{
		private bool myDefault = true;
		private int mySeconds = 2;
		/// <summary>
		/// Defaults to -1; the class gives that value no special handling.
		/// </summary>
		private int myJobSizeBuffer = -1;
		private int mySpeedPercent = 100;
		
		/// <summary>
		/// Default and SpeedPercent are excluded from XML serialization, so a loaded object keeps
		/// true and 100 until code changes them.
		/// </summary>
		[XmlIgnore]
		public bool Default
		{
			set { myDefault = value; }
			get { return myDefault; }
		}

		public int Seconds
		{
			set { mySeconds = value; }
			get { return mySeconds; }
		}

		public int JobSizeBuffer
		{
			set { myJobSizeBuffer = value; }
			get { return myJobSizeBuffer; }
		}

		[XmlIgnore]
		public int SpeedPercent
		{
			set { mySpeedPercent = value; }
			get { return mySpeedPercent; }
		}
	}
}
