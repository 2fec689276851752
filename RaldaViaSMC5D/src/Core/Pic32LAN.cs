/*
 * Drives a controller board over TCP by exchanging fixed 64-byte frames. Each command serializes a
 * payload struct into the start of a frame, writes its command code into byte 63 and sends it
 * through the single TCPClient. Read commands then take one 64-byte reply in the same lock hold
 * and deserialize its leading bytes into a struct. Errors and progress go out mainly through the
 * Pic32Command event, which CONNECT with a positive log level hooks up to a log file.
 * INIT_WRITE_DATA resets the counters that successive WRITE_DATA calls advance while a job is
 * streamed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RaldaVia.SMC5D.Basics;
using System.Threading;

namespace RaldaVia.SMC5D.Core
{
    /// <summary>
    /// Network implementation of IPic32; IsUSB reports false for it. The Pic32Delegate type that
    /// Pic32Command uses comes from the Commands base class.
    /// </summary>
    internal class Pic32LAN : Commands, IPic32
    {
        //----------------- Thread Sync-------------------------------
        static readonly object myThisLock = new object();

        //------------------Attributes----------------------
        private DateTime myDateTime = DateTime.Now;
        /// <summary>
        /// The one transport for every frame. It is created and initialised in the constructor,
        /// initialised again by CONNECT and IS_CONNECTED when it reports not connected, and closed
        /// by DIS_CONNECT.
        /// </summary>
        private TCPClient myTCP;
        /// <summary>
        /// Starts at 100 and nothing in this class changes it. LOCK_SPEED compares the requested
        /// percentage against it, and JobSpeed exposes it.
        /// </summary>
        private UInt32 myJobSpeed = 100;
        //----- Sizes of Structs ------------------
        private byte myODCZYTAJ_DANEStructLength;
        private byte myINITStructLength;

        //--------------Log to PC --------------------
        private byte myLogLevel;
        private string myLogDir;
        internal delegate void Pic32Delegate(string aText, Int16 aCommand63, byte[] aBytes);
        /// <summary>
        /// Raised with a text, a command code and the frame bytes. The code is byte 63 of the
        /// frame, or -1 when no frame applies; the bytes may be null. Every raise is wrapped in a
        /// null check because an event with no handlers is null.
        /// </summary>
        public event Commands.Pic32Delegate Pic32Command;

        /// <summary>
        /// Last ReadData that READ_DATA reported through the event. It starts as the default value,
        /// so the first read whose inputs or outputs differ from that default gets logged.
        /// </summary>
        private ReadData myLastData;
        /// <summary>
        /// Counts WRITE_DATA calls up to 2 and then stays at 2 until INIT_WRITE_DATA. It decides
        /// whether a call with null data still sends the command frame, and whether a zero-filled
        /// buffer is sent once.
        /// </summary>
        private byte myTwoBuffersFull;
        /// <summary>
        /// Number of data packages WRITE_DATA has sent completely since INIT_WRITE_DATA;
        /// BufforCounter exposes it.
        /// </summary>
        private int myBuffersCounter;
        /// <summary>
        /// Speed lock flag set by LOCK_SPEED. While it is true, CHANGE_SPEED returns without
        /// sending anything.
        /// </summary>
        private bool myLock;

        //---------- Constructor -----------------------
        public Pic32LAN(string aHostname, int aConnectPort, string aIP, int aTimeout)
        {
            // Sizes are taken from default instances of the structs. Construction initialises the
            // TCP client right away. The argument 64 equals the frame size that every command
            // below builds.
            myINITStructLength = (byte)StructByteArray.GetStructLength(new INIT());
            myODCZYTAJ_DANEStructLength = (byte)StructByteArray.GetStructLength(new ReadData());
            myTCP = new TCPClient(aHostname, aConnectPort, aIP, 64, aTimeout);
            myTCP.Init();
        }

        //--------------------Peroperty ------------------------------------------
        public int ConnectPort
        {
            get
            {
                return myTCP.ConnectPort;
            }
        }

        public string Hostname
        {
            get
            {
                return myTCP.Hostname;
            }
        }

        // --------- INTERFACE METHODS ----------------
        #region Interface INIT
        /// <summary>
        /// Connect with MainBoard
        /// </summary>
        /// <param name="aLogDir">Log directory</param>
        /// <param name="aLogLevel">Log level</param>
        /// <returns>True = Ready to proceed command Flase = not connecdet to main board</returns>
        public bool CONNECT(string aLogDir, byte aLogLevel)
        {
            // Both settings are stored before the lock is taken. They apply to every event message
            // raised after this point.
            myLogLevel = aLogLevel;
            myLogDir = aLogDir;
            lock (myThisLock)
            {
                if ((myLogLevel > 0))
                {

                    Log.WriteLine(myLogDir, "cds_", "CONNECT ");
                    // Each CONNECT with a positive level adds one more handler. A delegate can
                    // hold the same handler several times, so repeated calls write every message
                    // that many times, while each -= removes only one instance.
                    Pic32Command += OnPic32Command;
                }
                // Re-initialises only when the link is down. The return value reads Connected
                // after the attempt, so false means Init did not get a connection.
                if ((!myTCP.Connected))
                {
                    myTCP.Init();
                }
                return myTCP.Connected;
            }
        }
        /// <summary>
        /// Connect with MainBoard
        /// </summary>
        /// <returns>True = Ready to proceed command Flase = not connecdet to main board</returns>
        public bool CONNECT()
        {
            lock (myThisLock)
            {
                // Setting the level to zero makes OnPic32Command write nothing even if a handler
                // is still attached. Removing a handler that was never added has no effect.
                myLogLevel = 0;
                Pic32Command -= OnPic32Command;
                if ((!myTCP.Connected))
                {
                    myTCP.Init();
                }

                return myTCP.Connected;
            }
        }

        /// <summary>
        /// Log sink for the event. It runs synchronously on the thread that raised the event,
        /// usually inside a method already holding myThisLock, so its own lock re-enters rather
        /// than blocking.
        /// </summary>
        private void OnPic32Command(string aText, Int16 aCommand63, byte[] aBytes)
        {
            lock (myThisLock)
            {
                // The level test stops logging once CONNECT() has set the level to zero, even
                // while the handler is still subscribed.
                if((Pic32Command != null) && (myLogLevel > 0))
                {
                    Log.WriteLine(myLogDir, "cds_", aText + " command <" + aCommand63 + "> bytes:", aBytes);
                }
            }
        }

        /// <summary>
        /// Has a side effect: when the link is down, it tries to initialise it again before
        /// reporting. IsConnected() instead asks the board for data and judges the reply.
        /// </summary>
        public bool IS_CONNECTED()
        {
            lock (myThisLock)
            {
                if ((!myTCP.Connected))
                {
                    myTCP.Init();
                }
                return myTCP.Connected;
            }
        }

        public void DIS_CONNECT()
        {
            lock (myThisLock)
            {
                // Unsubscribes under the same condition CONNECT used to subscribe, so one handler
                // is removed when the level has not changed in between.
                if ((myLogLevel > 0))
                {
                    Pic32Command -= OnPic32Command;
                }
                // Closes regardless of the log level. A later CONNECT or IS_CONNECTED brings the
                // link back through Init.
                myTCP.Close();
            }
        }
        #endregion

        #region Interface Upgrade
        public void SET_UPDATE_MODE()
        {
            lock (myThisLock)
            {
                // Sends a frame whose payload is a default DOPISZ_DANE and whose byte 63 is the
                // UPDATE code. A send failure surfaces only as an event message.
                SEND_COMMAND(Command.UPDATE, "SET_UPDATE_MODE", "Error: SET_UPDATE_MODE command not sented");
            }
        }

        public void BLOCK_INIT_OUTPUTS_ON()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.BLOCK_INIT_OUTPUTS_ON, "BLOCK_INIT_OUTPUTS_ON", "Error: BLOCK_INIT_OUTPUTS_ON command not sented");
            }
        }

        public void BLOCK_INIT_OUTPUTS_OFF()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.BLOCK_INIT_OUTPUTS_OFF, "BLOCK_INIT_OUTPUTS_OFF", "Error: BLOCK_INIT_OUTPUTS_OFF command not sented");
            }
        }

        public bool WRITE_UPDATE_DATA_LINE(byte[] aBytes)
        {
            lock (myThisLock)
            {
                // The array needs at least 64 bytes so that index 63 exists. The whole array,
                // whatever its length, is then handed to SenData.
                if ((aBytes != null) && (aBytes.Length > 63))
                {
                    // Writes the command code into the caller's own array, so the caller sees byte
                    // 63 changed after the call.
                    aBytes[63] = (byte)Command.FLASH_UPDATE_DATA_LINE;
                    try
                    {
                        myTCP.SenData(aBytes);
                    }
                    catch (Exception e)
                    {
                        if ((Pic32Command != null))
                        {
                            Pic32Command("Error: FLASH_UPDATE_DATA_LINE command not sented(" + e.Message + ")", aBytes[63], aBytes);
                        }
                        return false;
                    }
                    // A failed send, or a missing or short array, gives false.
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Takes no lock and sends nothing; it raises the event with -1 and no bytes. That marks a
        /// free text line not tied to any frame, which lands in the log when logging is on.
        /// </summary>
        public void WriteLineToPicTester(string aText)
        {
            if ((Pic32Command != null))
            {
                Pic32Command(aText, -1, null);
            }
        }


        #endregion

        #region Interface receive transmit general
        public void ESC()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.ESC, "ESC", "Error: ESC command not sented");
            }
        }

        public void REBOOT()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.PICRESET, "PICRESET", "Error: PICRESET command not sented");
            }
        }

        public void RESET_INSPECTION_TIME()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.RESET_INSPECTION_TIME, "RESET_INSPECTION_TIME", "Error: RESET_INSPECTION_TIME command not sented");
            }
        }

        public void START()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.START, "START", "Error: START command not sented");
            }
        }

        public void STOP()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.MOVE_MANUALLY_STOP, "STOP_POSUW_RECZNY", "Error: STOP_POSUW_RECZNY command not sented");
            }
        }

        /// <summary>
        /// The payload is the four bytes of aTime in machine byte order, at offsets 0 to 3. On a
        /// little-endian host, 1000 becomes 232, 3, 0, 0, and bytes 4 to 62 stay zero.
        /// </summary>
        public void WAIT(Int32 aTime)
        {
            lock (myThisLock)
            {
                byte[] lBuffer = new byte[64];
                lBuffer[63] = (byte)Command.CHANGE_WAIT;
                byte[] lBaTime = BitConverter.GetBytes(aTime);
                for (int i = 0; i < lBaTime.Length; i++)
                {
                    lBuffer[i] = lBaTime[i];
                }

                try
                {
                    myTCP.SenData(lBuffer);
                }
                catch (Exception e)
                {
                    if ((Pic32Command != null))
                    {
                        Pic32Command("Error: CHANGE_WAIT command not sented(" + e.Message + ")", lBuffer[63], lBuffer);
                    }
                    return;
                }
                // Success is reported without the frame bytes, unlike most commands here.
                if ((Pic32Command != null))
                {
                    Pic32Command("CHANGE_WAIT", lBuffer[63], null);
                }
            }
        }

        public void STOP_JOB()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.STOP_JOB, "STOP_JOB", "Error: STOP_JOB command not sented");
            }
        }

        public void STOP_MEASURE()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.STOP_MEASURE, "STOP_MEASURE", "Error: STOP_MEASURE command not sented");
            }
        }

        /// <summary>
        /// When the send fails, this throws SMCException with NotFound after reporting.
        /// MANUAL_MOVE_STEP below only reports and returns, so callers see different behaviour from
        /// the two.
        /// </summary>
        public void MANUAL_MOVE(DOPISZ_DANE aDOPISZ_DANE)
        {
            lock (myThisLock)
            {
                byte[] lToSend = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                lToSend = StructByteArray.CopyTo(lToSend, 64);
                // CopyTo receives the 64-byte frame size. The frame goes out only when the result
                // is exactly 64 bytes; otherwise the method does nothing and raises no event.
                if (lToSend.Length == 64)
                {
                    lToSend[63] = (byte)Command.MOVE_MANUALLY;
                    try
                    {
                        myTCP.SenData(lToSend);
                    }
                    catch (Exception e)
                    {
                        if ((Pic32Command != null))
                        {
                            Pic32Command("Error: MANUAL_MOVE command not sented(" + e.Message + ")", lToSend[63], lToSend);
                        }
                        throw new SMCException(SMCStatus.NotFound);
                    }

                    if ((Pic32Command != null))
                    {
                        Pic32Command("MANUAL_MOVE", lToSend[63], lToSend);
                    }
                }
            }
        }

        /// <summary>
        /// Same framing as MANUAL_MOVE but with the MOVE_MANUALLY_STEP code. It returns quietly
        /// when the send fails.
        /// </summary>
        public void MANUAL_MOVE_STEP(DOPISZ_DANE aDOPISZ_DANE)
        {
            lock (myThisLock)
            {
                byte[] lToSend = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                lToSend = StructByteArray.CopyTo(lToSend, 64);
                if (lToSend.Length == 64)
                {
                    lToSend[63] = (byte)Command.MOVE_MANUALLY_STEP;
                    try
                    {
                        myTCP.SenData(lToSend);
                    }
                    catch (Exception e)
                    {
                        if ((Pic32Command != null))
                        {
                            Pic32Command("Error: MANUAL_MOVE_STEP command not sented(" + e.Message + ")", lToSend[63], lToSend);
                        }
                        return;
                    }

                    if ((Pic32Command != null))
                    {
                        Pic32Command("MANUAL_MOVE_STEP", lToSend[63], lToSend);
                    }
                }
            }
        }

        /// <summary>
        /// Request and reply happen inside one hold of the static lock. This stops any other locked
        /// command from putting its own frame or reading a reply between them.
        /// </summary>
        public ReadData READ_DATA()
        {
            lock (myThisLock)
            {
                // This overload reports only failures, so regular polling adds no log line per
                // request. A failed send is not visible here, and the receive below still runs.
                SEND_COMMAND(Command.READ_DATA, "Error: ODCZYTAJ_DANE command not sented");
                byte[] lFileBuffer = new byte[64];

                // If receiving throws, the error event carries the zero buffer allocated above,
                // because the assignment never happened. The method then throws SMCException with
                // NotFound.
                try
                {
                    lFileBuffer = myTCP.ReceiveData(64);
                }
                catch (Exception e)
                {
                    if ((Pic32Command != null))
                    {
                        Pic32Command("Error: ODCZYTAJ_DANE command not sented(" + e.Message + ")", lFileBuffer[63], lFileBuffer);
                    }
                    throw new SMCException(SMCStatus.NotFound);
                }

                // Only the first myODCZYTAJ_DANEStructLength bytes are deserialized; the rest of
                // the reply, up to byte 63, is ignored.
                byte[] lDataToCopy = new byte[myODCZYTAJ_DANEStructLength];
                Array.Copy(lFileBuffer, lDataToCopy, lDataToCopy.Length);
                ReadData lData = (ReadData)StructByteArray.RawDeserializeEx(lDataToCopy, typeof(ReadData));
                if ((Pic32Command != null))
                {
                    // Only changes in outputs or inputs are logged, so an X, Y or Z change alone
                    // adds no line. myLastData is updated only here, so with no subscriber it
                    // keeps its older value, and the first read after subscribing compares against
                    // that.
                    if ((myLastData.WYJSCIA != lData.WYJSCIA) || (myLastData.WEJSCIA != lData.WEJSCIA))
                    {
                        Pic32Command("READ DATA [Package: X " + lData.X.ToString() + " Y " + lData.Y.ToString() + " Z " + lData.Z + " Out: " + lData.WYJSCIA.ToString() + " In: " + lData.WEJSCIA + "]"
                        , (Int16)Command.READ_DATA, lFileBuffer);
                        myLastData = lData;
                    }
                }
                return lData;
            }
        }

        /// <summary>
        /// Sends a frame whose payload is a default DOPISZ_DANE plus the command code. It takes no
        /// lock itself; every caller shown here calls it inside lock(myThisLock).
        /// </summary>
        private void SEND_COMMAND(Command aCommand, string aMessage, string aErrorMessage)
        {

            byte[] lToSend = StructByteArray.RawSerializeEx(new DOPISZ_DANE());
            lToSend = StructByteArray.CopyTo(lToSend, 64);
            // Unlike the struct-taking methods, this has no length check. It depends on CopyTo
            // returning at least 64 bytes so that index 63 exists.
            lToSend[63] = (byte)aCommand;
            try
            {
                myTCP.SenData(lToSend);
            }
            catch (Exception e)
            {
                if ((Pic32Command != null))
                {
                    Pic32Command(aErrorMessage + "(" + e.Message + ")", lToSend[63], lToSend);
                }
                // The failure ends here after the event. Callers have no return value or exception
                // telling them the frame did not go out.
                return;
            }

            if ((Pic32Command != null))
            {
                Pic32Command(aMessage, lToSend[63], lToSend);
            }
        }

        /// <summary>
        /// Identical framing to the overload above, but it raises no success message. READ_DATA
        /// uses it so that polling stays quiet in the log.
        /// </summary>
        private void SEND_COMMAND(Command aCommand, string aErrorMessage)
        {

            byte[] lToSend = StructByteArray.RawSerializeEx(new DOPISZ_DANE());
            lToSend = StructByteArray.CopyTo(lToSend, 64);
            lToSend[63] = (byte)aCommand;
            try
            {
                myTCP.SenData(lToSend);
            }
            catch (Exception e)
            {
                if ((Pic32Command != null))
                {
                    Pic32Command(aErrorMessage + "(" + e.Message + ")", lToSend[63], lToSend);
                }
            }
        }

        /// <summary>
        /// Takes no lock. Call it before the first WRITE_DATA of a job so that the two-buffer
        /// counter and the package count start from zero.
        /// </summary>
        public void INIT_WRITE_DATA()
        {
            myTwoBuffersFull = 0;
            myBuffersCounter = 0;
        }

        /// <summary>
        /// Sends the WRITE_DATA command frame, then the raw job bytes in pieces of up to 64 bytes.
        /// aNumberOfStructsInPuffer appears only in the log text. The return value is true only
        /// when a data block was fully sent.
        /// </summary>
        public bool WRITE_DATA(byte[] aBytes, Int32 aSizeBuffer, Int32 aNumberOfStructsInPuffer, string aDeltaSum)
        {
            lock (myThisLock)
            {

                // The command frame goes out whenever there is data, and also during the first two
                // calls after INIT_WRITE_DATA even when aBytes is null.
                if ((aBytes != null) || (myTwoBuffersFull < 2))
                {
                    SEND_COMMAND(Command.WRITE_DATA, "WRITE_SEND_COMMAND", "Error: WRITE_SEND_COMMAND  command not sented");
                }

                // With null data three times after INIT_WRITE_DATA: the first call sends only the
                // command and returns false. The second sends the command plus a zero-filled
                // buffer and returns true. The third sends nothing and returns false. A non-null
                // call sends the command and data, and still advances the counter while it is
                // below 2.
                if (myTwoBuffersFull < 2)
                {
                    if ((myTwoBuffersFull == 1) && (aBytes == null))
                    {
                        // The padding size is aSizeBuffer times the DOPISZ_DANE length. For
                        // example, with 10 and a struct length of 32 it is 320 bytes, which goes
                        // out as five full 64-byte pieces.
                        aBytes = new byte[aSizeBuffer * StructByteArray.GetStructLength(new DOPISZ_DANE())];
                    }
                    myTwoBuffersFull++;
                }

                if (aBytes != null)
                {
                    try
                    {
                        // Pieces start at multiples of 64, and the last one may be shorter. A
                        // 200-byte block goes out as 64 bytes at offsets 0, 64 and 128, then 8
                        // bytes at 192.
                        for (int i = 0; i < aBytes.Length; i += 64)
                        {
                            if (i + 64 > aBytes.Length)
                            {
                                myTCP.SenData(aBytes, i, aBytes.Length - i);
                            }
                            else
                            {
                                myTCP.SenData(aBytes, i, 64);
                            }

                        }
                    }
                    catch (Exception e)
                    {
                        if ((Pic32Command != null))
                        {
                            Pic32Command("Error: SEND_JOB_DATA command not sented (" + e.Message + ")", -1, null);
                        }
                        // A failure part-way leaves the earlier pieces already sent. The package
                        // counter is not advanced for this block.
                        return false;
                    }

                    // Counts only blocks whose every piece was sent, the zero-filled padding block
                    // included.
                    myBuffersCounter++;

                    if ((Pic32Command != null))
                    {
                        // Reports how long has passed since the previous logged package, then
                        // restarts that clock.
                        Pic32Command("SEND_JOB_DATA [Package: " + myBuffersCounter.ToString() + " Structs: "
                        + aNumberOfStructsInPuffer + " Time " + DateTime.Now.Subtract(myDateTime).TotalSeconds + " sec.]", -1, null);
                        myDateTime = DateTime.Now;
                    }
                    return true;
                }

                return false;

            }
        }

        public void WRITE_END_COMMAND()
        {
            lock (myThisLock)
            {
                // Sends END_LOAD with a default payload; the log text names it SEND_JOB_END_DATA.
                SEND_COMMAND(Command.END_LOAD, "SEND_JOB_END_DATA", "Error: SEND_JOB_END_DATA command not sented");
            }
        }

        public void RESET_DATA()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.RESET_DATA, "RESET_DANE", "Error: RESET_DANE command not sented");
            }
        }

        /// <summary>
        /// Read without taking the lock; it returns the count of blocks WRITE_DATA completed since
        /// INIT_WRITE_DATA.
        /// </summary>
        public int BufforCounter
        {
            get
            {
                return myBuffersCounter;
            }
        }

        /// <summary>
        /// aToSwitch chooses between the codes for moving to the reference switch and moving away
        /// from it. The struct's fields fill the payload, and a failed send throws SMCException
        /// with NotFound.
        /// </summary>
        public void REFERENCE_MOVE(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA, bool aToSwitch)
        {
            lock (myThisLock)
            {
                byte[] lToSend = StructByteArray.RawSerializeEx(aJAZDA_NA_I_OD_LACZNIKA);
                lToSend = StructByteArray.CopyTo(lToSend, 64);
                if (lToSend.Length == 64)
                {
                    if (aToSwitch)
                    {
                        lToSend[63] = (byte)Command.MOVE_TO_REF_SWITCH;
                    }
                    else
                    {
                        lToSend[63] = (byte)Command.MOVE_FROM_REF_SWITCH;
                    }
                    try
                    {
                        myTCP.SenData(lToSend);
                    }
                    catch (Exception e)
                    {
                        if ((Pic32Command != null))
                        {
                            Pic32Command("Error: REFERENCE_MOVE command not sented (" + e.Message + ")", -1, null);
                        }
                        throw new SMCException(SMCStatus.NotFound);
                    }
                    if ((Pic32Command != null))
                    {
                        Pic32Command("REFERENCE_MOVE { INPUT= " + aJAZDA_NA_I_OD_LACZNIKA.WEJSCIE + " data= " + aJAZDA_NA_I_OD_LACZNIKA.dane_osi +
                            " Invert= " + aJAZDA_NA_I_OD_LACZNIKA.INWERTUJ + " Speed= " + aJAZDA_NA_I_OD_LACZNIKA.Speed + " } "
                        , lToSend[63], lToSend);
                    }
                }
            }
        }

        /// <summary>
        /// Same payload struct as REFERENCE_MOVE but with the MOVE_TO_SWITCH or MOVE_FROM_SWITCH
        /// code. A failed send is reported without throwing.
        /// </summary>
        public void MOVE_TO_FROM_SWITCH(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA, bool aToSwitch)
        {
            lock (myThisLock)
            {
                byte[] myBytes = StructByteArray.RawSerializeEx(aJAZDA_NA_I_OD_LACZNIKA);
                myBytes = StructByteArray.CopyTo(myBytes, 64);
                if (myBytes.Length == 64)
                {
                    if (aToSwitch)
                    {
                        myBytes[63] = (byte)Command.MOVE_TO_SWITCH;
                    }
                    else
                    {
                        myBytes[63] = (byte)Command.MOVE_FROM_SWITCH;
                    }
                    try
                    {
                        myTCP.SenData(myBytes);
                    }
                    catch (Exception e)
                    {
                        if ((Pic32Command != null))
                        {
                            Pic32Command("Error: MOVE_TO_FROM_SWITCH command not sented (" + e.Message + ")", -1, null);
                        }
                    }
                    if ((Pic32Command != null))
                    {
                        Pic32Command("MOVE_TO_FROM_SWITCH { Data axis= " + aJAZDA_NA_I_OD_LACZNIKA.dane_osi + " Input= "
                            + aJAZDA_NA_I_OD_LACZNIKA.WEJSCIE + " Invert= " + aJAZDA_NA_I_OD_LACZNIKA.INWERTUJ +
                            " Speed= " + aJAZDA_NA_I_OD_LACZNIKA.Speed + " }", myBytes[63], myBytes);
                    }
                }
            }
        }

        public void CHANGE_SPEED(DOPISZ_DANE aDOPISZ_DANE)
        {
            lock (myThisLock)
            {
                // The lock test comes first. While the speed is locked, no frame goes out and no
                // event is raised.
                if (IS_SPEED_LOCK())
                {
                    return;
                }
                byte[] lToSend = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                lToSend = StructByteArray.CopyTo(lToSend, 64);
                lToSend[63] = (byte)Command.SPEED_CHANGE;
                try
                {
                    myTCP.SenData(lToSend);
                }
                catch (Exception e)
                {
                    if ((Pic32Command != null))
                    {
                        Pic32Command("Error: CHANGE_SPEED command not sented (" + e.Message + ")", -1, null);
                    }
                    return;
                }
                if ((Pic32Command != null))
                {
                    Pic32Command("CHANGE_SPEED -> " + aDOPISZ_DANE.Speed + "%", lToSend[63], lToSend);
                }
            }
        }

        public uint JobSpeed
        {
            get
            {
                return myJobSpeed;
            }
        }

        /// <summary>
        /// Takes myThisLock only through CHANGE_SPEED. A lock request with a percentage below
        /// myJobSpeed first sends that speed, then stores the flag.
        /// </summary>
        public void LOCK_SPEED(bool aLock, byte aPercent)
        {
            // The speed is sent before myLock is updated. LOCK_SPEED(true, 50) from the unlocked
            // state sends Speed 50 and then locks. With myLock already true, CHANGE_SPEED returns
            // early and nothing is sent. LOCK_SPEED(true, 100) only sets the flag, and
            // LOCK_SPEED(false, x) only clears it.
            if (aLock && (aPercent < myJobSpeed))
            {
                DOPISZ_DANE lDOPISZ_DANE = new DOPISZ_DANE();
                lDOPISZ_DANE.Speed = aPercent;
                CHANGE_SPEED(lDOPISZ_DANE);
            }
            myLock = aLock;
        }

        public bool IS_SPEED_LOCK()
        {
            return myLock;
        }

        /// <summary>
        /// The new size travels in the X field of an otherwise default DOPISZ_DANE.
        /// </summary>
        public void CHANGE_PUFFER_SIZE(UInt16 aSize)
        {
            lock (myThisLock)
            {
                DOPISZ_DANE dopisz = new DOPISZ_DANE();
                dopisz.X = aSize;
                byte[] lToSend = StructByteArray.RawSerializeEx(dopisz);
                lToSend = StructByteArray.CopyTo(lToSend, 64);
                lToSend[63] = (byte)Command.CHANGE_BUFFOR_SIZE;
                try
                {
                    myTCP.SenData(lToSend);
                }
                catch (Exception e)
                {
                    if ((Pic32Command != null))
                    {
                        Pic32Command("Error: CHANGE_BUFFOR_SIZE command not sented (" + e.Message + ")", -1, null);
                    }
                    return;
                }
                if ((Pic32Command != null))
                {
                    Pic32Command("CHANGE_BUFFOR_SIZE -> ", lToSend[63], lToSend);
                }
            }
        }

        /// <summary>
        /// aKey must hold at least 64 bytes. Byte 63 of the caller's array is overwritten with the
        /// UPGRADE_KEY code, and the whole array is sent. False is returned only when the send
        /// throws.
        /// </summary>
        public bool SET_UPGRADE_MODE(byte[] aKey)
        {
            lock (myThisLock)
            {
                aKey[63] = (byte)Command.UPGRADE_KEY;

                try
                {
                    myTCP.SenData(aKey);
                }
                catch (Exception e)
                {
                    if ((Pic32Command != null))
                    {
                        Pic32Command("Error: UPGRADE_KEY command not sented (" + e.Message + ")", -1, null);
                    }
                    return false;
                }
                if ((Pic32Command != null))
                {
                    Pic32Command("UPGRADE_KEY -> ", aKey[63], aKey);
                }
                return true;
            }
        }

        public void CONTINUE_JOB()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.JOB_CONTINUE, "JOB_CONTINUE", "Error: JOB_CONTINUE command not sented");
            }
        }

        /// <summary>
        /// After the send, ten sleeps of 12 ms pause for at least about 120 ms while the lock is
        /// held. No other locked command reaches the board during that time.
        /// </summary>
        public bool WRITE_INIT_HANDWHEEL(INIT_HANDWHEEL aINIT_HANDWHEEL)
        {
            lock (myThisLock)
            {
                byte[] lToSend = StructByteArray.RawSerializeEx(aINIT_HANDWHEEL);
                lToSend = StructByteArray.CopyTo(lToSend, 64);
                lToSend[63] = (byte)Command.INIT_HANDWHEEL;
                try
                {
                    myTCP.SenData(lToSend);
                    for (int i = 0; i < 10; i++)
                    {
                        Thread.Sleep(12);
                    }

                }
                catch (Exception e)
                {
                    if ((Pic32Command != null))
                    {
                        Pic32Command("Error: WRITE_INIT_HANDWHEEL command not sented (" + e.Message + ")", -1, null);
                    }
                    return true;
                }

                if ((Pic32Command != null))
                {
                    Pic32Command("WRITE_INIT_HANDWHEEL", lToSend[63], lToSend);
                }
            }
            return true;
        }

        /// <summary>
        /// Same pattern as WRITE_INIT_HANDWHEEL, including the pause of at least about 120 ms under
        /// the lock after sending. The log line shows Options and XYDiagonal.
        /// </summary>
        public bool WRITE_INIT_JOYSTICK(INIT_JOYSTICK aINIT_JOYSTICK)
        {
            lock (myThisLock)
            {
                byte[] lToSend = StructByteArray.RawSerializeEx(aINIT_JOYSTICK);
                lToSend = StructByteArray.CopyTo(lToSend, 64);
                lToSend[63] = (byte)Command.INIT_JOYSTICK;
                try
                {
                    myTCP.SenData(lToSend);

                    for (int i = 0; i < 10; i++)
                    {
                        Thread.Sleep(12);
                    }

                }
                catch (Exception e)
                {
                    if ((Pic32Command != null))
                    {
                        Pic32Command("Error: WRITE_INIT_JOYSTICK command not sented (" + e.Message + ")", -1, null);
                    }
                    return true;
                }

                if ((Pic32Command != null))
                {
                    Pic32Command("WRITE_INIT_JOYSTICK { Options= " + aINIT_JOYSTICK.Options + " XYdiagonal " +
                        aINIT_JOYSTICK.XYDiagonal + " }"
                    , lToSend[63], lToSend);
                }
            }
            return true;
        }

        /// <summary>
        /// Serializes the whole INIT struct into the frame under the INIT code. The success message
        /// lists Options, Speed_Increment and SecurityTime.
        /// </summary>
        public bool WRITE_INIT(INIT aINIT)
        {
            lock (myThisLock)
            {
                byte[] lToSend = StructByteArray.RawSerializeEx(aINIT);
                lToSend = StructByteArray.CopyTo(lToSend, 64);
                lToSend[63] = (byte)Command.INIT;
                try
                {
                    myTCP.SenData(lToSend);
                }
                catch (Exception e)
                {
                    if ((Pic32Command != null))
                    {
                        Pic32Command("Error: WRITE_INIT  command not sented (" + e.Message + ").", lToSend[63],
                            null);
                    }
                    return true;
                }

                if ((Pic32Command != null))
                {
                    Pic32Command("WRITE_INIT  { Options= " + aINIT.Options + " Speed_Increment " +
                        aINIT.Speed_Increment + " SecurityTime " + aINIT.SecurityTime + " }"
                    , lToSend[63], lToSend);
                }
            }
            return true;
        }

        /// <summary>
        /// Same pattern as WRITE_INIT for the INIT2 struct; the log shows Options and
        /// StatusReference.
        /// </summary>
        public bool WRITE_INIT2(INIT2 aINIT2)
        {
            lock (myThisLock)
            {
                byte[] lToSend = StructByteArray.RawSerializeEx(aINIT2);
                lToSend = StructByteArray.CopyTo(lToSend, 64);
                lToSend[63] = (byte)Command.INIT2;
                try
                {
                    myTCP.SenData(lToSend);
                }
                catch (Exception e)
                {
                    if ((Pic32Command != null))
                    {
                        Pic32Command("Error: WRITE_INIT2  command not sented (" + e.Message + ").", lToSend[63],
                            null);
                    }
                    return true;
                }

                if ((Pic32Command != null))
                {
                    Pic32Command("WRITE_INIT2  { Options= " + aINIT2.Options + " RefStat= " + aINIT2.StatusReference + " }"
                    , lToSend[63], lToSend);
                }
            }
            return true;
        }

        /// <summary>
        /// Requests the INIT block and decodes the reply. When receiving fails, it returns a
        /// default INIT instead of throwing, unlike READ_DATA.
        /// </summary>
        public INIT READ_INIT()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.READ_INIT, "ODCZYTAJ_INIT", "Error: ODCZYTAJ_INIT command not sented");
                byte[] lFileBuffer = new byte[64];

                try
                {
                    lFileBuffer = myTCP.ReceiveData(64);
                }
                catch (Exception e)
                {
                    if ((Pic32Command != null))
                    {
                        Pic32Command("Error: ODCZYTAJ_INIT command not sented (" + e.Message + ").",
                            lFileBuffer[63], null);
                    }
                    return new INIT();
                }

                // Only the first myINITStructLength bytes of the 64-byte reply are decoded.
                byte[] lDataToCopy = new byte[myINITStructLength];
                Array.Copy(lFileBuffer, lDataToCopy, lDataToCopy.Length);
                return (INIT)StructByteArray.RawDeserializeEx(lDataToCopy, typeof(INIT));
            }
        }

        /// <summary>
        /// Serializes INIT_REFERENCE under the INIT_REFERENCE_INPUT code. The success message lists
        /// every reference field so the log shows exactly what was sent.
        /// </summary>
        public bool WRITE_INIT_REFERENCJA_WEJSCIA(INIT_REFERENCE aINIT)
        {
            lock (myThisLock)
            {
                byte[] lToSend = StructByteArray.RawSerializeEx(aINIT);
                lToSend = StructByteArray.CopyTo(lToSend, 64);
                lToSend[63] = (byte)Command.INIT_REFERENCE_INPUT;
                try
                {
                    myTCP.SenData(lToSend);
                }
                catch (Exception e)
                {
                    if ((Pic32Command != null))
                    {
                        Pic32Command("Error: WRITE_INIT_REFERENCJA_WEJSCIA command not sented (" + e.Message + ").",
                            lToSend[63], null);
                    }
                    return true;
                }

                if ((Pic32Command != null))
                {
                    Pic32Command("INIT_REFERENCE_INPUTS  { X_Ref= " + aINIT.X_REFERENCE + " Y_Ref= " + aINIT.Y_REFERENCE + " Z_Ref= " + aINIT.Z_REFERENCE
                        + " A_Ref= " + aINIT.A_REFERENCE + " B_Ref= " + aINIT.B_REFERENCE + " X2_Ref= " + aINIT.X2_REFERENCE
                        + " Increment_Slope= " + aINIT.Increment_Slope + " Speed_Increment= " + aINIT.Speed_Increment +
                        " OpenCloseSwitch= " + aINIT.OpenCloseSwitch + " }"
                    , lToSend[63], lToSend);
                }
            }

            return true;
        }

        /// <summary>
        /// Requests the reference-input settings and decodes the leading bytes of the reply. A
        /// receive failure gives back a default INIT_REFERENCE.
        /// </summary>
        public INIT_REFERENCE READ_INIT_REFERENCJA_WEJSCIA()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.READ_INIT_REFERENCE_INPUT, "ODCZYTAJ_INIT_REFERENCJA_WEJSCIA",
                    "Error: ODCZYTAJ_INIT_REFERENCJA_WEJSCIA command not sented");
                byte[] lFileBuffer = new byte[64];

                try
                {
                    lFileBuffer = myTCP.ReceiveData(64);
                }
                catch (Exception e)
                {
                    if ((Pic32Command != null))
                    {
                        Pic32Command("Error: READ_INIT_REFERENCJA_WEJSCIA command not sented (" + e.Message + ").", lFileBuffer[63],
                            null);
                    }
                    return new INIT_REFERENCE();
                }

                byte[] lDataToCopy = new byte[myINITStructLength];
                Array.Copy(lFileBuffer, lDataToCopy, lDataToCopy.Length);
                return (INIT_REFERENCE)StructByteArray.RawDeserializeEx(lDataToCopy, typeof(INIT_REFERENCE));
            }
        }

        /// <summary>
        /// Requests the backlash status and decodes it the same way. A receive failure gives back a
        /// default Read_Backlash_Status rather than throwing.
        /// </summary>
        public Read_Backlash_Status READ_BACKLASH_STATUS()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.BACKLASH_STATUS, "READ_BACKLASH_STATUS",
                    "Error: READ_BACKLASH_STATUS command not sented");
                byte[] lFileBuffer = new byte[64];

                try
                {
                    lFileBuffer = myTCP.ReceiveData(64);
                }
                catch (Exception e)
                {
                    if ((Pic32Command != null))
                    {
                        Pic32Command("Error: READ_BACKLASH_STATUS command not sented (" + e.Message + ").", lFileBuffer[63],
                            null);
                    }
                    return new Read_Backlash_Status();
                }

                byte[] lDataToCopy = new byte[myINITStructLength];
                Array.Copy(lFileBuffer, lDataToCopy, lDataToCopy.Length);
                Read_Backlash_Status lRead_Backlash_Status = (Read_Backlash_Status)StructByteArray.RawDeserializeEx(lDataToCopy, typeof(Read_Backlash_Status));

                return lRead_Backlash_Status;
            }
        }

        /// <summary>
        /// Puts the outputs value and the spindle PWM value into one DOPISZ_DANE and sends them
        /// together under RELAY_ON.
        /// </summary>
        public void SET_RELAY(UInt32 aOut, byte aPWMOut)
        {
            lock (myThisLock)
            {
                DOPISZ_DANE lDOPISZ_DANE = new DOPISZ_DANE();
                lDOPISZ_DANE.WYJSCIA = aOut;
                lDOPISZ_DANE.PWM_spindle = aPWMOut;
                byte[] lToSend = StructByteArray.RawSerializeEx(lDOPISZ_DANE);
                lToSend = StructByteArray.CopyTo(lToSend, 64);
                if (lToSend.Length == 64)
                {
                    lToSend[63] = (byte)Command.RELAY_ON;
                    try
                    {
                        myTCP.SenData(lToSend);
                    }
                    catch (Exception e)
                    {
                        if ((Pic32Command != null))
                        {
                            Pic32Command("Error: SET_RELAY(PWM) command not sented (" + e.Message + ").", lToSend[63], null);
                        }
                        return;
                    }

                    if ((Pic32Command != null))
                    {
                        Pic32Command("RELAY_OUT(PWM) { PWM = " + lDOPISZ_DANE.PWM_spindle + " Out = " + lDOPISZ_DANE.WYJSCIA + " }"
                        , lToSend[63], lToSend);
                    }
                }
            }
        }

        /// <summary>
        /// aOn chooses between the permanent-on and permanent-off codes; the outputs value is
        /// carried the same way in both cases.
        /// </summary>
        public void SET_RELAY_PERMANENTLY(UInt32 aOut, bool aOn)
        {
            lock (myThisLock)
            {
                DOPISZ_DANE lDOPISZ_DANE = new DOPISZ_DANE();
                lDOPISZ_DANE.WYJSCIA = aOut;
                byte[] lToSend = StructByteArray.RawSerializeEx(lDOPISZ_DANE);
                lToSend = StructByteArray.CopyTo(lToSend, 64);
                if (lToSend.Length == 64)
                {
                    if (aOn)
                    {
                        lToSend[63] = (byte)Command.PERMANENTLY_RELAY_ON;
                    }
                    else
                    {
                        lToSend[63] = (byte)Command.PERMANENTLY_RELAY_OFF;
                    }
                    try
                    {
                        myTCP.SenData(lToSend);
                    }
                    catch (Exception e)
                    {
                        if ((Pic32Command != null))
                        {
                            Pic32Command("Error: PERMANENTLY_RELAY_ON command not sented (" + e.Message + ").", lToSend[63], null);
                        }
                        return;
                    }

                    if ((Pic32Command != null))
                    {
                        Pic32Command("PERMANENTLY_RELAY_ON { Out = " + lDOPISZ_DANE.WYJSCIA + " }"
                        , lToSend[63], lToSend);
                    }
                }
            }
        }

        /// <summary>
        /// Sends a default payload under ACTIVATION_WITH_DUMMY_COMMAND. Its log texts match those
        /// of SET_RELAY_PERMANENTLY, so in the log the two differ only in the command code.
        /// </summary>
        public void ACTIVATION_WITH_DUMMY_COMMAND()
        {
            lock (myThisLock)
            {
                DOPISZ_DANE lDOPISZ_DANE = new DOPISZ_DANE();
                byte[] lToSend = StructByteArray.RawSerializeEx(lDOPISZ_DANE);
                lToSend = StructByteArray.CopyTo(lToSend, 64);
                if (lToSend.Length == 64)
                {
                    lToSend[63] = (byte)Command.ACTIVATION_WITH_DUMMY_COMMAND;
                    try
                    {
                        myTCP.SenData(lToSend);
                    }
                    catch (Exception e)
                    {
                        if ((Pic32Command != null))
                        {
                            Pic32Command("Error: PERMANENTLY_RELAY_ON command not sented (" + e.Message + ").", lToSend[63], null);
                        }
                        return;
                    }

                    if ((Pic32Command != null))
                    {
                        Pic32Command("PERMANENTLY_RELAY_ON { Out = " + lDOPISZ_DANE.WYJSCIA + " }"
                        , lToSend[63], lToSend);
                    }
                }
            }
        }

        /// <summary>
        /// aNumber 1 puts 16 into dane_Status and 2 puts 32. Any other value leaves it at 0, and
        /// PWM_spindle stays 0 in this frame.
        /// </summary>
        public void CHANGE_PWM(byte aNumber)
        {
            lock (myThisLock)
            {
                DOPISZ_DANE lDOPISZ_DANE = new DOPISZ_DANE();
                if (aNumber == 1)
                {
                    lDOPISZ_DANE.dane_Status = 16;
                }
                if (aNumber == 2)
                {
                    lDOPISZ_DANE.dane_Status = 32;
                }

                byte[] lToSend = StructByteArray.RawSerializeEx(lDOPISZ_DANE);
                lToSend = StructByteArray.CopyTo(lToSend, 64);
                if (lToSend.Length == 64)
                {
                    lToSend[63] = (byte)Command.CHANGE_PWM;
                    try
                    {
                        myTCP.SenData(lToSend);
                    }
                    catch (Exception e)
                    {
                        if ((Pic32Command != null))
                        {
                            Pic32Command("Error: SET_RELAY(PWM) command not sented (" + e.Message + ").", lToSend[63], null);
                        }
                        return;
                    }

                    if ((Pic32Command != null))
                    {
                        Pic32Command("RELAY_OUT(PWM) { PWM = " + lDOPISZ_DANE.PWM_spindle + " Out = " + lDOPISZ_DANE.WYJSCIA + " }"
                        , lToSend[63], lToSend);
                    }
                }
            }
        }

        /// <summary>
        /// Chooses dane_Status the same way as CHANGE_PWM and also carries the PWM value. Both go
        /// out under the same CHANGE_PWM code.
        /// </summary>
        public void SET_PWM(byte aPWMOut, byte aNumber)
        {
            lock (myThisLock)
            {
                DOPISZ_DANE lDOPISZ_DANE = new DOPISZ_DANE();
                lDOPISZ_DANE.PWM_spindle = aPWMOut;
                if (aNumber == 1)
                {
                    lDOPISZ_DANE.dane_Status = 16;
                }
                if (aNumber == 2)
                {
                    lDOPISZ_DANE.dane_Status = 32;
                }

                byte[] lToSend = StructByteArray.RawSerializeEx(lDOPISZ_DANE);
                lToSend = StructByteArray.CopyTo(lToSend, 64);
                if (lToSend.Length == 64)
                {
                    lToSend[63] = (byte)Command.CHANGE_PWM;
                    try
                    {
                        myTCP.SenData(lToSend);
                    }
                    catch (Exception e)
                    {
                        if ((Pic32Command != null))
                        {
                            Pic32Command("Error: SET_RELAY(PWM) command not sented (" + e.Message + ").", lToSend[63], null);
                        }
                        return;
                    }

                    if ((Pic32Command != null))
                    {
                        Pic32Command("RELAY_OUT(PWM) { PWM = " + lDOPISZ_DANE.PWM_spindle + " Out = " + lDOPISZ_DANE.WYJSCIA + " }"
                        , lToSend[63], lToSend);
                    }
                }
            }
        }

        /// <summary>
        /// Sends only the outputs value under RELAY_ON, with PWM_spindle left at 0. The
        /// two-argument SET_RELAY above uses the same code.
        /// </summary>
        public void SET_RELAY(UInt32 aOut)
        {
            lock (myThisLock)
            {
                DOPISZ_DANE lDOPISZ_DANE = new DOPISZ_DANE();
                lDOPISZ_DANE.WYJSCIA = aOut;
                byte[] lToSend = StructByteArray.RawSerializeEx(lDOPISZ_DANE);
                lToSend = StructByteArray.CopyTo(lToSend, 64);
                if (lToSend.Length == 64)
                {
                    lToSend[63] = (byte)Command.RELAY_ON;
                    try
                    {
                        myTCP.SenData(lToSend);
                    }
                    catch (Exception e)
                    {
                        if ((Pic32Command != null))
                        {
                            Pic32Command("Error: SET_RELAY command not sented (" + e.Message + ").", lToSend[63], null);
                        }
                        return;
                    }

                    if ((Pic32Command != null))
                    {
                        Pic32Command("RELAY_OUT { Out = " + lDOPISZ_DANE.WYJSCIA + " }"
                        , lToSend[63], lToSend);
                    }
                }
            }
        }

        /// <summary>
        /// The Counter value is cast to byte and stored in Reset_Absolut_Axis_Counter, and then the
        /// whole INIT is serialized. So the frame carries the caller's other INIT fields too.
        /// </summary>
        public void SET_COUNTER(INIT aINIT, Counter aXYZABCounter)
        {
            lock (myThisLock)
            {
                aINIT.Reset_Absolut_Axis_Counter = (byte)aXYZABCounter;
                byte[] lToSend = StructByteArray.RawSerializeEx(aINIT);
                lToSend = StructByteArray.CopyTo(lToSend, 64);

                lToSend[63] = (byte)Command.SET_COUNTER;
                try
                {
                    myTCP.SenData(lToSend);
                }
                catch (Exception e)
                {
                    if ((Pic32Command != null))
                    {
                        Pic32Command("Error: SET_COUNTER command not sented (" + e.Message + ").", lToSend[63], null);
                    }
                    return;
                }

                if ((Pic32Command != null))
                {
                    Pic32Command("SET_COUNTER { Counter [" + aXYZABCounter + "] X " + aINIT.max_X +
                        " X " + aINIT.max_X + " Y " + aINIT.max_Y + " Z " + aINIT.max_Z +
                         " A " + aINIT.max_A + " B " + aINIT.max_B + " }", lToSend[63], null);
                }
            }
        }

        /// <summary>
        /// The index travels in the StartSpeed field of an otherwise default DOPISZ_DANE.
        /// </summary>
        public void SET_LCOUNTER(uint aIndex)
        {
            lock (myThisLock)
            {
                DOPISZ_DANE lDOPISZ_DANE = new DOPISZ_DANE();
                lDOPISZ_DANE.StartSpeed = aIndex;
                byte[] lToSend = StructByteArray.RawSerializeEx(lDOPISZ_DANE);
                lToSend = StructByteArray.CopyTo(lToSend, 64);

                if (lToSend.Length == 64)
                {
                    lToSend[63] = (byte)Command.SET_LCOUNTER;
                    try
                    {
                        myTCP.SenData(lToSend);
                    }
                    catch (Exception e)
                    {
                        if ((Pic32Command != null))
                        {
                            Pic32Command("Error: SET_LCOUNTER command not sented (" + e.Message + ").", lToSend[63], null);
                        }
                        return;
                    }
                    if ((Pic32Command != null))
                    {
                        Pic32Command("SET_LCOUNTER", lToSend[63], lToSend);
                    }
                }
            }
        }

        /// <summary>
        /// Serializes JUST_XY under the JUSTXY code; the log shows only its Steps value.
        /// </summary>
        public void JustXY(JUST_XY aJUST_XY)
        {
            lock (myThisLock)
            {
                byte[] lToSend = StructByteArray.RawSerializeEx(aJUST_XY);
                lToSend = StructByteArray.CopyTo(lToSend, 64);
                lToSend[63] = (byte)Command.JUSTXY;
                try
                {
                    myTCP.SenData(lToSend);
                }
                catch (Exception e)
                {
                    if ((Pic32Command != null))
                    {
                        Pic32Command("Error: JustXY command not sented (" + e.Message + ").", lToSend[63], null);
                    }
                    return;
                }

                if ((Pic32Command != null))
                {
                    Pic32Command("JUSTXY { Steps " + aJUST_XY.Steps + " }", lToSend[63], null);
                }
            }
        }

        /// <summary>
        /// Up to 64 caller bytes are copied into a zeroed frame, and then byte 63 is replaced by
        /// FLASH_WRITE, so at most 63 bytes of payload arrive. With 10 bytes, offsets 10 to 62 stay
        /// zero; with 100 bytes, the first 63 are kept.
        /// </summary>
        public void WRITE_FLASH(byte[] aBytes)
        {
            lock (myThisLock)
            {
                byte[] lByte = new byte[64];
                // A null aBytes throws here before anything is sent.
                if (aBytes.Length < lByte.Length)
                {
                    Array.Copy(aBytes, lByte, aBytes.Length);
                }

                else
                {
                    Array.Copy(aBytes, lByte, lByte.Length);
                }

                lByte[63] = (byte)Command.FLASH_WRITE;
                try
                {
                    myTCP.SenData(lByte);
                }
                catch (Exception e)
                {
                    if ((Pic32Command != null))
                    {
                        Pic32Command("Error: WRITE_FLASH command not sented (" + e.Message + ").", lByte[63], null);
                    }
                    return;
                }
                if ((Pic32Command != null))
                {
                    Pic32Command("FLASH_WRITE", lByte[63], lByte);
                }
            }
        }

        /// <summary>
        /// Returns the whole 64-byte reply, byte 63 included, without decoding it. When receiving
        /// fails, it returns the zero-filled buffer allocated below.
        /// </summary>
        public byte[] READ_FLASH()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.FLASH_READ, "READ_FLASH", "Error: READ_FLASH command not sented");
                byte[] lByte = new byte[64];
                try
                {
                    lByte = myTCP.ReceiveData(64);
                }
                catch (Exception e)
                {
                    if ((Pic32Command != null))
                    {
                        Pic32Command("Error: READ_FLASH command not sented (" + e.Message + ").", lByte[63], null);
                    }
                    return lByte;
                }

                if ((Pic32Command != null))
                {
                    Pic32Command("FLASH_READ", lByte[63], lByte);
                }
                return lByte;
            }
        }

        /// <summary>
        /// Serializes INIT_LASER under LASER_GRANIT_INIT. The success message lists the power,
        /// speed and output settings but passes no bytes.
        /// </summary>
        public bool WRITE_INIT_LASER_GRANIT(INIT_LASER aINIT)
        {
            lock (myThisLock)
            {
                byte[] lToSend = StructByteArray.RawSerializeEx(aINIT);
                lToSend = StructByteArray.CopyTo(lToSend, 64);
                lToSend[63] = (byte)Command.LASER_GRANIT_INIT;
                try
                {
                    myTCP.SenData(lToSend);
                }
                catch (Exception e)
                {
                    if ((Pic32Command != null))
                    {
                        Pic32Command("Error: WRITE_INIT_LASER_GRANIT command not sented (" + e.Message + ").", lToSend[63],
                            null);
                    }
                    return true;
                }

                if ((Pic32Command != null))
                {
                    Pic32Command("WRITE_INIT_LASER_GRANIT_INIT { StartPower= " + aINIT.StartPower + " MaxPower= " + aINIT.MaxPower
                        + " MaxSpeed= " + aINIT.MaxSpeed + " Options= " + aINIT.Options + " ID= " + aINIT.ID +
                        " OutputGranit= " + aINIT.OutputGranit + " LengthOfOutputGranit= " + aINIT.LengthOfOutputGranit +
                        " OptionsGranit= " + aINIT.OptionsGranit + " }"
                    , lToSend[63], null);
                }
            }
            return true;
        }

        /// <summary>
        /// Requests the laser init block and decodes the leading bytes of the reply. A receive
        /// failure returns a default INIT_LASER.
        /// </summary>
        public INIT_LASER READ_INIT_LASER()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.LASER_READ_INIT, "READ_INIT_LASER", "Error: READ_INIT_LASER command not sented");
                byte[] lFileBuffer = new byte[64];

                try
                {
                    lFileBuffer = myTCP.ReceiveData(64);
                }
                catch (Exception e)
                {
                    if ((Pic32Command != null))
                    {
                        Pic32Command("Error: WRITE_INIT_LASER_GRANIT command not sented (" + e.Message + ").",
                            lFileBuffer[63], null);
                    }
                    return new INIT_LASER();
                }

                byte[] lDataToCopy = new byte[myINITStructLength];
                Array.Copy(lFileBuffer, lDataToCopy, lDataToCopy.Length);
                return (INIT_LASER)StructByteArray.RawDeserializeEx(lDataToCopy, typeof(INIT_LASER));
            }
        }

        /// <summary>
        /// Requests live laser data. When receiving fails, it returns a default
        /// LASER_ODCZYTAJ_DANE, which the matching IsConnected overload can then judge.
        /// </summary>
        public LASER_ODCZYTAJ_DANE READ_LASER_ONLINE()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.LASER_READ_DATA, "LASER_ODCZYTAJ_DANE", "Error: LASER_ODCZYTAJ_DANE command not sented");
                byte[] lFileBuffer = new byte[64];

                try
                {
                    lFileBuffer = myTCP.ReceiveData(64);
                }
                catch (Exception e)
                {
                    if ((Pic32Command != null))
                    {
                        Pic32Command("Error: LASER_ODCZYTAJ_DANE command not sented (" + e.Message + ").",
                            lFileBuffer[63], null);
                    }
                    return new LASER_ODCZYTAJ_DANE();
                }

                byte[] lDataToCopy = new byte[myINITStructLength];
                Array.Copy(lFileBuffer, lDataToCopy, lDataToCopy.Length);
                return (LASER_ODCZYTAJ_DANE)StructByteArray.RawDeserializeEx(lDataToCopy, typeof(LASER_ODCZYTAJ_DANE));
            }
        }

        /// <summary>
        /// Byte 63 takes the LASER_ON or LASER_OFF code. Byte 0 is set to 1 only when switching on,
        /// so the off frame has an all-zero payload.
        /// </summary>
        public void LASEROn_Off(bool aOn)
        {
            lock (myThisLock)
            {
                byte[] lByte = new byte[64];
                if (aOn)
                {
                    lByte[63] = (byte)Command.LASER_ON;
                }
                else
                {
                    lByte[63] = (byte)Command.LASER_OFF;
                }
                if (aOn)
                {
                    lByte[0] = (byte)1;
                }
                try
                {
                    myTCP.SenData(lByte);
                }
                catch (Exception e)
                {
                    if ((Pic32Command != null))
                    {
                        Pic32Command("Error: LASEROn_Off command not sented (" + e.Message + ").", lByte[63],
                            null);
                    }
                    return;
                }

                if ((Pic32Command != null))
                {
                    Pic32Command("LASEROn_Off", lByte[63], null);
                }
            }
        }

        /// <summary>
        /// The nested READ_DATA call re-enters the same lock. A failed receive inside it throws
        /// SMCException, and that exception passes out of this method unchanged.
        /// </summary>
        public bool IsConnected()
        {
            lock (myThisLock)
            {
                ReadData lData = READ_DATA();
                return IsConnected(lData);
            }
        }

        /// <summary>
        /// An all-zero reply counts as no board. When every listed field is 0, the result is false;
        /// if any one of them, such as Speed, is non-zero, the result is true.
        /// </summary>
        public bool IsConnected(ReadData aODCZYTAJ_DANE)
        {
            if ((aODCZYTAJ_DANE.X == 0) && (aODCZYTAJ_DANE.Y == 0) && (aODCZYTAJ_DANE.Z == 0)
                && (aODCZYTAJ_DANE.A == 0) && (aODCZYTAJ_DANE.B == 0) && (aODCZYTAJ_DANE.WEJSCIA == 0)
                && (aODCZYTAJ_DANE.WYJSCIA == 0) && (aODCZYTAJ_DANE.Speed == 0))
            {
                return false;
            }

            return true;
        }

        public bool IsConnected(LASER_ODCZYTAJ_DANE aLASER_ODCZYTAJ_DANE)
        {
            // False only when duty, period and XY frequency are all zero. A default value from a
            // failed READ_LASER_ONLINE reads as not connected when those fields start at zero.
            if ((aLASER_ODCZYTAJ_DANE.Pwm_duty == 0) && (aLASER_ODCZYTAJ_DANE.Pwm_period == 0) && (aLASER_ODCZYTAJ_DANE.XY_freq == 0))
            {
                return false;
            }

            return true;
        }

        public void SET_TEST_CON2(TestCommands aTestCommand)
        {
            lock (myThisLock)
            {
            }
        }

        /// <summary>
        /// Sends MOVE_ONE_STEP with a default payload; the log text names it STEP_MOVE.
        /// </summary>
        public void JEDEN_KROK()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.MOVE_ONE_STEP, "STEP_MOVE", "Error: STEP_MOVE command not sented");
            }
        }

        /// <summary>
        /// Requests debug job data and reads the reply. The reply is decoded only when someone
        /// listens, and its content goes out only as event text, because the method returns
        /// nothing.
        /// </summary>
        public void READ_DEBUG_JOB_DATA()
        {
            lock (myThisLock)
            {
                SEND_COMMAND(Command.DEBUG_JOB, "READ_DEBUG_JOB_DATA",
                    "Error: READ_DEBUG_JOB_DATA command not sented");
                byte[] lFileBuffer = new byte[64];

                try
                {
                    lFileBuffer = myTCP.ReceiveData(64);
                }
                catch (Exception e)
                {
                    if ((Pic32Command != null))
                    {
                        Pic32Command("Error: READ_DEBUG_JOB_DATA command not sented (" + e.Message + ").", lFileBuffer[63],
                            null);
                    }
                    return;
                }

                // Without a subscriber, the reply is still received and then dropped undecoded.
                if ((Pic32Command != null))
                {
                    byte[] lDataToCopy = new byte[myODCZYTAJ_DANEStructLength];
                    Array.Copy(lFileBuffer, lDataToCopy, lDataToCopy.Length);
                    DEBUG_JOB lDEBUG_JOB = (DEBUG_JOB)StructByteArray.RawDeserializeEx(lDataToCopy, typeof(DEBUG_JOB));
                    Pic32Command("DEBUG_JOB { " + lDEBUG_JOB + " }", lFileBuffer[63], null);
                }
            }
        }

        public void CONTINUE_DEBUG_JOB()
        {
            lock (myThisLock)
            {
                // Sends CONTINUE_DEBUG_JOB with a default payload.
                SEND_COMMAND(Command.CONTINUE_DEBUG_JOB, "CONTINUE_DEBUG_JOB",
                    "Error: CONTINUE_DEBUG_JOB command not sented");
            }
        }

        /// <summary>
        /// Fixed at false: this class always talks over TCP.
        /// </summary>
        public bool IsUSB
        {
            get 
            { 
                return false;
            }
        }
        #endregion
    }
}
