/*
 * Holds monitoring settings and derives a margin value from a minimum and two tool lengths.
 */
namespace RaldaVia.SMC5D.Settings
{
	/// <summary>
	/// Monitoring
	/// </summary>
	public class Monitoring
	{
		private bool myOn = false;
		private int myMonitoringMin = 15;
		private double myAreaMonitoringTolerance=0.1;
		private double myMonitoringToollength=0;

		public bool On
		{
			set {myOn=value;}
			get {return myOn;}
		}

		public double MonitoringToollength
		{
			set {myMonitoringToollength=value;}
			get {return myMonitoringToollength;}
		}

		public int Min
		{
			set {myMonitoringMin=value;}
			get {return myMonitoringMin;}
		}

		/// <summary>
		/// Returns Min when either length is zero; otherwise it subtracts the length difference
		/// truncated toward zero, e.g. Min 15, stored 50.7, current 48.2 gives 15 - 2 = 13, while
		/// 48.2 vs 50.7 gives 15 - (-2) = 17.
		/// </summary>
		public double GetSecury(double aCurrentToollength)
		{
			if ((MonitoringToollength == 0)
				|| (aCurrentToollength == 0))
			{
				return (double)myMonitoringMin;
			}
			return (double)myMonitoringMin - (double)(int)(MonitoringToollength - aCurrentToollength);
		}


		public double AreaMonitoringTolerance
		{
			set {myAreaMonitoringTolerance=value;}
			get {return myAreaMonitoringTolerance;}
		}
	}
}
