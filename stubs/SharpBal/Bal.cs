// Stand-in for the SharpBal scale library (the real one can't be had here): its error log.
using System;
using System.Diagnostics;

namespace SharpBal
{
    public static class Bal
    {
        /// <summary>Writes the error with its detail to the trace listeners.</summary>
        public static void LogError(string mensagem, string detalhe)
        {
            Trace.TraceError("{0:yyyy-MM-dd HH:mm:ss} {1}: {2}", DateTime.Now, mensagem, detalhe);
        }
    }
}
