// Stand-in for the Thinfinity VirtualUI library loader (the real one can't be had here: there is
// no virtual UI server on this machine). No native library is loaded, so the handle stays zero and
// the project's objects built on it run in their "not under VirtualUI" branch.
using System;

namespace Cybele.Thinfinity
{
    public class VirtualUILibrary
    {
        /// <summary>Handle of the loaded native VirtualUI library; zero when none is loaded.</summary>
        public static IntPtr LibHandle { get; protected set; } = IntPtr.Zero;
    }
}
