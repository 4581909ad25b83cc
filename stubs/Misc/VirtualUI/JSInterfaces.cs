// Stand-in for the JavaScript bridge interfaces of Thinfinity VirtualUI (the real library can't be
// had here: there is no VirtualUI server on this machine). Only the members the project uses; the
// project's own files hold the rest of the bridge (IJSMethod, IJSProperty, JSObject ...).
using System.Runtime.InteropServices;

namespace Cybele.Thinfinity
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IJSArguments { }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IJSMethods { }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IJSProperties { }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IJSEvents { }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IJSObjects { }

    /// <summary>A JavaScript object of the browser page, as the VirtualUI server exposes it.</summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IJSObject
    {
        string Id { get; set; }
        IJSProperties Properties { get; }
        IJSMethods Methods { get; }
        IJSEvents Events { get; }
        IJSObjects Objects { get; }
        void ApplyChanges();
        void ApplyModel();
        void FireEvent(string Name, IJSArguments Arguments);
    }
}
