/*
 * Splits one linear move into a ramp-up-and-cruise part and a braking part so the speed profile
 * fits inside the move's step count. CanMerge measures the largest axis delta and the acceleration
 * and brake distances, and leaves them in myMergeStruct. GetMergeData and CreateForSpeedInVector
 * read that cached state, so CanMerge must run first for the same move; GetMergeData calls it
 * itself. CreateForSpeedInVector chooses between a full ramp with cruise and a shortened ramp with
 * a lower peak speed. Merge hands the resulting DeltaPart to DeltaMerger, which rewrites the list
 * of moves.
 */
using RaldaVia.SMC5D.Settings;
using System;
using System.Collections.Generic;

namespace RaldaVia.SMC5D.Core.Mill
{
    class DeltaAccelerationBrakeSimple
    {
        private LargestDelta myLargestDelta = new LargestDelta();

        private SMCSettings mySettings;
        private AccelerationBrakeWay myAccelerationBrakeWay;
        private DeltaMerger myDeltaMerger;
        private DeltaMaxSpeed myDeltaMaxSpeed;

        public const Int32 C_SpeedConstValue = 256;
        private MergeStruct myMergeStruct;

        private Int32 myReduceJerkingStepValue;

        public DeltaAccelerationBrakeSimple(SMCSettings aSettings)
        {
            mySettings = aSettings;

            myDeltaMerger = new DeltaMerger();
            myDeltaMaxSpeed = new DeltaMaxSpeed(aSettings);

            myAccelerationBrakeWay = new AccelerationBrakeWay();

            // Jerk-reduction limit in steps: the ReduceJerkingValue setting divided by the X-axis
            // resolution from its steps per turn and way per turn. It is computed once here and
            // used as the threshold in CreateForSpeedInVector.
            myReduceJerkingStepValue = (Int32)((decimal)mySettings.ReduceJerkingValue / (decimal)Basics.StepCalc.GetAxisResolution(mySettings.AxisX.StepsTurn, mySettings.AxisX.WayTurn));
        }

        /// <summary>
        /// Fills myMergeStruct and reports whether the relevant ramp fits. In acceleration mode the
        /// way from aStartSpeed up to MaxSpeed must be no longer than the magnitude of the largest
        /// delta; otherwise the brake way must be.
        /// </summary>
        internal Boolean CanMerge(DStruct aDStruct, UInt32 aStartSpeed, Boolean aAcceleration)
        {
            myMergeStruct.LargestDelta = myLargestDelta.GetLargestDelta(aDStruct);
            myMergeStruct.AWay = myAccelerationBrakeWay.GetAccelerationBrakeWay(mySettings.INIT, aStartSpeed, aDStruct.MaxSpeed, Math.Abs(myMergeStruct.LargestDelta));
            myMergeStruct.BWay = myAccelerationBrakeWay.GetAccelerationBrakeWay(mySettings.INIT, aDStruct, Math.Abs(myMergeStruct.LargestDelta));

            if (aAcceleration)
            {
                if (Math.Abs(myMergeStruct.AWay) <= Math.Abs(myMergeStruct.LargestDelta))
                {
                    return true;
                }
            }
            else
            {
                if (Math.Abs(myMergeStruct.BWay) <= Math.Abs(myMergeStruct.LargestDelta))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the split when the ramp fits. If it does not fit and the caller's start speed
        /// equals the move's own start speed, the move is cut into two halves at MaxSpeed.
        /// Otherwise the result is null and the move stays as it is.
        /// </summary>
        internal DeltaPart? GetMergeData(DStruct aDStruct, UInt32 aStartSpeed, Boolean aAcceleration)
        {
            if (this.CanMerge(aDStruct, aStartSpeed, aAcceleration))
            {
                return this.CreateForSpeedInVector(aDStruct, aStartSpeed);
            }
            else
            {
                if (aStartSpeed == aDStruct.StartSpeed)
                {
                    DeltaPart vDeltaPart = new DeltaPart();

                    // The decimal-to-Int64 cast truncates toward zero, so the brake half takes the
                    // odd step: LargestDelta 7 gives 3 and 4, and -7 gives -3 and -4.
                    vDeltaPart.AccelerationAndWayWithConstantSpeed = (Int64)((decimal)myMergeStruct.LargestDelta / 2);

                    if (myMergeStruct.LargestDelta < 0)
                    {
                        vDeltaPart.Brake = myMergeStruct.LargestDelta + Math.Abs(vDeltaPart.AccelerationAndWayWithConstantSpeed);
                    }
                    else
                    {
                        vDeltaPart.Brake = myMergeStruct.LargestDelta - Math.Abs(vDeltaPart.AccelerationAndWayWithConstantSpeed);
                    }

                    vDeltaPart.Speed = aDStruct.MaxSpeed;

                    return vDeltaPart;
                }
            }
            return null;
        }

        /// <summary>
        /// Builds the DeltaPart from the ways left in myMergeStruct; in every branch both parts
        /// carry the sign of LargestDelta and add up to it. When AWay plus BWay exceeds the move,
        /// the overlap is taken half from each ramp, and the peak speed is what the shortened
        /// acceleration way reaches. Example: LargestDelta 100, AWay 80 and BWay 60 overlap by 40,
        /// giving BWay 40 and AWay 60, and DeltaMaxSpeed turns those 60 steps into the part's
        /// Speed.
        /// </summary>
        private DeltaPart? CreateForSpeedInVector(DStruct aDStruct, UInt32 aStartSpeed)
        {
            DeltaPart vDeltaPart = new DeltaPart();

            // Both ramps fit, so the move gets a full profile: the brake part is BWay long and
            // everything before it is acceleration plus cruise. Example: LargestDelta 1000 and
            // BWay 200 give 800 and 200, and -1000 gives -800 and -200.
            if (Math.Abs(myMergeStruct.AWay) + Math.Abs(myMergeStruct.BWay) <= Math.Abs(myMergeStruct.LargestDelta))
            {
               // For a short move whose cruise stretch is also within MinSteps, MaxSpeed is
               // lowered to the speed reachable within AWay divided by ReduceConstant steps. Both
               // ways are then recomputed for that lower peak.
               if (   mySettings.ReduceMaxSpeed.On
                   && Math.Abs(myMergeStruct.LargestDelta) > 0
                   && myMergeStruct.AWay > 0
                   && Math.Abs(myMergeStruct.LargestDelta) <= mySettings.ReduceMaxSpeed.MinSteps 
                   && Math.Abs(myMergeStruct.LargestDelta) - Math.Abs(myMergeStruct.AWay) - Math.Abs(myMergeStruct.BWay) <= mySettings.ReduceMaxSpeed.MinSteps)
                {
                    aDStruct.MaxSpeed = myDeltaMaxSpeed.Get(Math.Abs((Int64)((decimal)myMergeStruct.AWay / mySettings.ReduceMaxSpeed.ReduceConstant)), aStartSpeed);
                   
                    myMergeStruct.AWay = myAccelerationBrakeWay.GetAccelerationBrakeWay(mySettings.INIT, aStartSpeed, aDStruct.MaxSpeed, Math.Abs(myMergeStruct.LargestDelta));
                    myMergeStruct.BWay = myAccelerationBrakeWay.GetAccelerationBrakeWay(mySettings.INIT, aDStruct, Math.Abs(myMergeStruct.LargestDelta));
                }

                if (myMergeStruct.LargestDelta < 0)
                {
                    vDeltaPart.AccelerationAndWayWithConstantSpeed = myMergeStruct.BWay + myMergeStruct.LargestDelta;
                    vDeltaPart.Brake = -myMergeStruct.BWay;
                }
                else
                {
                    vDeltaPart.AccelerationAndWayWithConstantSpeed = myMergeStruct.LargestDelta - myMergeStruct.BWay;
                    vDeltaPart.Brake = myMergeStruct.BWay;
                }
               
                vDeltaPart.Speed = aDStruct.MaxSpeed;

                return vDeltaPart;
            }
            else
            {
                // Anfahr und Bremsweg werden gleichgesetzt.
                myMergeStruct.BWay = Math.Abs(((myMergeStruct.BWay - Math.Abs(myMergeStruct.LargestDelta) + myMergeStruct.AWay) / 2) + Math.Abs(myMergeStruct.LargestDelta) - myMergeStruct.AWay);
                // Abbremsstrecke in die Anfahrstrecke rein kopieren.
                myMergeStruct.AWay = Math.Abs(myMergeStruct.LargestDelta) - myMergeStruct.BWay;
                // Aus dieser Strecke die Anfahrgeschwindigkeit errechnen.
                vDeltaPart.Speed = myDeltaMaxSpeed.Get(myMergeStruct.AWay, aStartSpeed);

                // This is the same speed reduction as in the full-profile case, applied without
                // the cruise-length check, and the reduced MaxSpeed becomes the part's speed.
                if (mySettings.ReduceMaxSpeed.On && Math.Abs(myMergeStruct.LargestDelta) > 0 && myMergeStruct.AWay > 0 && Math.Abs(myMergeStruct.LargestDelta) <= mySettings.ReduceMaxSpeed.MinSteps)
                {
                  aDStruct.MaxSpeed = myDeltaMaxSpeed.Get(Math.Abs((Int64)((decimal)myMergeStruct.AWay / mySettings.ReduceMaxSpeed.ReduceConstant)), aStartSpeed);
        
                  vDeltaPart.Speed = aDStruct.MaxSpeed;

                  myMergeStruct.AWay = myAccelerationBrakeWay.GetAccelerationBrakeWay(mySettings.INIT, aStartSpeed, aDStruct.MaxSpeed, Math.Abs(myMergeStruct.LargestDelta));
                  myMergeStruct.BWay = myAccelerationBrakeWay.GetAccelerationBrakeWay(mySettings.INIT, aDStruct, Math.Abs(myMergeStruct.LargestDelta));
                }

                // The shortened ramp may not exceed the move's own MaxSpeed.
                if (vDeltaPart.Speed > aDStruct.MaxSpeed)
                {
                    vDeltaPart.Speed = aDStruct.MaxSpeed;
                }

                if (vDeltaPart.Speed <= aDStruct.StartSpeed)
                {
                    vDeltaPart.Brake = myMergeStruct.BWay;
                }
                else
                {
                    vDeltaPart.Brake = myMergeStruct.BWay;
                }

                // For a negative move the brake length is negated, so both parts point the same
                // way and still sum to LargestDelta.
                if (myMergeStruct.LargestDelta < 0)
                {
                    vDeltaPart.AccelerationAndWayWithConstantSpeed =   myMergeStruct.LargestDelta + vDeltaPart.Brake;
                    vDeltaPart.Brake = -vDeltaPart.Brake;
                }
                else
                {
                    vDeltaPart.AccelerationAndWayWithConstantSpeed =  myMergeStruct.LargestDelta - vDeltaPart.Brake;
                }

                // When both parts are within the jerk limit, ReduceFlipValue is the acceleration
                // part divided by 1.1 and truncated to Int16; for example, 50 steps give 45.
                if (mySettings.ReduceJerking)
                {
                    if ((Math.Abs(vDeltaPart.AccelerationAndWayWithConstantSpeed) <= myReduceJerkingStepValue) &&
                        (Math.Abs(vDeltaPart.Brake) <= myReduceJerkingStepValue))
                    {
                        vDeltaPart.ReduceFlipValue = (Int16)Math.Abs(vDeltaPart.AccelerationAndWayWithConstantSpeed / 1.1f);

                        if (vDeltaPart.ReduceFlipValue == (Int16)Math.Abs(vDeltaPart.AccelerationAndWayWithConstantSpeed))
                        {
                            vDeltaPart.ReduceFlipValue = (Int16)(0);
                        }
                    }
                }

                return vDeltaPart;
            }
        }

        /// <summary>
        /// Returns DeltaMerger's part count, or 0 when no split was produced. A result of 2 means
        /// one move was inserted right after aIndex.
        /// </summary>
        internal Int32 Merge(List<DStruct> aDStructList, Int32 aIndex, UInt32 aStartSpeed, Boolean aAcceleration)
        {
             DeltaPart? vDeltaPart = this.GetMergeData(aDStructList[aIndex], aStartSpeed, aAcceleration);

             if (vDeltaPart.HasValue)
             {
                return myDeltaMerger.Merge(aDStructList, aIndex, vDeltaPart.Value);
             }

            return 0;
        }

        /// <summary>
        /// Daten die benötigt werden, um für einen DStruct der im aktuelle XFC beim ersten oder letzen Slice
        /// die Paartitionierung vorzunehmen.
        /// </summary>
        internal struct MergeStruct
        {
            /// <summary>
            /// Signed delta of the dominant axis; AWay and BWay are distances that the code
            /// compares by magnitude.
            /// </summary>
            public Int64 LargestDelta;
            public Int64 AWay;
            public Int64 BWay;
        }

    }
}
