/*
 * Finds the highest speed a ramp can reach within a given number of steps by walking the ramp one
 * speed increment at a time and summing the steps spent at each level.
 */
using RaldaVia.SMC5D.Settings;
using System;

namespace RaldaVia.SMC5D.Core.Mill
{
    class DeltaMaxSpeed
    {
        private SMCSettings mySettings;

        public DeltaMaxSpeed(SMCSettings aSettings)
        {
            mySettings = aSettings;
        }

        /// <returns>MaxSpeed</returns>
        public UInt32 Get(Int64 aDelta, UInt32 aEndStartSpeed)
        {
            if (Math.Abs(aDelta) == 1)
            {
                return aEndStartSpeed;
            }

            Int32 X = 0;
            UInt32 vSpeedVorgaenger = aEndStartSpeed;
            Int64 vRunner = 0;

            Int64 vStepsMax;
            UInt32 vSpeed = aEndStartSpeed;
            while (vRunner < Math.Abs(aDelta))
            {
                vSpeed = (UInt32)(aEndStartSpeed + ((X += 1) * mySettings.INIT.Speed_Increment));

                if (vRunner > Math.Abs(aDelta))
                {
                    break;
                }
                else
                {
                    vStepsMax = (UInt32)((vSpeed / mySettings.INIT.Slope) / (Math.Pow(2, mySettings.INIT.Increment_Slope)));

                    if (vStepsMax < 1)
                    {
                        vRunner += 1;
                    }
                    else
                        if (vRunner + vStepsMax > Math.Abs(aDelta))
                    {
                        break;
                    }
                    else
                    {
                        vRunner += vStepsMax;
                    }
                }
                vSpeedVorgaenger = vSpeed;
            }
            return vSpeedVorgaenger;
        }
    }
}
