/*
 * Polls connector inputs for the hood switch, nine emergency inputs and the Z reference switch,
 * and throws SMCException with the matching SMCStatus when an input is active. Each input has an
 * ExternStartCounter, and any inactive reading resets it. With aDelay true, an input must stay
 * active on consecutive calls past its threshold before anything happens. Emergency inputs can
 * instead lower the job speed through ReduceJobSpeed and JobSpeed. The constructor copies the
 * thresholds from the settings and resets the emergency start times that the Del wait is measured
 * from.
 */
using System;
using RaldaVia.SMC5D.Settings;

namespace RaldaVia.SMC5D.Basics
{
    /// <summary>
    /// Klasse InputChecker
    /// </summary>
    public class InputChecker
    {
        Connector myConnector;
        /// <summary>
        /// Thresholds are the settings' InputDelay values. IsCounter returns true once it has been
        /// called threshold times, so with aDelay a check fires on the (threshold + 1)th
        /// consecutive active reading.
        /// </summary>
        readonly ExternStartCounter myHoodExternStartCounter = new ExternStartCounter();
        readonly ExternStartCounter myEmergencyExternStartCounter1 = new ExternStartCounter();
        readonly ExternStartCounter myEmergencyExternStartCounter2 = new ExternStartCounter();
        readonly ExternStartCounter myEmergencyExternStartCounter3 = new ExternStartCounter();
        readonly ExternStartCounter myEmergencyExternStartCounter4 = new ExternStartCounter();
        readonly ExternStartCounter myEmergencyExternStartCounter5 = new ExternStartCounter();
        readonly ExternStartCounter myEmergencyExternStartCounter6 = new ExternStartCounter();
        readonly ExternStartCounter myEmergencyExternStartCounter7 = new ExternStartCounter();
        readonly ExternStartCounter myEmergencyExternStartCounter8 = new ExternStartCounter();
        readonly ExternStartCounter myEmergencyExternStartCounter9 = new ExternStartCounter();
        /// <summary>
        /// Counter for the Z reference switch with a fixed threshold of 3, so CheckInputRefZ with
        /// aDelay throws on the fourth consecutive active reading.
        /// </summary>
        readonly ExternStartCounter myHoodInputZRefCounter = new ExternStartCounter();
        SMCSettings mySettings;
        /// <summary>
        /// Only CheckInput sets and clears this flag. myReduceSpeedSource records which emergency
        /// settings set it, so only that input can clear it again.
        /// </summary>
        private bool myReduceSpeed = false;
        private EmergencySettings myReduceSpeedSource;
        private byte mySpeed;

        #region methods
        public InputChecker(Connector aConnector)
        {
            myConnector = aConnector;
            mySettings = myConnector.SMCSettings;
            myHoodExternStartCounter.CheckInputCounter = myConnector.SMCSettings.Hood.InputDelay;

            myEmergencyExternStartCounter1.CheckInputCounter = myConnector.SMCSettings.Emergency1.InputDelay;
            myEmergencyExternStartCounter2.CheckInputCounter = myConnector.SMCSettings.Emergency2.InputDelay;
            myEmergencyExternStartCounter3.CheckInputCounter = myConnector.SMCSettings.Emergency3.InputDelay;
            myEmergencyExternStartCounter4.CheckInputCounter = myConnector.SMCSettings.Emergency4.InputDelay;
            myEmergencyExternStartCounter5.CheckInputCounter = myConnector.SMCSettings.Emergency5.InputDelay;
            myEmergencyExternStartCounter6.CheckInputCounter = myConnector.SMCSettings.Emergency6.InputDelay;
            myEmergencyExternStartCounter7.CheckInputCounter = myConnector.SMCSettings.Emergency7.InputDelay;
            myEmergencyExternStartCounter8.CheckInputCounter = myConnector.SMCSettings.Emergency8.InputDelay;
            myEmergencyExternStartCounter9.CheckInputCounter = myConnector.SMCSettings.Emergency9.InputDelay;

            // Done once here because CheckInput measures each Del wait against GetStartDateTime.
            mySettings.Emergency1.ResetStartDateTime();
            mySettings.Emergency2.ResetStartDateTime();
            mySettings.Emergency3.ResetStartDateTime();
            mySettings.Emergency4.ResetStartDateTime();
            mySettings.Emergency5.ResetStartDateTime();
            mySettings.Emergency6.ResetStartDateTime();
            mySettings.Emergency7.ResetStartDateTime();
            mySettings.Emergency8.ResetStartDateTime();
            mySettings.Emergency9.ResetStartDateTime();

            myHoodInputZRefCounter.CheckInputCounter = 3;

        }

        /// <summary>
        /// Checks the hood open signal
        /// </summary>
        /// <param name="aDelay"></param>
        public void CheckInputHood(bool aDelay)
        {
            if (mySettings.Hood.On)
            {
                if (myConnector.IsInputOn(mySettings.Hood.Input, mySettings.Hood.Invert))
                {
                    // Without delay an active hood throws at once; with delay it throws only after
                    // the counter passes Hood.InputDelay. The counter is reset before throwing, so
                    // the next check starts from zero.
                    if (!aDelay || myHoodExternStartCounter.IsCounter())
                    {
                        myHoodExternStartCounter.Reset();
                        throw new SMCException(myConnector.SMCSettings.Hood.HoodMessage, SMCStatus.HoodIsOpen);
                    }
                }
                else
                    myHoodExternStartCounter.Reset();
            }
        }

        /// <summary>
        /// Gets the state of the hood
        /// </summary>
        /// <returns>true if opern</returns>
        public bool IsHoodOpen()
        {
            // Reads the input directly, with no counter or delay.
            if (mySettings.Hood.On && myConnector.IsInputOn(mySettings.Hood.Input, mySettings.Hood.Invert))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only Emergency1 to Emergency5 are adjusted here; 6 to 9 keep their Invert setting.
        /// </summary>
        public void SetAutomaticallyInputDefaultStatus()
        {
            UpdateInputDefaultStatus(mySettings.Emergency1);
            UpdateInputDefaultStatus(mySettings.Emergency2);
            UpdateInputDefaultStatus(mySettings.Emergency3);
            UpdateInputDefaultStatus(mySettings.Emergency4);
            UpdateInputDefaultStatus(mySettings.Emergency5);
        }

        private void UpdateInputDefaultStatus(EmergencySettings aEmergencySettings)
        {
            // For an enabled, automatic emergency whose input reads active right now, flipping
            // Invert makes the present level count as inactive. This changes the shared settings
            // object.
            if (aEmergencySettings.On && aEmergencySettings.Automatically && myConnector.IsInputOn(aEmergencySettings.Input, aEmergencySettings.Invert))
            {
                aEmergencySettings.Invert = !aEmergencySettings.Invert;
            }
        }

        /// <summary>
        /// Checks the emergencys
        /// </summary>
        /// <param name="aDelay"></param>
        public void CheckInputEmergency(bool aDelay, int aTxx, bool aIsMilling, string[] aIgnoreConditions)
        {
            // Inputs are checked in order 1 to 9. The first one that throws ends the call, so the
            // later counters are not advanced on that call.
            CheckInput(myEmergencyExternStartCounter1, SMCStatus.EmergencyStop1, mySettings.Emergency1, aDelay, aTxx, aIsMilling, aIgnoreConditions);
            CheckInput(myEmergencyExternStartCounter2, SMCStatus.EmergencyStop2, mySettings.Emergency2, aDelay, aTxx, aIsMilling, aIgnoreConditions);
            CheckInput(myEmergencyExternStartCounter3, SMCStatus.EmergencyStop3, mySettings.Emergency3, aDelay, aTxx, aIsMilling, aIgnoreConditions);
            CheckInput(myEmergencyExternStartCounter4, SMCStatus.EmergencyStop4, mySettings.Emergency4, aDelay, aTxx, aIsMilling, aIgnoreConditions);
            CheckInput(myEmergencyExternStartCounter5, SMCStatus.EmergencyStop5, mySettings.Emergency5, aDelay, aTxx, aIsMilling, aIgnoreConditions);
            CheckInput(myEmergencyExternStartCounter6, SMCStatus.EmergencyStop6, mySettings.Emergency6, aDelay, aTxx, aIsMilling, aIgnoreConditions);
            CheckInput(myEmergencyExternStartCounter7, SMCStatus.EmergencyStop7, mySettings.Emergency7, aDelay, aTxx, aIsMilling, aIgnoreConditions);
            CheckInput(myEmergencyExternStartCounter8, SMCStatus.EmergencyStop8, mySettings.Emergency8, aDelay, aTxx, aIsMilling, aIgnoreConditions);
            CheckInput(myEmergencyExternStartCounter9, SMCStatus.EmergencyStop9, mySettings.Emergency9, aDelay, aTxx, aIsMilling, aIgnoreConditions);
        }

        private void CheckInput(ExternStartCounter aExternStartCounter, SMCStatus aSMCStatus, EmergencySettings aEmergencySettings, bool aDelay, int aTxx, bool aIsMilling, string[] aIgnoreConditions)
        {
            // Automatic inputs are skipped entirely when no delay is requested.
            if (!aEmergencySettings.On || (!aDelay && aEmergencySettings.Automatically))
                return;

            if (myConnector.IsInputOn(aEmergencySettings.Input, aEmergencySettings.Invert))
            {
                // With IfMilling the input counts only when the tool check passes (if Tool is
                // set), Wait is 0 and aIsMilling is true. If OutputOn is set, the configured
                // output bit must also be set in the current GlobPosition.Out.
                if (aEmergencySettings.IfMilling)
                {
                    if (aEmergencySettings.Tool)
                    {
                        if (!aEmergencySettings.IsMillingTs(aTxx))
                            return;
                    }

                    if (myConnector.GlobPosition.Wait != 0 || !aIsMilling)
                        return;

                    if (aEmergencySettings.OutputOn)
                    {
                        if (!ControlByte.IsOne(aEmergencySettings.Output, myConnector.GlobPosition.Out))
                            return;
                    }

                    if (myConnector.GlobPosition.Wait != 0 || !aIsMilling)
                        return;
                }

                // An emergency whose IgnoreConditionString equals any entry of aIgnoreConditions
                // is skipped, and a null array ignores nothing. Like the returns above, this
                // leaves the counter at its current count instead of resetting it.
                if (aIgnoreConditions != null)
                {
                    for (int i = 0; i < aIgnoreConditions.Length; i++)
                    {
                        if (aEmergencySettings.IgnoreConditionString == aIgnoreConditions[i])
                        {
                            return;
                        }
                    }
                }

                if (aEmergencySettings.DelOn)
                {
                    // Seconds since the emergency's start time. With Del 5 and a start 3 seconds
                    // ago, 3 < 5 and the input is ignored for now.
                    long Difference = DateTime.Now.Ticks - aEmergencySettings.GetStartDateTime().Ticks;

                    TimeSpan Da = new System.TimeSpan(Difference);
                    if (Da.TotalSeconds < aEmergencySettings.Del)
                    {
                        return;
                    }
                }

                
                // Counts like the hood check: the action is immediate without delay, otherwise it
                // waits until InputDelay consecutive active readings have passed.
                if (!aDelay || aExternStartCounter.IsCounter())
                {
                    aExternStartCounter.Reset();
                    // ReduceJobSpeed swaps the stop for a lowered job speed; the flag is shared by
                    // all nine inputs and is cleared only when the input that last set it turns inactive.
                    if (aEmergencySettings.ReduceJobSpeed)
                    {
                        ReduceJobSpeed = true; ;
                        myReduceSpeedSource = aEmergencySettings;
                        JobSpeed = aEmergencySettings.JobSpeed;
                        return;
                    }
                    else
                    {
                        throw new SMCException(aEmergencySettings.Text, aSMCStatus);
                    }
                }
            }
            else
            {
                // An inactive input clears the speed reduction only if this settings object,
                // compared by reference, is the one that set it.
                if (aEmergencySettings.ReduceJobSpeed && ReferenceEquals(myReduceSpeedSource, aEmergencySettings))
                {
                    ReduceJobSpeed = false;
                }

                aExternStartCounter.Reset();
            }
        }

        /// <summary>
        /// Gets the bool reduce the job speed
        /// </summary>
        public bool ReduceJobSpeed
        {
            get { return myReduceSpeed; }
            protected set { myReduceSpeed = value; }
        }

        /// <summary>
        /// Gets the jobVelocity value
        /// </summary>
        public byte JobSpeed
        {
            get { return mySpeed; }
            protected set { mySpeed = value; }
        }

        /// <summary>
        /// Checks the Z Ref Input
        /// </summary>
        /// <param name="aDelay"></param>
        public void CheckInputRefZ(bool aDelay)
        { 
            if (myConnector.SMCSettings.AxisZ.Monitoring.On)
            {
                // The pin number goes through InputConverter.GetInput, so an out-of-range pin
                // checks Input.Default.
                if (myConnector.IsInputOn(InputConverter.GetInput(myConnector.SMCSettings.AxisZ.ReferencePinNumber), myConnector.SMCSettings.AxisZ.ReferenceSwitchInvert))
                {
                    if (!aDelay || myHoodInputZRefCounter.IsCounter())
                    {
                        myHoodInputZRefCounter.Reset();
                        throw new SMCException(SMCStatus.AbortRefSwitchZOn);
                    }
                }
                else
                    myHoodInputZRefCounter.Reset();
            
            }
        }
        #endregion
    }
}
