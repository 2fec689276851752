/*
 * Holds a System.Threading.Timer together with a counter and a stopped flag that starts as true;
 * the class only stores these values and enforces no link between them.
 */
using System.Threading;

namespace RaldaVia.Utility.Tools
{
	public class TimerState
	{
		private int       myCounter;
		private bool      myStopped = true;
		private Timer     myTimer;

		public TimerState()
		{
		}
		public bool Stopped
		{
			get { return myStopped; }
			set { myStopped = value;}
		}
		
		public int Counter
		{
			get { return myCounter; }
			set { myCounter = value; }
		}
		
		public Timer Timer
		{
			get { return myTimer; }
			set { myTimer = value; }
		}
	}
}
