/*
 * Holds machine settings as plain property bags that can be saved and loaded with XmlSerializer,
 * plus a few calculations built on them. AutoToolSettings turns a start position and a list of
 * per-slot offsets into the coordinates of a tool slot, and uses UseT0 to map tool numbers to list
 * indexes. BacklashSettings turns per-axis backlash amounts into step counts through StepCalc and
 * the axis settings in SMCSettings. For the millisecond result it also needs the current direction
 * flags held in a Connector's GlobPosition. CompensationSettings builds a point grid from two text
 * files of numbers. The remaining classes only store values.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Globalization;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Core;

namespace RaldaVia.SMC5D.Settings
{
   /// <summary>
   /// Settings for the automatic tool changer. Most members are independent flags, pins and numbers
   /// with their defaults set in the field initialisers, so a freshly created or partly
   /// deserialised object starts from those values. The methods all read StartPosition, the
   /// AutoToolOffset list and UseT0 together.
   /// </summary>
   [Serializable]
   public class AutoToolSettings
   {
      /// <summary>
      /// Default of -60 applies until the property is set or deserialised with another value.
      /// </summary>
      private double myXToBOffset = -60;
      public double XToBOffset
      {
         get { return myXToBOffset; }
         set { myXToBOffset = value; }
      }


      private Boolean myBSpeed;
      public Boolean BSpeed
      {
         get { return myBSpeed; }
         set { myBSpeed = value; }
      }


      private Boolean myXToB;
      public Boolean XToB
      {
         get { return myXToB; }
         set { myXToB = value; }
      }


      private Boolean myHoodOn;
      public Boolean HoodOn
      {
          get { return myHoodOn; }
          set { myHoodOn = value; }
      }

      /// <summary>
      /// Starts as an empty list, so callers can add entries without a null check unless the setter
      /// has replaced it with null.
      /// </summary>
      private List<OutputStatus> myOutputStatusList = new List<OutputStatus>();
      /// <summary>
      /// Liste mit Outputs die bei einem gültigen Tool eingeschaltet werden
      /// </summary>
      public List<OutputStatus> HoodOnOutputList
      {
          get { return myOutputStatusList; }
          set { myOutputStatusList = value; }
      }

      private Boolean myWhenMeasured;
      public Boolean WhenMeasured
      {
          get { return myWhenMeasured; }
          set { myWhenMeasured = value; }
      }

      private Output myHoodOutput = Output.Con4Pin23;
      public Output HoodOutput
      {
         get { return myHoodOutput; }
         set { myHoodOutput = value; }
      }


      /// <summary>
      /// HoodInput and SpindleStoppedInput both default to the same pin, Con4Pin24.
      /// </summary>
      private Input myHoodInput = Input.Con4Pin24;
      public Input HoodInput
      {
         get { return myHoodInput; }
         set { myHoodInput = value; }
      }


      private Boolean myHoodInputInvert;
      public Boolean HoodInputInvert
      {
         get { return myHoodInputInvert; }
         set { myHoodInputInvert = value; }
      }


      private Boolean myHoodInputOn;
      public Boolean HoodInputOn
      {
          get { return myHoodInputOn; }
          set { myHoodInputOn = value; }
      }


      private Boolean myCheckSpindleStopped;
      public Boolean CheckSpindleStopped
      {
         get { return myCheckSpindleStopped; }
         set { myCheckSpindleStopped = value; }
      }


      private Input mySpindleStoppedInput = Input.Con4Pin24;
      public Input SpindleStoppedInput
      {
         get { return mySpindleStoppedInput; }
         set { mySpindleStoppedInput = value; }
      }


      private Boolean mySpindleStoppedInvert;
      public Boolean SpindleStoppedInvert
      {
         get { return mySpindleStoppedInvert; }
         set { mySpindleStoppedInvert = value; }
      }


      private Boolean myReference;
      public Boolean Reference
      {
         get { return myReference; }
         set { myReference = value; }
      }

      private Boolean mySpeedReference;
      public Boolean SpeedReference
      {
         get { return mySpeedReference; }
         set { mySpeedReference = value; }
      }


      /// <summary>
      /// Entry i belongs to tool slot i when UseT0 is true, and to slot i+1 otherwise. GetPosition
      /// and GetPositionXToB add up the X and Y of all entries up to the target slot, so each entry
      /// holds a step from the slot before rather than an absolute position.
      /// </summary>
      private List<AutoToolOffset> myAutoToolOffsetList = new List<AutoToolOffset>();
      public List<AutoToolOffset> AutoToolOffset
      {
         get { return myAutoToolOffsetList; }
         set { myAutoToolOffsetList = value; }
      }


      /// <summary>
      /// ToolPosition is a struct, so the getter hands out a copy. Changing one coordinate means
      /// assigning a whole new ToolPosition through the setter.
      /// </summary>
      private ToolPosition myPosition = new ToolPosition(0, 0, 0, 0, 0, false, false);
      public ToolPosition StartPosition
      {
         get { return myPosition; }
         set { myPosition = value; }
      }


      /// <summary>
      /// Reports the stored put-off flag only while the changer is On and at least one offset entry
      /// exists; in every other case it returns false. The AfterEndPutOff property reads the same
      /// field without these checks.
      /// </summary>
      public Boolean GetAfterEndPutOff()
      {
         if (!On || AutoToolOffset.Count == 0)
         {
            return false;
         }

         return myAfterEndPutOff;
      }


      /// <summary>
      /// Maps the tool number to a list index (drops 1 when UseT0 is false and the number is
      /// positive). It then starts from StartPosition and adds the X and Y of every entry from 0 up
      /// to that index. Example: UseT0 false, aTxx 3 gives index 2; with entry X values 100, 50 and
      /// 50 and start X 10, the result X is 210. An index at or past the list count makes the List
      /// indexer throw ArgumentOutOfRangeException. A negative index skips the loop and returns the
      /// start position unchanged.
      /// </summary>
      public ToolPosition GetPosition(Int32 aTxx)
      {
         if (!myUseT0 && aTxx > 0)
         {
            aTxx--;
         }

         // A, B, Aon and Bon come straight from StartPosition; only X, Y and Z are changed below.
         ToolPosition re = new ToolPosition(StartPosition.X, StartPosition.Y, StartPosition.Z, StartPosition.A, StartPosition.B, StartPosition.Aon, StartPosition.Bon);

         for (Int32 i = 0; i <= aTxx; i++)
         {
            AutoToolOffset x = AutoToolOffset[i];

            // The offsets are Double and the position is Decimal, so each value is converted
            // before adding. A Double too large for Decimal would throw OverflowException.
            re.X += (Decimal)x.X;
            re.Y += (Decimal)x.Y;

            // Z is not accumulated. Only the target entry's Z is added to the start Z. Example:
            // start Z 5 and target entry Z -20 give Z -15, whatever the earlier entries hold.
            if (i == aTxx)
            {
               re.Z += (Decimal)x.Z;
            }
         }

         return re;
      }

      /// <summary>
      /// Errechnet die Position am B.
      /// </summary>
      /// <param name="aTxx">Die Werkzeugstelle</param>
      public ToolPosition GetPositionXToB(Int32 aTxx)
      {
         // Same slot mapping and loop as GetPosition, except that the summed X offsets are added
         // to the B coordinate instead of X. Z is left at the start value.
         if (!myUseT0 && aTxx > 0)
         {
            aTxx--;
         }

         ToolPosition re = new ToolPosition(StartPosition.X, StartPosition.Y, StartPosition.Z, StartPosition.A, StartPosition.B, StartPosition.Aon, StartPosition.Bon);

         for (Int32 i = 0; i <= aTxx; i++)
         {
             AutoToolOffset x = AutoToolOffset[i];

             // X of the position stays at StartPosition.X here; the X offsets move B instead.
             re.B += (Decimal)x.X;
             re.Y += (Decimal)x.Y;
         }

         return re;
      }


      /// <summary>
      /// Writes the same field as the AfterEndPutOff setter, so both ways of setting it are
      /// equivalent.
      /// </summary>
      public void SetAfterEndPutOff(Boolean aPutOff)
      {
         myAfterEndPutOff = aPutOff;
      }


      /// <summary>
      /// Returns true only when the tool number maps to an existing entry and that entry's View
      /// flag is set. Example with 4 entries: UseT0 true accepts 0 to 3; UseT0 false accepts 1 to 4
      /// (entries 0 to 3), and 0 or 5 give false. Unlike GetPosition, this method never throws for
      /// an out-of-range number.
      /// </summary>
      public Boolean IsUsed(Int32 aTxx)
      {
         AutoToolOffset x = null;

         //Kontrolle, ob der Wert im Offset definiert ist.
         if (myUseT0 && AutoToolOffset.Count > aTxx && aTxx >= 0)
         {
            x = AutoToolOffset[aTxx];
         }
         else if (!myUseT0 && AutoToolOffset.Count > (aTxx - 1) && aTxx > 0)
         {
            x = AutoToolOffset[aTxx - 1];
         }

         if (x != null && x.View)
         {
            return true;
         }

         return false;
      }

      private Output myClampingDevice = Output.Con2Pin3;
      public Output ClampingDevice
      {
         get { return myClampingDevice; }
         set { myClampingDevice = value; }
      }


      private Boolean myClampingDeviceOn;
      public Boolean ClampingDeviceOn
      {
         get { return myClampingDeviceOn; }
         set { myClampingDeviceOn = value; }
      }


      private Double myZTop;
      public Double ZTop
      {
         get { return myZTop; }
         set { myZTop = value; }
      }



      private Double myWay = 2;
      public Double Way
      {
         get { return myWay; }
         set { myWay = value; }
      }


      private Boolean myWayWithoutFreePuffOn;
      public Boolean WayWithoutFreePuffOn
      {
         get { return myWayWithoutFreePuffOn; }
         set { myWayWithoutFreePuffOn = value; }
      }


      private Double myWayWithoutFreePuff;
      public Double WayWithoutFreePuff
      {
         get { return myWayWithoutFreePuff; }
         set { myWayWithoutFreePuff = value; }
      }


      private Double myWayXY = 10;
      public Double WayXY
      {
         get { return myWayXY; }
         set { myWayXY = value; }
      }


      private Boolean myWayInX;
      public Boolean WayInX
      {
         get { return myWayInX; }
         set { myWayInX = value; }
      }


      private Boolean myWayInY;
      public Boolean WayInY
      {
         get { return myWayInY; }
         set { myWayInY = value; }
      }


      private Boolean myWayInZ = true;
      public Boolean WayInZ
      {
         get { return myWayInZ; }
         set { myWayInZ = value; }
      }


      /// <summary>
      /// Colours are kept as ARGB integers from Color.ToArgb, so they are stored as plain numbers;
      /// Color.FromArgb turns them back into a Color.
      /// </summary>
      private Int32 myBusyArgbColor = System.Drawing.Color.Green.ToArgb();
      public Int32 BusyArgbColor
      {
         get { return myBusyArgbColor; }
         set { myBusyArgbColor = value; }
      }


      private Int32 myFreeArgbColor = System.Drawing.Color.Red.ToArgb();
      public Int32 FreeArgbColor
      {
         get { return myFreeArgbColor; }
         set { myFreeArgbColor = value; }
      }


      private Double mySpeed = 1;
      public Double Speed
      {
         get { return mySpeed; }
         set { mySpeed = value; }
      }


      private Double myPUSpeed = 10;
      public Double PUSpeed
      {
         get { return myPUSpeed; }
         set { myPUSpeed = value; }
      }


      private Int32 myWaitTime = 100;
      public Int32 WaitTime
      {
         get { return myWaitTime; }
         set { myWaitTime = value; }
      }


      private Int16 mySpindleWaitTime;
      public Int16 SpindleWaitTime
      {
         get { return mySpindleWaitTime; }
         set { mySpindleWaitTime = value; }
      }

      private Boolean myFreePuffPermanently;
      public Boolean FreePuffPermanently
      {
         get { return myFreePuffPermanently; }
         set { myFreePuffPermanently = value; }
      }


      private Boolean myFreePuffOn = true;
      public Boolean FreePuffOn
      {
         get { return myFreePuffOn; }
         set { myFreePuffOn = value; }
      }


      private Int32 myFreePuffSec = 0;
      public Int32 FreePuffSec
      {
         get { return myFreePuffSec; }
         set { myFreePuffSec = value; }
      }


      private Output myFreePuffPin = Output.Con2Pin4;
      public Output FreePuffPin
      {
         get { return myFreePuffPin; }
         set { myFreePuffPin = value; }
      }

      private AutoToolMonitoring myHoodMonitoringSettings = new AutoToolMonitoring();
      /// <summary>
      /// Overvaching the hood when it go in position.
      /// </summary>
      public AutoToolMonitoring AutoToolHoodMonitoring
      {
          get { return myHoodMonitoringSettings; }
          set { myHoodMonitoringSettings = value; }
      }

      private Boolean myRelaySpindleCheckOn;
      /// <summary>
      /// On = ReleaySpindelCheck wird während des Tool-changer Ablaufs beobachtet.
      /// </summary>
      public Boolean RelaySpindleCheckOn
      {
          get { return myRelaySpindleCheckOn; }
          set { myRelaySpindleCheckOn = value; }
      }

      private Boolean myRelaySpindleCheckOff;
      /// <summary>
      /// Spindel wird ausgeschaltet, bevor das Tool zurück gehalt wird.
      /// </summary>
      public Boolean RelaySpindleCheckOff
      {
          get { return myRelaySpindleCheckOff; }
          set { myRelaySpindleCheckOff = value; }
      }

      private Int32 myRelaySpindleCheckOffWait = 2000;
      public Int32 RelaySpindleCheckOffWait
      {
          get { return myRelaySpindleCheckOffWait; }
          set { myRelaySpindleCheckOffWait = value; }
      }


      private Input myRelaySpindelCheck = Input.Con3Pin12;
      public Input RelaySpindelCheck
      {
         get { return myRelaySpindelCheck; }
         set { myRelaySpindelCheck = value; }
      }


      private Int32 myRelaySpindelCheckDelay;
      public Int32 RelaySpindelCheckDelay
      {
         get { return myRelaySpindelCheckDelay; }
         set { myRelaySpindelCheckDelay = value; }
      }


      private Boolean myRelaySpindelCheckInvert;
      public Boolean RelaySpindelCheckInvert
      {
         get { return myRelaySpindelCheckInvert; }
         set { myRelaySpindelCheckInvert = value; }
      }


      private Int32 mySelectedTxxArgb = System.Drawing.Color.Red.ToArgb();
      public Int32 SelectedTxxArgb
      {
         get { return mySelectedTxxArgb; }
         set { mySelectedTxxArgb = value; }
      }


      private Int32 myTxxArgb = System.Drawing.Color.Green.ToArgb();
      public Int32 TxxArgb
      {
         get { return myTxxArgb; }
         set { myTxxArgb = value; }
      }


      /// <summary>
      /// Backing field for both the AfterEndPutOff property and the Get/SetAfterEndPutOff methods.
      /// </summary>
      private Boolean myAfterEndPutOff;
      public Boolean AfterEndPutOff
      {
         get { return myAfterEndPutOff; }
         set { myAfterEndPutOff = value; }
      }


      /// <summary>
      /// Decides how tool numbers map to AutoToolOffset indexes in GetPosition, GetPositionXToB and
      /// IsUsed: as is when true, shifted down by one when false.
      /// </summary>
      private Boolean myUseT0;
      public Boolean UseT0
      {
         get { return myUseT0; }
         set { myUseT0 = value; }
      }

      private MoveAfter myMoveAfterScanUP;
      public MoveAfter MoveAfterScanUP
      {
          get { return myMoveAfterScanUP; }
          set { myMoveAfterScanUP = value; }
      }

      private MoveAfter myMoveAfterAutoToolUp;
      public MoveAfter MoveAfterAutoToolUp
      {
          get { return myMoveAfterAutoToolUp; }
          set { myMoveAfterAutoToolUp = value; }
      }

      /// <summary>
      /// A mutable value type with public fields. Every assignment or return copies it, so changing
      /// a returned position does not affect StartPosition.
      /// </summary>
      public struct ToolPosition
      {
         public Decimal X;
         public Decimal Y;
         public Decimal Z;
         public Decimal A;
         public Decimal B;
         public Boolean Aon;
         public Boolean Bon;

         public ToolPosition(Decimal aX, Decimal aY, Decimal aZ, Decimal aA, Decimal aB, Boolean aAon, Boolean aBon)
         {
            X = aX;
            Y = aY;
            Z = aZ;
            A = aA;
            B = aB;
            Aon = aAon;
            Bon = aBon;
         }
      }

      /// <summary>
      /// A value type; unless it is set, both coordinates are 0.
      /// </summary>
      public struct MoveAfter
      {
         public Double X;
         public Double Y;
      }

      private Boolean myCloseAfterPutOffs;
      public Boolean CloseAfterPutOffs
      {
         get { return myCloseAfterPutOffs; }
         set { myCloseAfterPutOffs = value; }
      }


      private Boolean myCheckToolExcluded;
      public Boolean CheckToolExcluded
      {
         get { return myCheckToolExcluded; }
         set { myCheckToolExcluded = value; }
      }


      private Double myMinZ;
      public Double MinZ
      {
         get { return myMinZ; }
         set { myMinZ = value; }
      }

      private Boolean myMoveToFirstTool;
      public Boolean MoveToFirstTool
      {
         get { return myMoveToFirstTool; }
         set { myMoveToFirstTool = value; }
      }

      private Boolean myOn;
      public Boolean On
      {
         get { return myOn; }
         set { myOn = value; }
      }
   }


   /// <summary>
   /// One slot's offset entry in AutoToolSettings.AutoToolOffset. View defaults to true, so a new
   /// entry counts as used in IsUsed until it is switched off.
   /// </summary>
   [Serializable]
   public class AutoToolOffset: ICloneable
   {
      public AutoToolOffset()
      {
         myY = 0;
      }


      /// <summary>
      /// MemberwiseClone copies all four fields. Since they are all value types, the clone is fully
      /// independent of the original.
      /// </summary>
      public object Clone()
      {
         return this.MemberwiseClone();
      }


      private Boolean myView = true;
      public Boolean View
      {
         get { return myView; }
         set { myView = value; }
      }


      private Double myX;
      public Double X
      {
         get { return myX; }
         set { myX = value; }
      }


      private Double myY;
      public Double Y
      {
         get { return myY; }
         set { myY = value; }
      }


      private Double myZ;
      public Double Z
      {
         get { return myZ; }
         set { myZ = value; }
      }
   }


   /// <summary>
   /// Einzelne Ausgang mit Wartezeit (ms).
   /// </summary>
   public class OutputStatus
   {
      /// <summary>
      /// OutputStatus is one entry of HoodOnOutputList. Wait defaults to 1000, and Invert chooses
      /// the on/off order described on the property.
      /// </summary>
      private Output myOutput;
      /// <summary>
      /// Die Ausgangs-Pin Schnittstelle
      /// </summary>
      public Output Output
      {
          get { return myOutput; }
          set { myOutput = value; }
      }

      private int myWait = 1000;
      /// <summary>
      ///  Zeit, die gewartet wird, bis der Ausgang wieder ausgeschaltet oder eingeschaltet wird.
      /// </summary>
      public int Wait
      {
          get { return myWait; }
          set { myWait = value; }
      }

      private Boolean myInvert;
      /// <summary>
      /// True: Ausgang einschalten, dann eine bestimmte Zeit warten, danach wieder ausschalten!
      /// False:: Ausgang ausschalten, dann eine bestimmte Zeit warten, danach wieder einschalten!
      /// </summary>
      public bool Invert
      {
          get { return myInvert; }
          set { myInvert = value; }
      }
   }


   /// <summary>
   /// Settings for watching an input pin while the hood moves. InputPinInvert starts as true, and
   /// Message is shown while the main window is locked.
   /// </summary>
   [Serializable]
   public class AutoToolMonitoring
   {
      private Boolean myOn;
      public Boolean On
      {
         get { return myOn; }
         set { myOn = value; }
      }

      private Input myInputPin = Input.Con2Pin6;
      /// <summary>
      /// Die Input Pin Schnittstelle
      /// </summary>
      public Input InputPin
      {
         get { return myInputPin; }
         set { myInputPin = value; }
      }

      private Boolean myInputPinInvert = true;
      public Boolean InputPinInvert
      {
         get { return myInputPinInvert; }
         set { myInputPinInvert = value; }
      }

      private String myMessage = "Waiting for a tool changer!";
      /// <summary>
      /// Die Meldung wenn das Hauptfenster gesperrt ist.
      /// </summary>
      public String Message
      {
         get { return myMessage; }
         set { myMessage = value; }
      }
   }


   /// <summary>
   /// Backlash amounts for five axes. Each amount is stored and returned as an absolute value, so
   /// setting -0.05 stores 0.05. MM chooses whether the amounts are lengths to convert through the
   /// axis settings, or step counts used as they are.
   /// </summary>
   [Serializable]
   public class BacklashSettings
   {
      private Boolean myOn;
      public Boolean On
      {
         get { return myOn; }
         set { myOn = value; }
      }


      private Double myX;
      public Double X
      {
         get { return Math.Abs(myX); }
         set { myX = Math.Abs(value); }
      }


      private Double myY;
      public Double Y
      {
         get { return Math.Abs(myY); }
         set { myY = Math.Abs(value); }
      }


      private Double myZ;
      public Double Z
      {
         get { return Math.Abs(myZ); }
         set { myZ = Math.Abs(value); }
      }

      private Double myA;
      public Double A
      {
         get { return Math.Abs(myA); }
         set { myA = Math.Abs(value); }
      }

      private Double myB;
      public Double B
      {
         get { return Math.Abs(myB); }
         set { myB = Math.Abs(value); }
      }

      private Boolean myMM = true;
      public Boolean MM
      {
         get { return myMM; }
         set { myMM = value; }
      }




      /// <summary>
      /// Ermittle den Backlash in Millisekunden die berechnet werden müssen.
      /// </summary>
      /// <param name="aConnector">Connector Objekt con dem die Achsenwerte benötigt werden.</param>
      /// <param name="aAxis">Legt fest für welche Achse die Berechnung durchgeführt wird.</param>
      /// <param name="aAxisDirection">Richtung wohin verfahren wird.</param>
      internal UInt32 CalculateStartStopStepsToMMs(Connector aConnector, Axis aAxis, ManualMoveAxis aAxisDirection)
      {
         // Returns 0 when backlash is off, and also when the move keeps the direction recorded in
         // GlobPosition. A plus move adds backlash only while the axis's Backlash…Plus flag is
         // false; any other move adds it only while the flag is true. The result is backlash steps
         // times 1000 divided by StepCalc's figure for the axis's StartStopSpeed, truncated by the
         // integer division. Example: 200 steps and a StepCalc result of 1000 give 200. This
         // method only reads the direction flags and never changes them.
         if (!On)
         {
            return 0;
         }

         switch (aAxis)
         {
         case Axis.X:
            //--- X-Achse:
            if (aAxisDirection == ManualMoveAxis.XPlus)
            {
               if ((aConnector.GlobPosition.BacklashXPlus == false))
               {
                  return (UInt32)((GetXSteps(aConnector.SMCSettings) * 1000) / StepCalc.GetStepsX(aConnector, aConnector.SMCSettings.AxisX.StartStopSpeed));
               }
            }
            else if (aAxisDirection != ManualMoveAxis.XPlusYPlus && aAxisDirection != ManualMoveAxis.XPlusYMinus && aAxisDirection != ManualMoveAxis.XMinusYMinus && aAxisDirection != ManualMoveAxis.XMinusYPlus)
            {
               if ((aConnector.GlobPosition.BacklashXPlus == true))
               {
                  return (UInt32)((GetXSteps(aConnector.SMCSettings) * 1000) / StepCalc.GetStepsX(aConnector, aConnector.SMCSettings.AxisX.StartStopSpeed));
               }
            }

            // For diagonal moves both axes reverse together, so X and Y are computed separately
            // and the larger value is returned. Example: X 120 and Y 80 give 120; an axis that
            // keeps its direction adds 0.
            if (aAxisDirection == ManualMoveAxis.XPlusYPlus)
            {
               UInt32 x = 0;
               UInt32 y = 0;

               if ((aConnector.GlobPosition.BacklashXPlus == false))
               {
                  x = (UInt32)((GetXSteps(aConnector.SMCSettings) * 1000) / StepCalc.GetStepsX(aConnector, aConnector.SMCSettings.AxisX.StartStopSpeed));
               }

               if ((aConnector.GlobPosition.BacklashYPlus == false))
               {
                  y = (UInt32)((GetYSteps(aConnector.SMCSettings) * 1000) / StepCalc.GetStepsY(aConnector, aConnector.SMCSettings.AxisY.StartStopSpeed));
               }

               return x > y ? x : y;
            }

            if (aAxisDirection == ManualMoveAxis.XPlusYMinus)
            {
               UInt32 x = 0;
               UInt32 y = 0;

               if ((aConnector.GlobPosition.BacklashXPlus == false))
               {
                  x = (UInt32)((GetXSteps(aConnector.SMCSettings) * 1000) / StepCalc.GetStepsX(aConnector, aConnector.SMCSettings.AxisX.StartStopSpeed));
               }

               if ((aConnector.GlobPosition.BacklashYPlus == true))
               {
                  y = (UInt32)((GetYSteps(aConnector.SMCSettings) * 1000) / StepCalc.GetStepsY(aConnector, aConnector.SMCSettings.AxisY.StartStopSpeed));
               }

               return x > y ? x : y;
            }

            if (aAxisDirection == ManualMoveAxis.XMinusYMinus)
            {
               UInt32 x = 0;
               UInt32 y = 0;

               if ((aConnector.GlobPosition.BacklashXPlus == true))
               {
                  x = (UInt32)((GetXSteps(aConnector.SMCSettings) * 1000) / StepCalc.GetStepsX(aConnector, aConnector.SMCSettings.AxisX.StartStopSpeed));
               }

               if ((aConnector.GlobPosition.BacklashYPlus == true))
               {
                  y = (UInt32)((GetYSteps(aConnector.SMCSettings) * 1000) / StepCalc.GetStepsY(aConnector, aConnector.SMCSettings.AxisY.StartStopSpeed));
               }

               return x > y ? x : y;
            }

            if (aAxisDirection == ManualMoveAxis.XMinusYPlus)
            {
               UInt32 x = 0;
               UInt32 y = 0;

               if ((aConnector.GlobPosition.BacklashXPlus == true))
               {
                  x = (UInt32)((GetXSteps(aConnector.SMCSettings) * 1000) / StepCalc.GetStepsX(aConnector, aConnector.SMCSettings.AxisX.StartStopSpeed));
               }

               if ((aConnector.GlobPosition.BacklashYPlus == false))
               {
                  y = (UInt32)((GetYSteps(aConnector.SMCSettings) * 1000) / StepCalc.GetStepsY(aConnector, aConnector.SMCSettings.AxisY.StartStopSpeed));
               }

               return x > y ? x : y;
            }

            // Reached when the X case found no backlash to add, for example an XPlus move while
            // BacklashXPlus is already true; the method then returns 0.
            break;

         case Axis.Y:
            //--- Y-Achse:
            if (aAxisDirection == ManualMoveAxis.YPlus)
            {
               if ((aConnector.GlobPosition.BacklashYPlus == false))
               {
                  return (UInt32)((GetYSteps(aConnector.SMCSettings) * 1000) / StepCalc.GetStepsY(aConnector, aConnector.SMCSettings.AxisY.StartStopSpeed));
               }
            }
            else
            {
               if ((aConnector.GlobPosition.BacklashYPlus == true))
               {
                  return (UInt32)((GetYSteps(aConnector.SMCSettings) * 1000) / StepCalc.GetStepsY(aConnector, aConnector.SMCSettings.AxisY.StartStopSpeed));
               }
            }

            break;

         case Axis.Z:
            //--- Z-Achse:
            if (aAxisDirection == ManualMoveAxis.ZPlus)
            {
               if ((aConnector.GlobPosition.BacklashZPlus == false))
               {
                  return (UInt32)((GetZSteps(aConnector.SMCSettings) * 1000) / StepCalc.GetStepsZ(aConnector, aConnector.SMCSettings.AxisZ.StartStopSpeed));
               }
            }
            else
            {
               if ((aConnector.GlobPosition.BacklashZPlus == true))
               {
                  return (UInt32)((GetZSteps(aConnector.SMCSettings) * 1000) / StepCalc.GetStepsZ(aConnector, aConnector.SMCSettings.AxisZ.StartStopSpeed));
               }
            }
            break;

         case Axis.A:
            //--- A-Achse:
            if (aAxisDirection == ManualMoveAxis.APlus)
            {
               if ((aConnector.GlobPosition.BacklashAPlus == false))
               {
                  return (UInt32)((GetASteps(aConnector.SMCSettings) * 1000) / StepCalc.GetStepsA(aConnector, aConnector.SMCSettings.AxisA.StartStopSpeed));
               }
            }
            else
            {
               if ((aConnector.GlobPosition.BacklashAPlus == true))
               {
                  return (UInt32)((GetASteps(aConnector.SMCSettings) * 1000) / StepCalc.GetStepsA(aConnector, aConnector.SMCSettings.AxisA.StartStopSpeed));
               }
            }
            break;

         case Axis.B:
            //--- B-Achse:
            if (aAxisDirection == ManualMoveAxis.BPlus)
            {
               if ((aConnector.GlobPosition.BacklashBPlus == false))
               {
                  return (UInt32)((GetBSteps(aConnector.SMCSettings) * 1000) / StepCalc.GetStepsB(aConnector, aConnector.SMCSettings.AxisB.StartStopSpeed));
               }
            }
            else
            {
               if ((aConnector.GlobPosition.BacklashBPlus == true))
               {
                  return (UInt32)((GetBSteps(aConnector.SMCSettings) * 1000) / StepCalc.GetStepsB(aConnector, aConnector.SMCSettings.AxisB.StartStopSpeed));
               }
            }
            break;
         }

         return 0;
      }


      /// <summary>
      /// Returns the largest step count among the five axes, or 0 when backlash is off. Example: X
      /// 40, Y 75, Z 10, A 0, B 0 gives 75.
      /// </summary>
      public Int32 GetMaxSteps(SMCSettings aSettings)
      {
         if (!On)
         {
            return 0;
         }

         Int32 ret = GetXSteps(aSettings);

         //---- Die Y-Werte:
         Int32 temp = GetYSteps(aSettings);
         if (ret < temp)
         {
            ret = temp;
         }

         //---- Die Z-Werte:
         temp = GetZSteps(aSettings);
         if (ret < temp)
         {
            ret = temp;
         }

         //---- Die A-Werte:
         temp = GetASteps(aSettings);
         if (ret < temp)
         {
            ret = temp;
         }

         //---- Die B-Werte:
         temp = GetBSteps(aSettings);
         if (ret < temp)
         {
            ret = temp;
         }

         return ret;
      }


      /// <summary>
      /// Does not check On, so it returns a value even when backlash is switched off. When MM is
      /// false, the stored amount is cast to Int32, which truncates: 12.7 becomes 12. When MM is
      /// true, StepCalc.GetSteps converts the length using the axis's StepsTurn and WayTurn.
      /// </summary>
      public Int32 GetXSteps(SMCSettings aSettings)
      {
         //--- X-Achse:
         if (!myMM)
         {
            return (Int32)X;
         }

         return StepCalc.GetSteps(aSettings.AxisX.StepsTurn, aSettings.AxisX.WayTurn, X);
      }

      public Int32 GetYSteps(SMCSettings aSettings)
      {
         //--- Y-Achse:
         if (!myMM)
         {
            return (Int32)Y;
         }

         return StepCalc.GetSteps(aSettings.AxisY.StepsTurn, aSettings.AxisY.WayTurn, Y);
      }

      public Int32 GetZSteps(SMCSettings aSettings)
      {
         //--- Z-Achse:
         if (!myMM)
         {
            return (Int32)Z;
         }

         return StepCalc.GetSteps(aSettings.AxisZ.StepsTurn, aSettings.AxisZ.WayTurn, Z);
      }

      public Int32 GetASteps(SMCSettings aSettings)
      {
         //--- A-Achse:
         if (!myMM)
         {
            return (Int32)A;
         }

         return StepCalc.GetSteps(aSettings.AxisA.StepsTurn, aSettings.AxisA.WayTurn, A);
      }

      public Int32 GetBSteps(SMCSettings aSettings)
      {
         //--- B-Achse:
         if (!myMM)
         {
            return (Int32)B;
         }

         return StepCalc.GetSteps(aSettings.AxisB.StepsTurn, aSettings.AxisB.WayTurn, B);
      }
   }


   /// <summary>
   /// Compensation data as a grid of points, filled by ImportFile or by deserialisation, plus an
   /// offset.
   /// </summary>
   [Serializable]
   public class CompensationSettings
   {
      private Boolean myOn;
      public Boolean On
      {
         get { return myOn; }
         set { myOn = value; }
      }


      private Boolean myShow;
      public Boolean Show
      {
         get { return myShow; }
         set { myShow = value; }
      }


      /// <summary>
      /// Null until ImportFile builds a grid or deserialisation fills it. The XmlElement attribute
      /// writes each point as its own repeated "Points" element, with no wrapping list element.
      /// </summary>
      private List<XYPointD> myPoints;
      [XmlElement("Points", typeof(XYPointD))]
      public List<XYPointD> Points
      {
         get { return myPoints; }
         set { myPoints = value; }
      }

      private XYPointD myOffset = new XYPointD();
      public XYPointD Offset
      {
         get { return myOffset; }
         set { myOffset = value; }
      }


      /// <summary>
      /// Reads one number per line from each file. If both files hold more than one value, it
      /// builds a grid of listX.Count times listY.Count points, row by row. Offset is replaced in
      /// every case, even when the lists are too short and Points is left as it was.
      /// </summary>
      public void ImportFile(String aFileX, String aFileY, XYPointD aOffset)
      {
         myOffset = aOffset;
         List<Double> listX = GetList(aFileX);
         List<Double> listY = GetList(aFileY);

         if ((listX.Count > 1) && (listY.Count > 1))
         {
            // The first pass fills in X only. It walks listX forward on even rows and backward on
            // odd rows. Example: with X values 0, 10, 20, row 0 gets 0, 10, 20 and row 1 gets 20,
            // 10, 0.
            myPoints = new List<XYPointD>(listX.Count * listY.Count);
            Boolean add = true;
            Int32 j = 0;

            for (Int32 y = 0; y < listY.Count; y++)
            {
               for (Int32 x = 0; x < listX.Count; x++)
               {
                  myPoints.Add(new XYPointD(listX[j], 0));
                  if (add)
                  {
                     j++;
                  }
                  else
                  {
                     j--;
                  }
               }

               // After a row, j has run one step past the end (or the start) of listX. Reversing
               // direction and stepping once brings it back onto the last value used, so the next
               // row starts with that same value.
               add = !add;

               if (add)
               {
                  j++;
               }
               else
               {
                  j--;
               }
            }


            // The second pass gives every point in row y the value listY[y]. k jumps by one row
            // length, so the point at index x + k is column x of each row in turn. Example: X 0,
            // 10, 20 and Y 0, 5 give (0,0) (10,0) (20,0) (20,5) (10,5) (0,5).
            for (Int32 x = 0; x < listX.Count; x++)
            {
               Int32 k = 0;
               j = 0;

               for (Int32 y = 0; y < listY.Count; y++)
               {
                  // Points are changed in place through the list indexer, which works because
                  // XYPointD.Y is a settable member of a reference type.
                  myPoints[x + k].Y = listY[j];

                  k += listX.Count;
                  j++;
               }
            }
         }
      }


      /// <summary>
      /// Parses every line that TxtFile.ReadPLine delivers into a Double and keeps the file order.
      /// </summary>
      private List<Double> GetList(String aFile)
      {
         List<Double> re = new List<double>();
         TxtFile x = new TxtFile(aFile);

         while (x.ReadPLine())
         {
            // Spaces are removed and commas become dots before parsing with the invariant culture,
            // so "1 234,5" reads as 1234.5. A line that is still not a number makes Double.Parse
            // throw FormatException, which passes on to ImportFile after Offset has already been
            // replaced.
            Double value = Double.Parse(x.Current.Trim().Replace(" ", "").Replace(",", "."), CultureInfo.InvariantCulture);
            re.Add(value);
         }

         x.Close();

         return re;
      }
   }


   /// <summary>
   /// Settings for a doubled axis pair. AdjustAx picks which of X, X2, Y or Y2 the Adjust value
   /// refers to, and defaults to X2.
   /// </summary>
   [Serializable]
   public class DoubleX2Y2Settings
   {
      private Double myAdjust;
      public Double Adjust
      {
         get { return myAdjust; }
         set { myAdjust = value; }
      }


      private AdjustAxes myAdjustAxes = AdjustAxes.X2;
      public AdjustAxes AdjustAx
      {
         get { return myAdjustAxes; }
         set { myAdjustAxes = value; }
      }


      private Boolean myX2Y2Invert;
      public Boolean X2Y2Invert
      {
         get { return myX2Y2Invert; }
         set { myX2Y2Invert = value; }
      }


      public enum AdjustAxes
      {
         X,
         X2,
         Y,
         Y2,
      }
   }


   /// <summary>
   /// Beim Dynamischen Gravieren-Plugin benutzte Variable.
   /// </summary>
   [Serializable]
   public class EmbossingPen
   {
      /// <summary>
      /// Holds the settings of the engraving plugin. The X/Y offsets are Decimal, like the
      /// ToolPosition coordinates, and the relay output defaults to the first Output enum value.
      /// </summary>
      private Boolean myUseToolPropertyOffset;
      public Boolean UseToolPropertyOffset
      {
         get { return myUseToolPropertyOffset; }
         set { myUseToolPropertyOffset = value; }
      }

      private Boolean myON;
      public Boolean ON { get 
                           { return myON; }
                         set
                           { myON = value; }
                        }

      private Decimal myOffsetX;
      public Decimal OffsetX
      {
         get { return myOffsetX; }
         set { myOffsetX = value; }
      }

      private Decimal myOffsetY;
      public Decimal OffsetY
      {
         get { return myOffsetY; }
         set { myOffsetY = value; }
      }

      private Output myRelayEmbossingOut;
      public Output RelayEmbossingOut
      {
         get { return myRelayEmbossingOut; }
         set { myRelayEmbossingOut = value; }
      }
   }
}
