using WeldaLio.Bo.Core;

namespace WeldaLio.Ko
{
	internal class h
	{
		private readonly PopupWindowSettings settings;

		public h(PopupWindowSettings settings)
		{
			this.settings = settings;
		}

		public PopupWindowSettings gm()
		{
			return this.settings;
		}
	}
}
