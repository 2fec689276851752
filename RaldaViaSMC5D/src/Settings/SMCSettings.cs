/*
 * Holds the whole controller configuration as one XML-serializable object, with its field
 * initializers supplying the defaults; Load and Save read and write it through XmlSerializer. Most
 * members are plain settings. The rest turn them into communication structs: SetToInitStruct,
 * SetToInitReferenceStruct, SetToInitHandWheelStruct, SetToInitJoystickStruct, SetLaserMaterial
 * and SetGranitToInitLaserStruct fill private fields that the internal INIT, INIT_REFERENCE,
 * INIT_HANDWHEEL, INIT_JOYSTICK and INIT_LASER properties return, while GetINIT2Struct builds and
 * returns a fresh INIT2. Speeds pass through Speed.GetSpeed and then Pic32Speed.GetPicPeriodSpeed
 * with PicFreq. The Get…Resolution and Get…StepsMM pairs turn each axis's turn data into distance
 * per step and steps per distance. Because the structs are cached, a SetTo call must run after the
 * settings change and before the struct is read, and GetAccelerationX and GetAccelerationZ also
 * read the cached INIT.
 */
using System;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using RaldaVia.SMC5D.Core;
using RaldaVia.SMC5D.Core.Mill;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Settings.Laser;

namespace RaldaVia.SMC5D.Settings
{
    /// <summary>
    /// XmlSerializer, used by Load and Save, writes only public read/write properties, so the
    /// internal struct properties, the read-only MaximumSpeedXY and the SettingsUpdated event never
    /// reach the file.
    /// </summary>
    [Serializable()]
    public class SMCSettings
    {
        /// <summary>
        /// C_DAC_INT_10V is the default of MAXSpindleSpeedOutput; C_DAC_INT_10V02 equals
        /// byte.MaxValue and is not read anywhere else in this class.
        /// </summary>
        public const byte C_DAC_INT_10V = 226;
        public const byte C_DAC_INT_10V02 = 255;

        /// <summary>
        /// Parameterless signature, so handlers of SettingsUpdated get no hint of which setting
        /// changed.
        /// </summary>
        public delegate void UpdateDelegate();

        /// <summary>
        /// Raised only by SendEventUpdateDelegate, never by the property setters, so assigning a
        /// property on its own notifies nobody.
        /// </summary>
        public event UpdateDelegate SettingsUpdated;

        /// <summary>
        /// The field initializers below are the defaults: XmlSerializer creates the object through
        /// the parameterless constructor before filling it, so any element missing from a loaded
        /// file keeps the value given here.
        /// </summary>
        private int myInterval = 100;
        /// <summary>
        /// Passed as the frequency argument to every Pic32Speed.GetPicPeriodSpeed call in this
        /// class; changing PicFreq only affects structs filled afterwards.
        /// </summary>
        private uint myPicFreq = 80000000;
        private GlobPosition myGlobPosition = new GlobPosition();
        private USBSettings myUsbSettings = new USBSettings();
        private TangentialGlobal myTangentialGlobal = new TangentialGlobal();
        private CompensationSettings myCompensationSettings = new CompensationSettings();
        private byte myLogLevel;
        /// <summary>
        /// Defaults to C_DAC_INT_10V (226) rather than the byte maximum 255 held in
        /// C_DAC_INT_10V02.
        /// </summary>
        private byte myMAXSpindleSpeedOutput = C_DAC_INT_10V;
        private bool myCreateJobInBackGround = true;
        private short myWaitAfterAxisSwitch = 200;
        private short myWaitAfterSwitch = 50;
        private bool myAGEM_XY2;
        private bool myIgnoreFirstInputChanged = true;
        private OutputSignals myOutputSignals = new OutputSignals();
        private SmoothSpeed mySmoothSpeed = new SmoothSpeed();
        private ReduceMaxSpeed myReduceMaxSpeed = new ReduceMaxSpeed();
        private float myAngleConst = 1;
        private double myCurrentToollength;
        private bool myUserCurrentToollengthForMonitoring = true;
        /// <summary>
        /// Default is π/3, about 1.047, which is 60 degrees if read as radians.
        /// </summary>
        private double myAlpha = Math.PI / 3;
        private decimal myASpeedFactor = 1;
        private float myCurveSpeed = 0.5f;
        private byte mySpindleSpeed = 1;
        private bool myConnectionByUSB = true;
        private byte mySecurityTime = 20;
        private LanSettings myLanSettings = new LanSettings();
        private bool myLaserOn = false;
        public bool LaserOn
        {
            set { myLaserOn = value; }
            get { return myLaserOn; }
        }
        /// <summary>
        /// SetToInitStruct copies OutputsOfCon3 and OutputsOfCon4 from this object unchanged into
        /// CON3_OUTPUTS and CON4_OUTPUTS.
        /// </summary>
        private OutputsInvert myOutputsInvert = new OutputsInvert();
        public OutputsInvert OutputsInvert
        {
            set { myOutputsInvert = value; }
            get { return myOutputsInvert; }
        }

        /// <summary>
        /// Nine independent emergency slots, each with its own property and default instance; no
        /// method in this class reads them, so only serialization and outside callers use them.
        /// </summary>
        private EmergencySettings myEmergencySettings1 = new EmergencySettings();
        
        public EmergencySettings Emergency1
        {
            set { myEmergencySettings1 = value; }
            get { return myEmergencySettings1; }
        }

        private EmergencySettings myEmergencySettings2 = new EmergencySettings();

        public EmergencySettings Emergency2
        {
            set { myEmergencySettings2 = value; }
            get { return myEmergencySettings2; }
        }

        private EmergencySettings myEmergencySettings3 = new EmergencySettings();

        public EmergencySettings Emergency3
        {
            set { myEmergencySettings3 = value; }
            get { return myEmergencySettings3; }
        }

        private EmergencySettings myEmergencySettings4 = new EmergencySettings();

        public EmergencySettings Emergency4
        {
            set { myEmergencySettings4 = value; }
            get { return myEmergencySettings4; }
        }

        private EmergencySettings myEmergencySettings5 = new EmergencySettings();

        public EmergencySettings Emergency5
        {
            set { myEmergencySettings5 = value; }
            get { return myEmergencySettings5; }
        }

        private EmergencySettings myEmergencySettings6 = new EmergencySettings();

        public EmergencySettings Emergency6
        {
            set { myEmergencySettings6 = value; }
            get { return myEmergencySettings6; }
        }

        private EmergencySettings myEmergencySettings7 = new EmergencySettings();

        public EmergencySettings Emergency7
        {
            set { myEmergencySettings7 = value; }
            get { return myEmergencySettings7; }
        }

        private EmergencySettings myEmergencySettings8 = new EmergencySettings();

        public EmergencySettings Emergency8
        {
            set { myEmergencySettings8 = value; }
            get { return myEmergencySettings8; }
        }

        private EmergencySettings myEmergencySettings9 = new EmergencySettings();

        public EmergencySettings Emergency9
        {
            set { myEmergencySettings9 = value; }
            get { return myEmergencySettings9; }
        }

        private HoodSettings myHoodSettings = new HoodSettings();

        public HoodSettings Hood
        {
            set { myHoodSettings = value; }
            get { return myHoodSettings; }
        }

        /// <summary>
        /// True as soon as any axis is both switched on and has monitoring on; an axis with
        /// monitoring set but On false does not count. Example: X off with monitoring on and Z on
        /// with monitoring on returns true through the Z check; if only X had monitoring, the
        /// result is false.
        /// </summary>
        public Boolean IsMonitoringOn()
        {
            if (AxisX.On)
            {
                if (AxisX.Monitoring.On)
                {
                    return true;
                }
            }
            if (AxisY.On)
            {
                if (AxisY.Monitoring.On)
                {
                    return true;
                }
            }
            if (AxisZ.On)
            {
                if (AxisZ.Monitoring.On)
                {
                    return true;
                }
            }
            if (AxisA.On)
            {
                if (AxisA.Monitoring.On)
                {
                    return true;
                }
            }
            if (AxisB.On)
            {
                if (AxisB.Monitoring.On)
                {
                    return true;
                }
            }
            return false;
        }

        private MMoveSettings myManualMoveSettings = new MMoveSettings();
              
        public MMoveSettings ManualMove
        {
            get { return myManualMoveSettings; }
            set { myManualMoveSettings = value; }
        }

        /// <summary>
        /// Read-only, so XmlSerializer leaves it out of the file; it always returns
        /// AxisX.MaximumSpeed, so the XY maximum follows the X axis alone.
        /// </summary>
        public double MaximumSpeedXY 
        {
            get { return myAxisXMaximumSpeed(); }
        }

        private double myAxisXMaximumSpeed()
        {
            return AxisX.MaximumSpeed;
        }

        private Tact myTact = new Tact();

        public Tact Tact
        {
            set { myTact = value; }
            get { return myTact; }
        }


        /// <summary>
        /// Starts at -1 until something assigns it; no method in this class reads it.
        /// </summary>
        private int myFirmwareVersion = -1;

        public int FirmwareVersion
        {
            get { return myFirmwareVersion; }
            set { myFirmwareVersion = value; }
        }

        /// <summary>
        /// OutputGranit, LengthOfOutputGranit and OptionsGranit reach INIT_LASER only through
        /// SetGranitToInitLaserStruct.
        /// </summary>
        private ushort myOutputGranit = 2;

        public ushort OutputGranit
        {
            get { return myOutputGranit; }
            set { myOutputGranit = value; }
        }

        private ushort myLengthOfOutputGranit = 30;

        public ushort LengthOfOutputGranit
        {
            get { return myLengthOfOutputGranit; }
            set { myLengthOfOutputGranit = value; }
        }

        private ushort myOptionsGranit;

        public ushort OptionsGranit
        {
            get { return myOptionsGranit; }
            set { myOptionsGranit = value; }
        }

        private HandWheelSettings myHandWheelSettings = new HandWheelSettings();

        public HandWheelSettings HandWheelSettings
        {
            set { myHandWheelSettings = value; }
            get { return myHandWheelSettings; }
        }

        /// <summary>
        /// Filled member by member in SetToInitHandWheelStruct; until that runs it holds the type's
        /// default.
        /// </summary>
        private INIT_HANDWHEEL myINIT_HANDWHEEL;

        /// <summary>
        /// Internal, so XmlSerializer ignores it; the struct is rebuilt from HandWheelSettings
        /// rather than saved.
        /// </summary>
        internal INIT_HANDWHEEL INIT_HANDWHEEL
        {
            get { return myINIT_HANDWHEEL; }
            set { myINIT_HANDWHEEL = value; }
        }

        private JoystickSettings myJoysticSettings = new JoystickSettings();

        /// <summary>
        /// Einstellungen für den Joystick
        /// </summary>
        public JoystickSettings JoystickSettings
        {
            set { myJoysticSettings = value; }
            get { return myJoysticSettings; }
        }

        /// <summary>
        /// Filled by SetToInitJoystickStruct from JoystickSettings and the axis speed conversion.
        /// </summary>
        private INIT_JOYSTICK myINIT_JOYSTICK;

        internal INIT_JOYSTICK INIT_JOYSTICK
        {
            get { return myINIT_JOYSTICK; }
            set { myINIT_JOYSTICK = value; }
        }

        /// <summary>
        /// Replaced as a whole by SetLaserMaterial; SetGranitToInitLaserStruct then overwrites only
        /// its three granit members.
        /// </summary>
        private INIT_LASER myINIT_LASER;

        /// <summary>
        /// These initial values hold until SetToInitStruct replaces the whole struct, and
        /// GetAccelerationX and GetAccelerationZ read whichever INIT is current. Example: before
        /// any SetToInitStruct call Speed_Increment is 30; afterwards it is SpeedIncrement, 50 by
        /// default.
        /// </summary>
        private INIT myINIT = new INIT() { Increment_Slope = 10, Speed_Increment = 30, SecurityTime = 20 };

        /// <summary>
        /// Same pattern for referencing: SetToInitReferenceStruct discards these values and copies
        /// IncrementSlope and RefSpeedIncrement in.
        /// </summary>
        private INIT_REFERENCE myInitReference = new INIT_REFERENCE() { Increment_Slope = 10, Speed_Increment = 30 };

        private ReferenceSequence myReferenceSequence;

        public ReferenceSequence ReferenceSequence
        {
            get { return myReferenceSequence; }
            set { myReferenceSequence = value; }
        }

        private bool myReferenceXYSimultan;

        public bool ReferenceXYSimultan
        {
            get { return myReferenceXYSimultan; }
            set { myReferenceXYSimultan = value; }
        }

        private bool myConstantWorkingSpeed;

        public bool ConstantWorkingSpeed
        {
            get { return myConstantWorkingSpeed; }
            set { myConstantWorkingSpeed = value; }
        }

        /// <summary>
        /// GetINIT2Struct does not use this property; it takes StepDirectionTime from
        /// SteppingDriver instead.
        /// </summary>
        private ushort myStepDirectionTime;

        public ushort StepDirectionTime
        {
            get { return myStepDirectionTime; }
            set { myStepDirectionTime = value; }
        }

        /// <summary>
        /// Rückgabe INIT2 Struct für den Start des Jobs
        /// </summary>
        /// <param name="aConnector">Es wird unteranderem geprüft ob ein Test gestartet wird</param>
        /// <returns>Fülle Struktur und gebe zurück</returns>
        internal INIT2 GetINIT2Struct(Basics.Connector aConnector)
        {
            // A fresh INIT2 on each call, so nothing carries over between calls. Options is built
            // as bit flags on top of the new struct's value: 1 for backlash, 2 for job test mode,
            // 4 for motor current.
            INIT2 mINIT2 = new INIT2();
            // Backlash steps are filled only when backlash is on; otherwise the Backlash members
            // keep their initial values. Each Get…Steps call receives this object, and its result
            // is cast to uint.
            if (myBacklash.On)
            {
                mINIT2.Options = 1;
                mINIT2.BacklashX = (uint)myBacklash.GetXSteps(this);
                mINIT2.BacklashY = (uint)myBacklash.GetYSteps(this);
                mINIT2.BacklashZ = (uint)myBacklash.GetZSteps(this);
                mINIT2.BacklashA = (uint)myBacklash.GetASteps(this);
                mINIT2.BacklashB = (uint)myBacklash.GetBSteps(this);
            }
            mINIT2.PauseSlope = PauseSlope;
            // JobTest überprüfen wird ein JobTest ausgeführt       
            if (aConnector.JobTestMode)
            {
                // Adds 2 only when ControlByte.IsOne reports it absent, so the flag is never
                // counted twice; the else branch removes it the same way. Starting from Options 0
                // with backlash on, test mode on and motor current off, Options ends as 1 + 2 = 3.
                if (!ControlByte.IsOne((byte)2, mINIT2.Options))
                {
                    mINIT2.Options += 2;
                }
            }
            else
            {
                if (ControlByte.IsOne((byte)2, mINIT2.Options))
                {
                    mINIT2.Options -= 2;
                }
            }
            // Flag 4 follows MotorCurrent.On with the same add-if-absent, remove-if-present
            // pattern. With backlash and motor current on outside test mode, Options becomes 1 + 4
            // = 5.
            if (MotorCurrent.On)
            {
                if (!ControlByte.IsOne((byte)4, mINIT2.Options))
                {
                    mINIT2.Options += 4;
                }
            }
            else
            {
                if (ControlByte.IsOne((byte)4, mINIT2.Options))
                {
                    mINIT2.Options -= 4;
                }
            }
            // An empty IPn leaves IP at its initial value instead of being converted; Mask and
            // DefaultGateway below are converted without such a length check.
            if (Lan.IPn.Length > 0)
            {
                mINIT2.IP = IP.ToUInt(Lan.IPn);
            }

            mINIT2.Mask = IP.ToUInt(Lan.Mask);
            mINIT2.DefaultGateway = IP.ToUInt(Lan.DefaultGateway);
            // MaxFreq and StepDirectionTime come from SteppingDriver, not from this class's own
            // Frequence and StepDirectionTime properties.
            mINIT2.MaxFreq = SteppingDriver.Frequence;
            mINIT2.StepDirectionTime = SteppingDriver.StepDirectionTime;
            // When the extra output is off, 0 is sent; when it is on, the Output enum value itself
            // is cast to uint and sent.
            if (Out8kHzOn)
            {
                mINIT2.Out8kHz = (uint)Out8kHz;
            }
            else
            {
                mINIT2.Out8kHz = 0;
            }
            // The explicit byte cast keeps only the low 8 bits in an unchecked context, so OutkHz
            // has to stay within 0 to 255; 300 would be sent as 44.
            mINIT2.OutkHz = (byte)OutkHz;

            // Referenzstatus senden
            if (aConnector.ReferenceCreated)
            {
                // StatusReference mirrors the connector's ReferenceCreated flag as 1 or 0, so the
                // struct reports whether referencing has already been done.
                mINIT2.StatusReference = 1;
            }
            else
            {
                mINIT2.StatusReference = 0;
            }

            // SpeedChangerLevel is copied as stored, with no range check on the 0 to 3 levels
            // described at its field.
            mINIT2.SpeedChangerLevel = SpeedChangerLevel;

            return mINIT2;
        }

        /// <summary>
        /// Dieses Objekt laden
        /// </summary>
        /// <returns>Bei Fehler null</returns>
        public static SMCSettings Load(string aFullPath)
        {
            // A missing file returns null without an exception; any failure while reading or
            // deserializing propagates to the caller.
            if (File.Exists(aFullPath))
            {
                XmlTextReader mXMLReader = null;
                try
                {
                    // The serializer maps the public read/write properties of SMCSettings, and a
                    // file whose root element does not match makes Deserialize throw.
                    XmlSerializer mXMLSerializer = new XmlSerializer(typeof(SMCSettings));
                    mXMLReader = new XmlTextReader(aFullPath);
                    // A null XmlResolver stops the reader from resolving external resources that
                    // the file refers to, such as a DTD.
                    mXMLReader.XmlResolver = null;
                    // The field-initializer defaults fill any setting absent from the file,
                    // because deserialization starts from a newly constructed instance.
                    return mXMLSerializer.Deserialize(mXMLReader) as SMCSettings;
                }
                catch (Exception ex)
                {
                    // Rethrows the caught exception to the caller; the finally block still closes
                    // the reader first.
                    throw ex;                    
                }
                finally
                {
                    if (mXMLReader != null)
                    {
                        mXMLReader.Close();
                    }
                    // Forces a full collection after every load, whether it succeeded or threw.
                    GC.Collect(GC.MaxGeneration);
                }
            }
            return null;
        }

        /// <summary>
        /// Diese Objekt speichern
        /// </summary>
        public void Save(string aFullPath)
        {
            // Creates the target folder first, so Save can write into a folder that does not exist
            // yet.
            if (!Directory.Exists(Path.GetDirectoryName(aFullPath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(aFullPath));
            }
            XmlTextWriter mXMLWriter = null;
            try
            {
                XmlSerializer mXMLSerializer = new XmlSerializer(typeof(SMCSettings));
                // Opening the writer truncates and overwrites an existing file at this path.
                mXMLWriter = new XmlTextWriter(aFullPath, null);
                // Indented output with space characters keeps the saved XML readable by hand.
                mXMLWriter.Formatting = Formatting.Indented;
                mXMLWriter.IndentChar = ' ';
                // Writes every public read/write property, including the nested settings objects.
                // With no catch block, an exception reaches the caller after the finally closes
                // the writer.
                mXMLSerializer.Serialize(mXMLWriter, this);                
            }
            finally
            {
                if (mXMLWriter != null)
                {
                    mXMLWriter.Close();
                }
                GC.Collect(GC.MaxGeneration);
            }
        }

        /// <summary>
        /// Laser Material Setting übernehmen und in INIT_LASER Struct setzen
        /// </summary>
        /// <param name="aLaserMaterial"></param>
        public void SetLaserMaterial(LaserMaterial aLaserMaterial)
        {
            // A null material is ignored and the previous INIT_LASER is kept; otherwise every
            // member, the granit ones included, is replaced with whatever the material's Get
            // builds from these settings.
            if (aLaserMaterial != null)
            {
                myINIT_LASER = aLaserMaterial.Get(this);
            }
        }

        /// <summary>
        /// Granit Werte in den INIT_LASER Struct übernehmen
        /// </summary>
        internal void SetGranitToInitLaserStruct()
        {
            // Only the three granit members change. Call this after SetLaserMaterial, because that
            // call replaces the whole struct.
            myINIT_LASER.OptionsGranit = myOptionsGranit;
            myINIT_LASER.OutputGranit = myOutputGranit;
            myINIT_LASER.LengthOfOutputGranit = myLengthOfOutputGranit;
        }

        /// <summary>
        /// Wert in den Struct INIT_HANDWHEEL setzen
        /// </summary>
        internal void SetToInitHandWheelStruct()
        {
            // One Speed instance built from the current settings serves every conversion in this
            // method.
            Speed aSpeed = new Speed(this);
            // Each per-axis step value is clamped to ushort.MaxValue before the narrowing cast,
            // and a 0 result is raised to 1. Example: GetSpeed returning 70000 is stored as 65535,
            // and 0 is stored as 1, so the struct never holds a zero step count.
            uint mValue = aSpeed.GetSpeed(Axis.X, (float)myHandWheelSettings.Speed01);
            if (mValue > ushort.MaxValue)
            {
                mValue = ushort.MaxValue;
            }
            myINIT_HANDWHEEL.Steps01X = (ushort)mValue;
            if (myINIT_HANDWHEEL.Steps01X == 0)
            {
            	myINIT_HANDWHEEL.Steps01X = 1;
            }
            
            // The same clamp and zero guard follow for Y, Z, A and B with Speed01.
            mValue = aSpeed.GetSpeed(Axis.Y, (float)myHandWheelSettings.Speed01);
            if (mValue > ushort.MaxValue)
            {
                mValue = ushort.MaxValue;
            }
            myINIT_HANDWHEEL.Steps01Y = (ushort)mValue;
            if (myINIT_HANDWHEEL.Steps01Y == 0)
            {
            	myINIT_HANDWHEEL.Steps01Y = 1;
            }
            
            mValue = aSpeed.GetSpeed(Axis.Z, (float)myHandWheelSettings.Speed01);
            if (mValue > ushort.MaxValue)
            {
                mValue = ushort.MaxValue;
            }
            myINIT_HANDWHEEL.Steps01Z = (ushort)mValue;
            if (myINIT_HANDWHEEL.Steps01Z == 0)
            {
            	myINIT_HANDWHEEL.Steps01Z = 1;
            }
            
            mValue = aSpeed.GetSpeed(Axis.A, (float)myHandWheelSettings.Speed01);
            if (mValue > ushort.MaxValue)
            {
                mValue = ushort.MaxValue;
            }
            myINIT_HANDWHEEL.Steps01A = (ushort)mValue;
            if (myINIT_HANDWHEEL.Steps01A == 0)
            {
            	myINIT_HANDWHEEL.Steps01A = 1;
            }
            
            mValue = aSpeed.GetSpeed(Axis.B, (float)myHandWheelSettings.Speed01);
            if (mValue > ushort.MaxValue)
            {
                mValue = ushort.MaxValue;
            }
            myINIT_HANDWHEEL.Steps01B = (ushort)mValue;
            if (myINIT_HANDWHEEL.Steps01B == 0)
            {
            	myINIT_HANDWHEEL.Steps01B = 1;
            }
            
            // 0.01 mm
            mValue = aSpeed.GetSpeed(Axis.X, (float)myHandWheelSettings.Speed001);
            if (mValue > ushort.MaxValue)
            {
                mValue = ushort.MaxValue;
            }
            // Speed001 results for all five axes go through the same clamp and zero guard into the
            // Steps001 members.
            myINIT_HANDWHEEL.Steps001X = (ushort)mValue;
            if (myINIT_HANDWHEEL.Steps001X == 0)
            {
            	myINIT_HANDWHEEL.Steps001X = 1;
            }
            
            mValue = aSpeed.GetSpeed(Axis.Y, (float)myHandWheelSettings.Speed001);
            if (mValue > ushort.MaxValue)
            {
                mValue = ushort.MaxValue;
            }
            myINIT_HANDWHEEL.Steps001Y = (ushort)mValue;
            if (myINIT_HANDWHEEL.Steps001Y == 0)
            {
            	myINIT_HANDWHEEL.Steps001Y = 1;
            }
            
            mValue = aSpeed.GetSpeed(Axis.Z, (float)myHandWheelSettings.Speed001);
            if (mValue > ushort.MaxValue)
            {
                mValue = ushort.MaxValue;
            }
            myINIT_HANDWHEEL.Steps001Z = (ushort)mValue;
            if (myINIT_HANDWHEEL.Steps001Z == 0)
            {
            	myINIT_HANDWHEEL.Steps001Z = 1;
            }
            
            mValue = aSpeed.GetSpeed(Axis.A, (float)myHandWheelSettings.Speed001);
            if (mValue > ushort.MaxValue)
            {
                mValue = ushort.MaxValue;
            }
            myINIT_HANDWHEEL.Steps001A = (ushort)mValue;
            if (myINIT_HANDWHEEL.Steps001A == 0)
            {
            	myINIT_HANDWHEEL.Steps001A = 1;
            }
            
            mValue = aSpeed.GetSpeed(Axis.B, (float)myHandWheelSettings.Speed001);
            if (mValue > ushort.MaxValue)
            {
                mValue = ushort.MaxValue;
            }
            myINIT_HANDWHEEL.Steps001B = (ushort)mValue;
            if (myINIT_HANDWHEEL.Steps001B == 0)
            {
            	myINIT_HANDWHEEL.Steps001B = 1;
            }
            
            // Max Speed
            myINIT_HANDWHEEL.V_MaxXY = Pic32Speed.GetPicPeriodSpeed(aSpeed.GetSpeed(Axis.X, (float)myHandWheelSettings.MaxSpeedXY), myPicFreq);
            // Like V_MaxXY above, which converts MaxSpeedXY with the X axis, these maximum speeds
            // skip the clamp and go through Speed.GetSpeed, then Pic32Speed.GetPicPeriodSpeed with
            // PicFreq.
            myINIT_HANDWHEEL.V_MaxZ = Pic32Speed.GetPicPeriodSpeed(aSpeed.GetSpeed(Axis.Z, (float)myHandWheelSettings.MaxSpeedZ), myPicFreq);
            myINIT_HANDWHEEL.V_MaxA = Pic32Speed.GetPicPeriodSpeed(aSpeed.GetSpeed(Axis.A, (float)myHandWheelSettings.MaxSpeedA), myPicFreq);
            myINIT_HANDWHEEL.V_MaxB = Pic32Speed.GetPicPeriodSpeed(aSpeed.GetSpeed(Axis.B, (float)myHandWheelSettings.MaxSpeedB), myPicFreq);
        }

        /// <summary>
        /// Wert in den Struct INIT_JOYSTICK setzen
        /// </summary>
        internal void SetToInitJoystickStruct()
        {
            // Sets only the two speed limits, Options and XYDiagonal; all other INIT_JOYSTICK
            // members keep their earlier values.
            Speed aSpeed = new Speed(this);
            // Max Speed
            myINIT_JOYSTICK.V_MaxXY = Pic32Speed.GetPicPeriodSpeed(aSpeed.GetSpeed(Axis.X, (float)myJoysticSettings.MaxSpeedXY), myPicFreq);
            // XY uses the X axis conversion, as in the hand wheel struct, while Z uses its own.
            myINIT_JOYSTICK.V_MaxZ = Pic32Speed.GetPicPeriodSpeed(aSpeed.GetSpeed(Axis.Z, (float)myJoysticSettings.MaxSpeedZ), myPicFreq);
            myINIT_JOYSTICK.Options = myJoysticSettings.Options;
            myINIT_JOYSTICK.XYDiagonal = myJoysticSettings.XYDiagonal;
        }

        /// <summary>
        /// Vom einfachen erstellen von Settings Struct zum Communcations Settings Struct der für den Start des Jobslevels benötigt wird
        /// </summary>        
        internal void SetToInitStruct()
        {
            // Starting from a new INIT discards both the field-initializer values and any earlier
            // fill; every member not set below keeps the new struct's initial value.
            myINIT = new INIT();
            myINIT.Increment_Slope = IncrementSlope;            
            myINIT.Speed_Increment = SpeedIncrement;
            myINIT.SecurityTime = SecurityTime;
            myINIT.Slope = Slope;

            // Max. Steps der Achsen            
            myINIT.max_X = StepCalc.GetAxisLength(AxisX);
            // With Z2 on and a positive offset, the X travel in steps shrinks by the offset
            // converted through StepCalc.GetLength; a zero or negative offset leaves max_X at the
            // full axis length.
            if (myZ2Settings.On && myZ2Settings.OffsetX > 0)
            {
                // Zusätzlich Offset der Z2 Achse beachten wird benutzt beim Monitoring
                myINIT.max_X -= StepCalc.GetLength(AxisX, myZ2Settings.OffsetX);
            }            
            myINIT.max_Y = StepCalc.GetAxisLength(AxisY);
            // The same reduction applies to Y, using OffsetY.
            if (myZ2Settings.On && myZ2Settings.OffsetY > 0)
            {
                // Zusätzlich Offset der Z2 Achse beachten wird benutzt beim Monitoring
                myINIT.max_Y -= StepCalc.GetLength(AxisY, myZ2Settings.OffsetY);
            }
            myINIT.max_Z = StepCalc.GetAxisLength(AxisZ);
            myINIT.max_A = StepCalc.GetAxisLength(AxisA);
            myINIT.max_B = StepCalc.GetAxisLength(AxisB);

            // Bit mask of axes with monitoring: X 1, Y 2, Z 4, A 8, B 16. Unlike IsMonitoringOn,
            // it ignores whether the axis is on. Example: monitoring on X and Z gives 1 + 4 = 5.
            myINIT.Manual_Moving_Axis_Monitoring = 0;

            if (AxisX.Monitoring.On)
            {
                myINIT.Manual_Moving_Axis_Monitoring++;
            }
            if (AxisY.Monitoring.On)
            {
                myINIT.Manual_Moving_Axis_Monitoring+=2;
            }
            if (AxisZ.Monitoring.On)
            {
                myINIT.Manual_Moving_Axis_Monitoring+=4;
            }
            if (AxisA.Monitoring.On)
            {
                myINIT.Manual_Moving_Axis_Monitoring+=8;
            }
            if (AxisB.Monitoring.On)
            {
                myINIT.Manual_Moving_Axis_Monitoring+=16;
            }

            // The safety height comes from the Z monitoring setting for the current tool length,
            // or for length 0 when the tool length is not to be used, and is converted to steps
            // with the Z axis StepsTurn and WayTurn.
            if (UserCurrentToollengthForMonitoring)
            {
                myINIT.Security_Z_Heigth = (uint)StepCalc.GetSteps(AxisZ.StepsTurn, AxisZ.WayTurn, AxisZ.Monitoring.GetSecury(CurrentToollength));
            }
            else
            {
                myINIT.Security_Z_Heigth = (uint)StepCalc.GetSteps(AxisZ.StepsTurn, AxisZ.WayTurn, AxisZ.Monitoring.GetSecury(0));
            }
            // X2Y2 Achsen
            if (!AxisX.Double && !AxisY.Double)
            {
                myINIT.Enabling_X2_Y2 = 0;
            }
            else if (AxisY.Double)
            {
                myINIT.Enabling_X2_Y2 = 2;
            }
            else
            {
                myINIT.Enabling_X2_Y2 = 1;
            }

            // CON2 outputs come from OutputDirection, which receives this object; CON3 and CON4
            // are taken unchanged from OutputsInvert.
            OutputDirection mOutputDirection = new OutputDirection();
            myINIT.CON2_OUTPUTS = mOutputDirection.GetCon2(this);
            myINIT.CON3_OUTPUTS = OutputsInvert.OutputsOfCon3;
            myINIT.CON4_OUTPUTS = OutputsInvert.OutputsOfCon4;
            // Start/stop speeds of all five axes are converted per axis, each with its own axis in
            // GetSpeed and with PicFreq.
            Speed mSpeed = new Speed(this);
            myINIT.V_start_stopX = Pic32Speed.GetPicPeriodSpeed(mSpeed.GetSpeed(Axis.X, (float)AxisX.StartStopSpeed), myPicFreq);
            myINIT.V_start_stopY = Pic32Speed.GetPicPeriodSpeed(mSpeed.GetSpeed(Axis.Y, (float)AxisY.StartStopSpeed), myPicFreq);
            myINIT.V_start_stopZ = Pic32Speed.GetPicPeriodSpeed(mSpeed.GetSpeed(Axis.Z, (float)AxisZ.StartStopSpeed), myPicFreq);
            myINIT.V_start_stopA = Pic32Speed.GetPicPeriodSpeed(mSpeed.GetSpeed(Axis.A, (float)AxisA.StartStopSpeed), myPicFreq);
            myINIT.V_start_stopB = Pic32Speed.GetPicPeriodSpeed(mSpeed.GetSpeed(Axis.B, (float)AxisB.StartStopSpeed), myPicFreq);
        }

        /// <summary>
        /// Vom einfachen erstellen von Settings Struct zum Communcations Settings Struct der für die Referenzierung benötigt wird
        /// </summary>
        internal void SetToInitReferenceStruct()
        {            
            // Rebuilt from scratch on each call, like SetToInitStruct. IncrementSlope is shared
            // with INIT, but the speed increment comes from RefSpeedIncrement.
            myInitReference = new INIT_REFERENCE();
            myInitReference.Increment_Slope = IncrementSlope;
            myInitReference.Speed_Increment = RefSpeedIncrement;

            // X, Y and Z distances are cast to ushort, so in an unchecked context values above
            // 65535 wrap; A and B are assigned without a cast.
            myInitReference.MOVE_FROM_X = (ushort)AxisX.MoveFromReferenceSwitch;
            myInitReference.MOVE_FROM_Y = (ushort)AxisY.MoveFromReferenceSwitch;
            myInitReference.MOVE_FROM_Z = (ushort)AxisZ.MoveFromReferenceSwitch;            
            myInitReference.MOVE_FROM_A = AxisA.MoveFromReferenceSwitch;
            myInitReference.MOVE_FROM_B = AxisB.MoveFromReferenceSwitch;

            // Same bit layout as the monitoring mask, but driven by each axis's On flag: X 1, Y 2,
            // Z 4, A 8, B 16. All five on gives 31.
            myInitReference.OnOffAxes = 0;

            if (AxisX.On)
            {
                myInitReference.OnOffAxes++;
            }
            if (AxisY.On)
            {
                myInitReference.OnOffAxes += 2;
            }
            if (AxisZ.On)
            {
                myInitReference.OnOffAxes += 4;
            }
            if (AxisA.On)
            {
                myInitReference.OnOffAxes += 8;
            }
            if (AxisB.On)
            {
                myInitReference.OnOffAxes += 16;
            }

            // GetInRef maps each axis's reference pin number to the value stored for that axis;
            // these values are combined with OR further down.
            ConServices mConServices = new ConServices();
            myInitReference.X_REFERENCE = mConServices.GetInRef(AxisX.ReferencePinNumber);
            myInitReference.Y_REFERENCE = mConServices.GetInRef(AxisY.ReferencePinNumber);
            myInitReference.Z_REFERENCE = mConServices.GetInRef(AxisZ.ReferencePinNumber);
            myInitReference.A_REFERENCE = mConServices.GetInRef(AxisA.ReferencePinNumber);
            myInitReference.B_REFERENCE = mConServices.GetInRef(AxisB.ReferencePinNumber);
            // Both doubled-axis cases write into X2_REFERENCE; if X and Y are both doubled, the Y
            // pin is the one kept.
            if (AxisX.Double)
            {
                myInitReference.X2_REFERENCE = mConServices.GetInRef(AxisX.DoubleRefPin);
            }
            if (AxisY.Double)
            {
                myInitReference.X2_REFERENCE = mConServices.GetInRef(AxisY.DoubleRefPin);                
            }

            // OpenCloseSwitch collects, by bitwise OR, the reference values of every axis whose
            // switch is inverted; with no inverted switch it stays 0.
            myInitReference.OpenCloseSwitch = 0;
            if (AxisX.ReferenceSwitchInvert)
            {
                myInitReference.OpenCloseSwitch = myInitReference.OpenCloseSwitch | myInitReference.X_REFERENCE;
            }
            if (AxisY.ReferenceSwitchInvert)
            {
                myInitReference.OpenCloseSwitch = myInitReference.OpenCloseSwitch | myInitReference.Y_REFERENCE;
            }
            if(AxisZ.ReferenceSwitchInvert)
            {
                myInitReference.OpenCloseSwitch = myInitReference.OpenCloseSwitch | myInitReference.Z_REFERENCE;
            }
            if(AxisA.ReferenceSwitchInvert)
            {
                myInitReference.OpenCloseSwitch = myInitReference.OpenCloseSwitch | myInitReference.A_REFERENCE;
            }
            if(AxisB.ReferenceSwitchInvert)
            {
                myInitReference.OpenCloseSwitch = myInitReference.OpenCloseSwitch | myInitReference.B_REFERENCE;
            }
            // The second switch of a doubled axis is added only when an axis is doubled and
            // X2Y2Invert is set on DoubleX2Y2.
            if ((AxisX.Double && DoubleX2Y2.X2Y2Invert) || (AxisY.Double && DoubleX2Y2.X2Y2Invert))
            {
                myInitReference.OpenCloseSwitch = myInitReference.OpenCloseSwitch | myInitReference.X2_REFERENCE;
            }

            // The XY reference speed uses the X axis settings; Z, A and B use their own.
            Speed mSpeed = new Speed(this);
            myInitReference.V_REFERENCE_XY = Pic32Speed.GetPicPeriodSpeed(mSpeed.GetSpeed(Axis.X, (float)AxisX.ReferenceSpeed), myPicFreq);
            myInitReference.V_REFERENCE_Z = Pic32Speed.GetPicPeriodSpeed(mSpeed.GetSpeed(Axis.Z, (float)AxisZ.ReferenceSpeed), myPicFreq);
            myInitReference.V_REFERENCE_A = Pic32Speed.GetPicPeriodSpeed(mSpeed.GetSpeed(Axis.A, (float)AxisA.ReferenceSpeed), myPicFreq);
            myInitReference.V_REFERENCE_B = Pic32Speed.GetPicPeriodSpeed(mSpeed.GetSpeed(Axis.B, (float)AxisB.ReferenceSpeed), myPicFreq);

            // The four ReferencePosition flags are checked in order and each match overwrites the
            // last, so if several are set the later check wins, RU above all; if none is set,
            // ReferencePoint keeps the new struct's initial value.
            if (this.ReferencePosition.ReferenceLU)
            {
                myInitReference.ReferencePoint = 0;    //Ref-Point LU
            }
            if (this.ReferencePosition.ReferenceLO)
            {
                myInitReference.ReferencePoint = 1;    //Ref-Point LO
            }
            if (this.ReferencePosition.ReferenceRO)
            {
                myInitReference.ReferencePoint = 2;    //Ref-Point RO
            }
            if (this.ReferencePosition.ReferenceRU)
            {
                myInitReference.ReferencePoint = 3;    //Ref-Point RU
            }
        }

        /// <summary>
        /// Automatisch generierter Struct zur Kommunikation mit der SMC5D
        /// </summary>
        internal INIT INIT
        {
            // Read after SetToInitStruct; before that it returns the field-initializer values.
            get { return myINIT; }
            set { myINIT = value; }
        }

        /// <summary>
        /// Automatisch generierter Struct zur Kommunikation mit der SMC5D
        /// </summary>
        internal INIT_REFERENCE INIT_REFERENCE
        {
            // Read after SetToInitReferenceStruct; before that it returns the field-initializer
            // values.
            get { return myInitReference; }
            set { myInitReference = value; }
        }

        /// <summary>
        /// Automatisch generierter Struct zur Kommunikation mit der SMC5D
        /// </summary>
        internal INIT_LASER INIT_LASER
        {
            // Holds whatever SetLaserMaterial and SetGranitToInitLaserStruct last wrote, or a
            // value assigned here directly.
            get { return myINIT_LASER; }
            set { myINIT_LASER = value; }
        }

        /// <summary>
        /// Raises SettingsUpdated only when at least one handler is subscribed. Nothing in this
        /// class calls it, so code that changes settings must call it to notify listeners.
        /// </summary>
        public void SendEventUpdateDelegate()
        {
            if (SettingsUpdated != null)
            {
                SettingsUpdated();
            }            
        }

        /// <summary>
        /// Scratch fields overwritten by each GetAcceleration call; being private, they are not
        /// saved.
        /// </summary>
        private Speed mySpeed;

        private AccelerationBrakeWay myAccelerationBrakeWay;

        /// <summary>
        /// Bremsweg der X-Achse von Maximal- auf Start/Stop-Geschwindigkeit in mm
        /// </summary>
        public float GetAccelerationX()
        {
            // Both speeds are converted for X with GetSpeed, the brake way from maximum down to
            // start/stop speed is computed with the cached INIT, and the result is multiplied by
            // the X resolution to get a distance. The result depends on the INIT from the last
            // SetToInitStruct call.
            mySpeed = new Speed(this);
            uint mStartStop = mySpeed.GetSpeed(Axis.X, (float)mySMCAxisX.StartStopSpeed);
            uint mMaximum = mySpeed.GetSpeed(Axis.X, (float)mySMCAxisX.MaximumSpeed);
            myAccelerationBrakeWay = new AccelerationBrakeWay();
            return (float)(GetXAxisResolution() * myAccelerationBrakeWay.GetBrakeWay(myINIT, mMaximum, mStartStop));
        }

        /// <summary>
        /// Bremsweg der Z-Achse von Maximal- auf Start/Stop-Geschwindigkeit in mm
        /// </summary>
        public float GetAccelerationZ()
        {
            // Same calculation for Z, scaled by GetZAxisResolution.
            mySpeed = new Speed(this);
            uint mStartStop = mySpeed.GetSpeed(Axis.Z, (float)mySMCAxisZ.StartStopSpeed);
            uint mMaximum = mySpeed.GetSpeed(Axis.Z, (float)mySMCAxisZ.MaximumSpeed);
            myAccelerationBrakeWay = new AccelerationBrakeWay();
            return (float)(GetZAxisResolution() * myAccelerationBrakeWay.GetBrakeWay(myINIT, mMaximum, mStartStop));
        }

        /// <summary>
        /// Liefert zurück um wieviel mm sich die Achse X in einem Schritt fortbewegt.
        /// </summary>
        /// <returns></returns>
        public double GetXAxisResolution()
        {                      
            // The rotational case applies only when X and its rotate mode are on, a diameter is
            // set and A is off; otherwise the linear WayTurn / StepsTurn path is used.
            if (AxisX.Rotate.On && AxisX.On)
            {
                // Prüfe ob zusätzlich Tangential
                if (AxisX.Rotate.Diameter != 0 && !AxisA.On)
                {
                    // AGrad gives degrees per step; otherwise the distance per step is the
                    // circumference divided by the rotate steps. Example: diameter 50 and 3200
                    // steps per turn give 50 × π / 3200 ≈ 0.0491 per step.
                    if (AxisX.Rotate.AxisUnit == Basics.AxisUnit.AGrad)
                    {
                        return 360.0 / AxisX.Rotate.StepsTurn;
                    }
                    else
                    {
                        // X Achse tangential
                        return (double)AxisX.Rotate.Diameter * Math.PI / (double)AxisX.Rotate.StepsTurn;
                    }
                }                
            }            
            // A zero StepsTurn returns that 0 instead of dividing by it.
            if (AxisX.StepsTurn == 0)
            {
                return AxisX.StepsTurn;
            }
            return AxisX.WayTurn / AxisX.StepsTurn;
        }

        /// <summary>
        /// X-Achsen Schritte in mm
        /// </summary>
        /// <returns>Schritte je mm</returns>
        public double GetXStepsMM()
        {
            // Inverse of GetXAxisResolution under the same branch conditions. Example: 3200 rotate
            // steps in AGrad give 3200 / 360 ≈ 8.89 steps per degree.
            if (AxisX.Rotate.On && AxisX.On)
            {
                // Prüfe ob zusätzlich Tangential
                if (AxisX.Rotate.Diameter != 0 && !AxisA.On)
                {
                    if (AxisX.Rotate.AxisUnit == Basics.AxisUnit.AGrad)
                    {
                        return AxisX.Rotate.StepsTurn / 360.0;
                    }
                    else
                    {
                        // X Achse tangential
                        return (double)AxisX.Rotate.StepsTurn / ((double)AxisX.Rotate.Diameter * Math.PI);
                    }
                }                
            }
            // A zero WayTurn returns 0, avoiding the division.
            if (AxisX.WayTurn != 0)
            {
                return AxisX.StepsTurn / AxisX.WayTurn;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Liefert zurück um wieviel mm sich die Achse Y in einem Schritt fortbewegt.
        /// </summary>
        /// <returns></returns>
        public double GetYAxisResolution()
        {
            // Same rules as for X, applied to Y; the rotational check still requires AxisA to be
            // off.
            if (AxisY.Rotate.On && AxisY.On)
            {
                // Prüfe ob zusätzlich Tangential
                if (AxisY.Rotate.Diameter != 0 && !AxisA.On)
                {
                    if (AxisY.Rotate.AxisUnit == Basics.AxisUnit.AGrad)
                    {
                        return 360.0 / AxisY.Rotate.StepsTurn;
                    }
                    else
                    {
                        // Y Achse tangential
                        return (double)AxisY.Rotate.Diameter * Math.PI / (double)AxisY.Rotate.StepsTurn;
                    }
                }                
            }            
            if (AxisY.StepsTurn == 0)
            {
                return AxisY.StepsTurn;
            }
            return AxisY.WayTurn / AxisY.StepsTurn;
        }

        /// <summary>
        /// Y-Achsen Schritte in mm
        /// </summary>
        /// <returns>Schritte je mm</returns>
        public double GetYStepsMM()
        {
            // Inverse of GetYAxisResolution under the same conditions, returning 0 when WayTurn is
            // 0.
            if (AxisY.Rotate.On && AxisY.On)
            {
                // Prüfe ob zusätzlich Tangential
                if (AxisY.Rotate.Diameter != 0 && !AxisA.On)
                {
                    if (AxisY.Rotate.AxisUnit == Basics.AxisUnit.AGrad)
                    {
                        return AxisY.Rotate.StepsTurn / 360.0;
                    }
                    else
                    {
                        // Y Achse tangential
                        return (double)AxisY.Rotate.StepsTurn / ((double)AxisY.Rotate.Diameter * Math.PI);
                    }
                }                
            }
            if (AxisY.WayTurn != 0)
            {
                return AxisY.StepsTurn / AxisY.WayTurn;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Liefert zurück um wieviel mm sich die Achse Z in einem Schritt fortbewegt.
        /// </summary>
        /// <returns></returns>
        public double GetZAxisResolution()
        {
            // Z has no rotate or tangential branch: plain WayTurn / StepsTurn, or 0 when StepsTurn
            // is 0.
            if (AxisZ.StepsTurn == 0)
            {
                return AxisZ.StepsTurn;
            }
            return AxisZ.WayTurn / AxisZ.StepsTurn;
        }

        /// <summary>
        /// Z-Achsen Schritte in mm
        /// </summary>
        /// <returns>Schritte je mm</returns>
        public double GetZStepsMM()
        {
            if (AxisZ.WayTurn != 0)
            {
                return AxisZ.StepsTurn / AxisZ.WayTurn;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Rückgabe des Wegs in mm der A-Achse je Schritt
        /// </summary>
        /// <returns></returns>
        public double GetAAxisResolution()
        {
            // Tangential mode takes precedence and returns radians per step, 2π / StepsTurn; 3600
            // steps give about 0.001745. Otherwise the rotate and linear cases follow the X
            // pattern, without the check on AxisA.
            if (AxisA.Tangential.On)
            {
                return (Math.PI * 2) / AxisA.Tangential.StepsTurn;
            }
            else
            {
                // Rotationsachse
                if (AxisA.Rotate.On && AxisA.On && AxisA.Rotate.Diameter != 0 && AxisA.On)
                {                    
                    if (AxisA.Rotate.AxisUnit == Basics.AxisUnit.AGrad)
                    {
                        return 360.0 / AxisA.Rotate.StepsTurn;
                    }
                    else
                    {
                        // A Achse tangential
                        return (double)AxisA.Rotate.Diameter * Math.PI / (double)AxisA.Rotate.StepsTurn;
                    }
                }
                else
                {
                    if (AxisA.StepsTurn != 0)
                    {
                        return AxisA.WayTurn / AxisA.StepsTurn;
                    }
                    return 0;
                }
            }
        }

        /// <summary>
        /// A-Achsen Schritte in mm
        /// </summary>
        /// <returns>Schritte je mm</returns>
        public double GetAStepsMM()
        {
            // Tangential mode gives steps per radian, StepsTurn / 2π; 3600 steps give about 573.0.
            // The other branches invert GetAAxisResolution.
            if (AxisA.Tangential.On)
            {
                return AxisA.Tangential.StepsTurn / (Math.PI * 2);
            }
            else
            {
                // Rotationsachse
                if (AxisA.Rotate.On && AxisA.On && AxisA.Rotate.Diameter != 0 && AxisA.On)
                {                    
                    if (AxisA.Rotate.AxisUnit == Basics.AxisUnit.AGrad)
                    {
                        return AxisA.Rotate.StepsTurn / 360.0;
                    }
                    else
                    {
                        // A Achse tangential
                        return (double)AxisA.Rotate.StepsTurn / ((double)AxisA.Rotate.Diameter * Math.PI);
                    }
                }
                else
                {
                    if (AxisA.WayTurn != 0)
                    {
                        return AxisA.StepsTurn / AxisA.WayTurn;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
        }

        /// <summary>
        /// Rückgabe des Wegs in Grad der B-Achse je Schritt
        /// </summary>
        /// <returns></returns>
        public double GetBAxisResolution()
        {
            // B has only a tangential branch and a linear branch; the linear one returns 0 when
            // StepsTurn is 0.
            if (AxisB.Tangential.On)
            {
                return (Math.PI * 2) / AxisB.Tangential.StepsTurn;
            }
            else
            {
                if (AxisB.StepsTurn != 0)
                {
                    return AxisB.WayTurn / AxisB.StepsTurn;
                }
                return 0;
            }
        }

        /// <summary>
        /// B Achse
        /// </summary>
        /// <returns></returns>
        public double GetBStepsMM()
        {
            // Inverse of GetBAxisResolution, returning 0 when WayTurn is 0 in the linear branch.
            if (AxisB.Tangential.On)
            {
                return AxisB.Tangential.StepsTurn / (Math.PI * 2);
            }
            else
            {
                if (AxisB.WayTurn != 0)
                {
                    return AxisB.StepsTurn / AxisB.WayTurn;
                }
                else
                {
                    return 0;
                }
            }
        }
        
        /// <summary>
        /// Supplies MaxFreq and StepDirectionTime to GetINIT2Struct.
        /// </summary>
        private SteppingDriverSettings mySteppingDriverSettings = new SteppingDriverSettings();

        /// <summary>
        /// Beinhaltet die Parameter für den Schrittmotortreiber
        /// </summary>
        public SteppingDriverSettings SteppingDriver
        {
            set { mySteppingDriverSettings = value; }
            get { return mySteppingDriverSettings; }
        }

        private PasswordSettings myPasswordSettings = new PasswordSettings();

        public PasswordSettings Password
        {
            set { myPasswordSettings = value; }
            get { return myPasswordSettings; }
        }

        /// <summary>
        /// X2Y2Invert decides whether the second reference switch of a doubled axis joins
        /// OpenCloseSwitch.
        /// </summary>
        private DoubleX2Y2Settings myDoubleX2Y2Settings = new DoubleX2Y2Settings();

        public DoubleX2Y2Settings DoubleX2Y2
        {
            set { myDoubleX2Y2Settings = value; }
            get { return myDoubleX2Y2Settings; }
        }

        /// <summary>
        /// Its four flags pick INIT_REFERENCE.ReferencePoint in SetToInitReferenceStruct.
        /// </summary>
        private ReferencePosition myReferencePosition = new ReferencePosition();

        public ReferencePosition ReferencePosition
        {
            set { myReferencePosition = value; }
            get { return myReferencePosition; }
        }

        private RestrictedAreaSettings myRestrictedAreaSettings = new RestrictedAreaSettings();

        public RestrictedAreaSettings RestrictedArea
        {
            set { myRestrictedAreaSettings = value; }
            get { return myRestrictedAreaSettings; }
        }

        private bool myKeyMoveNormal = true;

        public bool KeyMoveNormal
        {
            set { myKeyMoveNormal = value; }
            get { return myKeyMoveNormal; }
        }

        /// <summary>
        /// Copied unchanged into INIT2.PauseSlope.
        /// </summary>
        private byte myPauseSlope = 1;

        public byte PauseSlope
        {
            get { return myPauseSlope; }
            set { myPauseSlope = value; }
        }

        private EmbossingPen myEmbossingPen = new EmbossingPen();

        public EmbossingPen EmbossingPen
        {
            set { myEmbossingPen = value; }
            get { return myEmbossingPen; }
        }

        /// <summary>
        /// On and OffsetX/OffsetY reduce max_X and max_Y in SetToInitStruct.
        /// </summary>
        private Z2Settings myZ2Settings = new Z2Settings();

        public Z2Settings Z2
        {
            set { myZ2Settings = value; }
            get { return myZ2Settings; }
        }

        /// <summary>
        /// When On, GetINIT2Struct sets Options flag 1 and asks it for per-axis steps, passing this
        /// object.
        /// </summary>
        private BacklashSettings myBacklash = new BacklashSettings();

        public BacklashSettings Backlash
        {
            set { myBacklash = value; }
            get { return myBacklash; }
        }

        private InputRequestSettings myInputSettings = new InputRequestSettings();

        public InputRequestSettings InputRequestSettings
        {
            set { myInputSettings = value; }
            get { return myInputSettings; }
        }

        private AutoToolSettings myAutoToolChangeSettings = new AutoToolSettings();

        public AutoToolSettings AutoToolChangeSettings
        {
            set { myAutoToolChangeSettings = value; }
            get { return myAutoToolChangeSettings; }
        }

        private VacuumSettings myVacuumSettings = new VacuumSettings();

        public VacuumSettings Vacuum
        {
            set { myVacuumSettings = value; }
            get { return myVacuumSettings; }
        }

        private PufferSettings myPufferSettings = new PufferSettings();

        public PufferSettings Puffer
        {
            set { myPufferSettings = value; }
            get { return myPufferSettings; }
        }

        private Pause myPause = new Pause();

        public Pause Pause
        {
            get { return myPause; }
            set { myPause = value; }
        }

        // Geänderte Settings Parameter ----------------------------------

        private bool myResetSwitchesWhileReference = true;

        /// <summary>
        /// Bei ausgeschalteter Achse Endschalter ignorieren.
        /// </summary>
        public bool ResetSwitchesWhileReference
        {
            get { return myResetSwitchesWhileReference; }
            set { myResetSwitchesWhileReference = value; }
        }

        public Output Out8kHz
        {
            get { return myOut8kHz; }
            set { myOut8kHz = value; }
        }

        /// <summary>
        /// Sent only while Out8kHzOn is true; otherwise INIT2.Out8kHz is 0 whatever this holds.
        /// </summary>
        private Output myOut8kHz = Output.Con2Pin4;

        private bool myOut8kHzOn = false;

        public bool Out8kHzOn
        {
            set { myOut8kHzOn = value; }
            get { return myOut8kHzOn; }
        }

        private int myOutkHz = 80;

        public int OutkHz
        {
            set { myOutkHz = value; }
            get { return myOutkHz; }
        }
        /// <summary>
        /// Spindel Relais.
        /// </summary>
        public Output Spindle
        {
            set { mySpindle = value; }
            get { return mySpindle; }
        }

        /// <summary>
        /// Spindel Relais soll benutzt werden
        /// </summary>
        private Output mySpindle = Output.Con2Pin1;

        /// <summary>
        /// Spindel An/Aus. Dies ist eine globale Einstellung des Projekts.
        /// </summary>
        private bool mySpindleOn = true;

        public bool SpindleOn
        {
            set { mySpindleOn = value; }
            get { return mySpindleOn; }
        }

        /// <summary>
        /// Pumpe.
        /// </summary>
        private Output myPump = Output.Con2Pin2;

        public Output Pump
        {
            set { myPump = value; }
            get { return myPump; }
        }

        /// <summary>
        /// SMC Achsen
        /// </summary>
        private SMCAxis mySMCAxisX = new SMCAxis(1, true);
        private SMCAxis mySMCAxisY = new SMCAxis(2, true);
        private SMCAxis mySMCAxisZ = new SMCAxis(3, true);
        private SMCAxis mySMCAxisA = new SMCAxis(4, false);
        private SMCAxis mySMCAxisB = new SMCAxis(6, false);

        /// <summary>
        /// Every resolution, reference and INIT conversion dereferences the axis objects, so a
        /// setter given null makes those methods throw.
        /// </summary>
        public SMCAxis AxisX
        {
            set { mySMCAxisX = value; }
            get { return mySMCAxisX; }
        }

        public SMCAxis AxisY
        {
            set { mySMCAxisY = value; }
            get { return mySMCAxisY; }
        }        
        
        public SMCAxis AxisZ
        {
            set { mySMCAxisZ = value; }
            get { return mySMCAxisZ; }
        }

        public SMCAxis AxisA
        {
            set { mySMCAxisA = value; }
            get { return mySMCAxisA; }
        }

        public SMCAxis AxisB
        {
            set { mySMCAxisB = value; }
            get { return mySMCAxisB; }
        }

        private String myName = "";

        /// <summary>
        /// Name bei Aufruf zurückgeben, frei änderbar
        /// </summary>
        public String Name
        {
            set { myName = value; }
            get { return myName; }
        }

        /// <summary>
        /// Höhensensor Einstellungen, Startpunkt der Z-Achsen prüfung mit Höhensensoren
        /// </summary>
        private HeightSensor myHeightSensor = new HeightSensor();

        public HeightSensor HeightSensor
        {
            set { myHeightSensor = value; }
            get { return myHeightSensor; }
        }

        /// <summary>
        /// Messung Position der Global x0 y0 Z Position und ggf. Z2 Vermessung. Pro Job vorhanden.
        /// </summary>
        private MeasureZForZeroPoint myMeasureZForZeroPoint = new MeasureZForZeroPoint();

        public MeasureZForZeroPoint MeasureZForZeroPoint
        {
            set { myMeasureZForZeroPoint = value; }
            get { return myMeasureZForZeroPoint; }
        }

        /// <summary>
        /// Motorstrom
        /// </summary>
        private MotorCurrent myMotorCurrent = new MotorCurrent();

        /// <summary>
        /// On sets INIT2 Options flag 4 in GetINIT2Struct.
        /// </summary>
        public MotorCurrent MotorCurrent
        {
            set { myMotorCurrent = value; }
            get { return myMotorCurrent; }
        }

        /// <summary>
        /// Wert für die Beschleunigung bei der Manuellfahrt
        /// </summary>
        private int myManualAdvanceAcceleration = 1;

        public int ManualAdvanceAcceleration
        {
            set { myManualAdvanceAcceleration = value; }
            get { return myManualAdvanceAcceleration; }
        }

        /// <summary>
        /// Wert für die Beschleunigung bei der Referenzfahrt
        /// </summary>
        private int myReferenceAcceleration = 1;

        public int ReferenceAcceleration
        {
            set { myReferenceAcceleration = value; }
            get { return myReferenceAcceleration; }
        }

        /// <summary>
        /// Werkzeugvermessung.
        /// </summary>
        private double myMeasureToolSpeed = 10;

        public double MeasureToolSpeed
        {
            set { myMeasureToolSpeed = value; }
            get { return myMeasureToolSpeed; }
        }

        private double myMeasureScanSpeed = 10;

        public double MeasureScanSpeed
        {
            set { myMeasureScanSpeed = value; }
            get { return myMeasureScanSpeed; }
        }

        /// <summary>
        /// Vorschriften Betreff Geschwindigkeit ohne und mit Beschleunigung
        /// </summary>
        private ushort mySpeedIncrement = 50;

        /// <summary>
        /// Copied into INIT.Speed_Increment by SetToInitStruct, replacing the 30 from the INIT
        /// field initializer.
        /// </summary>
        public ushort SpeedIncrement
        {
            set { mySpeedIncrement = value; }
            get { return mySpeedIncrement; }
        }

        /// <summary>
        /// Vorschriften Betreff Geschwindigkeit ohne und mit Beschleunigung
        /// </summary>
        private ushort myRefSpeedIncrement = 50;

        /// <summary>
        /// Copied into INIT_REFERENCE.Speed_Increment by SetToInitReferenceStruct.
        /// </summary>
        public ushort RefSpeedIncrement
        {
            set { myRefSpeedIncrement = value; }
            get { return myRefSpeedIncrement; }
        }

        /// <summary>
        /// Parameter für den Beschleunigung
        /// </summary>
        private byte mySlope = 1;

        /// <summary>
        /// Copied into INIT.Slope by SetToInitStruct.
        /// </summary>
        public byte Slope
        {
            set { mySlope = value; }
            get { return mySlope; }
        }

        /// <summary>
        /// Feeds Increment_Slope of both INIT and INIT_REFERENCE.
        /// </summary>
        private byte myIncrementSlope = 10;

        public byte IncrementSlope
        {
            set { myIncrementSlope = value; }
            get { return myIncrementSlope;}
        }

        /// <summary>
        /// Wie schnell soll die Pic32 mit den Frequenzen für den Schrittmotortreiber intervallieren.
        /// Nötig da der Schrittmotortreiber eine gewisse Zeit braucht um die Steppignals umsetzen zu können.
        /// Je höher der wert the schneller wird der Schrittmotor bei gleicher Geschwindigkeit der Achse.
        /// </summary>
        private byte myFrequence = 150;

        /// <summary>
        /// Not read by GetINIT2Struct, which uses SteppingDriver.Frequence instead.
        /// </summary>
        public byte Frequence
        {
            set { myFrequence = value; }
            get { return myFrequence; }
        }

        public int Interval
        {
            set { myInterval = value; }
            get { return myInterval; }
        }

        /// <summary>
        /// Set this before calling the SetTo methods; structs already filled keep the periods
        /// computed with the old value.
        /// </summary>
        public uint PicFreq
        {
            set { myPicFreq = value; }
            get { return myPicFreq; }
        }

        public GlobPosition GlobPosition
        {
            set {myGlobPosition = value;}
            get { return myGlobPosition; }
        }

        

        public USBSettings Usb
        {
            set { myUsbSettings = value; }
            get { return myUsbSettings; }
        }

        public TangentialGlobal TangentialGlobal
        {
            set { myTangentialGlobal = value; }
            get { return myTangentialGlobal; }
        }

        public CompensationSettings CompensationSettings
        {
            set { myCompensationSettings = value; }
            get { return myCompensationSettings; }
        }

        /// <summary>
        /// Serialized under the name Log while stored in myLogLevel.
        /// </summary>
        public byte Log
        {
            set { myLogLevel = value; }
            get { return myLogLevel; }
        }

        public byte MAXSpindleSpeedOutput
        {
            set { myMAXSpindleSpeedOutput = value; }
            get { return myMAXSpindleSpeedOutput; }
        }

        public Boolean CreateJobInBackGround
        {
            set { myCreateJobInBackGround = value; }
            get { return myCreateJobInBackGround; }
        }

        public Int16 WaitAfterAxisSwitch
        {
            set { myWaitAfterAxisSwitch = value; }
            get { return myWaitAfterAxisSwitch; }
        }

        public Int16 WaitAfterSwitch
        {
            set { myWaitAfterSwitch = value; }
            get { return myWaitAfterSwitch; }
        }       

        public Boolean AGEM_XY2
        {
            set { myAGEM_XY2 = value; }
            get { return myAGEM_XY2; }
        }

        public Boolean IgnoreFirstInputChanged
        {
            set { myIgnoreFirstInputChanged = value; }
            get { return myIgnoreFirstInputChanged; }
        }

        public OutputSignals OutputSignals
        {
            set { myOutputSignals = value; }
            get { return myOutputSignals; }
        }

        public SmoothSpeed SmoothSpeed
        {
            set { mySmoothSpeed = value; }
            get { return mySmoothSpeed; }
        }

        public ReduceMaxSpeed ReduceMaxSpeed
        {
            set { myReduceMaxSpeed = value; }
            get { return myReduceMaxSpeed; }
        }

        public float AngleConst
        {
            set { myAngleConst = value; }
            get { return myAngleConst; }
        }

        /// <summary>
        /// Used for the Z safety height only while UserCurrentToollengthForMonitoring is true.
        /// </summary>
        public double CurrentToollength
        {
            set { myCurrentToollength = value; }
            get { return myCurrentToollength; }
        }

        public Boolean UserCurrentToollengthForMonitoring
        {
            set { myUserCurrentToollengthForMonitoring = value; }
            get { return myUserCurrentToollengthForMonitoring; }
        }

        public double Alpha
        {
            set {myAlpha = value; }
            get { return myAlpha; }
        }

        public decimal ASpeedFactor
        {
            set { myASpeedFactor = value; }
            get { return myASpeedFactor; }
        }

        public float CurveSpeed
        {
            set { myCurveSpeed = value; }
            get { return myCurveSpeed; }
        }

        public Byte SpindleSpeed
        {
            set { mySpindleSpeed = value; }
            get { return mySpindleSpeed; }
        }  

        public Boolean ConnectionByUSB
        {
            set { myConnectionByUSB = value; }
            get { return myConnectionByUSB; }
        }

        /// <summary>
        /// Copied into INIT.SecurityTime. The default 20 matches the INIT field initializer, so the
        /// first SetToInitStruct leaves this value unchanged unless it was edited.
        /// </summary>
        public Byte SecurityTime
        {
            set { mySecurityTime = value; }
            get { return mySecurityTime; }
        }

        /// <summary>
        /// Its IPn, Mask and DefaultGateway go into INIT2.
        /// </summary>
        public LanSettings Lan
        {
            set { myLanSettings = value; }
            get { return myLanSettings; }
        }

        /// <summary>
        /// Statuswert für den Motorstrom der X/Y Achsen setzen. Wird beim Laser verwendet.
        /// 0 = volle Stromstärke wenn Motoren stehen
        /// 1 = 50% Stromstärke wenn Motoren stehen
        /// 2 = 40% Stromstärke wenn Motoren stehen
        /// 3 = 20% Stromstärke wenn Motoren stehen
        /// </summary>
        private byte mySpeedChangerLevel = 2;

        /// <summary>
        /// Sent unchanged as INIT2.SpeedChangerLevel.
        /// </summary>
        public byte SpeedChangerLevel
        {
            set { mySpeedChangerLevel = value; }
            get { return mySpeedChangerLevel; }
        }

        /// <summary>
        /// Rucklos fahren aktiviert.
        /// </summary>
        private bool myReduceJerking;

        /// <summary>
        /// ReduceJerking and ReduceJerkingValue are only stored and serialized here; no method in
        /// this class reads them.
        /// </summary>
        public bool ReduceJerking
        {
            set { myReduceJerking = value; }
            get { return myReduceJerking; }
        }

        /// <summary>
        /// Rucklos Wert wird bei Frequenzen oder Speed Berechnung gefahren. Derzeitig nur bei Speed Berechnung.
        /// </summary>
        private float myReduceJerkingValue = 2;
        
        public float ReduceJerkingValue
        {
            set { myReduceJerkingValue = value; }
            get { return myReduceJerkingValue; }
        }

    }
}
