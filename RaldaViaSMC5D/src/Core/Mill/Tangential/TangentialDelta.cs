using RaldaVia.SMC5D.Settings;
using System;

namespace RaldaVia.SMC5D.Core.Mill.Tangential
{
    /// <summary>
    /// Folds axis deltas onto the shorter direction of rotation when tangential mode is on for that
    /// axis; otherwise the value passes through unchanged.
    /// </summary>
    internal class TangentialDelta
    {
        private SMCSettings mySettings;

        public TangentialDelta(SMCSettings aSettings )
        {
			mySettings = aSettings;
        }

        /// <summary>
        /// Korrigiert einen Delta-Wert auf den nächstgelegenen kürzesten Weg 
        /// (zurück oder vorwärts im Winkel-Wert) zu gehen.
        /// </summary>
        /// <param name="aDelta"></param>
        /// <returns></returns>
        public double GetDeltaA(double aDelta)
        {
            // Korrigiert einen Delta-Wert auf den nächstgelegenen kürzesten Weg (zurück oder vorwärts) zu gehen.
            if (mySettings.AxisA.Tangential.On)
            {
                double edge;

                // Delta here is in axis steps, so the half or full turn is scaled by steps per
                // radian unit. Example: 1000 steps single-edged gives edge ≈ 6283, and a delta of
                // 5000 becomes about -1283.
                if (mySettings.AxisA.Tangential.DoubleEdged)
                {
                    edge = Math.PI * mySettings.GetAStepsMM();
                }
                else
                {
                    edge = 2 * Math.PI * mySettings.GetAStepsMM();
                }

                if (aDelta < 0 && Math.Abs(aDelta) > edge / 2)
                {
                    aDelta = edge - Math.Abs(aDelta);
                }
                else if (aDelta > edge / 2)
                {
                    aDelta = Math.Abs(aDelta) - edge;
                }
            }
            return aDelta;
        }

          /// <param name="aMMA">in Radiant</param>
        public double GetMMA(double aMMA)
        {
            // Korrigiert einen aMMA-Wert auf den nächstgelegenen kürzesten Weg (zurück oder vorwärts) zu gehen.
            if (mySettings.AxisA.Tangential.On)
            {
                double edge;

                if (mySettings.AxisA.Tangential.DoubleEdged)
                {
                    edge = Math.PI;
                }
                else
                {
                    edge = 2 * Math.PI;
                }

                // Same fold in radians. Single-edged example: -4.0 becomes 2π-4.0 ≈ 2.28. Values
                // already within half an edge stay unchanged.
                if (aMMA < 0 && Math.Abs(aMMA) > edge / 2)
                {
                    aMMA = edge - Math.Abs(aMMA);
                }
                else if (aMMA > edge / 2)
                {
                    aMMA = Math.Abs(aMMA) - edge;
                }
            }
            return aMMA;
        }


        /// <summary>
        /// B counterpart of GetDeltaA, using the B steps scale and the B double-edged setting.
        /// </summary>
        public double GetDeltaB(double aDelta)
        {
            // Korrigiert einen Delta-Wert auf den nächstgelegenen kürzesten Weg (zurück oder vorwärts) zu gehen.
            if (mySettings.AxisB.Tangential.On)
            {
                double edge;

                if (mySettings.AxisB.Tangential.DoubleEdged)
                {
                    edge = Math.PI * mySettings.GetBStepsMM();
                }
                else
                {
                    edge = 2 * Math.PI * mySettings.GetBStepsMM();
                }

                if (aDelta < 0 && Math.Abs(aDelta) > edge / 2)
                {
                    aDelta = edge - Math.Abs(aDelta);
                }
                else if (aDelta > edge / 2)
                {
                    aDelta = Math.Abs(aDelta) - edge;
                }
            }
            return aDelta;
        }

        /// <param name="aMMB">in Radiant</param>
        public double GetMMB(double aMMB)
        {
            // Korrigiert einen aMMB-Wert auf den nächstgelegenen kürzesten Weg (zurück oder vorwärts) zu gehen.
            if (mySettings.AxisB.Tangential.On)
            {
                double edge;

                if (mySettings.AxisB.Tangential.DoubleEdged)
                {
                    edge = Math.PI;
                }
                else
                {
                    edge = 2 * Math.PI;
                }

                if (aMMB < 0 && Math.Abs(aMMB) > edge / 2)
                {
                    aMMB = edge - Math.Abs(aMMB);
                }
                else if (aMMB > edge / 2)
                {
                    aMMB = Math.Abs(aMMB) - edge;
                }
            }
            return aMMB;
        }
    }
}
