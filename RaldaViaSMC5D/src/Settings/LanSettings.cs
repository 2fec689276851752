/*
 * Holds network settings as plain strings and one integer port: address, second address, mask,
 * default gateway and host name. Nothing here parses or checks the address strings.
 */
using System;
namespace RaldaVia.SMC5D.Settings
{
	/// <summary>
	/// Summary description for LanSettings.
	/// </summary>
	[Serializable()]
	public class LanSettings
	{
		private string myIP = "";
		private string myIPn = "";
		private string myMask = "255.255.255.0";
		private string myDefaultGateway = "192.168.0.1";
		private string myHostname = "smc5d";
		/// <summary>
		/// Default port number, used until a different value is set or loaded.
		/// </summary>
		private int myConnectPort = 49656;

		public String IP
		{
			get { return this.myIP; }
			set { this.myIP = value; }
		}

		public String IPn
		{
			get { return this.myIPn; }
			set { this.myIPn = value; }
		}

		public String Mask
		{
			get { return this.myMask; }
			set { this.myMask = value; }
		}

		public String DefaultGateway
		{
			get { return this.myDefaultGateway; }
			set { this.myDefaultGateway = value; }
		}

		public String Hostname
		{
			get { return this.myHostname; }
			set { this.myHostname = value; }
		}

		/// <summary>
		/// Public name is Port though the backing field is myConnectPort.
		/// </summary>
		public int Port
		{
			get { return this.myConnectPort; }
			set { this.myConnectPort = value; }
		}

	}
}
