/*
 * Replaces one move in a list with two consecutive moves that together cover the same steps on
 * every axis. The dominant axis takes its exact split from the DeltaPart. The other axes are split
 * in proportion to their ratio to the dominant delta, with the second part taking the rounding
 * remainder. Parts left with no motion are removed, and the list is updated in place at the given
 * index.
 */
using System;
using System.Collections.Generic;
using RaldaVia.SMC5D.Basics;

namespace RaldaVia.SMC5D.Core.Mill
{
    class DeltaMerger
    {
        private List<DStruct> myToStructList;
        private LargestDelta myLargestDelta = new LargestDelta();

        /// <summary>
        /// Returns how many parts were written. With 2, the second part is inserted right after
        /// aIndex, shifting later moves by one, so a caller walking the list must step over it.
        /// </summary>
        public Int32 Merge(List<DStruct> aDStructList, Int32 aIndex, DeltaPart aDeltaPart)
        {
            myToStructList = this.GetTwoDStructs(aDStructList[aIndex], aDeltaPart);

            this.ClearDStructWithZeroDelta(myToStructList);

            if (myToStructList.Count == 1)
            {
                aDStructList[aIndex] = myToStructList[0];
            }
            else
            {
                aDStructList[aIndex] = myToStructList[0];
                aDStructList.Insert(aIndex + 1, myToStructList[1]);
            }

            return myToStructList.Count;
        }
        
        /// <summary>
        /// A part whose five deltas are all zero is removed; after a removal the index steps back
        /// only when it is past the first entry.
        /// </summary>
        private void ClearDStructWithZeroDelta(List<DStruct> aList)
        {
            for (Int32 i = 0; i < aList.Count; i++)
            {
                if (aList[i].DeltaX == 0 && aList[i].DeltaY == 0 && aList[i].DeltaZ == 0 && aList[i].DeltaA == 0 && aList[i].DeltaB == 0)
                {
                    aList.RemoveAt(i);

                    if (i > 0)
                    {
                        i--;
                    }
                }
            }
        }

        /// <summary>
        /// Teilt den aktuellen DStruct auf zwei neue DStructs auf. Die Deltas der Achsen, wenn die Achsenachsen nicht für die Geschwindigkeit vorgesehen sind
        /// berechnen sich aus dem bekannten Deltawert der Geschwindigkeitsachse, welcher teil-proportional berechnet wird. 
        /// </summary>
        private List<DStruct> GetTwoDStructs(DStruct aDstruct,  DeltaPart aDeltaPart)
        {
            return CreateTwoDStructs(aDstruct , aDeltaPart, this.CreateFactor(aDstruct));
        }

        /// <summary>
        /// Each ratio keeps the sign of both deltas: a largest delta of X = -200 with Y = 50 gives
        /// Y a factor of -0.25. With a largest delta of 0, all factors stay 0.
        /// </summary>
        private Factor CreateFactor(DStruct aDStruct)
        {
            Factor vFactor = new Factor();

            Int64 vLargestDelta = myLargestDelta.GetLargestDelta(aDStruct);

            vFactor.MaxAxis = myLargestDelta.Axis;

            if (vLargestDelta == 0)
            {
                return vFactor;
            }

            if (vFactor.MaxAxis != Axis.X)
            {
                vFactor.X = ((Double)aDStruct.DeltaX / (Double)vLargestDelta);
            }

            if (vFactor.MaxAxis != Axis.Y)
            {
                vFactor.Y = ((Double)aDStruct.DeltaY / (Double)vLargestDelta);
            }

            if (vFactor.MaxAxis != Axis.Z)
            {
                vFactor.Z = ((Double)aDStruct.DeltaZ / (Double)vLargestDelta);
            }

            if (vFactor.MaxAxis != Axis.A)
            {
                vFactor.A = ((Double)aDStruct.DeltaA / (Double)vLargestDelta);
            }

            if (vFactor.MaxAxis != Axis.B)
            {
                vFactor.B = ((Double)aDStruct.DeltaB / (Double)vLargestDelta);
            }

            return vFactor;
        }

        /// <summary>
        /// The cast to Int64 truncates toward zero and the second part gets the difference, so no
        /// step is lost. Example: a first part of -150 with factor -0.25 gives Y 37 in the first
        /// part and 13 in the second.
        /// </summary>
        private List<DStruct> CreateTwoDStructs(DStruct aDStruct, DeltaPart aDeltaPart, Factor aFactor)
        {
            List<DStruct> vDStructList = new List<DStruct>(2);

            DStruct vDStruct1 = aDStruct.GetCopy();
            DStruct vDStruct2 = aDStruct.GetCopy();

            if (aFactor.MaxAxis == Axis.X)
            {
                vDStruct1.DeltaX = aDeltaPart.AccelerationAndWayWithConstantSpeed;
                vDStruct2.DeltaX = aDeltaPart.Brake;
            }

            if (aFactor.MaxAxis == Axis.Y)
            {
                vDStruct1.DeltaY = aDeltaPart.AccelerationAndWayWithConstantSpeed;
                vDStruct2.DeltaY = aDeltaPart.Brake;
            }

            if (aFactor.MaxAxis == Axis.Z)
            {
                vDStruct1.DeltaZ = aDeltaPart.AccelerationAndWayWithConstantSpeed;
                vDStruct2.DeltaZ = aDeltaPart.Brake;
            }

            if (aFactor.MaxAxis == Axis.A)
            {
                vDStruct1.DeltaA = aDeltaPart.AccelerationAndWayWithConstantSpeed;
                vDStruct2.DeltaA = aDeltaPart.Brake;
            }

            if (aFactor.MaxAxis == Axis.B)
            {
                vDStruct1.DeltaB = aDeltaPart.AccelerationAndWayWithConstantSpeed;
                vDStruct2.DeltaB = aDeltaPart.Brake;
            }

            if (aFactor.MaxAxis != Axis.X)
            {
                vDStruct1.DeltaX = (Int64)(aDeltaPart.AccelerationAndWayWithConstantSpeed * aFactor.X);
                vDStruct2.DeltaX = aDStruct.DeltaX - vDStruct1.DeltaX;
            }

            if (aFactor.MaxAxis != Axis.Y)
            {
                vDStruct1.DeltaY = (Int64)(aDeltaPart.AccelerationAndWayWithConstantSpeed * aFactor.Y);
                vDStruct2.DeltaY = aDStruct.DeltaY - vDStruct1.DeltaY;
            }

            if (aFactor.MaxAxis != Axis.Z)
            {
                vDStruct1.DeltaZ = (Int64)(aDeltaPart.AccelerationAndWayWithConstantSpeed * aFactor.Z);
                vDStruct2.DeltaZ = aDStruct.DeltaZ - vDStruct1.DeltaZ;
            }

            if (aFactor.MaxAxis != Axis.A)
            {
                vDStruct1.DeltaA = (Int64)(aDeltaPart.AccelerationAndWayWithConstantSpeed * aFactor.A);
                vDStruct2.DeltaA = aDStruct.DeltaA - vDStruct1.DeltaA;
            }

            if (aFactor.MaxAxis != Axis.B)
            {
                vDStruct1.DeltaB = (Int64)(aDeltaPart.AccelerationAndWayWithConstantSpeed * aFactor.B);
                vDStruct2.DeltaB = aDStruct.DeltaB - vDStruct1.DeltaB;
            }

            // Only the first part gets the ramp's peak speed and the jerk value; the second part
            // keeps the start speed and flip value copied from the original move.
            vDStruct1.StartSpeed = aDeltaPart.Speed;
            vDStruct1.ReduceFlip = aDeltaPart.ReduceFlipValue;

            vDStructList.Add(vDStruct1);
            vDStructList.Add(vDStruct2);

            return vDStructList;
        }
        
        /// <summary>
        /// Ratios of each axis to the dominant delta; the entry for MaxAxis itself stays 0 and is
        /// not read.
        /// </summary>
        private struct Factor
        {
            public Double X;
            public Double Y;
            public Double Z;
            public Double A;
            public Double B;

            public Axis MaxAxis;
        }
    }
}
