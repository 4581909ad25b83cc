/*
 * Reads native reply pointers as strings. CheckRetorno throws, with the reply as the message,
 * unless the reply is exactly "OK". MDFe calls it after most native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Cybevia.DFe.Interop
{
    public static class Util
    {
        public static void CheckRetorno(IntPtr ptrStr)
        {
            string strRetorno = ParseRetorno(ptrStr);
            if (strRetorno != "OK")
                throw new Exception(strRetorno);
        }

        /// <summary>
        /// Marshal.PtrToStringAuto reads a null-terminated string in the platform's default
        /// character set. A zero pointer yields null, which CheckRetorno treats as a failure.
        /// </summary>
        public static string ParseRetorno(IntPtr ptrStr)
        {
            return Marshal.PtrToStringAuto(ptrStr);
        }
    }
}
