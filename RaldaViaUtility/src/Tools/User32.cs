/*
 * Declares the user32.dll FindWindow import; SetLastError lets callers read the Win32 error
 * afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace RaldaVia.Utility.Tools
{
	public static class User32
	{
		[DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
	}
}
