/*
 * Holds settings for measuring Z automatically to set a zero point: the input pin, its invert
 * flag, a flag that inverts the move direction, and a scan speed.
 */
using RaldaVia.SMC5D.Basics;

namespace RaldaVia.SMC5D.Settings
{
	public class MeasureZForZeroPoint
	{
		private bool myMeasureZAutomaticallyPinInvert = false;
		private RaldaVia.SMC5D.Basics.Input myMeasureZAutomaticallyPin = RaldaVia.SMC5D.Basics.Input.Con2Pin5;
		private bool myDirectionMeasureZAutomaticallyInvert = false;
		/// <summary>
		/// Assigned from a float literal, so the double holds the float's nearest value to 0.1
		/// (about 0.100000001490116), not exactly 0.1.
		/// </summary>
		private double myAutomaticallyZScanSpeed = 0.1f;

		/// <summary>
		/// Property names differ from their fields (Pin for myMeasureZAutomaticallyPin).
		/// </summary>
		public RaldaVia.SMC5D.Basics.Input Pin
		{
			set{myMeasureZAutomaticallyPin=value;}
			get{return myMeasureZAutomaticallyPin;}
		}

		public bool PinInvert
		{
			set{myMeasureZAutomaticallyPinInvert=value;}
			get{return myMeasureZAutomaticallyPinInvert;}
		}

		public bool MoveDirectionMeasureZAutomaticallyInvert 
		{
			set{myDirectionMeasureZAutomaticallyInvert=value;}
			get{return myDirectionMeasureZAutomaticallyInvert;}
		}

		public double AutomaticallyZScanSpeed
		{
			set{myAutomaticallyZScanSpeed=value;}
			get{return myAutomaticallyZScanSpeed;}
		}
	}
}
