/*
 * Finds a USB controller board by interface GUID and optional serial number, then talks to it in
 * 64-byte frames whose last byte, index 63, carries a Commands.Command code. Commands that carry
 * data serialize a struct into the front of the frame; read commands send a request frame and then
 * block on a 64-byte reply from the in pipe. CONNECT must open a device first, and each sender
 * checks myDevice and does nothing, returns a default, or throws when it is null. A failed write
 * or read usually calls DIS_CONNECT, so the next call sees no device until CONNECT succeeds again.
 * Each exchange is reported through the Pic32Command event, which CONNECT wires to a log writer
 * when logging is enabled. Job data is streamed by INIT_WRITE_DATA resetting counters, then
 * repeated WRITE_DATA calls, then WRITE_END_COMMAND sending END_LOAD.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RaldaVia.SMC5D.Settings;
using RaldaVia.SMC5D.Basics;
using MadWizard.WinUSBNet;


namespace RaldaVia.SMC5D.Core
{
    /// <summary>
    /// Holds at most one open device in myDevice. myUsbInterface is read only after myDevice has
    /// been tested, and that check is the invariant every sender relies on. All state except the
    /// speed lock and the job-stream counters is touched only under the static ThisLock.
    /// </summary>
    internal class Pic32USB : Commands, IPic32
    {
        /// <summary>
        /// Serial filter for CONNECT. An empty string accepts the first device with a usable
        /// interface. Otherwise a device is taken only if the fragment derived from its serial
        /// occurs somewhere inside this string.
        /// </summary>
        private String mySN = "";
        // Einstellungen für die USB-Verbindung
        private USBSettings myUsbSettings;
        // Laenge des Structs in Byte
        private byte myODCZYTAJ_DANEStructLength;
        // Laenge des Structs in Byte
        private byte myINITStructLength;
        //Zeitpunkt des letzten gesendeten Buffers
        private DateTime myDateTime = DateTime.Now;
        //Zwischenspeicher für letzte PicTesterCommand
        private string myLastText = "";
        // USB-Device
        private USBDevice myDevice;
        // USB-Interface
        private USBInterface myUsbInterface;
        // Log level
        private byte myLogLevel;
        // directory for log file
        private String myLogDir;
        // last Output;
        private uint myLastOut = 0;
        // last Input;
        private uint myLastIn = 0;
        // Thread Lock Variable
        private static readonly object ThisLock = new object();
        //  JobSpeed
        private uint myJobSpeed = 100; //100%
        //  Lock Speed
        private bool myLock;
        //  wenn 2 Buffer verschickt wurden, dann 1
        private byte myTwoBuffersFull;
        // Counter für das versenden der Buffer nacheinander
        private int myBuffersCounter;
        /// <summary>
        /// Same parameter shape as the Commands.Pic32Delegate type that the event below is declared
        /// with: message text, command code, and frame bytes.
        /// </summary>
        internal delegate void Pic32Delegate(string aText, short aCommand63, byte[] aBytes);
        /// <summary>
        /// Raised after each send or read attempt. The arguments are the message text, the command
        /// byte from index 63 widened to short (or -1 for job data and free text), and the frame or
        /// null. Every raise is guarded by a null check, so no subscriber means no work.
        /// </summary>
        public event Commands.Pic32Delegate Pic32Command;

        //Konstruktor für die Configurator, da kann es mehrer USB Verbindungen geben
        public Pic32USB(USBSettings aUsbSettings, String aSN)
        {
            // Both struct lengths are measured once here. READ_DATA and the READ_ methods copy
            // this many leading bytes out of each 64-byte reply before deserializing, so the sizes
            // must not exceed 64 or Array.Copy throws.
            myUsbSettings = aUsbSettings;
            myINITStructLength = (byte)StructByteArray.GetStructLength(new INIT());
            myODCZYTAJ_DANEStructLength = (byte)StructByteArray.GetStructLength(new ReadData());

            // A null serial leaves mySN empty, which makes CONNECT accept the first device it
            // finds.
            if (aSN != null)
            {
                mySN = aSN;
            }
        }
        //Konstruktor zum SMC-Tester
        public Pic32USB(USBSettings aUsbSettings)
        {
            // Same setup as the configurator constructor but with no serial filter, so CONNECT
            // takes the first device with a usable interface.
            myUsbSettings = aUsbSettings;
            myINITStructLength = (byte)StructByteArray.GetStructLength(new INIT());
            myODCZYTAJ_DANEStructLength = (byte)StructByteArray.GetStructLength(new ReadData());
            mySN = "";
        }

        // Verbindung aufbauen
        public bool CONNECT(String aLogDir, byte aLogLevel)
        {
            // The log settings are stored before the lock is taken. DIS_CONNECT reads myLogLevel
            // later to decide whether the log handler must be unsubscribed.
            myLogLevel = aLogLevel;
            myLogDir = aLogDir;
            // ThisLock is static, so CONNECT and every other locked call are serialized across all
            // instances, including several configurator connections at once. Monitor locks are
            // reentrant, so DIS_CONNECT and OnPic32Command can run from inside locked methods
            // without deadlocking.
            lock (ThisLock)
            {
                if (myLogLevel > 0)
                {
                    // connecting
                    Log.WriteLine(myLogDir, "cds_", "CONNECT ");
                    // Each CONNECT with a nonzero level adds OnPic32Command again, even when a
                    // device is already open, and each DIS_CONNECT with a nonzero level removes
                    // one copy. While subscribed, every raised event also goes to the log file.
                    Pic32Command += new Commands.Pic32Delegate(OnPic32Command);

                }
                // When a device is already open, the search is skipped and CONNECT returns false.
                // IS_CONNECTED is what tells an existing connection apart from a failed search.
                if (myDevice == null)
                {

                    // Every device registered under the configured interface GUID is tried in
                    // enumeration order until one qualifies.
                    USBDeviceInfo[] infos = USBDevice.GetDevices(myUsbSettings.Guid);
                    for (int i = 0; i < infos.Length; i++)
                        try
                        {
                            // Any exception while opening or inspecting a device is swallowed, and
                            // the loop goes on to the next one. That includes Substring on a
                            // derived serial shorter than 13 characters.
                            USBDevice usbDevice = new USBDevice(infos[i]);
                            // Device found
                            if ((myUsbInterface = usbDevice.Interfaces.Find(USBBaseClass.None)) != null || (myUsbInterface = usbDevice.Interfaces.Find(USBBaseClass.VendorSpecific)) != null)
                            {

                                // An interface with base class None is preferred, with
                                // VendorSpecific as the fallback. myUsbInterface keeps the last
                                // interface found even when its device is rejected afterwards,
                                // which is why senders test myDevice and not myUsbInterface. The
                                // control pipe timeout from the settings is applied before the
                                // serial check.
                                myUsbInterface.Device.ControlPipeTimeout = myUsbSettings.CPipeTimeout;
                                // With no serial filter, the first device that has such an
                                // interface stays open and becomes the connection.
                                if (mySN == "")
                                {
                                    myDevice = usbDevice;
                                    return true;
                                }
                                if (usbDevice.Descriptor.SerialNumber != null)
                                {
                                    // The descriptor serial string becomes UTF-16 bytes, goes
                                    // through SMCLic.GetSN, and the 12 characters starting at
                                    // index 1 are kept. The device matches when mySN contains
                                    // those 12 characters anywhere.
                                    String aSN = RaldaVia.SMC5D.Basics.SMCLic.GetSN(Encoding.Unicode.GetBytes(usbDevice.Descriptor.SerialNumber)).Substring(1, 12);
                                    if (mySN.IndexOf(aSN) != -1)
                                    {
                                        myDevice = usbDevice;
                                        return true;
                                    }
                                }
                                // A device with a usable interface but no serial or no match is
                                // disposed before the loop moves on.
                                usbDevice.Dispose();
                            }
                        }
                        catch
                        {

                        }
                }
                // Reached when no device qualified or when one was already open.
                return false;
            }
        }
        public bool CONNECT()
        {
            // Connects without logging: the log directory is empty and the level is 0, so
            // OnPic32Command is not subscribed.
            return CONNECT("", 0);
        }

        private void OnPic32Command(String aText, Int16 aCommand63, byte[] aBytes)
        {
            // Usually entered from a method that already holds ThisLock; re-entry on the same
            // thread is allowed.
            lock (ThisLock)
            {
                // Consecutive events with identical text and command code are written only once.
                // The bytes are not part of the comparison. For example, two STOP calls in a row
                // log a single STOP_MANUAL_MOVE line, and the second frame is not written.
                if (Pic32Command != null)
                {
                    string aStr = aText + " command <" + aCommand63 + "> bytes:";
                    if (myLastText != aStr)
                    {
                        Log.WriteLine(myLogDir, "cds_", aStr, aBytes);
                        myLastText = aStr;
                    }
                }
            }
        }
        //USB-Verbindung prüfen
        public bool IS_CONNECTED()
        {
            lock (ThisLock)
            {
                // Reports only whether a handle is held. A device that was unplugged is noticed
                // only when the next write or read throws and calls DIS_CONNECT.
                if (myDevice != null)
                {
                    return true;
                }
                return false;
            }
        }
        public void DIS_CONNECT()
        {
            lock (ThisLock)
            {
                // Removing a delegate that is not subscribed has no effect on the event, so
                // calling DIS_CONNECT twice leaves the invocation list unchanged.
                if (myLogLevel > 0)
                {
                    Pic32Command -= new Commands.Pic32Delegate(OnPic32Command);
                }
                // The log handler is removed before the handle is dropped. Error events that
                // callers raise right after DIS_CONNECT therefore reach only other subscribers,
                // not the log file.
                if (myDevice != null)
                {
                    // Clearing the field makes every sender skip its work until CONNECT opens a
                    // device again.
                    myDevice.Dispose();
                    myDevice = null;
                }
            }
        }
        public void SET_UPDATE_MODE()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // Sends a zero-filled frame carrying only the UPDATE code in byte 63, through
                    // the shared SEND_COMMAND path.
                    SEND_COMMAND(Commands.Command.UPDATE, "SET_UPDATE_MODE", "Error: SET_UPDATE_MODE command not sented");
                }
            }
        }
        public void BLOCK_INIT_OUTPUTS_ON()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // BLOCK_INIT_OUTPUTS_ON and BLOCK_INIT_OUTPUTS_OFF differ only in the code
                    // placed in byte 63. A write failure disconnects inside SEND_COMMAND and is
                    // not returned to the caller.
                    SEND_COMMAND(Commands.Command.BLOCK_INIT_OUTPUTS_ON, "BLOCK_INIT_OUTPUTS_ON", "Error: BLOCK_INIT_OUTPUTS_ON command not sented");
                }
            }
        }
        public void BLOCK_INIT_OUTPUTS_OFF()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    SEND_COMMAND(Commands.Command.BLOCK_INIT_OUTPUTS_OFF, "BLOCK_INIT_OUTPUTS_OFF", "Error: BLOCK_INIT_OUTPUTS_OFF command not sented");
                }
            }
        }
        public bool WRITE_UPDATE_DATA_LINE(byte[] aBytes)
        {
            lock (ThisLock)
            {
                // A null array, an array of 64 bytes or fewer, or a missing device skips the write
                // and still returns true. True therefore only means that no write failed.
                if (myDevice != null && aBytes != null && aBytes.Length > 63)
                {
                    try
                    {
                        // Byte 63 of the caller's own array is overwritten with the flash-update
                        // code. The whole array is then written in one call, so any bytes past 64
                        // are sent as well.
                        aBytes[63] = (byte)Command.FLASH_UPDATE_DATA_LINE;
                        myUsbInterface.OutPipe.Write(aBytes);
                    }
                    catch
                    {
                        // A failed write closes the connection, and the caller gets false without
                        // an event.
                        DIS_CONNECT();
                        return false;
                    }
                }
                return true;
            }
        }
        public void WriteLineToPicTester(String aText)
        {
            // Raised outside ThisLock with command -1 and no bytes; the log handler takes the lock
            // itself.
            if (Pic32Command != null)
            {
                Pic32Command(aText, -1, null);
            }
        }
        /// <summary>
        /// Reject data input from computer
        /// </summary>
        public void ESC()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // The frame holds only the ESC code. Whether it reaches the device is reported
                    // only through the event, never to the caller.
                    SEND_COMMAND(Commands.Command.ESC, "ESC", "Error: ESC command not sented");
                }
            }
        }
        /// <summary>
        /// Pic reset
        /// </summary>
        public void REBOOT()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // The reset request goes out under the PICRESET code. After a reset the open
                    // handle is still held, so a later write that fails will trigger DIS_CONNECT.
                    SEND_COMMAND(Commands.Command.PICRESET, "PIC_RESET", "Error: PIC_RESET command not sented");
                }
            }
        }
        public void RESET_INSPECTION_TIME()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // Payload-free frame; success and failure are both reported only through the
                    // event texts.
                    SEND_COMMAND(Commands.Command.RESET_INSPECTION_TIME, "RESET_INSPECTION_TIME", "Error: RESET_INSPECTION_TIME command not sented");

                }
            }

        }
        /// <summary>
        /// Start logging after each OK command from pic... 10 times for a single step motor pulse 
        /// </summary>
        public void START()
        {
            lock (ThisLock)
            {
                // The firmware variant in the settings picks the start code. 0 sends START_ST, 1
                // sends START, 2 and 4 both send START_STD, and 3 sends START_ECO. Any other value
                // sends nothing. No device test is needed here because SEND_COMMAND performs it.
                switch (myUsbSettings.Version)
                {
                    case 0:
                        SEND_COMMAND(Command.START_ST, "START", "Error: START  command not sented");
                        break;
                    case 1:
                        SEND_COMMAND(Command.START, "START", "Error: START  command not sented");
                        break;
                    case 2:
                        SEND_COMMAND(Command.START_STD, "START", "Error: START  command not sented");
                        break;
                    case 3:
                        SEND_COMMAND(Command.START_ECO, "START", "Error: START  command not sented");
                        break;
                    case 4:
                        SEND_COMMAND(Command.START_STD, "START", "Error: START  command not sented");
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Stop logging and send response. Stop manual move
        /// </summary>
        public void STOP()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // Sends MOVE_MANUALLY_STOP, which ends a manual move started by MANUAL_MOVE.
                    SEND_COMMAND(Commands.Command.MOVE_MANUALLY_STOP, "STOP_MANUAL_MOVE", "Error: STOP_MANUAL_MOVE command not sented");
                }
            }
        }
        /// <summary>
        /// Wait for serial write to FIFO
        /// </summary>
        /// <param name="aTime">Zeit in ms</param>
        public void WAIT(int aTime)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // The delay goes into bytes 0 to 3 in BitConverter's byte order for this
                    // machine, and byte 63 carries CHANGE_WAIT. On a little-endian PC, aTime 250
                    // gives FA 00 00 00 followed by zeros.
                    byte[] aPacket = new byte[64];
                    aPacket[63] = (byte)Command.CHANGE_WAIT;
                    byte[] aByteArray = BitConverter.GetBytes(aTime);
                    for (int i = 0; i < aByteArray.Length; i++)
                    {
                        aPacket[i] = aByteArray[i];
                    }
                    try
                    {
                        myUsbInterface.OutPipe.Write(aPacket, 0, aPacket.Length);
                    }
                    catch
                    {
                        // The connection is closed before the error event is raised, so with
                        // logging enabled the log handler is already gone.
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: CHANGE_WAIT command not sented", aPacket[63], null);
                        }
                        return;
                    }
                    if (Pic32Command != null)
                    {
                        Pic32Command("CHANGE_WAIT", aPacket[63], null);
                    }
                }
            }
        }
        /// <summary>
        /// End of job
        /// </summary>
        public void STOP_JOB()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // Marks the end of a job with a payload-free STOP_JOB frame.
                    SEND_COMMAND(Commands.Command.STOP_JOB, "STOP_JOB", "Error: STOP_JOB command not sented");
                }
            }
        }
        /// <summary>
        /// End of measure mode
        /// </summary>
        public void STOP_MEASURE()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // Payload-free STOP_MEASURE frame; failures disconnect inside SEND_COMMAND.
                    SEND_COMMAND(Commands.Command.STOP_MEASURE, "STOP_MEASURE", "Error: STOP_MEASURE command not sented");
                }
            }
        }
        /// <summary>
        /// Driving machine
        /// </summary>
        public void MANUAL_MOVE(DOPISZ_DANE aDOPISZ_DANE)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // The struct is serialized and fitted to a 64-byte frame. Nothing is sent
                    // unless CopyTo returns exactly 64 bytes, and byte 63 then replaces whatever
                    // payload byte stood there, so the payload must fit in bytes 0 to 62.
                    byte[] aStructBytes = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                    aStructBytes = StructByteArray.CopyTo(aStructBytes, 64);
                    if (aStructBytes.Length == 64)
                    {
                        aStructBytes[63] = (byte)Command.MOVE_MANUALLY;
                        try
                        {
                            myUsbInterface.OutPipe.Write(aStructBytes);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                Pic32Command("Error: MANUAL_MOVE command not sented", aStructBytes[63], null);
                            }
                            // After disconnecting and reporting, a failed write throws
                            // SMCException with NotFound. A missing device throws the same way,
                            // unlike MANUAL_MOVE_STEP, which returns quietly.
                            throw new SMCException(SMCStatus.NotFound);
                        }
                        if (Pic32Command != null)
                        {
                            Pic32Command("MANUAL_MOVE { speed " + aDOPISZ_DANE.Speed + " axes " + aDOPISZ_DANE.dane_osi + " }", aStructBytes[63], aStructBytes);
                        }
                    }
                }
                else
                {
                    throw new SMCException(SMCStatus.NotFound);
                }
            }

        }
        /// <summary>
        /// Driving machine one step
        /// </summary>
        public void MANUAL_MOVE_STEP(DOPISZ_DANE aDOPISZ_DANE)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // Same frame building as MANUAL_MOVE, but with the MOVE_MANUALLY_STEP code.
                    byte[] aStructBytes = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                    aStructBytes = StructByteArray.CopyTo(aStructBytes, 64);
                    if (aStructBytes.Length == 64)
                    {
                        aStructBytes[63] = (byte)Command.MOVE_MANUALLY_STEP;
                        try
                        {
                            myUsbInterface.OutPipe.Write(aStructBytes);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                Pic32Command("Error: MANUAL_MOVE_STEP command not sented", aStructBytes[63], null);
                            }
                            // Failure here only disconnects and reports; no exception reaches the
                            // caller.
                            return;
                        }
                        if (Pic32Command != null)
                        {
                            Pic32Command("MANUAL_MOVE_STEP", aStructBytes[63], aStructBytes);
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Read coordinates, outputs
        /// </summary>
        /// <returns></returns>
        public ReadData READ_DATA()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // The request uses the two-argument SEND_COMMAND, which raises no success
                    // event and does not disconnect if the write fails. Only the read that follows
                    // decides whether this call throws.
                    SEND_COMMAND(Commands.Command.READ_DATA, "Error: READ_DATA command not sented");
                    // The reply is read synchronously into a fresh 64-byte buffer. A read
                    // exception disconnects and throws SMCException with NotFound.
                    Byte[] aPacket = new Byte[64];
                    try
                    {
                        // Receive data
                        myUsbInterface.InPipe.Read(aPacket);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        throw new SMCException(SMCStatus.NotFound);
                    }

                    // Only the leading bytes matching the ReadData size are deserialized; the rest
                    // of the 64-byte reply is ignored.
                    Byte[] aPacketTest = new Byte[myODCZYTAJ_DANEStructLength];
                    Array.Copy(aPacket, aPacketTest, aPacketTest.Length);
                    ReadData aODCZYTAJ_DANE = (ReadData)StructByteArray.RawDeserializeEx(aPacketTest, typeof(ReadData));
                    if (Pic32Command != null)
                    {
                        // The event fires only when outputs or inputs differ from the last
                        // reported pair, so steady polling stays quiet. The remembered pair is
                        // updated only while a listener exists. For example, after WYJSCIA 5 and
                        // WEJSCIA 0 have been reported once, an identical next reply logs nothing.
                        if ((myLastOut != aODCZYTAJ_DANE.WYJSCIA) || (myLastIn != aODCZYTAJ_DANE.WEJSCIA))
                        {
                            Pic32Command("READ DATA [Package: Out: " + aODCZYTAJ_DANE.WYJSCIA + " In: " + aODCZYTAJ_DANE.WEJSCIA + " feedback cd: " + aODCZYTAJ_DANE.Error + "]", (Byte)Command.READ_DATA, aPacket);
                            myLastOut = aODCZYTAJ_DANE.WYJSCIA;
                            myLastIn = aODCZYTAJ_DANE.WEJSCIA;
                        }
                    }
                    return aODCZYTAJ_DANE;

                }
                // Without a device this throws rather than returning a default struct, unlike the
                // other READ_ methods.
                throw new SMCException(SMCStatus.NotFound);
            }

        }

        /// <summary>
        /// Shared path for payload-free commands: a zeroed 64-byte frame with the code in byte 63,
        /// sent while the caller holds ThisLock. Success raises aMessage with the frame. Failure
        /// calls DIS_CONNECT first and then raises aErrorMessage, so with logging enabled the log
        /// handler has already been removed.
        /// </summary>
        private void SEND_COMMAND(Commands.Command aCommand, string aMessage, string aErrorMessage)
        {
            if (myDevice != null)
            {
                Byte[] aPacket = new Byte[64];
                aPacket[63] = (byte)aCommand;
                try
                {
                    myUsbInterface.OutPipe.Write(aPacket);
                    if (Pic32Command != null)
                    {
                        Pic32Command(aMessage, aPacket[63], aPacket);
                    }
                }
                catch
                {
                    DIS_CONNECT();
                    if (Pic32Command != null)
                    {
                        Pic32Command(aErrorMessage, aPacket[63], aPacket);
                    }
                }
            }
        }
        /// <summary>
        /// Variant used only by READ_DATA. It raises no success event, and a failed write only
        /// raises the error text without calling DIS_CONNECT, leaving myDevice set.
        /// </summary>
        private void SEND_COMMAND(Commands.Command aCommand, string aErrorMessage)
        {
            if (myDevice != null)
            {
                Byte[] aPacket = new Byte[64];
                aPacket[63] = (byte)aCommand;
                try
                {
                    myUsbInterface.OutPipe.Write(aPacket);
                }
                catch
                {
                    if (Pic32Command != null)
                    {
                        Pic32Command(aErrorMessage, aPacket[63], aPacket);
                    }
                }
            }
        }
        public void INIT_WRITE_DATA()
        {
            // Resets the two-buffer counter and the count of sent buffers without taking ThisLock.
            // It must run before each new job stream, because WRITE_DATA stops sending empty
            // padding buffers once myTwoBuffersFull reaches 2.
            myTwoBuffersFull = 0;
            myBuffersCounter = 0;
        }
        public bool WRITE_DATA(byte[] aBytes, int aSizeBuffer, int aNumberOfStructsInPuffer, String aDeltaSum)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // The WRITE_DATA code goes out before every real buffer, and also on the first
                    // two calls even when there is no data. Trace after INIT_WRITE_DATA: call 1
                    // with data sends the code, moves the counter from 0 to 1 and writes the data.
                    // Call 2 with null sends the code, moves the counter from 1 to 2 and writes a
                    // zero-filled buffer. Call 3 with null sends nothing and returns false.
                    if (aBytes != null || myTwoBuffersFull < 2)
                    {
                        SEND_COMMAND(Command.WRITE_DATA, "WRITE_SEND_COMMAND", "Error: WRITE_SEND_COMMAND  command not sented");
                    }
                    if (myTwoBuffersFull < 2)
                    {
                        // The padding buffer holds aSizeBuffer zeroed DOPISZ_DANE structs. With
                        // aSizeBuffer 10 and a struct of n bytes, it is 10·n bytes long. A null
                        // first call, with the counter at 0, only sends the code, bumps the
                        // counter and returns false.
                        if (myTwoBuffersFull == 1 && aBytes == null)
                        {
                            aBytes = new byte[aSizeBuffer * StructByteArray.GetStructLength(new DOPISZ_DANE())];
                        }
                        myTwoBuffersFull++;
                    }
                    if (aBytes != null)
                    {
                        try
                        {
                            // The buffer goes out as one write of its full length, without being
                            // split into 64-byte frames here.
                            myUsbInterface.OutPipe.Write(aBytes);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                Pic32Command("Error: SEND_JOB_DATA command not sented", -1, null);
                            }
                            return false;
                        }
                        // Counts only successful writes, including the zero buffer; BufforCounter
                        // exposes this value.
                        myBuffersCounter++;
                        if (Pic32Command != null)
                        {
                            // Elapsed seconds are measured from the previous logged send.
                            // myDateTime advances only while a listener is attached, so without
                            // one the first logged interval spans the whole unlogged period.
                            Pic32Command("SEND_JOB_DATA [Package: " + myBuffersCounter + " Structs: " + aNumberOfStructsInPuffer + " Time " + DateTime.Now.Subtract(myDateTime).TotalSeconds + " sec.]", -1, null);
                            myDateTime = DateTime.Now;
                        }
                        return true;
                    }
                }
                // False when there is no device, or when there was nothing to write.
                return false;
            }

        }

        /// <summary>
        /// End job sedning
        /// </summary>
        public void WRITE_END_COMMAND()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // Sends END_LOAD to close a job stream built by WRITE_DATA. The WRITE_DATA
                    // counters are left as they are until INIT_WRITE_DATA resets them.
                    SEND_COMMAND(Commands.Command.END_LOAD, "SEND_JOB_END_DATA", "Error: SEND_JOB_END_DATA command not sented");
                }
            }
        }
        public void RESET_DATA()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // Payload-free RESET_DATA frame. The host-side buffer counters are not touched
                    // here.
                    SEND_COMMAND(Commands.Command.RESET_DATA, "RESET_DANE", "Error: RESET_DANE command not sented");
                }
            }
        }

        public int BufforCounter
        {
            get
            {
                // Number of job buffers written successfully since the last INIT_WRITE_DATA,
                // zero-filled padding buffers included.
                return (myBuffersCounter);
            }
        }

        /// <summary>
        /// Reference drive
        /// </summary>
        public void REFERENCE_MOVE(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA, bool aToSwitch)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // aToSwitch chooses MOVE_TO_REF_SWITCH or MOVE_FROM_REF_SWITCH for the same
                    // serialized payload.
                    byte[] aStructBytes = StructByteArray.RawSerializeEx(aJAZDA_NA_I_OD_LACZNIKA);
                    aStructBytes = StructByteArray.CopyTo(aStructBytes, 64);
                    if (aStructBytes.Length == 64)
                    {
                        if (aToSwitch)
                        {
                            aStructBytes[63] = (byte)Command.MOVE_TO_REF_SWITCH;
                        }
                        else
                        {
                            aStructBytes[63] = (byte)Command.MOVE_FROM_REF_SWITCH;
                        }

                        try
                        {
                            myUsbInterface.OutPipe.Write(aStructBytes);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                Pic32Command("Error: REFERENCE_MOVE  command not sented", aStructBytes[63], null);
                            }
                            // As in MANUAL_MOVE, a failed write disconnects, reports, and then
                            // throws SMCException with NotFound.
                            throw new SMCException(SMCStatus.NotFound);
                        }
                        if (Pic32Command != null)
                        {
                            Pic32Command("REFERENCE_MOVE { WEJSCIE= " + aJAZDA_NA_I_OD_LACZNIKA.WEJSCIE + " dane_osi= " + aJAZDA_NA_I_OD_LACZNIKA.dane_osi + " INWERTUJ = " + aJAZDA_NA_I_OD_LACZNIKA.INWERTUJ + " Speed= " + aJAZDA_NA_I_OD_LACZNIKA.Speed + " } ", aStructBytes[63], aStructBytes);
                        }
                    }
                }
                else
                {
                    // Without a device this throws without raising any event.
                    throw new SMCException(SMCStatus.NotFound);
                }
            }
        }

        public void MOVE_TO_FROM_SWITCH(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA, bool aToSwitch)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // Builds the same frame as REFERENCE_MOVE but with the plain switch codes, and
                    // a failed write returns quietly instead of throwing.
                    byte[] aStructBytes = StructByteArray.RawSerializeEx(aJAZDA_NA_I_OD_LACZNIKA);
                    aStructBytes = StructByteArray.CopyTo(aStructBytes, 64);
                    if (aStructBytes.Length == 64)
                    {
                        if (aToSwitch)
                        {
                            aStructBytes[63] = (byte)Command.MOVE_TO_SWITCH;
                        }
                        else
                        {
                            aStructBytes[63] = (byte)Command.MOVE_FROM_SWITCH;
                        }

                        try
                        {
                            myUsbInterface.OutPipe.Write(aStructBytes);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                Pic32Command("Error: MOVE_TO_FROM_SWITCH  command not sented", aStructBytes[63], null);
                            }
                            return;
                        }
                        if (Pic32Command != null)
                        {
                            Pic32Command("MOVE_TO_FROM_SWITCH { Data axis= " + aJAZDA_NA_I_OD_LACZNIKA.dane_osi + " Input= " + aJAZDA_NA_I_OD_LACZNIKA.WEJSCIE +
                                " Invert= " + aJAZDA_NA_I_OD_LACZNIKA.INWERTUJ + " Speed= " + aJAZDA_NA_I_OD_LACZNIKA.Speed + " }", aStructBytes[63], aStructBytes);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Set job speed
        /// </summary>
        public void CHANGE_SPEED(DOPISZ_DANE aDOPISZ_DANE)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // While LOCK_SPEED has set the lock, the request is dropped without an event
                    // or any change to JobSpeed.
                    if (IS_SPEED_LOCK() == false)
                    {
                        byte[] aStructBytes = StructByteArray.RawSerializeEx(aDOPISZ_DANE);
                        aStructBytes = StructByteArray.CopyTo(aStructBytes, 64);
                        aStructBytes[63] = (byte)Command.SPEED_CHANGE;
                        try
                        {
                            myUsbInterface.OutPipe.Write(aStructBytes);
                            // myJobSpeed follows only writes that succeeded, so JobSpeed keeps its
                            // previous value when the write fails or the lock drops the call.
                            myJobSpeed = aDOPISZ_DANE.Speed;
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                Pic32Command("Error: CHANGE_SPEED command not sented", aStructBytes[63], null);
                            }
                            return;
                        }
                        if (Pic32Command != null)
                        {
                            Pic32Command("CHANGE_SPEED -> " + aDOPISZ_DANE.Speed + "%", aStructBytes[63], aStructBytes);
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Job speed from SMCprotokoll.htm
        /// </summary>
        public uint JobSpeed
        {
            get
            {
                // Starts at 100, which is read as percent. It changes only through a successful
                // CHANGE_SPEED.
                return myJobSpeed;
            }
        }
        /// <summary>
        ///  Lock speed and set speed to aPercent
        /// </summary>
        /// <param name="aLock"></param>
        /// <param name="aPercent"></param>
        public void LOCK_SPEED(bool aLock, byte aPercent)
        {
            // The speed is lowered before myLock is set, because CHANGE_SPEED refuses while
            // locked. Example: at job speed 100, LOCK_SPEED(true, 50) sends 50 and then locks.
            // LOCK_SPEED(true, 80) at speed 100 only locks. When already locked, a lower percent
            // is not sent, because CHANGE_SPEED sees the old lock. Unlocking sends nothing and
            // leaves the speed as it is. This method does not take ThisLock itself.
            if (aLock == true)
            {
                if (aPercent < myJobSpeed)
                {
                    DOPISZ_DANE aDOPISZ_DANE = new DOPISZ_DANE();
                    aDOPISZ_DANE.Speed = aPercent;
                    CHANGE_SPEED(aDOPISZ_DANE);
                }
            }
            myLock = aLock;
        }
        /// <summary>
        /// True if speed locked
        /// </summary>
        /// <returns></returns>
        public bool IS_SPEED_LOCK()
        {
            // Reads the flag without ThisLock; the flag is written only by LOCK_SPEED.
            return myLock;
        }
        /// <summary>
        /// Set buffer size
        /// </summary>
        public void CHANGE_PUFFER_SIZE(ushort aSize)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // The new size travels in the X field of an otherwise default DOPISZ_DANE.
                    byte[] aStructBytes = StructByteArray.RawSerializeEx(new DOPISZ_DANE() { X = aSize });
                    aStructBytes = StructByteArray.CopyTo(aStructBytes, 64);
                    aStructBytes[63] = (byte)Command.CHANGE_BUFFOR_SIZE;
                    try
                    {
                        myUsbInterface.OutPipe.Write(aStructBytes);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: CHANGE_BUFFOR_SIZE command not sented", aStructBytes[63], null);
                        }
                        return;
                    }
                    if (Pic32Command != null)
                    {
                        Pic32Command("CHANGE_BUFFOR_SIZE -> " + aSize + " bytes", aStructBytes[63], aStructBytes);
                    }
                }
            }

        }
        /// <summary>
        /// Set upgrade mode to SMC firmware. Revision of program.
        /// </summary>
        /// <param name="aKey"></param>
        /// <returns></returns>
        public bool SET_UPGRADE_MODE(byte[] aKey)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    byte[] aBytes = new byte[64];
                    // aKey must hold at least 16 bytes. A shorter or null key makes Array.Copy
                    // throw outside the try, before anything is sent. Only the first 16 bytes are
                    // used.
                    Array.Copy(aKey, 0, aBytes, 0, 16);
                    aBytes[63] = (byte)Command.UPGRADE_KEY;
                    try
                    {
                        myUsbInterface.OutPipe.Write(aBytes);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: UPGRADE_KEY command not sented", aBytes[63], null);
                        }
                        return false;
                    }
                    if (Pic32Command != null)
                    {
                        Pic32Command("UPGRADE_KEY -> ", aBytes[63], null);
                    }
                }
                // True also when no device is open; only a failed write returns false.
                return true;
            }

        }
        /// <summary>
        /// Unlock job after stopping by other condition
        /// </summary>
        public void CONTINUE_JOB()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    SEND_COMMAND(Commands.Command.JOB_CONTINUE, "JOB_CONTINUE", "Error: JOB_CONTINUE command not sented");
                }
            }
        }
        public bool WRITE_INIT_JOYSTICK(INIT_JOYSTICK aINIT_JOYSTICK)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    byte[] aStructBytes = StructByteArray.RawSerializeEx(aINIT_JOYSTICK);
                    aStructBytes = StructByteArray.CopyTo(aStructBytes, 64);
                    aStructBytes[63] = (byte)Command.INIT_JOYSTICK;
                    try
                    {
                        myUsbInterface.OutPipe.Write(aStructBytes);
                        // After the write, the thread sleeps ten times 12 ms, about 120 ms in
                        // total, while still holding ThisLock, so every other call on any instance
                        // waits as well.
                        for (int i = 0; i < 10; i++)
                        {
                            System.Threading.Thread.Sleep(12);
                        }
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: WRITE_INIT_JOYSTICK  command not sented", aStructBytes[63], null);

                        }
                        return false;
                    }
                    if (Pic32Command != null)
                    {
                        Pic32Command("WRITE_INIT_JOYSTICK  { Options= " + aINIT_JOYSTICK.Options + " XYdiagonal " + aINIT_JOYSTICK.XYDiagonal + " }", aStructBytes[63], aStructBytes);
                    }
                }
            }
            // True also without a device; false only when the write threw and the connection was
            // closed.
            return true;
        }
        public bool WRITE_INIT_HANDWHEEL(INIT_HANDWHEEL aINIT_HANDWHEEL)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    byte[] aStructBytes = StructByteArray.RawSerializeEx(aINIT_HANDWHEEL);
                    aStructBytes = StructByteArray.CopyTo(aStructBytes, 64);
                    aStructBytes[63] = (byte)Command.INIT_HANDWHEEL;
                    try
                    {
                        myUsbInterface.OutPipe.Write(aStructBytes);
                        // Same 120 ms pause under the lock as the joystick setup, after the
                        // INIT_HANDWHEEL frame is written.
                        for (int i = 0; i < 10; i++)
                        {
                            System.Threading.Thread.Sleep(12);
                        }
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: WRITE_INIT_HANDWHEEL  command not sented", aStructBytes[63], null);

                        }
                        return false;
                    }
                    if (Pic32Command != null)
                    {
                        Pic32Command("WRITE_INIT_HANDWHEEL", aStructBytes[63], aStructBytes);
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Write flag_parametar1 setting aINIT  and SafetyTime
        /// </summary>
        /// <param name="aINIT"></param>
        /// <returns></returns>
        public bool WRITE_INIT(INIT aINIT)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    byte[] aStructBytes = StructByteArray.RawSerializeEx(aINIT);
                    aStructBytes = StructByteArray.CopyTo(aStructBytes, 64);
                    // Options and SecurityTime travel together in one INIT frame. The
                    // Reset_Absolut_Axis_Counter field is sent with whatever value the caller left
                    // in it.
                    aStructBytes[63] = (byte)Command.INIT;
                    try
                    {
                        myUsbInterface.OutPipe.Write(aStructBytes);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: WRITE_INIT  command not sented", aStructBytes[63], null);

                        }
                        return false;
                    }
                    if (Pic32Command != null)
                    {
                        Pic32Command("WRITE_INIT  { Options= " + aINIT.Options + " SecurityTime " + aINIT.SecurityTime + " }", aStructBytes[63], aStructBytes);
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Write flag_parametar0 and Reference Status
        /// </summary>
        public bool WRITE_INIT2(INIT2 aINIT2)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    byte[] aStructBytes = StructByteArray.RawSerializeEx(aINIT2);
                    aStructBytes = StructByteArray.CopyTo(aStructBytes, 64);
                    // The INIT2 frame carries the options and the reference status; the event text
                    // shows both.
                    aStructBytes[63] = (byte)Command.INIT2;
                    try
                    {
                        myUsbInterface.OutPipe.Write(aStructBytes);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: WRITE_INIT2  command not sented", aStructBytes[63], null);

                        }
                        return false;
                    }
                    if (Pic32Command != null)
                    {
                        Pic32Command("WRITE_INIT2  { Options= " + aINIT2.Options + " RefStat= " + aINIT2.StatusReference + " }", aStructBytes[63], aStructBytes);
                    }
                }
                // True also without a device.
                return true;
            }
        }
        /// <summary>
        /// Read flag_parametar0, flag_parametar1, SafetyTime
        /// </summary>
        /// <returns></returns>
        public INIT READ_INIT()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // Unlike READ_DATA, failures here do not throw. A read error disconnects and
                    // returns a default INIT, which cannot be told apart from a real all-default
                    // reply by its value alone.
                    SEND_COMMAND(Command.READ_INIT, "READ_INIT", "Error: READ_INIT command not sented");
                    Byte[] aPacket = new Byte[64];
                    try
                    {
                        // Receive data
                        myUsbInterface.InPipe.Read(aPacket);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        return new INIT();
                    }
                    // The leading INIT-sized part of the reply is deserialized, and the rest of
                    // the 64 bytes is dropped.
                    Byte[] aODCZYTAJ_BAJTY = new Byte[myINITStructLength];
                    Array.Copy(aPacket, aODCZYTAJ_BAJTY, aODCZYTAJ_BAJTY.Length);
                    INIT aRead_INIT = (INIT)StructByteArray.RawDeserializeEx(aODCZYTAJ_BAJTY, typeof(INIT));
                    return aRead_INIT;
                }
                return new INIT();
            }
        }
        /// <summary>
        /// Write references X, Y, Z, A, B, X2
        /// </summary>
        public bool WRITE_INIT_REFERENCJA_WEJSCIA(INIT_REFERENCE aINIT)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    byte[] aStructBytes = StructByteArray.RawSerializeEx(aINIT);
                    aStructBytes = StructByteArray.CopyTo(aStructBytes, 64);
                    aStructBytes[63] = (byte)Command.INIT_REFERENCE_INPUT;
                    try
                    {
                        myUsbInterface.OutPipe.Write(aStructBytes);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: INIT_REFERENCE_INPUTS  command not sented", aStructBytes[63], null);

                        }
                        return false;
                    }
                    if (Pic32Command != null)
                    {
                        Pic32Command("INIT_REFERENCE_INPUTS  { X_Ref= " + aINIT.X_REFERENCE + " Y_Ref= " + aINIT.Y_REFERENCE + " Z_Ref= " + aINIT.Z_REFERENCE + " A_Ref= " +
                            aINIT.A_REFERENCE + " B_Ref= " + aINIT.B_REFERENCE + " X2_Ref= " + aINIT.X2_REFERENCE + " Increment_Slope= " + aINIT.Increment_Slope + " Speed_Increment= " +
                            aINIT.Speed_Increment + " OpenCloseSwitch= " + aINIT.OpenCloseSwitch + " }", aStructBytes[63], aStructBytes);
                    }
                }
                return true;
            }
        }
        /// <summary>
        /// Read references X, Y, Z, A, B, X2
        /// </summary>
        /// <returns></returns>
        public INIT_REFERENCE READ_INIT_REFERENCJA_WEJSCIA()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    SEND_COMMAND(Command.READ_INIT_REFERENCE_INPUT, "READ_INIT_REFERENCE_INPUTS", "Error: READ_INIT_REFERENCE_INPUTS command not sented");
                    Byte[] aPacket = new Byte[64];
                    try
                    {
                        // Receive data
                        myUsbInterface.InPipe.Read(aPacket);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        return new INIT_REFERENCE();
                    }
                    // The copy length is the INIT size measured in the constructor, and it is used
                    // here for the INIT_REFERENCE reply.
                    Byte[] aODCZYTAJ_BAJTY = new Byte[myINITStructLength];
                    Array.Copy(aPacket, aODCZYTAJ_BAJTY, aODCZYTAJ_BAJTY.Length);
                    INIT_REFERENCE aRead_INIT = (INIT_REFERENCE)StructByteArray.RawDeserializeEx(aODCZYTAJ_BAJTY, typeof(INIT_REFERENCE));
                    return aRead_INIT;
                }
                return new INIT_REFERENCE();
            }
        }

        public Read_Backlash_Status READ_BACKLASH_STATUS()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // Follows the same request, read and deserialize pattern as READ_INIT, using
                    // the BACKLASH_STATUS code and returning a default struct on failure.
                    SEND_COMMAND(Command.BACKLASH_STATUS, "READ_BACKLASH_STATUS", "Error: READ_BACKLASH_STATUS command not sented");
                    Byte[] aPacket = new Byte[64];
                    try
                    {
                        // Receive data
                        myUsbInterface.InPipe.Read(aPacket);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        return new Read_Backlash_Status();
                    }
                    Byte[] aODCZYTAJ_BAJTY = new Byte[myINITStructLength];
                    Array.Copy(aPacket, aODCZYTAJ_BAJTY, aODCZYTAJ_BAJTY.Length);
                    Read_Backlash_Status aRead_INIT = (Read_Backlash_Status)StructByteArray.RawDeserializeEx(aODCZYTAJ_BAJTY, typeof(Read_Backlash_Status));
                    return aRead_INIT;
                }
                return new Read_Backlash_Status();
            }
        }
        /// <summary>
        /// Write output with PWM bit at one pulse: 16777730 PWM bit + 2 speed bit
        /// </summary>
        /// <param name="aOut"></param>
        /// <param name="aPWMOut"></param>
        /// <returns></returns>
        public void SET_RELAY(uint aOut, byte aPWMOut)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // The output mask and the spindle PWM value share one DOPISZ_DANE sent under
                    // RELAY_ON. SET_RELAY(uint) sends the same code with PWM_spindle left at its
                    // default.
                    DOPISZ_DANE aINIT_RELAY_OUT = new DOPISZ_DANE();
                    aINIT_RELAY_OUT.WYJSCIA = aOut;
                    aINIT_RELAY_OUT.PWM_spindle = aPWMOut;
                    byte[] aStructBytes = StructByteArray.RawSerializeEx(aINIT_RELAY_OUT);
                    aStructBytes = StructByteArray.CopyTo(aStructBytes, 64);
                    if (aStructBytes.Length == 64)
                    {
                        aStructBytes[63] = (byte)Command.RELAY_ON;
                        try
                        {
                            myUsbInterface.OutPipe.Write(aStructBytes);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                Pic32Command("Error: RELAY_OUT command not sented", aStructBytes[63], null);
                            }
                            return;
                        }
                        if (Pic32Command != null)
                        {
                            Pic32Command("RELAY_OUT { PWM = " + aINIT_RELAY_OUT.PWM_spindle + " Out = " + aINIT_RELAY_OUT.WYJSCIA + " }", aStructBytes[63], aStructBytes);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Write permanently output after stop by no pulse bit
        /// </summary>
        public void SET_RELAY_PERMANENTLY(uint aOut, bool aOn)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    DOPISZ_DANE aINIT_RELAY_OUT = new DOPISZ_DANE();
                    aINIT_RELAY_OUT.WYJSCIA = aOut;
                    byte[] aStructBytes = StructByteArray.RawSerializeEx(aINIT_RELAY_OUT);
                    aStructBytes = StructByteArray.CopyTo(aStructBytes, 64);
                    if (aStructBytes.Length == 64)
                    {
                        // aOn chooses PERMANENTLY_RELAY_ON or PERMANENTLY_RELAY_OFF for the same
                        // output mask. Both outcomes log under the same event text.
                        if (aOn)
                        {
                            aStructBytes[63] = (byte)Command.PERMANENTLY_RELAY_ON;
                        }
                        else
                        {
                            aStructBytes[63] = (byte)Command.PERMANENTLY_RELAY_OFF;
                        }
                        try
                        {
                            myUsbInterface.OutPipe.Write(aStructBytes);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                Pic32Command("Error: PERMANENTLY_RELAY_ON command not sented", aStructBytes[63], null);
                            }
                            return;
                        }
                        if (Pic32Command != null)
                        {
                            Pic32Command("PERMANENTLY_RELAY_ON { Out = " + aINIT_RELAY_OUT.WYJSCIA + " }", aStructBytes[63], aStructBytes);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Send an empty dummy command
        /// </summary>
        public void ACTIVATION_WITH_DUMMY_COMMAND()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // A default DOPISZ_DANE gives an all-default payload, so only the command byte
                    // distinguishes this frame.
                    DOPISZ_DANE aDummy = new DOPISZ_DANE();
                    byte[] aStructBytes = StructByteArray.RawSerializeEx(aDummy);
                    aStructBytes = StructByteArray.CopyTo(aStructBytes, 64);
                    if (aStructBytes.Length == 64)
                    {
                        aStructBytes[63] = (byte)Command.ACTIVATION_WITH_DUMMY_COMMAND;
                        try
                        {
                            myUsbInterface.OutPipe.Write(aStructBytes);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                Pic32Command("Error: PERMANENTLY_RELAY_ON command not sented", aStructBytes[63], null);
                            }
                            return;
                        }
                        if (Pic32Command != null)
                        {
                            Pic32Command("PERMANENTLY_RELAY_ON { Out = " + aDummy.WYJSCIA + " }", aStructBytes[63], aStructBytes);
                        }
                    }
                }
            }
        }
        public void CHANGE_PWM(byte aNumber)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    DOPISZ_DANE aINIT_RELAY_OUT = new DOPISZ_DANE();
                    // aNumber 1 sets dane_Status to 0x10 and 2 sets it to 0x20. Any other value
                    // leaves dane_Status at its default, and the frame still goes out with
                    // CHANGE_PWM.
                    if (aNumber == 1)
                    {
                        aINIT_RELAY_OUT.dane_Status = 0x10;
                    }
                    if (aNumber == 2)
                    {
                        aINIT_RELAY_OUT.dane_Status = 0x20;
                    }
                    byte[] aStructBytes = StructByteArray.RawSerializeEx(aINIT_RELAY_OUT);
                    aStructBytes = StructByteArray.CopyTo(aStructBytes, 64);
                    if (aStructBytes.Length == 64)
                    {
                        aStructBytes[63] = (byte)Command.CHANGE_PWM;
                        try
                        {
                            myUsbInterface.OutPipe.Write(aStructBytes);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                Pic32Command("Error: CHANGE_PWM command not sented", aStructBytes[63], null);
                            }
                            return;
                        }
                        if (Pic32Command != null)
                        {
                            Pic32Command("CHANGE_PWM { PWM = " + aNumber + "}", aStructBytes[63], aStructBytes);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Write PWM value
        /// </summary>
        /// <param name="aPWMOut"></param>
        /// <param name="aNumber"></param>
        public void SET_PWM(byte aPWMOut, byte aNumber)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    DOPISZ_DANE aINIT_RELAY_OUT = new DOPISZ_DANE();
                    // The PWM value goes into PWM_spindle. dane_Status is chosen by aNumber
                    // exactly as in CHANGE_PWM, and the frame is sent under the PWM code.
                    aINIT_RELAY_OUT.PWM_spindle = aPWMOut;
                    if (aNumber == 1)
                    {
                        aINIT_RELAY_OUT.dane_Status = 0x10;
                    }
                    if (aNumber == 2)
                    {
                        aINIT_RELAY_OUT.dane_Status = 0x20;
                    }
                    byte[] aStructBytes = StructByteArray.RawSerializeEx(aINIT_RELAY_OUT);
                    aStructBytes = StructByteArray.CopyTo(aStructBytes, 64);
                    if (aStructBytes.Length == 64)
                    {
                        aStructBytes[63] = (byte)Command.PWM;
                        try
                        {
                            myUsbInterface.OutPipe.Write(aStructBytes);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                Pic32Command("Error: RELAY_OUT command not sented", aStructBytes[63], null);
                            }
                            return;
                        }
                        if (Pic32Command != null)
                        {
                            Pic32Command("RELAY_OUT { PWM = " + aINIT_RELAY_OUT.PWM_spindle + " Out = " + aINIT_RELAY_OUT.WYJSCIA + " }", aStructBytes[63], aStructBytes);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Write output updating
        /// </summary>
        /// <param name="aOut"></param>
        /// <returns></returns>
        public void SET_RELAY(uint aOut)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    DOPISZ_DANE aINIT_RELAY_OUT = new DOPISZ_DANE();
                    // Only the output mask is set, and PWM_spindle stays at its default in the
                    // RELAY_ON frame.
                    aINIT_RELAY_OUT.WYJSCIA = aOut;
                    byte[] aStructBytes = StructByteArray.RawSerializeEx(aINIT_RELAY_OUT);
                    aStructBytes = StructByteArray.CopyTo(aStructBytes, 64);
                    if (aStructBytes.Length == 64)
                    {
                        aStructBytes[63] = (byte)Command.RELAY_ON;
                        try
                        {
                            myUsbInterface.OutPipe.Write(aStructBytes);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                if (Pic32Command != null)
                                {
                                    Pic32Command("Error: RELAY_OUT command not sented", aStructBytes[63], null);
                                }
                                return;
                            }
                        }
                        if (Pic32Command != null)
                        {
                            Pic32Command("RELAY_OUT { Out = " + aINIT_RELAY_OUT.WYJSCIA + " }", aStructBytes[63], aStructBytes);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// PWM counter
        /// </summary>
        /// <param name="aIndex"></param>
        /// <returns></returns>
        public void SET_LCOUNTER(uint aIndex)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // The index travels in the StartSpeed field of a DOPISZ_DANE, sent under
                    // SET_LCOUNTER.
                    DOPISZ_DANE aODPISZ = new DOPISZ_DANE() { StartSpeed = aIndex };
                    byte[] aStructBytes = StructByteArray.RawSerializeEx(aODPISZ);
                    aStructBytes = StructByteArray.CopyTo(aStructBytes, 64);
                    if (aStructBytes.Length == 64)
                    {
                        aStructBytes[63] = (byte)Command.SET_LCOUNTER;
                        try
                        {
                            myUsbInterface.OutPipe.Write(aStructBytes);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            if (Pic32Command != null)
                            {
                                if (Pic32Command != null)
                                {
                                    Pic32Command("Error: SET_LCOUNTER command not sented", aStructBytes[63], null);
                                }
                                return;
                            }
                        }
                        if (Pic32Command != null)
                        {
                            Pic32Command("SET_LCOUNTER", aStructBytes[63], aStructBytes);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Setting X,Y,Z counter
        /// </summary>
        /// <param name="aINIT"></param>
        /// <returns></returns>
        public void SET_COUNTER(INIT aINIT, Counter aXYZABCounter)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // The Counter value is narrowed to a byte and stored in
                    // Reset_Absolut_Axis_Counter before serializing, so it travels with the INIT
                    // max fields in one frame.
                    aINIT.Reset_Absolut_Axis_Counter = (byte)aXYZABCounter;
                    byte[] aStructBytes = StructByteArray.RawSerializeEx(aINIT);
                    aStructBytes = StructByteArray.CopyTo(aStructBytes, 64);
                    aStructBytes[63] = (byte)Command.SET_COUNTER;
                    try
                    {
                        myUsbInterface.OutPipe.Write(aStructBytes);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: SET_COUNTER command not sented", aStructBytes[63], null);
                        }
                        return;
                    }
                    if (Pic32Command != null)
                    {
                        Pic32Command("SET_COUNTER { Counter [" + aXYZABCounter + "] X " + aINIT.max_X + " X " + aINIT.max_X + " Y " + aINIT.max_Y + " Z " + aINIT.max_Z + " A " + aINIT.max_A + " B " + aINIT.max_B + " }", aStructBytes[63], null);
                    }
                }
            }
        }
        /// <summary>
        /// 
        /// command for test, future
        /// </summary>
        /// <param name="aJUST_XY"></param>
        /// <returns></returns>
        public void JustXY(JUST_XY aJUST_XY)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // The JUST_XY struct is sent as serialized, with only byte 63 replaced by the
                    // JUSTXY code.
                    byte[] aStructBytes = StructByteArray.RawSerializeEx(aJUST_XY);
                    aStructBytes = StructByteArray.CopyTo(aStructBytes, 64);
                    aStructBytes[63] = (byte)Command.JUSTXY;
                    try
                    {
                        myUsbInterface.OutPipe.Write(aStructBytes);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: JUSTXY command not sented", aStructBytes[63], null);
                        }
                        return;
                    }
                    if (Pic32Command != null)
                    {
                        Pic32Command("JUSTXY { Steps " + aJUST_XY.Steps + " }", aStructBytes[63], null);
                    }
                }
            }
        }
        public bool IsUSB
        {
            get
            {
                // Fixed true for this transport.
                return true;
            }
        }
        /// <summary>
        /// Write flash into eeprom, max 64 byte
        /// </summary>
        /// <param name="aBytes"></param>
        public void WRITE_FLASH(byte[] aBytes)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    byte[] aStructBytes = new byte[64];
                    // Up to 64 bytes are copied, but byte 63 is then set to FLASH_WRITE, so at
                    // most 63 payload bytes arrive. With 70 input bytes, the first 63 go out and
                    // the rest are dropped. A null array throws before the try.
                    if (aBytes.Length < aStructBytes.Length)
                    {
                        Array.Copy(aBytes, aStructBytes, aBytes.Length);
                    }
                    else
                    {
                        Array.Copy(aBytes, aStructBytes, aStructBytes.Length);
                    }
                    aStructBytes[63] = (byte)Command.FLASH_WRITE;
                    try
                    {
                        myUsbInterface.OutPipe.Write(aStructBytes);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: WRITE_FLASH command not sented", aStructBytes[63], null);
                        }
                        return;
                    }
                    if (Pic32Command != null)
                    {
                        Pic32Command("FLASH_WRITE", aStructBytes[63], aStructBytes);
                    }
                }
            }
        }
        /// <summary>
        /// Read 64 byte flash
        /// </summary>
        /// <returns></returns>
        public byte[] READ_FLASH()
        {
            lock (ThisLock)
            {
                // The result is the raw 64-byte reply, including byte 63; null means there was no
                // device or the read failed.
                Byte[] aPacket = new Byte[64];
                if (myDevice != null)
                {
                    try
                    {
                        SEND_COMMAND(Command.FLASH_READ, "FLASH_READ", "Error: FLASH_READ command not sented");

                        try
                        {
                            // Receive data
                            myUsbInterface.InPipe.Read(aPacket);
                        }
                        catch
                        {
                            DIS_CONNECT();
                            return null;
                        }
                    }
                    catch
                    {
                        DIS_CONNECT();
                    }
                    if (Pic32Command != null)
                    {
                        // The event always passes the whole reply as its bytes.
                        Pic32Command("FLASH_READ", 0x20, aPacket);
                    }
                    return aPacket;
                }
                return null;
            }
        }
        /// <summary>
        /// Write parametar for granit laser
        /// </summary>
        public bool WRITE_INIT_LASER_GRANIT(INIT_LASER aINIT)
        {

            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    byte[] aStructBytes = StructByteArray.RawSerializeEx(aINIT);
                    aStructBytes = StructByteArray.CopyTo(aStructBytes, 64);
                    aStructBytes[63] = (byte)Command.LASER_GRANIT_INIT;
                    try
                    {
                        myUsbInterface.OutPipe.Write(aStructBytes);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: WRITE_LASER_GRANIT_INIT command not sented", aStructBytes[63], null);
                        }
                        return false;
                    }
                    if (Pic32Command != null)
                    {
                        Pic32Command("WRITE_INIT_LASER_GRANIT_INIT { StartPower= " + aINIT.StartPower + " MaxPower= " + aINIT.MaxPower + " MaxSpeed= " + aINIT.MaxSpeed + " Options= " + aINIT.Options + " ID= " + aINIT.ID +
                            " OutputGranit= " + aINIT.OutputGranit + " LengthOfOutputGranit= " + aINIT.LengthOfOutputGranit + " OptionsGranit= " + aINIT.OptionsGranit + " }", aStructBytes[63], null);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Read init with output laser
        /// </summary>
        /// <returns></returns>
        public INIT_LASER READ_INIT_LASER()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    SEND_COMMAND(Command.LASER_READ_INIT, "LASER_READ_INIT", "Error: LASER_READ_INIT command not sented");
                    Byte[] aPacket = new Byte[64];
                    try
                    {
                        // Receive data
                        myUsbInterface.InPipe.Read(aPacket);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        return new INIT_LASER();
                    }
                    Byte[] aLASER_INIT = new Byte[myINITStructLength];
                    Array.Copy(aPacket, aLASER_INIT, aLASER_INIT.Length);
                    INIT_LASER aLASER_ODCZYTAJ_DANE = (INIT_LASER)StructByteArray.RawDeserializeEx(aLASER_INIT, typeof(INIT_LASER));
                    return aLASER_ODCZYTAJ_DANE;
                }
                return new INIT_LASER();
            }
        }
        /// <summary>
        /// Read laser data
        /// </summary>
        /// <returns></returns>
        public LASER_ODCZYTAJ_DANE READ_LASER_ONLINE()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    SEND_COMMAND(Command.LASER_READ_DATA, "LASER_READ_DATA", "Error: LASER_READ_DATA command not sented");
                    Byte[] aPacket = new Byte[64];
                    try
                    {
                        // Receive data
                        myUsbInterface.InPipe.Read(aPacket);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        return new LASER_ODCZYTAJ_DANE();
                    }
                    Byte[] aODCZYTAJ_LASER_BAJTY = new Byte[myINITStructLength];
                    Array.Copy(aPacket, aODCZYTAJ_LASER_BAJTY, aODCZYTAJ_LASER_BAJTY.Length);
                    LASER_ODCZYTAJ_DANE aLASER_ODCZYTAJ_DANE = (LASER_ODCZYTAJ_DANE)StructByteArray.RawDeserializeEx(aODCZYTAJ_LASER_BAJTY, typeof(LASER_ODCZYTAJ_DANE));
                    return aLASER_ODCZYTAJ_DANE;
                }
                return new LASER_ODCZYTAJ_DANE();
            }
        }
        /// <summary>
        /// Laser on or off
        /// </summary>
        /// <param name="aOn"></param>
        public void LASEROn_Off(bool aOn)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // Byte 0 is 1 for on and stays 0 for off, next to the matching LASER_ON or
                    // LASER_OFF code in byte 63.
                    Byte[] aPacket = new byte[64];
                    if (aOn == true)
                    {
                        aPacket[63] = (byte)Command.LASER_ON;
                    }
                    else
                    {
                        aPacket[63] = (byte)Command.LASER_OFF;
                    }
                    if (aOn == true)
                    {
                        aPacket[0] = 1;
                    }
                    try
                    {
                        myUsbInterface.OutPipe.Write(aPacket);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: LASEROn_Off command not sented", aPacket[63], null);
                        }
                        return;
                    }
                    if (Pic32Command != null)
                    {
                        Pic32Command("LASEROn_Off", aPacket[63], null);
                    }
                }
            }
        }

        /// <summary>
        /// No comunitate to new paketes
        /// </summary>
        public bool IsConnected()
        {
            lock (ThisLock)
            {
                // Always returns false while holding the lock. Link state comes from IS_CONNECTED
                // or from the reply-based overloads.
                return false;
            }
        }
        /// <summary>
        /// Comunication test
        /// </summary>
        /// <param name="aODCZYTAJ_DANE"></param>
        /// <returns></returns>
        public bool IsConnected(ReadData aODCZYTAJ_DANE)
        {
            // A reply with all eight of these fields at zero counts as no communication. Any
            // nonzero position, input, output or speed counts as connected.
            if ((aODCZYTAJ_DANE.X == 0) && (aODCZYTAJ_DANE.Y == 0) && (aODCZYTAJ_DANE.Z == 0) && (aODCZYTAJ_DANE.A == 0) &&
            (aODCZYTAJ_DANE.B == 0) && (aODCZYTAJ_DANE.WEJSCIA == 0) && (aODCZYTAJ_DANE.WYJSCIA == 0) && (aODCZYTAJ_DANE.Speed) == 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Comunication test
        /// </summary>
        /// <param name="aLASER_ODCZYTAJ_DANE"></param>
        /// <returns></returns>
        public bool IsConnected(LASER_ODCZYTAJ_DANE aLASER_ODCZYTAJ_DANE)
        {
            // A laser reply counts as no communication only when duty, period and XY frequency are
            // all zero.
            if ((aLASER_ODCZYTAJ_DANE.Pwm_duty == 0) && (aLASER_ODCZYTAJ_DANE.Pwm_period == 0) && (aLASER_ODCZYTAJ_DANE.XY_freq == 0))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Test command from test program
        /// </summary>    
        public void SET_TEST_CON2(TestCommands aTestCommand)
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // The test command value is converted to uint and sent in TEST_CON2.Output.
                    byte[] aStructBytes = StructByteArray.RawSerializeEx(new TEST_CON2() { Output = (uint)aTestCommand });
                    aStructBytes = StructByteArray.CopyTo(aStructBytes, 64);
                    aStructBytes[63] = (byte)Command.TEST_CON2;
                    try
                    {
                        myUsbInterface.OutPipe.Write(aStructBytes);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: SET_TEST_CON2 command not sented", aStructBytes[63], null);
                        }
                        return;
                    }
                    if (Pic32Command != null)
                    {
                        Pic32Command("TEST_CON2", aStructBytes[63], aStructBytes);
                    }
                }
            }
        }
        /// <summary>
        /// Test
        /// </summary>
        public void JEDEN_KROK()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // Sends MOVE_ONE_STEP with no payload.
                    SEND_COMMAND(Command.MOVE_ONE_STEP, "SEND_STEP", "Error: SEND_STEP command not sented");
                }
            }
        }
        /// <summary>
        /// For pic prosessing test
        /// </summary>
        public void READ_DEBUG_JOB_DATA()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // The reply is read even without a listener, but it is deserialized and
                    // reported only when one exists. The copy length is the ReadData size. Nothing
                    // is returned to the caller.
                    SEND_COMMAND(Command.DEBUG_JOB, "DEBUG_JOB", "Error: DEBUG_JOB command not sented");
                    Byte[] aPacket = new byte[64];
                    try
                    {
                        // Receive data
                        myUsbInterface.InPipe.Read(aPacket);
                    }
                    catch
                    {
                        DIS_CONNECT();
                        if (Pic32Command != null)
                        {
                            Pic32Command("Error: DEBUG_JOB command not sented", aPacket[63], null);
                        }
                        return;
                    }
                    if (Pic32Command != null)
                    {
                        Byte[] aPacketTest = new Byte[myODCZYTAJ_DANEStructLength];
                        Array.Copy(aPacket, aPacketTest, aPacketTest.Length);
                        DEBUG_JOB aDEBUG_JOB = (DEBUG_JOB)StructByteArray.RawDeserializeEx(aPacketTest, typeof(DEBUG_JOB));
                        Pic32Command("DEBUG_JOB { " + aDEBUG_JOB + " }", aPacket[63], null);
                    }
                }
            }

        }
        /// <summary>
        /// Transition for new position processing 
        /// </summary>
        public void CONTINUE_DEBUG_JOB()
        {
            lock (ThisLock)
            {
                if (myDevice != null)
                {
                    // Payload-free CONTINUE_DEBUG_JOB frame that lets the board go on to the next
                    // position after READ_DEBUG_JOB_DATA.
                    SEND_COMMAND(Commands.Command.CONTINUE_DEBUG_JOB, "CONTINUE_DEBUG_JOB", "Error: CONTINUE_DEBUG_JOB command not sented");
                }
            }
        }
    }
}
