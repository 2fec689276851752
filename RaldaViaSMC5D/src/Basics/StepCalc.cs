/*
 * Converts between step counts and distances. Resolution is distance per turn divided by steps per
 * turn. Steps are distance divided by resolution, rounded with Math.Round's default banker's
 * rounding (2.5 becomes 2). Distance is resolution times steps. The Connector overloads take
 * resolution from its SMCSettings and the current step position from GlobPosition.
 */
using System;
using RaldaVia.SMC5D.Core.Mill;
using RaldaVia.SMC5D.Core;
using RaldaVia.SMC5D.Settings;

namespace RaldaVia.SMC5D.Basics
{
    public class StepCalc
    {
        /// <summary>
        /// Example: at 0.025 per step, 10 gives 400 steps. A resolution of 0 divides by zero.
        /// </summary>
        public static int GetStepsX(Connector aConnector, double aMM)
        {
            return (int)Math.Round(aMM / aConnector.SMCSettings.GetXAxisResolution(), 0);
        }

        public static int GetStepsY(Connector aConnector, double aMM)
        {
            return (int)Math.Round(aMM / aConnector.SMCSettings.GetYAxisResolution(), 0);
        }

        public static int GetStepsZ(Connector aConnector, double aMM)
        {
            return (int)Math.Round(aMM / aConnector.SMCSettings.GetZAxisResolution(), 0);
        }
        public static int GetStepsA(Connector aConnector, double aMM)
        {
            return (int)Math.Round(aMM / aConnector.SMCSettings.GetAAxisResolution(), 0);
        }
        public static int GetStepsB(Connector aConnector, double aMM)
        {
            return (int)Math.Round(aMM / aConnector.SMCSettings.GetBAxisResolution(), 0);
        }

        /// <summary>
        /// Steps for a distance along the circumference: 3600 steps per turn on diameter 100 gives
        /// about 11.46 steps per unit, so 10 gives 115.
        /// </summary>
        public static int GetRotateSteps(int aStepsTurn, double aDiameter, double aMM)
        {
            return (int)Math.Round(aMM * GetRotateStepMM(aStepsTurn, aDiameter), 0);
        }
        /// <summary>
        /// Steps per unit of travel, the inverse of GetAxisResolution. Returns 0 when the travel
        /// per turn is 0.
        /// </summary>
        public static double GetStepMM(int aStepsTurn, double aWayTurn)
        {
            if (aWayTurn == 0)
            {
                return 0;
            }
            return aStepsTurn / aWayTurn;
        }

        /// <summary>
        /// Steps per unit of circumference, stepsTurn / (diameter × π). Returns 0 for diameter 0.
        /// </summary>
        public static double GetRotateStepMM(int aStepsTurn, double aDiameter)
        {
            if (aDiameter == 0)
            {
                return 0;
            }
            return aStepsTurn / (aDiameter * Math.PI);
        }

        public static double GetMM(int aStepsTurn, double aWayTurn, int aSteps)
        {
            return GetAxisResolution(aStepsTurn, aWayTurn) * aSteps;
        }

        /// <summary>
        /// Current X position as a distance, from the last step count stored in GlobPosition. It
        /// does not refresh that position first.
        /// </summary>
        public static double GetMMX(Connector aConnector)
        {
            return aConnector.SMCSettings.GetXAxisResolution() * aConnector.GlobPosition.X;
        }

        public static double GetMMX(Connector aConnector, int aStepsX)
        {
            return aConnector.SMCSettings.GetXAxisResolution() * aStepsX;
        }
        public static double GetMMY(Connector aConnector)
        {
            return aConnector.SMCSettings.GetYAxisResolution() * aConnector.GlobPosition.Y;
        }

        public static double GetMMY(Connector aConnector, int aStepsY)
        {
            return aConnector.SMCSettings.GetYAxisResolution() * aStepsY;
        }
        public static double GetMMZ(Connector aConnector)
        {
            return aConnector.SMCSettings.GetZAxisResolution() * aConnector.GlobPosition.Z;
        }

        public static double GetMMZ(Connector aConnector, int aStepsZ)
        {
            return aConnector.SMCSettings.GetZAxisResolution() * aStepsZ;
        }
        public static double GetMMA(Connector aConnector)
        {
            return aConnector.SMCSettings.GetAAxisResolution() * aConnector.GlobPosition.A;
        }

        public static double GetMMA(Connector aConnector, int aStepsA)
        {
            return aConnector.SMCSettings.GetAAxisResolution() * aStepsA;
        }
        public static double GetMMB(Connector aConnector)
        {
            return aConnector.SMCSettings.GetBAxisResolution() * aConnector.GlobPosition.B;
        }

        public static double GetMMB(Connector aConnector, int aStepsB)
        {
            return aConnector.SMCSettings.GetBAxisResolution() * aStepsB;
        }
        public static int GetSteps(int aStepsTurn, double aWayTurn, double aMM)
        {
            return (int)Math.Round((aMM / GetAxisResolution(aStepsTurn, aWayTurn)), 0);
        }

        /// <summary>
        /// Axis length in steps, computed from the axis' own StepsTurn and WayTurn rather than from
        /// the connector settings.
        /// </summary>
        public static int GetAxisLength(SMCAxis aSMCAxis)
        {
            return (int)Math.Round((aSMCAxis.Length / GetAxisResolution(aSMCAxis.StepsTurn, aSMCAxis.WayTurn)), 0);
        }

        public static int GetLength(SMCAxis aSMCAxis, double aLength)
        {
            return (int)Math.Round((aLength / GetAxisResolution(aSMCAxis.StepsTurn, aSMCAxis.WayTurn)), 0);
        }

        /// <summary>
        /// Example: 200 steps and 5 per turn give 0.025. Zero steps per turn returns 0 instead of
        /// dividing.
        /// </summary>
        public static double GetAxisResolution(int aStepsTurn, double aWayTurn)
        {
            if (aStepsTurn == 0)
            {
                return aStepsTurn;
            }
            return aWayTurn / aStepsTurn;
        }

    }
}
