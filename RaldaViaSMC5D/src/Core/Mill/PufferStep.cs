/*
 * Holds the state of four numbered stages and the start/stop speed helper they use.
 * PufferStep1Data fixes the starting Step from the machine's global position, converting
 * millimetres to whole motor steps for each enabled axis, and owns the list of DStruct segments
 * along with its Delta and Speed helpers. PufferStep2Data, PufferStep3Data and PufferStep4Data
 * keep indices and start-speed values for later stages, reset by their Init methods.
 * PufferSumTester accumulates per-axis totals of DOPISZ_DANE records. StartStopSpeed derives a
 * start/stop speed from the axes in use.
 */
using System;
using System.Collections.Generic;
using RaldaVia.SMC5D.Move;
using RaldaVia.SMC5D.Settings;
using RaldaVia.SMC5D.Basics;

namespace RaldaVia.SMC5D.Core.Mill
{
    /// <summary>
    /// Stage 1 state: Step1 is the reference position in motor steps, myStepMM the same position in
    /// millimetres, and DeltaList the segments built from it; Init must run before Step1 is read.
    /// </summary>
    internal class PufferStep1Data
    {
        #region Attribut;
        private SMCSettings mySettings;
        private Step myStep1;
        private Step myStep2;
        /// <summary>
        /// Returned as the same list through DeltaList, so callers fill it directly; Init empties
        /// it.
        /// </summary>
        private List<DStruct> myDeltaList = new List<DStruct>();
        private int myDeltaListFileIndex;
        private Delta myDelta;
        private Speed mySpeed;

        /// <summary>
        /// Kept across Init calls, and axes that are switched off are never written here, so they
        /// retain older values.
        /// </summary>
        private Step myStepMM = new Step();
        // Attribut;
        #endregion

        public PufferStep1Data(SMCSettings aSettings)
        {
          mySettings = aSettings;
          mySpeed = new Speed(aSettings);
          myDelta = new Delta(aSettings);
        }

        public void Init(Connector aConnector)
        {
          // Step2 and DeltaListFileIndex are left untouched by Init.
          myStep1 = GetFirstStep(aConnector);
          myDeltaList.Clear();
        }

        /// <summary>
        /// For each enabled axis, converts the global position to millimetres, records that in
        /// myStepMM, then scales by steps per millimetre and rounds to a whole step; for example,
        /// 12.34 mm at 200 steps/mm gives 2468. Disabled axes stay as the new Step has them.
        /// </summary>
        private Step GetFirstStep(Connector aConnector)
        {
          Step ret = new Step();
          GlobPositionConverter aMMConv = new GlobPositionConverter(aConnector);
          if (aConnector.SMCSettings.AxisX.On)
          {
            ret.X = (float)aMMConv.GetMM(aConnector.GlobPosition, SMCAxisType.X);
            myStepMM.X = ret.X;
            ret.X *= (float)mySettings.GetXStepsMM();
            ret.X = (float)Math.Round(ret.X, 0);
          }
          if (aConnector.SMCSettings.AxisY.On)
          {
            ret.Y = (float)aMMConv.GetMM(aConnector.GlobPosition, SMCAxisType.Y);
            myStepMM.Y = ret.Y;
            ret.Y *= (float)mySettings.GetYStepsMM();
            ret.Y = (float)Math.Round(ret.Y, 0);
          }
          if (aConnector.SMCSettings.AxisZ.On)
          {
            ret.Z = (float)aMMConv.GetMM(aConnector.GlobPosition, SMCAxisType.Z);
            myStepMM.Z = ret.Z;
            ret.Z *= (float)mySettings.GetZStepsMM();
            ret.Z = (float)Math.Round(ret.Z, 0);
          }
          if (aConnector.SMCSettings.AxisA.On)
          {
            ret.A = (float)aMMConv.GetMM(aConnector.GlobPosition, SMCAxisType.A);
            myStepMM.A = ret.A;
            ret.A *= (float)mySettings.GetAStepsMM();
            ret.A = (float)Math.Round(ret.A, 0);
          }
          if (aConnector.SMCSettings.AxisB.On)
          {
            ret.B = (float)aMMConv.GetMM(aConnector.GlobPosition, SMCAxisType.B);
            myStepMM.B = ret.B;
            ret.B *= (float)mySettings.GetBStepsMM();
            ret.B = (float)Math.Round(ret.B, 0);
          }
          ret.Out = aConnector.GlobPosition.Out;
          // 2014-12-06 Out lokation für MM Step
          myStepMM.Out = aConnector.GlobPosition.Out;
          return ret;
        }

        public Step GetStep1MM()
        {
          return myStepMM;
        }

        /// <summary>
        /// Makes a copy of aStepMM the new start, converted and rounded per enabled axis like
        /// GetFirstStep. Disabled axes keep the copied millimetre value, myStepMM is not updated,
        /// and Out comes from the connector rather than from aStepMM.
        /// </summary>
        public void SetNewStep1(Connector aConnector, Step aStepMM)
        {
          myStep1 = aStepMM.GetCopy();
          if (aConnector.SMCSettings.AxisX.On)
          {
            myStep1.X *= (float)mySettings.GetXStepsMM();
            myStep1.X = (float)Math.Round(myStep1.X, 0);
          }
          if (aConnector.SMCSettings.AxisY.On)
          {
            myStep1.Y *= (float)mySettings.GetYStepsMM();
            myStep1.Y = (float)Math.Round(myStep1.Y, 0);
          }
          if (aConnector.SMCSettings.AxisZ.On)
          {
            myStep1.Z *= (float)mySettings.GetZStepsMM();
            myStep1.Z = (float)Math.Round(myStep1.Z, 0);
          }
          if (aConnector.SMCSettings.AxisA.On)
          {
            myStep1.A *= (float)mySettings.GetAStepsMM();
            myStep1.A = (float)Math.Round(myStep1.A, 0);
          }
          if (aConnector.SMCSettings.AxisB.On)
          {
            myStep1.B *= (float)mySettings.GetBStepsMM();
            myStep1.B = (float)Math.Round(myStep1.B, 0);
          }
          myStep1.Out = aConnector.GlobPosition.Out;
        }

      #region Property;
      // Properties;

        public List<DStruct> DeltaList
        {
          get { return myDeltaList; }
        }

        public Step Step1
        {
          get { return myStep1; }
          set { myStep1 = value; }
        }

        public Step Step2
        {
          get { return myStep2; }
          set { myStep2 = value; }
        }

        public int DeltaListFileIndex
        {
          get { return myDeltaListFileIndex; }
          set { myDeltaListFileIndex = value; }
        }

        public Delta Delta
        {
          get { return myDelta; }
        }

        public Speed Speed
        {
          get { return mySpeed; }
        }
      // Properties;
      #endregion Property;
    }

    /// <summary>
    /// Stage 2 index into the delta list; it starts at 1, not 0, both on construction and after
    /// Init.
    /// </summary>
    internal class PufferStep2Data
    {
      #region Attribut;

      private int myDeltaListIndex = 1;

      // Attribut;
      #endregion Attribut;

      #region Property;
      // Properties;

      public int DeltaListIndex
      {
        get { return myDeltaListIndex; }
        set { myDeltaListIndex = value; }
      }
      // Properties;
      #endregion Property;

      public void Init()
      {
        myDeltaListIndex = 1;
      }
    }

    /// <summary>
    /// Stage 3 state: the index at which acceleration and brake data is inserted, and the start
    /// speed; Init sets both to 0.
    /// </summary>
    internal class PufferStep3Data
    {
      #region Attribut;
        private int myInsertAccelerationBrakeIndex;
        private uint myStartSpeed;
      // Attribut;
      #endregion Attribut;

      #region Property;
      // Properties;
        public int InsertAccelerationBrakeIndex
        {
          get { return myInsertAccelerationBrakeIndex; }
          set { myInsertAccelerationBrakeIndex = value; }
        }

        public uint StartSpeed
        {
          get { return myStartSpeed; }
          set { myStartSpeed = value; }
        }
      // Properties;
      #endregion Property;

      public void Init(Connector aConnector)
      {
        myInsertAccelerationBrakeIndex = 0;
        myStartSpeed = 0;
      }
    }

    internal class PufferStep4Data
    {
      #region Attribut;
      private int myDeltaPicListIndex;
      private bool myStartSpeedSet;
      // Attribut;
      #endregion Attribut;

      #region Property;
      // Properties;
        public int DeltaPicListIndex
        {
          get { return myDeltaPicListIndex; }
          set { myDeltaPicListIndex = value; }
        }

        public bool StartSpeedSet
        {
          get { return myStartSpeedSet; }
          set { myStartSpeedSet = value; }
        }
      // Properties;
      #endregion Property;

      public void Init()
      {
        // Only the flag is cleared; DeltaPicListIndex keeps its value across Init.
        myStartSpeedSet = false;
      }
    }

    /// <summary>
    /// Running per-axis totals of DOPISZ_DANE values plus a count of added records; ResetSum clears
    /// all six fields.
    /// </summary>
    internal class PufferSumTester
    {
      #region Attribut;
      private int myIntervalCounter;
      private UInt64 myDeltaSumX;
      private UInt64 myDeltaSumY;
      private UInt64 myDeltaSumZ;
      private UInt64 myDeltaSumA;
      private UInt64 myDeltaSumB;
      private int myWriteToConsoleInterval = 50;
      // Attribut;
      #endregion Attribut;

      #region Property;
      // Properties;
      public string DeltaSum
      {
        get {
          return "";
        }
      }

      public int WriteToConsoleInterval
      {
        get { return myWriteToConsoleInterval; }
        set { myWriteToConsoleInterval = value; }
      }

      public UInt64 DeltaSumX
      {
        get { return myDeltaSumX; }
      }

      public UInt64 DeltaSumY
      {
        get { return myDeltaSumY; }
      }

      public UInt64 DeltaSumZ
      {
        get { return myDeltaSumZ; }
      }

      public UInt64 DeltaSumA
      {
        get { return myDeltaSumA; }
      }

      public UInt64 DeltaSumB
      {
        get { return myDeltaSumB; }
      }
      // Properties;
      #endregion Property;

      public void ResetSum()
      {
        myDeltaSumX = 0;
        myDeltaSumY = 0;
        myDeltaSumZ = 0;
        myDeltaSumA = 0;
        myDeltaSumB = 0;
        myIntervalCounter = 0;
      }

      /// <summary>
      /// Each call adds one record's X to B values and advances the counter, which counts calls
      /// since the last ResetSum.
      /// </summary>
      public void AddSum(DOPISZ_DANE aDOPISZ_DANE)
      {
        myDeltaSumX += aDOPISZ_DANE.X;
        myDeltaSumY += aDOPISZ_DANE.Y;
        myDeltaSumZ += aDOPISZ_DANE.Z;
        myDeltaSumA += aDOPISZ_DANE.A;
        myDeltaSumB += aDOPISZ_DANE.B;

        myIntervalCounter++;
      }
    }

    /// <summary>
    /// Finds a start/stop speed for a set of axes as a configured StartStopSpeed divided by an axis
    /// resolution. Get(d, next) uses enabled axes that move in either segment; Get() and GetBegin
    /// use every enabled axis.
    /// </summary>
    internal class StartStopSpeed
    {
      #region Attribut;
      private SMCSettings mySettings;
      #endregion Attribut;

      public StartStopSpeed(SMCSettings aSettings)
      {
        mySettings = aSettings;
      }

      public UInt32 GetBegin(DOPISZ_DANE aDopiszDane)
      {
        List<SMCAxisType> aAxes = new List<SMCAxisType>();

        if (mySettings.AxisX.On)
        {
          aAxes.Add(SMCAxisType.X);
        }
        if (mySettings.AxisY.On)
        {
          aAxes.Add(SMCAxisType.Y);
        }
        if (mySettings.AxisZ.On)
        {
          aAxes.Add(SMCAxisType.Z);
        }
        if (mySettings.AxisA.On)
        {
          aAxes.Add(SMCAxisType.A);
        }
        if (mySettings.AxisB.On)
        {
          aAxes.Add(SMCAxisType.B);
        }
        return GetStartStoppSpeed(aAxes);
      }

      public UInt32 Get(DStruct aDstruct, DStruct aNextDStruct)
      {
        List<SMCAxisType> aAxes = new List<SMCAxisType>();

        if (mySettings.AxisX.On)
        {
          // An axis counts when it moves in either segment, so a corner where X stops and Y starts
          // considers both.
          if ((aDstruct.DeltaX != 0) || (aNextDStruct.DeltaX != 0))
          {
            aAxes.Add(SMCAxisType.X);
          }
        }
        if (mySettings.AxisY.On)
        {
          if ((aDstruct.DeltaY != 0) || (aNextDStruct.DeltaY != 0))
          {
            aAxes.Add(SMCAxisType.Y);
          }
        }
        if (mySettings.AxisZ.On)
        {
          if ((aDstruct.DeltaZ != 0) || (aNextDStruct.DeltaZ != 0))
          {
            aAxes.Add(SMCAxisType.Z);
          }
        }
        if (mySettings.AxisA.On)
        {
          if ((aDstruct.DeltaA != 0) || (aNextDStruct.DeltaA != 0))
          {
            aAxes.Add(SMCAxisType.A);
          }
        }
        if (mySettings.AxisB.On)
        {
          if ((aDstruct.DeltaB != 0) || (aNextDStruct.DeltaB != 0))
          {
            aAxes.Add(SMCAxisType.B);
          }
        }
        return GetStartStoppSpeed(aAxes);
      }

      public UInt32 Get()
      {
        List<SMCAxisType> aAxes = new List<SMCAxisType>();

        if (mySettings.AxisX.On)
        {
          aAxes.Add(SMCAxisType.X);
        }
        if (mySettings.AxisY.On)
        {
          aAxes.Add(SMCAxisType.Y);
        }
        if (mySettings.AxisZ.On)
        {
          aAxes.Add(SMCAxisType.Z);
        }
        if (mySettings.AxisA.On)
        {
          aAxes.Add(SMCAxisType.A);
        }
        if (mySettings.AxisB.On)
        {
          aAxes.Add(SMCAxisType.B);
        }
        return GetStartStoppSpeed(aAxes);
      }

      /// <summary>
      /// Picks the axis with the largest resolution value and, among axes that share it, the
      /// smallest StartStopSpeed. Example: X 0.01/50, Y 0.02/80 and Z 0.02/60 select 0.02 and 60,
      /// returning 60/0.02 = 3000, truncated to an integer. An empty list returns 1.
      /// </summary>
      private UInt32 GetStartStoppSpeed(List<SMCAxisType> aAxes)
      {
        // geht Auflösung und kleinstes Start/Stopp
        double aOptimalResolution = -1;
        double aOptimalStartStop = 0;
        for (int i = 0; i < aAxes.Count; i++)
        {
          double aTmpResolution = GetAxisResolution(aAxes[i]);
          if (aOptimalResolution < aTmpResolution)
          {
            aOptimalResolution = aTmpResolution;
            aOptimalStartStop = GetStartStop(aAxes[i]);
          }
        }

        // -1 marks that no axis was seen; any axis with a resolution above -1 replaces it.
        if (aOptimalResolution != -1)
        {
          for (int i = 0; i < aAxes.Count; i++)
          {
            double aTmpResolution = GetAxisResolution(aAxes[i]);
            // The first pass keeps the StartStopSpeed of the first axis that reaches the largest
            // resolution, so this pass is needed to lower it to the smallest among tied axes.
            if ((aOptimalResolution == aTmpResolution) && (aOptimalStartStop > GetStartStop(aAxes[i])))
            {
              aOptimalStartStop = GetStartStop(aAxes[i]);
            }
          }

          return (UInt32)(aOptimalStartStop / aOptimalResolution);
        }
        return 1;
      }

      private double GetAxisResolution(SMCAxisType aSMCAxisType)
      {
        switch (aSMCAxisType)
        {
          case SMCAxisType.X : return mySettings.GetXAxisResolution();
          case SMCAxisType.Y : return mySettings.GetYAxisResolution();
          case SMCAxisType.Z: return mySettings.GetZAxisResolution();
          case SMCAxisType.A: return mySettings.GetAAxisResolution();
          case SMCAxisType.B: return mySettings.GetBAxisResolution();
          // Unknown axis types fall back to the X axis values, as GetStartStop also does.
          default: return mySettings.GetXAxisResolution();
        }
      }

      private double GetStartStop(SMCAxisType aSMCAxisType)
      {
        switch (aSMCAxisType)
        {
          case SMCAxisType.X: return mySettings.AxisX.StartStopSpeed;
          case SMCAxisType.Y: return mySettings.AxisY.StartStopSpeed;
          case SMCAxisType.Z: return mySettings.AxisZ.StartStopSpeed;
          case SMCAxisType.A: return mySettings.AxisA.StartStopSpeed;
          case SMCAxisType.B: return mySettings.AxisB.StartStopSpeed;
          default: return mySettings.AxisX.StartStopSpeed;
        }
      }
    }
}
