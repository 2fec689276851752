/*
 * Holds pause settings: an on flag (default false) and an invert flag (default true).
 */
namespace RaldaVia.SMC5D.Settings
{
	public class Pause
	{
		private bool myOn = false;
		private bool myInvert = true;

		public bool ON
		{
			get {return myOn;}
			set {myOn=value;}
		}

		public bool Invert
		{
			get {return myInvert;}
			set {myInvert=value;}
		}
	}
}
