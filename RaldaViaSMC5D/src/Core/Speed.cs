/*
 * Turns a requested speed into the MaxSpeed value stored on each DStruct move, in the controller's
 * per-axis units. SetSpeed asks LargestDelta for the leading axis and then picks one of two
 * schemes from the ConstantWorkingSpeed setting. GetSpeed scales the speed so that no moving axis,
 * running in proportion to its delta, exceeds its configured maximum. GetConstSpeed first caps the
 * speed the same way in user units and then takes the leading axis's share of the straight-line
 * path. The last result is kept so that a move with no largest delta reuses it, and the
 * GetSpeed(Axis, float) and GetSpeed(Axis, uint) overloads convert between user units and hardware
 * units through each axis's resolution.
 */
using System;
using System.Linq;
using RaldaVia.SMC5D.Settings;
using RaldaVia.SMC5D.Core.Mill;

namespace RaldaVia.SMC5D.Core
{
    internal class Speed
    {
        /// <summary>
        /// Supplies the per-axis resolutions, the speed caps and the ConstantWorkingSpeed switch,
        /// all read on every call.
        /// </summary>
        private SMCSettings mySettings;
        /// <summary>
        /// MaxSpeed of the previous move that had a nonzero largest delta; it starts at 0, so a
        /// zero-delta first move gets 0.
        /// </summary>
        private uint myLastSpeed;

        /// <summary>
        /// Reused across calls; SetSpeed reads its Axis after calling GetLargestDelta on the same
        /// move.
        /// </summary>
        private LargestDelta myLargestDelta = new LargestDelta();

        /// <summary>
        /// Loads settings.
        /// </summary>
        public Speed(SMCSettings aSettings)
        {
            mySettings = aSettings;
        }

        /// <summary>
        /// Set axis speed
        /// </summary>
        public DStruct SetSpeed(DStruct aDStruct, float aSpeed)
        {
            // A largest delta of 0 leaves nothing to scale, so the move takes the previous speed
            // instead of running the scaling with zero deltas.
            if (myLargestDelta.GetLargestDelta(aDStruct)==0)
            {
                aDStruct.MaxSpeed = myLastSpeed;
                return aDStruct;
            }
            // Both branches store the result in myLastSpeed as well as on the move, so a following
            // zero-delta move repeats it.
            if (mySettings.ConstantWorkingSpeed)
            {
                myLastSpeed = GetConstSpeed(myLargestDelta.Axis, aSpeed, aDStruct);
                aDStruct.MaxSpeed = myLastSpeed;
            }
            else
            {
                myLastSpeed = GetSpeed(myLargestDelta.Axis, aSpeed, aDStruct);
                aDStruct.MaxSpeed = myLastSpeed;
            }
            return aDStruct;
        }

        /// <summary>
        /// Get Axis Speed
        /// </summary>
        private uint GetSpeed(Axis aAxis, float aSpeed, DStruct aDStruct)
        {
            // A cap stays 0 for an axis that does not move, and the 4-argument GetSpeed skips such
            // axes.
            double eMaxX=0;
            double eMaxY = 0;
            double eMaxZ = 0;
            double eMaxA = 0;
            double eMaxB = 0;
            // The float argument selects the user-to-hardware overload, so both the requested
            // speed and the axis limit are converted and the smaller is kept; X and Y share
            // MaximumSpeedXY. A uint argument would bind to the opposite conversion.
            if (aDStruct.DeltaX != 0)
            {
                eMaxX = GetSpeed(Axis.X, aSpeed);
                double eMaxSpeed = GetSpeed(Axis.X, (float)mySettings.MaximumSpeedXY);
                if (eMaxSpeed < eMaxX)
                {
                    eMaxX = eMaxSpeed;
                }
            }
            if (aDStruct.DeltaY != 0)
            {
                eMaxY = GetSpeed(Axis.Y, aSpeed);
                double eMaxSpeed = GetSpeed(Axis.Y, (float)mySettings.MaximumSpeedXY);
                if (eMaxSpeed < eMaxY)
                {
                    eMaxY = eMaxSpeed;
                }
            }
            if (aDStruct.DeltaZ != 0)
            {
                eMaxZ = GetSpeed(Axis.Z, aSpeed);
                double eMaxSpeed = GetSpeed(Axis.Z, (float)mySettings.AxisZ.MaximumSpeed);
                if (eMaxSpeed < eMaxZ)
                {
                    eMaxZ = eMaxSpeed;
                }
            }

            if (aDStruct.DeltaA != 0)
            {
                eMaxA = GetSpeed(Axis.A, aSpeed);
                double eMaxSpeed = GetSpeed(Axis.A, (float)mySettings.AxisA.MaximumSpeed);
                if (eMaxSpeed < eMaxA)
                {
                    eMaxA = eMaxSpeed;
                }
            }
            if (aDStruct.DeltaB != 0)
            {
                eMaxB = GetSpeed(Axis.B, aSpeed);
                double eMaxSpeed = GetSpeed(Axis.B, (float)mySettings.AxisB.MaximumSpeed);
                if (eMaxSpeed < eMaxB)
                {
                    eMaxB = eMaxSpeed;
                }
            }

            // The leading axis's own capped speed is lowered until every other moving axis,
            // travelling in proportion to its delta, stays within its cap; the result is truncated
            // to uint.
            if (aAxis == Axis.X)
            {
                return (uint)GetSpeed(aDStruct.DeltaX, eMaxX, new double[] { eMaxY, eMaxZ, eMaxA, eMaxB }, new double[] {aDStruct.DeltaY, aDStruct.DeltaZ, aDStruct.DeltaA, aDStruct.DeltaB });
            }
            else if (aAxis == Axis.Y)
            {
                return (uint)GetSpeed(aDStruct.DeltaY, eMaxY, new double[] { eMaxX, eMaxZ, eMaxA, eMaxB }, new double[] { aDStruct.DeltaX, aDStruct.DeltaZ, aDStruct.DeltaA, aDStruct.DeltaB });
            }
            else if (aAxis == Axis.Z)
            {
                return (uint)GetSpeed(aDStruct.DeltaZ, eMaxZ, new double[] { eMaxX, eMaxY, eMaxA, eMaxB }, new double[] { aDStruct.DeltaX, aDStruct.DeltaY, aDStruct.DeltaA, aDStruct.DeltaB });
            }
            else if (aAxis == Axis.A)
            {
                return (uint)GetSpeed(aDStruct.DeltaA, eMaxA, new double[] { eMaxX, eMaxY, eMaxZ, eMaxB }, new double[] { aDStruct.DeltaX, aDStruct.DeltaY, aDStruct.DeltaZ, aDStruct.DeltaB });
            }
            else if (aAxis == Axis.B)
            {
                return (uint)GetSpeed(aDStruct.DeltaB, eMaxB, new double[] { eMaxX, eMaxY, eMaxZ, eMaxA }, new double[] { aDStruct.DeltaX, aDStruct.DeltaY, aDStruct.DeltaZ, aDStruct.DeltaA });
            }
            //never
            if ((uint)eMaxX != 0)
            {
                return (uint)eMaxX;
            }
            if ((uint)eMaxY != 0)
            {
                return (uint)eMaxY;
            }
            if ((uint)eMaxZ != 0)
            {
                return (uint)eMaxZ;
            }
            if ((uint)eMaxA != 0)
            {
                return (uint)eMaxA;
            }
            return (uint)eMaxB;
        }

        /// <summary>
        /// Starts from the leading axis's speed and takes the minimum, over the other axes, of
        /// otherSpeed × |leadDelta| / |otherDelta|. Example: a lead delta of 100 at speed 50 and
        /// another delta of 200 capped at 40 give 40 × 100 / 200 = 20; at 20 the other axis moves
        /// 200 / 100 × 20 = 40, exactly its cap.
        /// </summary>
        private double GetSpeed(double aMaxDelta, double aMaxDeltaSpeed, double[] aSpeed, double[] aDelta)
        {
            double eMax = aMaxDeltaSpeed;
            for (int i = 0; i < aDelta.Length; i++)
            {
                // Skips axes with no delta, which avoids dividing by zero, and skips all of them
                // when the leading speed is already 0.
                if ((aMaxDeltaSpeed * Math.Abs(aDelta[i])) != 0)
                {
                    double eMaxSpeed = (aSpeed[i] * Math.Abs(aMaxDelta)) / Math.Abs(aDelta[i]);
                    if (eMax > eMaxSpeed)
                    {
                        eMax = eMaxSpeed;
                    }
                }
            }
            return eMax;
        }

        /// <summary>
        /// Gets const axis speed (giving the raw speed)
        /// </summary>
        public uint GetConstSpeed(Axis aAxis, float aSpeed, DStruct aDStruct)
        {
            //Get Distance

            double eDistance = Math.Sqrt((double)aDStruct.DeltaX * (double)aDStruct.DeltaX + (double)aDStruct.DeltaY * (double)aDStruct.DeltaY
                + (double)aDStruct.DeltaZ * (double)aDStruct.DeltaZ + (double)aDStruct.DeltaA * (double)aDStruct.DeltaA + (double)aDStruct.DeltaB * (double)aDStruct.DeltaB);

            //if we have a valid distance
            if (eDistance>0)
            {
                //Get max speed which is allowed

                aSpeed = (float)GetSpeedMSec(aAxis, aSpeed, aDStruct);

                //Calculate the speed according to the distance supported by physical axes
                //This gives the raw speed, speed units
                switch (aAxis)
                {
                    // Each case divides the capped speed by the axis resolution and scales it by
                    // that axis's share of the five-axis Euclidean length. Example: deltas X 30
                    // and Y 40 give a length of 50; with a capped speed of 100 and an X resolution
                    // of 0.01, X gets 100 / 0.01 × 30 / 50 = 6000.
                    case Axis.X:
                        return (uint)Math.Round((double)aSpeed /
                            mySettings.GetXAxisResolution() *
                            (Math.Abs((double)(aDStruct.DeltaX)) / eDistance));
                    case Axis.Y:
                        return (uint)Math.Round((double)aSpeed /
                            mySettings.GetYAxisResolution() * (Math.Abs((double)(aDStruct.DeltaY)) / eDistance));
                    case Axis.Z:
                        return (uint)Math.Round((double)aSpeed /
                            mySettings.GetZAxisResolution() * (Math.Abs((double)(aDStruct.DeltaZ)) / eDistance));
                    case Axis.A:
                        return (uint)Math.Round((double)aSpeed /
                            mySettings.GetAAxisResolution() * (Math.Abs((double)(aDStruct.DeltaA)) / eDistance));
                    case Axis.B:
                        return (uint)Math.Round((double)aSpeed /
                            mySettings.GetBAxisResolution() * (Math.Abs((double)(aDStruct.DeltaB)) / eDistance));
                }
            }
            // Reached for a zero length, where every delta is 0, or for an axis outside the five
            // cases.
            return 0;
        }

        /// <summary>
        /// Delivers the speed in mm/min and mm/msec to the controller
        /// </summary>
        private double GetSpeedMSec(Axis aAxis, double aSpeed, DStruct aDStruct)
        {
            // Same capping as the uint GetSpeed above, but in user units with no resolution
            // conversion, so GetConstSpeed can divide by the resolution itself.
            double eMaxX=0;
            double eMaxY = 0;
            double eMaxZ = 0;
            double eMaxA = 0;
            double eMaxB = 0;
            if (aDStruct.DeltaX != 0)
            {
                eMaxX = aSpeed;
                if (mySettings.MaximumSpeedXY < aSpeed)
                {
                    eMaxX = (float)mySettings.MaximumSpeedXY;
                }
            }
            if (aDStruct.DeltaY != 0)
            {
                eMaxY = aSpeed;
                if (mySettings.MaximumSpeedXY < aSpeed)
                {
                    eMaxY = (float)mySettings.MaximumSpeedXY;
                }
            }
            if (aDStruct.DeltaZ != 0)
            {
                eMaxZ = aSpeed;
                if (mySettings.AxisZ.MaximumSpeed < aSpeed)
                {
                    eMaxZ = (float)mySettings.AxisZ.MaximumSpeed;
                }
            }

            if (aDStruct.DeltaA != 0)
            {
                eMaxA = aSpeed;
                if (mySettings.AxisA.MaximumSpeed < aSpeed)
                {
                    eMaxA = (float)mySettings.AxisA.MaximumSpeed;
                }
            }
            if (aDStruct.DeltaB != 0)
            {
                eMaxB = aSpeed;
                if (mySettings.AxisB.MaximumSpeed < aSpeed)
                {
                    eMaxB = (float)mySettings.AxisB.MaximumSpeed;
                }
            }

            // The lead-axis limit from the 4-argument GetSpeed is returned as a double, without
            // truncation.
            if (aAxis == Axis.X)
            {
                return GetSpeed(aDStruct.DeltaX, eMaxX, new double[] { eMaxY, eMaxZ, eMaxA, eMaxB }, new double[] { aDStruct.DeltaY, aDStruct.DeltaZ, aDStruct.DeltaA, aDStruct.DeltaB });
            }
            else if (aAxis == Axis.Y)
            {
                return GetSpeed(aDStruct.DeltaY, eMaxY, new double[] { eMaxX, eMaxZ, eMaxA, eMaxB }, new double[] { aDStruct.DeltaX, aDStruct.DeltaZ, aDStruct.DeltaA, aDStruct.DeltaB });
            }
            else if (aAxis == Axis.Z)
            {
                return GetSpeed(aDStruct.DeltaZ, eMaxZ, new double[] { eMaxX, eMaxY, eMaxA, eMaxB }, new double[] { aDStruct.DeltaX, aDStruct.DeltaY, aDStruct.DeltaA, aDStruct.DeltaB });
            }
            else if (aAxis == Axis.A)
            {
                return GetSpeed(aDStruct.DeltaA, eMaxA, new double[] { eMaxX, eMaxY, eMaxZ, eMaxB }, new double[] { aDStruct.DeltaX, aDStruct.DeltaY, aDStruct.DeltaZ, aDStruct.DeltaB });
            }
            else if (aAxis == Axis.B)
            {
                return GetSpeed(aDStruct.DeltaB, eMaxB, new double[] { eMaxX, eMaxY, eMaxZ, eMaxA }, new double[] { aDStruct.DeltaX, aDStruct.DeltaY, aDStruct.DeltaZ, aDStruct.DeltaA });
            }
            //never
            if ((uint)eMaxX != 0)
            {
                return eMaxX;
            }
            if ((uint)eMaxY != 0)
            {
                return eMaxY;
            }
            if ((uint)eMaxZ != 0)
            {
                return eMaxZ;
            }
            if ((uint)eMaxA != 0)
            {
                return eMaxA;
            }
            return eMaxB;
        }

        /// <summary>
        /// Convert Unit to Speed (MSec) -> given speed from software to hardware.
        /// </summary>
        public uint GetSpeed(Axis aAxis, float aSpeed)
        {
            switch (aAxis)
            {
                case Axis.X:
                    // Divides by the resolution and truncates toward zero. Example: 1000 at
                    // resolution 0.005 gives 200000, and any remainder below one hardware unit is
                    // dropped. Axes outside the five cases give 0.
                    return (uint)((float)aSpeed / mySettings.GetXAxisResolution());
                case Axis.Y:
                    return (uint)((float)aSpeed / mySettings.GetYAxisResolution());
                case Axis.Z:
                    return (uint)((float)aSpeed / mySettings.GetZAxisResolution());
                case Axis.A:
                    return (uint)((float)aSpeed / mySettings.GetAAxisResolution());
                case Axis.B:
                    return (uint)((float)aSpeed / mySettings.GetBAxisResolution());
            }
            return 0;
        }

        /// <summary>
        /// Convert Speed (MSec) to Unit -> given speed from hardware to software
        /// </summary>
        public double GetSpeed(Axis aAxis, uint aSpeed)
        {
            switch (aAxis)
            {
                case Axis.X:
                    // Multiplies back by the resolution, so 200000 at 0.005 gives 1000. A value
                    // that went through the float overload comes back without the fraction that
                    // was truncated there.
                    return (double)aSpeed * mySettings.GetXAxisResolution();
                case Axis.Y:
                    return (double)aSpeed * mySettings.GetYAxisResolution();
                case Axis.Z:
                    return (double)aSpeed * mySettings.GetZAxisResolution();
                case Axis.A:
                    return (double)aSpeed * mySettings.GetAAxisResolution();
                case Axis.B:
                    return (double)aSpeed * mySettings.GetBAxisResolution();
            }
            return 0;
        }
    }
}
