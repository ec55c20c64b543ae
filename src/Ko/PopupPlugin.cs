/*
 * Carries the settings given at construction and hands them out through GetSettings, which is how
 * PopupDialog reads them.
 */
using WeldaLio.Bo.Core;

namespace WeldaLio.Ko
{
	internal class PopupPlugin
	{
		private readonly PopupWindowSettings settings;

		public PopupPlugin(PopupWindowSettings settings)
		{
			this.settings = settings;
		}

		public PopupWindowSettings GetSettings()
		{
			return this.settings;
		}
	}
}
