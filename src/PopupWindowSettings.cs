/*
 * Serializable settings for a popup window: its client size, how it closes and an integer period,
 * with no logic.
 */
using System;
using WeldaLio.Bo.PluginsXml;

namespace WeldaLio.Bo.Core
{
    [Serializable]
    public class PopupWindowSettings
    {
        public PopupWindowSettings()
        {
        }
        
        public WindowSize ClientSize { get; set; }
        public PopupCloseBehavior HowToClose { get; set; }
        public int Period { get; set; }
    }
}
