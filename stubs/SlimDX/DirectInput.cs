// Stand-in for SlimDX DirectInput (game controller access through DirectX, outside code that can't
// be had here): no game controller is attached, so GetDevices lists none and GamePadAdmin reports
// that it found no device.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SlimDX {
	/// <summary>
	/// The outcome of a DirectX call; every call here succeeds.
	/// </summary>
	public struct Result {
		private int myCode;

		/// <summary>
		/// True when the call failed.
		/// </summary>
		public bool IsFailure {
			get { return myCode < 0; }
		}

		/// <summary>
		/// The outcome of the most recent call.
		/// </summary>
		public static Result Last {
			get { return new Result(); }
		}
	} // struct Result
} // namespace SlimDX

namespace SlimDX.DirectInput {
	/// <summary>
	/// The kinds of device to list.
	/// </summary>
	public enum DeviceClass {
		All = 0,
		GameController = 4
	}

	/// <summary>
	/// Which devices to list.
	/// </summary>
	[Flags]
	public enum DeviceEnumerationFlags {
		AllDevices = 0,
		AttachedOnly = 1
	}

	/// <summary>
	/// How a device is shared with other windows and programs.
	/// </summary>
	[Flags]
	public enum CooperativeLevel {
		Exclusive = 1,
		Nonexclusive = 2,
		Foreground = 4,
		Background = 8
	}

	/// <summary>
	/// The kind of one object (axis, button) of a device.
	/// </summary>
	[Flags]
	public enum ObjectDeviceType {
		RelativeAxis = 1,
		AbsoluteAxis = 2,
		Axis = 3,
		Button = 12
	}

	/// <summary>
	/// A failed DirectInput call.
	/// </summary>
	public class DirectInputException : Exception {
		public DirectInputException(string aMessage) : base(aMessage) {
		}
	} // class DirectInputException

	/// <summary>
	/// One attached device.
	/// </summary>
	public class DeviceInstance {
		public Guid InstanceGuid { get; set; }
	} // class DeviceInstance

	/// <summary>
	/// One object (axis, button) of a device.
	/// </summary>
	public class DeviceObjectInstance {
		public ObjectDeviceType ObjectType { get; set; }
	} // class DeviceObjectInstance

	/// <summary>
	/// The properties of one object of a device.
	/// </summary>
	public class ObjectProperties {
		private int myMinimum;
		private int myMaximum;

		/// <summary>
		/// The values the axis reports run from aMinimum to aMaximum.
		/// </summary>
		public void SetRange(int aMinimum, int aMaximum) {
			myMinimum = aMinimum;
			myMaximum = aMaximum;
		}
	} // class ObjectProperties

	/// <summary>
	/// The axes and buttons of a game controller when it was last read.
	/// </summary>
	public class JoystickState {
		private bool[] myButtons = new bool[128];

		public int X { get; set; }
		public int Y { get; set; }
		public int Z { get; set; }

		/// <summary>
		/// Whether each button is pressed.
		/// </summary>
		public bool[] GetButtons() {
			return myButtons;
		}
	} // class JoystickState

	/// <summary>
	/// The DirectInput interface; no game controller is attached.
	/// </summary>
	public class DirectInput : IDisposable {
		private List<DeviceInstance> myDevices = new List<DeviceInstance>();

		/// <summary>
		/// The devices of a class; none is attached.
		/// </summary>
		public IList<DeviceInstance> GetDevices(DeviceClass aClass, DeviceEnumerationFlags aFlags) {
			return myDevices.AsReadOnly();
		}

		internal bool IsAttached(Guid aGuid) {
			return myDevices.Exists(d => d.InstanceGuid == aGuid);
		}

		public void Dispose() {
		}
	} // class DirectInput

	/// <summary>
	/// A game controller; only an attached one can be created.
	/// </summary>
	public class Joystick : IDisposable {
		private JoystickState myState = new JoystickState();
		private List<DeviceObjectInstance> myObjects = new List<DeviceObjectInstance>();

		public Joystick(DirectInput aDirectInput, Guid aGuid) {
			if (!aDirectInput.IsAttached(aGuid)) {
				throw new DirectInputException("The device is not attached.");
			}
		}

		public Result SetCooperativeLevel(Control aControl, CooperativeLevel aLevel) {
			return new Result();
		}

		public IList<DeviceObjectInstance> GetObjects() {
			return myObjects;
		}

		public ObjectProperties GetObjectPropertiesById(int aId) {
			return new ObjectProperties();
		}

		public Result Acquire() {
			return new Result();
		}

		public Result Unacquire() {
			return new Result();
		}

		public Result Poll() {
			return new Result();
		}

		public JoystickState GetCurrentState() {
			return myState;
		}

		public void Dispose() {
		}
	} // class Joystick
} // namespace SlimDX.DirectInput
