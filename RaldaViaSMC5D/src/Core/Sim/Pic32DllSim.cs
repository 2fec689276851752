/*
 * Simulates the controller by replaying buffered output packets instead of sending them.
 * WRITE_DATA appends packets and switches the shared ReadData to WORKING. Each read of
 * OdczytajDane runs UpdateData under a lock: it loads a vector with Vector5D.SetVector, calls
 * CreateNextPos on it while that returns true, and advances ReadData.L_Wekt as an absolute vector
 * count. Consumed packets are trimmed in blocks of 450, with myLSave counting the dropped ones,
 * and the steps per read ramp toward the rate set by Speed.
 */
using System.Collections.Generic;
using RaldaVia.SMC5D.Core.Mill;
using RaldaVia.SMC5D.Basics;

namespace RaldaVia.SMC5D.Core.Sim
{
    /// <summary>
    /// for simulate
    /// </summary>
    class Pic32DllSim
    {
        private ReadData myOdczytajDane;
        private List<P32OutputData> myDeltaPic = new List<P32OutputData>();
        private Vector5D myVector5D = new Vector5D();
        private object LockThis = new object();
        /// <summary>
        /// Holds the last CreateNextPos result; while true, the next iteration keeps working on the
        /// current vector instead of loading a new one.
        /// </summary>
        private bool myNext = false;
        /// <summary>
        /// Count of packets already removed from the front of myDeltaPic, so the buffer index is
        /// L_Wekt - myLSave.
        /// </summary>
        private int myLSave = 0;
        /// <summary>
        /// Loop iterations per update. It starts at 1 with mySpeed 0, so the first update runs one
        /// step and then drops this to 0, and nothing advances until Speed sets a positive rate.
        /// </summary>
        private int myActualySpeed;
        private int mySpeed;

        public Pic32DllSim(ReadData aOdczytajDane)
        {
            myOdczytajDane = aOdczytajDane;
            mySpeed = 0;
            myActualySpeed = 1;
        }

        public List<P32OutputData> DeltaPic
        {
            get { return myDeltaPic; }
        }

        public bool WRITE_DATA(List<P32OutputData> aDeltaPic)
        {
            if (aDeltaPic != null && aDeltaPic.Count > 0)
            {
                myDeltaPic.AddRange(aDeltaPic);
                myOdczytajDane.JobMode = JobModeByte.WORKING;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Resets the buffer and both counters together, so the index L_Wekt - myLSave starts at 0;
        /// JobMode is left unchanged.
        /// </summary>
        public void Init()
        {
            myDeltaPic.Clear();
            myLSave = 0;
            myNext = false;
            myOdczytajDane.L_Wekt = 0;
        }

        public ReadData OdczytajDane
        {
            get 
            {
                UpdateData();
                return myOdczytajDane; 
            }
        }

        private void UpdateData()
        {
            lock (LockThis)
            {
                if (ControlByte.IsOne((ushort)JobModeByte.WORKING, myOdczytajDane.JobMode)
                    && !IsJobHalt()
                    && !IsJobEnd())
                {
                    for (int i = 0; i < myActualySpeed; i++)
                    {
                        if (!myNext)
                        {
                            // Example: myLSave = 450 and L_Wekt = 460 read buffer index 10. Once
                            // L_Wekt reaches Count + myLSave every packet is used and JobMode
                            // becomes JOB_END.
                            if (myOdczytajDane.L_Wekt < myDeltaPic.Count + myLSave)
                            {
                                myVector5D.SetVector(myDeltaPic[myOdczytajDane.L_Wekt - myLSave].DOPISZ_DANE);
                                myOdczytajDane.L_Wekt++;
                            }
                            else
                            {
                                myOdczytajDane.JobMode = JobModeByte.JOB_END;
                                break;
                            }
                        }
                        myNext = myVector5D.CreateNextPos(ref myOdczytajDane);

                        if (ResetOldData())
                        {
                            break;
                        }
                    }

                    // Ramp: goes up by one per update toward mySpeed, but drops straight to
                    // mySpeed when that is lower.
                    if (myActualySpeed < mySpeed)
                    {
                        myActualySpeed++;
                    }
                    else if (myActualySpeed > mySpeed)
                    {
                        myActualySpeed = mySpeed;
                    }
                }
            }
        }

        private bool ResetOldData()
        {
            // Trims only after more than 450 packets are used. With L_Wekt 451 and myLSave 0 it
            // removes indices 0 to 449 and sets myLSave to 450, so the next read uses index 1; it
            // also sets JobMode to READ_DATA and ends this update's loop.
            if (myOdczytajDane.L_Wekt - myLSave > 450)
            {
                myDeltaPic.RemoveRange(0, 450);
                myLSave = myLSave + 450;
                myOdczytajDane.JobMode = JobModeByte.READ_DATA;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Clamps to -50..50 and maps the result to iterations per update: -50 gives 1, -1 gives
        /// 99, 0 gives 0, 1 gives 10, and 50 gives 500.
        /// </summary>
        public void Speed(int aSpeed)
        {
            int speed = aSpeed;

            if (aSpeed < -50)
                speed = -50;
            if (aSpeed > 50)
                speed = 50;

            if (speed < 0)
            {
                mySpeed = (101 + (speed * 2));
            }
            else if (speed > 0)
            {
                mySpeed = speed * 10;
            }
            else
            {
                mySpeed = 0;
            }
        }

        public bool IsJobHalt()
        {
            if (ControlByte.IsOne((ushort)JobModeByte.JOB_HALT, myOdczytajDane.JobMode))
                return true;
            return false;
        }

        public bool IsJobEnd()
        {
            if (ControlByte.IsOne((ushort)JobModeByte.JOB_END, myOdczytajDane.JobMode))
                return true;
            return false;
        }

        public void ESC()
        {
            myOdczytajDane.JobMode = JobModeByte.C_INIT;
        }

        /// <summary>
        /// Restarts from the first vector the buffer still holds, absolute number myLSave; myLSave
        /// and the buffer are left as they are.
        /// </summary>
        public void START()
        {
            // Clearing myNext makes the next update load the vector at L_Wekt rather than continue
            // the one in progress.
            myNext = false;
            myOdczytajDane.L_Wekt = myLSave;
            myOdczytajDane.JobMode = JobModeByte.WORKING;
        }

        public void STOP_JOB()
        {
            myOdczytajDane.JobMode = JobModeByte.JOB_HALT;
        }

        public void CONTINUE_JOB()
        {
            myOdczytajDane.JobMode = JobModeByte.WORKING;
        }
    }
}
