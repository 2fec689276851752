/*
 * Captures the taskbar's edge, bounds and state once, at construction, by sending SHAppBarMessage
 * to the window of class Shell_TrayWnd; the properties are a snapshot and aren't refreshed.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace RaldaVia.Utility.Tools
{
	public sealed class Taskbar
	{
		private const String ClassName = "Shell_TrayWnd";

		public Rectangle Bounds { get; private set; }

		public TaskbarPosition Position { get; private set; }

		public Point Location { get { return Bounds.Location; } }

		public Size Size { get { return Bounds.Size; } }

		public Boolean AlwaysOnTop { get; private set; }

		public Boolean AutoHide { get; private set; }

		public Taskbar()
		{
			IntPtr taskbarHandle = User32.FindWindow(ClassName, null);

			APPBARDATA data = new APPBARDATA();
			data.cbSize = (uint)Marshal.SizeOf(typeof(APPBARDATA));
			data.hWnd = taskbarHandle;

			IntPtr result = Shell32.SHAppBarMessage(ABM.GetTaskbarPos, ref data);
			// A zero result means the position query failed.
			if (result == IntPtr.Zero)
				throw new InvalidOperationException();

			Position = (TaskbarPosition)data.uEdge;
			Bounds = Rectangle.FromLTRB(data.rc.left, data.rc.top, data.rc.right, data.rc.bottom);

			data.cbSize = (uint)Marshal.SizeOf(typeof(APPBARDATA));

			result = Shell32.SHAppBarMessage(ABM.GetState, ref data);

			Int32 state = result.ToInt32();
			// The state is a bit mask in which 1 means auto-hide and 2 means always-on-top.
			AlwaysOnTop = ((state & 2) == 2);
			AutoHide = ((state & 1) == 1);
		}
	}
}
