/*
 * Serializable width and height; PopupDialog copies them into its ClientSize.
 */
using System;

namespace WeldaLio.Bo.Core
{
    [Serializable]
    public class WindowSize
    {
        public WindowSize()
        {
        }

        public int Width { get; set; }
        public int Height { get; set; }
    }
}
