// Stand-in for the SuperLock / ActiveLock licensing library (the real one can't be had here). A
// licence that can't be checked here always refuses: every call on the lock fails with the
// refusal code, and no key or code is ever made.
using System;
using System.Runtime.InteropServices;

/// <summary>Error codes the lock reports in the HResult of its exceptions.</summary>
public enum ActiveLockErrCodeConstants
{
    /// <summary>The licence could not be checked, so it is refused.</summary>
    NotVerifiable = unchecked((int)0x80040100)
}

namespace SuperLockNet4
{
    public interface _IActiveLock
    {
        string get_InstallationCode(string userName, object reserved);
    }

    public class Globals
    {
        public _IActiveLock NewInstance()
        {
            return new RefusingLock();
        }

        private sealed class RefusingLock : _IActiveLock
        {
            public string get_InstallationCode(string userName, object reserved)
            {
                throw new COMException("Licença não pode ser verificada neste ambiente.", (int)ActiveLockErrCodeConstants.NotVerifiable);
            }
        }
    }
}
