/*
 * Switches controller outputs and the spindle PWM. Each change first calls RefreshGlobPos and
 * reads the current output word and PWM value from ODCZYTAJ_DANE. It then sets or clears the pin's
 * value in a copy of that word and sends SET_RELAY only if something differs. After a send it
 * refreshes again, and several paths wait WaitAfterSwitch milliseconds. Input queries go through
 * the connector and read the state from the last refresh unless a delay is given.
 */
using RaldaVia.SMC5D.Core.Mill;
using RaldaVia.SMC5D.Core;
using System.Threading;

namespace RaldaVia.SMC5D.Basics
{
    public class Switch
    {
        Connector myConnector;

        /// <summary>
        /// Supplies the pin order used by ResetPins, ResetAll and Inputs.
        /// </summary>
        Cons myCons = new Cons();

        public Switch(Connector aConnector)
        {
            this.myConnector = aConnector;
        }

        /// <summary>
        /// Switches one pin and moves the spindle PWM by one step, kept within 0 to 255.
        /// </summary>
        public void SetPin(Output aPin, bool aOn, bool aPlus)
        {
            myConnector.RefreshGlobPos();
            uint myOutput = myConnector.ODCZYTAJ_DANE.WYJSCIA;
            // The IsOne check guards the add and subtract below, so a pin value is never added or
            // removed twice.
            bool myIsOne = ControlByte.IsOne((uint)aPin, myOutput);
            if (aOn)
            {
                if (!myIsOne)
                {
                    myOutput += (uint)aPin;
                }
            }
            else
            {
                if (myIsOne)
                {
                    myOutput -= (uint)aPin;
                }
            }
            byte myPWM = myConnector.ODCZYTAJ_DANE.PWM_spindle;
            if (aPlus)
            {
                if (myPWM < 255)
                {
                    myPWM++;
                }
            }
            else
            {
                if (myPWM > 0)
                {
                    myPWM--;
                }
            }
            // Skips the relay command when neither outputs nor PWM changed, for example raising a
            // pin that is already on while PWM is at 255.
            if (myOutput != myConnector.ODCZYTAJ_DANE.WYJSCIA || myPWM != myConnector.ODCZYTAJ_DANE.PWM_spindle)
            {
                myConnector.Get().SET_RELAY(myOutput, myPWM);
                myConnector.RefreshGlobPos();
            }
        }

        public void SetPinPermanently(Output aPin, bool aOn)
        {
            myConnector.Get().SET_RELAY_PERMANENTLY((uint)aPin, aOn);
        }

        /// <summary>
        /// Moves PWM by 10. Going up clamps at 255 (250 becomes 255). Going down stops at 1 (8
        /// becomes 1), and a value of 0 stays 0.
        /// </summary>
        public void SetPWMSpindle(bool aPlus)
        {
            myConnector.RefreshGlobPos();
            uint myOutput = myConnector.ODCZYTAJ_DANE.WYJSCIA;
            byte myPWM = myConnector.ODCZYTAJ_DANE.PWM_spindle;
            if (aPlus)
            {
                if (myPWM + 10 < 255)
                {
                    myPWM += 10;
                }
                else
                {
                    if (myPWM < 255)
                    {
                        myPWM = 255;
                    }
                }
            }
            else
            {
                if (myPWM - 10 > 1)
                {
                    myPWM -= 10;
                }
                else
                {
                    if (myPWM > 1)
                    {
                        myPWM = 1;
                    }
                }
            }
            if (myOutput != myConnector.ODCZYTAJ_DANE.WYJSCIA || myPWM != myConnector.ODCZYTAJ_DANE.PWM_spindle)
            {
                myConnector.Get().SET_RELAY(myOutput, myPWM);
                myConnector.RefreshGlobPos();
            }
        }

        /// <summary>
        /// Switches a pin and sets the PWM to an exact value, then waits WaitAfterSwitch after any
        /// change.
        /// </summary>
        public void SetPin(Output aPin, bool aOn, byte aPWM)
        {
            myConnector.RefreshGlobPos();
            uint myOutput = myConnector.ODCZYTAJ_DANE.WYJSCIA;
            bool myIsOne = ControlByte.IsOne((uint)aPin, myOutput);
            if (aOn)
            {
                if (!myIsOne)
                {
                    myOutput += (uint)aPin;
                }
            }
            else
            {
                if (myIsOne)
                {
                    myOutput -= (uint)aPin;
                }
            }
            if (myOutput != myConnector.ODCZYTAJ_DANE.WYJSCIA || aPWM != myConnector.ODCZYTAJ_DANE.PWM_spindle)
            {
                myConnector.Get().SET_RELAY(myOutput, aPWM);
                myConnector.RefreshGlobPos();
                Thread.Sleep((int)myConnector.SMCSettings.WaitAfterSwitch);
            }
        }

        public void SetPWM(byte aPWM, byte aNumber)
        {
            myConnector.Get().SET_PWM(aPWM, aNumber);
        }

        /// <summary>
        /// Switches a pin and resends the current PWM unchanged, then waits after any change.
        /// </summary>
        public void SetPin(Output aPin, bool aOn)
        {
            myConnector.RefreshGlobPos();
            uint myOutput = myConnector.ODCZYTAJ_DANE.WYJSCIA;
            bool myIsOne = ControlByte.IsOne((uint)aPin, myOutput);
            if (aOn)
            {
                if (!myIsOne)
                {
                    myOutput += (uint)aPin;
                }
            }
            else
            {
                if (myIsOne)
                {
                    myOutput -= (uint)aPin;
                }
            }
            if (myOutput != myConnector.ODCZYTAJ_DANE.WYJSCIA)
            {
                myConnector.Get().SET_RELAY(myOutput, myConnector.ODCZYTAJ_DANE.PWM_spindle);
                myConnector.RefreshGlobPos();
                Thread.Sleep((int)myConnector.SMCSettings.WaitAfterSwitch);
            }
        }

        /// <summary>
        /// Toggles the pin. It uses the one-argument SET_RELAY, so PWM is not passed.
        /// </summary>
        public void InvertPin(Output aPin)
        {
            myConnector.RefreshGlobPos();
            uint myOutput = myConnector.ODCZYTAJ_DANE.WYJSCIA;
            if (ControlByte.IsOne((uint)aPin, myOutput))
            {
                myOutput -= (uint)aPin;
            }
            else
            {
                myOutput += (uint)aPin;
            }
            if (myOutput != myConnector.ODCZYTAJ_DANE.WYJSCIA)
            {
                myConnector.Get().SET_RELAY(myOutput);
                myConnector.RefreshGlobPos();
                Thread.Sleep((int)myConnector.SMCSettings.WaitAfterSwitch);
            }
        }

        /// <summary>
        /// Tests a stored GlobPosition snapshot without contacting the controller.
        /// </summary>
        public bool IsOutputOn(Output aPin, GlobPosition aGlobPosition)
        {
            if (ControlByte.IsOne((uint)aPin, (uint)aGlobPosition.Out))
            {
                return true;
            }
            return false;
        }

        public bool IsOutputOn(Output aPin)
        {
            myConnector.RefreshGlobPos();
            uint myOutput = myConnector.ODCZYTAJ_DANE.WYJSCIA;
            if (ControlByte.IsOne((uint)aPin, myOutput))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Switches off every output that is on and not in LockedOutputs. Each pin refreshes first,
        /// so the state is current, and SetPin's wait is followed by a second wait.
        /// </summary>
        public void ResetPins()
        {
            foreach (Output aOut in myCons.Outputs)
            {
                myConnector.RefreshGlobPos();
                if (ControlByte.IsOne(aOut, myConnector.GlobPosition.Out) && !ControlByte.IsOne(aOut, myConnector.LockedOutputs))
                {
                    this.SetPin(aOut, false);
                    Thread.Sleep((int)myConnector.SMCSettings.WaitAfterSwitch);
                }
            }
            myConnector.RefreshGlobPos();
        }

        /// <summary>
        /// Same loop as ResetPins, then sets the PWM to 0.
        /// </summary>
        public void ResetAll()
        {
            foreach (Output aOut in myCons.Outputs)
            {
                myConnector.RefreshGlobPos();
                if (ControlByte.IsOne(aOut, myConnector.GlobPosition.Out) && !ControlByte.IsOne(aOut, myConnector.LockedOutputs))
                {
                    this.SetPin(aOut, false);
                    Thread.Sleep((int)myConnector.SMCSettings.WaitAfterSwitch);
                }
            }
            ResetPWM();
            myConnector.RefreshGlobPos();
        }

        public void ResetPWM()
        {
            myConnector.RefreshGlobPos();
            uint myOutput = myConnector.ODCZYTAJ_DANE.WYJSCIA;
            byte myPWM = 0;
            // The output word is reread unchanged, so only a nonzero PWM triggers the command.
            if (myOutput != myConnector.ODCZYTAJ_DANE.WYJSCIA || myPWM != myConnector.ODCZYTAJ_DANE.PWM_spindle)
            {
                myConnector.Get().SET_RELAY(myOutput, myPWM);
                myConnector.RefreshGlobPos();
            }
        }

        public void ReadInputs()
        {
            myConnector.RefreshGlobPos();
        }
        /// <summary>
        /// Uses the state from the last refresh. Call ReadInputs or the delay overload for a fresh
        /// reading.
        /// </summary>
        public bool IsInputOn(Input aPin, bool aInvert)
        {
            return myConnector.IsInputOn(aPin, aInvert);
        }

        /// <summary>
        /// Waits aDelay milliseconds, then refreshes before testing.
        /// </summary>
        public bool IsInputOn(Input aPin, bool aInvert, int aDelay)
        {
            Thread.Sleep(aDelay);
            myConnector.RefreshGlobPos();
            return myConnector.IsInputOn(aPin, aInvert);
        }

        public bool[] Inputs
        {
            get
            {
                return GetInputStatus();
            }
        }

        /// <summary>
        /// One flag per Cons.Inputs entry, not inverted, all from the same last refresh.
        /// </summary>
        private bool[] GetInputStatus()
        {
            bool[] myInput = new bool[myCons.Inputs.Length];
            for (int i = 0; i < myInput.Length; i++)
            {
                myInput[i] = IsInputOn(myCons.Inputs[i], false);
            }
            return myInput;
        }

    }
}
