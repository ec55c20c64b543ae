/*
 * Keeps a per-window count in the current user's registry, keyed by the window's GUID, and uses it
 * to decide when a popup appears. IncreaseKeyDownCount reads the count through TryGetKeyDownCount
 * and writes it back plus one. ShouldShowWindow reads the same value and shows the window when
 * nothing valid is stored or the count is a multiple of the period. Counts are stored as Base64 of
 * the decimal text.
 */
using System;
using System.Globalization;
using System.Text;
using WeldaLio.Constants;
using WeldaLio.Ko;
using Microsoft.Win32;

namespace WeldaLio
{
	internal static class PopupCounter
	{
		private static string GetValueName(Guid guid)
		{
			return string.Format("Software\\PriraDex\\PopupWindow\\{0}", guid.ToString("B"));
		}

		private static string EncodeTimes(int times)
		{
			return Convert.ToBase64String(Encoding.Default.GetBytes(times.ToString(CultureInfo.InvariantCulture)));
		}

		/// <summary>
		/// 更新按下次數。
		/// </summary>
		/// <param name="key">這個視窗的 GUID 標籤。</param>
		/// <returns>說明更新資訊是否成功。</returns>
		public static bool IncreaseKeyDownCount(Guid key)
		{
			int times;
			// A missing value, or one that fails to decode or parse, restarts the count at 1.
			if (!TryGetKeyDownCount(key, out times))
			{
				times = 1;
			}
			else
			{
				times++;
			}
			return RegistryHelper.SetValue(Registry.CurrentUser, "Software\\PriraDex\\PopupWindow", GetValueName(key), EncodeTimes(times));
		}

		/// <summary>
		/// 依間隔取得適當的答覆。
		/// </summary>
		/// <param name="key">這個視窗的 GUID 標籤。</param>
		/// <param name="period">間隔時間。</param>
		/// <returns>說明此時是否要出現視窗。</returns>
		public static bool ShouldShowWindow(Guid key, int period)
		{
			int intKeyDownCount;
			if (!TryGetKeyDownCount(key, out intKeyDownCount))
			{
				return true;
			}
			// With period 3, counts 3 and 6 show the window and 4 does not; a period of 0 makes
			// the modulo throw.
			if (intKeyDownCount%period == 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 取得按下次數。
		/// </summary>
		/// <param name="key">這個視窗的 GUID 標籤。</param>
		/// <param name="keyDownCount">輸出的按鍵次數。</param>
		/// <returns>說明是否已經有資料初始化過。</returns>
		private static bool TryGetKeyDownCount(Guid key, out int keyDownCount)
		{
			keyDownCount = 1;
			string value;
			if (!RegistryHelper.TryGetValue(Registry.CurrentUser, "Software\\PriraDex\\PopupWindow", GetValueName(key), out value))
			{
				return false;
			}
			try
			{
				string s = Encoding.Default.GetString(Convert.FromBase64String(value));
				keyDownCount = Convert.ToInt32(s);
			}
			catch (Exception)
			{
				return false;
			}
			return true;
		}
	}
}
