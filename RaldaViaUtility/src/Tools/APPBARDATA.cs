using System;

namespace RaldaVia.Utility.Tools
{
	public struct RECT
	{
		public int left;
		public int top;
		public int right;
		public int bottom;
	}


	/// <summary>
	/// Field order matches the Win32 APPBARDATA layout. cbSize must be set to the struct size
	/// before each call.
	/// </summary>
	public struct APPBARDATA
	{
        /// <summary>
        /// Size of the structure, in bytes
        /// </summary>
		public uint cbSize;

        /// <summary>
        /// The window handle to the appbar.
        /// </summary>
		public IntPtr hWnd;

        /// <summary>
        /// WM_APPBAR_CALLBACK 
        /// </summary>
		public uint uCallbackMessage;

        /// <summary>
        /// Edge(Left, Top, Right, Bottom) 
        /// </summary>
		public ABE uEdge;

        /// <summary>
        /// Rect
        /// </summary>
        public RECT rc;
		/// <summary>
		/// Message-specific value, used for example with ABM.SetState.
		/// </summary>
		public int lParam;
	}
}
