/*
 * Derives the highest speed an axis can reach from the stepping driver's frequency and the axis
 * resolution (distance per step).
 */
using RaldaVia.SMC5D.Settings;

namespace RaldaVia.SMC5D.Basics
{
    public class SpeedArea
    {
        #region Fields

        /// <summary>
        /// Read on every call, so changes to the settings apply at once.
        /// </summary>
        private readonly SMCSettings mySettings;

        #endregion

        #region Constructors

        public SpeedArea(SMCSettings aSettings)
        {
            mySettings = aSettings;
        }
        #endregion

        #region Methods

        /// <summary>
        /// The result is Frequence × 1000 × resolution. With a frequency of 25 and 0.005 per step,
        /// the result is 25 × 1000 × 0.005 = 125. Unknown axis values give 0.
        /// </summary>
        public double GetMaxSpeed(Axis aAxis)
        {
            switch (aAxis)
            {
                case Axis.X:
                    return mySettings.SteppingDriver.Frequence * 1000 * mySettings.GetXAxisResolution();
                case Axis.Y:
                    return mySettings.SteppingDriver.Frequence * 1000 * mySettings.GetYAxisResolution();
                case Axis.Z:
                    return mySettings.SteppingDriver.Frequence * 1000 * mySettings.GetZAxisResolution();
                case Axis.A:
                    return mySettings.SteppingDriver.Frequence * 1000 * mySettings.GetAAxisResolution();
                case Axis.B:
                    return mySettings.SteppingDriver.Frequence * 1000 * mySettings.GetBAxisResolution();
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Same formula using values passed in rather than settings. The axis only decides whether
        /// the result is 0, for a value outside X to B. aFrequence × 1000 is done in int and stays
        /// at most 255000.
        /// </summary>
        public static double GetMaxSpeed(Axis aAxis, double aAxisResolution, byte aFrequence)
        {
            switch (aAxis)
            {
                case Axis.X:
                    return aFrequence * 1000 * aAxisResolution;
                case Axis.Y:
                    return aFrequence * 1000 * aAxisResolution;
                case Axis.Z:
                    return aFrequence * 1000 * aAxisResolution;
                case Axis.A:
                    return aFrequence * 1000 * aAxisResolution;
                case Axis.B:
                    return aFrequence * 1000 * aAxisResolution;
                default:
                    return 0; ;
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Values start at 1, so default(Axis) matches no case and yields 0.
        /// </summary>
        public enum Axis
        {
            X = 1,
            Y = 2,
            Z = 3,
            A = 4,
            B = 5
        }
        #endregion
    }
}
