/*
 * Runs a step list as a simulated job on a Pic32DllSim, feeding it block by block from a Puffer
 * and reporting progress and the final status. Start charges the buffer, registers this object
 * with the Connector as its simulation, writes the first blocks, sets the status to Run and starts
 * a background thread running Update. Update polls the simulator's read data. It writes another
 * block whenever that data asks for more, and raises the status event once the job ends or an
 * abort is seen. The progress members look up the buffered entry that matches the simulator's
 * current L_Wekt.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using RaldaVia.SMC5D.Core;
using RaldaVia.SMC5D.Core.Mill;
using RaldaVia.SMC5D.Core.Sim;
using RaldaVia.SMC5D.Basics;
using System.Threading;

namespace RaldaVia.SMC5D.Move
{
    public class JobSim : I_Connector
    {
        private Puffer                  myPuffer;
        /// <summary>
        /// Shared between the caller's thread and the Update thread. Start sets Run, Abort sets
        /// Abort and Update sets Ready at job end; Update's loop runs only while this is Run.
        /// </summary>
        private SMCStatus               myStatus = SMCStatus.Ready;
        private Connector               myConnector;
        private Pic32DllSim             myPic32DLLSim;
        private System.Threading.Thread myThread;
        /// <summary>
        /// Last snapshot taken by Update, exposed through OdczytajDane. Update may overwrite its
        /// JobMode with C_JobEnd when a write fails, so it can differ from the simulator's own
        /// data.
        /// </summary>
        private ReadData                myOdczytajDane;
        private Step                    myActualyStep;
        private float                   myTotalWorkTime;
        private float                   myCurrentWorkTime;

        #region public event SMCStatusEventHandler OnSMCStatusEventHandler;
        public delegate void SMCStatusEventHandler(Object source, SMCStatusEventArgs e);
        public event SMCStatusEventHandler OnSMCStatusEventHandler;
        #endregion
        
        #region public JobSim(Connector aConnector)
        public JobSim(Connector aConnector)
        {
            myConnector   = aConnector;
            myPic32DLLSim = new Pic32DllSim(myConnector.ODCZYTAJ_DANE);
            myPuffer      = new Puffer(aConnector, null);
        }
        #endregion

        #region public JobSim(Connector aConnector, String aFile)
        public JobSim(Connector aConnector, String aFile)
        {
            myConnector   = aConnector;
            myPic32DLLSim = new Pic32DllSim(myConnector.ODCZYTAJ_DANE);
            myPuffer      = new Puffer(aConnector, null);
            myPuffer.SetList(aFile, -1);
        }
        #endregion

        #region public JobSim(Connector aConnector, List<Step> aList)
        public JobSim(Connector aConnector, List<Step> aList)
        {
            myConnector   = aConnector;
            myPic32DLLSim = new Pic32DllSim(myConnector.ODCZYTAJ_DANE);
            myPuffer      = new Puffer(aConnector, null);
            myPuffer.SetList(aList, -1);
        }
        #endregion

        #region private void ThreadUpdate()
        private void ThreadUpdate()
        {
            // A new thread is made only when none exists or the last one has stopped, so a
            // repeated Start while Update still runs does not open a second polling loop.
            if (myThread == null || myThread.ThreadState == ThreadState.Stopped)
            {
                ThreadStart aThreadStart = new ThreadStart(Update);
                myThread = new Thread(aThreadStart);
                myThread.Priority = ThreadPriority.Normal;
                myThread.Name = "RaldaVia.SMC5D.Move.JobSim, Update()";
                myThread.Start();
            }
        }
        #endregion

        #region private void Update()

        /// <summary>
        /// Polling loop on the background thread. myStatus must already be Run when it starts,
        /// because the do-while tests the status only after a pass and would otherwise leave after
        /// one pass.
        /// </summary>
        private void Update()
        {
            // Start has sent START already; a second START here would set L_Wekt back to the
            // first vector after the first read had stepped, and that step would run twice.
            Boolean aFirst = false;
            do
            {
                System.Threading.Thread.Sleep(10);
                // Abort sets this state only from Run. ESC is sent again here and the loop is left
                // without checking for a job end.
                if (myStatus == SMCStatus.Abort)
                {
                    myPic32DLLSim.ESC();
                    break;
                }
                myOdczytajDane = myPic32DLLSim.OdczytajDane;
                // Passes with bit 1 clear go to the job-end check.
                if (!ControlByte.IsOne((ushort)Connector.C_NextNeededData, myOdczytajDane.JobMode) && aFirst)
                {
                    aFirst = false;
                    myPic32DLLSim.START();
                }
                else
                {
                    // The simulator asks for more data, so the buffer is charged with the next
                    // block and written. If WRITE_DATA returns false, only this snapshot's JobMode
                    // is set to C_JobEnd; the loop itself goes on while the status is Run.
                    if (ControlByte.IsOne((ushort)Connector.C_NextNeededData, myOdczytajDane.JobMode))
                    {
                        myPuffer.Charge();
                        if (!myPic32DLLSim.WRITE_DATA(myPuffer.GetSimPufferData()))
                            myOdczytajDane.JobMode = Connector.C_JobEnd;
                    }
                    else
                    {
                        // No data is requested; once the simulator reports the job end, the status
                        // becomes Ready and the loop ends after this pass.
                        if (myPic32DLLSim.IsJobEnd())
                            myStatus = SMCStatus.Ready;
                    }
                }
            } while (myStatus == SMCStatus.Run);
            // Runs after both a job end and an abort, so buffered simulator data is dropped before
            // listeners get the final status.
            myPuffer.ResetSimPufferData();
            SendEvent();
        }

        #endregion

        #region public float TotalWorkTime
        /// <summary>
        /// Projects the time for the lines still ahead from the time spent so far, assuming the
        /// time per line stays the same. With CurrentWorkTime 30, LastLineIndex 400 and current
        /// LineIndex 100, the projection is 30 * 300 / 100 = 90. Only a smaller value replaces a
        /// stored nonzero one, so the figure never rises after that.
        /// </summary>
        public float TotalWorkTime
        {
            get
            {
                myActualyStep = GetCurrent();
                // LineIndex must be above 0 because it is the divisor below; otherwise the stored
                // value is returned unchanged.
                if (myActualyStep != null && myActualyStep.LineIndex > 0)
                {
                    float aTotalWorkTime = CurrentWorkTime * ((float)(myPuffer.LastLineIndex - myActualyStep.LineIndex)) / ((float)myActualyStep.LineIndex);
                    if (aTotalWorkTime < myTotalWorkTime || myTotalWorkTime == 0)
                        myTotalWorkTime = aTotalWorkTime;
                }
                return myTotalWorkTime;
            }
        }
        #endregion

        #region public float CurrentWorkTime
        public float CurrentWorkTime
        {
            get
            {
                // Finds the buffer entry for the simulator's current L_Wekt. If nothing matches,
                // the last known time is returned instead.
                P32OutputData aP32OutputData = myPuffer.GetCurrentWorkSimData(myPic32DLLSim.OdczytajDane.L_Wekt);
                if (aP32OutputData != null)
                {
                    myCurrentWorkTime = aP32OutputData.Time;
                    return myCurrentWorkTime;
                }
                return myCurrentWorkTime;
            }
        }
        #endregion

        #region public void Abort()
        /// <summary>
        /// Sets Abort only from Run, so a finished or failed job keeps its status; the running
        /// Update loop then sees Abort and raises the event. The connector is unregistered and ESC
        /// is sent at once in every case, without waiting for the thread.
        /// </summary>
        public void Abort()
        {
            if (myStatus == SMCStatus.Run)
                myStatus = SMCStatus.Abort;
            myConnector.SetSimulation(null);
            myPic32DLLSim.ESC();
        }
        #endregion

        #region public SMCStatus Status
        public SMCStatus Status
        {
            get
            {
                return myStatus;
            }
        }
        #endregion

        #region internal ReadData OdczytajDane
        internal ReadData OdczytajDane
        {
            get
            {
                return myOdczytajDane;
            }
        }
        #endregion

        #region private void SendEvent()
        private void SendEvent()
        {
            if (OnSMCStatusEventHandler != null)
            {
                SMCStatusEventArgs aSMCStatusEventArgs = new SMCStatusEventArgs(myStatus);
                OnSMCStatusEventHandler(this, aSMCStatusEventArgs);
            }
        }
        #endregion

        #region public void Continue(int aSpeed)
        public void Continue(int aSpeed)
        {
            myPic32DLLSim.Speed(aSpeed);
            myPic32DLLSim.CONTINUE_JOB();
        }
        #endregion

        #region public void Speed(int aSpeed)
        public void Speed(int aSpeed)
        {
            myPic32DLLSim.Speed(aSpeed);
        }
        #endregion

        #region public bool IsJobHalt()
        public bool IsJobHalt()
        {
            return myPic32DLLSim.IsJobHalt();
        }
        #endregion

        #region public void Dispose()
        /// <summary>
        /// Clears the buffer and forces a garbage collection. It does not stop the Update thread or
        /// unregister the simulation; Abort does those.
        /// </summary>
        public void Dispose()
        {
            if (myPuffer != null)
            {
                myPuffer.ClearData();
                System.GC.Collect();
            }
        }
        #endregion

        #region public int GetPosition()
        /// <summary>
        /// Looks up the entry for the current L_Wekt twice, once to test it and once to read it.
        /// Returns 0 when there is no buffer or no matching entry.
        /// </summary>
        public int GetPosition()
        {
            if (myPuffer != null && myPuffer.GetCurrentWorkSimData(myPic32DLLSim.OdczytajDane.L_Wekt) != null)
                return myPuffer.GetCurrentWorkSimData(myPic32DLLSim.OdczytajDane.L_Wekt).Step.LineIndex;
            else
                return 0;
        }
        #endregion

        #region public Step GetCurrent()
        public Step GetCurrent()
        {
            if (myPuffer != null)
            {
                P32OutputData aP32OutputData = myPuffer.GetCurrentWorkSimData(myPic32DLLSim.OdczytajDane.L_Wekt);
                if (aP32OutputData != null)
                    return aP32OutputData.Step;
            }
            return null;
        }
        #endregion

        #region public int LastStepLineIndex
        public int LastStepLineIndex
        {
            get
            {
                return myPuffer.LastLineIndex;
            }
        }
        #endregion

        #region public void Pause()
        public void Pause()
        {
            myPic32DLLSim.STOP_JOB();
        }
        #endregion

        #region public void SetStepList(string aFile)
        public void SetStepList(String aFile)
        {
            myPuffer.SetList(aFile, -1);
        }
        #endregion

        #region public void SetStepList(List aList)
        public void SetStepList(List <Step> aList)
        {
            myPuffer.SetList(aList, -1);
        }
        #endregion


        #region public void Start(int aSpeed)
        /// <summary>
        /// Init and Speed prepare the simulator, and nothing is written unless Charge succeeds. Two
        /// blocks are written and the buffer is charged a third time before the status becomes Run
        /// and the thread starts.
        /// </summary>
        public void Start(int aSpeed)
        {
            myPic32DLLSim.Init();
            myPic32DLLSim.Speed(aSpeed);
            try
            {
                if (myPuffer.Charge())
                {
                    myConnector.SetSimulation(this);
                    // If this first write fails, the status stays as it was and no thread starts,
                    // but the simulation stays registered and START is still sent below.
                    if (myPic32DLLSim.WRITE_DATA(myPuffer.GetSimPufferData()))
                    {
                        myPuffer.Charge();
                        myPic32DLLSim.WRITE_DATA(myPuffer.GetSimPufferData());
                        myPuffer.Charge();
                        myStatus = SMCStatus.Run;
                        ThreadUpdate();
                    }
                    myPic32DLLSim.START();
                }
            }
            catch (SMCException e)
            {
                // An SMCException thrown inside the try becomes the job status. A thread that has
                // already started then leaves its loop after its current pass unless that status
                // is Run.
                myStatus = e.Status;
            }
        }
        #endregion

        #region public bool JobCreateInBackGround
        public bool JobCreateInBackGround
        {
            get
            {
                return myConnector.SMCSettings.CreateJobInBackGround;
            }
            set
            {
                myConnector.SMCSettings.CreateJobInBackGround = value;
            }
        }
        #endregion

        #region public bool JobCompression
        public bool JobCompression
        {
            get
            {
                return myConnector.JobCompression;
            }
            set
            {
                myConnector.JobCompression = value;
            }
        }
        #endregion

        #region public bool CreateJobTestFiles
        public bool CreateJobTestFiles
        {
            get
            {
                return myConnector.CreateJobTestFiles;
            }
            set
            {
                myConnector.CreateJobTestFiles = value;
            }
        }
        #endregion

    }
}
