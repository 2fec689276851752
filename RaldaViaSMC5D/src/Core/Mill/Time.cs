/*
 * Estimates how long ramps and cruise stretches last, using the ramp settings.
 */
using System;
using RaldaVia.SMC5D.Settings;

namespace RaldaVia.SMC5D.Core.Mill
{
    class Time
    {
        SMCSettings mySettings;

        public Time(SMCSettings aSettings)
        {
            mySettings = aSettings;
        }

        /// <summary>
        /// Counts the speed increments between the two speeds, truncates that count to an integer
        /// and divides it by 2^Increment_Slope. Example: start 100, max 500, increment 10 and
        /// Increment_Slope 2 give 40 / 4 = 10.
        /// </summary>
        public Double GetAccelerationTime(UInt32 aEndStartSpeed, UInt32 aMaxSpeed)
        {
           return (((Int32)((aMaxSpeed - aEndStartSpeed) / mySettings.INIT.Speed_Increment) / (Math.Pow(2, mySettings.INIT.Increment_Slope))));
        }

        /// <summary>
        /// Berechnet die Zeit die für den Konstantgeschwindigkeitsanteil eines jeden Steps benötigt wird.
        /// </summary>
        public Double GetConstantSpeedTime(Int64 aMaxDelta, UInt32 aMaxSpeed)
        {
            // With a zero speed, the step count itself is returned instead of dividing; otherwise,
            // for example, 1000 steps at 250 give 4.
            if (aMaxSpeed == 0)
            {
                return Math.Abs(aMaxDelta);
            }

            return Math.Abs(aMaxDelta / (Double)aMaxSpeed);
        }

        /// <summary>
        /// Reuses the ramp formula with the two speeds exchanged.
        /// </summary>
        public Double GetBrakeTime(UInt32 aEndStartSpeed, UInt32 aMaxSpeed)
        {
            return this.GetAccelerationTime(aMaxSpeed, aEndStartSpeed);
        }
    }
}
