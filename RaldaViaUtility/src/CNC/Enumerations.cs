/*
 * Enumerations for CNC output and job description. C_Commands1 and Commands give every member its
 * own bit, so values can be OR-combined in a uint, but only Commands carries the Flags attribute,
 * which changes how combined values print. Dimension counts up from Unknown at 0, and DataFrom
 * fixes Undefined at 0 and Din66025 at 2.
 */
using System;

namespace RaldaVia.Utility.CNC
{
	public enum C_Commands1 : uint
	{
			 SpindleOn = 1,
			 PumpOn = 2,
         Relay3 = 4,
         Relay4 = 8,
         Relay5 = 16,
         Relay6 = 32,
         Relay7 = 64,
         Relay8 = 128,
         Relay10 = 256,
         Relay11 = 512,
         Relay12 = 1024,
         Relay13 = 2048,
         Relay14 = 4096,
         Relay15 = 8192,
         Relay16 = 16384,
         Relay17 = 32768
   }


   [FlagsAttribute]
   public enum Commands : uint
   {
         SpindleOn = 1,
         PumpOn = 2,
         StopOn = 4,
         Pause = 8,
         Selected = 16,
         Down = 32,
         G40 = 64,
         G41 = 128,
         G42 = 256,
         M995 = 512,
         M996 = 1024,
         M997 = 2048,
         M998 = 4096,
         M49 = 8192,
         AD0 = 16384,
         AD1 = 32768,
         AD2 = 65536
   }

	public enum Dimension
	{
		Unknown,
		Level2D,
		Level3D,
		Level4D,
      Level5D
	}

	public enum DataFrom
	{
		Undefined = 0,
		Din66025 = 2
	}

	public enum DeviationAxis
	{
		None,
		AToX,
		AToY
	}
}
