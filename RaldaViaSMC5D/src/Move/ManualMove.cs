/*
 * Jogs machine axes by hand, either one axis or X and Y together, first in short steps and then
 * continuously, until the jog is stopped. Step and StepXY record the direction, check the
 * emergency input and call Move. Move sets speed, laser and motor current and starts a 200 ms
 * timer. Each tick runs CheckStatus, which sends MANUAL_MOVE_STEP while a counter is below the
 * configured StepLong, then one MANUAL_MOVE, and afterwards stops the jog when the restricted-area
 * check fails. Stop, reference switches and any SMCException all end in SStop; errors reach
 * callers only through the status event.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using RaldaVia.SMC5D.Core;
using RaldaVia.SMC5D.Core.Mill;
using RaldaVia.SMC5D.Settings;
using RaldaVia.SMC5D.Basics;
namespace RaldaVia.SMC5D.Move
{
    public class ManualMove
    {
        #region private Connector myConnector;
        private Connector myConnector;
        #endregion

        #region private DOPISZ_DANE myDopiszDane;
        /// <summary>
        /// Command record for the timer ticks. Move overwrites its direction byte and speed before
        /// each jog, and CheckStatus sends it as it stands.
        /// </summary>
        private DOPISZ_DANE myDopiszDane;
        #endregion

        #region private Speed mySpeed;
        private Speed mySpeed;
        #endregion

        #region private UInt32 myLongCounter;
        /// <summary>
        /// Grows by the configured ManualMove.Interval per step command, not by C_Interval; Move
        /// resets it to 0, so each jog starts with steps again.
        /// </summary>
        private UInt32 myLongCounter;
        /// <summary>
        /// Timer period in milliseconds for CheckStatus.
        /// </summary>
        private const UInt32 C_Interval = 200;
        #endregion

        #region private Switch mySwitch
        private Switch mySwitch;
        #endregion

        #region private Monitoring myMonitoring
        private Monitoring myMonitoring;
        #endregion

        #region private InputChecker myInputChecker
        private InputChecker myInputChecker;
        #endregion

        #region private MoveAxis myMoveAxis;
        private MoveAxis myMoveAxis;
        #endregion

        #region private Boolean myMovePlus;
        /// <summary>
        /// Direction for single-axis restricted-area checks. StepXY uses myMoveXPlus and
        /// myMoveYPlus instead and leaves this field and myMoveAxis as they were.
        /// </summary>
        private Boolean myMovePlus;
        #endregion

        #region private Boolean myMoveXPlus;
        private Boolean myMoveXPlus;
        #endregion

        #region private Boolean myMoveYPlus;
        private Boolean myMoveYPlus;
        #endregion

        #region private Byte myRefStatusCounter
        private Byte myRefStatusCounter;
        private const Byte C_RefStatusCounter = 2;
        #endregion

        #region public event SMCStatusEventHandler OnSMCStatusEventHandler;
        public delegate void SMCStatusEventHandler(Object source, SMCStatusEventArgs e);
        public event SMCStatusEventHandler OnSMCStatusEventHandler;
        #endregion

        #region private Boolean mySlantwise
        private Boolean mySlantwise;
        #endregion

        #region private Boolean myStopPressed
        Boolean myStopPressed;
        #endregion

        #region private Boolean myLaserOn
        private Boolean myLaserOn;
        #endregion

        #region private Boolean myStepByStep
        /// <summary>
        /// True from the start of a jog until its single MANUAL_MOVE is sent; SStop also clears it.
        /// </summary>
        private Boolean myStepByStep;
        #endregion

        #region private TimerState myTimerState = new TimerState();
        private TimerState myTimerState = new TimerState();
        #endregion

        #region private static object myStepThisLock
        /// <summary>
        /// Both lock objects are static, so every ManualMove instance shares them. Step, StepXY and
        /// Move take myStepThisLock before ThisLock, while CheckStatus takes only ThisLock, which
        /// keeps the order the same everywhere.
        /// </summary>
        private static object myStepThisLock = new object();
        #endregion

        #region private static readonly object ThisLock
        /// <summary>
        /// Serialises timer callbacks with Stop, which calls CheckStatus directly, and with a new jog.
        /// </summary>
        private static readonly object ThisLock = new object();
        #endregion

        #region public ManualMove()
        public ManualMove(Connector aConnector)
        {
            myConnector = aConnector;
            mySpeed = new Speed(aConnector.SMCSettings);
            mySwitch = new Switch(myConnector);
            myMonitoring = new Monitoring(myConnector);
            myInputChecker = new InputChecker(aConnector);
            InitTimer();
        }
        #endregion

        #region public void SetPin(Output aPin, Boolean aOn)
        public void SetPin(Output aPin, Boolean aOn)
        {
            try
            {
                mySwitch.SetPin(aPin, aOn);
            }
            catch (SMCException ex)
            {
                SendEvent(ex);
            }
        }
        #endregion

        #region public Boolean IsOn(Output aPin)
        /// <summary>
        /// An SMCException is reported through the event, and the pin is then returned as off.
        /// </summary>
        public Boolean IsOn(Output aPin)
        {
            try
            {
                return mySwitch.IsOutputOn(aPin);
            }
            catch (SMCException ex)
            {
                SendEvent(ex);
            }
            return false;
        }
        #endregion

        #region public Boolean Slantwise
        public Boolean Slantwise
        {
            get
            {
                return mySlantwise;
            }
        }
        #endregion

        #region public SMCStatus Status
        /// <summary>
        /// Calls RefreshGlobPos before each read of the connector's status.
        /// </summary>
        public SMCStatus Status
        {
            get
            {
                myConnector.RefreshGlobPos();
                return myConnector.Status;
            }
        }
        #endregion

        #region public void Step(MoveAxis aAxis, Boolean aPlus, float aSpeed)
        /// <summary>
        /// Jogs one axis. Slantwise is cleared so that CheckStatus uses myMoveAxis and myMovePlus
        /// for its area check. An SMCException from the emergency check comes before Move, so it is
        /// sent as an event and no jog starts.
        /// </summary>
        public void Step(MoveAxis aAxis, Boolean aPlus, float aSpeed)
        {
            lock (myStepThisLock)
            lock (ThisLock)
            {
                mySlantwise = false;
                myStepByStep = true;
                try
                {
                    myInputChecker.CheckInputEmergency(false, -1, false, null);
                    switch (aAxis)
                    {
                        case MoveAxis.X:
                            myMovePlus = aPlus;
                            myMoveAxis = MoveAxis.X;
                            if (aPlus) Move(Core.Axis.X, ManualMoveAxis.XPlus, aSpeed);
                            else Move(Core.Axis.X, ManualMoveAxis.XMinus, aSpeed);
                            break;

                        case MoveAxis.Y:
                            myMovePlus = aPlus;
                            myMoveAxis = MoveAxis.Y;
                            if (aPlus) Move(Core.Axis.Y, ManualMoveAxis.YPlus, aSpeed);
                            else Move(Core.Axis.Y, ManualMoveAxis.YMinus, aSpeed);
                            break;

                        case MoveAxis.Z:
                            myMovePlus = aPlus;
                            myMoveAxis = MoveAxis.Z;
                            if (aPlus) Move(Core.Axis.Z, ManualMoveAxis.ZPlus, aSpeed);
                            else Move(Core.Axis.Z, ManualMoveAxis.ZMinus, aSpeed);
                            break;

                        case MoveAxis.A:
                            myMovePlus = aPlus;
                            myMoveAxis = MoveAxis.A;
                            if (aPlus) Move(Core.Axis.A, ManualMoveAxis.APlus, aSpeed);
                            else Move(Core.Axis.A, ManualMoveAxis.AMinus, aSpeed);
                            break;

                        case MoveAxis.B:
                            myMovePlus = aPlus;
                            myMoveAxis = MoveAxis.B;
                            if (aPlus) Move(Core.Axis.B, ManualMoveAxis.BPlus, aSpeed);
                            else Move(Core.Axis.B, ManualMoveAxis.BMinus, aSpeed);
                            break;
                    }
                }
                catch (SMCException ex)
                {
                    SendEvent(ex);
                }
            }
        }
        #endregion

        #region public void StepXY(Boolean aXPlus, Boolean aYPlus)
        /// <summary>
        /// The direction fields and myStepByStep are set under ThisLock, so a timer tick running
        /// at that moment does not see them half updated.
        /// </summary>
        public void StepXY(Boolean aXPlus, Boolean aYPlus, float aSpeed)
        {
            lock (myStepThisLock)
            lock (ThisLock)
            {
                myMoveXPlus = aXPlus;
                myMoveYPlus = aYPlus;
                myStepByStep = true;
                try
                {
                    myInputChecker.CheckInputEmergency(false, -1, false, null);
                    // Exactly one of the four conditions holds, so Move runs once. Each diagonal
                    // takes its speed from the X axis, and Slantwise makes CheckStatus check both
                    // X and Y.
                    if (aXPlus & aYPlus)
                    {
                        mySlantwise = true;
                        Move(Core.Axis.X, ManualMoveAxis.XPlusYPlus, aSpeed);
                    }
                    if (!aXPlus & aYPlus)
                    {
                        mySlantwise = true;
                        Move(Core.Axis.X, ManualMoveAxis.XMinusYPlus, aSpeed);
                    }
                    if (aXPlus & !aYPlus)
                    {
                        mySlantwise = true;
                        Move(Core.Axis.X, ManualMoveAxis.XPlusYMinus, aSpeed);
                    }
                    if (!aXPlus & !aYPlus)
                    {
                        mySlantwise = true;
                        Move(Core.Axis.X, ManualMoveAxis.XMinusYMinus, aSpeed);
                    }
                }
                catch (SMCException ex)
                {
                    SendEvent(ex);
                }
            }
        }
        #endregion

        #region public void Stop()
        /// <summary>
        /// Runs CheckStatus on the caller's thread instead of waiting for the next tick. With the
        /// flag set, that call ends in SStop after the reference and emergency checks, and either
        /// of those can also lead to SStop.
        /// </summary>
        public void Stop()
        {
            myStopPressed = true;
            CheckStatus(null);
        }
        #endregion

        #region private void SStop()
        /// <summary>
        /// The timer is stopped before STOP is sent, so no later tick sends another step or
        /// MANUAL_MOVE. Automatic motor-current limiting, which Move halts, is started again here.
        /// </summary>
        private void SStop()
        {
            try 
            {
                StopTimer();
                myStepByStep = false;
                myConnector.Get().STOP();
                myConnector.AutoLimitingMotorCurrent.Start();
                myStopPressed = false;
            }
            catch (SMCException ex)
            {
                SendEvent(ex);
            }
        }
        #endregion

        #region private void Move(Core.Axis aAxis, ManualMoveAxis aAxisDirection, float aSpeed)
        /// <summary>
        /// Prepares and starts a jog. While the connector reports a running job the request is
        /// ignored, with no error.
        /// </summary>
        private void Move(Core.Axis aAxis, ManualMoveAxis aAxisDirection, float aSpeed)
        {
            lock (myStepThisLock)
            lock (ThisLock)
            {
                if (!myConnector.IsRun())
                {
                    // This settings speed feeds the laser initialisation and, converted with
                    // PicFreq, the speed stored in myDopiszDane.
                    UInt32 myLong = mySpeed.GetSpeed(aAxis, aSpeed);
                    if (LaserOn)
                        myConnector.WriteInitLaserGranit(myLong);
                    else
                        myConnector.WriteInitLaserOff();
                    // With motor-current control on, automatic limiting is halted and the
                    // motor-current pin is set for the move; SStop restarts the limiting.
                    if (myConnector.SMCSettings.MotorCurrent.On)
                    {
                        myConnector.AutoLimitingMotorCurrent.Stop();
                        mySwitch.SetPin(Output.Con2Pin8MotorCurrent, true);
                    }
                    // Reset so that the new jog begins with single steps in CheckStatus.
                    myLongCounter = 0;
                    myDopiszDane.dane_osi = ((byte)aAxisDirection);
                    myDopiszDane.Speed = Pic32Speed.GetPicPeriodSpeed(myLong, myConnector.SMCSettings.PicFreq);
                    StartTimer();
                }
            }
        }
        #endregion

        #region public Boolean LaserOn
        public Boolean LaserOn
        {
            get
            {
                return myLaserOn;
            }
            set
            {
                myLaserOn = value;
            }
        }
        #endregion

        #region private void SendEvent(SMCException ex)
        private void SendEvent(SMCException ex)
        {
            if (OnSMCStatusEventHandler != null)
            {
                SMCStatusEventArgs aSMCStatusEventArgs = new SMCStatusEventArgs(ex.Message, ex.Status);
                OnSMCStatusEventHandler(this, aSMCStatusEventArgs);
            }
        }
        #endregion

        #region private void InitTimer()
        /// <summary>
        /// The timer is built with an infinite due time, so it stays idle until StartTimer. Stopped
        /// starts as true, so a Stop before any jog sends no move command.
        /// </summary>
        private void InitTimer()
        {
            System.Threading.Timer aTimer = new System.Threading.Timer(CheckStatus,
                                      myTimerState, System.Threading.Timeout.Infinite,
                                            C_Interval);
            myTimerState.Timer = aTimer;
            myTimerState.Stopped = true;
        }
        #endregion

        #region private void StartTimer()
        private void StartTimer()
        {
            myTimerState.Stopped = false;
            // A due time of 0 runs the first tick, and with it the first step command,
            // immediately.
            myTimerState.Timer.Change(0, C_Interval);
        }
        #endregion

        #region private void StopTimer()
        private void StopTimer() 
        {
            // A tick that is already queued sees Stopped under ThisLock and sends no move command.
            myTimerState.Stopped = true;
            myTimerState.Timer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
        }
        #endregion

        #region private void CheckStatus(Object state)
        /// <summary>
        /// Serves as the timer callback and as Stop's direct call. The reference-switch and
        /// emergency checks run on every call, even with the timer stopped; the move logic runs
        /// only while the timer is active.
        /// </summary>
        private void CheckStatus(Object state)
        {
            lock (ThisLock)
            {
                try
                {
                    CheckRefSwitches();
                    myInputChecker.CheckInputEmergency(false, -1, false, null);
                    if (!myTimerState.Stopped)
                    {
                        // With StepLong 600 and Interval 200, the ticks at counter 0, 200 and 400
                        // each send a step, and the tick at 600 switches to continuous movement.
                        if (myLongCounter < myConnector.SMCSettings.ManualMove.StepLong)
                        {
                            myConnector.Get().MANUAL_MOVE_STEP(myDopiszDane);
                            myLongCounter += myConnector.SMCSettings.ManualMove.Interval;
                        }
                        else
                        {
                            // MANUAL_MOVE is sent once per jog; later ticks only check the
                            // restricted area.
                            if (myStepByStep)
                            {
                                myStepByStep = false;
                                myConnector.Get().MANUAL_MOVE(myDopiszDane);
                            }
                            // For a diagonal move both axes are checked, each with its own
                            // direction, and a failure on either stops the move. The current speed
                            // comes from the connector's ODCZYTAJ_DANE, converted with PicFreq.
                            if (mySlantwise)
                            {
                                if (!myMonitoring.CheckRestrictedArea(MoveAxis.X, myMoveXPlus, myConnector.GlobPosition,
                                                  RestrictedAreaExcept.ManuallyMoving, Pic32Speed.GetPicPeriodSpeed(myConnector.ODCZYTAJ_DANE.Speed, myConnector.SMCSettings.PicFreq))
                                    || !myMonitoring.CheckRestrictedArea(MoveAxis.Y, myMoveYPlus, myConnector.GlobPosition,
                                                  RestrictedAreaExcept.ManuallyMoving, Pic32Speed.GetPicPeriodSpeed(myConnector.ODCZYTAJ_DANE.Speed, myConnector.SMCSettings.PicFreq)))
                                {
                                    SStop();
                                }
                            }
                            else
                            {
                                if (!myMonitoring.CheckRestrictedArea(myMoveAxis, myMovePlus, myConnector.GlobPosition,
                                                  RestrictedAreaExcept.ManuallyMoving, Pic32Speed.GetPicPeriodSpeed(myConnector.ODCZYTAJ_DANE.Speed, myConnector.SMCSettings.PicFreq)))
                                    SStop();
                            }
                        }
                    }
                    // When this call comes from Stop while the timer runs, the step or move
                    // command above may still be sent before SStop.
                    if (myStopPressed)
                    {
                        SStop();
                    }
                }
                catch (SMCException ex)
                {
                    // Any SMCException from the checks or commands stops the jog first and is then
                    // reported through the event.
                    SStop();
                    SendEvent(ex);
                }
            }
        }
        #endregion

        #region private void CheckRefSwitches()
        /// <summary>
        /// Throws while a monitored reference switch stays active: each call that finds one raises
        /// the counter, and the third call in a row throws (0 to 1, 1 to 2, then 2 reaches
        /// C_RefStatusCounter). Axes are tested in the order X, Y, Z, A, B, and only the first
        /// active switch counts. A and B count only with Z2 on in the matching mode and that axis
        /// on, and both report AbortRefSwitchZ2On.
        /// </summary>
        private void CheckRefSwitches()
        {
            // With monitoring ignored, the counter is neither raised nor reset.
            if (myMonitoring.IgnoreMonitoring)
                return;
            // Test Referenzschalter
            if (myConnector.SMCSettings.AxisX.Monitoring.On &&
                myConnector.IsInputOn(InputConverter.GetInput(myConnector.SMCSettings.AxisX.ReferencePinNumber),
                                      myConnector.SMCSettings.AxisX.ReferenceSwitchInvert))
            {
                // The throw leaves the counter at its limit, so while the switch stays active
                // every later call throws at once.
                if (myRefStatusCounter >= C_RefStatusCounter) 
                    throw new SMCException(SMCStatus.AbortRefSwitchXOn);
                myRefStatusCounter++;
            }
            else if (myConnector.SMCSettings.AxisY.Monitoring.On &&
                     myConnector.IsInputOn(InputConverter.GetInput(myConnector.SMCSettings.AxisY.ReferencePinNumber),
                                           myConnector.SMCSettings.AxisY.ReferenceSwitchInvert))
            {
                if (myRefStatusCounter >= C_RefStatusCounter)
                    throw new SMCException(SMCStatus.AbortRefSwitchYOn);
                myRefStatusCounter++;
            }
            else if (myConnector.SMCSettings.AxisZ.Monitoring.On &&
                     myConnector.IsInputOn(InputConverter.GetInput(myConnector.SMCSettings.AxisZ.ReferencePinNumber),
                                          myConnector.SMCSettings.AxisZ.ReferenceSwitchInvert))
            {
                if (myRefStatusCounter >= C_RefStatusCounter)
                    throw new SMCException(SMCStatus.AbortRefSwitchZOn);
                myRefStatusCounter++;
            }
            else if (myConnector.SMCSettings.AxisA.Monitoring.On &&
                     myConnector.SMCSettings.Z2.On &&
                     myConnector.SMCSettings.Z2.Mode == Z2Mode.Z2ToA &&
                     myConnector.SMCSettings.AxisA.On &&
                     myConnector.IsInputOn(InputConverter.GetInput(myConnector.SMCSettings.AxisA.ReferencePinNumber),
                                           myConnector.SMCSettings.AxisA.ReferenceSwitchInvert))
            {
                if (myRefStatusCounter >= C_RefStatusCounter)
                    throw new SMCException(SMCStatus.AbortRefSwitchZ2On);
                myRefStatusCounter++;
            }
            else if (myConnector.SMCSettings.AxisB.Monitoring.On &&
                     myConnector.SMCSettings.Z2.On &&
                     myConnector.SMCSettings.Z2.Mode == Z2Mode.Z2ToB &&
                     myConnector.SMCSettings.AxisB.On &&
                     myConnector.IsInputOn(InputConverter.GetInput(myConnector.SMCSettings.AxisB.ReferencePinNumber),
                                           myConnector.SMCSettings.AxisB.ReferenceSwitchInvert))
            {
                if (myRefStatusCounter >= C_RefStatusCounter)
                    throw new SMCException(SMCStatus.AbortRefSwitchZ2On);
                myRefStatusCounter++;
            }
            else
            {
                // Any call that finds no active switch resets the count, so only uninterrupted
                // hits lead to a throw.
                myRefStatusCounter = 0;
            }
        }
        #endregion

        #region public Boolean IgnoreMonitoring
        /// <summary>
        /// Reads false and ignores writes when no Monitoring object exists.
        /// </summary>
        public Boolean IgnoreMonitoring
        {
            get
            {
                return myMonitoring == null ? false : myMonitoring.IgnoreMonitoring;
            }

            set
            {
                if (myMonitoring != null) myMonitoring.IgnoreMonitoring = value;
            }
        }
        #endregion

        #region public Boolean StepByStep
        public Boolean StepByStep
        {
            get
            {
                return myStepByStep;
            }
        }
        #endregion
    }
}
