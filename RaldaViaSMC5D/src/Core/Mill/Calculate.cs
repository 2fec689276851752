/*
 * Computes how fast the path may run where one motion segment meets the next. AngleBetweenVectors
 * remembers the segment from the previous call and passes three consecutive DStruct steps to
 * RadiusCalc, which finds the change of direction Alpha and a corner radius. DeltaSpeed turns that
 * angle and radius, together with the axes' start/stop speed, into a speed clamped to the
 * segment's MaxSpeed. AngleBetweenVectorsV6 gets angle and radius from the two segments' delta
 * vectors instead. AccelerationBrakeWay sums the distance covered while ramping between two speeds
 * in Speed_Increment steps, optionally capped at aLargestDelta.
 */
using System;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Move;
using RaldaVia.SMC5D.Settings;

namespace RaldaVia.SMC5D.Core.Mill
{
  #region Classes;
  #region struct Delta;
  /// <summary>
  /// A five-axis position or difference held as doubles; Clone's memberwise copy is fully
  /// independent because every field is a double.
  /// </summary>
  [Serializable]
  internal class PointD5D : ICloneable
  {
    private double myX;
    private double myY;
    private double myZ;
    private double myA;
    private double myB;

    public PointD5D() 
    {
    }

    public PointD5D(double aX, double aY, double aZ, double aA, double aB)
    {
      myX = aX;
      myY = aY;
      myZ = aZ;
      myA = aA;
      myB = aB;
    }

    public Object Clone()
    {
      return this.MemberwiseClone();
    }

    // Properties;
    public double X
    {
      get { return myX; }
      set { myX = value; }
    }

    public double Y
    {
      get { return myY; }
      set { myY = value; }
    }

    public double Z
    {
      get { return myZ; }
      set { myZ = value; }
    }

    public double A
    {
      get { return myA; }
      set { myA = value; }
    }

    public double B
    {
      get { return myB; }
      set { myB = value; }
    }
  }
  #endregion

  #region class AngleBetweenVectors;
  /// <summary>
  /// Wraps a RadiusCalc and remembers the older segment from the last call, so each call sees three
  /// consecutive segments; calls must arrive in path order.
  /// </summary>
  internal class AngleBetweenVectors
  {
    #region Attribut;
    private RadiusCalc myRadiusCalc;
    private DStruct myFirstStep;
    #endregion

    public AngleBetweenVectors(SMCSettings aSettings)
    {
      myRadiusCalc = new RadiusCalc(aSettings);
      // Before the first call the remembered segment carries a freshly made Step, so the first
      // corner is measured from that Step's position.
      myFirstStep.Step = new Step();
    }

    public void CalculateAlphaAndRadius(DStruct aOldDStruct, DStruct aDStruct)
    {
      // The corner lies at aOldDStruct's Step, between myFirstStep's Step and aDStruct's Step;
      // afterwards myFirstStep moves on by one segment.
      myRadiusCalc.Create(myFirstStep, aOldDStruct, aDStruct);
      myFirstStep = aOldDStruct;
    }

    public double Radius
    {
      get { return myRadiusCalc.Radius; }
    }

    public double Alpha
    {
      get { return myRadiusCalc.Alpha; }
    }
  }
  #endregion class AngleBetweenVectors;

  #region class AngleBetweenVectorsV6;
  /// <summary>
  /// Derives angle and radius from the two segments' own per-axis deltas rather than from
  /// positions, with a fallback radius of 10000 and a floor of 0.018 rad on the angle.
  /// </summary>
  internal class AngleBetweenVectorsV6
  {
    private double myWParam;
    private double myOldWParam;

    private double myRadius;
    private double myAlpha;

    public void CalculateAlphaAndRadius(DStruct aOldDStruct, DStruct aDStruct)
    {
      myOldWParam = Math.Sqrt(((double)aOldDStruct.DeltaX * (double)aOldDStruct.DeltaX) + ((double)aOldDStruct.DeltaY * (double)aOldDStruct.DeltaY) + ((double)aOldDStruct.DeltaZ * (double)aOldDStruct.DeltaZ) + ((double)aOldDStruct.DeltaA * (double)aOldDStruct.DeltaA) + ((double)aOldDStruct.DeltaB * (double)aOldDStruct.DeltaB));
      myWParam = Math.Sqrt(((double)aDStruct.DeltaX * (double)aDStruct.DeltaX) + ((double)aDStruct.DeltaY * (double)aDStruct.DeltaY) + ((double)aDStruct.DeltaZ * (double)aDStruct.DeltaZ) + ((double)aDStruct.DeltaA * (double)aDStruct.DeltaA) + ((double)aDStruct.DeltaB * (double)aDStruct.DeltaB));

      double aK = 1.0;
      myRadius = 10000;
      // With a zero-length segment aK stays 1, giving an angle of 0 before the floor; clamping the
      // cosine to [-1, 1] keeps Math.Acos from returning NaN on rounding overshoot.
      if ((myWParam != 0) && (myOldWParam != 0))
      {
        aK = ((double)aOldDStruct.DeltaX * (double)aDStruct.DeltaX) + ((double)aOldDStruct.DeltaY * (double)aDStruct.DeltaY) + ((double)aOldDStruct.DeltaZ * (double)aDStruct.DeltaZ) + ((double)aOldDStruct.DeltaA * (double)aDStruct.DeltaA) + ((double)aOldDStruct.DeltaB * (double)aDStruct.DeltaB);
        aK = aK / (myWParam * myOldWParam);
        if (aK < -1) aK = -1; if (aK > 1) aK = 1;
      }
      myAlpha = Math.Acos(aK);
      if (myAlpha < 0.018f) myAlpha = 0.018f;

      // A reversal (aK rounds to -1) or an exact right angle (aK is 0) computes no radius, so the
      // 10000 fallback stays.
      if (Math.Round(aK, 6) > -1 && aK != 0)
      {
        double aV = Math.Sqrt((myWParam * myWParam) + (myOldWParam * myOldWParam) - 2 * myOldWParam * myWParam * Math.Cos(Math.PI - myAlpha));
        double aN = 2 * Math.Sin((myAlpha / 2));
        if (aN != 0)
          myRadius = aV / aN;
      }
      myOldWParam = myWParam;
    }

    public double Radius
    {
      get { return myRadius; }
    }

    public double Alpha
    {
      get { return myAlpha; }
    }
  }
  #endregion class AngleBetweenVectorsV6;

  #region class DeltaSpeed;
  internal class DeltaSpeed
  {
    #region Attribut;
    private SMCSettings mySettings;
    private StartStopSpeed myStartStopSpeed;
    private uint myMaxSpeed;
    #endregion Attribut;

    public DeltaSpeed(SMCSettings aSettings)
    {
      mySettings = aSettings;
      myStartStopSpeed = new StartStopSpeed(mySettings);
    }

    public uint MaxSpeed
    {
      get { return myMaxSpeed; }
    }


    /// <summary>
    /// The start/stop speed of the axes moving in either segment is returned unless Alpha is below
    /// mySettings.Alpha and both segments share Output. Otherwise a tangential speed
    /// ss·ASpeedFactor/tan(Alpha) and a radius speed Radius·ASpeedFactor/X-axis resolution are each
    /// clamped to [ss, MaxSpeed], and the lower one wins; a Radius of 0 leaves only the tangential
    /// speed.
    /// </summary>
    public uint GetSpeed(AngleBetweenVectors aAngleBetweenVectors, DStruct aDelta, DStruct aNextDelta)
    {
      myMaxSpeed = aDelta.MaxSpeed;

      uint aStartStoppSpeed = myStartStopSpeed.Get(aDelta, aNextDelta);

      if (!(aAngleBetweenVectors.Alpha < mySettings.Alpha &&  aDelta.Output == aNextDelta.Output)) 
        return aStartStoppSpeed;
      ulong aTangentialSpeed;
      // RadiusCalc floors Alpha at C_AlphaMin, so this branch covers an almost straight path and
      // uses the fixed divisor C_AlphaMin/2 instead of tan. Example for the other branch: ss 100,
      // ASpeedFactor 2 and Alpha 0.1 give 200/tan(0.1) ≈ 1993.
      if (aAngleBetweenVectors.Alpha <= RadiusCalc.C_AlphaMin)
        aTangentialSpeed = (ulong)((float)aStartStoppSpeed * (float)mySettings.ASpeedFactor * 2 / RadiusCalc.C_AlphaMin);
      else
        aTangentialSpeed = (ulong)((float)aStartStoppSpeed * (float)mySettings.ASpeedFactor / (Math.Tan(aAngleBetweenVectors.Alpha)));

      if (aTangentialSpeed < aStartStoppSpeed)
        aTangentialSpeed = aStartStoppSpeed;

      if (aTangentialSpeed > aDelta.MaxSpeed)
        aTangentialSpeed = aDelta.MaxSpeed;

      if (aAngleBetweenVectors.Radius == 0)
      {
        if ((int)aTangentialSpeed < aStartStoppSpeed)
          return aStartStoppSpeed;
        if ((int)aTangentialSpeed > aDelta.MaxSpeed)
          return aDelta.MaxSpeed;

        return (uint)aTangentialSpeed;
      }

      // Example: Radius 200000 (a nearly straight corner), ASpeedFactor 2 and X resolution 0.01
      // give 40,000,000, which the next clamp cuts to MaxSpeed; a small radius drops to ss.
      ulong aRadiusSpeed = (ulong)(aAngleBetweenVectors.Radius * (float)mySettings.ASpeedFactor / (double)mySettings.GetXAxisResolution());

      if (aRadiusSpeed < aStartStoppSpeed)
        aRadiusSpeed = aStartStoppSpeed;

      if (aRadiusSpeed > aDelta.MaxSpeed)
        aRadiusSpeed = aDelta.MaxSpeed;

      if (aTangentialSpeed < aRadiusSpeed)
        return (uint)aTangentialSpeed;
      return (uint)aRadiusSpeed;
    }
  }
  #endregion class DeltaSpeed;

  #region RadiusCalc;
  /// <summary>
  /// Measures a corner from the Steps of three consecutive segments. Alpha is the change of
  /// direction at the middle Step in radians, and Radius is derived from Alpha and the two leg
  /// lengths. A and B differences pass through TangentialDelta.GetMMA and GetMMB before entering
  /// any length or dot product.
  /// </summary>
  internal class RadiusCalc
  {
    #region Attribut;
    private PointD5D myDelta1;
    private PointD5D myDelta2;
    private double myWParam1;
    private double myWParam2;
    private Tangential.TangentialDelta myTangentialDelta;
    private double myRadius;
    private double myAlpha;
    #endregion Attribut;

    public const double C_AlphaMin = 0.0001;

    public RadiusCalc(SMCSettings aSettings)
    {
      myTangentialDelta = new Tangential.TangentialDelta(aSettings);
    }

    public void Create(DStruct a1, DStruct a2, DStruct a3)
    {
      CreateDelta(a1.Step, a2.Step, a3.Step);
      CreateParam();
      double aK = CreateK(a1.Step, a2.Step, a3.Step);

      myAlpha = Math.Acos(aK);
      if (myAlpha < C_AlphaMin) myAlpha = C_AlphaMin;

      myRadius = 0;
      // Radius stays 0 for a reversal or an exact right angle; for example, steps (0,0), (10,0),
      // (10,10) give aK 0. For a straight run with legs of 10 and 10, aV ≈ 20 and aN ≈ 0.0001, so
      // Radius ≈ 200000.
      if (Math.Round(aK, 6) > -1 && aK != 0)
      {
        // aV is the distance from the first to the third Step by the law of cosines, because
        // myDelta1 and myDelta2 both point away from the middle Step and meet there at π−Alpha.
        double aV = Math.Sqrt((myWParam1 * myWParam1) + (myWParam2 * myWParam2) - 2 * myWParam2 * myWParam1 * Math.Cos(Math.PI - myAlpha));
        double aN = 2 * Math.Sin((myAlpha / 2));
        if (aN != 0)
          myRadius = aV / aN;
      }
    }

    public double Radius
    {
      get { return myRadius; }
    }

    public double Alpha
    {
      get { return myAlpha; }
    }

    private void CreateDelta(Step a1, Step a2, Step a3)
    {
      myDelta1 = new PointD5D(a1.X - a2.X, a1.Y - a2.Y, a1.Z - a2.Z, a1.A - a2.A, a1.B - a2.B);
      myDelta1.A = myTangentialDelta.GetMMA(myDelta1.A);
      myDelta1.B = myTangentialDelta.GetMMB(myDelta1.B);
      myDelta2 = new PointD5D(a3.X - a2.X, a3.Y - a2.Y, a3.Z - a2.Z, a3.A - a2.A, a3.B - a2.B);
      myDelta2.A = myTangentialDelta.GetMMA(myDelta2.A);
      myDelta2.B = myTangentialDelta.GetMMB(myDelta2.B);
    }

    private void CreateParam()
		{
      myWParam1 = Math.Sqrt((myDelta1.X * myDelta1.X) + (myDelta1.Y * myDelta1.Y) + (myDelta1.Z * myDelta1.Z) + (myDelta1.A * myDelta1.A) + (myDelta1.B * myDelta1.B));
      myWParam2 = Math.Sqrt((myDelta2.X * myDelta2.X) + (myDelta2.Y * myDelta2.Y) + (myDelta2.Z * myDelta2.Z) + (myDelta2.A * myDelta2.A) + (myDelta2.B * myDelta2.B));
		}

    /// <summary>
    /// Unlike CreateDelta, both legs here point forward along the path, so their normalised dot
    /// product is the cosine of the turn; with a zero-length leg it returns 1.
    /// </summary>
    private double CreateK(Step a1, Step a2, Step a3)
    {
      PointD5D aDelta1 = new PointD5D(a2.X - a1.X, a2.Y - a1.Y, a2.Z - a1.Z, a2.A - a1.A, a2.B - a1.B);
      aDelta1.A = myTangentialDelta.GetMMA(aDelta1.A);
      aDelta1.B = myTangentialDelta.GetMMB(aDelta1.B);
      PointD5D aDelta2 = new PointD5D(a3.X - a2.X, a3.Y - a2.Y, a3.Z - a2.Z, a3.A - a2.A, a3.B - a2.B);
      aDelta2.A = myTangentialDelta.GetMMA(aDelta2.A);
      aDelta2.B = myTangentialDelta.GetMMB(aDelta2.B);

      double aWParam1 = Math.Sqrt((aDelta1.X * aDelta1.X) + (aDelta1.Y * aDelta1.Y) + (aDelta1.Z * aDelta1.Z) + (aDelta1.A * aDelta1.A) + (aDelta1.B * aDelta1.B));
      double aWParam2 = Math.Sqrt((aDelta2.X * aDelta2.X) + (aDelta2.Y * aDelta2.Y) + (aDelta2.Z * aDelta2.Z) + (aDelta2.A * aDelta2.A) + (aDelta2.B * aDelta2.B));

      double aK = 1;
      if ((aWParam2 != 0) && (aWParam1 != 0))
      {
        aK = (aDelta1.X * aDelta2.X) + (aDelta1.Y * aDelta2.Y) + (aDelta1.Z * aDelta2.Z) + (aDelta1.A * aDelta2.A) + (aDelta1.B * aDelta2.B);
        aK = aK / (aWParam2 * aWParam1);
        if (aK < -1) aK = -1; if (aK > 1) aK = 1;
      }
      return aK;
    }
  }
  #endregion RadiusCalc;

  internal class AccelerationBrakeWay
    {
      /// <summary>
      /// Speed starts at aStopSpeed and rises by Speed_Increment each round until it reaches or
      /// passes aActuallySpeed. Each round adds speed / Slope / 2^Increment_Slope, truncated, but
      /// at least 1. Example: 100 to 300, Speed_Increment 100, Slope 1, Increment_Slope 2 adds
      /// 200/4 = 50 and 300/4 = 75, returning 125. Speed_Increment must be above 0 for the loop to
      /// end; equal or reversed speeds return 0.
      /// </summary>
      public Int64 GetBrakeWay(INIT aInit, UInt32 aActuallySpeed, UInt32 aStopSpeed)
      {
        Int64 aWay = 0;
        Int64 aTmpWay;

        // es wird von Höchstgeschwindigkeit auf Stop herrunter gefahren
        int aIncrementCount = 0;
        UInt32 aActualSpeed = aStopSpeed;
        UInt32 aStoppSpeed = aActuallySpeed;
        if (aInit.Slope == 0)
        {
          // A zero Slope is replaced by 1 so the division below cannot be by zero.
          aInit.Slope = 1;
        }
        double aSlopeDi = Math.Pow(2, aInit.Increment_Slope);
        while (aActualSpeed < aStoppSpeed)
        {
          aActualSpeed = (UInt32)((UInt64)aStopSpeed + (UInt64)(aIncrementCount + 1) * (UInt64)aInit.Speed_Increment);

          // Stoppspeed erreicht
          if (aStopSpeed > aStoppSpeed) break;

          aTmpWay = ((UInt32)(aActualSpeed / aInit.Slope / aSlopeDi));
          if (aTmpWay < 1)
            aWay = aWay + 1;
          else
            aWay = aWay + aTmpWay;

          aIncrementCount = aIncrementCount + 1;
        }
        return aWay;
      }

      public Int64 GetAccelerationBrakeWay(INIT aInit, DStruct aDStruct, Int64 aLargestDelta)
      {
        return GetAccelerationBrakeWay(aInit, aDStruct.StartSpeed, aDStruct.MaxSpeed, aLargestDelta);
      }

      /// <summary>
      /// Same ramp sum as GetBrakeWay, from the lower to the higher of the two speeds, but it stops
      /// before the total would exceed aLargestDelta. With the 100-to-300 example and aLargestDelta
      /// 100, 50 fits and 50 + 75 does not, so 50 is returned.
      /// </summary>
      public Int64 GetAccelerationBrakeWay(INIT aInit, UInt32 aStartSpeed, UInt32 aMaxSpeed, Int64 aLargestDelta)
      {
        Int64 aWay = 0;
        Int64 aTmpWay;

        uint aTmpStartSpeed = aStartSpeed;
        uint aTmpMaxSpeed = aMaxSpeed;

        // Nach bruch reset der StartSpeed auf die Stopp-Sped
        if (aStartSpeed > aMaxSpeed)
        {
          aTmpStartSpeed = aMaxSpeed;
          aTmpMaxSpeed = aStartSpeed;
        }

        int aIncrementCount = 0;
        UInt32 aActualSpeed = aTmpStartSpeed;
        UInt32 aMaxSpeedCount = aTmpMaxSpeed;
        if (aInit.Slope == 0)
        {
          aInit.Slope = 1;
        }
        double aSlopeDi = Math.Pow(2, aInit.Increment_Slope);
        while (aActualSpeed < aMaxSpeedCount)
        {
          aActualSpeed = (UInt32)((UInt64)aTmpStartSpeed + (UInt64)(aIncrementCount + 1) * (UInt64)aInit.Speed_Increment);

          // MaximalSpeed erreicht
          if (aTmpStartSpeed > aMaxSpeedCount) break;

          aTmpWay = ((UInt32)(aActualSpeed / aInit.Slope / aSlopeDi));
          if (aTmpWay < 1)
          {
            if (aWay+1 > aLargestDelta) break;
            aWay = aWay + 1;
          }
          else
          {
            if (aWay + aTmpWay > aLargestDelta) break;
            aWay = aWay + aTmpWay;
          }

          aIncrementCount = aIncrementCount + 1;
        }
        return aWay;
      }
    }
  #endregion
}
