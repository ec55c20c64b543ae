/*
 * Show wraps the settings in a PopupPlugin and starts a PopupWindowThread with it, the platform,
 * the popup type and the key.
 */
using System;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Constants;
using WeldaLio.Ko;

namespace WeldaLio
{
	public static class PopupWindow
	{
		/// <summary>
		/// 在自己的執行緒上啟動互動視窗，立即返回。
		/// </summary>
		public static void Show(PlatformType platform, PopupType popupType, Guid key, PopupWindowSettings settings)
		{
			PopupPlugin plugin = new PopupPlugin(settings);
			new PopupWindowThread(platform, popupType, key, plugin).Start();
		}
	}
}
