/*
 * Guards machine moves against axis travel limits and against rectangular restricted areas in the
 * X/Y plane. A Monitoring object takes its settings from the Connector it is built with. OutOfArea
 * checks a target position first against restricted areas and then, unless IgnoreMonitoring is
 * set, against per-axis length and safety-height limits, returning the first axis that fails.
 * CheckRestrictedArea instead looks ahead for a single-axis move: it turns the braking distance at
 * the requested speed into millimetres and rejects the move if an area edge lies within that
 * distance. The area hit during OutOfArea's area check is kept for the RestrictedArea property.
 */
using System;
using RaldaVia.SMC5D.Settings;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Core.Mill;
using RaldaVia.SMC5D.Core;

namespace RaldaVia.SMC5D.Move
{
    public class Monitoring
    {
        /// <summary>
        /// Settings reference read from the connector once in the constructor; every position
        /// conversion and limit below goes through it.
        /// </summary>
        private SMCSettings mySMCSettings;
        /// <summary>
        /// Braking-distance calculator used by CheckRestrictedArea for X and Y moves.
        /// </summary>
        private readonly AccelerationBrakeWay myAccelerationBrakeWay;
        /// <summary>
        /// Built from the same settings; supplies the start-stop speed passed to GetBrakeWay.
        /// </summary>
        private Speed mySpeed; 
        private Connector myConnector;
        /// <summary>
        /// Only bypasses the axis limit checks in OutOfArea, because restricted areas are checked
        /// before this flag is read.
        /// </summary>
        private bool myIgnoreMonitoring;
        /// <summary>
        /// Set only by the private InRestrictedArea on a hit and never reset to null, so after a
        /// check that finds nothing it still holds the earlier hit.
        /// </summary>
        private RestrictedArea myRestrictedArea; 

        public Monitoring(Connector aConnector)
        {
            myConnector = aConnector;
            mySMCSettings = aConnector.SMCSettings;            
            mySpeed = new Speed(mySMCSettings);
            myAccelerationBrakeWay = new AccelerationBrakeWay();
        }

        /// <summary>
        /// True if at least one axis has both monitoring and the axis enabled. A counts only when
        /// Z2 is on in Undef mode, and B only when Z2 is on in Z2ToB mode, matching the Z2 checks
        /// in OutOfArea.
        /// </summary>
        public static bool IsOn(SMCSettings aSMCSettings)
        {
            return aSMCSettings.AxisX.Monitoring.On && aSMCSettings.AxisX.On ||
                   aSMCSettings.AxisY.Monitoring.On && aSMCSettings.AxisY.On ||
                   aSMCSettings.AxisZ.Monitoring.On && aSMCSettings.AxisZ.On ||
                   aSMCSettings.AxisA.Monitoring.On && aSMCSettings.AxisA.On && aSMCSettings.Z2.On && aSMCSettings.Z2.Mode == Z2Mode.Undef ||
                   aSMCSettings.AxisB.Monitoring.On && aSMCSettings.AxisB.On && aSMCSettings.Z2.On && aSMCSettings.Z2.Mode == Z2Mode.Z2ToB;
        }

        /// <summary>
        /// Returns the first enabled area whose rectangle strictly contains the X/Y position, or
        /// null. Unlike the private overload, it ignores except flags and tolerance and leaves
        /// RestrictedArea unchanged.
        /// </summary>
        public RestrictedArea InRestrictedArea(GlobPosition aGlobPosition)
        {
            double aLocationX = aGlobPosition.GetMMX(mySMCSettings);
            double aLocationY = aGlobPosition.GetMMY(mySMCSettings);
            foreach(RestrictedArea restrictedArea in mySMCSettings.RestrictedArea.Area)
            {
                if (restrictedArea.On)
                {
                    // InArea returns false for a point strictly inside, so the negation picks a
                    // containing area.
                    if (!InArea(restrictedArea, aLocationX, aLocationY))
                        return restrictedArea;
                }
            }

            return null;
        }

        public MoveAxis OutOfArea(GlobPosition aGlobPosition, RestrictedAreaExcept aRestrictedAreaExcept)
        {
            double z2X = 0; 
            double z2Y = 0;

            // Restricted areas are checked before the ignore flag, so IgnoreMonitoring never
            // suppresses an area hit.
            MoveAxis aInArea = InRestrictedArea(aGlobPosition, aRestrictedAreaExcept);
            if (aInArea != MoveAxis.None)
                return aInArea;

            if (myIgnoreMonitoring)
                return MoveAxis.None;

            // With Z2 on, its offsets shorten the usable X and Y length.
            if (mySMCSettings.Z2.On)
            {
                z2X = mySMCSettings.Z2.OffsetX;
                z2Y = mySMCSettings.Z2.OffsetY;
            }

            // Example: Length 1000, Z2 offset 50, tolerance 2 gives a limit of 950; X 953 gives
            // 951 > 950 and returns X, while X 952 gives 950 and passes.
            if (mySMCSettings.AxisX.Monitoring.On && mySMCSettings.AxisX.On && (mySMCSettings.AxisX.Length - z2X) < aGlobPosition.GetMMX(mySMCSettings) - mySMCSettings.AxisX.Monitoring.AreaMonitoringTolerance)
                return MoveAxis.X;
            if (mySMCSettings.AxisY.Monitoring.On && mySMCSettings.AxisY.On && (mySMCSettings.AxisY.Length - z2Y) < aGlobPosition.GetMMY(mySMCSettings) - mySMCSettings.AxisY.Monitoring.AreaMonitoringTolerance)
                return MoveAxis.Y;
            // Z is truncated to whole millimetres and must not be below the safety height that
            // GetSecury gives for the current tool length.
            if (mySMCSettings.AxisZ.Monitoring.On && mySMCSettings.AxisZ.On && (int)(aGlobPosition.GetMMZ(mySMCSettings)) < mySMCSettings.AxisZ.Monitoring.GetSecury(myConnector.SMCSettings.CurrentToollength))
                return MoveAxis.Z;
            // A is checked only in Z2 Undef mode and B only in Z2ToB mode, both skipped while the
            // embossing pen is on, and both report Z2.
            if (mySMCSettings.AxisA.Monitoring.On && mySMCSettings.AxisA.On && mySMCSettings.Z2.On && 
                mySMCSettings.Z2.Mode == Z2Mode.Undef && !mySMCSettings.EmbossingPen.ON &&
                (int)(aGlobPosition.GetMMA(mySMCSettings)) < mySMCSettings.AxisA.Monitoring.GetSecury(myConnector.SMCSettings.CurrentToollength))
                return MoveAxis.Z2;
            if (mySMCSettings.AxisB.Monitoring.On && mySMCSettings.AxisB.On && mySMCSettings.Z2.On && 
                mySMCSettings.Z2.Mode == Z2Mode.Z2ToB && !mySMCSettings.EmbossingPen.ON &&
                (int)(aGlobPosition.GetMMB(mySMCSettings)) < mySMCSettings.AxisB.Monitoring.GetSecury(myConnector.SMCSettings.CurrentToollength))
                return MoveAxis.Z2;

            return MoveAxis.None; 
        }

        public bool IgnoreMonitoring
        {
            set
            {
                myIgnoreMonitoring = value;
            }
            get
            {
                return myIgnoreMonitoring;
            }
        }
        
        public RestrictedArea RestrictedArea
        {
            get
            {
                return myRestrictedArea;
            }
        }

        /// <summary>
        /// Returns false if the move along aAxis in the given direction could enter an enabled,
        /// non-excepted area. It also returns false if the position is already strictly inside one.
        /// Only X and Y get a braking look-ahead; Z gets the inside check only, and other axes pass
        /// unchecked.
        /// </summary>
        public bool CheckRestrictedArea(MoveAxis aAxis, Boolean aPlus, GlobPosition aGlobPosition, RestrictedAreaExcept aRestrictedAreaExcept, uint aSpeed)
        {
            long aBrakeWay;

            foreach (RestrictedArea restrictedArea in mySMCSettings.RestrictedArea.Area)
            {
                if (restrictedArea.On)
                {
                    // Areas whose Allow bits match the except flags, per ControlByte.IsOne, are
                    // skipped.
                    if (ControlByte.IsOne((int)aRestrictedAreaExcept, restrictedArea.Allow))
                        continue; 
                    switch (aAxis)
                    {
                        case MoveAxis.X:
                            if (!InArea(restrictedArea, aGlobPosition.GetMMX(mySMCSettings), aGlobPosition.GetMMY(mySMCSettings)))
                                return false;
                            // The brake way comes from the INIT settings, the requested speed and
                            // the axis start-stop speed. It is then converted to millimetres, and
                            // the +1 adds a millimetre after the long truncation.
                            aBrakeWay = myAccelerationBrakeWay.GetBrakeWay(mySMCSettings.INIT, aSpeed, mySpeed.GetSpeed(Core.Axis.X, (float)mySMCSettings.AxisX.StartStopSpeed)); 
                            aBrakeWay = (long)StepCalc.GetMMX(myConnector, (int)aBrakeWay) + 1;
                            if(!InAreaX(aBrakeWay, restrictedArea, aGlobPosition.GetMMX(mySMCSettings), aGlobPosition.GetMMY(mySMCSettings), aPlus))
                                return false; 
                            break;
                        case MoveAxis.Y:
                            if (!InArea(restrictedArea, aGlobPosition.GetMMX(mySMCSettings), aGlobPosition.GetMMY(mySMCSettings)))
                                return false;
                            aBrakeWay = myAccelerationBrakeWay.GetBrakeWay(mySMCSettings.INIT, aSpeed, mySpeed.GetSpeed(Core.Axis.Y, (float)mySMCSettings.AxisY.StartStopSpeed));
                            aBrakeWay = (long)StepCalc.GetMMY(myConnector, (int)aBrakeWay) + 1;
                            if (!InAreaY(aBrakeWay, restrictedArea, aGlobPosition.GetMMX(mySMCSettings), aGlobPosition.GetMMY(mySMCSettings), aPlus))
                                return false;
                            break;
                        case MoveAxis.Z:
                            if (!InArea(restrictedArea, aGlobPosition.GetMMX(mySMCSettings), aGlobPosition.GetMMY(mySMCSettings)))
                                return false;
                            break;
                    }
                }
            }
            return true; 
        }

        /// <summary>
        /// Returns true when the point is outside the rectangle or on its edge, and false only when
        /// it is strictly inside. Corners may be given in either order, so min and max are taken
        /// per axis. Example: X 200..100 and Y 0..50 with point (150, 20) gives false.
        /// </summary>
        private bool InArea(RestrictedArea aRestrictedArea, double aLocationX, double aLocationY)
        {
            double x1 = aRestrictedArea.X1; 
            if(aRestrictedArea.X2 < aRestrictedArea.X1)
                x1 = aRestrictedArea.X2;

            double y1 = aRestrictedArea.Y1;
            if(aRestrictedArea.Y2 < aRestrictedArea.Y1)
                y1 = aRestrictedArea.Y2;

            double x2 = aRestrictedArea.X1;
            if(aRestrictedArea.X2 > aRestrictedArea.X1)
                x2 = aRestrictedArea.X2;

            double y2 = aRestrictedArea.Y1;
            if(aRestrictedArea.Y2 > aRestrictedArea.Y1)
                y2 = aRestrictedArea.Y2;

            if (x1 < aLocationX && x2 > aLocationX && y1 < aLocationY && y2 > aLocationY)
                return false;

            return true;
        }

        /// <summary>
        /// Returns false when the X edge the move heads toward is within the braking distance and Y
        /// lies inside the area's Y range, edges included. Example: area X 100..200 and Y 0..50,
        /// point (90, 20), moving plus: |100−90|−1 = 9, so a brake way of 9 blocks and 8 passes.
        /// </summary>
        private bool InAreaX(long aBrakeWay, RestrictedArea aRestrictedArea, double aLocationX, double aLocationY, Boolean aPlus)
        {
            int tollerance = 1;
            double x;  
            double fromY;	
            double toY;
	
            x = aRestrictedArea.X1;
            if(aRestrictedArea.X2 < aRestrictedArea.X1)
                x = aRestrictedArea.X2;

            fromY = aRestrictedArea.Y1;
            if(aRestrictedArea.Y2 < aRestrictedArea.Y1)
                fromY = aRestrictedArea.Y2;

            toY = aRestrictedArea.Y1;
            if(aRestrictedArea.Y2 > aRestrictedArea.Y1)
                toY = aRestrictedArea.Y2;

            // The absolute distance counts points on either side of the near edge, and the int
            // cast truncates the fraction.
            if ((int)(System.Math.Abs(x - aLocationX) - tollerance) <= aBrakeWay && 
                aPlus && 
                fromY <= aLocationY && 
                toY >= aLocationY)
                return false; //in area

            // Moving minus measures against the larger X edge instead.
            x = aRestrictedArea.X1;
            if(aRestrictedArea.X2 > aRestrictedArea.X1)
                x = aRestrictedArea.X2;

            if ((int)(System.Math.Abs(x - aLocationX) - tollerance) <= aBrakeWay && 
                !aPlus && 
                fromY <= aLocationY && 
                toY >= aLocationY) 
                return false; // in area

            return true; //ok; not in area
        }

        /// <summary>
        /// Mirror of InAreaX for Y moves: plus direction uses the smaller Y edge, minus uses the
        /// larger, and X must lie within the area's X range.
        /// </summary>
        private bool InAreaY(long aBrakeWay, RestrictedArea aRestrictedArea, double aLocationX, double aLocationY, Boolean aPlus)
        {
            int tollerance = 1;

            double y;
            double fromX;
            double toX;

            y = aRestrictedArea.Y1;
            if (aRestrictedArea.Y2 < aRestrictedArea.Y1)
                y = aRestrictedArea.Y2;

            fromX = aRestrictedArea.X1;
            if (aRestrictedArea.X2 < aRestrictedArea.X1)
                fromX = aRestrictedArea.X2;

            toX = aRestrictedArea.X1;
            if (aRestrictedArea.X2 > aRestrictedArea.X1)
                toX = aRestrictedArea.X2;

            if ((int)(System.Math.Abs(y - aLocationY) - tollerance) <= aBrakeWay && 
                aPlus && 
                fromX <= aLocationX && 
                toX >= aLocationX)
                return false;

            y = aRestrictedArea.Y1;
            if (aRestrictedArea.Y2 > aRestrictedArea.Y1)
                y = aRestrictedArea.Y2;

            if ((int)(System.Math.Abs(y - aLocationY) - tollerance) <= aBrakeWay && 
                !aPlus && 
                fromX <= aLocationX && 
                toX >= aLocationX)
                return false;

            return true; 
        }

        /// <summary>
        /// Finds the first enabled, non-excepted area that contains the position, stores it in
        /// myRestrictedArea and returns MoveAxis.X, whichever axis is moving; otherwise returns
        /// None.
        /// </summary>
        private MoveAxis InRestrictedArea(GlobPosition aGlobPosition, RestrictedAreaExcept aRestrictedAreaExcept)
        {
            foreach (RestrictedArea restrictedArea in mySMCSettings.RestrictedArea.Area)
            {
                if (restrictedArea.On)
                {
                    if (ControlByte.IsOne((int)aRestrictedAreaExcept, restrictedArea.Allow))
                        continue;
                        
                    double xFrom = restrictedArea.X1;
                    double xTo = restrictedArea.X2;
                    if (xFrom > xTo)
                    {
                        xFrom = restrictedArea.X2;
                        xTo = restrictedArea.X1;
                    }

                    double yFrom = restrictedArea.Y1;
                    double yTo = restrictedArea.Y2;
                    if (yFrom > yTo)
                    {
                        yFrom = restrictedArea.Y2;
                        yTo = restrictedArea.Y1;
                    }

                    // Edges count as inside, and the axis tolerance is subtracted from the
                    // position on both sides. Example: tolerance 2 and area X 100..200 match X
                    // from 102 to 202.
                    if (xTo >= aGlobPosition.GetMMX(mySMCSettings) - mySMCSettings.AxisX.Monitoring.AreaMonitoringTolerance && 
                        xFrom <= aGlobPosition.GetMMX(mySMCSettings) - mySMCSettings.AxisX.Monitoring.AreaMonitoringTolerance &&
                        yTo >= aGlobPosition.GetMMY(mySMCSettings) - mySMCSettings.AxisY.Monitoring.AreaMonitoringTolerance &&
                        yFrom <= aGlobPosition.GetMMY(mySMCSettings) - mySMCSettings.AxisY.Monitoring.AreaMonitoringTolerance)
                    {
                        myRestrictedArea = restrictedArea; 
                        return MoveAxis.X;
                    }
                }
            }
            return MoveAxis.None; 
        }
    }
}
