using System;
using System.Runtime.InteropServices;

namespace RaldaVia.Utility.Tools
{
	/// <summary>
	/// API-Aufrufe fuer Taskleiste
	/// </summary>
	public static class Shell32
	{
        /// <summary>
        /// The application sends this message to an appbar to request new states or positions.
        /// </summary>
        /// <param name="dwMessage">ABM_ Flag</param>
        [DllImport("shell32.dll", SetLastError = true)]
		public static extern IntPtr SHAppBarMessage(ABM dwMessage, [In] ref APPBARDATA pData);
	}
}
