// Stand-in for the SMC5D controller board (a device that can't be had here): it answers the LAN
// protocol of the program's driver (Core/Pic32LAN.cs, Core/TCPClient.cs) on 127.0.0.1: TCP,
// 64-byte packets, the command in byte 63, a 64-byte reply to each reading command. It keeps
// what is written to it (settings blocks, outputs, counters, flash), runs job records, jogs and
// reference moves at the speed it is given, and starts as a new board with an empty flash.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SMC5DBoard {
	/// <summary>
	/// The board: one listener, one thread per connection, one machine state behind a lock.
	/// </summary>
	public class Board : IDisposable {
		#region commands (byte 63)
		private const byte C_ESC = 1, C_START = 2, C_MOVE_MANUALLY_STOP = 3, C_STOP_JOB = 4, C_READ_DATA = 5,
			C_WRITE_DATA = 6, C_RESET_DATA = 7, C_SPEED_CHANGE = 8, C_PWM = 9, C_INIT = 10, C_READ_INIT = 11,
			C_MOVE_MANUALLY = 12, C_MOVE_TO_REF_SWITCH = 13, C_MOVE_FROM_REF_SWITCH = 14, C_RELAY_ON = 15,
			C_MOVE_ONE_STEP = 0x10, C_SET_COUNTER = 0x11, C_END_LOAD = 0x12, C_LASER_GRANIT_INIT = 0x13,
			C_LASER_READ_INIT = 20, C_LASER_READ_DATA = 0x15, C_FLASH_WRITE = 0x19, C_FLASH_READ = 0x20,
			C_INIT_REFERENCE_INPUT = 0x21, C_READ_INIT_REFERENCE_INPUT = 0x22, C_MOVE_MANUALLY_STEP = 0x23,
			C_MOVE_TO_SWITCH = 0x24, C_MOVE_FROM_SWITCH = 0x25, C_JOB_CONTINUE = 40, C_DEBUG_JOB = 0x30,
			C_RESET_INSPECTION_TIME = 50, C_STOP_MEASURE = 0x36, C_INIT2 = 0x38, C_JUSTXY = 0x40,
			C_CHANGE_BUFFOR_SIZE = 0x53, C_CHANGE_PWM = 0x55, C_SET_LCOUNTER = 0x56,
			C_PERMANENTLY_RELAY_ON = 0x57, C_PERMANENTLY_RELAY_OFF = 0x58, C_BACKLASH_STATUS = 80,
			C_UPDATE = 0x26, C_FLASH_UPDATE_DATA_LINE = 0x27, C_UPGRADE_KEY = 0x54;
		#endregion

		/// <summary>
		/// Length of one job record and of a packet.
		/// </summary>
		private const int C_RecordLength = 30, C_PacketLength = 64;
		/// <summary>
		/// The PIC timer clock: a speed is sent as timer ticks per step.
		/// </summary>
		private const double C_PicFreq = 80000000;
		/// <summary>
		/// Steps per second of a move sent without a speed.
		/// </summary>
		private const double C_DefaultRate = 4000;
		/// <summary>
		/// Way in steps from where a run towards a switch starts to the switch.
		/// </summary>
		private const double C_SwitchWay = 600;
		/// <summary>
		/// Job records the board holds: two buffers of this many (the smaller board).
		/// </summary>
		private const int C_BufferRecords = 450;
		private const ushort C_Firmware = 0x0101, C_Version = 1;
		/// <summary>
		/// An empty flash holds, in the driver's stored form, the digit zero in each of the 48
		/// places of its record: no serial number yet, no licence flags, no trial dates.
		/// </summary>
		private const byte C_EmptyFlash = 0x32;

		private readonly object myLock = new object();
		private readonly TcpListener myListener;
		private readonly List<TcpClient> myClients = new List<TcpClient>();
		private readonly Stopwatch myClock = Stopwatch.StartNew();
		private Thread myAcceptThread;
		private bool myStopped;

		private readonly int[] myPosition = new int[5];
		private uint myOutputs, myPermanentOutputs, myInputs, mySpeed;
		private byte myPwm, myPwmNumber;
		private readonly Dictionary<byte, byte[]> myBlocks = new Dictionary<byte, byte[]>();
		private readonly byte[] myFlash = new byte[C_PacketLength];
		private double myRunSeconds, myInspectionSeconds, myLastAdvance;

		private readonly Queue<byte[]> myRecords = new Queue<byte[]>();
		private readonly List<int> myChunkRecords = new List<int>();
		private byte[] myLastRecord;
		private bool myCompressed, myFirstChunk = true, myStarted, myHalted, myEnded, myEndSeen, myEndLoad;
		private int myChunksReceived, myLineIndex, myBufferRecords = C_BufferRecords, mySpeedPercent = 100;
		private byte[] myRecord;
		private int[] myRecordStart;
		private double myRecordDone;

		private Motion myMotion;

		/// <summary>
		/// A move that is not a job: a jog, a run to or from a switch, or a fixed way.
		/// </summary>
		private class Motion {
			public int[] Direction = new int[5];
			public double Rate, Way = double.PositiveInfinity, Done;
			public int[] Start;
			public uint InputMask;
			public bool InputLevel;
		}

		/// <summary>
		/// A board listening on 127.0.0.1 at the given port.
		/// </summary>
		public Board(int aPort) {
			myListener = new TcpListener(IPAddress.Loopback, aPort);
			for (int i = 0; i < 48; i++) {
				myFlash[i] = C_EmptyFlash;
			}
		}

		/// <summary>
		/// The flash as it is stored: the driver reads and writes its first 63 bytes.
		/// </summary>
		public byte[] Flash {
			get { lock (myLock) { return (byte[])myFlash.Clone(); } }
			set { lock (myLock) { Array.Copy(value, myFlash, Math.Min(value.Length, C_PacketLength - 1)); } }
		}

		/// <summary>
		/// Job records received since the board started.
		/// </summary>
		public int RecordsReceived { get; private set; }

		/// <summary>
		/// Firmware bytes received in update mode (32 a line), and the last upgrade key.
		/// </summary>
		public List<byte> Firmware { get; } = new List<byte>();
		public byte[] UpgradeKey { get; private set; }
		private bool myUpdateMode;

		/// <summary>
		/// The port the board listens on (the one the system chose when it was made with 0).
		/// </summary>
		public int Port {
			get { return ((IPEndPoint)myListener.LocalEndpoint).Port; }
		}

		public void Start() {
			myListener.Start();
			myAcceptThread = new Thread(Accept) { IsBackground = true, Name = "SMC5D board" };
			myAcceptThread.Start();
		}

		public void Dispose() {
			myStopped = true;
			myListener.Stop();
			lock (myClients) {
				foreach (TcpClient client in myClients) {
					client.Close();
				}
			}
		}

		private void Accept() {
			while (!myStopped) {
				TcpClient client;
				try {
					client = myListener.AcceptTcpClient();
				}
				catch (SocketException) {
					return;
				}
				catch (ObjectDisposedException) {
					return;
				}
				lock (myClients) {
					myClients.Add(client);
				}
				new Thread(() => Serve(client)) { IsBackground = true, Name = "SMC5D board client" }.Start();
			}
		}

		private void Serve(TcpClient aClient) {
			try {
				NetworkStream stream = aClient.GetStream();
				byte[] packet = new byte[C_PacketLength];
				while (ReadExactly(stream, packet)) {
					byte[] reply;
					if (packet[63] == C_WRITE_DATA) {
						byte[] chunk = new byte[myBufferRecords * C_RecordLength];
						if (!ReadExactly(stream, chunk)) {
							break;
						}
						lock (myLock) {
							TakeChunk(chunk);
						}
						continue;
					}
					lock (myLock) {
						reply = Handle(packet);
					}
					if (reply != null) {
						reply[63] = packet[63];
						stream.Write(reply, 0, reply.Length);
					}
				}
			}
			catch (Exception e) when (e is System.IO.IOException || e is ObjectDisposedException || e is SocketException) {
			}
			aClient.Close();
			lock (myClients) {
				myClients.Remove(aClient);
			}
		}

		private static bool ReadExactly(NetworkStream aStream, byte[] aBuffer) {
			int read = 0;
			while (read < aBuffer.Length) {
				int n = aStream.Read(aBuffer, read, aBuffer.Length - read);
				if (n == 0) {
					return false;
				}
				read += n;
			}
			return true;
		}

		/// <summary>
		/// Carries out one command packet; returns the reply of a reading command, else null.
		/// </summary>
		private byte[] Handle(byte[] aPacket) {
			Advance();
			byte command = aPacket[63];
			switch (command) {
				case C_READ_DATA:
					return GetReadData();
				case C_INIT:
				case C_INIT2:
				case C_LASER_GRANIT_INIT:
				case C_INIT_REFERENCE_INPUT:
				case 0x33:	// INIT_EXTRA_AXES
				case 0x37:	// INIT_HANDWHEEL
				case 0x51:	// INIT_JOYSTICK
					myBlocks[command] = (byte[])aPacket.Clone();
					if (command == C_INIT_REFERENCE_INPUT) {
						// Reference switches start released: an inverted (opening) switch reads 1.
						uint masks = U32(aPacket, 0) | U32(aPacket, 4) | U32(aPacket, 8) | U32(aPacket, 12) | U32(aPacket, 16) | U32(aPacket, 20);
						myInputs = (myInputs & ~masks) | (U32(aPacket, 52) & masks);
					}
					return null;
				case C_READ_INIT:
					return GetBlock(C_INIT);
				case C_READ_INIT_REFERENCE_INPUT:
					return GetBlock(C_INIT_REFERENCE_INPUT);
				case C_LASER_READ_INIT:
					return GetBlock(C_LASER_GRANIT_INIT);
				case C_LASER_READ_DATA:
				case C_BACKLASH_STATUS:
					// No laser is attached and the axes have no play: all values zero.
					return new byte[C_PacketLength];
				case C_UPDATE:
					myUpdateMode = true;
					return null;
				case C_FLASH_UPDATE_DATA_LINE:
					Firmware.AddRange(aPacket.Take(32));
					return null;
				case C_UPGRADE_KEY:
					UpgradeKey = aPacket.Take(16).ToArray();
					return null;
				case C_FLASH_READ:
					return (byte[])myFlash.Clone();
				case C_FLASH_WRITE:
					Array.Copy(aPacket, myFlash, C_PacketLength - 1);
					return null;
				case C_DEBUG_JOB:
					byte[] debug = new byte[C_PacketLength];
					PutI32(debug, 0, myLineIndex);
					if (myRecord != null) {
						Array.Copy(myRecord, 0, debug, 4, C_RecordLength);
					}
					PutI32(debug, 34, myPosition[0]);
					PutI32(debug, 38, myPosition[1]);
					PutI32(debug, 42, myPosition[2]);
					return debug;
				case C_SET_COUNTER:
					for (int axis = 0; axis < 5; axis++) {
						if ((aPacket[56] & (1 << axis)) != 0) {
							myPosition[axis] = I32(aPacket, axis * 4);
						}
					}
					return null;
				case C_SET_LCOUNTER:
					myLineIndex = (int)U32(aPacket, 12);
					return null;
				case C_RELAY_ON:
					myOutputs = U32(aPacket, 20);
					myPwm = aPacket[24];
					return null;
				case C_PERMANENTLY_RELAY_ON:
					myPermanentOutputs |= U32(aPacket, 20);
					return null;
				case C_PERMANENTLY_RELAY_OFF:
					myPermanentOutputs &= ~U32(aPacket, 20);
					return null;
				case C_PWM:
				case C_CHANGE_PWM:
					myPwm = aPacket[24];
					myPwmNumber = (byte)((aPacket[25] & 16) != 0 ? 1 : (aPacket[25] & 32) != 0 ? 2 : 0);
					return null;
				case C_CHANGE_BUFFOR_SIZE:
					myBufferRecords = U16(aPacket, 0);
					return null;
				case C_SPEED_CHANGE:
					mySpeedPercent = (int)U32(aPacket, 16);
					return null;
				case C_RESET_DATA:
					// A halted job is kept, so that JOB_CONTINUE runs it on.
					if (!myHalted) {
						ResetJob();
					}
					return null;
				case C_START:
					myStarted = true;
					myHalted = false;
					return null;
				case C_STOP_JOB:
					myHalted = true;
					return null;
				case C_JOB_CONTINUE:
					myHalted = false;
					return null;
				case C_END_LOAD:
					myEndLoad = true;
					return null;
				case C_ESC:
					ResetJob();
					myMotion = null;
					return null;
				case C_MOVE_MANUALLY_STOP:
				case C_STOP_MEASURE:
					myMotion = null;
					return null;
				case C_RESET_INSPECTION_TIME:
					myInspectionSeconds = 0;
					return null;
				case C_MOVE_MANUALLY:
					StartMotion(aPacket[10], U32(aPacket, 16), double.PositiveInfinity, 0, false);
					return null;
				case C_MOVE_MANUALLY_STEP:
				case C_MOVE_ONE_STEP:
					Motion step = NewMotion(aPacket[10], 0);
					for (int axis = 0; axis < 5; axis++) {
						myPosition[axis] += step.Direction[axis];
					}
					return null;
				case C_JUSTXY:
					StartMotion(aPacket[2], 0, U16(aPacket, 0), 0, false);
					return null;
				case C_MOVE_TO_REF_SWITCH:
				case C_MOVE_FROM_REF_SWITCH:
					StartReferenceMotion(aPacket[12], command == C_MOVE_TO_REF_SWITCH);
					return null;
				case C_MOVE_TO_SWITCH:
				case C_MOVE_FROM_SWITCH:
					// The run ends where the input reads 1, or 0 where its INWERTUJ bit is set.
					uint mask = U32(aPacket, 4);
					StartMotion(aPacket[12], U32(aPacket, 0), C_SwitchWay, mask, (U32(aPacket, 8) & mask) == 0);
					return null;
			}
			return null;
		}

		private byte[] GetBlock(byte aCommand) {
			byte[] block;
			return myBlocks.TryGetValue(aCommand, out block) ? (byte[])block.Clone() : new byte[C_PacketLength];
		}

		/// <summary>
		/// The READ_DATA reply in the driver's ReadData layout.
		/// </summary>
		private byte[] GetReadData() {
			byte[] data = new byte[C_PacketLength];
			for (int axis = 0; axis < 5; axis++) {
				PutI32(data, axis * 4, myPosition[axis]);
			}
			PutI32(data, 20, myLineIndex);
			PutI32(data, 24, (int)myRunSeconds);
			PutI32(data, 28, (int)mySpeed);
			PutI32(data, 32, (int)(myOutputs | myPermanentOutputs));
			PutI32(data, 36, (int)myInputs);
			data[40] = myPwm;
			data[42] = myPwmNumber;
			PutU16(data, 48, C_Version);
			PutU16(data, 54, (ushort)(C_Firmware | (myUpdateMode ? 0x4000 : 0)));
			PutU16(data, 56, GetJobMode());
			PutU16(data, 58, (ushort)Math.Min(ushort.MaxValue, myInspectionSeconds));
			return data;
		}

		/// <summary>
		/// The JobMode bits: 1 wants data, 2 halted, 4 working, 8 job ended.
		/// </summary>
		private ushort GetJobMode() {
			if (myMotion != null) {
				return 4;
			}
			if (myHalted) {
				return 2;
			}
			if (myEnded) {
				return 8;
			}
			ushort mode = (ushort)(myStarted ? 4 : 0);
			bool wantsData = myStarted ? (myChunkRecords.Count < 2 && !myEndSeen && !myEndLoad) : (myChunksReceived > 0 && myChunksReceived < 2);
			return (ushort)(wantsData ? mode | 1 : mode);
		}

		private void ResetJob() {
			myRecords.Clear();
			myChunkRecords.Clear();
			myRecord = null;
			myLastRecord = null;
			myFirstChunk = true;
			myStarted = myHalted = myEnded = myEndSeen = myEndLoad = false;
			myChunksReceived = 0;
			mySpeed = 0;
		}

		/// <summary>
		/// Takes one WRITE_DATA buffer: raw 30-byte records, or records packed behind a content
		/// mask (the first one whole behind 0xFFFF), up to the last record of the job.
		/// </summary>
		private void TakeChunk(byte[] aChunk) {
			Advance();
			myChunksReceived++;
			if (myFirstChunk) {
				myFirstChunk = false;
				myCompressed = aChunk[0] == 0xFF && aChunk[1] == 0xFF;
			}
			int count = 0;
			int pos = 0;
			while (!myEndSeen && pos + 2 <= aChunk.Length) {
				byte[] record;
				if (myCompressed) {
					record = Unpack(aChunk, ref pos);
				} else {
					if (pos + C_RecordLength > aChunk.Length) {
						break;
					}
					record = new byte[C_RecordLength];
					Array.Copy(aChunk, pos, record, 0, C_RecordLength);
					pos += C_RecordLength;
				}
				myRecords.Enqueue(record);
				count++;
				myEndSeen = (record[25] & 1) != 0;
				// The packer stops once the next record might not fit into the buffer.
				if (myCompressed && pos + C_RecordLength + 2 > aChunk.Length) {
					break;
				}
			}
			if (count > 0) {
				myChunkRecords.Add(count);
				RecordsReceived += count;
			}
		}

		private byte[] Unpack(byte[] aChunk, ref int aPos) {
			ushort content = U16(aChunk, aPos);
			aPos += 2;
			byte[] record = new byte[C_RecordLength];
			if (content == 0xFFFF || myLastRecord == null) {
				Array.Copy(aChunk, aPos, record, 0, C_RecordLength);
				aPos += C_RecordLength;
			} else {
				Array.Copy(myLastRecord, record, C_RecordLength);
				// Field offsets and sizes in the order of the mask bits.
				int[] offsets = { 0, 2, 4, 6, 8, 10, 12, 16, 20, 24, 25, 26, 28 };
				int[] sizes = { 2, 2, 2, 2, 2, 2, 4, 4, 4, 1, 1, 2, 2 };
				for (int bit = 0; bit < offsets.Length; bit++) {
					if ((content & (1 << bit)) != 0) {
						Array.Copy(aChunk, aPos, record, offsets[bit], sizes[bit]);
						aPos += sizes[bit];
					}
				}
			}
			myLastRecord = record;
			return record;
		}

		/// <summary>
		/// Moves the machine on by the time passed since the last call.
		/// </summary>
		private void Advance() {
			double now = myClock.Elapsed.TotalSeconds;
			double time = now - myLastAdvance;
			myLastAdvance = now;
			if (myMotion != null) {
				myRunSeconds += time;
				myInspectionSeconds += time;
				AdvanceMotion(time);
				return;
			}
			if (!myStarted || myHalted || myEnded) {
				return;
			}
			myRunSeconds += time;
			myInspectionSeconds += time;
			while (time > 0 && !myEnded) {
				if (myRecord == null) {
					if (myRecords.Count == 0) {
						return;
					}
					myRecord = myRecords.Dequeue();
					myRecordStart = (int[])myPosition.Clone();
					myRecordDone = 0;
					myLineIndex++;
					mySpeed = U32(myRecord, 16);
					myOutputs = U32(myRecord, 20);
					myPwm = myRecord[24];
				}
				int steps = 0;
				for (int axis = 0; axis < 5; axis++) {
					steps = Math.Max(steps, U16(myRecord, axis * 2));
				}
				double rate = GetRate(mySpeed) * mySpeedPercent / 100.0;
				double left = steps - myRecordDone;
				double possible = time * rate;
				if (possible < left) {
					myRecordDone += possible;
					time = 0;
				} else {
					myRecordDone = steps;
					time -= left / rate;
				}
				for (int axis = 0; axis < 5; axis++) {
					int sign = (U16(myRecord, 10) & (0x80 >> axis)) != 0 ? 1 : -1;
					myPosition[axis] = myRecordStart[axis] + sign * (int)Math.Round(steps == 0 ? 0 : U16(myRecord, axis * 2) * myRecordDone / steps);
				}
				if (myRecordDone >= steps) {
					myEnded = (myRecord[25] & 1) != 0;
					myRecord = null;
					// A buffer is free again once its last record has run.
					if (myChunkRecords.Count > 0 && --myChunkRecords[0] == 0) {
						myChunkRecords.RemoveAt(0);
					}
					if (myEnded) {
						mySpeed = 0;
					}
				}
			}
		}

		private void AdvanceMotion(double aTime) {
			myMotion.Done = Math.Min(myMotion.Way, myMotion.Done + aTime * myMotion.Rate);
			for (int axis = 0; axis < 5; axis++) {
				myPosition[axis] = myMotion.Start[axis] + myMotion.Direction[axis] * (int)Math.Round(myMotion.Done);
			}
			if (myMotion.Done >= myMotion.Way) {
				if (myMotion.InputMask != 0) {
					myInputs = myMotion.InputLevel ? myInputs | myMotion.InputMask : myInputs & ~myMotion.InputMask;
				}
				myMotion = null;
				mySpeed = 0;
			}
		}

		/// <summary>
		/// A run to a reference switch ends where the switch closes; a run from it ends where it
		/// opens again after the way set in INIT_REFERENCE for that axis.
		/// </summary>
		private void StartReferenceMotion(byte aManualMoveAxis, bool aToSwitch) {
			byte[] reference = GetBlock(C_INIT_REFERENCE_INPUT);
			Motion motion = NewMotion(aManualMoveAxis, 0);
			uint mask = 0;
			int way = 0;
			int[] moveFrom = { U16(reference, 42), U16(reference, 44), U16(reference, 46), I32(reference, 48), I32(reference, 59) };
			for (int axis = 0; axis < 5; axis++) {
				if (motion.Direction[axis] != 0) {
					mask |= U32(reference, axis * 4);
					way = Math.Max(way, moveFrom[axis]);
				}
			}
			uint speed = U32(reference, motion.Direction[0] != 0 || motion.Direction[1] != 0 ? 24 : motion.Direction[2] != 0 ? 28 : motion.Direction[3] != 0 ? 32 : 36);
			bool inverted = (U32(reference, 52) & mask) != 0;
			StartMotion(aManualMoveAxis, speed, aToSwitch ? C_SwitchWay : Math.Max(1, way), mask, aToSwitch != inverted);
		}

		private void StartMotion(byte aManualMoveAxis, uint aSpeed, double aWay, uint anInputMask, bool anInputLevel) {
			myMotion = NewMotion(aManualMoveAxis, aSpeed);
			myMotion.Way = aWay;
			myMotion.InputMask = anInputMask;
			myMotion.InputLevel = anInputLevel;
			mySpeed = aSpeed;
		}

		/// <summary>
		/// The directions of a ManualMoveAxis code: 1-10 one axis plus/minus, 11-14 the XY
		/// diagonals, 15-18 both X drives.
		/// </summary>
		private Motion NewMotion(byte aManualMoveAxis, uint aSpeed) {
			Motion motion = new Motion { Rate = GetRate(aSpeed), Start = (int[])myPosition.Clone() };
			if (aManualMoveAxis >= 1 && aManualMoveAxis <= 10) {
				motion.Direction[(aManualMoveAxis - 1) / 2] = aManualMoveAxis % 2 == 1 ? 1 : -1;
			} else if (aManualMoveAxis >= 11 && aManualMoveAxis <= 14) {
				motion.Direction[0] = aManualMoveAxis <= 12 ? 1 : -1;
				motion.Direction[1] = aManualMoveAxis % 2 == 1 ? 1 : -1;
			} else if (aManualMoveAxis >= 15 && aManualMoveAxis <= 18) {
				motion.Direction[0] = aManualMoveAxis % 2 == 1 ? 1 : -1;
			}
			return motion;
		}

		/// <summary>
		/// Steps per second for a speed given as timer ticks per step.
		/// </summary>
		private static double GetRate(uint aPeriod) {
			return aPeriod == 0 ? C_DefaultRate : C_PicFreq / aPeriod;
		}

		private static uint U32(byte[] aBytes, int anOffset) {
			return BitConverter.ToUInt32(aBytes, anOffset);
		}

		private static int I32(byte[] aBytes, int anOffset) {
			return BitConverter.ToInt32(aBytes, anOffset);
		}

		private static ushort U16(byte[] aBytes, int anOffset) {
			return BitConverter.ToUInt16(aBytes, anOffset);
		}

		private static void PutI32(byte[] aBytes, int anOffset, int aValue) {
			Array.Copy(BitConverter.GetBytes(aValue), 0, aBytes, anOffset, 4);
		}

		private static void PutU16(byte[] aBytes, int anOffset, ushort aValue) {
			Array.Copy(BitConverter.GetBytes(aValue), 0, aBytes, anOffset, 2);
		}
	}
}
