/*
 * Holds movement settings (an interval, a step length and four speeds) as plain properties over
 * private fields with starting defaults. The Serializable attribute marks instances for
 * serializers that honour it.
 */
using System;

namespace RaldaVia.SMC5D.Settings
{
    [Serializable()]
    public class MMoveSettings
    {
        /// <summary>
        /// Interval and StepLong are uint, so negative values cannot be stored.
        /// </summary>
        private uint myInterval = 10;
        private uint myStepLong = 1;
        /// <summary>
        /// All four speeds default to 1.
        /// </summary>
        private decimal mySpeedXY = 1;
        private decimal mySpeedZ = 1;
        private decimal mySpeedA = 1;
        private decimal mySpeedB = 1;
        /// <summary>
        /// The setters store any value without checks, so zero is accepted for Interval and
        /// StepLong.
        /// </summary>
        public uint Interval
        {
            get { return myInterval; }
            set { myInterval = value; }
        }
        public uint StepLong
        {
            get { return myStepLong; }
            set { myStepLong = value; }
        }
        /// <summary>
        /// The speed setters accept any decimal, including zero and negative values.
        /// </summary>
        public decimal SpeedXY
        {
            get { return mySpeedXY; }
            set { mySpeedXY = value; }
        }
        public decimal SpeedZ
        {
            get { return mySpeedZ; }
            set { mySpeedZ = value; }
        }
        public decimal SpeedA
        {
            get { return mySpeedA; }
            set { mySpeedA = value; }
        }
        public decimal SpeedB
        {
            get { return mySpeedB; }
            set { mySpeedB = value; }
        }
    }
}
