/*
 * Remaps steps so that movement along X or Y drives axis A instead. Each result is a copy from
 * Step.GetCopy: A takes the old X or Y value, X or Y is held at the begin step's value, and Speed
 * is capped at AxisA.MaximumSpeed. The input steps are not modified. The list overloads keep order
 * and count, and the single-step overloads return a null input unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RaldaVia.SMC5D.Settings;
using RaldaVia.SMC5D.Move;

namespace RaldaVia.SMC5D.Core.Mill
{
    /// <summary>
    /// Axis X or Y can convert to A.
    /// </summary>
    class Deflector
    {
        /// <summary>
        /// Stored as a reference and read on every call, so the held X or Y is whatever this Step
        /// contains at call time.
        /// </summary>
        private Step myBegin;
        private SMCSettings mySMCSettings;

        public Deflector(Step aBegin, SMCSettings aSettings)
        {
            myBegin = aBegin;
            mySMCSettings = aSettings;
        }

        /// <summary>
        /// Example: begin X = 10 and a step with X = 35, Speed 900 and AxisA.MaximumSpeed 600 give
        /// A = 35, X = 10, Speed 600. A null list throws on Count; an empty list yields an empty
        /// result.
        /// </summary>
        public List<Step> GetXtoA(List<Step> aStepList)
        {
            List<Step> fRetList = new List<Step>(aStepList.Count);
            if (aStepList.Count > 0)
            {
                for (int i = 0; i < aStepList.Count; i++)
                {
                    Step fStep = aStepList[i].GetCopy();
                    fStep.A = fStep.X;
                    fStep.X = myBegin.X;

                    if (fStep.Speed > mySMCSettings.AxisA.MaximumSpeed)
                    {
                        fStep.Speed = mySMCSettings.AxisA.MaximumSpeed;
                    }
                    fRetList.Add(fStep);
                }
            }
            return fRetList;
        }

        public Step GetXtoA(Step aStep)
        {
            if (aStep != null)
            {
                Step fRet = aStep.GetCopy();
                fRet.A = fRet.X;
                fRet.X = myBegin.X;

                if (fRet.Speed > mySMCSettings.AxisA.MaximumSpeed)
                {
                    fRet.Speed = mySMCSettings.AxisA.MaximumSpeed;
                }
                return fRet;
            }

            return aStep;
        }

        /// <summary>
        /// Same mapping as GetXtoA, but taking A from Y and pinning Y to the begin step's Y.
        /// </summary>
        public List<Step> GetYtoA(List<Step> aStepList)
        {
            List<Step> fRetList = new List<Step>(aStepList.Count);
            if (aStepList.Count > 0)
            {
                for (int i = 0; i < aStepList.Count; i++)
                {
                    Step fStep = aStepList[i].GetCopy();
                    fStep.A = fStep.Y;
                    fStep.Y = myBegin.Y;

                    if (fStep.Speed > mySMCSettings.AxisA.MaximumSpeed)
                    {
                        fStep.Speed = mySMCSettings.AxisA.MaximumSpeed;
                    }
                    fRetList.Add(fStep);
                }
            }
            return fRetList;
        }
        
        public Step GetYtoA(Step aStep)
        {
            if (aStep != null)
            {
                Step fRet = aStep.GetCopy();
                fRet.A = fRet.Y;
                fRet.Y = myBegin.Y;

                if (fRet.Speed > mySMCSettings.AxisA.MaximumSpeed)
                {
                    fRet.Speed = mySMCSettings.AxisA.MaximumSpeed;
                }
                return fRet;
            }

            return aStep;
        }
    }
}
