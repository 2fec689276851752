/*
 * Queries WMI's Win32_OperatingSystem class in the default local scope and returns its
 * WindowsDirectory property, or an empty string if no instance comes back; when there are several
 * instances, the last one wins.
 */
using System.Management;

namespace RaldaVia.Utility.WMI {
	public class Sys {
		public Sys() {
		}

		public static string GetSysPath() {
			string result = "";

			ManagementScope oMs = new ManagementScope();
			ObjectQuery oQuery = new ObjectQuery("SELECT * FROM Win32_OperatingSystem");
			ManagementObjectSearcher oSearcher = new ManagementObjectSearcher(oMs, oQuery);
			ManagementObjectCollection oReturnCollection = oSearcher.Get();
			foreach(ManagementObject oReturn in oReturnCollection) {
				result = (string)oReturn["WindowsDirectory"];
			}

			return result;
		}

	}

}
