/*
 * Declares the internal contract for talking to the Pic32 controller: connecting with optional
 * logging, uploading job data, manual and reference moves, relays and PWM, and reading or writing
 * the configuration structures from Types.cs. Its methods exchange those sequential, Pack=1
 * structs, such as DOPISZ_DANE, ReadData and INIT, so their field layout must stay in step with
 * the board. Most commands return nothing, while connecting and the INIT writes return bool.
 */
namespace RaldaVia.SMC5D.Core {
    using RaldaVia.SMC5D;
    using RaldaVia.SMC5D.Basics;
    using System;
#pragma warning disable 0108
#pragma warning restore 0108
	using System.Windows.Forms;

	internal interface IPic32 {

		event Commands.Pic32Delegate Pic32Command; 

		int BufforCounter { get; }


		bool CONNECT( string aLogFile, byte aLogLevel);
		bool CONNECT();

		bool IS_CONNECTED();
		void DIS_CONNECT();
		void SET_UPDATE_MODE();
		bool WRITE_UPDATE_DATA_LINE(byte[] aBytes);
		void WriteLineToPicTester( string aText);
		void ESC();
		void REBOOT();
		void RESET_INSPECTION_TIME();
		void START();
		void STOP();
		void WAIT( int aTime);
		void STOP_JOB();
		void STOP_MEASURE();
		/// <summary>
		/// The DOPISZ_DANE passed here carries the manual-move sub command in dane_osi, as that
		/// field's documentation states.
		/// </summary>
		void MANUAL_MOVE( DOPISZ_DANE aDOPISZ_DANE);
		void MANUAL_MOVE_STEP( DOPISZ_DANE aDOPISZ_DANE);

		/// <summary>
		/// Returns one ReadData record, which fills the front 62 bytes of a 64-byte reply packet.
		/// </summary>
		ReadData READ_DATA();
		void INIT_WRITE_DATA();
		/// <summary>
		/// aNumberOfStructsInPuffer counts the packed 30-byte DOPISZ_DANE records held in aBytes.
		/// </summary>
		bool WRITE_DATA( byte[] aBytes, int aSizeBuffer, int aNumberOfStructsInPuffer, string aDeltaSum);
		void WRITE_END_COMMAND();
		void RESET_DATA();
		void REFERENCE_MOVE( JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA, bool aToSwitch);
		void MOVE_TO_FROM_SWITCH( JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA, bool aToSwitch);
		void CHANGE_SPEED( DOPISZ_DANE aDOPISZ_DANE);
		void LOCK_SPEED( bool aLock, byte aPercent);
		uint JobSpeed { get; }
		bool IS_SPEED_LOCK();
		void CONTINUE_JOB();
        bool WRITE_INIT_HANDWHEEL(INIT_HANDWHEEL aINIT_HANDWHEEL);
        bool WRITE_INIT_JOYSTICK(INIT_JOYSTICK aINIT_JOYSTICK);
        bool WRITE_INIT(INIT aINIT);
        bool WRITE_INIT2(INIT2 aINIT2);
		INIT READ_INIT();
        bool WRITE_INIT_REFERENCJA_WEJSCIA( INIT_REFERENCE aINIT);
        INIT_REFERENCE READ_INIT_REFERENCJA_WEJSCIA();
		void SET_RELAY( uint aOut, byte aPWMOut);
		void SET_RELAY( uint aOut);
		void SET_PWM( byte aPWMOut, byte aNumber);
		void CHANGE_PWM( byte aNumber);
		/// <summary>
		/// Counter is a flags enum, so axes can be combined; X|Z gives 5.
		/// </summary>
		void SET_COUNTER( INIT aINIT, Counter aXYZABCounter);
        void WRITE_FLASH(byte[] aBytes);
        byte[] READ_FLASH();
		bool WRITE_INIT_LASER_GRANIT( INIT_LASER aINIT);
        Read_Backlash_Status READ_BACKLASH_STATUS();
        INIT_LASER READ_INIT_LASER();
        LASER_ODCZYTAJ_DANE READ_LASER_ONLINE();

		void LASEROn_Off( bool aOn);
		bool IsConnected();
		bool IsUSB { get; }
		/// <summary>
		/// These overloads take an already read ReadData or laser reply instead of no argument.
		/// </summary>
		bool IsConnected( ReadData aODCZYTAJ_DANE);
		bool IsConnected( LASER_ODCZYTAJ_DANE aLASER_ODCZYTAJ_DANE);
		void JEDEN_KROK();
		void READ_DEBUG_JOB_DATA();
		void CONTINUE_DEBUG_JOB();
		void JustXY( JUST_XY aJUST_XY);
		void BLOCK_INIT_OUTPUTS_ON();
		void BLOCK_INIT_OUTPUTS_OFF();
		bool SET_UPGRADE_MODE( byte[] aKey);
		void CHANGE_PUFFER_SIZE( ushort aSize);
		void SET_TEST_CON2( TestCommands aTestCommand);
		void SET_LCOUNTER(UInt32 aIndex);
		void SET_RELAY_PERMANENTLY( uint aOut, bool aOn);
		void ACTIVATION_WITH_DUMMY_COMMAND();
	}

}
