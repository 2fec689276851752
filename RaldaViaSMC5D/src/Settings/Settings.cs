/*
 * Plain settings objects for smoothing, stepper driver, tangential, USB, vacuum and Z2 options.
 * Each value lives in a private field whose initializer sets the default and is exposed through a
 * public get/set property, the shape XmlSerializer expects, as the XmlIgnore marks show, so
 * property names become XML element names. Some settings nest others: TangentialGlobal creates its
 * relay and two tool-number objects up front, and VacuumSettings owns a list of areas. Members
 * marked XmlIgnore are left out of the XML and keep their initializer values after
 * deserialization.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using RaldaVia.SMC5D.Basics;
using Microsoft.Win32;
using RaldaVia.SMC5D.Core;

namespace RaldaVia.SMC5D.Settings
{
	[Serializable]
	public class SmoothSpeed
	{
		private bool myOn;
		public bool On
		{
			get { return myOn; }
			set { myOn = value; }
		}
		private decimal myDistance = 1;
		public decimal Distance
		{
			get { return myDistance; }
			set { myDistance = value; }
		}
	}

	public class SpeedIncrementConverter
	{
		private SMCSettings mySMCSettings;

		public SpeedIncrementConverter(SMCSettings aSettings)
		{
			mySMCSettings = aSettings;
		}
	}
	
	public class SteppingDriverSettings
	{

		/// <summary>
		/// These are byte-sized, so Frequence and MaxFreqDlg are limited to 0–255; both default to
		/// 150.
		/// </summary>
		private byte myFrequence = 150;
		public byte Frequence
		{
			get { return myFrequence; }
			set { myFrequence = value; }
		}

		private byte myMaxFreqDlg = 150;
		public byte MaxFreqDlg
		{
			get { return myMaxFreqDlg; }
			set { myMaxFreqDlg = value; }
		}

		private ushort myStepDirectionTime = 0;
		public ushort StepDirectionTime
		{
			get { return myStepDirectionTime; }
			set { myStepDirectionTime = value; }
		}

		string myName = "";
		public string Name
		{
			get { return myName; }
			set { myName = value; }
		}

		private bool myTactInvert = false;
		public bool TactInvert
		{
			get { return myTactInvert; }
			set { myTactInvert = value; }
		}
		
	}
	
	[Serializable]
	public class Tact
	{
		private bool myInvert;
		public bool Invert
		{
			get { return myInvert; }
			set { myInvert = value; }
		}
	}

	[Serializable]
	public class Tangential
	{
	    private bool myOn;
	    public bool On
	    {
	        get { return myOn; }
	        set { myOn = value; }
	    }
	    
	    /// <summary>
	    /// Defaults for a new Tangential come from the initializers below: StepsTurn 200, both Z
	    /// speeds 1.0, DoubleEdged on, RotateAngle 20 and RotateAngleTo 5.
	    /// </summary>
	    private int myStepsTurn = 200;
	    public int StepsTurn
	    {
	        get { return myStepsTurn; }
	        set { myStepsTurn = value; }
	    }

	    private double myUpZ;
	    /// <summary>
	    /// UpZ is not persisted: it is 0 after every load and lives only in memory until set.
	    /// </summary>
	    [XmlIgnore]
	    public double UpZ
	    {
	        get { return myUpZ; }
	        set { myUpZ = value; }
	    }

	    private decimal mySpeedOfZ = 1.0m;
	    public decimal SpeedOfZ
	    {
	        get { return mySpeedOfZ; }
	        set { mySpeedOfZ = value; }
	    }

	    private decimal mySpeedZ = 1.0m;
	    public decimal SpeedZ
	    {
	        get { return mySpeedZ; }
	        set { mySpeedZ = value; }
	    }

	    private bool myUseSpeed;
	    public bool UseSpeed
	    {
	        get { return myUseSpeed; }
	        set { myUseSpeed = value; }
	    }

	    private bool myDoubleEdged = true;
	    public bool DoubleEdged
	    {
	        get { return myDoubleEdged; }
	        set { myDoubleEdged = value; }
	    }

	    private decimal myRotateAngle = 20;
	    public decimal RotateAngle
	    {
	        get { return myRotateAngle; }
	        set { myRotateAngle = value; }
	    }

	    private decimal myRotateAngleTo = 5;
	    public decimal RotateAngleTo
	    {
	        get { return myRotateAngleTo; }
	        set { myRotateAngleTo = value; }
	    }

	    private bool myResetAAfterReference;
	    public bool ResetAAfterReference
	    {
	        get { return myResetAAfterReference; }
	        set { myResetAAfterReference = value; }
	    }
	}
	
	public class TangentialGlobal
	{
        private bool myOffForZ = false;
        public bool OffForZ
        {
            get { return myOffForZ; }
            set { myOffForZ = value; }
        }

        /// <summary>
        /// TangentialRelay, TangentialTxx and TangentialTxxB start as fresh objects, so a new
        /// TangentialGlobal gives defaults rather than null. Assigning null through a setter
        /// removes that guarantee.
        /// </summary>
        private TangentialRelay myTangentialRelay = new TangentialRelay();
        public TangentialRelay TangentialRelay
        {
            get { return myTangentialRelay; }
            set { myTangentialRelay = value; }
        }

        private TangentialTxx myTangentialTxx = new TangentialTxx();
        public TangentialTxx TangentialTxx
        {
            get { return myTangentialTxx; }
            set { myTangentialTxx = value; }
        }

        /// <summary>
        /// TangentialTxxB is a second, independent TangentialTxx with the same defaults as
        /// TangentialTxx.
        /// </summary>
        private TangentialTxx myTangentialTxxB = new TangentialTxx();
        public TangentialTxx TangentialTxxB
        {
            get { return myTangentialTxxB; }
            set { myTangentialTxxB = value; }
        }

        private bool myGcode = false;
        public bool GCode
        {
            get { return myGcode; }
            set { myGcode = value; }
        }
	}

    public class TangentialRelay
    {
        private bool myOn = false;
        public bool On
        {
            get { return myOn; }
            set { myOn = value; }
        }

        private Output myOutput = Output.Con3Pin10;
        public Output Output
        {
            get { return myOutput; }
            set { myOutput = value; }
        }

        private short myWait;
        public short Wait
        {
            get { return myWait; }
            set { myWait = value; }
        }

    }

    public class TangentialTxx
    {
        private bool myOnlyOneToolOn;
        public bool OnlyOneToolOn
        {
            get { return myOnlyOneToolOn; }
            set { myOnlyOneToolOn = value; }
        }

        /// <summary>
        /// Txx defaults to 99, and OnlyOneToolOn defaults to false.
        /// </summary>
        private int myTxx = 99;
        public int Txx
        {
            get { return myTxx; }
            set { myTxx = value; }
        }
    }

    public class USBSettings
    {
        int myVersion = 0;
        /// <summary>
        /// Because it is internal and XmlIgnore, Version never reaches the XML and stays 0 after
        /// each load until code in this assembly sets it.
        /// </summary>
        [XmlIgnore]
        internal int Version
        {
            get { return myVersion; }
            set { myVersion = value; }
        }

        /// <summary>
        /// Stored under the property name CPipeTimeout, not the field name; the default is 10000.
        /// </summary>
        private int myControlPipeTimeout = 10000;
        public int CPipeTimeout
        {
            get { return myControlPipeTimeout; }
            set { myControlPipeTimeout = value; }
        }

        /// <summary>
        /// Kept as text in braced GUID format; nothing here checks that a loaded value parses as a
        /// GUID.
        /// </summary>
        private string myGuid = "{69D07210-27C1-11DD-AB7C-3103680C9B68}";
        public string Guid
        {
            get { return myGuid; }
            set { myGuid = value; }
        }
    }

	/// <summary>
	/// A rectangle given by two corners. Nothing orders them, so XStart may exceed XEnd and YStart
	/// may exceed YEnd. Each area names its own Output, with Con4Pin24 as the default.
	/// </summary>
	public class VacuumArea
	{
		private decimal myXStart;
		public decimal XStart
		{
			get { return myXStart; }
			set { myXStart = value; }
		}

		private decimal myYStart;
		public decimal YStart
		{
			get { return myYStart; }
			set { myYStart = value; }
		}

        private decimal myXEnd;
        public decimal XEnd
        {
            get { return myXEnd; }
            set { myXEnd = value; }
        }

        private decimal myYEnd;
        public decimal YEnd
        {
            get { return myYEnd; }
            set { myYEnd = value; }
        }

        private Output myOutput = Output.Con4Pin24;
        public Output Output
        {
            get { return myOutput; }
            set { myOutput = value; }
        }

	}
	
	public class VacuumSettings
	{
        /// <summary>
        /// XmlSerializer stores enum values by name, so renaming a member breaks stored settings.
        /// Variable is 0, IfInArea 1 and Permanently 2.
        /// </summary>
        public enum VacuumType
        {
            Variable,
            IfInArea,
            Permanently
        }

		private bool myOn = false;
		public bool On
		{
			get { return myOn; }
			set { myOn = value; }
		}

        private bool myInvert = false;
        public bool Invert
        {
            get { return myInvert; }
            set { myInvert = value; }
        }

		/// <summary>
		/// New settings use IfInArea, not Variable, which is the enum's zero value.
		/// </summary>
		private VacuumType myType = VacuumType.IfInArea;
		public VacuumType Type
		{
			get { return myType; }
			set { myType = value; }
		}
		
		
		/// <summary>
		/// Starts empty, so a new VacuumSettings has no areas. The list is never null unless a
		/// setter assigns null.
		/// </summary>
		private List<VacuumArea> myVacuumArea = new List<VacuumArea>();
		public List<VacuumArea> VacuumArea
		{
			get { return myVacuumArea; }
			set { myVacuumArea = value; }
		}

	}

	[Serializable]
	public class Z2Settings
	{

		/// <summary>
		/// Starts as default(Z2Mode), since there is no initializer.
		/// </summary>
		private Z2Mode myMode;
		public Z2Mode Mode
		{
			get { return myMode; }
			set { myMode = value; }
		}

		private bool myOn;
		public bool On
		{
			get { return myOn; }
			set { myOn = value; }
		}

		private double myOffsetX;
		public double OffsetX
		{
			get { return myOffsetX; }
			set { myOffsetX = value; }
		}

		private double myOffsetY;
		public double OffsetY
		{
			get { return myOffsetY; }
			set { myOffsetY = value; }
		}

        private bool myRelayOnForSpindleZ2 = false;
        public bool RelayOnForSpindleZ2
        {
            get { return myRelayOnForSpindleZ2; }
            set { myRelayOnForSpindleZ2 = value; }
        }

        /// <summary>
        /// The field and property names differ, and the XML uses RelaySpindleZ2. The default is
        /// Con2Pin3, and nothing here ties it to RelayOnForSpindleZ2.
        /// </summary>
        private Output myRelayForSpindleZ2 = Output.Con2Pin3;
        public Output RelaySpindleZ2
        {
            get { return myRelayForSpindleZ2; }
            set { myRelayForSpindleZ2 = value; }
        }

        /// <summary>
        /// AllowTangent defaults to off. On, Mode and the offsets have no initializer and start at
        /// their type defaults.
        /// </summary>
        private bool myAllowTangent = false;
        public bool AllowTangent
        {
            get { return myAllowTangent; }
            set { myAllowTangent = value; }
        }
	}
}
