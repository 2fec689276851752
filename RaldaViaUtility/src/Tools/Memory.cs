/*
 * Reports physical memory in whole gibibytes, rounded; for example, 8,589,934,592 bytes gives 8.
 */
using System;
using Microsoft.VisualBasic.Devices;

namespace RaldaVia.Utility.Tools
{
	public class Memory
	{
		public static int GetTotalRAM()
		{
			ComputerInfo ci = new ComputerInfo();
			
			
			return (int) Math.Round( (decimal)ci.TotalPhysicalMemory/(1024*1024*1024) , 0);
		}
	}
}
