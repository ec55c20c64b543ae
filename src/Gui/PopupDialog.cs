/*
 * Shows the popup as a form titled with the popup type's name and sized from the settings'
 * ClientSize when one is set. Once the form has closed, it ends the process with exit code 0 if
 * HowToClose is CloseSoftware.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.PluginsXml;
using WeldaLio.Constants;
using WeldaLio.Ko;

namespace WeldaLio.Gui
{
	internal class PopupDialog : Form
	{
		private readonly PopupWindowSettings settings;

		public PopupDialog(PopupPlugin plugin, PopupChecker checker, PopupType popupType)
		{
			this.settings = plugin.GetSettings();
			this.Text = popupType.ToString();
			if (this.settings.ClientSize != null)
			{
				this.ClientSize = new Size(this.settings.ClientSize.Width, this.settings.ClientSize.Height);
			}
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			base.OnFormClosed(e);
			// The base handler runs first so FormClosed subscribers see the close before the exit.
			if (this.settings.HowToClose == PopupCloseBehavior.CloseSoftware)
			{
				Environment.Exit(0);
			}
		}
	}
}
