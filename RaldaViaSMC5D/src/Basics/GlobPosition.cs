/*
 * Holds one machine position as integer step counts for the X, Y, Z, Z2, A, A2 and B axes.
 * Alongside these it holds input and output states, spindle speed, wait and backlash flags, and
 * controller readings such as speed, version and error address. The SetMM methods convert
 * millimetres to steps with the per-axis factors from SMCSettings, and the GetMM methods divide
 * back. Set and Clone copy the same subset of fields: the axes except B, In, Out, SpindleSpeed,
 * Wait and Backlash.
 */
using System;
using RaldaVia.SMC5D.Settings;

namespace RaldaVia.SMC5D.Basics
{
     /// <summary>
     /// Klasse GlobPosition
     /// </summary>
     public class GlobPosition
     {
      /// <summary>
      /// Axis fields hold motor steps, not millimetres; every mm conversion below goes through the
      /// factors in SMCSettings.
      /// </summary>
      private int myLineIndex;
      private int myX;
      private int myY;
      private int myZ;
      private int myZ2;
      private int myA;
      private int myA2;
      private int myB;
      private Input myIn;
      private Output myOut;
      private uint mySpeed;
      private byte myHardwareKey;
      private uint myVersion;
      private byte myJoystickVersion;
      private uint myErrorAdress;
      private byte mySpindleSpeed;
      private byte myWait;
      private byte myPWMNumber;
      /// <summary>
      /// Bit flags read by BacklashXPlus to BacklashBPlus: 1 for X, 2 for Y, 4 for Z, 8 for A, 16
      /// for B.
      /// </summary>
      private byte myBacklash;

       #region methods
        /// <summary>
        /// Copies field by field from aGlobPosition; B, Speed, PWMNumber and the controller
        /// readings keep this instance's current values.
        /// </summary>
        public void Set(GlobPosition aGlobPosition)
        {
            myLineIndex = aGlobPosition.LineIndex;
            myX = aGlobPosition.X;
            myY = aGlobPosition.Y;
            myZ = aGlobPosition.Z;
            myZ2 = aGlobPosition.Z2;
            myA = aGlobPosition.A;
            myA2 = aGlobPosition.A2;
            myOut = aGlobPosition.Out;
            myIn = aGlobPosition.In;
            mySpindleSpeed = aGlobPosition.SpindleSpeed;
            myWait = aGlobPosition.Wait;
            myBacklash = aGlobPosition.Backlash;
        }

        /// <summary>
        /// The new instance gets the same fields Set copies, so B, Speed, PWMNumber and the
        /// controller readings are 0 in the clone.
        /// </summary>
        public GlobPosition Clone()
        {
            GlobPosition gp = new GlobPosition();

            gp.LineIndex = myLineIndex;
            gp.X = myX;
            gp.Y = myY;
            gp.Z = myZ;
            gp.Z2 = myZ2;
            gp.A = myA;
            gp.A2 = myA2;
            gp.Out = myOut;
            gp.In = myIn;
            gp.SpindleSpeed = mySpindleSpeed;
            gp.Wait = myWait;
            gp.Backlash = myBacklash;
            return gp;
        }

      /// <summary>
      /// Zeroes the axes, spindle speed and wait and sets In and Out to Default; Backlash, B and
      /// the controller readings keep their values.
      /// </summary>
      public void Reset()
      {
         myLineIndex = 0;
         myX = 0;
         myY = 0;
         myZ = 0;
         myZ2 = 0;
         myA = 0;
         myA2 = 0;

         myOut = Output.Default;
         myIn = Input.Default;
         mySpindleSpeed = 0;
         myWait = 0;
      }
      #endregion

       #region set and get from mm
        internal void SetMMX(SMCSettings aSettings, double aX)
        {
            // Millimetres times steps per mm, truncated toward zero by the int cast. With 80
            // steps/mm, 12.5 mm gives 1000 steps and 0.01 mm gives 0.
            myX = (int)(aX * aSettings.GetXStepsMM());
        }

        internal void SetMMY(SMCSettings aSettings, double aY)
        {
            myY = (int)(aY * aSettings.GetYStepsMM());
        }

        internal void SetMMZ(SMCSettings aSettings, double aZ)
        {
            myZ = (int)(aZ * aSettings.GetZStepsMM());
        }

        internal void SetMMZ2(SMCSettings aSettings, double aZ)
        {
            // Z2 uses the Z axis factor; there is no separate Z2 factor.
            myZ2 = (int)(aZ * aSettings.GetZStepsMM());
        }

        internal void SetMMA(SMCSettings aSettings, double aA)
        {
            myA = (int)(aA * aSettings.GetAStepsMM());
        }

        internal void SetMMA2(SMCSettings aSettings, double aA)
        {
            // A2 uses the A axis factor.
            myA2 = (int)(aA * aSettings.GetAStepsMM());
        }

        internal double GetMMX(SMCSettings aSettings)
        {
            // Inverse of SetMMX with the same factor, so a fraction already cut off by the int
            // cast in SetMMX is not recovered.
            return myX / aSettings.GetXStepsMM();
        }

        internal double GetMMY(SMCSettings aSettings)
        {
            return myY / aSettings.GetYStepsMM();
        }

        internal double GetMMZ(SMCSettings aSettings)
        {
            return myZ / aSettings.GetZStepsMM();
        }

        internal double GetMMZ2(SMCSettings aSettings)
        {
            return myZ2 / aSettings.GetZStepsMM();
        }

        internal double GetMMA(SMCSettings aSettings)
        {
            // Returns 0 while axis A is switched off in the settings, whatever myA holds.
            if (aSettings.AxisA.On)
                return myA / aSettings.GetAStepsMM();

            return 0;
        }

        internal double GetMMB(SMCSettings aSettings)
        {
            // Same rule for axis B: 0 while AxisB is off.
            if (aSettings.AxisB.On)
                return myB / aSettings.GetBStepsMM();

            return 0;
        }

        internal double GetMMA2(SMCSettings aSettings)
        {
            // Unlike GetMMA, this does not check whether axis A is on.
            return myA2 / aSettings.GetAStepsMM();
        }
        #endregion

      #region properties
      public int LineIndex
      {
         get { return myLineIndex; }
         set { myLineIndex = value; }
      }

      public int X
      {
         get { return myX; }
         set { myX = value; }
      }

      public int Y
      {
         get { return myY; }
         set { myY = value; }
      }

      public int Z
      {
         get { return myZ; }
         set { myZ = value; }
      }

      public int Z2
      {
         get { return myZ2; }
         set { myZ2 = value; }
      }

      public int A
      {
         get { return myA; }
         set { myA = value; }
      }

      public int A2
      {
         get { return myA2; }
         set { myA2 = value; }
      }

      public int B
      {
         get { return myB; }
         set { myB = value; }
      }

      public Input In
      {
         get { return myIn; }
         set { myIn = value; }
      }

      public Output Out
      {
         get { return myOut; }
         set { myOut = value; }
      }

      public uint Speed
      {
         get { return mySpeed; }
         set { mySpeed = value; }
      }

      public byte HardwareKey
      {
         get { return myHardwareKey; }
         set { myHardwareKey = value; }
      }

      public uint Version
      {
         get { return myVersion; }
         set { myVersion = value; }
      }

      public byte JoystickVersion
      {
         get { return myJoystickVersion; }
         set { myJoystickVersion = value; }
      }

      public uint ErrorAdress
      {
         get { return myErrorAdress; }
         set { myErrorAdress = value; }
      }

      public byte SpindleSpeed
      {
         get { return mySpindleSpeed; }
         set { mySpindleSpeed = value; }
      }

      public byte Wait
      {
         get { return myWait; }
         set { myWait = value; }
      }

      public byte PWMNumber
      {
         get { return myPWMNumber; }
         set { myPWMNumber = value; }
      }

      internal byte Backlash
      {
          get { return myBacklash; }
          set { myBacklash = value; }
      }

      internal bool BacklashXPlus
      {
          get 
          {
              // True when bit value 1 of Backlash is set; the following flags test 2, 4, 8 and 16
              // the same way through ControlByte.IsOne.
              if (ControlByte.IsOne((byte)1, Backlash))
                  return true;

              return false;
          }
      }

      internal bool BacklashYPlus
      {
          get
          {
              if (ControlByte.IsOne((byte)2, Backlash))
                  return true;

              return false;
          }
      }

      internal bool BacklashZPlus
      {
          get
          {
              if (ControlByte.IsOne((byte)4, Backlash))
                  return true;

              return false;
          }
      }

      internal bool BacklashAPlus
      {
          get
          {
              if (ControlByte.IsOne((byte)8, Backlash))
                  return true;

              return false;
          }
      }

      internal bool BacklashBPlus
      {
          get
          {
              if (ControlByte.IsOne((byte)16, Backlash))
                  return true;

              return false;
          }
      }
      #endregion
   }
}
