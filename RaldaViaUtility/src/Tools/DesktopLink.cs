/*
 * Creates a .lnk shortcut named aName on the current user's desktop through the Windows Script
 * Host shell COM object, and sets its target, icon and arguments before saving it.
 */
using System;
using System.Security;
using System.Security.Permissions;
using IWshRuntimeLibrary;

namespace RaldaVia.Utility.Tools
{
	public class DesktopLink
	{
		public static void Create(string aName, string aTargetPath, string aIconLocation, string aArguments)
		{
			string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

			WshShellClass shell = new WshShellClass();
			IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut) shell.CreateShortcut(desktopPath + "\\" + aName + ".lnk");

			shortcut.TargetPath = aTargetPath;
			shortcut.IconLocation = aIconLocation;
			shortcut.Arguments = aArguments;
			shortcut.Save();
		}
	}
}
