/*
 * Converts dotted IPv4 text to a uint and back, packing the four address bytes in the machine's
 * byte order.
 */
using System;
using System.Net;

namespace RaldaVia.SMC5D.Core
{
	internal class IP
	{
		public static uint ToUInt(string addr)
		{
			return BitConverter.ToUInt32(IPAddress.Parse(addr).GetAddressBytes(), 0);
		}

		public static string ToAddr(uint address)
		{
			return new IPAddress(BitConverter.GetBytes(address)).ToString();
		}
	}
}
