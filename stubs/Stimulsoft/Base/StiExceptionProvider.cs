// Stand-in for the Stimulsoft Reports engine (the host that loads the plug-in), which can't be had here.
using System;
using System.Windows.Forms;

namespace Stimulsoft.Base
{
    public static class StiExceptionProvider
    {
        /// <summary>Shows an exception to the user.</summary>
        public static void Show(Exception exception)
        {
            MessageBox.Show(exception.Message, exception.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
