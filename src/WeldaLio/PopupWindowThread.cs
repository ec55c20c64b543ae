/*
 * Runs one popup on its own worker thread. PopupChecker decides from the plugin settings whether
 * to show it, and if so a modal PopupDialog built with that checker blocks this thread until it
 * closes.
 */
using System;
using System.Threading;
using WeldaLio.Bo;
using WeldaLio.Constants;
using WeldaLio.Gui;
using WeldaLio.Ko;

namespace WeldaLio
{
	internal sealed class PopupWindowThread : WorkerThread
	{
		private readonly PopupType popupType;
		private readonly Guid key;
		private readonly PopupPlugin plugin;
		private readonly PlatformType platform;

		/// <summary>
		/// 依外掛設定檔資訊，啟動互動視窗執行緒。
		/// </summary>
		/// <param name="platform">目前瀏覽器的單位種類。</param>
		/// <param name="popuptype">彈出來的種類。</param>
		/// <param name="key">此視窗的識別碼。</param>
		/// <param name="plugin">外掛設定檔資訊。</param>
		public PopupWindowThread(PlatformType platform, PopupType popuptype, Guid key, PopupPlugin plugin)
		{
			this.popupType = popuptype;
			this.platform = platform;
			this.key = key;
			this.plugin = plugin;
			// Set in the constructor, before Run executes, so the dialog shown there runs on an
			// STA thread.
			this.SetApartmentState(ApartmentState.STA);
		}

		/// <summary>
		/// 顯示互動視窗的迴圈。
		/// </summary>
		protected override void Run()
		{
			using (PopupChecker checker = new PopupChecker(this.platform, this.key, this.plugin.GetSettings()))
			{
				if (!checker.EvaluateRun())
				{
					// When the checker declines, CloseSoftware ends the whole process with exit
					// code 0; otherwise only this thread returns, without showing anything.
					if (this.plugin.GetSettings().HowToClose == WeldaLio.Bo.PluginsXml.PopupCloseBehavior.CloseSoftware)
					{
						Environment.Exit(0);
					}
					return;
				}
				using (PopupDialog dialog = new PopupDialog(this.plugin, checker, this.popupType))
				{
					dialog.ShowDialog();
					return;
				}
			}
		}

	}
}
