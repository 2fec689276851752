/*
 * Writes and reads string values under HKEY_CURRENT_USER, and creates a missing subkey when
 * writing.
 */
using Microsoft.Win32;

namespace RaldaVia.Utility.Tools
{
	public class Registry
	{
		public Registry()
		{
		}
		
		public void SetValue(string aSubkey, string aValue, string aContent)
		{
			RegistryKey rKey = null;

			if(SubKeyExist(aSubkey))
			{
				rKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(aSubkey, true);
			}
			else
			{
				rKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(aSubkey,RegistryKeyPermissionCheck.ReadWriteSubTree);
			}

			// The value named aContent receives aValue as its data.
			rKey.SetValue(aContent, aValue);
		}
		
		private bool SubKeyExist(string aSubkey)
		{
			if(Microsoft.Win32.Registry.CurrentUser.OpenSubKey(aSubkey) == null)
			{
				return false;
			}
			
			return true;
		}

		public string ReadSubKey_Software(string aSubKey, string aValueName)
		{
			if(SubKeyExist(aSubKey))
			{
				// A missing value gives null and a missing subkey gives an empty string; a value
				// that isn't a string makes the cast throw.
				return (string)Microsoft.Win32.Registry.CurrentUser.OpenSubKey(aSubKey).GetValue(aValueName);
			}
			
			return "";
		}
	}
}
