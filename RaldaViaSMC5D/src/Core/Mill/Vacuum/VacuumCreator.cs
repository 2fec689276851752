/*
 * Switches vacuum-table outputs on each step of a path according to the vacuum mode in the
 * settings. It remembers the previous XY position and the areas already switched on, so Set must
 * be called on the steps in path order, and one instance covers one path. Variable mode switches
 * on the areas the tool path passes. IfInArea keeps every area used so far on and adds new ones
 * only while the tool is down. Permanently switches on all areas, and afterwards the outputs can
 * be inverted.
 */
using RaldaVia.SMC5D.Move;
using RaldaVia.SMC5D.Settings;
using System.Collections.Generic;

namespace RaldaVia.SMC5D.Core.Mill.Vacuum
{
    class VacuumCreator
    {
        private SMCSettings mySettings;
        private Step myLastStep;

        private List<VacuumArea> myUsedAreas = new List<VacuumArea>();
 
        public VacuumCreator(SMCSettings aSettings)
         {
            mySettings = aSettings;
         }

        /// <summary>
        /// Does nothing when vacuum is off or the step is null.
        /// </summary>
        public void Set(Step aStep)
        {
            if (mySettings.Vacuum.On && aStep != null)
            {
                switch (mySettings.Vacuum.Type)
                {
                    case VacuumSettings.VacuumType.Variable:
                        this.SetVariable(aStep);
                        break;

                    case VacuumSettings.VacuumType.IfInArea:
                        this.SetPermanentlyIfInArea(aStep);
                        break;

                    case VacuumSettings.VacuumType.Permanently:
                        this.SetPermanently(aStep);
                        break;
                }

                SetInvert(aStep);
            }
        }

        private void SetInvert(Step aStep)
        {
            // Inversion applies to every configured area, used or not, but only once at least one
            // area has been recorded as used.
            if (mySettings.Vacuum.Invert && myUsedAreas.Count > 0)
            {
                for (int i = 0; i < mySettings.Vacuum.VacuumArea.Count; i++)
                {
                    aStep.SetOut(mySettings.Vacuum.VacuumArea[i].Output, !aStep.IsOutOn(mySettings.Vacuum.VacuumArea[i].Output));
                }
            }
        }

        private void SetPermanentlyIfInArea(Step aStep)
        {
            foreach (VacuumArea area in myUsedAreas)
            {
                aStep.SetOut(area.Output, true);
            }

            // Travel moves with the tool up only update the remembered position, so crossing an
            // area in that state does not switch it on.
            if (aStep.Down)
            {
                this.SetVariable(aStep);
            }
            else
            {
                if (myLastStep != null)
                {
                    myLastStep.X = aStep.X;
                    myLastStep.Y = aStep.Y;
                }
            }
        }

        private void SetVariable(Step aStep)
        {
            for (int i = 0; i < mySettings.Vacuum.VacuumArea.Count; i++)
            {
                // Until a first step lands inside an area, no previous position exists, and each
                // step is tested as a point against the rectangle, edges included.
                if (myLastStep == null)
                {
                    if (mySettings.Vacuum.VacuumArea[i].XStart <= (decimal)aStep.X &&
                        mySettings.Vacuum.VacuumArea[i].YStart <= (decimal)aStep.Y &&
                        mySettings.Vacuum.VacuumArea[i].XEnd >= (decimal)aStep.X &&
                        mySettings.Vacuum.VacuumArea[i].YEnd >= (decimal)aStep.Y)
                    {
                        myLastStep = new Step();
                        myLastStep.X = aStep.X;
                        myLastStep.Y = aStep.Y;
                        aStep.SetOut(mySettings.Vacuum.VacuumArea[i].Output, true);

                        if (myUsedAreas.IndexOf(mySettings.Vacuum.VacuumArea[i]) == -1)
                        {
                            myUsedAreas.Add(mySettings.Vacuum.VacuumArea[i]);
                        }
                    }
                }
                else
                {
                    // Once a previous position exists, the segment from it to this step is tested
                    // against the area.
                    if (this.LineInArray(myLastStep, aStep, mySettings.Vacuum.VacuumArea[i]))
                    {
                        aStep.SetOut(mySettings.Vacuum.VacuumArea[i].Output, true);

                        if (myUsedAreas.IndexOf(mySettings.Vacuum.VacuumArea[i]) == -1)
                        {
                            myUsedAreas.Add(mySettings.Vacuum.VacuumArea[i]);
                        }
                    }
                }
            }

            // Once the remembered position exists, it follows every step.
            if (myLastStep != null)
            {
                myLastStep.X = aStep.X;
                myLastStep.Y = aStep.Y;
            }
        }
        
        private void SetPermanently(Step aStep)
        {
            for (int i = 0; i < mySettings.Vacuum.VacuumArea.Count; i++)
            {
                aStep.SetOut(mySettings.Vacuum.VacuumArea[i].Output, true);
            }
        }

        /// <summary>
        /// Returns true unless both endpoints lie beyond the same edge of the area. For example,
        /// two points both left of XStart give codes 1 and 1, whose AND is nonzero, so the result
        /// is false.
        /// </summary>
        public bool LineInArray(Step aFirst, Step aLast, VacuumArea aArea)
        {
            int c1 = GetPointValue(aFirst, aArea);
            int c2 = GetPointValue(aLast, aArea);

            if (( c1 & c2 ) == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Computes the region code of a point relative to the area: 8 below YStart, 4 above YEnd,
        /// 2 right of XEnd, 1 left of XStart. A point left of and below the area gets 9, and a
        /// point inside it gets 0.
        /// </summary>
        private int GetPointValue(Step aPoint, VacuumArea aArea)
        {
            int i = 0;
            if (aPoint.Y < (double)aArea.YStart)
            {
                i = 1;
            }
            i = i << 3;
            int j = 0;
            if (aPoint.Y > (double)aArea.YEnd)
            {
                j = 1;
            }
            j = j << 2;
            int k = 0;
            if (aPoint.X > (double)aArea.XEnd)
            {
                k = 1;
            }
            k = k << 1;
            int m = 0;
            if (aPoint.X < (double)aArea.XStart)
            {
                m = 1;
            }

            return i + j + k + m;
        }

    }
}
