/*
 * Decides for each run whether a popup is due, keyed by a Guid and the settings' Period.
 * EvaluateRun asks PopupCounter before it counts the current run, so the answer depends on the
 * count left by earlier runs.
 */
using System;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;

namespace WeldaLio.Ko
{
	internal class PopupChecker : IDisposable
	{
		private readonly Guid key;
		private readonly PopupWindowSettings settings;

		public PopupChecker(PlatformType platform, Guid key, PopupWindowSettings settings)
		{
			this.key = key;
			this.settings = settings;
		}

		/// <summary>
		/// 記錄這次執行，並說明此時是否要出現視窗。
		/// </summary>
		public bool EvaluateRun()
		{
			bool show = PopupCounter.ShouldShowWindow(this.key, this.settings.Period);
			PopupCounter.IncreaseKeyDownCount(this.key);
			return show;
		}

		public void Dispose()
		{
		}
	}
}
