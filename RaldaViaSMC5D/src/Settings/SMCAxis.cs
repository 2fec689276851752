/*
 * Holds the settings for one axis: reference-run values, length, steps and way per turn, speeds,
 * and direction and switch invert flags. Each axis owns a Tangential, a Rotate and a Monitoring
 * object, created with it. The three Get methods choose between the axis's own invert flags and
 * those of its Rotate, so callers that need the effective value should use them instead of the
 * plain properties.
 */
using System;

namespace RaldaVia.SMC5D.Settings
{
	[Serializable()]
	public class SMCAxis
	{
		
		private int myMoveFromReferenceSwitch = 10;
		private int myFastMoveToReferencePoint = 0;
		/// <summary>
		/// Double-reference pin defaults to 3 with no inversion; Double itself starts false.
		/// </summary>
		private byte myDoubleRefPin = 3;
		private bool myDoubleRefPinInvert = false;
		private bool myDouble = false;
		private bool myOn = true;
		/// <summary>
		/// Default geometry: length 100, 400 steps per turn, way per turn 2.
		/// </summary>
		private double myAxisLength = 100;
		private int myStepsTurn = 400;
		private double myWayTurn = 2;
		private double myStartStopSpeed = 2;
		private double myMaximumSpeed = 20;
		private bool myStartStopReferenceValue = false;
		private double myReferenceSpeed = 15;
		/// <summary>
		/// Defaults to 0 and is overwritten by the two-argument constructor.
		/// </summary>
		private byte myReferencePinNumber = 0;
		private bool myReferenceDriveDirectionInvert = true;
		private bool myDriveDirectionInvert = true;
		private bool myReferenceSwitchInvert = true;

		/// <summary>
		/// Sub-objects are created here so the Get methods can read Rotate at once; Rotate must not
		/// be set to null, since each Get method reads Rotate.On.
		/// </summary>
		private Tangential myTangential = new Tangential();
		private Rotate myRotate = new Rotate();
		private Monitoring myMonitoring = new Monitoring();

		public SMCAxis()
		{
		}
		
		/// <summary>
		/// Sets only the reference pin and the on flag; every other field keeps its default.
		/// </summary>
		public SMCAxis(byte aReferencePinNumber,bool aOn)
		{
			myReferencePinNumber = aReferencePinNumber;
			myOn = aOn;
		}

		/// <summary>
		/// Uses Rotate's flag only when rotation is on and this axis is off: Rotate.On true and On
		/// false gives Rotate.DriveDirectionInvert; any other pair gives this axis's own
		/// DriveDirectionInvert.
		/// </summary>
		public bool GetDriveDirectionInvert()
		{
			if ((this.Rotate.On)&&(!On))
			{
				return this.Rotate.DriveDirectionInvert;
			}
			return DriveDirectionInvert;
		}

		/// <summary>
		/// Same choice as GetDriveDirectionInvert, applied to the reference switch invert flag.
		/// </summary>
		public bool GetReferenceSwitchInvert()
		{
			if ((this.Rotate.On)&&(!On))
			{
				return this.Rotate.ReferenceSwitchInvert;
			}
			return ReferenceSwitchInvert;
		}

		/// <summary>
		/// Same choice again, applied to the reference drive direction flag.
		/// </summary>
		public bool GetReferenceDriveDirectionInvert()
		{
			if ((this.Rotate.On)&&(!On))
			{
				return this.Rotate.ReferenceDriveDirectionInvert;
			}
			return ReferenceDriveDirectionInvert;
		}

		public Tangential Tangential
		{
			get { return myTangential; }
			set { myTangential = value; }
		}

		public Rotate Rotate
		{
			get { return myRotate; }
			set { myRotate = value; }
		}
 		
		public Monitoring Monitoring
		{
			get {return myMonitoring;}
			set {myMonitoring=value;}
		}

		public int MoveFromReferenceSwitch
		{
			get { return myMoveFromReferenceSwitch; }
			set { myMoveFromReferenceSwitch = value; }
		}

		public int FastMoveToReferencePoint
		{
			get { return myFastMoveToReferencePoint; }
			set { myFastMoveToReferencePoint = value; }
		}

		public byte DoubleRefPin
		{
			get
			{
				return myDoubleRefPin;
			}
			set
			{
				myDoubleRefPin = value;
			}
		}

		public bool DoubleRefPinInvert
		{
			get
			{
				return myDoubleRefPinInvert;
			}
			set
			{
				myDoubleRefPinInvert = value;
			}
		}

		public bool Double 
		{ 
			get { return myDouble; }
			set { myDouble = value; }
		}

		/// <summary>
		/// Besides its plain meaning, On decides in the three Get methods whether Rotate's flags
		/// take over.
		/// </summary>
		public bool On
		{
			get 
			{
				return myOn;
			}
			set 
			{
				myOn = value;
			}
		}
	
		public double Length
		{
			get 
			{
				return myAxisLength;
			}
			set 
			{
				myAxisLength = value;
			}
		}

		public int StepsTurn
		{
			get 
			{
				return myStepsTurn;
			}
			set 
			{
				myStepsTurn = value;
			}
		}

		public double WayTurn
		{
			get { return myWayTurn; }
			set { myWayTurn = value; }
		}

		public bool StartStopReferenceValue
		{
			get { return myStartStopReferenceValue; }
			set { myStartStopReferenceValue = value; }
		}

		public double StartStopSpeed
		{
			get
			{
				return myStartStopSpeed;
			}
			set
			{
				myStartStopSpeed = value;
			}
		}

		public double MaximumSpeed
		{
			get 
			{
				return myMaximumSpeed;
			}
			set 
			{
				myMaximumSpeed = value;
			}
		}

		public double ReferenceSpeed
		{
			get
			{
				return myReferenceSpeed;
			}
			set
			{
				myReferenceSpeed = value;
			}
		}

		public byte ReferencePinNumber
		{
			get { return myReferencePinNumber; }
			set { myReferencePinNumber = value; }
		}

		public bool ReferenceDriveDirectionInvert
		{
			get { return myReferenceDriveDirectionInvert; }
			set { myReferenceDriveDirectionInvert = value; }
		}

		/// <summary>
		/// Raw axis value; GetDriveDirectionInvert may return Rotate's flag instead.
		/// </summary>
		public bool DriveDirectionInvert
		{
			get { return myDriveDirectionInvert; }
			set { myDriveDirectionInvert = value; }
		}

		public bool ReferenceSwitchInvert
		{
			get { return this.myReferenceSwitchInvert; }
			set { this.myReferenceSwitchInvert = value; }
		}
	}
}
