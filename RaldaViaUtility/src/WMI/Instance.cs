/*
 * Finds processes by name in order to detect, activate or close running program instances. Two and
 * Count compare against the current process's name, One checks for any process by name alone or by
 * name plus a window-title fragment, and Close asks matching windows to close.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace RaldaVia.Utility.WMI
{
	public class Instance
	{
		private const int WS_SHOWNORMAL = 1;
		private const int WS_RESTORE = 9;

		[DllImport("User32.dll")]
		static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);
		[DllImport("User32.dll")]
		static extern bool SetForegroundWindow(IntPtr hWnd);

		public Instance()
		{
		}
		
		public bool Two()
		{
			Process[] p = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
		
			if (p.Length > 1)
			{
				int current = Process.GetCurrentProcess().Id;
				// Picks the first process that isn't this one and brings its window to the front.
				HandleRunningInstance(p[0].Id != current ? p[0] : p[1]);
				return true;
			}
			
			return false;
		}
		
		public int Count
		{
			get
			{
				Process[] p = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
			
				return p.Length;
			}
		}

		public static bool One(string aByName)
		{
			Process[] Proc;
			
			Proc = Process.GetProcessesByName(aByName);
			if (Proc.Length > 0)
				return true;
			else
				return false;
		}

		public static void Close(string aByName, string aMainWindowTitleSubString)
		{
			Process[] Proc = Process.GetProcessesByName(aByName);
			for (int i = 0; i < Proc.Length; i++)
			{
				// An empty fragment matches every title.
				if(Proc[i].MainWindowTitle.IndexOf(aMainWindowTitleSubString) != -1)
				{
					Proc[i].CloseMainWindow(); 
					// Waits up to one second per process, so many matches can take several
					// seconds.
					Proc[i].WaitForExit(1000);
				}
			}
		}
		
		public static bool One(string aByName, string aMainWindowTitleSubString)
		{
			Process[] Proc;
			
			Proc = Process.GetProcessesByName(aByName);
			for (int i = 0; i < Proc.Length; i++)
			{
				if(Proc[i].MainWindowTitle.IndexOf(aMainWindowTitleSubString) != -1)
				{
					return true;
				}
			}
			
			return false;
		}
		
		private static void HandleRunningInstance(Process instance)
		{
			// Command 9 restores a minimized window before it is made the foreground window.
			ShowWindowAsync(instance.MainWindowHandle, WS_RESTORE);
			SetForegroundWindow(instance.MainWindowHandle);
		}
	}
}
