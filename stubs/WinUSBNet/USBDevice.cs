// Stand-in for MadWizard WinUSBNet (USB access through WinUSB, outside code that can't be had
// here): no WinUSB device is attached, so GetDevices finds none and the program talks to the
// controller over LAN.
using System;

namespace MadWizard.WinUSBNet {
	/// <summary>
	/// The class of a USB interface.
	/// </summary>
	public enum USBBaseClass {
		None = 0x00,
		VendorSpecific = 0xFF
	}

	/// <summary>
	/// Names one attached device; none are found here.
	/// </summary>
	public class USBDeviceInfo {
	}

	/// <summary>
	/// The descriptor of a device.
	/// </summary>
	public class USBDeviceDescriptor {
		public string SerialNumber { get; internal set; }
	}

	/// <summary>
	/// One pipe of an interface.
	/// </summary>
	public class USBPipe {
		public void Write(byte[] aBuffer) {
			Write(aBuffer, 0, aBuffer.Length);
		}

		public void Write(byte[] aBuffer, int anOffset, int aLength) {
			throw new USBException("The device is not attached.");
		}

		public int Read(byte[] aBuffer) {
			throw new USBException("The device is not attached.");
		}
	}

	/// <summary>
	/// One interface of a device with its pipes.
	/// </summary>
	public class USBInterface {
		public USBDevice Device { get; internal set; }
		public USBPipe InPipe { get; } = new USBPipe();
		public USBPipe OutPipe { get; } = new USBPipe();
		public USBBaseClass BaseClass { get; internal set; }
	}

	/// <summary>
	/// The interfaces of a device.
	/// </summary>
	public class USBInterfaceCollection : System.Collections.Generic.List<USBInterface> {
		public USBInterface Find(USBBaseClass aBaseClass) {
			return base.Find(i => i.BaseClass == aBaseClass);
		}
	}

	/// <summary>
	/// Failure of a USB call.
	/// </summary>
	public class USBException : Exception {
		public USBException(string aMessage) : base(aMessage) {
		}
	}

	/// <summary>
	/// A WinUSB device.
	/// </summary>
	public class USBDevice : IDisposable {
		public USBDevice(USBDeviceInfo anInfo) {
			throw new USBException("The device is not attached.");
		}

		/// <summary>
		/// The attached devices with the given interface GUID: none here.
		/// </summary>
		public static USBDeviceInfo[] GetDevices(string aGuid) {
			return new USBDeviceInfo[0];
		}

		public USBInterfaceCollection Interfaces { get; } = new USBInterfaceCollection();
		public USBDeviceDescriptor Descriptor { get; } = new USBDeviceDescriptor();
		public int ControlPipeTimeout { get; set; }

		public void Dispose() {
		}
	}
}
