/*
 * Turns one move into output records for the controller. The move is cut into chunks of at most
 * 65535 steps per axis, and each chunk gets the speed converted for the PIC timer, the packed axis
 * byte, status bits, wait, outputs and spindle PWM. The records are collected in DeltaStructList,
 * which is cleared on every Convert, so a caller must read it before converting the next move.
 */
using System;
using System.Collections.Generic;
using RaldaVia.SMC5D.Move;
using RaldaVia.SMC5D.Basics;

namespace RaldaVia.SMC5D.Core.Mill
{
    class DeltaPicStruct
    {
        private DataOfAxes myDataOfAxes = new DataOfAxes();
        private DeltaDivider myDeltaDivider = new DeltaDivider();
        private LargestDelta myLargestDelta = new LargestDelta();

        List<P32OutputData> myDeltaStructList = new List<P32OutputData>();

        public void Convert(DStruct aDStruct, UInt32 aPicFreq)
        {
            myDeltaStructList.Clear();

            // The divider must be set from this move before any GetDelta call, because GetDelta
            // splits by it.
            myDeltaDivider.InitDivider(myLargestDelta.GetLargestDelta(aDStruct));

            for (Int32 i = 0; i < myDeltaDivider.Divider; i++)
            {
                P32OutputData vOutputData = new P32OutputData();

                DOPISZ_DANE vDopiszDane = new DOPISZ_DANE();

                vDopiszDane.Speed = Pic32Speed.GetPicPeriodSpeed(aDStruct.StartSpeed, aPicFreq);

                // Only the first chunk carries the move's time; later chunks keep Time at 0.
                if (i == 0)
                {
                    vOutputData.Time = aDStruct.Time;
                }

                vOutputData.Step = aDStruct.Step;

                // Call order matters, because each GetDelta call advances that axis's carried
                // fraction in DeltaDivider.
                vDopiszDane.X = myDeltaDivider.GetDelta(aDStruct, Axis.X);
                vDopiszDane.Y = myDeltaDivider.GetDelta(aDStruct, Axis.Y);
                vDopiszDane.Z = myDeltaDivider.GetDelta(aDStruct, Axis.Z);
                vDopiszDane.A = myDeltaDivider.GetDelta(aDStruct, Axis.A);
                vDopiszDane.B = myDeltaDivider.GetDelta(aDStruct, Axis.B);

                vDopiszDane.ReduceFlip = aDStruct.ReduceFlip;
                // Builds the axis byte from this chunk's counts, with directions taken from the
                // move's delta signs; a waiting move gets 0.
                vDopiszDane.dane_osi = myDataOfAxes.Set(aDStruct, vDopiszDane);

                // Status bit 2 marks a lowered tool that moves in X or Y.
                if (aDStruct.Down)
                {
                    if (vDopiszDane.X != 0 || vDopiszDane.Y != 0)
                    {
                        vDopiszDane.dane_Status += 2;
                    }
                }

                // Status bits 16 and 32 mirror bits 16 and 32 of the step's commands; the inner
                // checks keep each bit from being added or removed twice.
                if (ControlByte.IsOne(16u, (UInt32)vOutputData.Step.Commands))
                {
                    if (ControlByte.IsOne((byte)16, vDopiszDane.dane_Status) == false)
                    {
                        vDopiszDane.dane_Status += 16;
                    }
                }
                else
                {
                    if (ControlByte.IsOne((byte)16, vDopiszDane.dane_Status))
                    {
                        vDopiszDane.dane_Status -= 16;
                    }
                }

                if (ControlByte.IsOne(32u, (UInt32)vOutputData.Step.Commands))
                {
                    if (ControlByte.IsOne((byte)32, vDopiszDane.dane_Status) == false)
                    {
                        vDopiszDane.dane_Status += 32;
                    }
                }
                else
                {
                    if (ControlByte.IsOne((byte)32, vDopiszDane.dane_Status))
                    {
                        vDopiszDane.dane_Status -= 32;
                    }
                }

                vDopiszDane.Czekaj = aDStruct.Wait;
                vDopiszDane.WYJSCIA = (UInt32)aDStruct.Output;
                vDopiszDane.PWM_spindle = aDStruct.PWM;

                vOutputData.LineIndex = aDStruct.LineIndex;
                vOutputData.DOPISZ_DANE = vDopiszDane;

                myDeltaStructList.Add(vOutputData);
            }
        }

        public List<P32OutputData> DeltaStructList
        {
            get { return myDeltaStructList; }
        }
    }
}
