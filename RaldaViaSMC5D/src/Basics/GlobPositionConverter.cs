/*
 * Converts one axis of a GlobPosition from steps to millimetres, reading the step factors from the
 * connector's current SMCSettings on every call. X and Y pass through rotate helpers that return
 * the value unchanged.
 */
using RaldaVia.SMC5D.Settings;

namespace RaldaVia.SMC5D.Basics
{
    /// <summary>
    /// Klasse GlobPositionConverter
    /// </summary>
    public class GlobPositionConverter
    {
        Connector myConnector;
   
        #region methods
        public GlobPositionConverter(Connector aConnector)
        {
            myConnector = aConnector;
        }

        public double GetMM(GlobPosition aGlobPosition, SMCAxisType aAxis)
        {
            switch (aAxis)
            {
                case SMCAxisType.X:
                    return GetXRotate(myConnector.SMCSettings, aGlobPosition.X / myConnector.SMCSettings.GetXStepsMM());
                case SMCAxisType.Y:
                    return GetYRotate(myConnector.SMCSettings, aGlobPosition.Y / myConnector.SMCSettings.GetYStepsMM());
                case SMCAxisType.Z:
                    return aGlobPosition.Z / myConnector.SMCSettings.GetZStepsMM();
                case SMCAxisType.Z2:
                    return aGlobPosition.Z2 / myConnector.SMCSettings.GetZStepsMM();
                case SMCAxisType.A:
                    // A gives 0 while axis A is off. With Z2 on in parallel mode the plain
                    // quotient is returned, otherwise it goes through GetARotate, which also
                    // returns it unchanged.
                    if (myConnector.SMCSettings.AxisA.On)
                    {
                        if (myConnector.SMCSettings.Z2.On && myConnector.SMCSettings.Z2.Mode == Z2Mode.Parallel)
                        {
                            return aGlobPosition.A / myConnector.SMCSettings.GetAStepsMM();
                        }
                        return GetARotate(myConnector.SMCSettings, aGlobPosition.A / myConnector.SMCSettings.GetAStepsMM());
                    }
                    return 0;
                case SMCAxisType.A2:
                    // A2 and B return the quotient without checking whether their axis is on.
                    return aGlobPosition.A2 / myConnector.SMCSettings.GetAStepsMM();
                case SMCAxisType.B:
                    return aGlobPosition.B / myConnector.SMCSettings.GetBStepsMM();
                default:
                    {
                        // Any other axis type gives 0 instead of throwing.
                        return 0;
                    }
            }
        }

        private double GetXRotate(SMCSettings aSettings, double aValue)
        {
            return aValue;
        }

        private double GetYRotate(SMCSettings aSettings, double aValue)
        {
            return aValue;
        }

        private double GetARotate(SMCSettings aSettings, double aValue)
        {
            return aValue;
        }
        #endregion
    }
}
