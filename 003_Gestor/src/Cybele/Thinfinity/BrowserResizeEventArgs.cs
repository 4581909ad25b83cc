/*
 * Event data carrying a width, a height and a maximized flag; all three are settable and default
 * to zero or false.
 */
using System;

namespace Cybele.Thinfinity
{
    public class BrowserResizeEventArgs : EventArgs
    {
        public BrowserResizeEventArgs()
        {
        }

        public int Width
        {
            get;
            set;
        }

        public int Height
        {
            get;
            set;
        }

        public bool ResizeMaximized
        {
            get;
            set;
        }
    }
}
