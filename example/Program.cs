/*
 * Shows two public entry points: it turns a custom proxy setting into a WebProxy and prints its
 * address, then opens an information popup that is due every second run and closes only its own
 * window.
 */
using System;
using System.Net;
using WeldaLio;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.PluginsXml;
using WeldaLio.Constants;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            ProxySettings proxy = new ProxySettings
            {
                ProxyType = ProxyType.Custom,
                Host = new ProxyHost { Address = "proxy.example", Port = 3128 }
            };
            // The cast relies on Custom yielding a WebProxy; the tests show that NoProxy yields
            // null instead.
            Console.WriteLine("Proxy: " + ((WebProxy)proxy.ToWebProxy()).Address);

            PopupWindowSettings settings = new PopupWindowSettings
            {
                Period = 2,
                HowToClose = PopupCloseBehavior.CloseWindow,
                ClientSize = new WindowSize { Width = 400, Height = 200 }
            };
            PopupWindow.Show(PlatformType.Windows, PopupType.Information, new Guid("3b0f7c2e-5d1a-4e8b-9c6f-2a7d4e1b8f30"), settings);
        }
    }
}
