/*
 * Writes and reads string registry values under a subkey of a given root, turning any exception
 * into a false result.
 */
using System;
using Microsoft.Win32;

namespace WeldaLio.Ko
{
	internal static class RegistryHelper
	{
		public static bool SetValue(RegistryKey root, string subKey, string name, string value)
		{
			try
			{
				using (RegistryKey key = root.CreateSubKey(subKey))
				{
					key.SetValue(name, value, RegistryValueKind.String);
				}
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public static bool TryGetValue(RegistryKey root, string subKey, string name, out string value)
		{
			value = null;
			try
			{
				using (RegistryKey key = root.OpenSubKey(subKey))
				{
					if (key != null)
					{
						// A missing value, or a value of another kind such as a DWORD, becomes
						// null and so yields false.
						value = key.GetValue(name) as string;
					}
				}
			}
			catch (Exception)
			{
				return false;
			}
			return value != null;
		}
	}
}
