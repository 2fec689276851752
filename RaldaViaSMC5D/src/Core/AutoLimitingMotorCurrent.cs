/*
 * Switches the motor-current output off after a configured idle time. Check is given the
 * milliseconds elapsed since its previous call, adds them up while the connector reports no run,
 * and resets the sum whenever a run is reported. Stop and Start pause and re-arm this, and all
 * three take the same lock.
 */
using RaldaVia.SMC5D.Basics;

namespace RaldaVia.SMC5D.Core
{
	internal class AutoLimitingMotorCurrent
	{
		private Connector myConnector;
		private Switch mySwitch;
		private uint myMillisec;
		private bool myStopped;
		private bool myStatusSwitcher = true;

		private object LockThis = new object();
		
		public AutoLimitingMotorCurrent(Connector aConnector)
		{
			myConnector = aConnector;
			mySwitch = new Switch(myConnector);
		}

		public void Check(uint aMillisec)
		{
			lock (LockThis)
			{
				if (!myConnector.SMCSettings.MotorCurrent.On || myStopped)
				{
					return;	
				}

				if (myConnector.IsRun())
				{
					myMillisec = 0;
					myStatusSwitcher = true;
					return;
				}

				if (!myStatusSwitcher)
				{
					return;
				}

				// The sum is kept across Stop and Start. For example, with Time 5000 and a call
				// every 100 ms, the pin is cleared on the 50th idle call, and not again until a
				// run or Start re-arms it.
				myMillisec = myMillisec + aMillisec;
				if (myMillisec >= myConnector.SMCSettings.MotorCurrent.Time)
				{
					myStatusSwitcher = false;
					mySwitch.SetPin(Output.Con2Pin8MotorCurrent, false);
					myMillisec = 0;
				}
			}
		}
		
		public void Stop()
		{
			lock (LockThis)
			{
				myStopped = true;
			}
		}

		public void Start()
		{			
			lock (LockThis)
			{
				myStopped = false;
				myStatusSwitcher = true;
			}
		}
	}
}
