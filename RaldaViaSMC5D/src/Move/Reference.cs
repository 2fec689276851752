/*
 * Runs the machine's referencing cycle: it drives each enabled axis to its reference switch, one
 * at a time, and then sets the controller's position counters to known values. Start builds a list
 * of step codes in mySequence from the settings, and RunNext runs the step at myCounter. The step
 * is run through the shared Axis object, which reports back through its status event. On Ready the
 * handler resets that axis's counter, increments myCounter and calls RunNext again, so the steps
 * chain until C_End. The optional X2/Y2 adjust step advances on the connector's JobStatusChanged
 * event instead. Every status, including the final Ready or an abort, goes out through
 * SendMessage.
 */
using System;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Core;
using RaldaVia.SMC5D.Settings;

namespace RaldaVia.SMC5D.Move
{
    public class Reference : I_Connector
    {
        public delegate void SMCAxisEventHandler(object source, SMCRefEventArgs e);
        public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);
        public delegate void RefDirectionEventHandle(bool aToSwitch, SMCAxisType aType);

        /// <summary>
        /// Raised after an axis reports Ready and before its counter is reset, carrying the axis
        /// type and the step difference from GetStepMissing.
        /// </summary>
        public event SMCAxisEventHandler OnSMCReferencedEventHandler;
        /// <summary>
        /// Raised just before each axis move is started, so listeners know which axis is about to
        /// run.
        /// </summary>
        public event SMCAxisEventHandler OnSMCRunRefenceEventHandler;
        /// <summary>
        /// Carries every status change: failures from the axis, input-check errors, Abort, and the
        /// final Ready once C_End is reached.
        /// </summary>
        public event SMCStatusEventHandler OnSMCStatusEventHandler;
        /// <summary>
        /// Relays the Axis direction notice, tagged with the axis type currently being run.
        /// </summary>
        public event RefDirectionEventHandle OnRefDirection;

        /// <summary>
        /// Per-axis request flags read by the sequence builders; the true defaults are replaced by
        /// the settings in InitDefault, and callers may change them before Start.
        /// </summary>
        private bool myRX = true;
        private bool myRY = true;
        private bool myRZ = true;
        private bool myRA = true;
        private bool myRB = true;
        /// <summary>
        /// When true, Start runs the hood input check and passes the flag on to Axis.
        /// </summary>
        private bool myCheckInputs = true;
        /// <summary>
        /// When true, Start turns the spindle output off and resets all switch outputs before
        /// moving.
        /// </summary>
        private bool myResetAllSwitches = true;
        /// <summary>
        /// Only SendMessage, Start and Abort write this; it stays Run while a sequence is in
        /// progress.
        /// </summary>
        private SMCStatus myStatus = SMCStatus.Ready;

        private readonly SMCSettings mySettings;
        private readonly Connector myConnector;
        /// <summary>
        /// Step codes in run order, ended by C_End; the builders write at most ten codes plus the
        /// terminator, so 14 slots always suffice.
        /// </summary>
        private readonly int[] mySequence = new int[14];

        /// <summary>
        /// Step codes stored in mySequence; RunNext and ResetLastCounter switch on these values.
        /// </summary>
        private const int C_Z = 0;
        private const int C_Z2 = 1;
        private const int C_X = 2;
        private const int C_X2 = 3;
        private const int C_Y = 4;
        private const int C_Y2 = 5;
        private const int C_A = 6;
        private const int C_B = 8;
        private const int C_Adjust = 9;
        private const int C_XY = 10;
        /// <summary>
        /// Terminator code; RunNext treats it, like any unknown code, as the end of the cycle.
        /// </summary>
        private const int C_End = 20;

        /// <summary>
        /// Index into mySequence of the step now running; a byte is enough for the 14 slots.
        /// </summary>
        private byte myCounter;
        private Axis myAxis;
        /// <summary>
        /// The axis of the step now running; it labels the events and selects the GetStepMissing
        /// case. A Z2 step sets it to A or B.
        /// </summary>
        private SMCAxisType mySMCAxisType = SMCAxisType.Z;

        /// <summary>
        /// Subscribes to the Axis events before anything can run, because the whole sequence
        /// advances only through the status callback.
        /// </summary>
        public Reference(Connector aConnector)
        {
            myConnector = aConnector;
            mySettings = myConnector.SMCSettings;
            myAxis = new Axis(myConnector);
            myAxis.OnSMCStatusEventHandler += myAxis_OnSMCStatusEventHandler;
            myAxis.OnRefDirection += myAxis_OnRefDirection;
            InitDefault();
        }

        /// <summary>
        /// Copies each axis's On flag into the request flags, so disabled axes are left out unless
        /// a caller sets them again.
        /// </summary>
        private void InitDefault()
        {
            myRX = mySettings.AxisX.On;
            myRY = mySettings.AxisY.On;
            myRZ = mySettings.AxisZ.On;
            myRA = mySettings.AxisA.On;
            myRB = mySettings.AxisB.On;
        }

        void myAxis_OnRefDirection(bool aToSwitch)
        {
            if (OnRefDirection != null)
            {
                OnRefDirection(aToSwitch, mySMCAxisType);
            }
        }

        /// <summary>
        /// Continuation of every axis step. On Ready it reports the result, writes the counter for
        /// the finished step, then moves myCounter forward and starts the next step. Any other
        /// status stops the chain and is passed on as an error.
        /// </summary>
        void myAxis_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            if (e.Status == SMCStatus.Ready)
            {
                if (OnSMCReferencedEventHandler != null)
                {
                    // The position is refreshed and the step difference computed only when someone
                    // listens, so the hardware is not read needlessly.
                    myConnector.RefreshGlobPos();
                    OnSMCReferencedEventHandler(this, new SMCRefEventArgs(mySMCAxisType, GetStepMissing(mySMCAxisType)));
                }
                // Must run before myCounter++ because ResetLastCounter reads the code at the
                // current index; GetStepMissing above has already read the counter before this
                // overwrites it.
                ResetLastCounter(true);
                myCounter++;
                RunNext();
            }
            else
            {
                SendMessage(new SMCException(e.Status));
            }
        }

        /// <summary>
        /// Step difference between the counter the axis ended on and the value the counter is
        /// expected to hold after backing off the switch. For example, with X referenced on the
        /// left and MOVE_FROM_X 1000, a counter of 1005 gives 5. The right-side form subtracts from
        /// max_X: with max_X 40000 and a counter of 38995 it gives 40000-38995-1000 = 5.
        /// </summary>
        private int GetStepMissing(SMCAxisType aSMCAxisType)
        {
            switch (aSMCAxisType)
            {
                case SMCAxisType.X:
                    // ReferenceLU or ReferenceLO puts the X switch at the zero end, so the
                    // backed-off counter should equal MOVE_FROM_X.
                    if (mySettings.ReferencePosition.ReferenceLU ||
                        mySettings.ReferencePosition.ReferenceLO)
                        return
                            myConnector.ODCZYTAJ_DANE.X -
                            myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_X;
                    return myConnector.SMCSettings.INIT.max_X - myConnector.ODCZYTAJ_DANE.X -
                           myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_X;
                case SMCAxisType.Y:
                    // For Y the zero end is chosen by ReferenceLU or ReferenceRU, mirroring the
                    // choice in ResetLastCounter.
                    if (mySettings.ReferencePosition.ReferenceLU ||
                        mySettings.ReferencePosition.ReferenceRU)
                        return myConnector.ODCZYTAJ_DANE.Y -
                               myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_Y;
                    return myConnector.SMCSettings.INIT.max_Y - myConnector.ODCZYTAJ_DANE.Y -
                           myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_Y;
                case SMCAxisType.Z:
                    // Z is measured from the axis length given by StepCalc, not from INIT.max_Z.
                    return StepCalc.GetAxisLength(myConnector.SMCSettings.AxisZ) - myConnector.ODCZYTAJ_DANE.Z -
                           myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_Z;
                case SMCAxisType.A:
                    return myConnector.ODCZYTAJ_DANE.A -
                           myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_A;
                case SMCAxisType.B:
                    return myConnector.ODCZYTAJ_DANE.B -
                           myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_B;
            }
            // XY, X2 and Y2 have no case here and report 0.
            return 0;
        }

        /// <summary>
        /// Stops the running axis. It unsubscribes from JobStatusChanged so a pending adjust step
        /// cannot call RunNext, sets Abort so ConnectorOnJobStatusChanged ignores later events, and
        /// tells listeners.
        /// </summary>
        public void Abort()
        {
            myAxis.Abort();
            myConnector.JobStatusChanged -= ConnectorOnJobStatusChanged;
            myStatus = SMCStatus.Abort;
            SendMessage(new SMCException(SMCStatus.Abort));
        }

        public Connector Connector { get { return myConnector; } }

        public GlobPosition GlobPosition { get { return myConnector.GlobPosition; } }

        public bool RX { get { return myRX; } set { myRX = value; } }

        public bool RY { get { return myRY; } set { myRY = value; } }

        public bool RZ { get { return myRZ; } set { myRZ = value; } }

        public bool RA { get { return myRA; } set { myRA = value; } }

        public bool RB { get { return myRB; } set { myRB = value; } }


        public bool CheckInputs
        {
            get { return myCheckInputs; }
            set { myCheckInputs = value; }
        }

        /// <summary>
        /// Entry point of a referencing run. It checks inputs, prepares the outputs, then builds
        /// the sequence from the current flags and settings and starts the first step. The method
        /// returns once the first move is started; later steps run from event callbacks.
        /// </summary>
        public void Start()
        {
            /*
             *   Check Inputs
             */
            if (CheckInputs)
            {
                InputChecker ich = new InputChecker(myConnector);
                try
                {
                    // Throws SMCException when the input check fails; no axis has moved at that
                    // point.
                    ich.CheckInputHood(true);
                }
                catch (SMCException exc)
                {
                    // Abort reports Abort first, then SendMessage reports the check's own status,
                    // which becomes the final value of Status.
                    Abort();
                    SendMessage(exc);
                    return;
                }
            }

            // Copied here so that changes made after construction reach the Axis before it moves.
            myAxis.CheckInputs = CheckInputs;
            // Automatic motor-current limiting is stopped for the run; nothing in this class
            // restarts it.
            myConnector.AutoLimitingMotorCurrent.Stop();
            Switch switchs = new Switch(myConnector);
            if (ResetAllSwitches)
            {
                switchs.SetPin(mySettings.Spindle, false, 0);
                switchs.ResetAll();
            }
            // The motor-current output is switched on only when that feature is enabled in the
            // settings.
            if (myConnector.SMCSettings.MotorCurrent.On)
                switchs.SetPin(Output.Con2Pin8MotorCurrent, true);
            // Status is set to Run before the sequence is built and started.
            myStatus = SMCStatus.Run;
            SetSequence();
            RunNext();
        }

        public bool ResetAllSwitches
        {
            get { return myResetAllSwitches; }
            set { myResetAllSwitches = value; }
        }

        /// <summary>
        /// Writes a raw step value into the A counter without converting from units; unlike
        /// ResetCounterA it does not set ReferenceCreated.
        /// </summary>
        public void SetAPos(int aA)
        {
            var max = new INIT {max_A = aA};
            myConnector.Get().SET_COUNTER(max, Counter.A);
            myConnector.RefreshGlobPos();
        }

        public void SetBPos(int aB)
        {
            var max = new INIT {max_B = aB};
            myConnector.Get().SET_COUNTER(max, Counter.B);
            myConnector.RefreshGlobPos();
        }

        public SMCStatus Status { get { return myStatus; } }

        /// <summary>
        /// Sets every counter in the sequence without moving any axis. false leaves out the
        /// back-off, so each axis is taken to be exactly at its switch. The loop stops at C_End,
        /// and ResetLastCounter ignores codes it does not handle.
        /// </summary>
        internal void ResetCounters()
        {
            SetSequence();
            // The length check bounds the loop even when no C_End is reached. No events are raised
            // and myStatus is left as it was.
            while (myCounter < mySequence.Length && mySequence[myCounter] != C_End)
            {
                ResetLastCounter(false);
                myCounter++;
            }

            // One refresh after all counters are written, and then the machine counts as
            // referenced.
            myConnector.RefreshGlobPos();
            myConnector.ReferenceCreated = true;
        }

        /// <summary>
        /// Converts a position in axis units to steps and writes it as the X counter, so the
        /// current spot becomes that position. Only max_X is filled in; Counter.X names the counter
        /// being written.
        /// </summary>
        internal void ResetCounterX(double aPositon)
        {
            var max = new INIT {max_X = StepCalc.GetStepsX(myConnector, aPositon)};
            myConnector.Get().SET_COUNTER(max, Counter.X);
            myConnector.RefreshGlobPos();
            myConnector.ReferenceCreated = true;
        }

        internal void ResetCounterY(double aPositon)
        {
            var max = new INIT {max_Y = StepCalc.GetStepsY(myConnector, aPositon)};
            myConnector.Get().SET_COUNTER(max, Counter.Y);
            myConnector.RefreshGlobPos();
            myConnector.ReferenceCreated = true;
        }

        /// <summary>
        /// Same as ResetCounterX, using the Z step conversion and counter.
        /// </summary>
        internal void ResetCounterZ(double aPositon)
        {
            var max = new INIT {max_Z = StepCalc.GetStepsZ(myConnector, aPositon)};
            myConnector.Get().SET_COUNTER(max, Counter.Z);
            myConnector.RefreshGlobPos();
            myConnector.ReferenceCreated = true;
        }

        internal void ResetCounterA(double aPositon)
        {
            var max = new INIT {max_A = StepCalc.GetStepsA(myConnector, aPositon)};
            myConnector.Get().SET_COUNTER(max, Counter.A);
            myConnector.RefreshGlobPos();
            myConnector.ReferenceCreated = true;
        }

        internal void ResetCounterB(double aPositon)
        {
            var max = new INIT {max_B = StepCalc.GetStepsB(myConnector, aPositon)};
            myConnector.Get().SET_COUNTER(max, Counter.B);
            myConnector.RefreshGlobPos();
            myConnector.ReferenceCreated = true;
        }

        /// <summary>
        /// Rebuilds mySequence from the current flags and settings and rewinds myCounter to 0, so
        /// it must run before RunNext or the ResetCounters loop.
        /// </summary>
        private void SetSequence()
        {
            myCounter = 0;
            switch ((int)mySettings.ReferenceSequence)
            {
                case (int)ReferenceSequence.ZXYA:
                    ZXYAB();
                    break;
                case (int)ReferenceSequence.ZYXA:
                    ZYXAB();
                    break;
                case (int)ReferenceSequence.XZYA:
                    XZYAB();
                    break;
                case (int)ReferenceSequence.YZXA:
                    YZXAB();
                    break;
                case (int)ReferenceSequence.ZABYX:
                    ZABYX();
                    break;
                // Any sequence value not listed falls back to the Z, X, Y, A, B order.
                default:
                    ZXYAB();
                    break;
            }
        }

        /// <summary>
        /// Order Z, Z2, A, B, XY, Y, Y2, X, X2, Adjust, each entry present only when its conditions
        /// hold. Example: with only X, Y and Z requested, no double axes and XY simultan off, the
        /// result is Z, Y, X, C_End.
        /// </summary>
        private void ZABYX()
        {
            int Index = 0;
            if (myRZ) mySequence[Index++] = C_Z;
            // Z2 is queued when either rotary axis is requested and Z2 is enabled; RunNext maps it
            // to the A or B move according to Z2.Mode.
            if (myRA || myRB)
                if (mySettings.Z2.On)
                    mySequence[Index++] = C_Z2;
            // A is skipped when Z2 already drives A, so that axis is not referenced twice.
            if (myRA)
                if (mySettings.AxisA.On)
                    if (!(mySettings.Z2.On && mySettings.Z2.Mode == Z2Mode.Z2ToA))
                        mySequence[Index++] = C_A;
            if (myRB)
                if (mySettings.AxisB.On)
                    if (!(mySettings.Z2.On && mySettings.Z2.Mode == Z2Mode.Z2ToB))
                        mySequence[Index++] = C_B;
            // The joint XY move is added only when both X and Y are requested; the single X and Y
            // steps still follow it.
            if (mySettings.ReferenceXYSimultan && myRX && myRY)
                mySequence[Index++] = C_XY;
            if (myRY) mySequence[Index++] = C_Y;
            if (myRY && mySettings.AxisY.Double) mySequence[Index++] = C_Y2;
            if (myRX) mySequence[Index++] = C_X;
            if (myRX && mySettings.AxisX.Double) mySequence[Index++] = C_X2;
            // The adjust step depends only on the double-axis settings and a non-zero offset, not
            // on the X or Y request flags.
            if (mySettings.AxisX.Double || mySettings.AxisY.Double)
                if (mySettings.DoubleX2Y2.Adjust != 0)
                    mySequence[Index++] = C_Adjust;

            // Slots after the terminator may hold codes from an earlier run; they are never
            // reached because RunNext stops at C_End.
            mySequence[Index] = C_End;
        }

        /// <summary>
        /// Same inclusion rules as ZABYX, in the order Z, Z2, XY, X, X2, Y, Y2, A, B, Adjust.
        /// </summary>
        private void ZXYAB()
        {
            int Index = 0;
            if (myRZ) mySequence[Index++] = C_Z;
            if (myRA || myRB)
                if (mySettings.Z2.On)
                    mySequence[Index++] = C_Z2;
            if (mySettings.ReferenceXYSimultan && myRX && myRY)
                mySequence[Index++] = C_XY;
            if (myRX) mySequence[Index++] = C_X;
            if (myRX && mySettings.AxisX.Double) mySequence[Index++] = C_X2;
            if (myRY) mySequence[Index++] = C_Y;
            if (myRY && mySettings.AxisY.Double) mySequence[Index++] = C_Y2;
            if (myRA)
                if (mySettings.AxisA.On)
                    if (!(mySettings.Z2.On && mySettings.Z2.Mode == Z2Mode.Z2ToA))
                        mySequence[Index++] = C_A;
            if (myRB)
                if (mySettings.AxisB.On)
                    if (!(mySettings.Z2.On && mySettings.Z2.Mode == Z2Mode.Z2ToB))
                        mySequence[Index++] = C_B;
            if (mySettings.AxisX.Double || mySettings.AxisY.Double)
                if (mySettings.DoubleX2Y2.Adjust != 0)
                    mySequence[Index++] = C_Adjust;

            mySequence[Index] = C_End;
        }

        /// <summary>
        /// Same rules, in the order Z, Z2, XY, Y, Y2, X, X2, A, B, Adjust.
        /// </summary>
        private void ZYXAB()
        {
            int Index = 0;
            if (myRZ) mySequence[Index++] = C_Z;
            if (myRA || myRB)
                if (mySettings.Z2.On)
                    mySequence[Index++] = C_Z2;
            if (mySettings.ReferenceXYSimultan && myRX && myRY)
                mySequence[Index++] = C_XY;
            if (myRY) mySequence[Index++] = C_Y;
            if (myRY && mySettings.AxisY.Double) mySequence[Index++] = C_Y2;
            if (myRX) mySequence[Index++] = C_X;
            if (myRX && mySettings.AxisX.Double) mySequence[Index++] = C_X2;
            if (myRA)
                if (mySettings.AxisA.On)
                    if (!(mySettings.Z2.On && mySettings.Z2.Mode == Z2Mode.Z2ToA))
                        mySequence[Index++] = C_A;
            if (myRB)
                if (mySettings.AxisB.On)
                    if (!(mySettings.Z2.On && mySettings.Z2.Mode == Z2Mode.Z2ToB))
                        mySequence[Index++] = C_B;
            if (mySettings.AxisX.Double || mySettings.AxisY.Double)
                if (mySettings.DoubleX2Y2.Adjust != 0)
                    mySequence[Index++] = C_Adjust;

            mySequence[Index] = C_End;
        }

        /// <summary>
        /// X first, then Z, Z2, Y and the rotary axes; this order has no joint XY step even when
        /// ReferenceXYSimultan is set.
        /// </summary>
        private void XZYAB()
        {
            int Index = 0;
            if (myRX) mySequence[Index++] = C_X;
            if (myRX && mySettings.AxisX.Double) mySequence[Index++] = C_X2;
            if (myRZ) mySequence[Index++] = C_Z;
            if (myRA || myRB)
                if (mySettings.Z2.On)
                    mySequence[Index++] = C_Z2;
            if (myRY) mySequence[Index++] = C_Y;
            if (myRY && mySettings.AxisY.Double) mySequence[Index++] = C_Y2;
            if (myRA)
                if (mySettings.AxisA.On)
                    if (!(mySettings.Z2.On && mySettings.Z2.Mode == Z2Mode.Z2ToA))
                        mySequence[Index++] = C_A;
            if (myRB)
                if (mySettings.AxisB.On)
                    if (!(mySettings.Z2.On && mySettings.Z2.Mode == Z2Mode.Z2ToB))
                        mySequence[Index++] = C_B;
            if (mySettings.AxisX.Double || mySettings.AxisY.Double)
                if (mySettings.DoubleX2Y2.Adjust != 0)
                    mySequence[Index++] = C_Adjust;

            mySequence[Index] = C_End;
        }

        /// <summary>
        /// Y first, then Z, Z2, X and the rotary axes; like XZYAB, it has no joint XY step.
        /// </summary>
        private void YZXAB()
        {
            int Index = 0;
            if (myRY) mySequence[Index++] = C_Y;
            if (myRY && mySettings.AxisY.Double) mySequence[Index++] = C_Y2;
            if (myRZ) mySequence[Index++] = C_Z;
            if (myRA || myRB)
                if (mySettings.Z2.On)
                    mySequence[Index++] = C_Z2;
            if (myRX) mySequence[Index++] = C_X;
            if (myRX && mySettings.AxisX.Double) mySequence[Index++] = C_X2;
            if (myRA)
                if (mySettings.AxisA.On)
                    if (!(mySettings.Z2.On && mySettings.Z2.Mode == Z2Mode.Z2ToA))
                        mySequence[Index++] = C_A;
            if (myRB)
                if (mySettings.AxisB.On)
                    if (!(mySettings.Z2.On && mySettings.Z2.Mode == Z2Mode.Z2ToB))
                        mySequence[Index++] = C_B;
            if (mySettings.AxisX.Double || mySettings.AxisY.Double)
                if (mySettings.DoubleX2Y2.Adjust != 0)
                    mySequence[Index++] = C_Adjust;

            mySequence[Index] = C_End;
        }

        /// <summary>
        /// Starts the step at myCounter. Axis steps return at once, and their completion arrives
        /// through myAxis_OnSMCStatusEventHandler. Adjust completes through JobStatusChanged. Any
        /// other code ends the cycle.
        /// </summary>
        private void RunNext()
        {
            int Item = mySequence[myCounter];

            switch (Item)
            {
                case C_Z:
                    RunZ();
                    break;
                case C_Z2:
                    // The Z2 axis runs as A or B according to the mode, matching the counter
                    // ResetLastCounter writes for C_Z2.
                    if (mySettings.Z2.Mode == Z2Mode.Z2ToA)
                        RunA();
                    else
                        RunB();
                    break;
                case C_XY:
                    RunXY();
                    break;
                case C_X:
                    RunX();
                    break;
                case C_X2:
                    RunX2();
                    break;
                case C_Y:
                    RunY();
                    break;
                case C_Y2:
                    RunY2();
                    break;
                case C_A:
                    RunA();
                    break;
                case C_B:
                    RunB();
                    break;
                case C_Adjust:
                    // ReferenceCreated is set before the adjust move is sent, since all axes are
                    // homed by this point.
                    myConnector.ReferenceCreated = true;
                    Adjust();
                    break;
                // End of the cycle: the optional reference output is switched on, the machine is
                // marked referenced, and Ready is sent, which also sets myStatus back to Ready.
                default:
                    OutputSignal signal = mySettings.OutputSignals.Get(OutputSignal.OutputType.Reference);
                    if (signal != null)
                        if (signal.ON)
                        {
                            Switch aSwitch = new Switch(myConnector);
                            aSwitch.SetPin(signal.Output, true);
                        }

                    myConnector.ReferenceCreated = true;
                    SendMessage(new SMCException(SMCStatus.Ready));
                    break;
            }
        }

        /// <summary>
        /// Moves one side of a doubled X or Y axis by the configured offset. It subscribes before
        /// sending the move so the stop event is not missed, then checks IsRun at once in case the
        /// move has already finished.
        /// </summary>
        private void Adjust()
        {
            var positionXY = new JUST_XY();
            myConnector.JobStatusChanged += ConnectorOnJobStatusChanged;
            // The axis choice and the sign of Adjust select the controller code. Example: axis Y
            // with Adjust -120 gives dane_osi 4 and Steps 120.
            switch (mySettings.DoubleX2Y2.AdjustAx)
            {
                case DoubleX2Y2Settings.AdjustAxes.X:
                    if (mySettings.DoubleX2Y2.Adjust >= 0)
                        positionXY.dane_osi = 1;
                    else
                        positionXY.dane_osi = 2;
                    break;
                case DoubleX2Y2Settings.AdjustAxes.X2:
                    if (mySettings.DoubleX2Y2.Adjust >= 0)
                        positionXY.dane_osi = 15;
                    else
                        positionXY.dane_osi = 16;
                    break;
                case DoubleX2Y2Settings.AdjustAxes.Y:
                    if (mySettings.DoubleX2Y2.Adjust >= 0)
                        positionXY.dane_osi = 3;
                    else
                        positionXY.dane_osi = 4;
                    break;
                case DoubleX2Y2Settings.AdjustAxes.Y2:
                    if (mySettings.DoubleX2Y2.Adjust >= 0)
                        positionXY.dane_osi = 15;
                    else
                        positionXY.dane_osi = 16;
                    break;
            }
            // The sign is already encoded in dane_osi, so only the size is sent.
            positionXY.Steps = (ushort) Math.Abs(mySettings.DoubleX2Y2.Adjust);
            myConnector.Get().JustXY(positionXY);
            myConnector.RefreshGlobPos();
            // When the connector is not running any more, this advances right away; otherwise the
            // JobStatusChanged subscription does it later.
            ConnectorOnJobStatusChanged(myConnector.IsRun());
        }

        /// <summary>
        /// Continues after the adjust move stops. It unsubscribes first so later job events cannot
        /// advance the sequence again, and does nothing after Abort.
        /// </summary>
        void ConnectorOnJobStatusChanged(bool aRun)
        {
            if (!aRun && myStatus != SMCStatus.Abort)
            {
                myConnector.JobStatusChanged -= ConnectorOnJobStatusChanged;
                myCounter++;
                RunNext();
            }
        }

        /// <summary>
        /// Writes the counter for the step at myCounter so the axis position becomes known. With
        /// aAddMoveFrom true, the back-off distance the axis moved off its switch is included. XY,
        /// X2, Y2 and Adjust write no counter.
        /// </summary>
        private void ResetLastCounter(bool aAddMoveFrom)
        {
            int move;
            var max = new INIT();
            switch (mySequence[myCounter])
            {
                case C_Z:
                    move = myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_Z;
                    if (!aAddMoveFrom) move = 0;
                    // Example: an axis length of 50000 with MOVE_FROM_Z 500 gives 49500, or 50000
                    // when the back-off is left out.
                    max.max_Z =
                        StepCalc.GetAxisLength(myConnector.SMCSettings.AxisZ) -
                        move;
                    myConnector.Get().SET_COUNTER(max, Counter.Z);
                    myConnector.RefreshGlobPos();
                    break;
                case C_Z2:
                    if (mySettings.Z2.Mode == Z2Mode.Z2ToA)
                    {
                        move = myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_A;
                        if (!aAddMoveFrom) move = 0;
                        // Z2 counts down from the length of the axis it drives, like Z, unlike the
                        // plain A and B steps, which count up from zero.
                        max.max_A =
                            StepCalc.GetAxisLength(myConnector.SMCSettings.AxisA) -
                            move;
                        myConnector.Get().SET_COUNTER(max, Counter.A);
                    }
                    else
                    {
                        move = myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_B;
                        if (!aAddMoveFrom) move = 0;
                        max.max_B =
                            StepCalc.GetAxisLength(myConnector.SMCSettings.AxisB) -
                            move;
                        myConnector.Get().SET_COUNTER(max, Counter.B);
                    }
                    myConnector.RefreshGlobPos();
                    break;
                case C_X:
                    move = myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_X;
                    if (!aAddMoveFrom) move = 0;
                    // When the switch is at the zero end of X, the counter is the back-off itself;
                    // otherwise it is the axis length less the back-off.
                    if (myConnector.SMCSettings.ReferencePosition.ReferenceLU ||
                        myConnector.SMCSettings.ReferencePosition.ReferenceLO)
                        max.max_X = move;
                    else
                        max.max_X =
                            StepCalc.GetAxisLength(myConnector.SMCSettings.AxisX) -
                            move;
                    myConnector.Get().SET_COUNTER(max, Counter.X);
                    myConnector.RefreshGlobPos();
                    break;
                case C_Y:
                    move = myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_Y;
                    if (!aAddMoveFrom) move = 0;
                    if (myConnector.SMCSettings.ReferencePosition.ReferenceLU ||
                        myConnector.SMCSettings.ReferencePosition.ReferenceRU)
                        max.max_Y = move;
                    else
                        max.max_Y =
                            StepCalc.GetAxisLength(myConnector.SMCSettings.AxisY) -
                            move;
                    myConnector.Get().SET_COUNTER(max, Counter.Y);
                    myConnector.RefreshGlobPos();
                    break;
                case C_A:
                    // Example: MOVE_FROM_A 200, tangential on, StepsTurn 3200. This gives 3400, or
                    // 3200 when the tangential reset flag is set or the back-off is left out.
                    max.max_A = myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_A;
                    if (!aAddMoveFrom || (myConnector.SMCSettings.AxisA.Tangential.On && myConnector.SMCSettings.AxisA.Tangential.ResetAAfterReference))
                        max.max_A = 0;
                    if (mySettings.AxisA.Tangential.On && mySettings.AxisA.On)
                        max.max_A += mySettings.AxisA.Tangential.StepsTurn;
                    myConnector.Get().SET_COUNTER(max, Counter.A);
                    myConnector.RefreshGlobPos();
                    break;
                case C_B:
                    max.max_B = myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_B;
                    // B uses its own tangential settings in the same way as A.
                    if (!aAddMoveFrom || (myConnector.SMCSettings.AxisB.Tangential.On && myConnector.SMCSettings.AxisB.Tangential.ResetAAfterReference))
                        max.max_B = 0;
                    if (mySettings.AxisB.Tangential.On && mySettings.AxisB.On)
                        max.max_B += mySettings.AxisB.Tangential.StepsTurn;
                    myConnector.Get().SET_COUNTER(max, Counter.B);
                    myConnector.RefreshGlobPos();
                    break;
            }
        }

        /// <summary>
        /// Records X as the current axis and announces it, then starts the move.
        /// </summary>
        private void RunX()
        {
            try
            {
                mySMCAxisType = SMCAxisType.X;
                if (OnSMCRunRefenceEventHandler != null)
                    OnSMCRunRefenceEventHandler(this, new SMCRefEventArgs(mySMCAxisType));

                myAxis.RunX();
            }
            catch (SMCException exc)
            {
                SendMessage(exc);
            }
        }

        /// <summary>
        /// Joint X and Y move; no counter is written for it afterwards, which leaves that to the
        /// single X and Y steps.
        /// </summary>
        private void RunXY()
        {
            try
            {
                mySMCAxisType = SMCAxisType.XY;
                if (OnSMCRunRefenceEventHandler != null)
                    OnSMCRunRefenceEventHandler(this, new SMCRefEventArgs(mySMCAxisType));

                myAxis.RunToXY();
            }
            catch (SMCException exc)
            {
                SendMessage(exc);
            }
        }

        private void RunX2()
        {
            try
            {
                mySMCAxisType = SMCAxisType.X2;
                if (OnSMCRunRefenceEventHandler != null)
                    OnSMCRunRefenceEventHandler(this, new SMCRefEventArgs(mySMCAxisType));
                // AGEM_XY2 selects a different Axis routine for the second X drive.
                if (mySettings.AGEM_XY2)
                    myAxis.RunX2_AGEM();
                else
                    myAxis.RunX2();
            }
            catch (SMCException exc)
            {
                SendMessage(exc);
            }
        }

        private void RunY2()
        {
            try
            {
                mySMCAxisType = SMCAxisType.Y2;
                if (OnSMCRunRefenceEventHandler != null)
                    OnSMCRunRefenceEventHandler(this, new SMCRefEventArgs(mySMCAxisType));

                // AGEM_XY2 selects the alternative Y2 routine, as in RunX2.
                if (mySettings.AGEM_XY2)
                    myAxis.RunY2_AGEM();
                else
                    myAxis.RunY2();
            }
            catch (SMCException exc)
            {
                SendMessage(exc);
            }
        }

        private void RunY()
        {
            try
            {
                mySMCAxisType = SMCAxisType.Y;
                if (OnSMCRunRefenceEventHandler != null)
                    OnSMCRunRefenceEventHandler(this, new SMCRefEventArgs(mySMCAxisType));

                myAxis.RunY();
            }
            catch (SMCException exc)
            {
                SendMessage(exc);
            }
        }

        /// <summary>
        /// Same start pattern as RunX, for Z.
        /// </summary>
        private void RunZ()
        {
            try
            {
                mySMCAxisType = SMCAxisType.Z;
                if (OnSMCRunRefenceEventHandler != null)
                    OnSMCRunRefenceEventHandler(this, new SMCRefEventArgs(mySMCAxisType));

                myAxis.RunZ();
            }
            catch (SMCException exc)
            {
                SendMessage(exc);
            }
        }

        /// <summary>
        /// Also used for Z2 in Z2ToA mode, so events then report the axis as A.
        /// </summary>
        private void RunA()
        {
            try
            {
                mySMCAxisType = SMCAxisType.A;
                if (OnSMCRunRefenceEventHandler != null)
                    OnSMCRunRefenceEventHandler(this, new SMCRefEventArgs(mySMCAxisType));

                myAxis.RunA();
            }
            catch (SMCException exc)
            {
                SendMessage(exc);
            }
        }

        /// <summary>
        /// Also used for Z2 in every mode other than Z2ToA.
        /// </summary>
        private void RunB()
        {
            try
            {
                mySMCAxisType = SMCAxisType.B;
                if (OnSMCRunRefenceEventHandler != null)
                    OnSMCRunRefenceEventHandler(this, new SMCRefEventArgs(mySMCAxisType));

                myAxis.RunB();
            }
            catch (SMCException exc)
            {
                SendMessage(exc);
            }
        }

        /// <summary>
        /// Central status sink. It stores the status in myStatus before notifying, so a listener
        /// that reads Status sees the new value.
        /// </summary>
        private void SendMessage(SMCException ex)
        {
            myStatus = ex.Status;
            if (OnSMCStatusEventHandler != null)
            {
                var status = new SMCStatusEventArgs(ex.Message, ex.Status);
                OnSMCStatusEventHandler(this, status);
            }
        }
    }
}
