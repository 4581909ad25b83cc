// Stand-in for the Stimulsoft Reports engine (the host that loads the plug-in), which can't be had here.
using System;
using System.Diagnostics;

namespace Stimulsoft.Report.Engine
{
    public static class StiLogService
    {
        /// <summary>Writes an exception raised in a service of the given type to the trace log.</summary>
        public static void Write(Type type, Exception exception)
        {
            Trace.WriteLine(type.FullName + ": " + exception);
        }
    }
}
