/*
 * Cuts the per-axis step counts of one move into Divider chunks that each fit a UInt16, carrying
 * the fractional remainder per axis so rounding does not drift. InitDivider must be called with
 * the move's largest delta before GetDelta is called once per chunk and axis.
 */
using System;

namespace RaldaVia.SMC5D.Core.Mill
{
    class DeltaDivider
    {
        /// <summary>
        /// Per-axis fractional carry for X, Y, Z, A and B in that order; InitDivider does not reset
        /// it.
        /// </summary>
        private Decimal[] myComma = new Decimal[5];
        private Int32 myDivider = 1;

        public UInt16 GetDelta(DStruct aDStruct, Axis aAxis)
        {
            UInt16 vDelta = 0;

            switch (aAxis)
            {
                case Axis.X:
                   
                     // With a single chunk the whole magnitude is returned directly and the carry
                     // is not touched.
                     if (myDivider == 1)
                     {
                         vDelta = (UInt16)Math.Abs(aDStruct.DeltaX);
                     }
                     else
                     {
                        vDelta = this.CreateDelta(aDStruct.DeltaX, 0);
                     }
                     break;

                 case Axis.Y:

                   if (myDivider == 1)
                   {
                       vDelta = (UInt16)Math.Abs(aDStruct.DeltaY);
                   }
                   else
                   {
                       vDelta = this.CreateDelta(aDStruct.DeltaY, 1);
                   }
                   break;
                
                 case Axis.Z:

                   if (myDivider == 1)
                   {
                       vDelta = (UInt16)Math.Abs(aDStruct.DeltaZ);
                   }
                   else
                   {
                       vDelta = this.CreateDelta(aDStruct.DeltaZ, 2);
                   }
                   break;

                 case Axis.A:

                   if (myDivider == 1)
                   {
                       vDelta = (UInt16)Math.Abs(aDStruct.DeltaA);
                   }
                   else
                   {
                       vDelta = this.CreateDelta(aDStruct.DeltaA, 3);
                   }
                   break;
                 
                 case Axis.B:

                   if (myDivider == 1)
                   {
                       vDelta = (UInt16)Math.Abs(aDStruct.DeltaB);
                   }
                   else
                   {
                       vDelta = this.CreateDelta(aDStruct.DeltaB, 4);
                   }
                   break;
            }

            return vDelta;
        }

        private UInt16 CreateDelta(Int64 aDelta, Int32 aAxis)
        {
            // Adds the carried fraction before truncating, then keeps only the fractional part of
            // the carry. Example: delta 7 with divider 2 gives 3.5, so the first chunk is 3 with
            // carry 0.5 and the second chunk is 4, summing to 7.
            Decimal value = Math.Abs((Decimal)aDelta / myDivider);
            UInt16 returnDelta = (UInt16)(value + myComma[aAxis]);

            myComma[aAxis] += value - (Int32)value;
            myComma[aAxis] = myComma[aAxis] - (Int32)myComma[aAxis];

            return returnDelta;
        }

        public Int32 Divider
        {
            get { return myDivider; }
        }

        /// <summary>
        /// There is one chunk per started 65535 steps: a largest delta of 150000 gives 3, 65534
        /// gives 1, and exactly 65535 already gives 2.
        /// </summary>
        public void InitDivider(Int64 aLargestDelta)
        {
            myDivider = (Int32)(Math.Abs(aLargestDelta) / 65535 + 1);
        }
    }
}
