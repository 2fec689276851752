/*
 * Copies machine settings between the stored settings objects and the controls of the settings
 * dialog pages, in both directions. Each page type has an UpdateToControl overload that fills the
 * control from the SMCSettings held since construction, sometimes together with an SMC5dSettings
 * passed per call, and an UpdateFromControl overload that reads the same control back. Most pairs
 * are field-by-field copies with conversions between decimal and double, enum and int, stored
 * inputs or outputs and pin numbers, and pin text and bytes. A few write-backs apply rules of
 * their own: the doubled X/Y axes, the rotate axis choice, the embossing pen needing a tangential
 * axis and the tool change direction flags. The axis, pin and speed write-backs finish with
 * SetToInitStruct and SetToInitReferenceStruct, and the axis write-back then caps the hand-wheel
 * speeds with the stepping driver frequency already stored, so a new frequency only affects that
 * cap if the step driver page is written back first.
 */
using System;
using System.Linq;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Core;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using RaldaVia.SMC5D.Settings;

namespace RaldaVia.SMC5D.Dialogs.Settings
{
   /// <summary>
   /// The overloads come in pairs per page type: UpdateToControl fills a page from the settings,
   /// and UpdateFromControl takes the same page type and stores its current values, so a page is
   /// normally filled before it is read back.
   /// </summary>
   public class Updater
   {
      /// <summary>
      /// Settings object that the overloads read from and write into. Parts kept in SMC5dSettings,
      /// such as the instance serial numbers, the slave connector, the swivel arm and the
      /// verification input, arrive as a parameter on each call instead.
      /// </summary>
      private SMCSettings mySMCSettings;
      /// <summary>
      /// Lower bound used by GetMaxSTepTurn: the steps-per-turn maximum it returns is never below
      /// 1600.
      /// </summary>
      private const int C_OutputValue = 1600;
      
      /// <summary>
      /// Keeps the given settings object for every later call; nothing is checked here, so a null
      /// argument only fails once an overload reads a member through the field.
      /// </summary>
      public Updater(SMCSettings aSMCSettings)
      {
         this.mySMCSettings = aSMCSettings;
      }
      /// <summary>
      /// UpdateToControl informations machine
      /// </summary>
      /// <param name="aConnectorType">Coonection dialog</param>
      public void UpdateToControl(ConnectorType aConnectorType, RaldaVia.SMC5D.Settings.SMC5dSettings aSMC5dSettings)
      {
         // Fills the connection page: the USB flag, interval and security time, the LAN address
         // and port, and the 8 kHz output settings from SMCSettings, then the instance data from
         // SMC5dSettings.
         aConnectorType.Connection = this.mySMCSettings.ConnectionByUSB;
         aConnectorType.Interval = this.mySMCSettings.Interval;
         // Values are handed over as they are, with no range check, so the page shows whatever the
         // settings currently hold.
         aConnectorType.SecTime = this.mySMCSettings.SecurityTime;
         aConnectorType.IP = this.mySMCSettings.Lan.IP;
         aConnectorType.ConnectPort = this.mySMCSettings.Lan.Port;
         aConnectorType.Out8kHzOn = this.mySMCSettings.Out8kHzOn;
         // OutputConverter.GetOutputNumber turns the stored output into the number the page shows;
         // the write-back passes the same field through OutputConverter.GetOutput to store it
         // again.
         aConnectorType.Out8kHzNumber = OutputConverter.GetOutputNumber(this.mySMCSettings.Out8kHz);
         aConnectorType.OutkHz = this.mySMCSettings.OutkHz;
         // The single-instance flag and SN0 to SN3 live in SMC5dSettings, not in the held
         // SMCSettings, which is why this overload takes both objects.
         aConnectorType.Instances.SingleInstance = aSMC5dSettings.Instances.Single;
         aConnectorType.Instances.SN0 = aSMC5dSettings.Instances.SN0;
         aConnectorType.Instances.SN1 = aSMC5dSettings.Instances.SN1;
         aConnectorType.Instances.SN2 = aSMC5dSettings.Instances.SN2;
         aConnectorType.Instances.SN3 = aSMC5dSettings.Instances.SN3;
      }

      /// <summary>
      /// Update settings of machine in controler
      /// </summary>
      /// <param name="aConnectorType">Connection dialog</param>
      /// <param name="aSMC5dSettings">Local settings</param>
      public void UpdateFromControl(ConnectorType aConnectorType, RaldaVia.SMC5D.Settings.SMC5dSettings aSMC5dSettings)
      {
         // Writes the connection page back; the instance values go to the SMC5dSettings argument
         // and everything else to the held SMCSettings.
         this.mySMCSettings.ConnectionByUSB = aConnectorType.Connection;
         this.mySMCSettings.Interval = aConnectorType.Interval;
         this.mySMCSettings.SecurityTime = aConnectorType.SecTime;
         // The stored IP is replaced only when the page holds a non-empty string, so clearing the
         // field keeps the previous address; a null IP string would throw here when Length is
         // read. The port below is written in any case.
         if (aConnectorType.IP.Length > 0)
         {
            this.mySMCSettings.Lan.IP = aConnectorType.IP;
         }
         // The port is stored even when the IP was kept, so an empty address field with a new port
         // leaves the old address paired with the new port.
         this.mySMCSettings.Lan.Port = aConnectorType.ConnectPort;

         // The 8 kHz on flag and the output choice are stored independently; switching the output
         // off does not clear the chosen output number.
         this.mySMCSettings.Out8kHzOn = aConnectorType.Out8kHzOn;
         // GetOutput converts the page's output number back into the stored output value.
         this.mySMCSettings.Out8kHz = OutputConverter.GetOutput(aConnectorType.Out8kHzNumber);
         this.mySMCSettings.OutkHz = aConnectorType.OutkHz;
         aSMC5dSettings.Instances.Single = aConnectorType.Instances.SingleInstance;
         aSMC5dSettings.Instances.SN0 = aConnectorType.Instances.SN0;
         aSMC5dSettings.Instances.SN1 = aConnectorType.Instances.SN1;
         aSMC5dSettings.Instances.SN2 = aConnectorType.Instances.SN2;
         aSMC5dSettings.Instances.SN3 = aConnectorType.Instances.SN3;
      }
      /// <summary>
      /// Fills the slave connector page entirely from SMC5dSettings; the held SMCSettings is not
      /// read here.
      /// </summary>
      public void UpdateToControl(ConnectorSlave aConnectorSlave, RaldaVia.SMC5D.Settings.SMC5dSettings aSMC5dSettings)
      {
         aConnectorSlave.On = aSMC5dSettings.SlaveConnectorSettings.On;
         aConnectorSlave.MasterControllerSN = aSMC5dSettings.SlaveConnectorSettings.MasterSN;
         // The slave controller list comes from GetSlaveConnectorNames, and the write-back hands
         // the edited list to UpdateSlaveConnectorNames instead of assigning it, so
         // SlaveConnectorSettings decides how the names are stored.
         aConnectorSlave.SlaveControllers = aSMC5dSettings.SlaveConnectorSettings.GetSlaveConnectorNames();
      }
      public void UpdateFromControl(ConnectorSlave aConnectorSlave, RaldaVia.SMC5D.Settings.SMC5dSettings aSMC5dSettings)
      {
         // Writes the slave connector page into SMC5dSettings only; the held SMCSettings is left
         // as it is.
         aSMC5dSettings.SlaveConnectorSettings.On = aConnectorSlave.On;
         aSMC5dSettings.SlaveConnectorSettings.MasterSN = aConnectorSlave.MasterControllerSN;
         aSMC5dSettings.SlaveConnectorSettings.UpdateSlaveConnectorNames(aConnectorSlave.SlaveControllers);
      }

      /// <summary>
      /// Update information output step driver
      /// </summary>
      /// <param name="aStepDriver">Step driver dialog</param>
      public void UpdateToControl(StepDriver aStepDriver)
      {
         // Fills the step driver page with the frequency, MaxFreqDlg, step-direction time, driver
         // name and TactInvert from the stepping driver settings.
         aStepDriver.SteppingDriverSettings.Freq = this.mySMCSettings.SteppingDriver.Frequence;
         aStepDriver.SteppingDriverSettings.MaxFreqDlg = this.mySMCSettings.SteppingDriver.MaxFreqDlg;
         aStepDriver.SteppingDriverSettings.StepDirectionTime = this.mySMCSettings.SteppingDriver.StepDirectionTime;
         aStepDriver.SteppingDriverSettings.Name = this.mySMCSettings.SteppingDriver.Name;
         aStepDriver.SteppingDriverSettings.TactInvert = this.mySMCSettings.SteppingDriver.TactInvert;
      }
      /// <summary>
      /// Update step driver information's
      /// </summary>
      /// <param name="aStepDriver">>Step driver dialog</param>
      public void UpdateFromControl(StepDriver aStepDriver)
      {
         // The frequency stored here is the one the axis write-backs later use to cap the
         // hand-wheel speeds, so storing this page before the axis page lets a new frequency take
         // part in that cap.
         this.mySMCSettings.SteppingDriver.Frequence = aStepDriver.SteppingDriverSettings.Freq;
         this.mySMCSettings.SteppingDriver.StepDirectionTime = aStepDriver.SteppingDriverSettings.StepDirectionTime;
         this.mySMCSettings.SteppingDriver.Name = aStepDriver.SteppingDriverSettings.Name;
         this.mySMCSettings.SteppingDriver.TactInvert = aStepDriver.SteppingDriverSettings.TactInvert;
         // The page's single TactInvert flag is stored twice, in the stepping driver settings and
         // in Tact.Invert, so both hold the same value after the write-back.
         this.mySMCSettings.Tact.Invert = aStepDriver.SteppingDriverSettings.TactInvert;
      }

      /// <summary>
      /// Update informations axis
      /// </summary>
      /// <param name="aAxis">Axis dialog</param>
      /// <param name="aSetToollength">Set toollength</param>
      public void UpdateToControl(Axis aAxis, double aSetToollength, RaldaVia.SMC5D.Settings.SMC5dSettings aSMC5dSettings)
      {
         // Fills the axis page; length, steps per turn and way per turn are copied for each of X,
         // Y, Z, A and B.
         aAxis.AxisLengthX = this.mySMCSettings.AxisX.Length;
         aAxis.AxisLengthY = this.mySMCSettings.AxisY.Length;
         aAxis.AxisLengthZ = this.mySMCSettings.AxisZ.Length;
         aAxis.AxisLengthA = this.mySMCSettings.AxisA.Length;
         aAxis.AxisLengthB = this.mySMCSettings.AxisB.Length;
         aAxis.StepsTurnX = this.mySMCSettings.AxisX.StepsTurn;
         aAxis.StepsTurnY = this.mySMCSettings.AxisY.StepsTurn;
         aAxis.StepsTurnZ = this.mySMCSettings.AxisZ.StepsTurn;
         aAxis.StepsTurnA = this.mySMCSettings.AxisA.StepsTurn;
         aAxis.StepsTurnB = this.mySMCSettings.AxisB.StepsTurn;
         aAxis.WayTurnX = this.mySMCSettings.AxisX.WayTurn;
         aAxis.WayTurnY = this.mySMCSettings.AxisY.WayTurn;
         aAxis.WayTurnZ = this.mySMCSettings.AxisZ.WayTurn;
         aAxis.WayTurnA = this.mySMCSettings.AxisA.WayTurn;
         aAxis.WayTurnB = this.mySMCSettings.AxisB.WayTurn;
         // NoneXY2 becomes true when X or Y is doubled and false when neither is; the
         // non-short-circuit & evaluates both operands. Example: X doubled and Y not gives NoneXY2
         // true.
         if (this.mySMCSettings.AxisX.Double != true & this.mySMCSettings.AxisY.Double != true)
         {
            aAxis.NoneXY2 = false;
         }
         else
         {
            aAxis.NoneXY2 = true;
         }
         if (this.mySMCSettings.AxisX.Double == true)
         {
            aAxis.DoubleX2 = this.mySMCSettings.AxisX.Double;
         }
         if (this.mySMCSettings.AxisY.Double == true)
         {
            aAxis.DoubleY2 = this.mySMCSettings.AxisY.Double;
         }
         // The X, Y and Z check boxes and the XUsed to BUsed flags are all filled from the same
         // per-axis On values.
         aAxis.X = this.mySMCSettings.AxisX.On;
         aAxis.Y = this.mySMCSettings.AxisY.On;
         aAxis.Z = this.mySMCSettings.AxisZ.On;
         aAxis.XUsed = this.mySMCSettings.AxisX.On;
         aAxis.YUsed = this.mySMCSettings.AxisY.On;
         aAxis.ZUsed = this.mySMCSettings.AxisZ.On;
         aAxis.AUsed = this.mySMCSettings.AxisA.On;
         aAxis.BUsed = this.mySMCSettings.AxisB.On;

         // Maps the four reference corners: LU to X min/Y min, LO to X min/Y max, RO to X max/Y
         // max and RU to X max/Y min; the write-back uses the same mapping in reverse.
         aAxis.XMinYMin = this.mySMCSettings.ReferencePosition.ReferenceLU;
         aAxis.XMinYMax = this.mySMCSettings.ReferencePosition.ReferenceLO;
         aAxis.XMaxYMax = this.mySMCSettings.ReferencePosition.ReferenceRO;
         aAxis.XMaxYMin = this.mySMCSettings.ReferencePosition.ReferenceRU;

         // Monitoring on flags are copied for all five axes, while tool-length monitoring and the
         // monitoring minimum are shown for Z only.
         aAxis.MonitoringX = this.mySMCSettings.AxisX.Monitoring.On;
         aAxis.MonitoringY = this.mySMCSettings.AxisY.Monitoring.On;
         aAxis.MonitoringZ = this.mySMCSettings.AxisZ.Monitoring.On;
         aAxis.MonitoringZToollength = this.mySMCSettings.AxisZ.Monitoring.MonitoringToollength;
         // The tool length shown comes from the caller's argument, not from the settings, and no
         // write-back stores it.
         aAxis.SetToollength = aSetToollength;
         aAxis.MonitoringA = this.mySMCSettings.AxisA.Monitoring.On;
         aAxis.MonitoringB = this.mySMCSettings.AxisB.Monitoring.On;
         aAxis.MonitoringZMin = this.mySMCSettings.AxisZ.Monitoring.Min;
         // MonitoringMinType is kept in SMC5dSettings; the Axis write-back also derives
         // UserCurrentToollengthForMonitoring from it.
         aAxis.MonitoringMinType = aSMC5dSettings.MonitoringMinType;
        
         // Reference approach speeds exist for X, Y and Z only, while the move away from the
         // reference switch is set for all five axes.
         aAxis.SpeedUpTheReferenceX= this.mySMCSettings.AxisX.FastMoveToReferencePoint;
         aAxis.SpeedUpTheReferenceY= this.mySMCSettings.AxisY.FastMoveToReferencePoint;
         aAxis.SpeedUpTheReferenceZ= this.mySMCSettings.AxisZ.FastMoveToReferencePoint;
         aAxis.MoveAfterReferenceX= this.mySMCSettings.AxisX.MoveFromReferenceSwitch;
         aAxis.MoveAfterReferenceY= this.mySMCSettings.AxisY.MoveFromReferenceSwitch;
         aAxis.MoveAfterReferenceZ= this.mySMCSettings.AxisZ.MoveFromReferenceSwitch;
         aAxis.MoveAfterReferenceA= this.mySMCSettings.AxisA.MoveFromReferenceSwitch;
         aAxis.MoveAfterReferenceB= this.mySMCSettings.AxisB.MoveFromReferenceSwitch;
         aAxis.Adjust= this.mySMCSettings.DoubleX2Y2.Adjust;
         // The AdjustAx enum goes to the page as its integer value and is cast back to
         // DoubleX2Y2Settings.AdjustAxes on write-back.
         aAxis.AdjustAxis = (int)this.mySMCSettings.DoubleX2Y2.AdjustAx;
		 aAxis.Compensation= this.mySMCSettings.CompensationSettings.On;
		 aAxis.ShowCompensation= this.mySMCSettings.CompensationSettings.Show;
         // The A and B reference defaults, an axis choice and a set value each, are read from
         // SMC5dSettings.
         aAxis.RefA = aSMC5dSettings.ReferenceDefaultA.ReferenceAxis;
         aAxis.RefPosA = aSMC5dSettings.ReferenceDefaultA.SetValue;
         aAxis.RefB = aSMC5dSettings.ReferenceDefaultB.ReferenceAxis;
         aAxis.RefPosB = aSMC5dSettings.ReferenceDefaultB.SetValue;
      }

      /// <summary>
      /// Update information's axis slave
      /// </summary>
      /// <param name="aAxis">Axis dialog</param>
      /// <param name="aSetToollength">Set toollength</param>
      public void UpdateToControl(AxisSlave aAxis, double aSetToollength, RaldaVia.SMC5D.Settings.SMC5dSettings aSMC5dSettings)
      {
         aAxis.AxisLengthX = this.mySMCSettings.AxisX.Length;
         aAxis.AxisLengthY = this.mySMCSettings.AxisY.Length;
         aAxis.AxisLengthZ = this.mySMCSettings.AxisZ.Length;
         aAxis.AxisLengthA = this.mySMCSettings.AxisA.Length;
         aAxis.AxisLengthB = this.mySMCSettings.AxisB.Length;
         aAxis.StepsTurnX = this.mySMCSettings.AxisX.StepsTurn;
         aAxis.StepsTurnY = this.mySMCSettings.AxisY.StepsTurn;
         aAxis.StepsTurnZ = this.mySMCSettings.AxisZ.StepsTurn;
         aAxis.StepsTurnA = this.mySMCSettings.AxisA.StepsTurn;
         aAxis.StepsTurnB = this.mySMCSettings.AxisB.StepsTurn;
         aAxis.WayTurnX = this.mySMCSettings.AxisX.WayTurn;
         aAxis.WayTurnY = this.mySMCSettings.AxisY.WayTurn;
         aAxis.WayTurnZ = this.mySMCSettings.AxisZ.WayTurn;
         aAxis.WayTurnA = this.mySMCSettings.AxisA.WayTurn;
         aAxis.WayTurnB = this.mySMCSettings.AxisB.WayTurn;
         // Same rule as for the main axis page: NoneXY2 is true when X or Y is doubled.
         if (this.mySMCSettings.AxisX.Double != true & this.mySMCSettings.AxisY.Double != true)
         {
            aAxis.NoneXY2 = false;
         }
         else
         {
            aAxis.NoneXY2 = true;
         }
         if (this.mySMCSettings.AxisX.Double == true)
         {
            aAxis.DoubleX2 = this.mySMCSettings.AxisX.Double;
         }
         if (this.mySMCSettings.AxisY.Double == true)
         {
            aAxis.DoubleY2 = this.mySMCSettings.AxisY.Double;
         }
         aAxis.X = this.mySMCSettings.AxisX.On;
         aAxis.Y = this.mySMCSettings.AxisY.On;
         aAxis.Z = this.mySMCSettings.AxisZ.On;
         aAxis.XUsed = this.mySMCSettings.AxisX.On;
         aAxis.YUsed = this.mySMCSettings.AxisY.On;
         aAxis.ZUsed = this.mySMCSettings.AxisZ.On;
         aAxis.AUsed = this.mySMCSettings.AxisA.On;
         aAxis.BUsed = this.mySMCSettings.AxisB.On;

         aAxis.XMinYMin = this.mySMCSettings.ReferencePosition.ReferenceLU;
         aAxis.XMinYMax = this.mySMCSettings.ReferencePosition.ReferenceLO;
         aAxis.XMaxYMax = this.mySMCSettings.ReferencePosition.ReferenceRO;
         aAxis.XMaxYMin = this.mySMCSettings.ReferencePosition.ReferenceRU;

         // Monitoring flags and the Z minimum are copied as in the Axis overload.
         aAxis.MonitoringX = this.mySMCSettings.AxisX.Monitoring.On;
         aAxis.MonitoringY = this.mySMCSettings.AxisY.Monitoring.On;
         aAxis.MonitoringZ = this.mySMCSettings.AxisZ.Monitoring.On;
         aAxis.MonitoringZToollength = this.mySMCSettings.AxisZ.Monitoring.MonitoringToollength;
         // As in the Axis overload, the tool length shown is the caller's value.
         aAxis.SetToollength = aSetToollength;
         aAxis.MonitoringA = this.mySMCSettings.AxisA.Monitoring.On;
         aAxis.MonitoringB = this.mySMCSettings.AxisB.Monitoring.On;
         aAxis.MonitoringZMin = this.mySMCSettings.AxisZ.Monitoring.Min;
         
         aAxis.SpeedUpTheReferenceX = this.mySMCSettings.AxisX.FastMoveToReferencePoint;
         aAxis.SpeedUpTheReferenceY = this.mySMCSettings.AxisY.FastMoveToReferencePoint;
         aAxis.SpeedUpTheReferenceZ = this.mySMCSettings.AxisZ.FastMoveToReferencePoint;
         aAxis.MoveAfterReferenceX = this.mySMCSettings.AxisX.MoveFromReferenceSwitch;
         aAxis.MoveAfterReferenceY = this.mySMCSettings.AxisY.MoveFromReferenceSwitch;
         aAxis.MoveAfterReferenceZ = this.mySMCSettings.AxisZ.MoveFromReferenceSwitch;
         aAxis.MoveAfterReferenceA = this.mySMCSettings.AxisA.MoveFromReferenceSwitch;
         aAxis.MoveAfterReferenceB = this.mySMCSettings.AxisB.MoveFromReferenceSwitch;
         aAxis.Adjust = this.mySMCSettings.DoubleX2Y2.Adjust;
         aAxis.AdjustAxis = (int)this.mySMCSettings.DoubleX2Y2.AdjustAx;
         aAxis.Compensation = this.mySMCSettings.CompensationSettings.On;
         aAxis.ShowCompensation = this.mySMCSettings.CompensationSettings.Show;
      }

      /// <summary>
      ///  Update axis information
      /// </summary>
      /// <param name="aAxis">Axis dialog</param>
      public void UpdateFromControl(Axis aAxis, RaldaVia.SMC5D.Settings.SMC5dSettings aSMC5dSettings)
      {
         // Writes the axis page back into the held settings, calls SetToInitStruct and
         // SetToInitReferenceStruct, and then caps the hand-wheel speeds; MonitoringMinType and
         // the A/B reference defaults go to the SMC5dSettings argument.
         this.mySMCSettings.AxisX.Length = aAxis.AxisLengthX;
         this.mySMCSettings.AxisY.Length = aAxis.AxisLengthY;
         this.mySMCSettings.AxisZ.Length = aAxis.AxisLengthZ;
         this.mySMCSettings.AxisA.Length = aAxis.AxisLengthA;
         this.mySMCSettings.AxisB.Length = aAxis.AxisLengthB;
         // The int casts truncate toward zero, so a page value of 200.9 steps per turn is stored
         // as 200.
         this.mySMCSettings.AxisX.StepsTurn = (int)aAxis.StepsTurnX;
         this.mySMCSettings.AxisY.StepsTurn = (int)aAxis.StepsTurnY;
         this.mySMCSettings.AxisZ.StepsTurn = (int)aAxis.StepsTurnZ;
         this.mySMCSettings.AxisA.StepsTurn = (int)aAxis.StepsTurnA;
         this.mySMCSettings.AxisB.StepsTurn = (int)aAxis.StepsTurnB;
         this.mySMCSettings.AxisX.WayTurn = aAxis.WayTurnX;
         this.mySMCSettings.AxisY.WayTurn = aAxis.WayTurnY;
         this.mySMCSettings.AxisZ.WayTurn = aAxis.WayTurnZ;
         this.mySMCSettings.AxisA.WayTurn = aAxis.WayTurnA;
         this.mySMCSettings.AxisB.WayTurn = aAxis.WayTurnB;
         // The doubled flags are kept only when NoneXY2 is set and at least one of DoubleX2 and
         // DoubleY2 is set; otherwise both are cleared. Example: NoneXY2 false with DoubleX2 true
         // stores false for both; NoneXY2 true, DoubleX2 true, DoubleY2 false stores X true and Y
         // false.
         if (aAxis.NoneXY2!= true | (aAxis.DoubleX2 != true & aAxis.DoubleY2 != true))
         {
            this.mySMCSettings.AxisX.Double = false;
            this.mySMCSettings.AxisY.Double = false;
         }
         else
         {
            this.mySMCSettings.AxisX.Double = aAxis.DoubleX2;
            this.mySMCSettings.AxisY.Double = aAxis.DoubleY2;
         }
         this.mySMCSettings.AxisX.On = aAxis.X;
         this.mySMCSettings.AxisY.On = aAxis.Y;
         this.mySMCSettings.AxisZ.On = aAxis.Z;
         this.mySMCSettings.AxisX.On = aAxis.XUsed;
         this.mySMCSettings.AxisY.On = aAxis.YUsed;
         this.mySMCSettings.AxisZ.On = aAxis.ZUsed;
         this.mySMCSettings.AxisA.On = aAxis.AUsed;
         this.mySMCSettings.AxisB.On = aAxis.BUsed;

         // Reference corners are written back with the same corner mapping used when filling the
         // page.
         this.mySMCSettings.ReferencePosition.ReferenceLU = aAxis.XMinYMin;
         this.mySMCSettings.ReferencePosition.ReferenceLO = aAxis.XMinYMax;
         this.mySMCSettings.ReferencePosition.ReferenceRO = aAxis.XMaxYMax;
         this.mySMCSettings.ReferencePosition.ReferenceRU = aAxis.XMaxYMin;

         // Monitoring on flags are stored per axis, each from its own check box.
         this.mySMCSettings.AxisX.Monitoring.On = aAxis.MonitoringX;
         this.mySMCSettings.AxisY.Monitoring.On = aAxis.MonitoringY;
         this.mySMCSettings.AxisZ.Monitoring.On = aAxis.MonitoringZ;
         this.mySMCSettings.AxisZ.Monitoring.MonitoringToollength = aAxis.MonitoringZToollength;
         this.mySMCSettings.AxisA.Monitoring.On = aAxis.MonitoringA;
         this.mySMCSettings.AxisB.Monitoring.On = aAxis.MonitoringB;
         // The single Z minimum on the page becomes the monitoring minimum for Z, A and B alike,
         // truncated to int.
         this.mySMCSettings.AxisZ.Monitoring.Min = (int)aAxis.MonitoringZMin;
         this.mySMCSettings.AxisA.Monitoring.Min = (int)aAxis.MonitoringZMin;
         this.mySMCSettings.AxisB.Monitoring.Min = (int)aAxis.MonitoringZMin;
         aSMC5dSettings.MonitoringMinType = aAxis.MonitoringMinType;
         // A MonitoringMinType of 0 turns UserCurrentToollengthForMonitoring on; any other value
         // turns it off.
         if (aAxis.MonitoringMinType == 0)
            this.mySMCSettings.UserCurrentToollengthForMonitoring = true;
         else
            this.mySMCSettings.UserCurrentToollengthForMonitoring = false;

         // Reference approach speeds are truncated to int as they are stored, so 12.8 becomes 12.
         this.mySMCSettings.AxisX.FastMoveToReferencePoint = (int)aAxis.SpeedUpTheReferenceX;
         this.mySMCSettings.AxisY.FastMoveToReferencePoint = (int)aAxis.SpeedUpTheReferenceY;
         this.mySMCSettings.AxisZ.FastMoveToReferencePoint = (int)aAxis.SpeedUpTheReferenceZ;
         this.mySMCSettings.AxisX.MoveFromReferenceSwitch = aAxis.MoveAfterReferenceX;
         this.mySMCSettings.AxisY.MoveFromReferenceSwitch = aAxis.MoveAfterReferenceY;
         this.mySMCSettings.AxisZ.MoveFromReferenceSwitch = aAxis.MoveAfterReferenceZ;
         this.mySMCSettings.AxisA.MoveFromReferenceSwitch = aAxis.MoveAfterReferenceA;
         this.mySMCSettings.AxisB.MoveFromReferenceSwitch = aAxis.MoveAfterReferenceB;
         this.mySMCSettings.DoubleX2Y2.Adjust = aAxis.Adjust;
         // Casting an int to an enum does not check range, so any integer from the page is stored
         // even if no AdjustAxes member has that value.
         this.mySMCSettings.DoubleX2Y2.AdjustAx = (RaldaVia.SMC5D.Settings.DoubleX2Y2Settings.AdjustAxes)aAxis.AdjustAxis;
         this.mySMCSettings.CompensationSettings.On = aAxis.Compensation;

         // These two calls come after every axis field is written, so they see the complete new
         // values, and before the hand-wheel cap below.
         this.mySMCSettings.SetToInitStruct();
         this.mySMCSettings.SetToInitReferenceStruct();

         //anpassen max speed handrad
         var xAxisResolution = StepCalc.GetAxisResolution(this.mySMCSettings.AxisX.StepsTurn, this.mySMCSettings.AxisX.WayTurn);
         // For each axis, the resolution from steps and way per turn plus the stored stepping
         // driver frequency give a top speed via SpeedArea.GetMaxSpeed; the hand-wheel maximum is
         // only ever lowered to it, never raised. Example: GetMaxSpeed 40 with MaxSpeedXY 60
         // stores 40; GetMaxSpeed 60 with MaxSpeedXY 40 keeps 40.
         if (SpeedArea.GetMaxSpeed(SpeedArea.Axis.X, xAxisResolution, this.mySMCSettings.SteppingDriver.Frequence) < (double)this.mySMCSettings.HandWheelSettings.MaxSpeedXY)
         {
            // GetMaxSpeed is called again with the same arguments for the assignment; converting
            // its double result to decimal throws OverflowException if it is NaN, infinite or
            // outside decimal's range.
            this.mySMCSettings.HandWheelSettings.MaxSpeedXY = (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.X, xAxisResolution, this.mySMCSettings.SteppingDriver.Frequence);
         }
         // The XY hand-wheel limit is checked against the X axis resolution only; Z, A and B are
         // each checked against their own axis.
         var zAxisResolution = StepCalc.GetAxisResolution(this.mySMCSettings.AxisZ.StepsTurn, this.mySMCSettings.AxisZ.WayTurn);
         if (SpeedArea.GetMaxSpeed(SpeedArea.Axis.Z, zAxisResolution, this.mySMCSettings.SteppingDriver.Frequence) < (double)this.mySMCSettings.HandWheelSettings.MaxSpeedZ)
         {
            this.mySMCSettings.HandWheelSettings.MaxSpeedZ = (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.Z, zAxisResolution, this.mySMCSettings.SteppingDriver.Frequence);
         }
         var aAxisResolution = StepCalc.GetAxisResolution(this.mySMCSettings.AxisA.StepsTurn, this.mySMCSettings.AxisA.WayTurn);
         if (SpeedArea.GetMaxSpeed(SpeedArea.Axis.A, aAxisResolution, this.mySMCSettings.SteppingDriver.Frequence) < (double)this.mySMCSettings.HandWheelSettings.MaxSpeedA)
         {
            this.mySMCSettings.HandWheelSettings.MaxSpeedA = (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.A, aAxisResolution, this.mySMCSettings.SteppingDriver.Frequence);
         }
         var bAxisResolution = StepCalc.GetAxisResolution(this.mySMCSettings.AxisB.StepsTurn, this.mySMCSettings.AxisB.WayTurn);
         if (SpeedArea.GetMaxSpeed(SpeedArea.Axis.B, bAxisResolution, this.mySMCSettings.SteppingDriver.Frequence) < (double)this.mySMCSettings.HandWheelSettings.MaxSpeedB)
         {
            this.mySMCSettings.HandWheelSettings.MaxSpeedB = (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.B, bAxisResolution, this.mySMCSettings.SteppingDriver.Frequence);
         }

         // The A/B reference defaults are written last, after the speed caps, into SMC5dSettings.
         aSMC5dSettings.ReferenceDefaultA.ReferenceAxis = aAxis.RefA;
         aSMC5dSettings.ReferenceDefaultA.SetValue = aAxis.RefPosA;
         aSMC5dSettings.ReferenceDefaultB.ReferenceAxis = aAxis.RefB;
         aSMC5dSettings.ReferenceDefaultB.SetValue = aAxis.RefPosB;
      }
      /// <summary>
      /// Aktualisieren Informationen Achsen von Steuerung 
      /// </summary>
      /// <param name="aAxis">Axis dialog</param>
      public void UpdateFromControl(AxisSlave aAxis, RaldaVia.SMC5D.Settings.SMC5dSettings aSMC5dSettings)
      {
         this.mySMCSettings.AxisX.Length = aAxis.AxisLengthX;
         this.mySMCSettings.AxisY.Length = aAxis.AxisLengthY;
         this.mySMCSettings.AxisZ.Length = aAxis.AxisLengthZ;
         this.mySMCSettings.AxisA.Length = aAxis.AxisLengthA;
         this.mySMCSettings.AxisB.Length = aAxis.AxisLengthB;
         this.mySMCSettings.AxisX.StepsTurn = (int)aAxis.StepsTurnX;
         this.mySMCSettings.AxisY.StepsTurn = (int)aAxis.StepsTurnY;
         this.mySMCSettings.AxisZ.StepsTurn = (int)aAxis.StepsTurnZ;
         this.mySMCSettings.AxisA.StepsTurn = (int)aAxis.StepsTurnA;
         this.mySMCSettings.AxisB.StepsTurn = (int)aAxis.StepsTurnB;
         this.mySMCSettings.AxisX.WayTurn = aAxis.WayTurnX;
         this.mySMCSettings.AxisY.WayTurn = aAxis.WayTurnY;
         this.mySMCSettings.AxisZ.WayTurn = aAxis.WayTurnZ;
         this.mySMCSettings.AxisA.WayTurn = aAxis.WayTurnA;
         this.mySMCSettings.AxisB.WayTurn = aAxis.WayTurnB;
         // Same doubled-axis rule as the main axis write-back: both flags are cleared unless
         // NoneXY2 and at least one doubled box are set.
         if (aAxis.NoneXY2 != true | (aAxis.DoubleX2 != true & aAxis.DoubleY2 != true))
         {
            this.mySMCSettings.AxisX.Double = false;
            this.mySMCSettings.AxisY.Double = false;
         }
         else
         {
            this.mySMCSettings.AxisX.Double = aAxis.DoubleX2;
            this.mySMCSettings.AxisY.Double = aAxis.DoubleY2;
         }
         this.mySMCSettings.AxisX.On = aAxis.X;
         this.mySMCSettings.AxisY.On = aAxis.Y;
         this.mySMCSettings.AxisZ.On = aAxis.Z;
         this.mySMCSettings.AxisX.On = aAxis.XUsed;
         this.mySMCSettings.AxisY.On = aAxis.YUsed;
         this.mySMCSettings.AxisZ.On = aAxis.ZUsed;
         this.mySMCSettings.AxisA.On = aAxis.AUsed;
         this.mySMCSettings.AxisB.On = aAxis.BUsed;

         this.mySMCSettings.ReferencePosition.ReferenceLU = aAxis.XMinYMin;
         this.mySMCSettings.ReferencePosition.ReferenceLO = aAxis.XMinYMax;
         this.mySMCSettings.ReferencePosition.ReferenceRO = aAxis.XMaxYMax;
         this.mySMCSettings.ReferencePosition.ReferenceRU = aAxis.XMaxYMin;

         this.mySMCSettings.AxisX.Monitoring.On = aAxis.MonitoringX;
         this.mySMCSettings.AxisY.Monitoring.On = aAxis.MonitoringY;
         this.mySMCSettings.AxisZ.Monitoring.On = aAxis.MonitoringZ;
         this.mySMCSettings.AxisZ.Monitoring.MonitoringToollength = aAxis.MonitoringZToollength;
         this.mySMCSettings.AxisA.Monitoring.On = aAxis.MonitoringA;
         this.mySMCSettings.AxisB.Monitoring.On = aAxis.MonitoringB;
         // Only the Z monitoring minimum is stored here; the A and B minimums keep their previous
         // values.
         this.mySMCSettings.AxisZ.Monitoring.Min = (int)aAxis.MonitoringZMin;

         this.mySMCSettings.AxisX.FastMoveToReferencePoint = (int)aAxis.SpeedUpTheReferenceX;
         this.mySMCSettings.AxisY.FastMoveToReferencePoint = (int)aAxis.SpeedUpTheReferenceY;
         this.mySMCSettings.AxisZ.FastMoveToReferencePoint = (int)aAxis.SpeedUpTheReferenceZ;
         this.mySMCSettings.AxisX.MoveFromReferenceSwitch = aAxis.MoveAfterReferenceX;
         this.mySMCSettings.AxisY.MoveFromReferenceSwitch = aAxis.MoveAfterReferenceY;
         this.mySMCSettings.AxisZ.MoveFromReferenceSwitch = aAxis.MoveAfterReferenceZ;
         this.mySMCSettings.AxisA.MoveFromReferenceSwitch = aAxis.MoveAfterReferenceA;
         this.mySMCSettings.AxisB.MoveFromReferenceSwitch = aAxis.MoveAfterReferenceB;
         this.mySMCSettings.DoubleX2Y2.Adjust = aAxis.Adjust;
         this.mySMCSettings.DoubleX2Y2.AdjustAx = (RaldaVia.SMC5D.Settings.DoubleX2Y2Settings.AdjustAxes)aAxis.AdjustAxis;
         this.mySMCSettings.CompensationSettings.On = aAxis.Compensation;

         // Called once all slave axis fields are set and before the hand-wheel cap, as in the Axis
         // overload.
         this.mySMCSettings.SetToInitStruct();
         this.mySMCSettings.SetToInitReferenceStruct();

         //anpassen max speed handrad
         var xAxisResolution = StepCalc.GetAxisResolution(this.mySMCSettings.AxisX.StepsTurn, this.mySMCSettings.AxisX.WayTurn);
         // Same hand-wheel cap as in the Axis overload, using the stepping driver frequency
         // currently stored.
         if (SpeedArea.GetMaxSpeed(SpeedArea.Axis.X, xAxisResolution, this.mySMCSettings.SteppingDriver.Frequence) < (double)this.mySMCSettings.HandWheelSettings.MaxSpeedXY)
         {
            this.mySMCSettings.HandWheelSettings.MaxSpeedXY = (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.X, xAxisResolution, this.mySMCSettings.SteppingDriver.Frequence);
         }
         var zAxisResolution = StepCalc.GetAxisResolution(this.mySMCSettings.AxisZ.StepsTurn, this.mySMCSettings.AxisZ.WayTurn);
         if (SpeedArea.GetMaxSpeed(SpeedArea.Axis.Z, zAxisResolution, this.mySMCSettings.SteppingDriver.Frequence) < (double)this.mySMCSettings.HandWheelSettings.MaxSpeedZ)
         {
            this.mySMCSettings.HandWheelSettings.MaxSpeedZ = (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.Z, zAxisResolution, this.mySMCSettings.SteppingDriver.Frequence);
         }
         var aAxisResolution = StepCalc.GetAxisResolution(this.mySMCSettings.AxisA.StepsTurn, this.mySMCSettings.AxisA.WayTurn);
         if (SpeedArea.GetMaxSpeed(SpeedArea.Axis.A, aAxisResolution, this.mySMCSettings.SteppingDriver.Frequence) < (double)this.mySMCSettings.HandWheelSettings.MaxSpeedA)
         {
            this.mySMCSettings.HandWheelSettings.MaxSpeedA = (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.A, aAxisResolution, this.mySMCSettings.SteppingDriver.Frequence);
         }
         var bAxisResolution = StepCalc.GetAxisResolution(this.mySMCSettings.AxisB.StepsTurn, this.mySMCSettings.AxisB.WayTurn);
         if (SpeedArea.GetMaxSpeed(SpeedArea.Axis.B, bAxisResolution, this.mySMCSettings.SteppingDriver.Frequence) < (double)this.mySMCSettings.HandWheelSettings.MaxSpeedB)
         {
            this.mySMCSettings.HandWheelSettings.MaxSpeedB = (decimal)SpeedArea.GetMaxSpeed(SpeedArea.Axis.B, bAxisResolution, this.mySMCSettings.SteppingDriver.Frequence);
         }
      }
      /// <summary>
      /// UpdateToControl information's rotate axis
      /// </summary>
      /// <param name="aRotateAxis">Rotate axis dialog</param>
      public void UpdateToControl(RotateAxis aRotateAxis)
      {
         // Fills the rotate page from the A axis rotate settings only; the X and Y rotate settings
         // are not read.
         aRotateAxis.RotateStepsTurn = (decimal)this.mySMCSettings.AxisA.Rotate.StepsTurn;
         aRotateAxis.RotateAxisDiameter = this.mySMCSettings.AxisA.Rotate.Diameter;
         aRotateAxis.XRotateAxis = this.mySMCSettings.AxisA.Rotate.XRotateAxis;
         aRotateAxis.RotateOn = this.mySMCSettings.AxisA.Rotate.On;
      }
      /// <summary>
      /// Update rotate axis information
      /// </summary>
      /// <param name="aRotateAxis">Rotate axis dialog</param>
      public void UpdateFromControl(RotateAxis aRotateAxis)
      {
         // The A axis rotate settings always receive the page values; the X and Y rotate settings
         // change only when the matching check box is set.
         this.mySMCSettings.AxisA.Rotate.StepsTurn = (int)aRotateAxis.RotateStepsTurn;
         this.mySMCSettings.AxisA.Rotate.Diameter = aRotateAxis.RotateAxisDiameter;
         this.mySMCSettings.AxisA.Rotate.On = aRotateAxis.RotateOn;
         this.mySMCSettings.AxisA.Rotate.XRotateAxis = aRotateAxis.XRotateAxis;
         // With XRotateAxis set, the X axis gets a copy of the rotate values and the Y rotate is
         // switched off.
         if (aRotateAxis.XRotateAxis == true)
         {
            this.mySMCSettings.AxisX.Rotate.StepsTurn = (int)aRotateAxis.RotateStepsTurn;
            this.mySMCSettings.AxisX.Rotate.Diameter = aRotateAxis.RotateAxisDiameter;
            this.mySMCSettings.AxisX.Rotate.On = aRotateAxis.RotateOn;
            this.mySMCSettings.AxisX.Rotate.XRotateAxis = true;
            this.mySMCSettings.AxisY.Rotate.On = false;
         }

         // With YRotateAxis set, Y gets the copy and the X rotate is switched off; this block runs
         // second, so if both boxes are set Y ends on and X off. With neither set, the X and Y
         // rotate settings keep their old values.
         if (aRotateAxis.YRotateAxis == true)
         {
            this.mySMCSettings.AxisY.Rotate.StepsTurn = (int)aRotateAxis.RotateStepsTurn;
            this.mySMCSettings.AxisY.Rotate.Diameter = aRotateAxis.RotateAxisDiameter;
            this.mySMCSettings.AxisY.Rotate.On = aRotateAxis.RotateOn;
            this.mySMCSettings.AxisY.Rotate.XRotateAxis = false;
            this.mySMCSettings.AxisX.Rotate.On = false;
         }
      }

      /// <summary>
      /// Update tangential axis information
      /// </summary>
      /// <param name="aTangentialAxis">tangential axis dialog</param>
      public void UpdateToControl(TangentialAxis aTangentialAxis)
      {
         // Fills the tangential page for both A and B, plus the global single-tool choice for each
         // axis and the embossing pen settings.
         aTangentialAxis.TGKnifeOn = this.mySMCSettings.AxisA.Tangential.On;
         aTangentialAxis.TGKnifeCorrectionAngle = this.mySMCSettings.AxisA.Tangential.RotateAngle;
         // Steps per turn are shown as decimal and truncated back to int on write-back.
         aTangentialAxis.TGKnifeStepsTurn = (decimal)this.mySMCSettings.AxisA.Tangential.StepsTurn;
         aTangentialAxis.TGSpeedAngleTo = this.mySMCSettings.AxisA.Tangential.RotateAngleTo;
         aTangentialAxis.DoubleEdged = this.mySMCSettings.AxisA.Tangential.DoubleEdged;
         aTangentialAxis.SpeedFromTable = this.mySMCSettings.AxisA.Tangential.UseSpeed;
         aTangentialAxis.SpeedZ = this.mySMCSettings.AxisA.Tangential.SpeedZ;
         aTangentialAxis.SpeedOfZ = this.mySMCSettings.AxisA.Tangential.SpeedOfZ;
         aTangentialAxis.ResetAAfterReference = this.mySMCSettings.AxisA.Tangential.ResetAAfterReference;
         aTangentialAxis.OnlyOneTool = this.mySMCSettings.TangentialGlobal.TangentialTxx.OnlyOneToolOn;
         aTangentialAxis.OnlyToolNumber = this.mySMCSettings.TangentialGlobal.TangentialTxx.Txx;
         aTangentialAxis.TGKnifeOnB = this.mySMCSettings.AxisB.Tangential.On;
         aTangentialAxis.TGKnifeCorrectionAngleB = this.mySMCSettings.AxisB.Tangential.RotateAngle;
         aTangentialAxis.TGKnifeStepsTurnB = (decimal)this.mySMCSettings.AxisB.Tangential.StepsTurn;
         aTangentialAxis.TGSpeedAngleToB = this.mySMCSettings.AxisB.Tangential.RotateAngleTo;
         aTangentialAxis.DoubleEdgedB = this.mySMCSettings.AxisB.Tangential.DoubleEdged;
         aTangentialAxis.SpeedFromTableB = this.mySMCSettings.AxisB.Tangential.UseSpeed;
         aTangentialAxis.SpeedZB = this.mySMCSettings.AxisB.Tangential.SpeedZ;
         aTangentialAxis.SpeedOfZB = this.mySMCSettings.AxisB.Tangential.SpeedOfZ;
         // The B flag is read from AxisB.Tangential.ResetAAfterReference, the same property name
         // used for A, and the write-back stores it there too.
         aTangentialAxis.ResetBAfterReference = this.mySMCSettings.AxisB.Tangential.ResetAAfterReference;
         aTangentialAxis.OnlyOneToolB = this.mySMCSettings.TangentialGlobal.TangentialTxxB.OnlyOneToolOn;
         aTangentialAxis.OnlyToolNumberB = this.mySMCSettings.TangentialGlobal.TangentialTxxB.Txx;
         aTangentialAxis.EmbossingPen = this.mySMCSettings.EmbossingPen.ON;
         aTangentialAxis.UseToolPropertyOffset = this.mySMCSettings.EmbossingPen.UseToolPropertyOffset;
         aTangentialAxis.OffsetX = this.mySMCSettings.EmbossingPen.OffsetX;
         aTangentialAxis.OffsetY = this.mySMCSettings.EmbossingPen.OffsetY;
         // The page's RelayForSpindleZ2 field carries the embossing pen relay output here,
         // converted with OutputConverter like the other outputs.
         aTangentialAxis.RelayForSpindleZ2 = OutputConverter.GetOutputNumber(this.mySMCSettings.EmbossingPen.RelayEmbossingOut);       
      }
      /// <summary>
      /// Update tngential axis information
      /// </summary>
      /// <param name="aTangentialAxis">Tangential axis dialog</param>
      public void UpdateFromControl(TangentialAxis aTangentialAxis)
      {
         // Writes the tangential page back; the A and B on flags are stored before the embossing
         // pen check below, which reads them from the settings.
         this.mySMCSettings.AxisA.Tangential.On = aTangentialAxis.TGKnifeOn;
         this.mySMCSettings.AxisA.Tangential.RotateAngle = aTangentialAxis.TGKnifeCorrectionAngle;
         // The (int) cast truncates the steps per turn toward zero.
         this.mySMCSettings.AxisA.Tangential.StepsTurn = (int)aTangentialAxis.TGKnifeStepsTurn;
         this.mySMCSettings.AxisA.Tangential.RotateAngleTo = aTangentialAxis.TGSpeedAngleTo;
         this.mySMCSettings.AxisA.Tangential.DoubleEdged = aTangentialAxis.DoubleEdged;
         this.mySMCSettings.AxisA.Tangential.UseSpeed = aTangentialAxis.SpeedFromTable;
         this.mySMCSettings.AxisA.Tangential.SpeedZ = aTangentialAxis.SpeedZ;
         this.mySMCSettings.AxisA.Tangential.SpeedOfZ = aTangentialAxis.SpeedOfZ;
         this.mySMCSettings.AxisA.Tangential.ResetAAfterReference = aTangentialAxis.ResetAAfterReference;
         // The single-tool choice and tool number for each axis go to the global tangential
         // settings, not to the axis.
         this.mySMCSettings.TangentialGlobal.TangentialTxx.OnlyOneToolOn = aTangentialAxis.OnlyOneTool;
         this.mySMCSettings.TangentialGlobal.TangentialTxx.Txx = aTangentialAxis.OnlyToolNumber;
         this.mySMCSettings.AxisB.Tangential.On = aTangentialAxis.TGKnifeOnB;
         this.mySMCSettings.AxisB.Tangential.RotateAngle = aTangentialAxis.TGKnifeCorrectionAngleB;
         this.mySMCSettings.AxisB.Tangential.StepsTurn = (int)aTangentialAxis.TGKnifeStepsTurnB;
         this.mySMCSettings.AxisB.Tangential.RotateAngleTo = aTangentialAxis.TGSpeedAngleToB;
         this.mySMCSettings.AxisB.Tangential.DoubleEdged = aTangentialAxis.DoubleEdgedB;
         this.mySMCSettings.AxisB.Tangential.UseSpeed = aTangentialAxis.SpeedFromTableB;
         this.mySMCSettings.AxisB.Tangential.SpeedZ = aTangentialAxis.SpeedZB;
         this.mySMCSettings.AxisB.Tangential.SpeedOfZ = aTangentialAxis.SpeedOfZB;
         this.mySMCSettings.AxisB.Tangential.ResetAAfterReference = aTangentialAxis.ResetBAfterReference;
         this.mySMCSettings.TangentialGlobal.TangentialTxxB.OnlyOneToolOn = aTangentialAxis.OnlyOneToolB;
         this.mySMCSettings.TangentialGlobal.TangentialTxxB.Txx = aTangentialAxis.OnlyToolNumberB;
         // The embossing pen can be on only while at least one tangential axis is on; with both
         // off it is stored as off whatever the page shows. Example: A on, B off and the pen box
         // checked stores the pen on.
         if (this.mySMCSettings.AxisA.Tangential.On == false && this.mySMCSettings.AxisB.Tangential.On == false)
         {
            this.mySMCSettings.EmbossingPen.ON = false;
         }
         else
         {
            this.mySMCSettings.EmbossingPen.ON = aTangentialAxis.EmbossingPen;
         }
         this.mySMCSettings.EmbossingPen.UseToolPropertyOffset = aTangentialAxis.UseToolPropertyOffset;
         this.mySMCSettings.EmbossingPen.OffsetX = aTangentialAxis.OffsetX;
         this.mySMCSettings.EmbossingPen.OffsetY = aTangentialAxis.OffsetY;
         // The relay number from the page goes back through OutputConverter.GetOutput.
         this.mySMCSettings.EmbossingPen.RelayEmbossingOut = OutputConverter.GetOutput(aTangentialAxis.RelayForSpindleZ2);
      }

      /// <summary>
      /// Update Z2 information's
      /// </summary>
      /// <param name="aZ2">Z2 dialog</param>
      public void UpdateToControl(Z2 aZ2)
      {
         // Fills the Z2 page; the offsets go from double to decimal, which throws
         // OverflowException for NaN, infinite or out-of-range values.
         aZ2.On = this.mySMCSettings.Z2.On;
         aZ2.OffsetX = (decimal)this.mySMCSettings.Z2.OffsetX;
         aZ2.OffsetY = (decimal)this.mySMCSettings.Z2.OffsetY;
         aZ2.Z2Mode = this.mySMCSettings.Z2.Mode;
         // The spindle relay is shown as an output number and stored back with
         // OutputConverter.GetOutput.
         aZ2.RelayForSpindleZ2 = OutputConverter.GetOutputNumber(this.mySMCSettings.Z2.RelaySpindleZ2);
         aZ2.RelayOnForSpindleZ2 = this.mySMCSettings.Z2.RelayOnForSpindleZ2;
         aZ2.AllowTangent = this.mySMCSettings.Z2.AllowTangent;
         // OffForZ lives in the global tangential settings but is edited on the Z2 page.
         aZ2.OffForZ = mySMCSettings.TangentialGlobal.OffForZ;
      }

      /// <summary>
      /// Update z2 information
      /// </summary>
      /// <param name="aZ2">Z2 dialog</param>
      public void UpdateFromControl(Z2 aZ2)
      {
         // Writes the Z2 page back, converting the offsets to double and the relay number back to
         // an output.
         this.mySMCSettings.Z2.On = aZ2.On;
         this.mySMCSettings.Z2.OffsetX = (double)aZ2.OffsetX;
         this.mySMCSettings.Z2.OffsetY = (double)aZ2.OffsetY;
         this.mySMCSettings.Z2.Mode = aZ2.Z2Mode;
         this.mySMCSettings.Z2.RelaySpindleZ2 = OutputConverter.GetOutput(aZ2.RelayForSpindleZ2);
         this.mySMCSettings.Z2.RelayOnForSpindleZ2 = aZ2.RelayOnForSpindleZ2;
         this.mySMCSettings.Z2.AllowTangent = aZ2.AllowTangent;
         mySMCSettings.TangentialGlobal.OffForZ = aZ2.OffForZ;
      }
      /// <summary>
      /// UpdateToControl backlash information's
      /// </summary>
      /// <param name="aBacklash">Backlash dialog</param>
      public void UpdateToControl(Backlash aBacklash)
      {
         // Fills the backlash page: on flag, unit flag and one amount per axis, converted from
         // double to decimal.
         aBacklash.On = this.mySMCSettings.Backlash.On;
         aBacklash.UnitMM = this.mySMCSettings.Backlash.MM;
         aBacklash.X = (decimal)this.mySMCSettings.Backlash.X;
         aBacklash.Y = (decimal)this.mySMCSettings.Backlash.Y;
         aBacklash.Z = (decimal)this.mySMCSettings.Backlash.Z;
         aBacklash.A = (decimal)this.mySMCSettings.Backlash.A;
         aBacklash.B = (decimal)this.mySMCSettings.Backlash.B;
      }
      /// <summary>
      /// Update backlash information
      /// </summary>
      /// <param name="aBacklash">Backlash dialog</param>
      public void UpdateFromControl(Backlash aBacklash)
      {
         // Stores the backlash page values; decimal to double conversion does not throw but may
         // round the last digits.
         this.mySMCSettings.Backlash.On = aBacklash.On;
         this.mySMCSettings.Backlash.MM = aBacklash.UnitMM;
         this.mySMCSettings.Backlash.X = (double)aBacklash.X;
         this.mySMCSettings.Backlash.Y = (double)aBacklash.Y;
         this.mySMCSettings.Backlash.Z = (double)aBacklash.Z;
         this.mySMCSettings.Backlash.A = (double)aBacklash.A;
         this.mySMCSettings.Backlash.B = (double)aBacklash.B;
      }

      /// <summary>
      /// UpdateToControl pins
      /// </summary>
      /// <param name="aPinsPortA">pins dialog</param>
      public void UpdateToControl(Pins aPinsPortA)
      {
         // Fills the pins page: motor current, per-axis direction and reference inversion flags,
         // reference order, sensor input pins, reference pin numbers as text, spindle, pump and
         // clamping outputs, and the invert state of each output pin.
         aPinsPortA.MotorCurrentOn = this.mySMCSettings.MotorCurrent.On;
         aPinsPortA.MotorCurrentInvert = this.mySMCSettings.MotorCurrent.Invert;
         // The stored time is cast to int for the page and cast back to uint on write-back.
         aPinsPortA.MotorCurrentTime = (int)this.mySMCSettings.MotorCurrent.Time;
         aPinsPortA.XDriveDirectionInvert = this.mySMCSettings.AxisX.DriveDirectionInvert;
		   aPinsPortA.YDriveDirectionInvert = this.mySMCSettings.AxisY.DriveDirectionInvert;
		   aPinsPortA.ZDriveDirectionInvert = this.mySMCSettings.AxisZ.DriveDirectionInvert;
		   aPinsPortA.ADriveDirectionInvert = this.mySMCSettings.AxisA.DriveDirectionInvert;
		   aPinsPortA.BDriveDirectionInvert = this.mySMCSettings.AxisB.DriveDirectionInvert;
		   aPinsPortA.XReferenceDriveDirectionInvert = this.mySMCSettings.AxisX.ReferenceDriveDirectionInvert;
		   aPinsPortA.YReferenceDriveDirectionInvert = this.mySMCSettings.AxisY.ReferenceDriveDirectionInvert;
		   aPinsPortA.ZReferenceDriveDirectionInvert = this.mySMCSettings.AxisZ.ReferenceDriveDirectionInvert;
		   aPinsPortA.AReferenceDriveDirectionInvert = this.mySMCSettings.AxisA.ReferenceDriveDirectionInvert;
		   aPinsPortA.BReferenceDriveDirectionInvert = this.mySMCSettings.AxisB.ReferenceDriveDirectionInvert;
		   aPinsPortA.XReferenceSwitchInvert = this.mySMCSettings.AxisX.ReferenceSwitchInvert;
		   aPinsPortA.YReferenceSwitchInvert = this.mySMCSettings.AxisY.ReferenceSwitchInvert;
		   aPinsPortA.ZReferenceSwitchInvert = this.mySMCSettings.AxisZ.ReferenceSwitchInvert;
		   aPinsPortA.AReferenceSwitchInvert = this.mySMCSettings.AxisA.ReferenceSwitchInvert;
		   aPinsPortA.BReferenceSwitchInvert = this.mySMCSettings.AxisB.ReferenceSwitchInvert;
         aPinsPortA.X2Y2Invert = this.mySMCSettings.DoubleX2Y2.X2Y2Invert;
		   // The ReferenceSequence enum is shown as its integer value.
		   aPinsPortA.ReferenceMoveSequenceXY = (int)this.mySMCSettings.ReferenceSequence;
         aPinsPortA.ReferenceXYSimultan = this.mySMCSettings.ReferenceXYSimultan;
		   // InputConverter.GetInputNumber turns stored inputs into the numbers the page shows;
		   // the write-back uses InputConverter.GetInput.
		   aPinsPortA.MeasureToolPinNumber = InputConverter.GetInputNumber(this.mySMCSettings.HeightSensor.MeasureToolPin);
		   aPinsPortA.MeasureToolPinInvert = this.mySMCSettings.HeightSensor.MeasureToolPinInvert;
         aPinsPortA.ScanAreaPinNumber = InputConverter.GetInputNumber(this.mySMCSettings.HeightSensor.ScanAreaPin);
		   aPinsPortA.ScanAreaInvert = this.mySMCSettings.HeightSensor.ScanAreaPinInvert;
		   aPinsPortA.MeasureZAutomaticallyPin = InputConverter.GetInputNumber(this.mySMCSettings.MeasureZForZeroPoint.Pin);
		   aPinsPortA.MeasureZAutomaticallyPinInvert = this.mySMCSettings.MeasureZForZeroPoint.PinInvert;
         aPinsPortA.ClampingDeviceOn = this.mySMCSettings.AutoToolChangeSettings.ClampingDeviceOn;
         if (this.mySMCSettings.AxisX.Double == true)
         {
            aPinsPortA.PinNumberX2Y2 = this.mySMCSettings.AxisX.DoubleRefPin.ToString();
         }
         if (this.mySMCSettings.AxisY.Double == true)
         {
            aPinsPortA.PinNumberX2Y2 = this.mySMCSettings.AxisY.DoubleRefPin.ToString();
         }
         aPinsPortA.PinNumberX2Y2 = this.mySMCSettings.AxisX.DoubleRefPin.ToString();
         // Reference pin numbers are handed to the page as text; the write-back parses them back
         // with Int32.Parse.
         aPinsPortA.PinNumberX = this.mySMCSettings.AxisX.ReferencePinNumber.ToString();
         aPinsPortA.PinNumberY = this.mySMCSettings.AxisY.ReferencePinNumber.ToString();
         aPinsPortA.PinNumberZ = this.mySMCSettings.AxisZ.ReferencePinNumber.ToString();
         aPinsPortA.PinNumberA = this.mySMCSettings.AxisA.ReferencePinNumber.ToString();
         aPinsPortA.PinNumberB = this.mySMCSettings.AxisB.ReferencePinNumber.ToString();
         // Spindle, pump and clamping device outputs are shown as output numbers.
         aPinsPortA.SpindlePinNumber = OutputConverter.GetOutputNumber(this.mySMCSettings.Spindle);
         aPinsPortA.PumpPinNumber = OutputConverter.GetOutputNumber(this.mySMCSettings.Pump);
         aPinsPortA.ClampingDevice = OutputConverter.GetOutputNumber(this.mySMCSettings.AutoToolChangeSettings.ClampingDevice);
         
         // A new OutputDirection is created for each call and asked, pin by pin, whether the
         // settings mark that output inverted.
         OutputDirection outputDirection = new OutputDirection();

         aPinsPortA.Output1 = outputDirection.IsOutputInvertInSettings(Output.Con2Pin1, this.mySMCSettings);
         aPinsPortA.Output2 = outputDirection.IsOutputInvertInSettings(Output.Con2Pin2, this.mySMCSettings);
         aPinsPortA.Output3 = outputDirection.IsOutputInvertInSettings(Output.Con2Pin3, this.mySMCSettings);
         aPinsPortA.Output4 = outputDirection.IsOutputInvertInSettings(Output.Con2Pin4, this.mySMCSettings);
         // This replaces the MotorCurrentInvert value copied from MotorCurrent.Invert above, so
         // the page shows the invert state the settings hold for the motor current output pin.
         aPinsPortA.MotorCurrentInvert = outputDirection.IsOutputInvertInSettings(Output.Con2Pin8MotorCurrent, this.mySMCSettings);
         aPinsPortA.Output5 = outputDirection.IsOutputInvertInSettings(Output.Con3Pin5, this.mySMCSettings);
         aPinsPortA.Output6 = outputDirection.IsOutputInvertInSettings(Output.Con3Pin6, this.mySMCSettings);
         aPinsPortA.Output7 = outputDirection.IsOutputInvertInSettings(Output.Con3Pin7, this.mySMCSettings);
         aPinsPortA.Output8 = outputDirection.IsOutputInvertInSettings(Output.Con3Pin8, this.mySMCSettings);
         aPinsPortA.Output9 = outputDirection.IsOutputInvertInSettings(Output.Con3Pin9, this.mySMCSettings);
         aPinsPortA.Output10 = outputDirection.IsOutputInvertInSettings(Output.Con3Pin10, this.mySMCSettings);
         aPinsPortA.Output11 = outputDirection.IsOutputInvertInSettings(Output.Con3Pin11, this.mySMCSettings);
         aPinsPortA.Output12 = outputDirection.IsOutputInvertInSettings(Output.Con3Pin12, this.mySMCSettings);
         aPinsPortA.Output13 = outputDirection.IsOutputInvertInSettings(Output.Con3Pin13, this.mySMCSettings);
         aPinsPortA.Output14 = outputDirection.IsOutputInvertInSettings(Output.Con3Pin14, this.mySMCSettings);
         // Outputs 15 to 24 map to the Con4 pins, 5 to 14 to Con3 and 1 to 4 to Con2, in the order
         // of the Output members named here.
         aPinsPortA.Output15 = outputDirection.IsOutputInvertInSettings(Output.Con4Pin15, this.mySMCSettings);
         aPinsPortA.Output16 = outputDirection.IsOutputInvertInSettings(Output.Con4Pin16, this.mySMCSettings);
         aPinsPortA.Output17 = outputDirection.IsOutputInvertInSettings(Output.Con4Pin17, this.mySMCSettings);
         aPinsPortA.Output18 = outputDirection.IsOutputInvertInSettings(Output.Con4Pin18, this.mySMCSettings);
         aPinsPortA.Output19 = outputDirection.IsOutputInvertInSettings(Output.Con4Pin19, this.mySMCSettings);
         aPinsPortA.Output20 = outputDirection.IsOutputInvertInSettings(Output.Con4Pin20, this.mySMCSettings);
         aPinsPortA.Output21 = outputDirection.IsOutputInvertInSettings(Output.Con4Pin21, this.mySMCSettings);
         aPinsPortA.Output22 = outputDirection.IsOutputInvertInSettings(Output.Con4Pin22, this.mySMCSettings);
         aPinsPortA.Output23 = outputDirection.IsOutputInvertInSettings(Output.Con4Pin23, this.mySMCSettings);
         aPinsPortA.Output24 = outputDirection.IsOutputInvertInSettings(Output.Con4Pin24, this.mySMCSettings);
      }

      /// <summary>
      /// UpdateToControl pins
      /// </summary>
      /// <param name="aPinsPortA">pins dialog</param>
      public void UpdateToControl(PinsSlave aPinsPortA)
      {
         // Fills the slave pins page like the Pins overload, without the height sensor and
         // zero-point measuring pins, the clamping device and the spindle and pump outputs.
         aPinsPortA.MotorCurrentOn = this.mySMCSettings.MotorCurrent.On;
         aPinsPortA.MotorCurrentInvert = this.mySMCSettings.MotorCurrent.Invert;
         aPinsPortA.MotorCurrentTime = (int)this.mySMCSettings.MotorCurrent.Time;
         aPinsPortA.XDriveDirectionInvert = this.mySMCSettings.AxisX.DriveDirectionInvert;
         aPinsPortA.YDriveDirectionInvert = this.mySMCSettings.AxisY.DriveDirectionInvert;
         aPinsPortA.ZDriveDirectionInvert = this.mySMCSettings.AxisZ.DriveDirectionInvert;
         aPinsPortA.ADriveDirectionInvert = this.mySMCSettings.AxisA.DriveDirectionInvert;
         aPinsPortA.BDriveDirectionInvert = this.mySMCSettings.AxisB.DriveDirectionInvert;
         aPinsPortA.XReferenceDriveDirectionInvert = this.mySMCSettings.AxisX.ReferenceDriveDirectionInvert;
         aPinsPortA.YReferenceDriveDirectionInvert = this.mySMCSettings.AxisY.ReferenceDriveDirectionInvert;
         aPinsPortA.ZReferenceDriveDirectionInvert = this.mySMCSettings.AxisZ.ReferenceDriveDirectionInvert;
         aPinsPortA.AReferenceDriveDirectionInvert = this.mySMCSettings.AxisA.ReferenceDriveDirectionInvert;
         aPinsPortA.BReferenceDriveDirectionInvert = this.mySMCSettings.AxisB.ReferenceDriveDirectionInvert;
         aPinsPortA.XReferenceSwitchInvert = this.mySMCSettings.AxisX.ReferenceSwitchInvert;
         aPinsPortA.YReferenceSwitchInvert = this.mySMCSettings.AxisY.ReferenceSwitchInvert;
         aPinsPortA.ZReferenceSwitchInvert = this.mySMCSettings.AxisZ.ReferenceSwitchInvert;
         aPinsPortA.AReferenceSwitchInvert = this.mySMCSettings.AxisA.ReferenceSwitchInvert;
         aPinsPortA.BReferenceSwitchInvert = this.mySMCSettings.AxisB.ReferenceSwitchInvert;
         aPinsPortA.X2Y2Invert = this.mySMCSettings.DoubleX2Y2.X2Y2Invert;
         aPinsPortA.ReferenceMoveSequenceXY = (int)this.mySMCSettings.ReferenceSequence;
         aPinsPortA.ReferenceXYSimultan = this.mySMCSettings.ReferenceXYSimultan;
         if (this.mySMCSettings.AxisX.Double == true)
         {
            aPinsPortA.PinNumberX2Y2 = this.mySMCSettings.AxisX.DoubleRefPin.ToString();
         }
         if (this.mySMCSettings.AxisY.Double == true)
         {
            aPinsPortA.PinNumberX2Y2 = this.mySMCSettings.AxisY.DoubleRefPin.ToString();
         }
         aPinsPortA.PinNumberX2Y2 = this.mySMCSettings.AxisX.DoubleRefPin.ToString();
         aPinsPortA.PinNumberX = this.mySMCSettings.AxisX.ReferencePinNumber.ToString();
         aPinsPortA.PinNumberY = this.mySMCSettings.AxisY.ReferencePinNumber.ToString();
         aPinsPortA.PinNumberZ = this.mySMCSettings.AxisZ.ReferencePinNumber.ToString();
         aPinsPortA.PinNumberA = this.mySMCSettings.AxisA.ReferencePinNumber.ToString();
         aPinsPortA.PinNumberB = this.mySMCSettings.AxisB.ReferencePinNumber.ToString();

         // Same per-pin invert lookup as in the Pins overload, including the replacement of
         // MotorCurrentInvert.
         OutputDirection outputDirection = new OutputDirection();

         aPinsPortA.Output1 = outputDirection.IsOutputInvertInSettings(Output.Con2Pin1, this.mySMCSettings);
         aPinsPortA.Output2 = outputDirection.IsOutputInvertInSettings(Output.Con2Pin2, this.mySMCSettings);
         aPinsPortA.Output3 = outputDirection.IsOutputInvertInSettings(Output.Con2Pin3, this.mySMCSettings);
         aPinsPortA.Output4 = outputDirection.IsOutputInvertInSettings(Output.Con2Pin4, this.mySMCSettings);
         aPinsPortA.MotorCurrentInvert = outputDirection.IsOutputInvertInSettings(Output.Con2Pin8MotorCurrent, this.mySMCSettings);
         aPinsPortA.Output5 = outputDirection.IsOutputInvertInSettings(Output.Con3Pin5, this.mySMCSettings);
         aPinsPortA.Output6 = outputDirection.IsOutputInvertInSettings(Output.Con3Pin6, this.mySMCSettings);
         aPinsPortA.Output7 = outputDirection.IsOutputInvertInSettings(Output.Con3Pin7, this.mySMCSettings);
         aPinsPortA.Output8 = outputDirection.IsOutputInvertInSettings(Output.Con3Pin8, this.mySMCSettings);
         aPinsPortA.Output9 = outputDirection.IsOutputInvertInSettings(Output.Con3Pin9, this.mySMCSettings);
         aPinsPortA.Output10 = outputDirection.IsOutputInvertInSettings(Output.Con3Pin10, this.mySMCSettings);
         aPinsPortA.Output11 = outputDirection.IsOutputInvertInSettings(Output.Con3Pin11, this.mySMCSettings);
         aPinsPortA.Output12 = outputDirection.IsOutputInvertInSettings(Output.Con3Pin12, this.mySMCSettings);
         aPinsPortA.Output13 = outputDirection.IsOutputInvertInSettings(Output.Con3Pin13, this.mySMCSettings);
         aPinsPortA.Output14 = outputDirection.IsOutputInvertInSettings(Output.Con3Pin14, this.mySMCSettings);
         aPinsPortA.Output15 = outputDirection.IsOutputInvertInSettings(Output.Con4Pin15, this.mySMCSettings);
         aPinsPortA.Output16 = outputDirection.IsOutputInvertInSettings(Output.Con4Pin16, this.mySMCSettings);
         aPinsPortA.Output17 = outputDirection.IsOutputInvertInSettings(Output.Con4Pin17, this.mySMCSettings);
         aPinsPortA.Output18 = outputDirection.IsOutputInvertInSettings(Output.Con4Pin18, this.mySMCSettings);
         aPinsPortA.Output19 = outputDirection.IsOutputInvertInSettings(Output.Con4Pin19, this.mySMCSettings);
         aPinsPortA.Output20 = outputDirection.IsOutputInvertInSettings(Output.Con4Pin20, this.mySMCSettings);
         aPinsPortA.Output21 = outputDirection.IsOutputInvertInSettings(Output.Con4Pin21, this.mySMCSettings);
         aPinsPortA.Output22 = outputDirection.IsOutputInvertInSettings(Output.Con4Pin22, this.mySMCSettings);
         aPinsPortA.Output23 = outputDirection.IsOutputInvertInSettings(Output.Con4Pin23, this.mySMCSettings);
         aPinsPortA.Output24 = outputDirection.IsOutputInvertInSettings(Output.Con4Pin24, this.mySMCSettings);
      }
      /// <summary>
      /// UpdateFromControl Pins
      /// </summary>
      /// <param name="aPinsPortA">pins dialog</param>
      public void UpdateFromControl(Pins aPinsPortA)
      {
         // Writes the pins page back: flags first, then parsed reference pins, converted outputs
         // and per-pin invert flags, and finally the two init methods.
         this.mySMCSettings.MotorCurrent.On = aPinsPortA.MotorCurrentOn;
         this.mySMCSettings.MotorCurrent.Invert = aPinsPortA.MotorCurrentInvert; 
         // The int to uint cast wraps negative values unless overflow checking is enabled, so -1
         // would become 4294967295.
         this.mySMCSettings.MotorCurrent.Time = (uint)aPinsPortA.MotorCurrentTime; 
         this.mySMCSettings.AxisX.DriveDirectionInvert = aPinsPortA.XDriveDirectionInvert; 
         this.mySMCSettings.AxisY.DriveDirectionInvert = aPinsPortA.YDriveDirectionInvert; 
         this.mySMCSettings.AxisZ.DriveDirectionInvert = aPinsPortA.ZDriveDirectionInvert; 
         this.mySMCSettings.AxisA.DriveDirectionInvert = aPinsPortA.ADriveDirectionInvert;
         this.mySMCSettings.AxisB.DriveDirectionInvert = aPinsPortA.BDriveDirectionInvert;
         this.mySMCSettings.AxisX.ReferenceDriveDirectionInvert = aPinsPortA.XReferenceDriveDirectionInvert; 
         this.mySMCSettings.AxisY.ReferenceDriveDirectionInvert = aPinsPortA.YReferenceDriveDirectionInvert; 
         this.mySMCSettings.AxisZ.ReferenceDriveDirectionInvert = aPinsPortA.ZReferenceDriveDirectionInvert;
         this.mySMCSettings.AxisA.ReferenceDriveDirectionInvert = aPinsPortA.AReferenceDriveDirectionInvert;
         this.mySMCSettings.AxisB.ReferenceDriveDirectionInvert = aPinsPortA.BReferenceDriveDirectionInvert;
         this.mySMCSettings.AxisX.ReferenceSwitchInvert = aPinsPortA.XReferenceSwitchInvert; 
         this.mySMCSettings.AxisY.ReferenceSwitchInvert = aPinsPortA.YReferenceSwitchInvert; 
         this.mySMCSettings.AxisZ.ReferenceSwitchInvert = aPinsPortA.ZReferenceSwitchInvert; 
         this.mySMCSettings.AxisA.ReferenceSwitchInvert = aPinsPortA.AReferenceSwitchInvert; 
         this.mySMCSettings.AxisB.ReferenceSwitchInvert = aPinsPortA.BReferenceSwitchInvert; 
         this.mySMCSettings.DoubleX2Y2.X2Y2Invert = aPinsPortA.X2Y2Invert;
         // The integer from the page is cast to ReferenceSequence without a range check.
         this.mySMCSettings.ReferenceSequence= (RaldaVia.SMC5D.Settings.ReferenceSequence)aPinsPortA.ReferenceMoveSequenceXY;
         this.mySMCSettings.ReferenceXYSimultan = aPinsPortA.ReferenceXYSimultan;
         // Pin numbers from the page go back through InputConverter.GetInput for the tool
         // measuring, scan area and zero-point pins.
         this.mySMCSettings.HeightSensor.MeasureToolPin = InputConverter.GetInput(aPinsPortA.MeasureToolPinNumber);
         this.mySMCSettings.HeightSensor.MeasureToolPinInvert = aPinsPortA.MeasureToolPinInvert; 
         this.mySMCSettings.HeightSensor.ScanAreaPin = InputConverter.GetInput(aPinsPortA.ScanAreaPinNumber);
         this.mySMCSettings.HeightSensor.ScanAreaPinInvert = aPinsPortA.ScanAreaInvert;
         this.mySMCSettings.MeasureZForZeroPoint.Pin = InputConverter.GetInput(aPinsPortA.MeasureZAutomaticallyPin);
         this.mySMCSettings.MeasureZForZeroPoint.PinInvert = aPinsPortA.MeasureZAutomaticallyPinInvert;
         this.mySMCSettings.AutoToolChangeSettings.ClampingDeviceOn = aPinsPortA.ClampingDeviceOn;
         // Int32.Parse throws FormatException on empty or non-numeric text and OverflowException
         // beyond the int range, leaving the settings partly written; the byte cast keeps only the
         // low eight bits unless overflow checking is on, so "300" is stored as 44.
         this.mySMCSettings.AxisX.ReferencePinNumber =(byte) Int32.Parse(aPinsPortA.PinNumberX);
         this.mySMCSettings.AxisY.ReferencePinNumber = (byte)Int32.Parse(aPinsPortA.PinNumberY);
         this.mySMCSettings.AxisZ.ReferencePinNumber = (byte)Int32.Parse(aPinsPortA.PinNumberZ);
         this.mySMCSettings.AxisA.ReferencePinNumber = (byte)Int32.Parse(aPinsPortA.PinNumberA);
         this.mySMCSettings.AxisB.ReferencePinNumber = (byte)Int32.Parse(aPinsPortA.PinNumberB);
         
         // The one X2/Y2 pin field on the page sets the doubled-axis reference pin of both X and
         // Y.
         this.mySMCSettings.AxisX.DoubleRefPin = (byte)Int32.Parse(aPinsPortA.PinNumberX2Y2);
         this.mySMCSettings.AxisY.DoubleRefPin = (byte)Int32.Parse(aPinsPortA.PinNumberX2Y2);

         // Spindle and pump numbers go back through OutputConverter.GetOutput.
         this.mySMCSettings.Spindle = OutputConverter.GetOutput(aPinsPortA.SpindlePinNumber);
         this.mySMCSettings.Pump = OutputConverter.GetOutput(aPinsPortA.PumpPinNumber);

         this.mySMCSettings.AutoToolChangeSettings.ClampingDevice = OutputConverter.GetOutput(aPinsPortA.ClampingDevice);

         // Each SetOutputsInvertToSettings call stores one page flag as the invert state of one
         // output pin in the held settings.
         OutputDirection outputDirection = new OutputDirection();
         
         outputDirection.SetOutputsInvertToSettings(Output.Con2Pin1, aPinsPortA.Output1, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con2Pin2, aPinsPortA.Output2, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con2Pin3, aPinsPortA.Output3, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con2Pin4, aPinsPortA.Output4, this.mySMCSettings);
         // MotorCurrentInvert is stored twice: as MotorCurrent.Invert above and as the invert
         // state of the motor current output pin here.
         outputDirection.SetOutputsInvertToSettings(Output.Con2Pin8MotorCurrent, aPinsPortA.MotorCurrentInvert, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con3Pin5, aPinsPortA.Output5, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con3Pin6, aPinsPortA.Output6, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con3Pin7, aPinsPortA.Output7, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con3Pin8, aPinsPortA.Output8, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con3Pin9, aPinsPortA.Output9, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con3Pin10, aPinsPortA.Output10, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con3Pin11, aPinsPortA.Output11, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con3Pin12, aPinsPortA.Output12, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con3Pin13, aPinsPortA.Output13, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con3Pin14, aPinsPortA.Output14, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con4Pin15, aPinsPortA.Output15, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con4Pin16, aPinsPortA.Output16, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con4Pin17, aPinsPortA.Output17, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con4Pin18, aPinsPortA.Output18, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con4Pin19, aPinsPortA.Output19, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con4Pin20, aPinsPortA.Output20, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con4Pin21, aPinsPortA.Output21, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con4Pin22, aPinsPortA.Output22, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con4Pin23, aPinsPortA.Output23, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con4Pin24, aPinsPortA.Output24, this.mySMCSettings);

         // Run after all pin values and invert flags are stored, so they work on the new values.
         mySMCSettings.SetToInitStruct();
         mySMCSettings.SetToInitReferenceStruct();
      }
      /// <summary>
      /// UpdateFromControl Pins
      /// </summary>
      /// <param name="aPinsPortA">pins dialog</param>
      public void UpdateFromControl(PinsSlave aPinsPortA)
      {
         // Writes the slave pins page back the same way, without the sensor pins, clamping device,
         // spindle and pump.
         this.mySMCSettings.MotorCurrent.On = aPinsPortA.MotorCurrentOn;
         this.mySMCSettings.MotorCurrent.Invert = aPinsPortA.MotorCurrentInvert;
         this.mySMCSettings.MotorCurrent.Time = (uint)aPinsPortA.MotorCurrentTime;
         this.mySMCSettings.AxisX.DriveDirectionInvert = aPinsPortA.XDriveDirectionInvert;
         this.mySMCSettings.AxisY.DriveDirectionInvert = aPinsPortA.YDriveDirectionInvert;
         this.mySMCSettings.AxisZ.DriveDirectionInvert = aPinsPortA.ZDriveDirectionInvert;
         this.mySMCSettings.AxisA.DriveDirectionInvert = aPinsPortA.ADriveDirectionInvert;
         this.mySMCSettings.AxisB.DriveDirectionInvert = aPinsPortA.BDriveDirectionInvert;
         this.mySMCSettings.AxisX.ReferenceDriveDirectionInvert = aPinsPortA.XReferenceDriveDirectionInvert;
         this.mySMCSettings.AxisY.ReferenceDriveDirectionInvert = aPinsPortA.YReferenceDriveDirectionInvert;
         this.mySMCSettings.AxisZ.ReferenceDriveDirectionInvert = aPinsPortA.ZReferenceDriveDirectionInvert;
         this.mySMCSettings.AxisA.ReferenceDriveDirectionInvert = aPinsPortA.AReferenceDriveDirectionInvert;
         this.mySMCSettings.AxisB.ReferenceDriveDirectionInvert = aPinsPortA.BReferenceDriveDirectionInvert;
         this.mySMCSettings.AxisX.ReferenceSwitchInvert = aPinsPortA.XReferenceSwitchInvert;
         this.mySMCSettings.AxisY.ReferenceSwitchInvert = aPinsPortA.YReferenceSwitchInvert;
         this.mySMCSettings.AxisZ.ReferenceSwitchInvert = aPinsPortA.ZReferenceSwitchInvert;
         this.mySMCSettings.AxisA.ReferenceSwitchInvert = aPinsPortA.AReferenceSwitchInvert;
         this.mySMCSettings.AxisB.ReferenceSwitchInvert = aPinsPortA.BReferenceSwitchInvert;
         this.mySMCSettings.DoubleX2Y2.X2Y2Invert = aPinsPortA.X2Y2Invert;
         this.mySMCSettings.ReferenceSequence = (RaldaVia.SMC5D.Settings.ReferenceSequence)aPinsPortA.ReferenceMoveSequenceXY;
         this.mySMCSettings.ReferenceXYSimultan = aPinsPortA.ReferenceXYSimultan;

         // Same parsing rules as in the Pins overload: bad text throws, and values above 255 keep
         // only their low byte.
         this.mySMCSettings.AxisX.ReferencePinNumber = (byte)Int32.Parse(aPinsPortA.PinNumberX);
         this.mySMCSettings.AxisY.ReferencePinNumber = (byte)Int32.Parse(aPinsPortA.PinNumberY);
         this.mySMCSettings.AxisZ.ReferencePinNumber = (byte)Int32.Parse(aPinsPortA.PinNumberZ);
         this.mySMCSettings.AxisA.ReferencePinNumber = (byte)Int32.Parse(aPinsPortA.PinNumberA);
         this.mySMCSettings.AxisB.ReferencePinNumber = (byte)Int32.Parse(aPinsPortA.PinNumberB);

         this.mySMCSettings.AxisX.DoubleRefPin = (byte)Int32.Parse(aPinsPortA.PinNumberX2Y2);
         this.mySMCSettings.AxisY.DoubleRefPin = (byte)Int32.Parse(aPinsPortA.PinNumberX2Y2);

         OutputDirection outputDirection = new OutputDirection();

         outputDirection.SetOutputsInvertToSettings(Output.Con2Pin1, aPinsPortA.Output1, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con2Pin2, aPinsPortA.Output2, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con2Pin3, aPinsPortA.Output3, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con2Pin4, aPinsPortA.Output4, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con2Pin8MotorCurrent, aPinsPortA.MotorCurrentInvert, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con3Pin5, aPinsPortA.Output5, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con3Pin6, aPinsPortA.Output6, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con3Pin7, aPinsPortA.Output7, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con3Pin8, aPinsPortA.Output8, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con3Pin9, aPinsPortA.Output9, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con3Pin10, aPinsPortA.Output10, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con3Pin11, aPinsPortA.Output11, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con3Pin12, aPinsPortA.Output12, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con3Pin13, aPinsPortA.Output13, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con3Pin14, aPinsPortA.Output14, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con4Pin15, aPinsPortA.Output15, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con4Pin16, aPinsPortA.Output16, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con4Pin17, aPinsPortA.Output17, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con4Pin18, aPinsPortA.Output18, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con4Pin19, aPinsPortA.Output19, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con4Pin20, aPinsPortA.Output20, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con4Pin21, aPinsPortA.Output21, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con4Pin22, aPinsPortA.Output22, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con4Pin23, aPinsPortA.Output23, this.mySMCSettings);
         outputDirection.SetOutputsInvertToSettings(Output.Con4Pin24, aPinsPortA.Output24, this.mySMCSettings);

         // As in the Pins overload, the init methods are called last.
         mySMCSettings.SetToInitStruct();
         mySMCSettings.SetToInitReferenceStruct();
      }

      /// <summary>
      /// UpdateToControl Pins Hood
      /// </summary>
      /// <param name="aPinsSecurity">Pins-hood dialog</param>
      public void UpdateToControl(PinsSecurity aPinsSecurity)
      {
         // Fills the hood page: on flag, input number, invert flag, the speed limit and whether
         // speed is reduced while the hood is open.
         aPinsSecurity.HoodOnOff = this.mySMCSettings.Hood.On;
         aPinsSecurity.HoodPinNumber = InputConverter.GetInputNumber(this.mySMCSettings.Hood.Input);
         aPinsSecurity.HoodPinInvert = this.mySMCSettings.Hood.Invert;
         aPinsSecurity.MaximalSpeedXYZAB = this.mySMCSettings.Hood.SpeedOff;
         aPinsSecurity.ReduceSpeedIfHoodOpen = this.mySMCSettings.Hood.ReduceSpeedIfHoodOpen;
      }

      /// <summary>
      /// UpdateFromControl Pins Hood informations
      /// </summary>
      /// <param name="aPinsSecurity">Pins-hood dialog</param>
      public void UpdateFromControl(PinsSecurity aPinsSecurity)
      {
         // Writes the hood page back, converting the pin number to an input with
         // InputConverter.GetInput.
         this.mySMCSettings.Hood.On = aPinsSecurity.HoodOnOff;
         this.mySMCSettings.Hood.Input = InputConverter.GetInput(aPinsSecurity.HoodPinNumber);
         this.mySMCSettings.Hood.Invert = aPinsSecurity.HoodPinInvert;
         this.mySMCSettings.Hood.SpeedOff  = aPinsSecurity.MaximalSpeedXYZAB; 
         this.mySMCSettings.Hood.ReduceSpeedIfHoodOpen = aPinsSecurity.ReduceSpeedIfHoodOpen;
      }

      /// <summary>
      /// UpdateToControl speeds informations
      /// </summary>
      /// <param name="aSpeeds">speeds dialog</param>
      public void UpdateToControl(Speeds aSpeeds)
      {
         // X, Z, A and B each have their own maximum and reference speed; the page shows one XY
         // value, taken from the X axis.
         aSpeeds.MaximalSpeedXY = this.mySMCSettings.AxisX.MaximumSpeed;
         aSpeeds.MaximalSpeedZ = this.mySMCSettings.AxisZ.MaximumSpeed;
         aSpeeds.MaximalSpeedA = this.mySMCSettings.AxisA.MaximumSpeed;
         aSpeeds.MaximalSpeedB = this.mySMCSettings.AxisB.MaximumSpeed;

         // Reference speeds follow the same layout: one XY value read from X, then Z, A and B.
         aSpeeds.ReferenceSpeedXY = this.mySMCSettings.AxisX.ReferenceSpeed;
         aSpeeds.ReferenceSpeedZ = this.mySMCSettings.AxisZ.ReferenceSpeed;
         aSpeeds.ReferenceSpeedA = this.mySMCSettings.AxisA.ReferenceSpeed;
         aSpeeds.ReferenceSpeedB = this.mySMCSettings.AxisB.ReferenceSpeed;
         aSpeeds.ReferenceAcceleration = this.mySMCSettings.ReferenceAcceleration;

         // Start/stop speeds are kept per axis, Y included, and converted from double to decimal
         // for the page.
         aSpeeds.StartStopSpeedX = (decimal)this.mySMCSettings.AxisX.StartStopSpeed;
         aSpeeds.StartStopSpeedY = (decimal)this.mySMCSettings.AxisY.StartStopSpeed;
         aSpeeds.StartStopSpeedZ = (decimal)this.mySMCSettings.AxisZ.StartStopSpeed;
         aSpeeds.StartStopSpeedA = (decimal)this.mySMCSettings.AxisA.StartStopSpeed;
         aSpeeds.StartStopSpeedB = (decimal)this.mySMCSettings.AxisB.StartStopSpeed;

         aSpeeds.ConstantWorkingSpeed = this.mySMCSettings.ConstantWorkingSpeed;

         // Slope and pause slope are copied without conversion.
         aSpeeds.Slope = this.mySMCSettings.Slope;
         aSpeeds.PauseSlope = this.mySMCSettings.PauseSlope;

         // Zero-point, tool measuring and scanner speeds appear only on the main speeds page;
         // SpeedsSlave has no such fields.
         aSpeeds.ZheightForZeroPointMeasureSpeed = this.mySMCSettings.MeasureZForZeroPoint.AutomaticallyZScanSpeed;
         aSpeeds.MeasurementSpeed = this.mySMCSettings.MeasureToolSpeed;
         aSpeeds.MeasuringSpeedScanner = this.mySMCSettings.MeasureScanSpeed;

         // The ramp step values and the A speed factor are shown as stored; the write-back narrows
         // both ramp steps to UInt16.
         aSpeeds.Kwant_rampy = this.mySMCSettings.SpeedIncrement;
         aSpeeds.SpeedAFactor = this.mySMCSettings.ASpeedFactor;

         aSpeeds.RefKwant_rampy = this.mySMCSettings.RefSpeedIncrement;

         aSpeeds.ReduceJerking = this.mySMCSettings.ReduceJerking;
         aSpeeds.ChangerLevel = this.mySMCSettings.SpeedChangerLevel;
      }
      /// <summary>
      /// UpdateToControl speeds informations
      /// </summary>
      /// <param name="aSpeeds">speeds dialog</param>
      public void UpdateToControl(SpeedsSlave aSpeeds)
      {
         // Fills the slave speeds page the same way as the Speeds overload, without the three
         // measuring speeds.
         aSpeeds.MaximalSpeedXY = this.mySMCSettings.AxisX.MaximumSpeed;
         aSpeeds.MaximalSpeedZ = this.mySMCSettings.AxisZ.MaximumSpeed;
         aSpeeds.MaximalSpeedA = this.mySMCSettings.AxisA.MaximumSpeed;
         aSpeeds.MaximalSpeedB = this.mySMCSettings.AxisB.MaximumSpeed;

         aSpeeds.ReferenceSpeedXY = this.mySMCSettings.AxisX.ReferenceSpeed;
         aSpeeds.ReferenceSpeedZ = this.mySMCSettings.AxisZ.ReferenceSpeed;
         aSpeeds.ReferenceSpeedA = this.mySMCSettings.AxisA.ReferenceSpeed;
         aSpeeds.ReferenceSpeedB = this.mySMCSettings.AxisB.ReferenceSpeed;
         aSpeeds.ReferenceAcceleration = this.mySMCSettings.ReferenceAcceleration;

         aSpeeds.StartStopSpeedX = (decimal)this.mySMCSettings.AxisX.StartStopSpeed;
         aSpeeds.StartStopSpeedY = (decimal)this.mySMCSettings.AxisY.StartStopSpeed;
         aSpeeds.StartStopSpeedZ = (decimal)this.mySMCSettings.AxisZ.StartStopSpeed;
         aSpeeds.StartStopSpeedA = (decimal)this.mySMCSettings.AxisA.StartStopSpeed;
         aSpeeds.StartStopSpeedB = (decimal)this.mySMCSettings.AxisB.StartStopSpeed;

         aSpeeds.ConstantWorkingSpeed = this.mySMCSettings.ConstantWorkingSpeed;

         aSpeeds.Slope = this.mySMCSettings.Slope;
         aSpeeds.PauseSlope = this.mySMCSettings.PauseSlope;

         aSpeeds.Kwant_rampy = this.mySMCSettings.SpeedIncrement;
         aSpeeds.SpeedAFactor = this.mySMCSettings.ASpeedFactor;

         aSpeeds.RefKwant_rampy = this.mySMCSettings.RefSpeedIncrement;

         aSpeeds.ReduceJerking = this.mySMCSettings.ReduceJerking;
         aSpeeds.ChangerLevel = this.mySMCSettings.SpeedChangerLevel;
      }
      /// <summary>
      /// UpdateFromControl speed informations from dialog
      /// </summary>
      /// <param name="aSpeeds">Speeds dialog</param>
      /// <param name="aAxis">Axis dialog</param>
      public void UpdateFromControl(Speeds aSpeeds, Axis aAxis)
      {
         // The single XY maximum is written to both X and Y, so the two axes hold the same maximum
         // after a write-back.
         this.mySMCSettings.AxisX.MaximumSpeed = aSpeeds.MaximalSpeedXY;
         this.mySMCSettings.AxisY.MaximumSpeed = aSpeeds.MaximalSpeedXY;
         this.mySMCSettings.AxisZ.MaximumSpeed = aSpeeds.MaximalSpeedZ;
         this.mySMCSettings.AxisA.MaximumSpeed = aSpeeds.MaximalSpeedA;
         this.mySMCSettings.AxisB.MaximumSpeed = aSpeeds.MaximalSpeedB;

         this.mySMCSettings.AxisX.ReferenceSpeed = aSpeeds.ReferenceSpeedXY;
         // Likewise the XY reference speed goes to both X and Y.
         this.mySMCSettings.AxisY.ReferenceSpeed = aSpeeds.ReferenceSpeedXY;
         this.mySMCSettings.AxisZ.ReferenceSpeed = aSpeeds.ReferenceSpeedZ;
         this.mySMCSettings.AxisA.ReferenceSpeed = aSpeeds.ReferenceSpeedA;
         this.mySMCSettings.AxisB.ReferenceSpeed = aSpeeds.ReferenceSpeedB;
         this.mySMCSettings.ReferenceAcceleration = aSpeeds.ReferenceAcceleration;

         this.mySMCSettings.AxisX.StartStopSpeed = (double)aSpeeds.StartStopSpeedX;
         this.mySMCSettings.AxisY.StartStopSpeed = (double)aSpeeds.StartStopSpeedY;
         this.mySMCSettings.AxisZ.StartStopSpeed = (double)aSpeeds.StartStopSpeedZ;
         this.mySMCSettings.AxisA.StartStopSpeed = (double)aSpeeds.StartStopSpeedA;
         this.mySMCSettings.AxisB.StartStopSpeed = (double)aSpeeds.StartStopSpeedB;

         // Start/stop speeds are stored per axis after conversion back to double.
         this.mySMCSettings.ConstantWorkingSpeed = aSpeeds.ConstantWorkingSpeed;

         this.mySMCSettings.MeasureZForZeroPoint.AutomaticallyZScanSpeed = aSpeeds.ZheightForZeroPointMeasureSpeed;
         this.mySMCSettings.MeasureToolSpeed = aSpeeds.MeasurementSpeed;
         this.mySMCSettings.MeasureScanSpeed = aSpeeds.MeasuringSpeedScanner;

         // The ramp step fields are narrowed to UInt16 for storage, so Kwant_rampy and
         // RefKwant_rampy keep their value only within 0 to 65535.
         this.mySMCSettings.SpeedIncrement = (UInt16)aSpeeds.Kwant_rampy;
         this.mySMCSettings.ASpeedFactor = aSpeeds.SpeedAFactor;
         // Slope and pause slope are stored after the ramp step here, but the order has no effect
         // since each is a separate field.
         this.mySMCSettings.Slope = aSpeeds.Slope;
         this.mySMCSettings.PauseSlope = aSpeeds.PauseSlope;

         this.mySMCSettings.RefSpeedIncrement = (UInt16)aSpeeds.RefKwant_rampy;

         this.mySMCSettings.ReduceJerking = aSpeeds.ReduceJerking;
         this.mySMCSettings.SpeedChangerLevel = aSpeeds.ChangerLevel;

         // The two init methods run after all speed values are stored.
         this.mySMCSettings.SetToInitStruct();
         this.mySMCSettings.SetToInitReferenceStruct();
      }
      /// <summary>
      /// UpdateFromControl speed informations from dialog
      /// </summary>
      /// <param name="aSpeeds">Speed dialog</param>
      /// <param name="aAxis">Axis dialog</param>
      public void UpdateFromControl(SpeedsSlave aSpeeds, AxisSlave aAxis)
      {
         // Writes the slave speeds page back like the Speeds overload, without the measuring
         // speeds.
         this.mySMCSettings.AxisX.MaximumSpeed = aSpeeds.MaximalSpeedXY;
         this.mySMCSettings.AxisY.MaximumSpeed = aSpeeds.MaximalSpeedXY;
         this.mySMCSettings.AxisZ.MaximumSpeed = aSpeeds.MaximalSpeedZ;
         this.mySMCSettings.AxisA.MaximumSpeed = aSpeeds.MaximalSpeedA;
         this.mySMCSettings.AxisB.MaximumSpeed = aSpeeds.MaximalSpeedB;

         this.mySMCSettings.AxisX.ReferenceSpeed = aSpeeds.ReferenceSpeedXY;
         this.mySMCSettings.AxisY.ReferenceSpeed = aSpeeds.ReferenceSpeedXY;
         this.mySMCSettings.AxisZ.ReferenceSpeed = aSpeeds.ReferenceSpeedZ;
         this.mySMCSettings.AxisA.ReferenceSpeed = aSpeeds.ReferenceSpeedA;
         this.mySMCSettings.AxisB.ReferenceSpeed = aSpeeds.ReferenceSpeedB;
         this.mySMCSettings.ReferenceAcceleration = aSpeeds.ReferenceAcceleration;

         this.mySMCSettings.AxisX.StartStopSpeed = (double)aSpeeds.StartStopSpeedX;
         this.mySMCSettings.AxisY.StartStopSpeed = (double)aSpeeds.StartStopSpeedY;
         this.mySMCSettings.AxisZ.StartStopSpeed = (double)aSpeeds.StartStopSpeedZ;
         this.mySMCSettings.AxisA.StartStopSpeed = (double)aSpeeds.StartStopSpeedA;
         this.mySMCSettings.AxisB.StartStopSpeed = (double)aSpeeds.StartStopSpeedB;

         this.mySMCSettings.ConstantWorkingSpeed = aSpeeds.ConstantWorkingSpeed;

         this.mySMCSettings.SpeedIncrement = (UInt16)aSpeeds.Kwant_rampy;
         this.mySMCSettings.ASpeedFactor = aSpeeds.SpeedAFactor;
         this.mySMCSettings.Slope = aSpeeds.Slope;
         this.mySMCSettings.PauseSlope = aSpeeds.PauseSlope;

         this.mySMCSettings.RefSpeedIncrement = (UInt16)aSpeeds.RefKwant_rampy;

         this.mySMCSettings.ReduceJerking = aSpeeds.ReduceJerking;
         this.mySMCSettings.SpeedChangerLevel = aSpeeds.ChangerLevel;

         this.mySMCSettings.SetToInitStruct();
         this.mySMCSettings.SetToInitReferenceStruct();
      }
      /// <summary>
      /// Returns the largest steps-per-turn value among the axes marked used, with 1600 as the
      /// floor. Example: X 3200 used, Y 5000 not used, Z 800 used gives 3200; if no used axis
      /// exceeds 1600 the result is 1600.
      /// </summary>
      private double GetMaxSTepTurn(Axis aAxis)
      {
         double result = C_OutputValue;
         // Each check needs both a larger value and the axis's Used flag, so an unused axis never
         // raises the result.
         if (aAxis.StepsTurnX > result && aAxis.XUsed == true)
         {
            result = aAxis.StepsTurnX;
         }
         if (aAxis.StepsTurnY > result && aAxis.YUsed == true)
         {
            result = aAxis.StepsTurnY;
         }
         if (aAxis.StepsTurnZ > result && aAxis.ZUsed == true)
         {
            result = aAxis.StepsTurnZ;
         }
         if (aAxis.StepsTurnA > result && aAxis.AUsed == true)
         {
            result = aAxis.StepsTurnA;
         }
         if (aAxis.StepsTurnB > result && aAxis.BUsed == true)
         {
            result = aAxis.StepsTurnB;
         }
         return result;
      }
      /// <summary>
      /// UpdateToControl autotool information
      /// </summary>
      /// <param name="aAutotool">Autotool dialog</param>
      public void UpdateToControl(Autotool aAutotool)
      {
         // Chooses the page mask: 0 when automatic tool change is off, 1 when it is on with
         // WayInZ, 2 when it is on without WayInZ.
         if (!this.mySMCSettings.AutoToolChangeSettings.On)
         {
            aAutotool.SetMask(0);
         }
         else if (this.mySMCSettings.AutoToolChangeSettings.WayInZ)
         {
            aAutotool.SetMask(1);
         }
         else
         {
            aAutotool.SetMask(2);
         }

         // SetTool gets the opposite of WayInZ, whether tool change is on or not.
         if (this.mySMCSettings.AutoToolChangeSettings.WayInZ == true)
         {
            aAutotool.AutotoolMask.SetTool(false);
         }
         else
         {
            aAutotool.AutotoolMask.SetTool(true);
         }
         // MoveXorY shows WayInX; the write-back sets WayInY to its opposite.
         aAutotool.AutotoolMask.MoveXorY = this.mySMCSettings.AutoToolChangeSettings.WayInX;
         // Numeric tool change values are converted to decimal for the page and cast back on
         // write-back, WaitTime and FreePuffSec to int with truncation.
         aAutotool.AutotoolMask.WaitingPeriod = (decimal)this.mySMCSettings.AutoToolChangeSettings.WaitTime;
         aAutotool.AutotoolMask.ChangeSpeed = (decimal)this.mySMCSettings.AutoToolChangeSettings.Speed;
         aAutotool.AutotoolMask.SpeedUp = (decimal)this.mySMCSettings.AutoToolChangeSettings.PUSpeed;
         aAutotool.AutotoolMask.DistanceZ = (decimal)this.mySMCSettings.AutoToolChangeSettings.Way;
         aAutotool.AutotoolMask.DistanceXY= (decimal)this.mySMCSettings.AutoToolChangeSettings.WayXY;
         // The busy and free colours are passed as ARGB values without conversion in both
         // directions.
         aAutotool.AutotoolMask.BusyArgbColor = this.mySMCSettings.AutoToolChangeSettings.BusyArgbColor;
         aAutotool.AutotoolMask.FreeArgbColor = this.mySMCSettings.AutoToolChangeSettings.FreeArgbColor;
         aAutotool.AutotoolMask.ReferenceMove = this.mySMCSettings.AutoToolChangeSettings.Reference;
         aAutotool.AutotoolMask.T0 = this.mySMCSettings.AutoToolChangeSettings.UseT0;
         aAutotool.AutotoolMask.ZTop = (decimal)this.mySMCSettings.AutoToolChangeSettings.ZTop;
         aAutotool.AutotoolMask.CloseClampingDevice = this.mySMCSettings.AutoToolChangeSettings.CloseAfterPutOffs;
         aAutotool.AutotoolMask.FreepuffOn = this.mySMCSettings.AutoToolChangeSettings.FreePuffOn;
         aAutotool.AutotoolMask.FreePuffPeriodOfTime= (decimal)this.mySMCSettings.AutoToolChangeSettings.FreePuffSec;
         aAutotool.AutotoolMask.FreePuffOutput = OutputConverter.GetOutputNumber(this.mySMCSettings.AutoToolChangeSettings.FreePuffPin);
         aAutotool.AutotoolMask.FreePuffPermanently = this.mySMCSettings.AutoToolChangeSettings.FreePuffPermanently;
         // Hood output and input go through OutputConverter and InputConverter; the invert and on
         // flags are copied as they are.
         aAutotool.AutotoolMask.HoodOn = this.mySMCSettings.AutoToolChangeSettings.HoodOn;
         aAutotool.AutotoolMask.WhenMeasured = this.mySMCSettings.AutoToolChangeSettings.WhenMeasured;
         aAutotool.AutotoolMask.HoodOutput = OutputConverter.GetOutputNumber(this.mySMCSettings.AutoToolChangeSettings.HoodOutput);
         aAutotool.AutotoolMask.HoodInput = InputConverter.GetInputNumber(this.mySMCSettings.AutoToolChangeSettings.HoodInput);
         aAutotool.AutotoolMask.HoodInputInvert = this.mySMCSettings.AutoToolChangeSettings.HoodInputInvert;
         aAutotool.AutotoolMask.HoodInputOn = this.mySMCSettings.AutoToolChangeSettings.HoodInputOn;
         // The start position is copied per axis, with separate on flags for A and B.
         aAutotool.AutotoolMask.PositionX = this.mySMCSettings.AutoToolChangeSettings.StartPosition.X;
         aAutotool.AutotoolMask.PositionY = this.mySMCSettings.AutoToolChangeSettings.StartPosition.Y;
         aAutotool.AutotoolMask.PositionZ = this.mySMCSettings.AutoToolChangeSettings.StartPosition.Z;
         aAutotool.AutotoolMask.PositionA = this.mySMCSettings.AutoToolChangeSettings.StartPosition.A;
         aAutotool.AutotoolMask.PositionB = this.mySMCSettings.AutoToolChangeSettings.StartPosition.B;
         aAutotool.AutotoolMask.PositionAOn = this.mySMCSettings.AutoToolChangeSettings.StartPosition.Aon;
         aAutotool.AutotoolMask.PositionBOn = this.mySMCSettings.AutoToolChangeSettings.StartPosition.Bon;

         // Rows are appended to the offset tree in list order, so row i shows offset i.
         TreeListNode node = null;
         for (int i = 0; i < this.mySMCSettings.AutoToolChangeSettings.AutoToolOffset.Count; i++)
         {
            AutoToolOffset offset = this.mySMCSettings.AutoToolChangeSettings.AutoToolOffset[i];
            this.AddTooList(aAutotool.AutotoolMask, i, offset, node);
         }
      }

      /// <summary>
      /// Appends one root-level row to the OffsetXYZ tree list for an offset: Active from View, the
      /// tool number T and the X, Y and Z offsets as decimal. The column names must match the ones
      /// UpdateFromControl reads.
      /// </summary>
      private void AddTooList(AutotoolMask aAutotoolMask, int aIndex, AutoToolOffset aOffset, TreeListNode aNode)
      {
         // A null parent node adds the row at root level; the incoming aNode value is replaced by
         // the new row.
         aNode = aAutotoolMask.OffsetXYZ.AppendNode(null, null);
         aNode.SetValue("Active", aOffset.View);
         // Tool numbering follows UseT0 from the settings at fill time: with it on, the row for
         // index 2 reads "2", otherwise "3". T is for display only; the write-back reads rows in
         // order and does not use it.
         if (mySMCSettings.AutoToolChangeSettings.UseT0)
         {
            aNode.SetValue("T", aIndex.ToString());
         }
         else
         {
            aNode.SetValue("T", (aIndex + 1).ToString());
         }
         // Offsets are put in the cells as decimal because the write-back unboxes them as decimal.
         aNode.SetValue("X", (decimal)aOffset.X);
         aNode.SetValue("Y", (decimal)aOffset.Y);
         aNode.SetValue("Z", (decimal)aOffset.Z);
      }

      /// <summary>
      /// UpdateFromControl Autotool information
      /// </summary>
      /// <param name="aAutotool">Autotool dialog</param>
      public void UpdateFromControl(Autotool aAutotool)
      {
         // Writes the tool change page back; IsOn gives the on flag and ZType decides WayInZ.
         this.mySMCSettings.AutoToolChangeSettings.On = aAutotool.IsOn();
         this.mySMCSettings.AutoToolChangeSettings.WayInZ = aAutotool.AutotoolMask.ZType;
         // With the Z way, both the X and Y ways are cleared; otherwise exactly one of WayInX and
         // WayInY is true, chosen by MoveXorY.
         if(this.mySMCSettings.AutoToolChangeSettings.WayInZ)
         {
            this.mySMCSettings.AutoToolChangeSettings.WayInX = false;
            this.mySMCSettings.AutoToolChangeSettings.WayInY = false;
         }
         else
         {
            this.mySMCSettings.AutoToolChangeSettings.WayInX = aAutotool.AutotoolMask.MoveXorY;
            this.mySMCSettings.AutoToolChangeSettings.WayInY = !aAutotool.AutotoolMask.MoveXorY;
         }
         // The int casts truncate toward zero, so a waiting period of 2.7 is stored as 2.
         this.mySMCSettings.AutoToolChangeSettings.WaitTime = (int)aAutotool.AutotoolMask.WaitingPeriod;
         this.mySMCSettings.AutoToolChangeSettings.Speed = (double)aAutotool.AutotoolMask.ChangeSpeed;
         this.mySMCSettings.AutoToolChangeSettings.PUSpeed= (double)aAutotool.AutotoolMask.SpeedUp;
         this.mySMCSettings.AutoToolChangeSettings.Way = (double)aAutotool.AutotoolMask.DistanceZ;
         this.mySMCSettings.AutoToolChangeSettings.WayXY = (double)aAutotool.AutotoolMask.DistanceXY;
         this.mySMCSettings.AutoToolChangeSettings.BusyArgbColor = aAutotool.AutotoolMask.BusyArgbColor;
         this.mySMCSettings.AutoToolChangeSettings.FreeArgbColor = aAutotool.AutotoolMask.FreeArgbColor;
         this.mySMCSettings.AutoToolChangeSettings.Reference = aAutotool.AutotoolMask.ReferenceMove;
         this.mySMCSettings.AutoToolChangeSettings.UseT0 = aAutotool.AutotoolMask.T0;
         this.mySMCSettings.AutoToolChangeSettings.ZTop = (double)aAutotool.AutotoolMask.ZTop;
         this.mySMCSettings.AutoToolChangeSettings.CloseAfterPutOffs = aAutotool.AutotoolMask.CloseClampingDevice;
         this.mySMCSettings.AutoToolChangeSettings.FreePuffOn = aAutotool.AutotoolMask.FreepuffOn;
         this.mySMCSettings.AutoToolChangeSettings.FreePuffSec = (int)aAutotool.AutotoolMask.FreePuffPeriodOfTime;
          // The free-puff pin number goes back through OutputConverter.GetOutput.
          this.mySMCSettings.AutoToolChangeSettings.FreePuffPin = OutputConverter.GetOutput(aAutotool. AutotoolMask.FreePuffOutput);
         this.mySMCSettings.AutoToolChangeSettings.FreePuffPermanently = aAutotool.AutotoolMask.FreePuffPermanently;
         this.mySMCSettings.AutoToolChangeSettings.HoodOn = aAutotool.AutotoolMask.HoodOn;
         this.mySMCSettings.AutoToolChangeSettings.WhenMeasured = aAutotool.AutotoolMask.WhenMeasured;
         this.mySMCSettings.AutoToolChangeSettings.HoodOutput = OutputConverter.GetOutput(aAutotool.AutotoolMask.HoodOutput);
         this.mySMCSettings.AutoToolChangeSettings.HoodInput = InputConverter.GetInput(aAutotool.AutotoolMask.HoodInput);
         this.mySMCSettings.AutoToolChangeSettings.HoodInputInvert = aAutotool.AutotoolMask.HoodInputInvert;
         this.mySMCSettings.AutoToolChangeSettings.HoodInputOn = aAutotool.AutotoolMask.HoodInputOn;
         // A fresh ToolPosition is filled from the page and assigned to StartPosition as a whole.
         AutoToolSettings.ToolPosition position = new AutoToolSettings.ToolPosition();
         position.X = (aAutotool.AutotoolMask.PositionX);
         position.Y = (aAutotool.AutotoolMask.PositionY);
         position.Z = (aAutotool.AutotoolMask.PositionZ);
         position.A = (aAutotool.AutotoolMask.PositionA);
         position.B = (aAutotool.AutotoolMask.PositionB);
         position.Aon = (aAutotool.AutotoolMask.PositionAOn);
         position.Bon = (aAutotool.AutotoolMask.PositionBOn);
         // StartPosition is replaced in one assignment once all fields are set.
         this.mySMCSettings.AutoToolChangeSettings.StartPosition = position;

         // The offset list is cleared and rebuilt from the tree rows in order, so deleted rows
         // drop out and the list length equals the row count.
         this.mySMCSettings.AutoToolChangeSettings.AutoToolOffset.Clear();
         for (int i = 0; i < aAutotool.AutotoolMask.OffsetXYZ.Nodes.Count; i++)
         {
            AutoToolOffset aOffset = new AutoToolOffset();
            // Unboxing needs the exact types: Active must hold a bool and X, Y and Z a decimal,
            // otherwise InvalidCastException; a null cell throws NullReferenceException.
            // AddTooList writes X, Y and Z as decimal.
            aOffset.View=(bool)aAutotool.AutotoolMask.OffsetXYZ.Nodes[i].GetValue("Active");
            object oValue = aAutotool.AutotoolMask.OffsetXYZ.Nodes[i].GetValue("X");
            aOffset.X = (double)(decimal)oValue;
            oValue = aAutotool.AutotoolMask.OffsetXYZ.Nodes[i].GetValue("Y");
            aOffset.Y = (double)(decimal)oValue;
            oValue =aAutotool.AutotoolMask.OffsetXYZ.Nodes[i].GetValue("Z");
            aOffset.Z = (double)(decimal)oValue;
            // Offsets are added in row order, so the first row becomes index 0 of the list.
            this.mySMCSettings.AutoToolChangeSettings.AutoToolOffset.Add(aOffset);
         }
      }

      /// <summary>
      /// Update AutotoolSecurity information
      /// </summary>
      /// <param name="aAutotoolSecurity">AutotoolSecurity dialog</param>
      /// <param name="aSMC5dSettings">SMC settings</param>
      public void UpdateToControl(AutotoolSecurity aAutotoolSecurity, RaldaVia.SMC5D.Settings.SMC5dSettings aSMC5dSettings)
      {
         // Fills the tool change safety page: spindle relay check flags and input, moves after
         // tool pick-up and after scanning, tool and Z limits, the spindle-stopped check and, from
         // SMC5dSettings, the verification input.
         aAutotoolSecurity.SpindleCheckOn = this.mySMCSettings.AutoToolChangeSettings.RelaySpindleCheckOn;
         aAutotoolSecurity.SpindleCheckOff =this.mySMCSettings.AutoToolChangeSettings.RelaySpindleCheckOff;
         aAutotoolSecurity.SpindleCheckOffWait = this.mySMCSettings.AutoToolChangeSettings.RelaySpindleCheckOffWait; 
         aAutotoolSecurity.RelaySpindle = InputConverter.GetInputNumber(this.mySMCSettings.AutoToolChangeSettings.RelaySpindelCheck);
         aAutotoolSecurity.RelaySpindleInvert = this.mySMCSettings.AutoToolChangeSettings.RelaySpindelCheckInvert;
         aAutotoolSecurity.XFromToChanger =this.mySMCSettings.AutoToolChangeSettings.MoveAfterAutoToolUp.X;
         aAutotoolSecurity.YFromToChanger = this.mySMCSettings.AutoToolChangeSettings.MoveAfterAutoToolUp.Y;
         aAutotoolSecurity.XFromToToolMeasure = this.mySMCSettings.AutoToolChangeSettings.MoveAfterScanUP.X;
            aAutotoolSecurity.YFromToToolMeasure = this.mySMCSettings.AutoToolChangeSettings.MoveAfterScanUP.Y;
         // Tool exclusion, minimum Z and the move to the first tool are copied as they are.
         aAutotoolSecurity.CheckToolExcluded = this.mySMCSettings.AutoToolChangeSettings.CheckToolExcluded;
         aAutotoolSecurity.MinZ = this.mySMCSettings.AutoToolChangeSettings.MinZ;
         aAutotoolSecurity.MoveToFirstTool = this.mySMCSettings.AutoToolChangeSettings.MoveToFirstTool;
          aAutotoolSecurity.CheckSpindleStoppedOn = this.mySMCSettings.AutoToolChangeSettings.CheckSpindleStopped;
         aAutotoolSecurity.SpindleStoppedInput = InputConverter.GetInputNumber(this.mySMCSettings.AutoToolChangeSettings.SpindleStoppedInput);
         aAutotoolSecurity.SpindleStoppedInvert = this.mySMCSettings.AutoToolChangeSettings.SpindleStoppedInvert;
         aAutotoolSecurity.WaitingForSpindelStopp = this.mySMCSettings.AutoToolChangeSettings.SpindleWaitTime;
         // The verification input settings are kept in SMC5dSettings, not in the held SMCSettings.
         aAutotoolSecurity.VerificationInputOn = aSMC5dSettings.VerficationInput.VerificationInputOn;
         aAutotoolSecurity.VerificationInput = aSMC5dSettings.VerficationInput.VerificationInput;
         aAutotoolSecurity.VerificationErrorMessage = aSMC5dSettings.VerficationInput.VerificationErrorMessage;
      }
      /// <summary>
      /// UpdateFromControl
      /// </summary>
      public void UpdateFromControl(AutotoolSecurity aAutotoolSecurity, RaldaVia.SMC5D.Settings.SMC5dSettings aSMC5dSettings)
      {
         // Writes the safety page back; input numbers go through InputConverter.GetInput.
         this.mySMCSettings.AutoToolChangeSettings.RelaySpindleCheckOn = aAutotoolSecurity.SpindleCheckOn;
         this.mySMCSettings.AutoToolChangeSettings.RelaySpindleCheckOff = aAutotoolSecurity.SpindleCheckOff;
         this.mySMCSettings.AutoToolChangeSettings.RelaySpindleCheckOffWait = aAutotoolSecurity.SpindleCheckOffWait;
         this.mySMCSettings.AutoToolChangeSettings.RelaySpindelCheck=InputConverter.GetInput(aAutotoolSecurity.RelaySpindle);
         this.mySMCSettings.AutoToolChangeSettings.RelaySpindelCheckInvert = aAutotoolSecurity.RelaySpindleInvert;
         // Each MoveAfter is a new instance filled and assigned as a whole; the second new keeps
         // MoveAfterAutoToolUp and MoveAfterScanUP from sharing one object.
         AutoToolSettings.MoveAfter after = new AutoToolSettings.MoveAfter();
         after.X = aAutotoolSecurity.XFromToChanger;
         after.Y = aAutotoolSecurity.YFromToChanger;
         this.mySMCSettings.AutoToolChangeSettings.MoveAfterAutoToolUp=after;
         after=new AutoToolSettings.MoveAfter();
         after.X = aAutotoolSecurity.XFromToToolMeasure;
         after.Y = aAutotoolSecurity.YFromToToolMeasure;
         this.mySMCSettings.AutoToolChangeSettings.MoveAfterScanUP=after;
         this.mySMCSettings.AutoToolChangeSettings.CheckToolExcluded=aAutotoolSecurity.CheckToolExcluded;
         this.mySMCSettings.AutoToolChangeSettings.MinZ = aAutotoolSecurity.MinZ;
         // The spindle wait time is narrowed to short.
         this.mySMCSettings.AutoToolChangeSettings.SpindleWaitTime= (short)aAutotoolSecurity.WaitingForSpindelStopp;
         this.mySMCSettings.AutoToolChangeSettings.MoveToFirstTool = aAutotoolSecurity.MoveToFirstTool;
         this.mySMCSettings.AutoToolChangeSettings.CheckSpindleStopped = aAutotoolSecurity.CheckSpindleStoppedOn;
         // The spindle-stopped input goes back through InputConverter.GetInput, its invert flag as
         // it is.
         this.mySMCSettings.AutoToolChangeSettings.SpindleStoppedInput= InputConverter.GetInput(aAutotoolSecurity.SpindleStoppedInput);
         this.mySMCSettings.AutoToolChangeSettings.SpindleStoppedInvert = aAutotoolSecurity.SpindleStoppedInvert;
         aSMC5dSettings.VerficationInput.VerificationInputOn = aAutotoolSecurity.VerificationInputOn;
         aSMC5dSettings.VerficationInput.VerificationInput = aAutotoolSecurity.VerificationInput;
         aSMC5dSettings.VerficationInput.VerificationErrorMessage = aAutotoolSecurity.VerificationErrorMessage;
      }
      /// <summary>
      /// Update height sensor information
      /// </summary>
      /// <param name="aHeightSensor">Height dialog</param>
      public void UpdateToControl(HightSensor aHeightSensor)
      {
         // Fills the height sensor offsets, converting double to decimal.
         aHeightSensor.ScanOffsetX = (decimal)this.mySMCSettings.HeightSensor.SensorOffsetX;
         aHeightSensor.ScanOffsetY = (decimal)this.mySMCSettings.HeightSensor.SensorOffsetY;
      }
      /// <summary>
      /// Update height sensor information
      /// </summary>
      /// <param name="aHeightSensor">Height dialog</param>
      public void UpdateFromControl(HightSensor aHeightSensor)
      {
         // Stores the offsets back as double.
         this.mySMCSettings.HeightSensor.SensorOffsetX = (double)aHeightSensor.ScanOffsetX;
         this.mySMCSettings.HeightSensor.SensorOffsetY = (double)aHeightSensor.ScanOffsetY;
      }

      /// <summary>
      /// UpdateToControl information's
      /// </summary>
      /// <param name="aSwivelArm">Swivel dialog</param>
      /// <param name="aSMC5dSettings">5d-settings</param>
      public void UpdateToControl(SwivelArm aSwivelArm, RaldaVia.SMC5D.Settings.SMC5dSettings aSMC5dSettings)
      {
         // The swivel arm settings live only in SMC5dSettings; the held SMCSettings is not used in
         // either direction.
         aSwivelArm.SwivelOn = aSMC5dSettings.SwivelArmSettings.On;
         aSwivelArm.OutputSwivelArm = aSMC5dSettings.SwivelArmSettings.OutputSwivelArm;
         // Z safe height and the X/Y offsets go to decimal for the page; the other fields are
         // copied as they are.
         aSwivelArm.ZPosition = (decimal)aSMC5dSettings.SwivelArmSettings.ZSaveheight;
         aSwivelArm.WaitTimeSwivelArmDownUp = aSMC5dSettings.SwivelArmSettings.WaitTimeSwivelArmDownUp;
         aSwivelArm.SwivelArmInput = aSMC5dSettings.SwivelArmSettings.SwivelArmInput;
         aSwivelArm.SwivelArmInvert = aSMC5dSettings.SwivelArmSettings.SwivelArmInputInvert;
         aSwivelArm.CheckInputSwivelArmOn = aSMC5dSettings.SwivelArmSettings.CheckInputSwivelArmOn;
         aSwivelArm.SwivelArmInput2 = aSMC5dSettings.SwivelArmSettings.SwivelArmInput2;
         aSwivelArm.SwivelArmInvert2 = aSMC5dSettings.SwivelArmSettings.SwivelArmInput2Invert;
         aSwivelArm.CheckInput2SwivelArmOn = aSMC5dSettings.SwivelArmSettings.CheckInput2SwivelArmOn;
         aSwivelArm.UseHeightSensorOffset = aSMC5dSettings.SwivelArmSettings.UseHeightSensorOffset;
         aSwivelArm.OffsetX = (decimal)aSMC5dSettings.SwivelArmSettings.SwivelArmOffsetX;
         aSwivelArm.OffsetY = (decimal)aSMC5dSettings.SwivelArmSettings.SwivelArmOffsetY;
         aSwivelArm.MaterialScan = aSMC5dSettings.SwivelArmSettings.MaterialScan;
         aSwivelArm.ZeroPointMeasure = aSMC5dSettings.SwivelArmSettings.ZeroPointMeasure;
      }
      /// <summary>
      /// UpdateFromControl
      /// </summary>
      /// <param name="aSwivelArm">Swivel dialog</param>
      /// <param name="aSMC5dSettings">5d-settings</param>
      public void UpdateFromControl(SwivelArm aSwivelArm, RaldaVia.SMC5D.Settings.SMC5dSettings aSMC5dSettings)
      {
         // Writes the swivel arm page back into SMC5dSettings, converting the decimal fields to
         // double.
         aSMC5dSettings.SwivelArmSettings.On = aSwivelArm.SwivelOn;
         aSMC5dSettings.SwivelArmSettings.OutputSwivelArm = aSwivelArm.OutputSwivelArm;
         aSMC5dSettings.SwivelArmSettings.ZSaveheight = (double)aSwivelArm.ZPosition;
         aSMC5dSettings.SwivelArmSettings.WaitTimeSwivelArmDownUp= aSwivelArm.WaitTimeSwivelArmDownUp;
         aSMC5dSettings.SwivelArmSettings.SwivelArmInput = aSwivelArm.SwivelArmInput;
         aSMC5dSettings.SwivelArmSettings.SwivelArmInputInvert = aSwivelArm.SwivelArmInvert;
         aSMC5dSettings.SwivelArmSettings.CheckInputSwivelArmOn = aSwivelArm.CheckInputSwivelArmOn;
         aSMC5dSettings.SwivelArmSettings.SwivelArmInput2 = aSwivelArm.SwivelArmInput2;
         aSMC5dSettings.SwivelArmSettings.SwivelArmInput2Invert = aSwivelArm.SwivelArmInvert2;
         aSMC5dSettings.SwivelArmSettings.CheckInput2SwivelArmOn = aSwivelArm.CheckInput2SwivelArmOn;
         aSMC5dSettings.SwivelArmSettings.UseHeightSensorOffset = aSwivelArm.UseHeightSensorOffset;
         aSMC5dSettings.SwivelArmSettings.SwivelArmOffsetX= (double)aSwivelArm.OffsetX;
         aSMC5dSettings.SwivelArmSettings.SwivelArmOffsetY = (double)aSwivelArm.OffsetY;
          aSMC5dSettings.SwivelArmSettings.MaterialScan = aSwivelArm.MaterialScan;
         aSMC5dSettings.SwivelArmSettings.ZeroPointMeasure = aSwivelArm.ZeroPointMeasure;
      }

      /// <summary>
      /// Update vacuum information
      /// </summary>
      /// <param name="aVacuum">Vacuum dialog</param>
      public void UpdateToControl(Vacuum aVacuum)
      {
         // Fills the vacuum page; the stored type enum is shown as its integer value.
         aVacuum.On = this.mySMCSettings.Vacuum.On;
         aVacuum.InvertOutputs = this.mySMCSettings.Vacuum.Invert;
        // Only the three listed types are mapped; any other stored value leaves the page's Type as
        // it was.
        switch (this.mySMCSettings.Vacuum.Type)
         {
            case (VacuumSettings.VacuumType.Variable):
               aVacuum.Type = (int)VacuumSettings.VacuumType.Variable;
               break;
            case (VacuumSettings.VacuumType.IfInArea):
               aVacuum.Type = (int)VacuumSettings.VacuumType.IfInArea;
               break;
            case (VacuumSettings.VacuumType.Permanently):
               aVacuum.Type = (int)VacuumSettings.VacuumType.Permanently;
               break;
         }
         // The vacuum areas are handed over with SetAreas and read back with GetAreas.
         aVacuum.SetAreas(this.mySMCSettings.Vacuum.VacuumArea);
      }
      /// <summary>
      /// UpdateFromControl Vacuum informations
      /// </summary>
      /// <param name="aVacuum">Vacuum dialog</param>
      public void UpdateFromControl(Vacuum aVacuum)
      {
         // Writes the vacuum page back.
         this.mySMCSettings.Vacuum.On = aVacuum.On;
         this.mySMCSettings.Vacuum.Invert = aVacuum.InvertOutputs;
         // An integer that matches none of the three types leaves the stored type unchanged.
         switch (aVacuum.Type)
         {
            case (int)VacuumSettings.VacuumType.Variable:
               this.mySMCSettings.Vacuum.Type = VacuumSettings.VacuumType.Variable;
               break;
            case (int)VacuumSettings.VacuumType.IfInArea:
               this.mySMCSettings.Vacuum.Type = VacuumSettings.VacuumType.IfInArea;
               break;
            case (int)VacuumSettings.VacuumType.Permanently:
               this.mySMCSettings.Vacuum.Type = VacuumSettings.VacuumType.Permanently;
               break;
         }
         // The areas returned by GetAreas replace the stored VacuumArea in one assignment.
         this.mySMCSettings.Vacuum.VacuumArea = aVacuum.GetAreas();
      }

      /// <summary>
      /// UpdateToControl Lasser
      /// </summary>
      /// <param name="aLaserRegulator"> Lasser dialog</param>
      public void UpdateToControl(LaserRegulator aLaserRegulator)
      {
         // The laser page holds only the LaserOn flag.
         aLaserRegulator.On = this.mySMCSettings.LaserOn;
      }
      /// <summary>
      /// UpdateFromControl Laser
      /// </summary>
      /// <param name="aLaserRegulator"> Lasser dialog</param>
      public void UpdateFromControl(LaserRegulator aLaserRegulator)
      {
         // Stores the laser page's on flag.
         this.mySMCSettings.LaserOn = aLaserRegulator.On;
      }
   }
}
