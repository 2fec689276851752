/*
 * Maps the Windows major.minor version from Environment.OSVersion to an integer code and a display
 * name; for example, 6.1 gives 8 and "Windows 7". Versions not listed, including anything after
 * 6.2, give Unknown.
 */
using System;

namespace RaldaVia.Utility.Tools
{
	public static  class WinOS
	{
		public static readonly int Unknown= 0;
		public static readonly int Win98= 1;
		public static readonly int WinME= 2;
		public static readonly int WinNT4= 3;
		public static readonly int Win2000= 4;
		public static readonly int WinXP= 5;
		public static readonly int Win2003= 6;
		public static readonly int WinVista= 7;
		public static readonly int Win7= 8;
		public static readonly int Win8= 9;
		
		public static int GetOS()
		{
			Version v = Environment.OSVersion.Version;
	    	
			// Only the major and minor numbers are compared; platform and build aren't checked.
			if(v.Major == 4 && v.Minor == 10)
				return Win98;
			if(v.Major == 4 && v.Minor == 90)
				return WinME;
			if(v.Major == 4 && v.Minor == 0)
				return WinNT4;
			if(v.Major == 5 && v.Minor == 0)
				return Win2000;
			if(v.Major == 5 && v.Minor == 1)
				return WinXP;
			if(v.Major == 5 && v.Minor == 2)
				return Win2003;
			if(v.Major == 6 && v.Minor == 0)
				return WinVista;
			if(v.Major == 6 && v.Minor == 1)
				return Win7;
			if(v.Major == 6 && v.Minor == 2)
				return Win8;
			
			return Unknown;
		}
		
		public static string GetOSString()
		{
			
			// The cases use literal numbers because static readonly fields can't be case labels,
			// so they must be kept equal to the fields above.
			switch ( GetOS() )
			{
				case 1:    return "Windows 98";
				case 2:    return "Windows ME";
				case 3:    return "Windows NT4";
				case 4:    return "Windows 2000";
				case 5:    return "Windows XP";
				case 6:    return "Windows 2003 Server";
				case 7:    return "Windows Vista";
				case 8:    return "Windows 7";
				case 9:    return "Windows 8";
			}
			
			return "Unbekannt";
		}

		public static string GetSP()
		{
			return System.Environment.OSVersion.ServicePack;
		}
	}
}
