/*
 * Holds height-sensor settings: X and Y sensor offsets, the Hill values, and two input pins, each
 * with its own invert flag. Every property passes its value straight through with no range or
 * consistency check.
 */
using System;
using RaldaVia.SMC5D.Basics;

namespace RaldaVia.SMC5D.Settings
{
	/// <summary>
	/// Hoehensensor
	/// </summary>
	[Serializable()]
	public class HeightSensor
	{
		private double mySensorOffsetX = 0;
		private double mySensorOffsetY = 0;
		private int myHill = 0;
		private  bool myHillDin = false;
		private decimal myHillDistanceLength = 0m;
		private bool myScanAreaPinInvert = false;
		/// <summary>
		/// Scan-area pin and measure-tool pin both default to Con2Pin4, so unless one is changed
		/// they name the same input; by default only their invert flags differ (false here, true
		/// for the measure-tool pin).
		/// </summary>
		private RaldaVia.SMC5D.Basics.Input myScanAreaPin = RaldaVia.SMC5D.Basics.Input.Con2Pin4;
		private  bool myMeasureToolPinInvert = true;
		private RaldaVia.SMC5D.Basics.Input myMeasureToolPin = RaldaVia.SMC5D.Basics.Input.Con2Pin4;

		/// <summary>
		/// Offsets are doubles while HillDistanceLength is a decimal; both start at zero.
		/// </summary>
		public double SensorOffsetX  {set {mySensorOffsetX=value;} get {return mySensorOffsetX;}}
		public double SensorOffsetY  {set {mySensorOffsetY=value;} get {return mySensorOffsetY;}}
		public int Hill  {set {myHill=value;} get {return myHill;}}
		public bool HillDin  {set {myHillDin=value;} get {return myHillDin;}}
		public decimal HillDistanceLength  {set {myHillDistanceLength=value;} get {return myHillDistanceLength;}}
		public bool ScanAreaPinInvert  {set {myScanAreaPinInvert=value;} get {return myScanAreaPinInvert;}}
		public RaldaVia.SMC5D.Basics.Input ScanAreaPin  {set {myScanAreaPin=value;} get {return myScanAreaPin;}}
		public bool MeasureToolPinInvert  {set {myMeasureToolPinInvert=value;} get {return myMeasureToolPinInvert;}}
		public RaldaVia.SMC5D.Basics.Input MeasureToolPin  {set {myMeasureToolPin=value;} get {return myMeasureToolPin;}}
	}
}
