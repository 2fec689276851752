namespace RaldaVia.SMC5D.Core {
	using RaldaVia.SMC5D;
	using System;
    using System.Runtime.InteropServices;

	/// <summary>
	/// Each axis is one bit counted down from 0x80, so X is the high bit and B is 0x08.
	/// </summary>
	[Flags]
	internal enum AxisPlusDirection : ushort {
		X	= 0x80,
		Y	= 0x40,
		Z	= 0x20,
		A	= 0x10,
		B	= 0x08,
	}

#pragma warning disable 0169	// complains later, that certain fields would be never used.
	/// <summary>
	/// Pack=1 removes padding so the bytes match the controller layout exactly; adding, removing or
	/// reordering fields shifts every later offset.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1)]
    internal struct INIT {
        public int max_X;
        public int max_Y;
        public int max_Z;
        public int max_A;
        public int max_B;
        public UInt32 V_start_stopX;
        public UInt32 V_start_stopY;
        public UInt32 V_start_stopZ;
        public UInt32 V_start_stopA;
        public UInt32 V_start_stopB;
        public UInt32 Speed_Increment;
        public UInt16 CON2_OUTPUTS;            // siehe Help : Helppage(21) = "INIT  -  Informationen zur allgemeinen Steuerungs-Konfiguration"
        public UInt16 CON3_OUTPUTS;
        public UInt16 CON4_OUTPUTS;
        public Byte Free;
        public Byte Increment_Slope;
        public UInt32 Security_Z_Heigth;
        public Byte Reset_Absolut_Axis_Counter;
        public Byte Manual_Moving_Axis_Monitoring;
        public Byte Enabling_X2_Y2;
        /// <summary>
        /// Slope is a byte from 1 to 255 in steps of 100 ms, so 10 means one second.
        /// </summary>
        public Byte Slope;							// 1-255, x100 ms,  hPa-Umrechnung siehe Formel a.a.O.
        public Byte Debug;
        public Byte Options;
        public Byte SecurityTime;					// Sicherheitszeit nach Status Run
	}

	/// <summary>
	/// Sequential packed layout; Dumy keeps the first three bytes padded out to four, as its inline
	/// remark says.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	internal struct INIT_EXTRA_AXES {
		public Byte Z;
		public Byte A;
		public Byte B;
        public Byte Dumy;								//for 4er Byte-Allignement
        public Byte Reset_Absolut_Axtra_Axis_Counter;	//brauchen wir bis jetzt NICHT
	}

	/// <summary>
	/// The power fields are percentages from 1 to 100; some fields are marked as not kept in the
	/// stored INIT.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	internal struct INIT_LASER {
		public UInt16 StartPower;	//prozentual angabe im 1%-100%
		public UInt16 MaxPower;		//prozentual angabe im 1%-100%
		public UInt16 Duty;	//50//graniteinstellungen
		public UInt16 OutputGranit;	//3500
		public UInt16 LengthOfOutputGranit;	//10
		public UInt16 OptionsGranit;	//8000
		public UInt32 MaxSpeed;		//steuerungsinformation; wird nach READ_DATA sofort mitgeschickt
		public Int16 Manual_Duty_max;	//nicht im INIT speicherbar//wird nach READ_DATA sofort mitgeschickt
		public UInt16 ID;		//identifikationsnr.für Arbeitsvorgang					//nicht im INIT speicherbar
		public UInt32 Output;		//bit1,bit0 =0, bit10=1, bit11=0; PWM wird an connector2 pin8 ausgegeben
		public Byte Options;			//nicht im INIT speicherbar
	};

	/// <summary>
	/// Steps01 and Steps001 hold per-axis step counts for two handwheel resolutions; the A and B
	/// entries are marked unused but must stay to keep the byte layout.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	internal struct INIT_HANDWHEEL {
        public UInt16 Steps01X;
        public UInt16 Steps01Y;
        public UInt16 Steps01Z;
        public UInt16 Steps01A;		// ungenutzt
        public UInt16 Steps01B;		// ungenutzt
        public UInt16 Steps001X;
        public UInt16 Steps001Y;
        public UInt16 Steps001Z;
        public UInt16 Steps001A;	// ungenutzt
        public UInt16 Steps001B;	// ungenutzt
        public UInt32 V_MaxXY;
        public UInt32 V_MaxZ;
        public UInt32 V_MaxA;		// ungenutzt
        public UInt32 V_MaxB;		// ungenutzt
        public Byte Free;
	}

	/// <summary>
	/// The Free fields only reserve room so that V_MaxXY and the later fields land at the offsets
	/// the controller expects.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	internal struct INIT_JOYSTICK {
        public UInt16 Free1;
        public UInt16 Free2;
        public UInt16 Free3;
        public UInt16 Free4;
        public UInt16 Free5;
        public UInt16 Free6;
        public UInt16 Free7;
        public UInt16 Free8;
        public UInt16 Free9;
        public UInt16 Free10;
        public UInt32 V_MaxXY;
        public UInt32 V_MaxZ;
        public UInt32 XYDiagonal;		//XYDiagonal ein Wert der für den Joystick verwendet wird
        /// <summary>
        /// Free11 is kept in place so that Options keeps its offset.
        /// </summary>
        public UInt32 Free11;		// in aelteren Versionen wurde der Parameter noch verwendet, aus diesem Grund ist NICHT formatiert
        public Byte Options;
	}

	/// <summary>
	/// The reply to READ_DATA: one 64-byte packet, of which this packed record takes the front
	/// (62 bytes; byte 63 is the command byte).
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	internal struct ReadData {
		public Int32 X;
		public Int32 Y;
		public Int32 Z;
		public Int32 A;
		public Int32 B;
		/// <summary>
		/// One-based number of the job record being run.
		/// </summary>
		public Int32 L_Wekt;
		public Int32 TimeTotal;
		public UInt32 Speed;
		public UInt32 WYJSCIA;
		public UInt32 WEJSCIA;
		public Byte PWM_spindle;
		public Byte Wait;
		public Byte PWM_Number;
		public Byte Backlash;
		public Byte HardwareKey;
		public Byte JoystickVersion;
		public Byte HandwheelVersion;
		public Byte SpeedPercent;
		public UInt16 Version;
		public UInt16 AD1;
		public UInt16 AD2;
		public UInt16 Update;
		/// <summary>
		/// Bits of <see cref="JobModeByte"/>; 0x8000 marks the board with the larger job buffer.
		/// </summary>
		public UInt16 JobMode;
		public UInt16 InspectionTime;
		public Byte Error;
		public Byte Options;
	}

	/// <summary>
	/// The reply to LASER_READ_DATA, read from one 64-byte packet.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	internal struct LASER_ODCZYTAJ_DANE {
		public UInt32 Pwm_duty;
		public UInt32 Pwm_period;
		public UInt32 XY_freq;
	}

	/// <summary>
	/// Current motor & machine state data.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	internal struct OdczytajDane_Extra_Axes {
		/// <summary>
		/// counter pulses for Z/Z2-axis
		/// </summary>
        public int E1;
        /// <summary>
        /// counter pulses for A/A2/B-axis
        /// </summary>
		public int E2;
		/// <summary>
		/// E3 to E5 have no documented meaning but keep the structure size.
		/// </summary>
		public int E3;
		public int E4;
		public int E5;
	}

	/// <summary>
	/// The inline comments give each field index and its byte offset; with Pack=1 the Options byte
	/// sits at offset 0x14, not at the listed 0x16.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	internal struct INIT2 {				// taskConfig
		public UInt32 BacklashX;		// 0:  +02 setup
		public UInt32 BacklashY;		// 1:  +06 setup
		public UInt32 BacklashZ;		// 2:  +0a setup
		public UInt32 BacklashA;		// 3:  +0e setup
		public UInt32 BacklashB;		// 4:  +12 setup
		public Byte Options;			// 5:  +16 setup
		public Byte PauseSlope;			// 6:  +18 setup
		public Byte MaxFreq;			// 7:  +1a setup
		public Byte StatusReference;	// 8:  +1b setup
        public UInt32 MaxSpeed;			// 9:  +1c io
		public UInt32 IP;				// 10: +20 ip
		public UInt32 Mask;				// 11: +24 mask
		public UInt32 DefaultGateway;	// 12: +28 dgw
		public UInt32 Out8kHz;			// 13: +2c OUTPUT_PORT
		public Byte OutkHz;				// 14: +30 OUTPUT_PORT
		public Byte SpeedChangerLevel;	// 15: +31 SpeedChangerLevel
		/// <summary>
		/// Ends at offset 0x32 plus two, so the structure is 0x34 bytes long.
		/// </summary>
		public UInt16 StepDirectionTime;// 16: +32 StepDirectionTime
	}

	/// <summary>
	/// Various input and output configuration information bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	internal struct INIT_REFERENCE {
		/// <summary>
		/// output configuration for X axis
		/// </summary>
		public UInt32 X_REFERENCE;
		/// <summary>
		/// output configuration for Y axis
		/// </summary>
		public UInt32 Y_REFERENCE;
		/// <summary>
		/// output configuration for Z axis
		/// </summary>
		public UInt32 Z_REFERENCE;
		/// <summary>
		/// output configuration for A axis
		/// </summary>
		public UInt32 A_REFERENCE;
		/// <summary>
		/// output configuration for B axis
		/// </summary>
		public UInt32 B_REFERENCE;
		/// <summary>
		/// output configuration for X2 axis
		/// </summary>
		public UInt32 X2_REFERENCE;
		/// <summary>
		/// Reference speeds: XY shares one value, and Z, A and B have one each.
		/// </summary>
		public UInt32 V_REFERENCE_XY;
		public UInt32 V_REFERENCE_Z;
		public UInt32 V_REFERENCE_A;
		public UInt32 V_REFERENCE_B;
		public Byte ReferencePoint;
		public Byte Increment_Slope;
		public UInt16 MOVE_FROM_X;
		public UInt16 MOVE_FROM_Y;
		public UInt16 MOVE_FROM_Z;
		/// <summary>
		/// Reference offset for A. For <see cref="RaldaVia.SMC5D.Settings.AAxisUnit">degree based A axes" </see>,
		/// this is the value found <see cref="RaldaVia.SMC5D.Core.PortWriter.IncrementFactor"> here.</see>
		/// </summary>
		public Int32 MOVE_FROM_A;
		/// <summary>
		/// Signed MOVE_FROM_A and MOVE_FROM_B allow negative offsets, while the X, Y and Z offsets
		/// are unsigned 16-bit values.
		/// </summary>
		public UInt32 OpenCloseSwitch;
		public UInt16 Speed_Increment;
		public Byte OnOffAxes;
		/// <summary>
		/// Reference offset for B. For <see cref="RaldaVia.SMC5D.Settings.AAxisUnit">degree based A axes" </see>,
		/// this is the value found <see cref="RaldaVia.SMC5D.Core.PortWriter.IncrementFactor"> here.</see>
		/// </summary>
		public Int32 MOVE_FROM_B;
	}

	#region commands
	/// <summary>
	/// Commands we can send via con2
	/// </summary>
	internal enum TestCommands {
		/// <summary>
		/// Each command clears a single bit of 0xFFFF, so the bits are active low; Reset clears
		/// none of them.
		/// </summary>
		Reset = 0xFFFF,

		DirX = 0xFFFE,
		StepX = 0xFFFD,

		DirY = 0xFFFB,
		StepY = 0xFFF7,

		DirZ = 0xFFEF,
		StepZ = 0xFFDF,

		DirA = 0xFFBF,
		StepA = 0xFF7F,

		DirB = 0xFEFF,
		StepB = 0xFDFF,

		StepX2 = 0xFBFF
	}

	/// <summary>
	/// Output data structure for a con2 test command.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	internal struct TEST_CON2 {
		/// <summary>
		/// One 32-bit output word written as is.
		/// </summary>
		public UInt32 Output;
	}
	
	/// <summary>
	/// Backlash values read from the machine.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	internal struct Read_Backlash_Status {
        public UInt32 BacklashX;
        public UInt32 BacklashY;
        public UInt32 BacklashZ;
        public UInt32 BacklashA;
        public UInt32 BacklashB;
	}
		
	/// <summary>
	/// "move axis to a referenced position"-datastructure
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1)]
    internal struct JAZDA_NA_I_OD_LACZNIKA {
		/// <summary>
		/// frequency(speed) value set to 0
		/// </summary>
        public UInt32 Speed;
        /// <summary>
        /// 'reference input bit mask to detect a stop or reference switch'. 
        /// </summary>
		public UInt32 WEJSCIE;
		/// <summary>
		///  1 = input bit is stop switch;
		///  0 = input bit is reference switch.
		/// </summary>
		public UInt32 INWERTUJ;
		/// <summary>
		/// dane_osi sits after three 32-bit fields, so its offset is 12.
		/// </summary>
		public UInt16 dane_osi;
	}
		
	/// <summary>
	/// specifies an axis by means of a bit position.
	/// </summary>
	internal enum Axis {
		/// <summary>
		/// Values are 1-based bit positions, unlike the Counter flags, which are masks.
		/// </summary>
		X	= 1,
		Y	= 2,
		Z	= 3,
		A	= 4,
		B	= 5,
	}
	/// <summary>
	/// Auxilary- Datastructure (only used in debug mode)
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1)]
    internal struct JUST_XY {
        public UInt16 Steps;
        public UInt16 dane_osi;
	}

	/// <summary>
	/// An internal identifier for the sub commands applicable via internal 'ManualMove'- command.
	/// </summary>
	internal enum ManualMoveAxis : byte {
		/// <summary>
		/// Values 1 to 10 run in plus and minus pairs per axis; 11 to 14 are diagonals and 15 to 18
		/// the paired XY moves.
		/// </summary>
		XPlus	= 1,
		XMinus	= 2,
		YPlus	= 3,
		YMinus	= 4,
		ZPlus	= 5,
		ZMinus	= 6,
		APlus	= 7,
		AMinus	= 8,
		BPlus	= 9,
		BMinus	= 10, 

		XPlusYPlus  = 11, 
		XPlusYMinus = 12,
		XMinusYPlus = 13, 
		XMinusYMinus = 14,

		XY2Plus	= 15,
		XY2Minus	= 16,

		XYPlus	= 17,
		XYMinus	= 18
	}

	/// <summary>
	/// Available options for counter reset.
	/// </summary>
	[Flags]
	internal enum Counter {
		/// <summary>
		/// These are masks that can be combined, so X|Z is 5 and resets both counters.
		/// </summary>
		X = 1,
		Y = 2,
		Z = 4,
		A = 8,
		B = 16
	}


#pragma warning restore 0169
	#endregion

}
