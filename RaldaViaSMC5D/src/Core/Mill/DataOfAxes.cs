/*
 * Packs the control byte of one output record: the low bits name the axis with the largest step
 * count, and bits 128, 64, 32, 16 and 8 flag the direction of X, Y, Z, A and B. Set builds this
 * byte from a chunk's step counts and the signs of the move's deltas. Get builds it from
 * GetLargestAxis and five explicit flags. DirectionOfAxis reads one direction flag back out of a
 * finished record.
 */
using System;
using RaldaVia.SMC5D.Basics;

namespace RaldaVia.SMC5D.Core.Mill
{
    class DataOfAxes
    {
        /// <summary>
        /// Returns the packed byte and also keeps it in Dane_osi. The magnitudes come from
        /// aDopiszDane, while the direction bits come from the signs of aDStruct's deltas. Example:
        /// counts X=10, Y=30, Z=30 pick Y (2); with DeltaX=5, DeltaY=-3 and the other deltas 0, the
        /// result is 2+128+32+16+8=186.
        /// </summary>
        public UInt16 Set(DStruct aDStruct, DOPISZ_DANE aDopiszDane)
        {
            // A move with a wait time carries no axis data, so the result is 0 and Dane_osi keeps
            // its previous value.
            if (aDStruct.Wait != 0)
            {
                return 0;
            }

            Int64 vMaxDelta;
            vMaxDelta = aDopiszDane.X;
            Dane_osi = 1;

            // The comparisons are strict, so the earlier axis wins a tie: equal X and Y counts
            // still report X.
            if (vMaxDelta < aDopiszDane.Y)
            {
                vMaxDelta = aDopiszDane.Y;
                Dane_osi = 2;
            }
            if (vMaxDelta < aDopiszDane.Z)
            {
                vMaxDelta = aDopiszDane.Z;
                Dane_osi = 3;
            }
            if (vMaxDelta < aDopiszDane.A)
            {
                vMaxDelta = aDopiszDane.A;
                Dane_osi = 4;
            }
            if (vMaxDelta < aDopiszDane.B)
            {
                Dane_osi = 5;
            }

            // Richtung der Achsen
            if (aDStruct.DeltaX >= 0)
            {
                // A zero delta counts as forward, so an axis that does not move still gets its
                // bit.
                Dane_osi += 128;                                /* Kodiert & mit 10000000 für Achse X */
            }
            if (aDStruct.DeltaY >= 0)                       
            {
                Dane_osi += 64;                                         /* Kodiert & mit 01000000 für Achse Y */
            }
            if (aDStruct.DeltaZ >= 0)
            {
                Dane_osi += 32;                                         /* Kodiert & mit 00100000 für Achse Z */
            }
            if (aDStruct.DeltaA >= 0)
            {
                Dane_osi += 16;                                         /* Kodiert & mit 00010000 für Achse A */
            }
            if (aDStruct.DeltaB >= 0)
            {
                Dane_osi += 8;                                      /* Kodiert & mit 00001000 für Achse B */
            }
            return Dane_osi;
        }

        /// <summary>
        /// Holds the byte from the last Set call that got past the wait check.
        /// </summary>
        public UInt16 Dane_osi { get; private set; }

        /// <summary>
        /// Unlike Set, the direction flags come from the caller instead of from delta signs. The
        /// axis part is GetLargestAxis cast to a byte, and the flags are added on top of it.
        /// </summary>
        public DOPISZ_DANE Get(DOPISZ_DANE aDopiszDane, Boolean aXDirection, Boolean aYDirection, Boolean aZDirection, Boolean aADirection, Boolean aBDirection)
        {
            aDopiszDane.dane_osi = (Byte)GetLargestAxis(aDopiszDane);

            if (aXDirection)
            {
                aDopiszDane.dane_osi += 128;
            }
            if (aYDirection)
            {
                aDopiszDane.dane_osi += 64;
            }
            if (aZDirection)
            {
                aDopiszDane.dane_osi += 32;
            }
            if (aADirection)
            {
                aDopiszDane.dane_osi += 16;
            }
            if (aBDirection)
            {
                aDopiszDane.dane_osi += 8;
            }

            return aDopiszDane;
        }

        /// <summary>
        /// Each test uses &gt;=, so a tie goes to the axis checked first in X, Y, Z, A order. B is
        /// returned only when it is strictly larger than all four other counts.
        /// </summary>
        public static Axis GetLargestAxis(DOPISZ_DANE aDopiszDane)
        {
            if (aDopiszDane.X >= aDopiszDane.Y && aDopiszDane.X >= aDopiszDane.Z && aDopiszDane.X >= aDopiszDane.A && aDopiszDane.X >= aDopiszDane.B)
            {
                return Axis.X;
            }

            if (aDopiszDane.Y >= aDopiszDane.X && aDopiszDane.Y >= aDopiszDane.Z && aDopiszDane.Y >= aDopiszDane.A && aDopiszDane.Y >= aDopiszDane.B)
            {
                return Axis.Y;
            }

            if (aDopiszDane.Z >= aDopiszDane.X && aDopiszDane.Z >= aDopiszDane.Y && aDopiszDane.Z >= aDopiszDane.A && aDopiszDane.Z >= aDopiszDane.B)
            {
                return Axis.Z;
            }

            if (aDopiszDane.A >= aDopiszDane.X && aDopiszDane.A >= aDopiszDane.Y && aDopiszDane.A >= aDopiszDane.Z && aDopiszDane.A >= aDopiszDane.B)
            {
                return Axis.A;
            }

            return Axis.B;
        }

        /// <summary>
        /// Returns the direction bit that Set or Get placed in dane_osi for the given axis; an axis
        /// value outside X to B gives false.
        /// </summary>
        public Boolean DirectionOfAxis(DOPISZ_DANE aDopiszDane, Axis aEnumAxis)
        {
            if (aEnumAxis == Axis.X)
            {
                return ControlByte.IsOne((UInt16)128, aDopiszDane.dane_osi);
            }
            else
            if (aEnumAxis == Axis.Y)
            {
                return ControlByte.IsOne((UInt16) 64, aDopiszDane.dane_osi);
            }
            else
            if (aEnumAxis == Axis.Z)
            {
                return ControlByte.IsOne((UInt16) 32, aDopiszDane.dane_osi);
            }
            else
            if (aEnumAxis == Axis.A)
            {
                return ControlByte.IsOne((UInt16)16, aDopiszDane.dane_osi);
            }
            else
            if (aEnumAxis == Axis.B)
            {
                return aEnumAxis == Axis.B && ControlByte.IsOne((UInt16)8, aDopiszDane.dane_osi);
            }
            else
            {
                return false;
            }
        }
    }
}
