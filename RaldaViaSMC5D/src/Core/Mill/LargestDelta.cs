/*
 * Finds the delta with the largest magnitude among X, Y, Z, A and B and returns it with its sign.
 * It records that delta's axis in Axis, which reflects only the latest GetLargestDelta call and is
 * X before the first call.
 */
using System;

namespace RaldaVia.SMC5D.Core.Mill
{
    class LargestDelta
    {
        private Axis myAxis = Axis.X;

        public Int64 GetLargestDelta(DStruct aDStruct)
        {
            Int64 fLargestDelta = aDStruct.DeltaX;
            myAxis = Axis.X;
            // Strict < means ties keep the earlier axis: DeltaX = -5 and DeltaY = 5 return -5 with
            // Axis X.
            if (Math.Abs(fLargestDelta) < Math.Abs(aDStruct.DeltaY))
            {
                fLargestDelta = aDStruct.DeltaY;
                myAxis = Axis.Y;
            }

            if (Math.Abs(fLargestDelta) < Math.Abs(aDStruct.DeltaZ))
            {
                fLargestDelta = aDStruct.DeltaZ;
                myAxis = Axis.Z;
            }

            if (Math.Abs(fLargestDelta) < Math.Abs(aDStruct.DeltaA))
            {
                fLargestDelta = aDStruct.DeltaA;
                myAxis = Axis.A;
            }

            if (Math.Abs(fLargestDelta) < Math.Abs(aDStruct.DeltaB))
            {
                fLargestDelta = aDStruct.DeltaB;
                myAxis = Axis.B;
            }

            return fLargestDelta;
        }

        public Axis Axis
        {
            get { return myAxis; }
        }
    }
}
