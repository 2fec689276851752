/*
 * A mutable holder for a counter, a System.Threading.Timer reference and a stopped flag, with no
 * logic of its own.
 */
using System.Threading;
using System.Runtime;

namespace RaldaVia.SMC5D.Core
{
    internal class TimerState
    {
        private int myCounter;
        private Timer myTimer;
        /// <summary>
        /// Starts true, so a new instance reads as stopped until a caller sets it false.
        /// </summary>
        private bool myStopped = true;

        public TimerState()
        {
        }

        public bool Stopped
        {
            get
            {
                return myStopped;
            }
            set
            {
                myStopped = value;
            }
        }
        
        public int Counter
        {
            get
            {
                return myCounter;
            }
            set
            {
                myCounter = value;
            }
        }
        public Timer Timer
        {
            get
            {
                return myTimer;
            }
            set
            {
                myTimer = value;
            }
        }
    }
}
