namespace RaldaVia.SMC5D.Basics {
	using System;
	using System.Threading;

	using RaldaVia.SMC5D.Core;
	using RaldaVia.SMC5D.License;
	using RaldaVia.SMC5D.Move;
	using RaldaVia.SMC5D.Settings;

	public class Connector {
		#region msg

		#region Delegations

		public delegate void ConnectorStatusDelegate(SMCStatus aStatus, object aConnector);
		public delegate void HandWheelKeyDelegate(HardwareKey aHandWheelKey, object aConnector);
		public delegate void HandWheelPotentiometerDelegate(byte aPotentiometerPercent, object aConnector);
		public delegate void InputStatusDelegate(object aConnector);
		public delegate void JobStatusDelegate(bool aRun);
		public delegate void JoystickKeyDelegate(HardwareKey aJoystickKey, object aConnector);
		public delegate void OutputStatusDelegate(object aConnector);

		#endregion //Delegations

		#region Events

		public event JobStatusDelegate JobStatusChanged;
		public event ConnectorStatusDelegate ConnectorStatus;
		public event OutputStatusDelegate OutputChanged;
		public event InputStatusDelegate InputChanged;
		public event HandWheelPotentiometerDelegate HandWheelPotentiometer;
		public event HandWheelKeyDelegate HandWheelKeyPressed;
		public event JoystickKeyDelegate JoystickKeyPressed;
		#endregion //Events

		#endregion msg
		#region private vars

		#region Threads

		private readonly object ThisLock = new object();
		private TimerState myTimerState = new TimerState();
		private readonly object myThisLock = new object();

		#endregion //Threads

		private SMCSettings mySMCSettings = new SMCSettings();
		private SMCLic mySMCLic;
		private SMCStatus myLastSMCStatus = SMCStatus.NotFound;
		private IPic32 myPic32;
		private Pic32USB myPic32USB;
		private Pic32LAN myPic32Lan;
		private bool myEnableStarted = false;
		private bool myLastRunStatus = false;
		private InputChanged myInputChanged = new InputChanged();
		private OutputChanged myOutputChanged = new OutputChanged();
		private Crypto myCrypto = new Crypto();
		private string mySN = "?";
		private string myCultureName = "en-GB";
		private bool myJobCompression = true;
		private const int C_Interval = 100;

		internal const int C_NextNeededData = 1;
		internal const int C_Pause = 2;
		internal const int C_JobRun = 4;
		internal const int C_JobEnd = 8;
		private bool myReferenceCreated = false;
		private int myVersion = 0;
		private ushort myFirmwareVersion = 0;
		private SMCStatus mySMCStatus = SMCStatus.NotFound;
		private bool myStop = false;
		private bool myLaserMainSwitchOn = true;
		private bool myEnabled = false;
		private byte myLastSpeed = 0;
		private byte myLastSpeedPercent = 0;
		private byte myLastPressedHardwareKey = 0;
		private Job myJob;
		private bool myIsCheckingStatus = false;
		private string myLogPath;
		private readonly AutoLimitingMotorCurrent myAutoLimitingMotorCurrent;
		private string myTestDataDir = @"c:\Temp\";
		private JobSim myJobSim;
		private bool myDebugJob;
		private bool myJobTestMode;
		private bool myCreateJobTestFiles = false;
		private bool myIgnoreAutoConnect = false;
		private bool myLeserPower;
		private string myConfigFile = "";
		private Output myLockedOutputs = new Output();
		private ReadData myOdczytajDane = new ReadData();

		#endregion //private vars

		#region public methods
		
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public Connector() {
			myLogPath = "";
			mySMCLic = new SMCLic(this, null);
			myAutoLimitingMotorCurrent = new AutoLimitingMotorCurrent(this);
			this.LeserPower = true;
			this.myEnableStarted = false;
		}
		
		/// <summary>
		/// Set a LogPath if you want to save every send-receive pakets.
		/// </summary>
		/// <param name="aLogPath"></param>
		public Connector(string aLogPath) {
			myLogPath = aLogPath;
			mySMCLic = new SMCLic(this, null);
			myAutoLimitingMotorCurrent = new AutoLimitingMotorCurrent(this);
			this.LeserPower = true;
			this.myEnableStarted = false;
		}

		/// <summary>
		/// Set a LogPath if you want to save every send-receive pakets and give FreeSnList, if you want to write a GCode.
		/// </summary>
		/// <param name="aLogPath"></param>
		/// <param name="aFreeSnList">List of free SNs for writing a license file. If null, then there are no free SNs.</param>
		public Connector(string aLogPath, string[] aFreeSnList) {
			myLogPath = aLogPath;
			mySMCLic = new SMCLic(this, aFreeSnList);
			myAutoLimitingMotorCurrent = new AutoLimitingMotorCurrent(this);
			this.LeserPower = true;
			this.myEnableStarted = false;
		}

		/// <summary>
		/// Reconnect to the PIC.
		/// </summary>
		public void Reconnect() {
			StopTimer();

			lock (ThisLock) {
				// Nothing to do before the first Enable, because no transport exists yet. The
				// timer stays stopped in this case.
				if (myPic32 == null) {
					return;
				}
				if (mySMCSettings != null) {
					if (mySMCSettings.ConnectionByUSB) {
						if (myPic32.IsUSB == false) {
							myEnabled = false;
							// Setting None (not NotFound) means the poll loop will not reconnect
							// on its own after the swap.
							mySMCStatus = SMCStatus.None;
							myPic32.DIS_CONNECT();
							myPic32USB = new Pic32USB(mySMCSettings.Usb);
							myPic32 = myPic32USB;
						}
					} else {
						if (myPic32Lan != null) {
							if (mySMCSettings.Lan.Hostname != myPic32Lan.Hostname || mySMCSettings.Lan.Port != myPic32Lan.ConnectPort || myPic32.IsUSB) {
								myEnabled = false;
								mySMCStatus = SMCStatus.None;
								myPic32.DIS_CONNECT();
								myPic32Lan = new Pic32LAN(mySMCSettings.Lan.Hostname, mySMCSettings.Lan.Port, mySMCSettings.Lan.IP, mySMCSettings.SecurityTime);
								myPic32 = myPic32Lan;
							}
						} else {
							myEnabled = false;
							myPic32.DIS_CONNECT();
							myPic32Lan = new Pic32LAN(mySMCSettings.Lan.Hostname, mySMCSettings.Lan.Port, mySMCSettings.Lan.IP, mySMCSettings.SecurityTime);
							myPic32 = myPic32Lan;
						}
					}
				}
			}

			// The counters are reset after the lock is released; StartTimer then restarts polling
			// after its 300 ms delay.
			ResetCounters();
			StartTimer();
		}
		/// <summary>
		/// Set the GlobalPosition and the SN-List
		/// </summary>
		/// <param name="aGlobPosition"></param>
		/// <param name="aFreeSnList"></param>
		public void SetSettings(GlobPosition aGlobPosition, string[] aFreeSnList) {
			mySMCSettings.GlobPosition = aGlobPosition;
			mySMCLic = new SMCLic(this, aFreeSnList);
		}
		/// <summary>
		/// Load SMCSettings from a given file path.<br/>
		/// Returns true, if loading is sucessful.
		/// </summary>
		/// <param name="aFile">Path to a SMCSettings-XML-File.</param>
		/// <returns></returns>
		public bool Load(string aFile) {
			myConfigFile = aFile;
			// SMCSettings.Load may return null. In that case defaults are used and the transport
			// is rebuilt for them, and false is returned. On success no Reconnect happens.
			this.mySMCSettings = SMCSettings.Load(myConfigFile);
			if (mySMCSettings == null) {
				mySMCSettings = new SMCSettings();
				Reconnect();
				return false;
			} else {
				return true;
			}
		}
		/// <summary>
		/// Set the culture format like en-GB or de-DE.
		/// </summary>
		public string CultureName {
			get { return myCultureName; }
			set { myCultureName = value; }
		}
		/// <summary>
		/// Sets or gets the static reference position of the connector. if 'true' then it is possible to use modes G0, G1, G3, G2, J, A and D. 
		/// If it is false, then only the mode R can be used.
		/// </summary>
		public bool ReferenceCreated {
			get {
				return myReferenceCreated;
			}
			// Writes INIT2 to the device straight away, so myPic32 must already exist: the first
			// Enable has to come before any use of this setter.
			set {
				INIT2 aInit2 = mySMCSettings.GetINIT2Struct(this);
				if (value) {
					aInit2.StatusReference = (byte)1;
				} else {
					aInit2.StatusReference = (byte)0;
				}
				myPic32.WRITE_INIT2(aInit2);
				myReferenceCreated = value;

			}
		}
		/// <summary>
		/// Return the status of the connector.
		/// </summary>
		public SMCStatus Status {
			get {
				// While the device reports the JobRun bit, Run overrides the stored status.
				if (IsRun()) {
					return SMCStatus.Run;
				} else {
					return mySMCStatus;
				}
			}
		}
		/// <summary>
		/// Returns the status of the connection to the control unit TP200x.
		/// </summary>
		public bool Enabled {
			get { return myEnabled; }
		}
		/// <summary>
		/// Return the power of the input option of the hardware keys. If the Input is on, then the value is 3.3V.
		/// </summary>
		public double AD1Volt {
			// A 10-bit ADC reading is scaled to 0–6.6 V and rounded to 2 places. For example, 512
			// gives 3.3.
			get { return System.Math.Round((ODCZYTAJ_DANE.AD1 * 6.6 / 1024), 2); }
		}
		/// <summary>
		/// Return the power of the input option of the hood-switch. If the Input is on, then the value is 3.3V.
		/// </summary>
		public double AD2Volt {
			get { return System.Math.Round((ODCZYTAJ_DANE.AD2 * 6.6 / 1024), 2); }
		}
		/// <summary>
		/// Return the PIC version.
		/// </summary>
		public int Version {
			get {
				if (this.Enabled == false) {
					return -1;
				} else {
					return this.myVersion;
				}
			}
		}
		/// <summary>
		/// Return the controller name.
		/// </summary>
		/// <returns></returns>
		public string GetControllerName() {
			if (this.Enabled == false) {
				return "";
			} else {
				// Bit 15 (32768) of the reported version decides the controller name.
				if ((32768 & myOdczytajDane.Version) == 32768) {
					return "smc5d-m4";
				} else {
					return "smc5d-p32";
				}
			}
		}
		/// <summary>
		/// Return the firmware version.
		/// </summary>
		public ushort FirmwareVersion {
			get { return myFirmwareVersion; }
		}

		/// <summary>
		/// Get the current position.
		/// </summary>
		public GlobPosition GlobPosition {
			get {
				// While Stop() is in effect, the last stored position is returned without polling
				// the simulation.
				if (myStop) {
					return mySMCSettings.GlobPosition;
				}
				// With a simulation job set, the position comes from the simulator instead of the
				// device poll.
				if (myJobSim != null) {
					myOdczytajDane = myJobSim.OdczytajDane;
					mySMCSettings.GlobPosition.X = myOdczytajDane.X;
					mySMCSettings.GlobPosition.Y = myOdczytajDane.Y;
					mySMCSettings.GlobPosition.Z = myOdczytajDane.Z;
					mySMCSettings.GlobPosition.A = myOdczytajDane.A;
					mySMCSettings.GlobPosition.B = myOdczytajDane.B;
					mySMCSettings.GlobPosition.LineIndex = myOdczytajDane.L_Wekt;
				}
				return mySMCSettings.GlobPosition;
			}
			set {
				mySMCSettings.GlobPosition = value;
			}
		}

		/// <summary>
		/// Get the current speed
		/// </summary>
		public uint CurrentSpeed {
			get {
				// Speed is converted with the PIC frequency, so the unit depends on Pic32Speed.
				return Pic32Speed.GetPicPeriodSpeed(GlobPosition.Speed, SMCSettings.PicFreq);
			}
		}
		/// <summary>
		/// Get the maximum speed the connected control unit can achieve on the connected machine.
		/// </summary>
		public uint MaxSpeed {
			// Takes the speed of the axis with the largest configured maximum speed, starting from
			// MaximumSpeedXY. A later axis replaces the result only if its maximum is strictly
			// greater. 1 is added to the result, so with no axis on the value is 1.
			get {
				uint aMaxSpeed = 0;
				Speed aSpeed = new Speed(mySMCSettings);
				double aMaxSpeedPos = mySMCSettings.MaximumSpeedXY;
				if (mySMCSettings.AxisX.On || mySMCSettings.AxisY.On) {
					aMaxSpeed = aSpeed.GetSpeed(Core.Axis.X, (float)aMaxSpeedPos);
				}
				if (mySMCSettings.AxisZ.On && (aMaxSpeedPos < mySMCSettings.AxisZ.MaximumSpeed)) {
					aMaxSpeed = aSpeed.GetSpeed(Core.Axis.Z, (float)mySMCSettings.AxisZ.MaximumSpeed);
					aMaxSpeedPos = mySMCSettings.AxisZ.MaximumSpeed;
				}
				if (mySMCSettings.AxisA.On && (aMaxSpeedPos < mySMCSettings.AxisA.MaximumSpeed)) {
					aMaxSpeed = aSpeed.GetSpeed(Core.Axis.A, (float)mySMCSettings.AxisA.MaximumSpeed);
					aMaxSpeedPos = mySMCSettings.AxisA.MaximumSpeed;
				}
				// aMaxSpeedPos is not updated here because B is the last axis compared.
				if (mySMCSettings.AxisB.On && (aMaxSpeedPos < mySMCSettings.AxisB.MaximumSpeed)) {
					aMaxSpeed = aSpeed.GetSpeed(Core.Axis.B, (float)mySMCSettings.AxisB.MaximumSpeed);
				}
				return aMaxSpeed + 1;
			}
		}
		#region Enable/Disable
		/// <summary>
		/// Connect to the PIC.
		/// </summary>
		/// <returns>Error status</returns>
		public SMCStatus Enable() {
			return Enable("");
		}
		/// <summary>
		/// Connect to the PIC with a serial number.
		/// </summary>
		/// <returns>Error status</returns>
		public SMCStatus Enable(string aSN) {
			// Each Enable builds a new transport without disconnecting the previous one. The
			// NotFound status and the reference reset happen only on the first Enable after
			// construction or Disable.
			mySN = aSN;
			lock (ThisLock) {
				if (mySMCSettings.ConnectionByUSB == false) {
					myPic32Lan = new Pic32LAN(mySMCSettings.Lan.Hostname, mySMCSettings.Lan.Port, mySMCSettings.Lan.IP, mySMCSettings.SecurityTime);
					myPic32 = myPic32Lan;
				} else {
					myPic32USB = new Pic32USB(mySMCSettings.Usb, aSN);
					myPic32 = myPic32USB;
				}
				// ResetGlobPosition sets Ready, but on a first enable NotFound is set right after.
				// This makes the timer run the full connect sequence.
				ResetGlobPosition();
				if (myEnableStarted == false) {
					myEnableStarted = true;
					mySMCStatus = SMCStatus.NotFound;
					// The ReferenceCreated setter writes INIT2 to the new transport before it is
					// connected.
					ReferenceCreated = false;
				}
				StartTimer();
			}
			return mySMCStatus;
		}
		/// <summary>
		/// Connect to the PIC with a device instance.
		/// </summary>
		/// <returns>Error status</returns>
		public SMCStatus Enable(byte aInstance) {
			lock (ThisLock) {
				if (mySMCSettings.ConnectionByUSB == false) {
					myPic32Lan = new Pic32LAN(mySMCSettings.Lan.Hostname, mySMCSettings.Lan.Port, mySMCSettings.Lan.IP, mySMCSettings.SecurityTime);
					myPic32 = myPic32Lan;
				} else {
					myPic32USB = new Pic32USB(mySMCSettings.Usb);
					myPic32 = myPic32USB;
				}
				ResetGlobPosition();
				if (myEnableStarted == false) {
					myEnableStarted = true;
					mySMCStatus = SMCStatus.NotFound;
					ReferenceCreated = false;
				}
				StartTimer();
			}
			return mySMCStatus;
		}
		/// <summary>
		/// Disconnect from the control unit.
		/// </summary>
		public void Disable() {
			lock (ThisLock) {
				// The timer is stopped before outputs are reset, so no poll interleaves with the
				// shutdown writes.
				StopTimer();
				if (myEnableStarted) {
					// Outputs and PWM are switched off only if the device was reachable (Ready).
					if (mySMCStatus == SMCStatus.Ready) {
						Switch aSwitch = new Switch(this);
						aSwitch.ResetAll();
						aSwitch.ResetPWM();
					}
					myPic32.DIS_CONNECT();
					myEnabled = false;
					mySMCStatus = SMCStatus.Disabled;
					myEnableStarted = false;
				}
			}
		}

		#endregion
		#region Stop/Abort
		/// <summary>
		/// Temporary stops the network receive thread. For settings the values self.
		/// </summary>
		internal void Stop() {
			myStop = true;
		}

		/// <summary>
		/// Return the receive thread to normal.
		/// </summary>
		internal void Continue() {
			mySMCSettings.GlobPosition.ErrorAdress = 0;
			myStop = false;
		}

		/// <summary>
		/// Aborts running activity on SMC5D immediately.
		/// </summary>
		public void Abort() {
			// Has effect only while a job runs. The reference is dropped because position after an
			// emergency abort cannot be relied on.
			if (IsRun()) {
				myPic32.ESC();
				myAutoLimitingMotorCurrent.Start();
				ReferenceCreated = false;
				mySMCStatus = SMCStatus.Abort;
			}
		}

		#endregion
		#region Reset
		/// <summary>
		/// Resets all outputs.
		/// </summary>
		public void ResetOuts() {
			Switch aSwitch = new Switch(this);
			aSwitch.ResetAll();
			aSwitch.ResetPWM();
		}


		/// <summary>
		/// Resets the glob position to the start. Output will also be reset.
		/// </summary>
		public void ResetGlobPosition() {
			ResetCounters();
			Reference aReference = new Reference(this);
			aReference.ResetCounters();
			mySMCStatus = SMCStatus.Ready;
		}
		/// <summary>
		/// This function resets the X axis counter.
		/// </summary>
		/// <param name="aPosition"></param>
		public void ResetGlobPositionX(double aPosition) {
			Reference aReference = new Reference(this);
			aReference.ResetCounterX(aPosition);
		}
		/// <summary>
		/// This function resets the Y axis counter.
		/// </summary>
		/// <param name="aPosition"></param>
		public void ResetGlobPositionY(double aPosition) {
			Reference aReference = new Reference(this);
			aReference.ResetCounterY(aPosition);
		}
		/// <summary>
		/// This function resets the Z axis counter.
		/// </summary>
		/// <param name="aPosition"></param>
		public void ResetGlobPositionZ(double aPosition) {
			Reference aReference = new Reference(this);
			aReference.ResetCounterZ(aPosition);
		}
		/// <summary>
		/// This function resets the A axis counter.
		/// </summary>
		/// <param name="aPosition"></param>
		public void ResetGlobPositionA(double aPosition) {
			Reference aReference = new Reference(this);
			aReference.ResetCounterA(aPosition);
		}
		/// <summary>
		/// This function resets the B axis counter.
		/// </summary>
		/// <param name="aPosition"></param>
		public void ResetGlobPositionB(double aPosition) {
			Reference aReference = new Reference(this);
			aReference.ResetCounterB(aPosition);
		}

		#endregion
		#region Write Settings
		/// <summary>
		/// Write Safety-Lift-value to the control unit TP200x.
		/// </summary>
		/// <param name="aCurrentToollength"></param>
		public void SetSecuryZ(double aCurrentToollength) {
			mySMCSettings.CurrentToollength = aCurrentToollength;
			// Updates the stored settings even when disconnected; the device gets them on the next
			// WriteSettings.
			mySMCSettings.SetToInitStruct();
			if (this.Enabled) {
				myPic32.WRITE_INIT(mySMCSettings.INIT);
			}

		}

		/// <summary>
		/// Write the available options of SMC5DSettings to the connected control unit.
		/// </summary>
		/// <returns>Status, whether the attempt has been successful or not.</returns>
		public bool WriteSettings(bool aResetOutputs) {
			return WriteSettings(mySMCSettings, aResetOutputs);
		}

		#endregion
		/// <summary>
		/// Read the glob position from the connected control unit.
		/// </summary>
		[Obsolete("Please use RefreshData instead.")]
		public void RefreshGlobPos() {
			if (myStop) {
				return;
			}
			try {
				if (mySMCStatus != SMCStatus.NotFound) {
					DataReadAndSet();
				}
			} catch {
				mySMCStatus = SMCStatus.NotFound;
			}
		}
		public void RefreshData() {
			if (myStop) {
				return;
			}
			try {
				if (mySMCStatus != SMCStatus.NotFound) {
					DataReadAndSet();
				}
			} catch {
				mySMCStatus = SMCStatus.NotFound;
			}
		}
		/// <summary>
		/// Sends all options from aSMCSettings the connected control unit.<br/>
		/// Options like Axis settings, sampling rate, PWM, reference position
		/// </summary>
		/// <param name="aSMCSettings"></param>
		/// <param name="aResetOutputs"></param>
		/// <returns>Value false is returned there is no connection to the control unit</returns>
		public bool WriteSettings(SMCSettings aSMCSettings, bool aResetOutputs) {
			aSMCSettings.SetToInitStruct();
			INIT aInit = aSMCSettings.INIT;
			// The Debug flag in INIT follows DebugJob at each write, so changing DebugJob rewrites
			// all settings.
			if (this.DebugJob) {
				aInit.Debug = (byte)1;
			} else {
				aInit.Debug = (byte)0;
			}
			if (aResetOutputs) {
				// Outputs are blocked during the write. If any block fails, the method returns
				// early and BLOCK_INIT_OUTPUTS_ON is never sent.
				myPic32.BLOCK_INIT_OUTPUTS_OFF();
			}
			if (myPic32.WRITE_INIT(aInit) == false) {
				return false;
			}

			INIT2 aInit2 = aSMCSettings.GetINIT2Struct(this);
			if (myPic32.WRITE_INIT2(aInit2) == false) {
				return false;
			}

			// The blocks are written in this order: INIT, INIT2, reference inputs, handwheel,
			// joystick, laser. The first failure stops the sequence.
			aSMCSettings.SetToInitReferenceStruct();
			if (myPic32.WRITE_INIT_REFERENCJA_WEJSCIA(aSMCSettings.INIT_REFERENCE) == false) {
				return false;
			}

			aSMCSettings.SetToInitHandWheelStruct();
			if (myPic32.WRITE_INIT_HANDWHEEL(aSMCSettings.INIT_HANDWHEEL) == false) {
				return false;
			}
			aSMCSettings.SetToInitJoystickStruct();
			if (myPic32.WRITE_INIT_JOYSTICK(aSMCSettings.INIT_JOYSTICK) == false) {
				return false;
			}
			// The return value of the laser write is not checked.
			WriteInitLaserGranit();
			//wieder anmachen
			myPic32.BLOCK_INIT_OUTPUTS_ON();
			return true;
		}


		#region Properties

		/// <summary>
		/// The license of the control unit.
		/// </summary>
		public SMCLic Lic {
			get { return this.mySMCLic; }
		}


		/// <summary>
		/// If the control unit is connected, one got a serial number.
		/// </summary>
		public string SN {
			get {
				if (mySN.Length > 0) {
					return mySN;
				}
				return "?";
			}
		}

		#endregion

		/// <summary>
		/// Read the SN of the SMC.
		/// </summary>
		private void ReadSN() {
			SMCInfo aSMCInfo = new SMCInfo(this);
			byte[] aSN = aSMCInfo.GetSN();
			// The SN is kept only if decryption yields more than 15 characters; it is cut to the
			// first 15. A shorter result clears it, so SN reports "?".
			if (Enabled && aSN != null && aSN.Length > 0) {
				string aSNCryp = myCrypto.Decrypting(aSN);
				if (aSNCryp.Length > 15) {
					mySN = aSNCryp.Substring(0, 15);
				} else {
					mySN = "";
				}
			}

		}

		/// <summary>
		/// Get and set SMCSettings class.
		/// </summary>
		public SMCSettings SMCSettings {
			get { return this.mySMCSettings; }
			// Assigning settings always runs Reconnect, so a transport change takes effect
			// immediately.
			set {
				this.mySMCSettings = value;
				this.Reconnect();
			}
		}
		/// <summary>
		/// Check if the control unit is running.
		/// </summary>
		/// <returns></returns>
		public bool IsRun() {
			return ControlByte.IsOne((ushort)C_JobRun, this.myOdczytajDane.JobMode);
		}
		/// <summary>
		/// Returns whether the spindle is turned on.
		/// TRUE - on, FALSE - turned off or output control unit is deactivated for the spindle. 
		/// </summary>
		/// <returns></returns>
		public bool IsSpindleOn() {
			return ControlByte.IsOne((uint)(mySMCSettings.Spindle), this.myOdczytajDane.WYJSCIA);
		}
		/// <summary>
		/// Returns whether the hood is open
		/// TRUE - yes, protection flap is open. FALSE - protection flap is closed. 
		/// </summary>
		/// <returns></returns>
		public bool IsHoodOpen() {
			if (IsInputOn(mySMCSettings.Hood.Input, mySMCSettings.Hood.Invert)) {
				return true;
			}
			return false;
		}
		/// <summary>
		/// Get the value between 0 and 100 from the potentiometer-percent-option in the program or from the handwheel potentiometer if available.
		/// </summary>
		public byte SpeedPercent {
			get {
				// While a job runs with speed tact off, the speed is always reported as 100 %,
				// whatever the potentiometer says.
				if (this.IsRun() && myJob != null && myJob.SpeedTactEnable == false) {
					return C_Interval;
				}
				// Raw 0–255 is scaled to 0–100 with integer division. For example, 255 gives 100
				// and 254 gives 99.
				return (byte)((this.myOdczytajDane.SpeedPercent * C_Interval) / 255);
			}
		}
		/// <summary>
		/// Returns true if an emergency stop is set on the connected handwheel
		/// </summary>
		public bool IsHandWheelEmergencyMade {
			get {
				if (mySMCSettings.HandWheelSettings.On && mySMCSettings.GlobPosition.HardwareKey == 33) {
					return true;
				}
				return false;
			}
		}
		/// <summary>
		/// True if the mode switch is set to "no movements"
		/// </summary>
		public bool IsMoveNotPossible {
			get {
				if (mySMCSettings.JoystickSettings.On || mySMCSettings.HandWheelSettings.On) {
					if (mySMCSettings.GlobPosition.HardwareKey == 55) {
						return true;
					}
				}
				return false;
			}
		}
		/// <summary>
		/// True if an emergency stop is set on the connected joystick
		/// </summary>
		public bool IsJoystickEmergencyMade {
			get {
				if (mySMCSettings.JoystickSettings.On && mySMCSettings.GlobPosition.HardwareKey == 44) {
					return true;
				}
				return false;
			}
		}
		/// <summary>
		/// Returns the number of the last hand wheel key that has been pressed.
		/// </summary>
		public byte LastPressedHardwareKey {
			get { return myLastPressedHardwareKey; }
		}

		#endregion //public methods

		#region private methods

		private void InitTimer() {
			// The timer is created disarmed (due time Infinite); StartTimer arms it. The period is
			// read from the settings only when the timer is created or restarted.
			System.Threading.Timer aCheckStatusTimer = new System.Threading.Timer(new TimerCallback(CheckStatus), myTimerState, System.Threading.Timeout.Infinite, mySMCSettings.Interval);
			myTimerState.Timer = aCheckStatusTimer;
			myTimerState.Stopped = true;
		}

		private void StartTimer() {
			if (myTimerState.Timer == null) {
				InitTimer();
			}
			myTimerState.Stopped = false;
			// The first tick comes 300 ms after start, then one every Interval ms.
			myTimerState.Timer.Change(300, mySMCSettings.Interval);
		}

		private void StopTimer() {
			if (myTimerState.Stopped == false) {
				myTimerState.Stopped = true;
				myTimerState.Timer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
			}
		}

		/// <summary>
		/// The job.<br/>
		/// This is only for internal use. NOT for external use.
		/// </summary>
		/// <value></value>
		public Job Job {
			get { return myJob; }
			internal set {
				myJob = value;
			}
		}

		/// <summary>
		/// Timer callback. The flag check and set happen under myThisLock so that a tick arriving
		/// while an earlier one still runs returns at once instead of overlapping; the flag is
		/// cleared without the lock because only the tick that set it reaches that line.
		/// </summary>
		private void CheckStatus(Object state) {
			lock (myThisLock) {
				if (myIsCheckingStatus) {
					return;
				}
				myIsCheckingStatus = true;
			}
			try {
				if (myIgnoreAutoConnect == false) {
					if (myStop == false) {
						UpdateAllData();
						myAutoLimitingMotorCurrent.Check(C_Interval);
					}
				}
			} finally {
				// The flag is cleared even if UpdateAllData or Check throws, so later ticks keep
				// polling.
				myIsCheckingStatus = false;
			}
		}

		/// <summary>
		/// One poll step. While the status is NotFound it tries to connect and push the full
		/// configuration; otherwise it reads data. It returns early while stopped, while a
		/// simulation job is set, or while the timer is marked stopped.
		/// </summary>
		private void UpdateAllData() {
			if (myStop) {
				return;
			}
			if (myJobSim != null) {
				return;
			}
			if (myTimerState.Stopped) {
				return;
			}
			if (mySMCStatus == SMCStatus.NotFound) {
				// The connect is retried on every tick until it succeeds, except over USB, where a
				// failed connect stops the timer and only Reconnect or Enable starts it again.
				myEnabled = myPic32.CONNECT(this.LogPath, mySMCSettings.Log);
				if (myEnabled) {
					myPic32.ACTIVATION_WITH_DUMMY_COMMAND();

					// The current GlobPosition is written into the max_* fields and sent as
					// counter values, so the controller resumes counting from the position held on
					// the PC side.
					INIT aInit = mySMCSettings.INIT;
					aInit.max_X = mySMCSettings.GlobPosition.X;
					aInit.max_Y = mySMCSettings.GlobPosition.Y;
					aInit.max_Z = mySMCSettings.GlobPosition.Z;
					aInit.max_A = mySMCSettings.GlobPosition.A;
					aInit.max_B = mySMCSettings.GlobPosition.B;
					myPic32.SET_COUNTER(aInit, Counter.X);
					myPic32.SET_COUNTER(aInit, Counter.Y);
					myPic32.SET_COUNTER(aInit, Counter.Z);
					myPic32.SET_COUNTER(aInit, Counter.A);
					myPic32.SET_COUNTER(aInit, Counter.B);
					// The SN is read before WriteSettings, so the serial number is known by the
					// time Ready is reported.
					ReadSN();
					// Ready is set only if every settings block was written. On failure the status
					// stays NotFound and the whole connect sequence runs again on the next tick.
					if (WriteSettings(true)) {
						mySMCStatus = SMCStatus.Ready;
					}
				} else {
					mySMCStatus = SMCStatus.NotFound;
					// JobMode is cleared so that IsRun, and so Status, stop reporting Run while no
					// device is connected.
					this.myOdczytajDane.JobMode = 0;
					if (myPic32.IsUSB) {
						StopTimer();
					}
					return;
				}
			} else {
				DataReadAndSet();
			}
			SendStatus();

		}

		private void ResetCounters() {
			// A left-side reference puts X at zero, otherwise at the full axis length. Y is zero
			// for a lower reference. Z always starts at full length, which is the top.
			if (mySMCSettings.ReferencePosition.ReferenceLU || mySMCSettings.ReferencePosition.ReferenceLO) {
				myOdczytajDane.X = 0;
			} else {
				myOdczytajDane.X = StepCalc.GetAxisLength(mySMCSettings.AxisX);
			}
			if (mySMCSettings.ReferencePosition.ReferenceLU || mySMCSettings.ReferencePosition.ReferenceRU) {
				myOdczytajDane.Y = 0;
			} else {
				myOdczytajDane.Y = StepCalc.GetAxisLength(mySMCSettings.AxisY);
			}
			myOdczytajDane.Z = StepCalc.GetAxisLength(mySMCSettings.AxisZ);

		}

		/// <summary>
		/// Copies one READ_DATA snapshot into GlobPosition and raises the change events. Even if
		/// the read throws, the rest of this method still runs on the previous snapshot, and only
		/// the status becomes NotFound.
		/// </summary>
		private void DataReadAndSet() {
			try {
				myOdczytajDane.Error = 0;
				if (myJobSim == null) {
					// In simulation the device is still read, but its answer is dropped so that
					// the GlobPosition getter can feed myOdczytajDane from the JobSim.
					myOdczytajDane = myPic32.READ_DATA();
				} else {
					myPic32.READ_DATA();
				}
			} catch {
				mySMCStatus = SMCStatus.NotFound;
			}
			if (mySMCSettings.AxisA.Tangential.On) {
				// Tangential axes are wrapped to one turn only once they go past ±StepsTurn. For
				// example, with StepsTurn 4000, 9000 becomes 1000 and -9000 becomes -1000; the
				// sign is kept because % truncates. A value of exactly ±StepsTurn stays as it is.
				if (myOdczytajDane.A > mySMCSettings.AxisA.Tangential.StepsTurn || myOdczytajDane.A < -mySMCSettings.AxisA.Tangential.StepsTurn) {
					myOdczytajDane.A = myOdczytajDane.A % mySMCSettings.AxisA.Tangential.StepsTurn;
				}
			}
			if (mySMCSettings.AxisB.Tangential.On) {
				if (myOdczytajDane.B > mySMCSettings.AxisB.Tangential.StepsTurn || myOdczytajDane.B < -mySMCSettings.AxisB.Tangential.StepsTurn) {
					myOdczytajDane.B = myOdczytajDane.B % mySMCSettings.AxisB.Tangential.StepsTurn;
				}
			}

			mySMCSettings.GlobPosition.X = myOdczytajDane.X;
			mySMCSettings.GlobPosition.Y = myOdczytajDane.Y;
			mySMCSettings.GlobPosition.Z = myOdczytajDane.Z;
			mySMCSettings.GlobPosition.A = myOdczytajDane.A;
			mySMCSettings.GlobPosition.B = myOdczytajDane.B;
			mySMCSettings.GlobPosition.Speed = myOdczytajDane.Speed;
			mySMCSettings.GlobPosition.Out = (Output)myOdczytajDane.WYJSCIA;
			mySMCSettings.GlobPosition.SpindleSpeed = myOdczytajDane.PWM_spindle;
			mySMCSettings.GlobPosition.LineIndex = myOdczytajDane.L_Wekt;
			mySMCSettings.GlobPosition.Wait = myOdczytajDane.Wait;
			mySMCSettings.GlobPosition.PWMNumber = myOdczytajDane.PWM_Number;
			mySMCSettings.GlobPosition.Backlash = myOdczytajDane.Backlash;
			mySMCSettings.GlobPosition.In = (Input)myOdczytajDane.WEJSCIA;
			mySMCSettings.GlobPosition.HardwareKey = myOdczytajDane.HardwareKey;
			mySMCSettings.GlobPosition.Version = myOdczytajDane.Version;
			mySMCSettings.GlobPosition.JoystickVersion = myOdczytajDane.JoystickVersion;
			if (myOdczytajDane.Error != 0) {
				// On error, AD1 and AD2 carry the error address: AD1 is the low 16 bits and AD2
				// the high 16 bits. Continue() clears it.
				mySMCSettings.GlobPosition.ErrorAdress = (uint)myOdczytajDane.AD1 | ((uint)myOdczytajDane.AD2 << 16);
			}
			// The bits masked by 24576 (0x6000) are removed from Update before it is used as the
			// firmware version.
			myFirmwareVersion = ControlByte.Reset((ushort)24576, myOdczytajDane.Update);
			mySMCSettings.FirmwareVersion = myFirmwareVersion;
			// The low 4 bits of Version are the PIC version (0–15). Bit 15 chooses the controller
			// name in GetControllerName.
			myVersion = (15 & myOdczytajDane.Version);

			if (InputChanged != null) {
				if (myInputChanged.IsInputsChanged(mySMCSettings.GlobPosition.In, mySMCSettings.InputRequestSettings.RequestCount)) {
					InputChanged(this);
				}
			}
			if (myOutputChanged.IsOutputsChanged(mySMCSettings.GlobPosition.Out, mySMCSettings.InputRequestSettings.RequestCount)) {
				if (OutputChanged != null) {
					OutputChanged(this);
				}
			}
			// Toggling is correct here because the check above guarantees the new value differs
			// from the old one.
			if (IsRun() != myLastRunStatus) {
				myLastRunStatus = !myLastRunStatus;
				if (JobStatusChanged != null) {
					JobStatusChanged(myLastRunStatus);
				}
			}
			if ((SMCSettings.HandWheelSettings.On || SMCSettings.JoystickSettings.On)) {
				// Emergency-stop and no-move codes are not passed on as key presses; they are read
				// through the IsHandWheelEmergencyMade, IsJoystickEmergencyMade and
				// IsMoveNotPossible properties.
				if (myOdczytajDane.HardwareKey != (byte)HardwareKey.None && myOdczytajDane.HardwareKey != (byte)HardwareKey.EmergencyMade && myOdczytajDane.HardwareKey != (byte)HardwareKey.MoveNotPossible) {
					myLastPressedHardwareKey = myOdczytajDane.HardwareKey;
					// Only the five joystick codes listed below go to JoystickKeyPressed. Any
					// other key goes to the handwheel event, if the handwheel is on.
					if (SMCSettings.JoystickSettings.On && JoystickKeyPressed != null) {
						//Abfrage ob die Taste vom Joystick ist
						if (myOdczytajDane.HardwareKey == (byte)HardwareKey.JoystickMove || myOdczytajDane.HardwareKey == (byte)HardwareKey.JoystickPositionTurn
							|| myOdczytajDane.HardwareKey == (byte)HardwareKey.JoystickSpeed || myOdczytajDane.HardwareKey == (byte)HardwareKey.MachineFunktion || myOdczytajDane.HardwareKey == (byte)HardwareKey.ProgramFunktion) {
							//weitergabejoystick
							JoystickKeyPressed((HardwareKey)myOdczytajDane.HardwareKey, this);
						} else {
							if (HandWheelKeyPressed != null && SMCSettings.HandWheelSettings.On) {
								HandWheelKeyPressed((HardwareKey)myOdczytajDane.HardwareKey, this);
							}
						}
					} else {
						if (HandWheelKeyPressed != null && SMCSettings.HandWheelSettings.On) {
							HandWheelKeyPressed((HardwareKey)myOdczytajDane.HardwareKey, this);
						}
					}
				}
				if (SMCSettings.HandWheelSettings.On && HandWheelPotentiometer != null) {
					// The raw 0–255 value is scaled to 0–100, and the event fires only when the
					// scaled percent changes. For example, raw 128 gives 12800/255 = 50. A raw
					// change from 128 to 129 still gives 50 and raises no event.
					if (myOdczytajDane.SpeedPercent != myLastSpeed) {
						myLastSpeed = myOdczytajDane.SpeedPercent;
						byte lSpeed = (byte)((myOdczytajDane.SpeedPercent * C_Interval) / 255);
						if (myLastSpeedPercent != lSpeed) {
							myLastSpeedPercent = lSpeed;
							HandWheelPotentiometer(myLastSpeedPercent, this);
						}
					}
				}
			}
		}

		/// <summary>
		/// Current Job Index
		/// </summary>
		/// <value></value>
		internal int JobIndex {
			get {
				return myOdczytajDane.L_Wekt;
			}
		}
		/// <summary>
		/// Only the NotFound, Ready and Run states are reported. Other states (Abort, Disabled,
		/// None) are never raised as events and are not stored as the last status.
		/// </summary>
		private void SendStatus() {
			if (Status != myLastSMCStatus) {
				if (Status == SMCStatus.NotFound || Status == SMCStatus.Ready || Status == SMCStatus.Run) {
					myLastSMCStatus = Status;
					if (ConnectorStatus != null) {
						// The argument is mySMCStatus, not Status. While a job runs this passes
						// the stored status, even though the comparison above used Run.
						ConnectorStatus(mySMCStatus, this);
					}
				}
			}
		}
		/// <summary>
		/// Returns the log path.
		/// </summary>
		internal string LogPath {
			get { return myLogPath; }
		}
		internal AutoLimitingMotorCurrent AutoLimitingMotorCurrent {
			get { return myAutoLimitingMotorCurrent; }
		}
		/// <summary>
		/// Set the job for the simulation method kann (Bitmap-/Vector-)
		/// </summary>
		/// <param name="aJobSim"></param>
		internal void SetSimulation(JobSim aJobSim) {
			myJobSim = aJobSim;
		}
		/// <summary>
		/// Use the debugging methodes of the pic.
		/// </summary>
		internal bool DebugJob {
			get {
				return myDebugJob;
			}
			set {
				myDebugJob = value;
				WriteSettings(true);
			}
		}
		/// <summary>
		/// Activate a test method
		/// </summary>
		internal bool JobTestMode {
			get {
				return myJobTestMode;
			}
			set {
				myJobTestMode = value;
			}
		}
		/// <summary>
		/// Send job in compression mode
		/// </summary>
		internal bool JobCompression {
			get {
				return myJobCompression;
			}
			set {
				myJobCompression = value;
			}
		}
		/// <summary>
		/// Enable or disable the laser main switch.
		/// </summary>
		internal bool LaserMainSwitchOn {
			get {
				return myLaserMainSwitchOn;
			}
			set {
				myLaserMainSwitchOn = value;
			}
		}
		/// <summary>
		/// Create data file test for work process.
		/// </summary>
		internal bool CreateJobTestFiles {
			get {
				return myCreateJobTestFiles;
			}
			set {
				myCreateJobTestFiles = value;
			}
		}
		/// <summary>
		/// The data directory for the debugging
		/// </summary>
		internal string TestDataDir {
			get {
				return myTestDataDir;
			}
			set {
				myTestDataDir = value;
			}
		}

		/// <summary>
		/// Ignore connecting at the next deviceattached or devicedeattached event
		/// </summary>
		internal bool IgnoreAutoConnect {
			get {
				return myIgnoreAutoConnect;
			}
			set {
				myIgnoreAutoConnect = value;
			}
		}

		/// <summary>
		/// Return the used configfile
		/// </summary>
		internal string ConfigFile {
			get { return myConfigFile; }
		}

		internal int Time {
			get { return myOdczytajDane.TimeTotal; }
		}

		#endregion //private methods

		internal IPic32 Get() {
			return myPic32;
		}
		/// <summary>
		/// Returns öffnerkontakt or closer contact
		/// </summary>
		/// <param name="aInput"></param>
		/// <param name="aInvert"></param>
		/// <returns></returns>
		public bool IsInputOn(Input aInput, bool aInvert) {
			// The input is read from the last poll only. With aInvert set, a normally closed
			// contact reads as on when open.
			bool lStatus = ControlByte.IsOne(myOdczytajDane.WEJSCIA, (uint)aInput);
			if (aInvert) {
				lStatus = !lStatus;
			}
			return lStatus;
		}


		/// <summary>
		/// True if there is an USB-connection, otherwieso it is a LAN-connection
		/// </summary>
		public bool IsUSB {
			get { return myPic32.IsUSB; }
		}
		/// <summary>
		/// Return whether there are hardware keys control unit TP200x connected.
		/// </summary>
		public bool IsHandwheelOn {
			get {
				if (this.ODCZYTAJ_DANE.HandwheelVersion == 0) {
					return false;
				} else {
					return true;
				}
			}
		}
		/// <summary>
		/// Return whether a joystick is connected to the control unit TP200x
		/// </summary>
		public bool IsJoystickOn {
			get {
				if (this.ODCZYTAJ_DANE.JoystickVersion == 0) {
					return false;
				} else {
					return true;
				}
			}
		}
		internal bool LeserPower {
			get { return myLeserPower; }
			set { myLeserPower = value; }
		}

		/// <summary>
		/// Set your outputs, that the dynamic control of autolimiting can not reset your settings.
		/// </summary>
		public Output LockedOutputs {
			get { return myLockedOutputs; }
			set { myLockedOutputs = value; }
		}

		internal ReadData ODCZYTAJ_DANE {
			get { return myOdczytajDane; }
		}

		internal int PufferSize {
			get;
			set;
		}

		internal int DataSize {
			get;
			set;
		}

		#region GraniT LASER functions
		internal void WriteInitLaserGranit(uint aStepSpeed) {
			SMCSettings.SetGranitToInitLaserStruct();
			if (LeserPower && SMCSettings.LaserOn && LaserMainSwitchOn) {
				INIT_LASER aINIT_LASER = SMCSettings.INIT_LASER;
				// Option bit 2 is the laser-enable flag. It is set only if it is clear, because
				// adding 2 twice would corrupt other bits.
				if (ControlByte.IsOne((byte)2, aINIT_LASER.Options) == false) {
					aINIT_LASER.Options += 2;
				}
				// Only this overload sets MaxSpeed; the overload without a speed keeps whatever
				// SetGranitToInitLaserStruct produced.
				aINIT_LASER.MaxSpeed = Pic32Speed.GetPicPeriodSpeed(aStepSpeed, SMCSettings.PicFreq);
				SMCSettings.INIT_LASER = aINIT_LASER;
				myPic32.WRITE_INIT_LASER_GRANIT(aINIT_LASER);
			} else {
				WriteInitLaserOff();
			}
		}

		internal void WriteInitLaserGranit() {
			SMCSettings.SetGranitToInitLaserStruct();
			if (LeserPower && SMCSettings.LaserOn && LaserMainSwitchOn) {
				INIT_LASER aINIT_LASER = SMCSettings.INIT_LASER;
				if (ControlByte.IsOne((byte)2, aINIT_LASER.Options) == false) {
					aINIT_LASER.Options += 2;
				}
				SMCSettings.INIT_LASER = aINIT_LASER;
				myPic32.WRITE_INIT_LASER_GRANIT(aINIT_LASER);
			} else {
				WriteInitLaserOff();
			}
		}
		/// <summary>
		/// Clears bit 2 and MaxSpeed and still writes the block, so the device turns the laser off
		/// even when the laser is disabled in the settings.
		/// </summary>
		internal void WriteInitLaserOff() {
			INIT_LASER aINIT_LASER = SMCSettings.INIT_LASER;
			if (ControlByte.IsOne((byte)2, aINIT_LASER.Options)) {
				aINIT_LASER.Options -= 2;
			}
			aINIT_LASER.MaxSpeed = 0;
			SMCSettings.INIT_LASER = aINIT_LASER;
			myPic32.WRITE_INIT_LASER_GRANIT(aINIT_LASER);
		}
		#endregion
	}
}
