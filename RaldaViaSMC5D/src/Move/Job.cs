/*
 * Drives one machining job on the SMC card: a Puffer holds the step list and hands out data
 * chunks, Start writes the first chunk and starts a background thread, and Update polls the card
 * every Interval milliseconds until the status leaves Run. Each pass refreshes the card data and
 * checks reference switches, work area, hood and emergency inputs. It sends START once enough data
 * is buffered and writes the next chunk whenever the card's job mode asks for it. Abort, Pause and
 * Dispose act from the caller's thread through the shared myStatus and myPauseStarted fields,
 * which the loop reads on its next pass, and status changes reach callers through
 * OnSMCStatusEventHandler.
 */
using System;
using RaldaVia.SMC5D.Core;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Core.Mill;
using RaldaVia.SMC5D.Settings;
using System.Collections.Generic;
using System.Threading;

namespace RaldaVia.SMC5D.Move
{
    /// <summary>
    /// Zadanie wykonywane przez kartę SMC.
    /// </summary>
    /// 
    public class Job : I_Connector
    {
        /// <summary>
        /// Delegat dla metody obsługującej zdarzenie zmiany statusu SMC.
        /// </summary>
        /// <param name="source"> Obiekt powodujący zdarzenie. </param>
        /// <param name="e"> Dane dla zdarzenia związane ze zmianą statusu karty SMC. </param>
        public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);

        /// <summary>
        /// Zdarzenie wykrywania zmiany statusu
        /// </summary>
        public event SMCStatusEventHandler OnSMCStatusEventHandler;
        /// <summary>
        /// Replaced by each SetStepList call; Start and Update read from whichever instance is
        /// current.
        /// </summary>
        private Puffer myPuffer;
        private Connector myConnector;
        private IPic32 myPic32DLL;
        private Thread myThread;
        /// <summary>
        /// Latest card data snapshot, taken once per Update pass from the connector.
        /// </summary>
        private ReadData myOdczytajDane;
        /// <summary>
        /// Set by Pause so that Update ends with Pause rather than Ready when the card stops
        /// running.
        /// </summary>
        private Boolean myPauseStarted = false;
        /// <summary>
        /// Shared between the caller and the Update thread; the loop keeps running only while this
        /// is Run.
        /// </summary>
        private SMCStatus myStatus = SMCStatus.Ready;
        private Monitoring myMonitoring;
        private InputChecker myInputChecker;
        private SpeedTact mySpeedTact;
        private Boolean myAllowSpeedChange = true;
        private MoveAxis myAxis = MoveAxis.None;
        /// <summary>
        /// Number of consecutive passes a reference switch may read active before CheckRefSwitches
        /// throws; with 2, the third active pass aborts.
        /// </summary>
        private const byte C_RefStatusCounter = 2;
        /// <summary>
        /// One counter shared by all monitored axes; reset to 0 only on a pass where no switch is
        /// active.
        /// </summary>
        private byte myRefStatusCounter = 0;
        private Step myActualyStep = null;
        /// <summary>
        /// Smallest remaining-time estimate so far; 0 means none has been computed yet.
        /// </summary>
        private float myTotalWorkTime = 0;
        /// <summary>
        /// Last known step time, returned when no current data exists.
        /// </summary>
        private float myCurrentWorkTime = 0;
        /// <summary>
        /// Last known line index, returned by GetPosition when no current data exists.
        /// </summary>
        private int myLineIndex = 0;
        /// <summary>
        /// -1 until a tool index is set through WorkingTool; passed to the emergency input check on
        /// each pass.
        /// </summary>
        private int myMonitoringTool = -1;
        private RestrictedAreaExcept myAction;
        /// <summary>
        /// When true, the motors are switched off after Update ends and after a failed Start.
        /// </summary>
        private Boolean myAfterJobSetMotorPowerOff = false;
        private string[] myIgnoreConditions;

        /// <summary>
        /// Raises the event with the current myStatus on whichever thread calls it, which for a
        /// finished job is the Update thread.
        /// </summary>
        private void SendEvent()
        {
            // Jeżeli nie ma żadnych subskrybentów powiadomień, kończy program
            if (OnSMCStatusEventHandler == null) return;
            // Obiekt zawierający informacje o zmianie statusu SMC
            SMCStatusEventArgs my_e = new SMCStatusEventArgs(myStatus);
            // Wyłowanie zdarzenia zmiany statusu karty SMC
            OnSMCStatusEventHandler(this, my_e); 
        }

        /// <summary>
        /// Tworzy zadanie dla karty SMC
        /// </summary>
        /// <param name="aConnector"> Obiekt zawierający parametry konfiguracyjne SMC</param>
        public Job(Connector aConnector)
        {
            // The card interface is taken once here; most later card calls go through myPic32DLL.
            myConnector = aConnector;
            myPic32DLL = myConnector.Get();
            // Each SetStepList call builds a fresh Puffer the same way, reading the backlash
            // status again.
            myPuffer = new Puffer(aConnector, GetStartBacklash(myPic32DLL));
            myMonitoring = new Monitoring(myConnector);
            myInputChecker = new InputChecker(myConnector);
            mySpeedTact = new SpeedTact(myConnector);
            // This overload starts with reference-switch monitoring ignored; the other overload
            // leaves Monitoring at its own default.
            IgnoreMonitoring = true;
            // Registers this job on the connector; Update sets it back to null when the job ends.
            myConnector.Job = this;
        }

        /// <summary>
        /// Tworzy zadanie dla karty SMC
        /// </summary>
        /// <param name="aConnector"> Obiekt zawierający parametry konfiguracyjne SMC</param>
        /// <param name="aAction">0 - w, 1 - poza</param>
        public Job(Connector aConnector, RestrictedAreaExcept aAction)
        {
            myConnector = aConnector;
            // Area mode handed to Monitoring.OutOfArea on every CheckArea pass.
            myAction = aAction;
            myPic32DLL = myConnector.Get();
            myPuffer = new Puffer(aConnector, GetStartBacklash(myPic32DLL));
            myMonitoring = new Monitoring(myConnector);
            myInputChecker = new InputChecker(myConnector);
            mySpeedTact = new SpeedTact(myConnector);
            myConnector.Job = this;
        }

        /// <summary>
        /// Odczytuje stan backlash z karty SMC
        /// </summary>
        private StartBacklash GetStartBacklash(IPic32 aIPic32)
        {
            StartBacklash my_startBacklash = null;
            // Returns null when backlash is off, so the Puffer gets no start values; otherwise the
            // five per-axis values are read from the card.
            if (myConnector.SMCSettings.Backlash.On)
            {
                Read_Backlash_Status my_r_b_s = aIPic32.READ_BACKLASH_STATUS();

                my_startBacklash = new StartBacklash();
                my_startBacklash.X = my_r_b_s.BacklashX;
                my_startBacklash.Y = my_r_b_s.BacklashY;
                my_startBacklash.Z = my_r_b_s.BacklashZ;
                my_startBacklash.A = my_r_b_s.BacklashA;
                my_startBacklash.B = my_r_b_s.BacklashB;
            }
            return my_startBacklash;
        }

        /// <summary>
        /// Inicjalizuje wątek sprawdzania portu.
        /// </summary>
        private void ThreadUpdate()
        {
            // A new thread is made only when none exists or the last one has stopped, so calling
            // Start while the loop runs does not start a second loop.
            if (myThread == null || myThread.ThreadState == System.Threading.ThreadState.Stopped)
            {
                ThreadStart my_threadStart = new ThreadStart(Update);
                myThread = new Thread(my_threadStart);
                myThread.Priority = ThreadPriority.Normal;
                myThread.Name = "RaldaVia.SMC5D.Move.Job, Update()";
                myThread.Start();
            }
        }

        /// <summary>
        /// Ilość interwałów opóźnienia wysłania danych z komputera do SMC
        /// </summary>
        /// <returns></returns>
        private int GetDelayStartJob()
        {
            // The nine emergency slots are listed in order so the loop below can scan them.
            EmergencySettings[] my_array = new EmergencySettings[] {
                myConnector.SMCSettings.Emergency1, myConnector.SMCSettings.Emergency2, myConnector.SMCSettings.Emergency3,myConnector.SMCSettings.Emergency4,
                myConnector.SMCSettings.Emergency5, myConnector.SMCSettings.Emergency6, myConnector.SMCSettings.Emergency7,myConnector.SMCSettings.Emergency8,
                myConnector.SMCSettings.Emergency9 };

            int my_delay = 0;
            // Each enabled slot overwrites the value, so the last enabled slot in the list sets
            // the delay, not the largest one.
            foreach (EmergencySettings my_e in my_array)
                if (my_e.On) my_delay = my_e.InputDelay;

            // Caps the delay at the hood input delay times Interval.
            if (my_delay > myConnector.SMCSettings.Hood.InputDelay * myConnector.SMCSettings.Interval)
                my_delay = myConnector.SMCSettings.Hood.InputDelay * myConnector.SMCSettings.Interval;

             // Example: Interval 10, last enabled emergency InputDelay 5, hood InputDelay 3: the
             // cap is 30, so 5 stays; 5 * 10 = 50, plus one Interval gives 60. Update subtracts
             // Interval per pass, so START waits six passes. A zero delay returns 0 without the
             // extra Interval.
             int my_i = my_delay * myConnector.SMCSettings.Interval;
             if (my_i > 0) my_i += myConnector.SMCSettings.Interval;
             return my_i;

        }

        /// <summary>
        /// Odcztuje wartości napewnia
        /// </summary>
        private void Update()
        {
            // Stays true until START is sent; it decides whether a failing check must also abort
            // the card.
            Boolean my_Start = true;
            // Set once a data write fails; after that no further chunks are written and the loop
            // waits for the card to stop running.
            Boolean my_AbortedStart = false;

            myInputChecker.SetAutomaticallyInputDefaultStatus();   

            int my_DataTransmitDelay = GetDelayStartJob();
            // -1 means no input-driven speed reduction is active; otherwise it holds the
            // percentage to restore.
            int my_Tact = -1;

            // Tracks whether this loop locked the speed for a step, so the unlock is sent only
            // once when such steps end.
            Boolean my_LockChanged = false;

            do
            {

                // Sleeping first paces each pass to one Interval, including the first.
                System.Threading.Thread.Sleep(myConnector.SMCSettings.Interval);
                // Abort() sets this status from the caller's thread; the loop repeats the card
                // abort and leaves through the cleanup below.
                if (myStatus == SMCStatus.Abort)
                {
                    myConnector.Abort();
                    break;
                }

                if (myConnector.DebugJob == true)
                {
                    // Bit 0x4 of the Options read on the previous pass selects reading the debug
                    // data and resuming the card.
                    if (ControlByte.IsOne((byte)0x4, myOdczytajDane.Options))
                    {
                        myConnector.Get().READ_DEBUG_JOB_DATA();
                        myConnector.Get().CONTINUE_DEBUG_JOB();
                    }
                }

                // Positions are refreshed before the checks so CheckArea tests the current
                // position.
                myConnector.RefreshGlobPos();
                myOdczytajDane = myConnector.ODCZYTAJ_DANE;

                // Step-driven locking is skipped while inputs reduce the speed, so it does not
                // override that lock.
                if(myInputChecker.ReduceJobSpeed == false && myAllowSpeedChange && myPuffer != null && myPuffer.GetCurrentWorkData() != null)  
                {
                    // Bit 0x08 in the current step's Commands locks the speed at 100 percent; when
                    // a later step lacks it, the lock is released once.
                    if (ControlByte.IsOne((byte)0x08, myPuffer.GetCurrentWorkData().Step.Commands))
                    {
                        myPic32DLL.LOCK_SPEED(true, 100);
                        my_LockChanged = true;
                    }
                    else if (my_LockChanged) 
                    {
                        myPic32DLL.LOCK_SPEED(false, 100);
                        my_LockChanged = false;
                    }
                }

                try
                {
                    // Each check throws SMCException with an abort status; the catch below ends
                    // the loop with that status.
                    CheckRefSwitches();
                    CheckArea();

                    myInputChecker.CheckInputHood(true);
                    myInputChecker.CheckInputEmergency(true, WorkingTool, true, IgnoreConditions);

                    // On the first reducing pass the current percentage is saved and the speed
                    // locked at JobSpeed; when the reduction clears, the lock is released and the
                    // saved percentage reapplied, so a saved 80 comes back after running at the
                    // reduced speed.
                    if (myInputChecker.ReduceJobSpeed)
                    {
                        if (my_Tact == -1)
                        {
                            my_Tact = mySpeedTact.Percent;
                            myPic32DLL.LOCK_SPEED(true, myInputChecker.JobSpeed);
                        }
                    }
                    else
                    {
                        if (my_Tact != -1)
                        {
                            myPic32DLL.LOCK_SPEED(false, myInputChecker.JobSpeed);
                            mySpeedTact.Tact((byte)my_Tact);
                            my_Tact = -1;
                        }
                    }
                }
                catch (SMCException e)
                {
                    myStatus = e.Status;
                    // If START was already sent the card is told to abort; before that only the
                    // status changes. The loop ends and the cleanup after it runs.
                    if (!my_Start) myConnector.Abort();    
                    break;
                }


                // A lost connection skips the card commands below, so RESET_DATA is not sent on
                // this path; auto limiting is restarted and the status event is raised.
                if (!myConnector.Enabled)
                {
                    myStatus = SMCStatus.NotFound;
                    myConnector.AutoLimitingMotorCurrent.Start();
                    myConnector.Job = null;
                    SendEvent();
                    return;
                }

                // Before START: once BufforCounter reads 2 and the card is not asking for more
                // data, the start delay counts down one Interval per pass and then START is sent
                // once. continue skips the data and pause checks on these passes.
                if (myPic32DLL.BufforCounter == 2 && !ControlByte.IsOne((ushort)Connector.C_NextNeededData, myOdczytajDane.JobMode) && my_Start)
                {
                    if (my_DataTransmitDelay > 0)
                        my_DataTransmitDelay -= myConnector.SMCSettings.Interval;
                    else
                    {
                        my_Start = false;
                        myPic32DLL.START();
                    }
                    continue;
                }

                //V2
                if (ControlByte.IsOne((ushort)Connector.C_NextNeededData, myOdczytajDane.JobMode) && !my_AbortedStart)
                {
                    // Whenever the job mode has the next-data bit, the next chunk is written and
                    // the Puffer charged with the following one; the buffer size is set again
                    // before each write when configured.
                    if(myConnector.SMCSettings.Puffer.JobSizeBuffer != -1)
                        myPic32DLL.CHANGE_PUFFER_SIZE((ushort)myConnector.SMCSettings.Puffer.JobSizeBuffer);

                    // A failed write ends the data flow: WRITE_END_COMMAND is sent and
                    // my_AbortedStart blocks further writes.
                    if(myPic32DLL.WRITE_DATA(myPuffer.GetPufferData(), Pic32Buffer.GetSizeBuffer(myConnector), myPuffer.NumberOfStructsInPuffer, myPuffer.DeltaSum))
                        myPuffer.Charge();
                    else
                    {
                        my_AbortedStart = true;    
                        //reset          
                        myPic32DLL.WRITE_END_COMMAND();
                    }
                    continue;
                }

                // When the card reports pause or no longer running, a requested pause ends the
                // loop with Pause; otherwise the status becomes Ready, which ends the loop as a
                // finished job.
                if ((ControlByte.IsOne((ushort)Connector.C_Pause, myOdczytajDane.JobMode) || !ControlByte.IsOne((ushort)Connector.C_JobRun, myOdczytajDane.JobMode)))
                {
                    if (myPauseStarted)
                    {
                        myStatus = SMCStatus.Pause;
                        myPauseStarted = false;
                        break;
                    }
                    else
                    {
                        myStatus = SMCStatus.Ready;
                    }  
                }
            }
            while (myStatus == SMCStatus.Run);

            // Cleanup for every exit except a lost connection: the speed is unlocked, a saved
            // percentage restored, card data reset and automatic current limiting restarted.
            myPic32DLL.LOCK_SPEED(false, myInputChecker.JobSpeed);

            if(my_Tact != -1)
                mySpeedTact.Tact((byte)my_Tact);

            myPic32DLL.RESET_DATA();
            myConnector.AutoLimitingMotorCurrent.Start();

            if(myAfterJobSetMotorPowerOff)
                SetMotorPowerOff();

            // The registration is cleared before the event, so handlers see the connector without
            // this job.
            myConnector.Job = null;

            SendEvent();
        }

        /// <summary>
        /// Ustawia maksymalną prędkość w Init 2
        /// </summary>
        private void WriteMaxSpeed()
        {
            // Starts from the INIT2 values built from settings and replaces only MaxSpeed with the
            // Puffer's maximum converted to a card period at PicFreq.
            INIT2 my_struct = myConnector.SMCSettings.GetINIT2Struct(myConnector);

            my_struct.MaxSpeed = Pic32Speed.GetPicPeriodSpeed(myPuffer.MaxSpeed, myConnector.SMCSettings.PicFreq);
            myPic32DLL.WRITE_INIT2(my_struct);
        }

        /// <summary>
        /// Ulość czasu w milisekundach do zakończenia roboty.
        /// </summary>
        public float TotalWorkTime
        {
            get
            {
                myActualyStep = GetCurrent();
                if (myActualyStep != null && myActualyStep.LineIndex > 0)
                {
                    float my_TotalTime = CurrentWorkTime * (myPuffer.LastLineIndex - myActualyStep.LineIndex) / myActualyStep.LineIndex;
                    if (my_TotalTime < myTotalWorkTime || myTotalWorkTime == 0)
                        myTotalWorkTime = my_TotalTime;
                }
                return myTotalWorkTime;
            }
        }

        /// <summary>
        /// Czas pracy aktualnego Stepa w milisekundach.
        /// </summary>
        public float CurrentWorkTime
        {
            get
            {
                // Returns the current data's Time and keeps it, so the last known value is
                // returned when no data is current.
                P32OutputData my_p32Data = myPuffer.GetCurrentWorkData();
                if(my_p32Data != null)
                {
                    myCurrentWorkTime = my_p32Data.Time;
                    return myCurrentWorkTime;
                }
                return myCurrentWorkTime;
            }
        }

        /// <summary>
        /// Zwraca aktualną linię pracy
        /// </summary>
        /// <returns>Liczba int z nr aktualnej linii</returns>
        public int GetPosition()
        {
            // Same caching as CurrentWorkTime: without current data the last line index read is
            // returned, 0 before any.
            if (myPuffer != null && myPuffer.GetCurrentWorkData() != null)
                myLineIndex = myPuffer.GetCurrentWorkData().Step.LineIndex;
            return myLineIndex;
        }   

        /// <summary>
        /// Aktualny step.
        /// </summary>
        /// <returns> Aktualny step lub null.</returns>
        public Step GetCurrent()
        {
            if(myPuffer != null && myPuffer.GetCurrentWorkData() != null)
                return myPuffer.GetCurrentWorkData().Step;
            return null;
        }

        /// <summary>
        /// Numer statniej linii pliku programu pobranego do pracy.
        /// </summary>
        public int LastStepLineIndex
        {
            get
            {
                return myPuffer.LastLineIndex;
            }
        }

        /// <summary>
        /// Metoda do ustawiania globalnego parametru RestrictedAreaExcept
        /// </summary>
        public RestrictedAreaExcept RestrictedAreaExcept
        {
            get
            {
                return myAction;
            }
            set
            {
                // A change takes effect on the next CheckArea pass of a running job.
                myAction = value;
            }
        }

        /// <summary>
        /// Sprawdza stan czujników końca jazdy.
        /// </summary>
        private void CheckRefSwitches()
        {
            // Skipped entirely while monitoring is ignored, which the first constructor sets.
            if (myMonitoring.IgnoreMonitoring) return;

            // Axes are tested in order X, Y, Z, then A or B only when Z2 is on and mapped to that
            // axis; only the first active switch counts in a pass. Passes one and two raise the
            // counter and the third consecutive active pass throws.
            if (myConnector.SMCSettings.AxisX.Monitoring.On && myConnector.IsInputOn(InputConverter.GetInput(myConnector.SMCSettings.AxisX.ReferencePinNumber), myConnector.SMCSettings.AxisX.ReferenceSwitchInvert))
            {
                if (myRefStatusCounter < C_RefStatusCounter)
                    myRefStatusCounter++;
                else
                    throw new SMCException(SMCStatus.AbortRefSwitchXOn);     
            }
            else if (myConnector.SMCSettings.AxisY.Monitoring.On && myConnector.IsInputOn(InputConverter.GetInput(myConnector.SMCSettings.AxisY.ReferencePinNumber), myConnector.SMCSettings.AxisY.ReferenceSwitchInvert))
            {
                if (myRefStatusCounter < C_RefStatusCounter)
                    myRefStatusCounter++;
                else
                    throw new SMCException(SMCStatus.AbortRefSwitchYOn);     
            }
            else if (myConnector.SMCSettings.AxisZ.Monitoring.On && myConnector.IsInputOn(InputConverter.GetInput(myConnector.SMCSettings.AxisZ.ReferencePinNumber), myConnector.SMCSettings.AxisZ.ReferenceSwitchInvert))
            {
                if (myRefStatusCounter < C_RefStatusCounter)
                    myRefStatusCounter++;
                else
                    throw new SMCException(SMCStatus.AbortRefSwitchZOn);
            }
            else if (myConnector.SMCSettings.AxisA.Monitoring.On && myConnector.SMCSettings.Z2.On && myConnector.SMCSettings.Z2.Mode == Z2Mode.Z2ToA 
                && myConnector.SMCSettings.AxisA.On && myConnector.IsInputOn(InputConverter.GetInput(myConnector.SMCSettings.AxisA.ReferencePinNumber), myConnector.SMCSettings.AxisA.ReferenceSwitchInvert))
            {
                // A and B use the Z2 abort status because they are checked only in the Z2 role.
                if (myRefStatusCounter < C_RefStatusCounter)
                    myRefStatusCounter++;
                else
                    throw new SMCException(SMCStatus.AbortRefSwitchZ2On);
            }
            else if (myConnector.SMCSettings.AxisB.Monitoring.On && myConnector.SMCSettings.Z2.On && myConnector.SMCSettings.Z2.Mode == Z2Mode.Z2ToB
                && myConnector.SMCSettings.AxisB.On && myConnector.IsInputOn(InputConverter.GetInput(myConnector.SMCSettings.AxisB.ReferencePinNumber), myConnector.SMCSettings.AxisB.ReferenceSwitchInvert))
            {
                if (myRefStatusCounter < C_RefStatusCounter)
                    myRefStatusCounter++;
                else
                    throw new SMCException(SMCStatus.AbortRefSwitchZ2On);
            }
            else         
                myRefStatusCounter = 0;   
        }

        /// <summary>
        /// Sprawdza czy maszyna nie wyjechała poza pole pracy.
        /// </summary>
        private void CheckArea()
        {
            // OutOfArea gives the axis outside the area for the current position and mode; any
            // value other than X, Y, Z or Z2 passes. When a restricted area is known, its Text
            // goes into the exception.
            myAxis = myMonitoring.OutOfArea(myConnector.GlobPosition, myAction);
            if (myAxis == MoveAxis.X)
            {
                if (myMonitoring.RestrictedArea != null)
                    throw new SMCException(myMonitoring.RestrictedArea.Text, SMCStatus.AbortOutOfXArea);
                else throw new SMCException(SMCStatus.AbortOutOfXArea);
            }
            else if (myAxis == MoveAxis.Y)
            {
                if (myMonitoring.RestrictedArea != null)
                    throw new SMCException(myMonitoring.RestrictedArea.Text, SMCStatus.AbortOutOfYArea);
                else throw new SMCException(SMCStatus.AbortOutOfYArea);
            }
            else if (myAxis == MoveAxis.Z)
            {
                if (myMonitoring.RestrictedArea != null)
                    throw new SMCException(myMonitoring.RestrictedArea.Text, SMCStatus.AbortOutOfZArea);
                else throw new SMCException(SMCStatus.AbortOutOfZArea);
            }
            else if (myAxis == MoveAxis.Z2)
            {
                if (myMonitoring.RestrictedArea != null)
                    throw new SMCException(myMonitoring.RestrictedArea.Text, SMCStatus.AbortOutOfZ2Area);
                else throw new SMCException(SMCStatus.AbortOutOfZ2Area);
            }     
        }

        /// <summary>
        /// Ograniczony obszar zawierający pozycję maszyny
        /// </summary>
        /// <returns>Zwraca ograniczony obszar lub null.</returns>
        public RestrictedArea RestrictedArea
        {
            get
            {
                if (myMonitoring != null)
                    return myMonitoring.RestrictedArea;
                else return null;
            }
        }

        /// <summary>
        /// Anuluje pracę zlecenia.
        /// </summary>
        public void Abort()
        {
            // Only a running job is marked Abort; the card is told to abort regardless, and the
            // Update loop repeats it on its next pass.
            if (myStatus == SMCStatus.Run)
                myStatus = SMCStatus.Abort;
            myConnector.Abort();
        }

        /// <summary>
        /// Stan statusu karty SMC.
        /// </summary>
        public SMCStatus Status
        {
            get { return myStatus; }
        }

        /// <summary>
        /// Kontynuuje przerwaną pracę.
        /// </summary>
        /// <param name="aTact">Zmiana prędkości.</param>
        public void Continue(byte aTact)
        {
            // Resumes the card first, then applies the speed percentage.
            myPic32DLL.CONTINUE_JOB();
  
            mySpeedTact.Tact(aTact);
        }

        /// <summary>
        /// Sprawdza czy SMC osiągnęło polecenie HALT
        /// </summary>
        /// <returns>Prawda jeżeli osiągnięto polecenie HALT, Fałsz, nie osiągnięto.</returns>
        public Boolean IsHalt()
        {
            // Reads bit 0x2 of the connector's latest Options.
            if (ControlByte.IsOne((byte)0x2, myConnector.ODCZYTAJ_DANE.Options))
                return true;
            return false;
        }


        /// <summary>
        /// dodaje w czasie pracy pauzę aWait w milisekundach.
        /// </summary>
        /// <param name="aWait">Czas aWait w milisekundach</param>
        public void Wait(int aWait)
        {
            // WAIT is sent only when the current global position has a Wait value above 0.
            if (myConnector.GlobPosition.Wait > 0)
                myPic32DLL.WAIT(aWait);
        }

        /// <summary>
        /// Kończy zadanie i czyści dane bufora.
        /// </summary>
        public void Dispose()
        {
            if (myPuffer != null)
            {
                // Setting Ready ends the Update loop after its current pass; Join blocks until its
                // cleanup and status event are done, then the buffer data is cleared.
                myStatus = SMCStatus.Ready;
                if(myThread != null)
                    myThread.Join();
                myPuffer.ClearData();
            }
        }

        /// <summary>
        /// Odczytuje % zmiany prędkości 10 - 100 procent
        /// </summary>
        /// <returns> % zmiany prędkości 10 - 100 procent</returns>
        public byte GetSpeed()
        {
            return mySpeedTact.Percent;
        }

        /// <summary>
        /// Pauzuje wykonywane zlecenie.
        /// </summary>
        public void Pause()
        {
            // The card is stopped first; Update then sees the stopped job mode and, because of the
            // flag, ends with Pause status.
            myConnector.Get().STOP_JOB();
            myPauseStarted = true;
        }

        /// <summary>
        /// Ustawia silniki w stan wyłączonym po wykonaniu joba
        /// </summary>
        public void SetMotorPowerOff()
        {
            // Does nothing unless motor current control is on; then restarts automatic current
            // limiting and switches the motor current pin off.
            if (myConnector.SMCSettings.MotorCurrent.On)
            {
                myConnector.AutoLimitingMotorCurrent.Start();
                Switch myMotorCurrentSwitch = new Switch(myConnector);
                myMotorCurrentSwitch.SetPin(Output.Con2Pin8MotorCurrent, false);
            }
        }

        /// <summary>
        /// Ustawia wartość, która jest używana w nowej pracy.
        /// </summary>
        /// <param name="aFile">Stringi są pobierane z pliku aFile</param>
        public void SetStepList(string aFile)
        {
            // -1 is passed as aTxx when none is given.
            SetStepList(aFile, -1);
        }

        public void SetStepList(string aFile, Int32 aTxx)
        {
            // Each call builds a new Puffer with the backlash read again, replacing any list
            // loaded before.
            myPuffer = new Puffer(myConnector, GetStartBacklash(myPic32DLL));
            myPuffer.SetList(aFile, aTxx);
        }

        /// <summary>
        /// Ustawia wartość, która jest używana w nowej pracy.
        /// </summary>
        /// <param name="aList">Lista step, która zostanie odczytana w trakcie pracy</param>
        public void SetStepList(List<Step> aList)
        {
            SetStepList(aList, -1);
        }

        public void SetStepList(List<Step> aList, Int32 aTxx)
        {
            myPuffer = new Puffer(myConnector, GetStartBacklash(myPic32DLL));
            myPuffer.SetList(aList, aTxx);
        }

        /// <summary>
        /// Zaczyna wykonywac pracę bez zmiany prędkości.
        /// </summary>
        public void Start()
        {
            Start(-1);
        }

        /// <summary>
        /// Zaczyna wykonywac pracę. Zcianka zadania to Step.
        /// </summary>
        public void Start(int aStartSpeed)
        {
            try
            {
                // The line counter is cleared and card data refreshed before the checks; a missing
                // card or licence throws and the catch turns it into a status event.
                myConnector.Get().SET_LCOUNTER(0);  
                
                myConnector.RefreshData();
                if (myConnector.Status == SMCStatus.NotFound)
                    throw new SMCException(SMCStatus.NotFound);

                if (!myConnector.Lic.IsLicensed())
                    throw new SMCException(SMCStatus.LicenseNotFound);

                myInputChecker.CheckInputHood(false);

                // When Charge returns false nothing is sent, no thread starts and no event is
                // raised.
                if (myPuffer.Charge())
                {
                    this.myPauseStarted = false;
                    this.myStatus = SMCStatus.Run;

                    // Card data is reset and init written before the motor current pin, max speed
                    // and buffer size; INIT_WRITE_DATA then prepares the card for the first
                    // WRITE_DATA.
                    myPic32DLL.RESET_DATA();
                    myConnector.WriteInitLaserGranit();

                    if (myConnector.SMCSettings.MotorCurrent.On)
                    {
                        myConnector.AutoLimitingMotorCurrent.Stop();
                        Switch myMotorCurrentSwitch = new Switch(myConnector);
                        myMotorCurrentSwitch.SetPin(Output.Con2Pin8MotorCurrent, true);
                    }

                    //V2
                    WriteMaxSpeed(); //V2

                    if (myConnector.SMCSettings.Puffer.JobSizeBuffer != -1)
                        myPic32DLL.CHANGE_PUFFER_SIZE((ushort)myConnector.SMCSettings.Puffer.JobSizeBuffer);
                    
                    // Initialization DATA to RAM, DMA, PLIB                 
                    myPic32DLL.INIT_WRITE_DATA();

                    // After the first chunk is written the Puffer is charged with the next, so
                    // Update has a chunk ready when the card asks. A start speed outside 0 to
                    // C_MaxPercent, such as the -1 from Start(), leaves the speed unchanged.
                    if (myPic32DLL.WRITE_DATA(myPuffer.GetPufferData(), Pic32Buffer.GetSizeBuffer(myConnector), myPuffer.NumberOfStructsInPuffer, myPuffer.DeltaSum))
                    {
                        myPuffer.Charge();
                        // Percentage speed
                        if (aStartSpeed >= 0 && aStartSpeed <= SpeedTact.C_MaxPercent)
                            mySpeedTact.Tact((byte)aStartSpeed);

                        myStatus = SMCStatus.Run;
                        ThreadUpdate();                       
                    }
                    else 
                    {
                        // A failed first write restarts current limiting and ends as Abort through
                        // the catch.
                        myConnector.AutoLimitingMotorCurrent.Start();
                        throw new SMCException(SMCStatus.Abort);
                    }
                }
            }
            catch (SMCException e)
            {
                // Errors here end without a thread, so the motor power-off and the event are done
                // here instead of in Update.
                if(myAfterJobSetMotorPowerOff)
                    SetMotorPowerOff();

                myStatus = e.Status;
                SendEvent();
            }
        }

        public Boolean SpeedTactEnable
        {
            // True while the card reports no speed lock.
            get { return !myPic32DLL.IS_SPEED_LOCK(); }
        }

        public Boolean AfterJobSetMotorPowerOff
        {
            get { return myAfterJobSetMotorPowerOff; }
            set { myAfterJobSetMotorPowerOff = value; }
        }

        public Boolean JobCreateInBackGround
        {
            // Stored in the connector settings, not in this job, so the value outlasts the job.
            get { return myConnector.SMCSettings.CreateJobInBackGround; }
            set { myConnector.SMCSettings.CreateJobInBackGround = value; }
        }

        public Boolean JobCompression
        {
            get { return myConnector.JobCompression; }
            set { myConnector.JobCompression = value; }
        }

        public Boolean CreateJobTestFiles
        {
            get { return myConnector.CreateJobTestFiles; }
            set { myConnector.CreateJobTestFiles = value; }
        }

        public Boolean IgnoreMonitoring
        {
            // Stored in Monitoring; when true, CheckRefSwitches returns at once.
            get { return myMonitoring.IgnoreMonitoring; }
            set { myMonitoring.IgnoreMonitoring = value; }
        }

        /// <summary>
        /// Set index num of working tool for Conditional Area Monitoring
        /// </summary>
        public Int32 WorkingTool
        {
            // Passed to CheckInputEmergency on each Update pass.
            get { return myMonitoringTool; }
            set { myMonitoringTool = value; }
        }

        public Boolean UseDeflectorA
        {
            // Goes to the current Puffer, so a value set before SetStepList lands on the Puffer
            // that SetStepList replaces.
            get { return myPuffer.UseDeflectorA; }
            set { myPuffer.UseDeflectorA = value; }
        }

        /// <summary>
        /// Sets the strings in array. Those strings are deleted out of Input Monitoring in Job-mode.
        /// </summary>
        public String[] IgnoreConditions
        {
            // Passed to CheckInputEmergency on each Update pass.
            get { return myIgnoreConditions; }
            set { myIgnoreConditions = value; }
        }
    }
}
