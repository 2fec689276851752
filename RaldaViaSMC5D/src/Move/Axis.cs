/*
 * Homes the controller's axes against their reference switches and moves single axes to or away
 * from a chosen input, then watches each move on a threading timer until the controller is idle.
 * Each public Run method reads the relevant input to decide whether to drive toward or off the
 * switch, records the axis and that choice in myAxisStatus, sends the command through the
 * Connector, refreshes the position and starts the timer. On each tick CheckStatus waits for the
 * controller to stop. After a move toward the switch it calls the same axis method again, which
 * now backs off; after any other move it reports Ready. While a move runs, each tick can pause at
 * a minimum Z height or abort when an input check throws. Status changes reach callers through
 * OnSMCStatusEventHandler and move directions through OnRefDirection.
 */
using System;
using System.Threading;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Settings;
using RaldaVia.SMC5D.Core;

namespace RaldaVia.SMC5D.Move
{
    /// <summary>
    /// Public entry point for reference and switch moves on one Connector, which it uses for
    /// commands, settings, input reads and position refreshes.
    /// </summary>
    public class Axis : I_Connector
    {
        #region - Public Enums, Structs and Delegates -
        /// <summary>
        /// Tags the move in progress so that CheckStatus can pick the follow-up call; Settings
        /// marks a free move from the public Run overloads, and XY marks the diagonal move from
        /// RunToXY.
        /// </summary>
        internal enum AxisID
        {
            X,
            Y,
            Z,
            A,
            B,
            X2,
            Y2,
            Settings,
            XY
        };
        /// <summary>
        /// Stored between timer ticks: RunToSwitch is true while the current move drives toward the
        /// switch, which makes CheckStatus issue a second move once it stops.
        /// </summary>
        internal struct AxisServices
        {
            public bool RunToSwitch;
            public AxisID Axis;
        }
        /// <summary>
        /// Raised with the exception message and status each time SendEvent runs.
        /// </summary>
        public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);
        /// <summary>
        /// Receives the aToSwitch value of each move once the move command has been sent without
        /// throwing.
        /// </summary>
        public delegate void RefDirectionEventHandle(bool aToSwitch);
        #endregion

        #region - Public Events -
        public event SMCStatusEventHandler OnSMCStatusEventHandler;
        public event RefDirectionEventHandle OnRefDirection;
        #endregion

        #region - Private and protected Fields -
        /// <summary>
        /// Every controller command, input read and position refresh in this class goes through
        /// this connector.
        /// </summary>
        private Connector myConnector;
        /// <summary>
        /// Taken from the connector in the constructor; InitTimer reads its Interval, so it must be
        /// set before InitTimer runs.
        /// </summary>
        private SMCSettings mySettings;
        private InputChecker myInputChecker;
        /// <summary>
        /// Holds the timer and a Stopped flag that CheckStatus reads under the lock; it is set to
        /// null by Dispose.
        /// </summary>
        private TimerState myTimerState = new TimerState();
        /// <summary>
        /// Used only for GetInput, to turn the configured pin numbers into Input values for
        /// IsInputOn.
        /// </summary>
        private ConServices myINITServices = new ConServices();
        protected SMCStatus myStatus = SMCStatus.Ready;
        private bool myResetSwitches = true;
        private bool myCheckInputs = true;
        /// <summary>
        /// Static, so CheckStatus and Dispose of every Axis instance run one at a time on this one
        /// lock.
        /// </summary>
        private static System.Object myThisLock = new System.Object();       
        private AxisServices myAxisStatus;
        /// <summary>
        /// Keeps the arguments of the last public Run call so that the parameterless Run can repeat
        /// the move from CheckStatus with the same input, inversion and speed.
        /// </summary>
        private AxisToSwitchSettings myAxisToSwitchSettings = new AxisToSwitchSettings();
        private string[] myIgnoreConditions;
        /// <summary>
        /// True when the move direction comes only from the input state, false when the caller's
        /// Direction decides it.
        /// </summary>
        private bool myFixedDirection;    
        /// <summary>
        /// Set in CheckStatus for a double X or Y axis from bit mask 1 of the controller's Options
        /// byte; when true, the X2/Y2 methods watch the main axis reference pin instead of the
        /// DoubleRefPin.
        /// </summary>
        private bool myXY2;
        /// <summary>
        /// Null means no limit; otherwise CheckStatus pauses the move once the Z position in mm
        /// drops below this value.
        /// </summary>
        private double? myMinZ;
        /// <summary>
        /// Set by the scan and measure methods and cleared by every reference method; while true,
        /// CheckStatus also checks the Z reference input on each tick.
        /// </summary>
        private bool myScanHeight;
        private bool myMinZReached;
        #endregion

        #region - Constructor -
        /// <summary>
        /// The constructor only creates the timer, idle; nothing moves until a Run method is
        /// called.
        /// </summary>
        public Axis(Connector aConnector)
        {
            myConnector = aConnector;
            mySettings = myConnector.SMCSettings;
            myInputChecker = new InputChecker(aConnector);
            InitTimer();
        }
        #endregion

        #region - Property -
        public string[] IgnoreConditions
        {
            get { return myIgnoreConditions; }
            set { myIgnoreConditions = value; }
        }
        #endregion
     #region - Private und Protected Methods -

        #region - Timer -
        private void InitTimer()
        {
            // A due time of Infinite creates the timer idle, so CheckStatus doesn't fire until
            // StartTimer sets a due time.
            System.Threading.Timer timer = new System.Threading.Timer(new System.Threading.TimerCallback(CheckStatus), myTimerState, System.Threading.Timeout.Infinite, mySettings.Interval);
            myTimerState.Timer = timer;
            myTimerState.Stopped = true;
        }

        /// <summary>
        /// Sets Stopped before Change so that the first tick isn't dropped by the Stopped check in
        /// CheckStatus; the first tick comes after WaitAfterAxisSwitch ms and then every Interval
        /// ms.
        /// </summary>
        private void StartTimer()
        {
            myTimerState.Stopped = false;
            myTimerState.Timer.Change((int)mySettings.WaitAfterAxisSwitch, mySettings.Interval);
        }

        /// <summary>
        /// Sets Stopped before disabling the timer because a callback already queued may still run,
        /// and the flag makes it return without acting. Motor current limiting is started again
        /// here after the parameterless Run stopped it.
        /// </summary>
        private void StopTimer()
        {
            myTimerState.Stopped = true;
            myTimerState.Timer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            myConnector.AutoLimitingMotorCurrent.Start();
        }
        #endregion

        #region - Status -

        /// <summary>
        /// Runs on a thread-pool thread for each timer tick. It either ends a finished move, by
        /// issuing the follow-up move or reporting the final status, or it runs the checks needed
        /// while the move is in progress.
        /// </summary>
        private void CheckStatus(Object state)
        {
            lock (myThisLock)
            {                
                // A null state means Dispose has run; a Stopped state catches callbacks that were
                // already queued when StopTimer ran.
                if (myTimerState != null && !myTimerState.Stopped) //Ist Timer noch nicht gestoppt?
                {
                    // Once the controller stops, the polling is halted first so that no further
                    // tick can act on the same finished move.
                    if (!myConnector.IsRun()) //Position erreicht und System nicht mehr aktiv?
                    {
                        StopTimer(); 

                        // An Error or NotFound status set while the move was starting ends the
                        // sequence here and is reported again, with no follow-up move.
                        if ((Status == SMCStatus.NotFound) || (Status == SMCStatus.Error))
                        {                            
                            SendEvent(new SMCException(myStatus));
                            return;
                        }

                        // Only a move toward the switch gets a second phase. The diagonal XY move
                        // is left out, so it ends with Ready once it stops. Example for X: RunX
                        // with the switch open drives toward it with RunToSwitch true; here RunX
                        // runs again, sees the switch closed and backs off with RunToSwitch false;
                        // the next stop takes the else branch and reports Ready.
                        if (myAxisStatus.RunToSwitch && myAxisStatus.Axis != AxisID.XY) //Druckpunktbestimmung
                        {
                            #region Achsen Switch berufen
                            switch (myAxisStatus.Axis)
                            {
                                case AxisID.X:
                                    // For a double X axis, myXY2 is refreshed from the controller
                                    // before any X2 move reads it. If the DoubleRefPin is already
                                    // active, RunFromX backs off at once instead of RunX checking
                                    // the main X pin.
                                    if (mySettings.AxisX.Double)
                                    {
                                        myConnector.RefreshGlobPos();
                                        myXY2 = !ControlByte.IsOne((byte)1, myConnector.ODCZYTAJ_DANE.Options);

                                    if (myConnector.IsInputOn(myINITServices.GetInput(myConnector.SMCSettings.AxisX.DoubleRefPin), myConnector.SMCSettings.DoubleX2Y2.X2Y2Invert))
                                        {
                                            RunFromX();
                                            break;
                                        }
                                    }

                                    RunX();
                                    break;
                                case AxisID.X2:
                                    // AGEM_XY2 chooses between the two X2 variants, which differ
                                    // in how they pick the direction.
                                    if (mySettings.AGEM_XY2)
                                    {
                                        RunX2_AGEM();
                                    }
                                    else
                                    {
                                        RunX2();
                                    }
                                    break;
                                case AxisID.Y:
                                    if (mySettings.AxisY.Double)
                                    {
                                        myConnector.RefreshGlobPos();
                                        myXY2 = !ControlByte.IsOne((byte)1, myConnector.ODCZYTAJ_DANE.Options);

                                        if (myConnector.IsInputOn(myINITServices.GetInput(myConnector.SMCSettings.AxisY.DoubleRefPin), myConnector.SMCSettings.DoubleX2Y2.X2Y2Invert))
                                        {
                                            RunFromY();
                                            break;
                                        }
                                    }

                                    RunY();
                                    break;
                            case AxisID.Y2:
                                    if (mySettings.AGEM_XY2)
                                    {
                                        RunY2_AGEM();
                                    }
                                    else
                                    {
                                        RunY2();
                                    }
                                    break;
                                case AxisID.Z:
                                    RunZ();
                                    break;
                                case AxisID.A:
                                    RunA();
                                    break;
                                case AxisID.B:
                                    RunB();
                                    break;
                                // AxisID.Settings lands here: the parameterless Run repeats the
                                // stored switch move, which now finds the input active and moves
                                // off it.
                                default:
                                    Run();
                                    break;
                            }
                            #endregion
                            // The axis methods have already started the timer; the timer is set
                            // again here so that polling goes on for the follow-up move.
                            myConnector.RefreshGlobPos();
                            StartTimer();
                            return;
                        }
                        else
                        {
                            // The else branch is a finished move away from the switch, a free move
                            // or the diagonal XY move, so the sequence ends with Ready.
                            StopTimer();
                            myStatus = SMCStatus.Ready;
                            SendEvent(new SMCException(myStatus));
                            return;
                        }
                    }

                    #region PauseZ
                    // Runs only while the controller is still moving. Example: with myMinZ = -20
                    // and a Z reading of -20.5 mm, MinZReached becomes true and Pause stops the
                    // measurement, and the input checks are skipped for this tick.
                    if (myMinZ.HasValue)
                    {
                        double z = myConnector.GlobPosition.GetMMZ(mySettings);
                        if (z < myMinZ)
                        {
                            myMinZReached = true;
                            Pause();
                            return;
                        }
                    }
                    #endregion

                    // When any check throws an SMCException, the move is aborted and the
                    // exception's status is reported; setting CheckInputs to false turns off all
                    // of these checks.
                    if (CheckInputs)
                    {
                        try
                        {
                            myInputChecker.CheckInputHood(true);
                            myInputChecker.CheckInputEmergency(true, -1, false, IgnoreConditions);
                            if (myScanHeight)
                            {
                                // Only the scan and measure methods set myScanHeight, so the Z
                                // reference input is checked only during those probing moves.
                                myInputChecker.CheckInputRefZ(true);
                            }
                        }
                        catch (SMCException ex)
                        {
                            StopTimer();
                            myConnector.Abort();
                            myStatus = ex.Status;
                            SendEvent(new SMCException(myStatus));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any reported status other than Ready or Pause, such as Abort, Error or NotFound, clears
        /// ReferenceCreated on the connector, so the axes must be referenced again.
        /// </summary>
        private void SetRefStatus()
        {
            if ((myStatus != SMCStatus.Ready) && (myStatus != SMCStatus.Pause))
            {
                myConnector.ReferenceCreated = false;
            }
        }

        /// <summary>
        /// Stores the status before raising the event, so that handlers reading Status see the
        /// reported value; SetRefStatus depends on the same order.
        /// </summary>
        private void SendEvent(SMCException ex)
        {
            myStatus = ex.Status;
            SetRefStatus();
            if (OnSMCStatusEventHandler != null)
            {
                SMCStatusEventArgs e = new SMCStatusEventArgs(ex.Message, ex.Status);
                OnSMCStatusEventHandler(this, e);
            }
        }

        private void SendDirEvent(bool aToSwitch)
        {
            if (OnRefDirection != null)
            {
                OnRefDirection(aToSwitch);
            }
        }
        #endregion

        #region - SMC -
        
        public SMCStatus Status
        {   get { return myStatus; }   }

        /// <summary>
        /// Stops polling before the controller is aborted so that a tick can't start a follow-up
        /// move; the Abort status also clears ReferenceCreated through SendEvent.
        /// </summary>
        public void Abort()
        {
            StopTimer();
            myConnector.Abort();
            myStatus = SMCStatus.Abort;
            SendEvent(new SMCException(myStatus));
        }

        /// <summary>
        /// Pause status keeps ReferenceCreated intact, unlike Abort. CheckStatus calls Pause when
        /// the minimum Z is reached.
        /// </summary>
        public void Pause()
        {
            StopTimer();
            myConnector.Get().STOP_MEASURE();
            myStatus = SMCStatus.Pause;
            SendEvent(new SMCException(myStatus));
        }

        public bool ResetSwitches
        {
            get { return myResetSwitches; }
            set { myResetSwitches = value; }
        }

        /// <summary>
        /// Read on every tick in CheckStatus while a move is in progress.
        /// </summary>
        public bool CheckInputs
        {
            get { return myCheckInputs; }
            set { myCheckInputs = value; }
        }

        public GlobPosition GlobPosition
        {   get { return myConnector.GlobPosition; }    }

        /// <summary>
        /// Takes the same lock as CheckStatus, so a tick that is running finishes before the timer
        /// is disposed; later ticks find myTimerState null and return.
        /// </summary>
        public void Dispose()
        {
            lock (myThisLock)
            {
                if (myTimerState != null)
                {
                    myTimerState.Timer.Dispose();
                    myTimerState = null;
                }
            }
        }
        #endregion

        #region - Move free as example to I/O Boxes -

        /// <summary>
        /// The direction comes only from the input: if the input is active the axis moves in the
        /// plus direction, and if not, in the minus direction toward it. The scan and measure
        /// methods use this overload.
        /// </summary>
        public void Run(MoveAxis aAxis, Input aInput, bool aInvert, float aSpeed)
        {
            myAxisToSwitchSettings.MoveAxis = aAxis;
            myAxisToSwitchSettings.Input = aInput;
            myAxisToSwitchSettings.Invert = aInvert;
            myAxisToSwitchSettings.Speed = aSpeed;
            myFixedDirection = true;
            Run();
        }

        /// <summary>
        /// aDirection picks the approach side: false approaches in minus, true in plus, and moving
        /// off the switch always goes the opposite way.
        /// </summary>
        public void Run(MoveAxis aAxis, bool aDirection, Input aInput, bool aInvert, float aSpeed)
        {
            myAxisToSwitchSettings.MoveAxis = aAxis;
            myAxisToSwitchSettings.Direction = aDirection;
            myAxisToSwitchSettings.Input = aInput;
            myAxisToSwitchSettings.Invert = aInvert;
            myAxisToSwitchSettings.Speed = aSpeed;
            myFixedDirection = false;
            Run();
        }

        /// <summary>
        /// Shared by both public overloads and called again by CheckStatus through AxisID.Settings.
        /// The input state decides between a move off the input and a move toward it, and
        /// RunToSwitch is set to match so that CheckStatus knows whether a second phase follows.
        /// </summary>
        private void Run()
        {
            ManualMoveAxis axis;
            myStatus = SMCStatus.Run;
            myAxisStatus.Axis = AxisID.Settings;

            try
            {
                // Motor current limiting is stopped before the current pin is set, and StopTimer
                // starts it again once the move ends.
                if (myConnector.SMCSettings.MotorCurrent.On)
                {
                    myConnector.AutoLimitingMotorCurrent.Stop();
                    Switch myMotorCurrentSwitch = new Switch(myConnector);
                    myMotorCurrentSwitch.SetPin(Output.Con2Pin8MotorCurrent, true);
                }

                // An input that is already active means the move goes off it, so CheckStatus ends
                // with Ready after this move instead of calling Run again.
                if (myConnector.IsInputOn(myAxisToSwitchSettings.Input, myAxisToSwitchSettings.Invert)) //Mit dem Uhrzeigesinn wenn Eingang schon aktiv ist
                {
                    myAxisStatus.RunToSwitch = false;
                    if (myFixedDirection)
                    {
                        axis = GetDirection(myAxisToSwitchSettings.MoveAxis, false);
                    }
                    else
                    {
                        axis = GetDirection(myAxisToSwitchSettings.MoveAxis, myAxisToSwitchSettings.Direction);
                    }
                    // The requested speed is scaled per axis by Speed.GetSpeed and then converted
                    // with PicFreq by Pic32Speed.GetPicPeriodSpeed before it goes into the
                    // command.
                    Speed xSpeed = new Speed(mySettings);
                    JAZDA_NA_I_OD_LACZNIKA xRef = new JAZDA_NA_I_OD_LACZNIKA
                    {
                        dane_osi = (byte)axis,
                        Speed = Pic32Speed.GetPicPeriodSpeed(xSpeed.GetSpeed(GetAxis(axis), myAxisToSwitchSettings.Speed), mySettings.PicFreq),
                        WEJSCIE = (uint)myAxisToSwitchSettings.Input,
                    };
                    // INWERTUJ gets the input value only when Invert is false in this branch, the
                    // reverse of the toward-input branch below; MOVE_TO_FROM_SWITCH also gets
                    // false here instead of true.
                    if (!myAxisToSwitchSettings.Invert)
                    {
                        xRef.INWERTUJ = (uint)myAxisToSwitchSettings.Input;
                    }

                    myConnector.Get().MOVE_TO_FROM_SWITCH(xRef, false);
                    SendDirEvent(false);
                }
                else  //gegen Uhrzeigesinn
                {
                    // With a fixed direction the approach is in minus (GetDirection with true);
                    // otherwise the negated Direction picks the approach side.
                    myAxisStatus.RunToSwitch = true;
                    if (myFixedDirection)
                    {
                        axis = GetDirection(myAxisToSwitchSettings.MoveAxis, true);
                    }
                    else
                    {
                        axis = GetDirection(myAxisToSwitchSettings.MoveAxis, !myAxisToSwitchSettings.Direction);
                    }
                    Speed xSpeed = new Speed(mySettings);
                    JAZDA_NA_I_OD_LACZNIKA xRef = new JAZDA_NA_I_OD_LACZNIKA
                    {
                        dane_osi = (byte)axis,
                        Speed = Pic32Speed.GetPicPeriodSpeed(xSpeed.GetSpeed(GetAxis(axis), myAxisToSwitchSettings.Speed), mySettings.PicFreq),
                        WEJSCIE = (uint)myAxisToSwitchSettings.Input,
                    };
                    if (myAxisToSwitchSettings.Invert)
                    {
                        xRef.INWERTUJ = (uint)myAxisToSwitchSettings.Input;
                    }

                    myConnector.Get().MOVE_TO_FROM_SWITCH(xRef, true);
                    SendDirEvent(true);
                }
            }
            catch (SMCException ex)
            {
                SendEvent(ex);
            }

            // Runs whether or not the command threw, so polling always starts after this call.
            myInputChecker.SetAutomaticallyInputDefaultStatus();
            myConnector.RefreshGlobPos();
            StartTimer();
        }
        #endregion

        #region - Run -

        #region - only one axis -
        /// <summary>
        /// true gives the Minus value and false the Plus value; any MoveAxis other than X, Y, Z or
        /// A maps to B.
        /// </summary>
        private ManualMoveAxis GetDirection(MoveAxis aAxis, bool aDirection)
        {
            switch(aAxis)
            {
                case MoveAxis.X: return ((aDirection) ? ManualMoveAxis.XMinus : ManualMoveAxis.XPlus);
                case MoveAxis.Y: return ((aDirection) ? ManualMoveAxis.YMinus : ManualMoveAxis.YPlus);
                case MoveAxis.Z: return ((aDirection) ? ManualMoveAxis.ZMinus : ManualMoveAxis.ZPlus);
                case MoveAxis.A: return ((aDirection) ? ManualMoveAxis.AMinus : ManualMoveAxis.APlus);
                default: return ((aDirection) ? ManualMoveAxis.BMinus : ManualMoveAxis.BPlus);
            }
        }

        /// <summary>
        /// Both directions of an axis map to the same Core.Axis; any value not listed here,
        /// including the combined XY values, maps to B.
        /// </summary>
        private Core.Axis GetAxis(ManualMoveAxis aManualMoveAxis)
        {
            switch (aManualMoveAxis)
            {
                case ManualMoveAxis.XPlus: return Core.Axis.X;
                case ManualMoveAxis.XMinus: return Core.Axis.X;
                case ManualMoveAxis.YPlus: return Core.Axis.Y;
                case ManualMoveAxis.YMinus: return Core.Axis.Y;
                case ManualMoveAxis.ZPlus: return Core.Axis.Z;
                case ManualMoveAxis.ZMinus: return Core.Axis.Z;
                case ManualMoveAxis.APlus: return Core.Axis.A;
                case ManualMoveAxis.AMinus: return Core.Axis.A;
                default : return Core.Axis.B;
            }
        }

        /// <summary>
        /// Shared by all reference methods. It sends REFERENCE_MOVE with only dane_osi set, and
        /// aToSwitch is passed to both REFERENCE_MOVE and OnRefDirection. An SMCException is
        /// reported through SendEvent and does not propagate, so the caller still starts the timer.
        /// </summary>
        private void Run(ManualMoveAxis aManualMoveAxis, bool aToSwitch)
        {
            if (myConnector.SMCSettings.MotorCurrent.On)
            {
                Switch myMotorCurrentSwitch = new Switch(myConnector);
                myMotorCurrentSwitch.SetPin(Output.Con2Pin8MotorCurrent, true);
            }

            myStatus = SMCStatus.Run;
            JAZDA_NA_I_OD_LACZNIKA xRef = new JAZDA_NA_I_OD_LACZNIKA();
            xRef.dane_osi = (byte)aManualMoveAxis;
            try
            {
                myConnector.Get().REFERENCE_MOVE(xRef, aToSwitch);
                SendDirEvent(aToSwitch);
            }
            catch (SMCException ex)
            {
                SendEvent(ex);
            }
        }

        /// <summary>
        /// The Z switch is approached in plus and left in minus, whatever reference corner is
        /// configured.
        /// </summary>
        public void RunZ()
        {
            myAxisStatus.Axis = AxisID.Z;
            myScanHeight = false;
            if (myConnector.IsInputOn(myINITServices.GetInput(myConnector.SMCSettings.AxisZ.ReferencePinNumber), myConnector.SMCSettings.AxisZ.ReferenceSwitchInvert))
            {
                myAxisStatus.RunToSwitch = false;
                Run(ManualMoveAxis.ZMinus, false);
            }
            else
            {
                myAxisStatus.RunToSwitch = true;
                Run(ManualMoveAxis.ZPlus, true);
            }
            myInputChecker.SetAutomaticallyInputDefaultStatus();
            myConnector.RefreshGlobPos();
        StartTimer();
    }

    /// <summary>
    /// With reference corner LU or RU, Y approaches in plus and leaves in minus; with any other
    /// corner the directions are swapped.
    /// </summary>
    public void RunY()
    {
        myAxisStatus.Axis = AxisID.Y;
        myScanHeight = false;
        if (myConnector.IsInputOn(myINITServices.GetInput(myConnector.SMCSettings.AxisY.ReferencePinNumber), myConnector.SMCSettings.AxisY.ReferenceSwitchInvert))
        {
            myAxisStatus.RunToSwitch = false;
            if (myConnector.SMCSettings.ReferencePosition.ReferenceLU || myConnector.SMCSettings.ReferencePosition.ReferenceRU)
            {
                Run(ManualMoveAxis.YMinus, false);
            }
            else
            {
                Run(ManualMoveAxis.YPlus, false);
            }
        }
        else
        {
            myAxisStatus.RunToSwitch = true;
            if (myConnector.SMCSettings.ReferencePosition.ReferenceLU || myConnector.SMCSettings.ReferencePosition.ReferenceRU)
            {
                Run(ManualMoveAxis.YPlus, true);
            }
            else
            {
                Run(ManualMoveAxis.YMinus, true);
            }
        }
        myInputChecker.SetAutomaticallyInputDefaultStatus();
        myConnector.RefreshGlobPos();
        StartTimer();
    }

    /// <summary>
    /// Skips the input check and always backs off, using the same corner rule as RunY; CheckStatus
    /// uses it when the double Y reference pin is already active.
    /// </summary>
    public void RunFromY()
    {
        myAxisStatus.Axis = AxisID.Y;
        myScanHeight = false;
        myAxisStatus.RunToSwitch = false;
        if (myConnector.SMCSettings.ReferencePosition.ReferenceLU || myConnector.SMCSettings.ReferencePosition.ReferenceRU)
        {
            Run(ManualMoveAxis.YMinus, false);
        }
        else
        {
            Run(ManualMoveAxis.YPlus, false);
        }
        myInputChecker.SetAutomaticallyInputDefaultStatus();
        myConnector.RefreshGlobPos();
        StartTimer();
    }

    /// <summary>
    /// With reference corner LO or LU, X approaches in minus and leaves in plus; with any other
    /// corner the directions are swapped.
    /// </summary>
    public void RunX()
    {
        myAxisStatus.Axis = AxisID.X;
        myScanHeight = false;
        if (myConnector.IsInputOn(myINITServices.GetInput(myConnector.SMCSettings.AxisX.ReferencePinNumber), myConnector.SMCSettings.AxisX.ReferenceSwitchInvert))
        {
            myAxisStatus.RunToSwitch = false;
            if (myConnector.SMCSettings.ReferencePosition.ReferenceLO || myConnector.SMCSettings.ReferencePosition.ReferenceLU)
            {
                Run(ManualMoveAxis.XPlus, false);
            }
            else
            {
                Run(ManualMoveAxis.XMinus, false);
            }
        }
        else
        {
            myAxisStatus.RunToSwitch = true;
            if (myConnector.SMCSettings.ReferencePosition.ReferenceLO || myConnector.SMCSettings.ReferencePosition.ReferenceLU)
            {
                Run(ManualMoveAxis.XMinus, true);
            }
            else
            {
                Run(ManualMoveAxis.XPlus, true);
            }
        }
        myInputChecker.SetAutomaticallyInputDefaultStatus();
        myConnector.RefreshGlobPos();
        StartTimer();
    }

    /// <summary>
    /// Always backs off without reading the X input; CheckStatus calls it when the double X
    /// reference pin is already active.
    /// </summary>
    public void RunFromX()
    {
        myAxisStatus.Axis = AxisID.X;
        myScanHeight = false;
        myAxisStatus.RunToSwitch = false;
        if (myConnector.SMCSettings.ReferencePosition.ReferenceLO || myConnector.SMCSettings.ReferencePosition.ReferenceLU)
        {
            Run(ManualMoveAxis.XPlus, false);
        }
        else
        {
            Run(ManualMoveAxis.XMinus, false);
        }
        myInputChecker.SetAutomaticallyInputDefaultStatus();
        myConnector.RefreshGlobPos();
        StartTimer();
    }

    /// <summary>
    /// If either the X or the Y reference input is already active, no move is made and Ready is
    /// reported at once. Otherwise the move is one diagonal toward the configured corner, for
    /// example XMinusYMinus for LU. Because of AxisID.XY, CheckStatus reports Ready after the
    /// diagonal move stops and does not back off the switches.
    /// </summary>
    public void RunToXY()
    {
        if (myConnector.IsInputOn(myINITServices.GetInput(myConnector.SMCSettings.AxisX.ReferencePinNumber), myConnector.SMCSettings.AxisX.ReferenceSwitchInvert) ||
                    myConnector.IsInputOn(myINITServices.GetInput(myConnector.SMCSettings.AxisY.ReferencePinNumber), myConnector.SMCSettings.AxisY.ReferenceSwitchInvert))
        {
            myStatus = SMCStatus.Ready;
            SendEvent(new SMCException(myStatus));
        }
        else
        {
            myAxisStatus.Axis = AxisID.XY;
            myScanHeight = false;
            myAxisStatus.RunToSwitch = true;
            // Each corner flag is tested on its own, and each flag that is set sends its own
            // diagonal move.
            if (myConnector.SMCSettings.ReferencePosition.ReferenceLU)
            {
                Run(ManualMoveAxis.XMinusYMinus, true);
            }
            if (myConnector.SMCSettings.ReferencePosition.ReferenceLO)
            {
                Run(ManualMoveAxis.XPlusYMinus, true);
            }
            if (myConnector.SMCSettings.ReferencePosition.ReferenceRO)
            {
                Run(ManualMoveAxis.XPlusYPlus, true);
            }
            if (myConnector.SMCSettings.ReferencePosition.ReferenceRU)
            {
                Run(ManualMoveAxis.XMinusYPlus, true);
            }
            myInputChecker.SetAutomaticallyInputDefaultStatus();
            myConnector.RefreshGlobPos();
            StartTimer();
        }
    }

    /// <summary>
    /// The A switch is approached in plus and left in minus, like Z.
    /// </summary>
    public void RunA()
    {
        myAxisStatus.Axis = AxisID.A;
        myScanHeight = false;
        if (myConnector.IsInputOn(myINITServices.GetInput(myConnector.SMCSettings.AxisA.ReferencePinNumber), myConnector.SMCSettings.AxisA.ReferenceSwitchInvert))
        {
            myAxisStatus.RunToSwitch = false;
            Run(ManualMoveAxis.AMinus, false);
        }
        else
        {
            myAxisStatus.RunToSwitch = true;
            Run(ManualMoveAxis.APlus, true);
        }
        myInputChecker.SetAutomaticallyInputDefaultStatus();
        myConnector.RefreshGlobPos();
        StartTimer();
    }

    /// <summary>
    /// The B switch is approached in plus and left in minus, like Z and A.
    /// </summary>
    public void RunB()
    {
        myAxisStatus.Axis = AxisID.B;
        myScanHeight = false;
        if (myConnector.IsInputOn(myINITServices.GetInput(myConnector.SMCSettings.AxisB.ReferencePinNumber), myConnector.SMCSettings.AxisB.ReferenceSwitchInvert))
        {
            myAxisStatus.RunToSwitch = false;
            Run(ManualMoveAxis.BMinus, false);
        }
        else
        {
            myAxisStatus.RunToSwitch = true;
            Run(ManualMoveAxis.BPlus, true);
        }
        myInputChecker.SetAutomaticallyInputDefaultStatus();
        myConnector.RefreshGlobPos();
        StartTimer();
    }
    #endregion

    #region - double axis -
    /// <summary>
    /// Watches the X DoubleRefPin with X2Y2Invert, or the main X pin and its inversion when myXY2
    /// is true. The move value is XYMinus or XY2Minus in both branches, and only aToSwitch differs
    /// between them.
    /// </summary>
    public void RunX2_AGEM()
    {
        byte xInput = myConnector.SMCSettings.AxisX.DoubleRefPin; //X2
        bool xInvert = myConnector.SMCSettings.DoubleX2Y2.X2Y2Invert;
        myScanHeight = false;
        if (myXY2)
        {
            xInput = myConnector.SMCSettings.AxisX.ReferencePinNumber; //X
            xInvert = myConnector.SMCSettings.AxisX.ReferenceSwitchInvert;
        }

        myAxisStatus.Axis = AxisID.X2;
        if (myConnector.IsInputOn(myINITServices.GetInput(xInput), xInvert))
        {
                myAxisStatus.RunToSwitch = false;
                if (myXY2)
                {
                    Run(ManualMoveAxis.XYMinus, false);
                }
                else
                {
                    Run(ManualMoveAxis.XY2Minus, false);
                }
        }
        else
        {
                myAxisStatus.RunToSwitch = true;
                if (myXY2)
                {
                    Run(ManualMoveAxis.XYMinus, true);
                }
                else
                {
                    Run(ManualMoveAxis.XY2Minus, true);
                }
        }
        myInputChecker.SetAutomaticallyInputDefaultStatus();
        myConnector.RefreshGlobPos();
        StartTimer();
    }

    /// <summary>
    /// Uses the same pin choice as RunX2_AGEM, but the direction comes from the corner: with LO or
    /// LU the move approaches in plus and leaves in minus. myXY2 chooses between the XY and XY2
    /// move values.
    /// </summary>
    public void RunX2()
    {
        byte xInput = myConnector.SMCSettings.AxisX.DoubleRefPin; //X2
        bool xInvert = myConnector.SMCSettings.DoubleX2Y2.X2Y2Invert;
        myScanHeight = false;
        if (myXY2)
        {
            xInput = myConnector.SMCSettings.AxisX.ReferencePinNumber; //X
            xInvert = myConnector.SMCSettings.AxisX.ReferenceSwitchInvert;
        }

        myAxisStatus.Axis = AxisID.X2;
        if (myConnector.IsInputOn(myINITServices.GetInput(xInput), xInvert))
        {
                myAxisStatus.RunToSwitch = false;
                if (myConnector.SMCSettings.ReferencePosition.ReferenceLO || myConnector.SMCSettings.ReferencePosition.ReferenceLU)
                {
                    if (myXY2)
                    {
                        Run(ManualMoveAxis.XYMinus, false);
                    }
                    else
                    {
                        Run(ManualMoveAxis.XY2Minus, false);
                    }
                }
                else
                {
                    if (myXY2)
                    {
                        Run(ManualMoveAxis.XYPlus, false);
                    }
                    else
                    {
                        Run(ManualMoveAxis.XY2Plus, false);
                    }
                }
            }
            else
            {
                myAxisStatus.RunToSwitch = true;
                if (myConnector.SMCSettings.ReferencePosition.ReferenceLO || myConnector.SMCSettings.ReferencePosition.ReferenceLU)
                {
                    if (myXY2)
                    {
                        Run(ManualMoveAxis.XYPlus, true);
                    }
                    else
                    {
                        Run(ManualMoveAxis.XY2Plus, true);
                    }
                }
                else
                {
                    if (myXY2)
                    {
                        Run(ManualMoveAxis.XYMinus, true);
                    }
                    else
                    {
                        Run(ManualMoveAxis.XY2Minus, true);
                    }
                }
            }
        myInputChecker.SetAutomaticallyInputDefaultStatus();
        myConnector.RefreshGlobPos();
        StartTimer();
    }

    /// <summary>
    /// Watches the Y DoubleRefPin with X2Y2Invert, or the main Y pin when myXY2 is true. As in
    /// RunX2_AGEM, both branches send a Minus move, and only aToSwitch changes.
    /// </summary>
    public void RunY2_AGEM()
    {
        byte xInput = myConnector.SMCSettings.AxisY.DoubleRefPin; //Y2
        bool xInvert = myConnector.SMCSettings.DoubleX2Y2.X2Y2Invert;
        myScanHeight = false;
        if (myXY2)
        {
            xInput = myConnector.SMCSettings.AxisY.ReferencePinNumber; //Y
            xInvert = myConnector.SMCSettings.AxisY.ReferenceSwitchInvert;
        }

        myAxisStatus.Axis = AxisID.Y2;
        if (myConnector.IsInputOn(myINITServices.GetInput(xInput), xInvert))
        {
                myAxisStatus.RunToSwitch = false;
            if (myXY2)
            {
                Run(ManualMoveAxis.XYMinus, false);
            }
            else
            {
                Run(ManualMoveAxis.XY2Minus, false);
            }
        }
        else
        {
                myAxisStatus.RunToSwitch = true;
            if (myXY2)
            {
                Run(ManualMoveAxis.XYMinus, true);
            }
            else
            {
                Run(ManualMoveAxis.XY2Minus, true);
            }
        }
        myInputChecker.SetAutomaticallyInputDefaultStatus();
        myConnector.RefreshGlobPos();
        StartTimer();
    }

    /// <summary>
    /// With corner RU or LU the move approaches in plus and leaves in minus, otherwise the reverse;
    /// myXY2 picks both the watched pin and the XY or XY2 move value.
    /// </summary>
    public void RunY2()
    {
        byte xInput = myConnector.SMCSettings.AxisY.DoubleRefPin; //Y2
        bool xInvert = myConnector.SMCSettings.DoubleX2Y2.X2Y2Invert;
        myScanHeight = false;
        if (myXY2)
        {
            xInput = myConnector.SMCSettings.AxisY.ReferencePinNumber; //Y
            xInvert = myConnector.SMCSettings.AxisY.ReferenceSwitchInvert;
        }

        myAxisStatus.Axis = AxisID.Y2;
        if (myConnector.IsInputOn(myINITServices.GetInput(xInput), xInvert))
        {
                myAxisStatus.RunToSwitch = false;
                if (myConnector.SMCSettings.ReferencePosition.ReferenceRU || myConnector.SMCSettings.ReferencePosition.ReferenceLU)
                {
                    if (myXY2)
                    {
                        Run(ManualMoveAxis.XYMinus, false);
                    }
                    else
                    {
                        Run(ManualMoveAxis.XY2Minus, false);
                    }
                }
                else
                {
                    if (myXY2)
                    {
                        Run(ManualMoveAxis.XYPlus, false);
                    }
                    else
                    {
                        Run(ManualMoveAxis.XY2Plus, false);
                    }
                }
            }
            else
            {
                myAxisStatus.RunToSwitch = true;
                if (myConnector.SMCSettings.ReferencePosition.ReferenceRU || myConnector.SMCSettings.ReferencePosition.ReferenceLU)
                {
                    if (myXY2)
                    {
                        Run(ManualMoveAxis.XYPlus, true);
                    }
                    else
                    {
                        Run(ManualMoveAxis.XY2Plus, true);
                    }
                }
                else
                {
                    if (myXY2)
                    {
                        Run(ManualMoveAxis.XYMinus, true);
                    }
                    else
                    {
                        Run(ManualMoveAxis.XY2Minus, true);
                    }
                }
            }
        myInputChecker.SetAutomaticallyInputDefaultStatus();
        myConnector.RefreshGlobPos();
        StartTimer();
    }
    #endregion
    #endregion

    #region - Z-Axis scanarea  -
    /// <summary>
    /// Lowers Z with a fixed direction toward the scan-area input at MeasureScanSpeed, with no Z
    /// limit. myScanHeight makes each tick also check the Z reference input.
    /// </summary>
    public void RunScanHeightZDepth()
    {
        myMinZ = null;
        myMinZReached = false;
        myScanHeight = true;
        Run(MoveAxis.Z, myConnector.SMCSettings.HeightSensor.ScanAreaPin, myConnector.SMCSettings.HeightSensor.ScanAreaPinInvert, (float)myConnector.SMCSettings.MeasureScanSpeed);
    }

    /// <summary>
    /// As above, but CheckStatus pauses once Z drops below aMinZ; for example with aMinZ = 5, a
    /// reading of 4.9 mm pauses the move and sets MinZReached.
    /// </summary>
    public void RunScanHeightZDepth(double aMinZ)
    {
        myMinZ = aMinZ;
        myMinZReached = false;
        myScanHeight = true;
        Run(MoveAxis.Z, myConnector.SMCSettings.HeightSensor.ScanAreaPin, myConnector.SMCSettings.HeightSensor.ScanAreaPinInvert, (float)myConnector.SMCSettings.MeasureScanSpeed);
    }
    #endregion

    #region - Z-Achse Messtaster  -
    /// <summary>
    /// Drives Z toward the tool-measure input at MeasureToolSpeed with no lower limit; MinZReached
    /// is reset first.
    /// </summary>
    public void RunMeasureToolZDepth()
    {
        myMinZ = null;
        myMinZReached = false;
        myScanHeight = true;
        Run(MoveAxis.Z, myConnector.SMCSettings.HeightSensor.MeasureToolPin, myConnector.SMCSettings.HeightSensor.MeasureToolPinInvert, (float)myConnector.SMCSettings.MeasureToolSpeed);
    }

    /// <summary>
    /// Same probing move, paused by CheckStatus if Z falls below aMinZ before the tool input
    /// triggers.
    /// </summary>
    public void RunMeasureToolZDepth(double aMinZ)
    {
        myMinZ = aMinZ;
        myMinZReached = false;
        myScanHeight = true;
        Run(MoveAxis.Z, myConnector.SMCSettings.HeightSensor.MeasureToolPin, myConnector.SMCSettings.HeightSensor.MeasureToolPinInvert, (float)myConnector.SMCSettings.MeasureToolSpeed); 
    }

    /// <summary>
    /// Drives A toward the tool-measure input; myMinZ is cleared, so no Z limit applies during this
    /// move.
    /// </summary>
    public void RunMeasureToolADepth()
    {
        myMinZ = null;
        myScanHeight = true;
        Run(MoveAxis.A, myConnector.SMCSettings.HeightSensor.MeasureToolPin, myConnector.SMCSettings.HeightSensor.MeasureToolPinInvert, (float)myConnector.SMCSettings.MeasureToolSpeed);
    }

    /// <summary>
    /// Drives B toward the tool-measure input; myMinZ is cleared, so no Z limit applies during this
    /// move.
    /// </summary>
    public void RunMeasureToolBDepth()
    {
        myMinZ = null;
        myScanHeight = true;
        Run(MoveAxis.B, myConnector.SMCSettings.HeightSensor.MeasureToolPin, myConnector.SMCSettings.HeightSensor.MeasureToolPinInvert, (float)myConnector.SMCSettings.MeasureToolSpeed);
    }

    /// <summary>
    /// True only after CheckStatus paused a move below myMinZ; the Z scan and measure methods reset
    /// it to false.
    /// </summary>
    public bool MinZReached
    {
        get { return myMinZReached; }
    }
    #endregion
        #endregion

        #region - GetMove -
    /// <summary>
    /// Builds a command structure without sending it. INWERTUJ is set only when aInvert is true,
    /// and Speed comes from Speed.GetSpeed without the GetPicPeriodSpeed conversion that the
    /// parameterless Run applies.
    /// </summary>
    internal JAZDA_NA_I_OD_LACZNIKA GetMoveFromToSwitch(ManualMoveAxis aMoveAxis, Input aInput, bool aInvert, float aSpeed)
    {
        JAZDA_NA_I_OD_LACZNIKA xRef = new JAZDA_NA_I_OD_LACZNIKA();
        xRef.dane_osi = (byte)aMoveAxis;
        xRef.WEJSCIE = (uint)aInput;
        if (aInvert)
        {
            xRef.INWERTUJ = (uint)aInput;
        }
        Speed xSpeed = new Speed(mySettings);
        xRef.Speed = xSpeed.GetSpeed(GetAxis(aMoveAxis), aSpeed);

        return xRef;
    }
    #endregion
}
}
