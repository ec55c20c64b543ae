/*
 * Opens a popup through PopupWindow.Show and finds its form in Application.OpenForms by title,
 * because Show returns before the dialog exists.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.PluginsXml;
using WeldaLio.Constants;
using Xunit;

namespace WeldaLio.Tests
{
    public class PopupWindowTests
    {
        private static Form WaitForDialog(string title, bool open)
        {
            Form form = null;
            // Polls every 50 ms, at most 200 times (about 10 s), while the form's presence differs
            // from open; it returns the form, or null once the form is gone.
            for (int i = 0; i < 200 && (form != null) != open; i++)
            {
                Thread.Sleep(50);
                form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == title);
            }
            return form;
        }

        [Fact]
        public void ShowOpensTheDialogOnItsOwnThread()
        {
            // CloseWindow keeps the close from exiting the test process, which CloseSoftware would
            // do.
            PopupWindowSettings settings = new PopupWindowSettings
            {
                Period = 2,
                HowToClose = PopupCloseBehavior.CloseWindow,
                ClientSize = new WindowSize { Width = 320, Height = 160 }
            };
            PopupWindow.Show(PlatformType.Linux, PopupType.Warning, Guid.NewGuid(), settings);

            Form dialog = WaitForDialog("Warning", true);
            Assert.NotNull(dialog);
            Assert.Equal(new System.Drawing.Size(320, 160), dialog.ClientSize);

            // Close is marshalled to the dialog's own UI thread with Invoke.
            dialog.Invoke(new Action(dialog.Close));
            Assert.Null(WaitForDialog("Warning", false));
        }
    }
}
