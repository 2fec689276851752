/*
 * Holds settings for a rotation axis: on flag, whether X is the rotate axis, diameter, steps per
 * turn, three direction or switch invert flags, and an axis unit. SMCAxis reads the invert flags
 * in place of its own when rotation is on and the linear axis is off.
 */
using System;
using RaldaVia.SMC5D.Basics;

namespace RaldaVia.SMC5D.Settings
{
	/// <summary>
	/// Drehachse
	/// </summary>
	[Serializable()]
	public class Rotate
	{
		private bool myOn = false;
		private bool myXRotateAxis = false;
		/// <summary>
		/// Defaults are a diameter of 100 and 40000 steps per turn, unlike the 400 steps in
		/// SMCAxis.
		/// </summary>
		private decimal myDiameter = 100M;
		private int myStepsTurn = 40000;
		/// <summary>
		/// Both direction flags default to true and the switch flag to false; SMCAxis Get methods
		/// return these when Rotate.On is true and the axis On is false.
		/// </summary>
		private bool myDriveDirectionInvert = true;
		private bool myReferenceDriveDirectionInvert = true;
		private bool myReferenceSwitchInvert = false;
		/// <summary>
		/// AxisUnit starts at its first value and keeps it after deserialization if the element is
		/// absent.
		/// </summary>
		private AxisUnit myAxisUnit;
		
		public bool On
		{
			get { return myOn; }
			set { myOn = value; }
		}

		public bool XRotateAxis
		{
			get { return myXRotateAxis; }
			set { myXRotateAxis = value; }
		}

		public decimal Diameter
		{
			get { return myDiameter; }
			set { myDiameter = value; }
		}

		public int StepsTurn
		{
			get { return myStepsTurn; }
			set { myStepsTurn = value; }
		}

		public bool DriveDirectionInvert
		{
			get { return myDriveDirectionInvert; }
			set { myDriveDirectionInvert = value; }
		}

		public bool ReferenceDriveDirectionInvert
		{
			get { return myReferenceDriveDirectionInvert; }
			set { myReferenceDriveDirectionInvert = value; }
		}

		public bool ReferenceSwitchInvert
		{
			get { return this.myReferenceSwitchInvert; }
			set { this.myReferenceSwitchInvert = value; }
		}

		public AxisUnit AxisUnit
		{
			get { return this.myAxisUnit; }
			set { this.myAxisUnit = value; }
		}
	}
}
