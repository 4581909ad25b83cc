/*
 * Creates a native object reached through COM and wraps it, forwarding calls and listening for its
 * callbacks. The constructor resolves a creation function from the library handle, lets it fill
 * innerObject, then subscribes an event sink through the object's connection point. The public
 * methods and properties act on innerObject only when it exists, so a wrapper whose creation step
 * was skipped returns empty or null values instead of failing. Dispose detaches the subscription
 * before letting go of the native object. Each member logs any exception with its context and
 * rethrows it.
 */
using Singletons;
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Cybele.Thinfinity;

namespace Cybele.Thinfinity
{
    public class JSObject : VirtualUILibrary, IJSObject, IDisposable
    {
        private NativeCreateDelegate createDelegate;
        /// <summary>
        /// The native object that members forward to; it stays null when the constructor's guard
        /// fails, and Dispose resets it to null.
        /// </summary>
        private IJSObject innerObject;
        private JSObjectEventSink eventSink;
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer connectionPointContainer;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
        /// <summary>
        /// Token from registering the sink; the connection point needs the same value in Unadvise
        /// to detach that subscription.
        /// </summary>
        private int cookie;

        public JSObject(string Id)
        {
            // The native object is created only when this check on the library handle succeeds;
            // otherwise every field stays at its default and the wrapper does nothing.
            if (LabelList.Invoke(VirtualUILibrary.LibHandle, IntPtr.Zero))
            {
                IntPtr procAddress = SelfHolder14.Invoke(VirtualUILibrary.LibHandle, StringTable.GetString(3481));
                // The resolved address is turned into a managed delegate with
                // NativeCreateDelegate's stdcall signature, so the native creator can be called
                // directly.
                createDelegate = (NativeCreateDelegate)Holder0375.Invoke(procAddress, SingletonHolder10820.GetTypeFromHandle(typeof(NativeCreateDelegate).TypeHandle));
                // The creator hands the new object back through the ref parameter into
                // innerObject.
                int num = InstanceHolder1406.Invoke(createDelegate, ref innerObject);
                eventSink = new JSObjectEventSink(this);
                // The native object must also implement IConnectionPointContainer; if it does not,
                // this cast throws InvalidCastException.
                connectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(object)innerObject;
                // The GUID of IJSObjectEvents picks which connection point to look up;
                // connectionPoint can come back null, and then no sink is registered.
                Guid riid = InterfaceGuidResolver.Invoke(SingletonHolder10820.GetTypeFromHandle(typeof(IJSObjectEvents).TypeHandle));
                AnchorMenu.Invoke(connectionPointContainer, ref riid, ref connectionPoint);
                if (connectionPoint != null)
                {
                    // Registers the sink and keeps the cookie that Dispose needs later.
                    InstanceHolder0925.Invoke(connectionPoint, eventSink, ref cookie);
                }
            }
            // This call runs even when no native object was created, receiving this wrapper and
            // the requested Id.
            InstanceHolder145.Invoke(this, Id);
        }

        public void Dispose()
        {
            try
            {
                // The subscription is removed first, while the native object behind the connection
                // point is still held; clearing connectionPoint makes a second Dispose skip this
                // block.
                if (connectionPoint != null)
                {
                    connectionPoint.Unadvise(cookie);
                    connectionPoint = null;
                    cookie = IntConstants.GetIndex(1244);
                }
                if (innerObject != null)
                {
                    // The native object is passed to one last call before the field is cleared, so
                    // a repeated Dispose skips this step too.
                    int num = SingletonHolder13518.Invoke(innerObject);
                }
                innerObject = null;
            }
            catch (Exception ex)
            {
                // The exception is logged with this wrapper as context and rethrown, so the caller
                // still sees the original error.
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }

        public void FireEvent(string Name, IJSArguments Arguments)
        {
            try
            {
                // Without a native object the event is dropped without any error.
                if (innerObject != null)
                {
                    StaticHolder031.Invoke(innerObject, Name, Arguments);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogMethodError(ex, this, Name, Arguments);
                throw;
            }
        }

        public void ApplyChanges()
        {
            try
            {
                // Like FireEvent, this does nothing when no native object exists.
                if (innerObject != null)
                {
                    Holder0184.Invoke(innerObject);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }

        public void ApplyModel()
        {
            try
            {
                if (innerObject != null)
                {
                    InstanceHolder1359.Invoke(innerObject);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }

        public string Id
        {
            get
            {
                try
                {
                    // The getter reads only the native object, so a wrapper without one reports an
                    // empty string whatever Id was given to the constructor.
                    return innerObject != null ? InstanceHolder04112.Invoke(innerObject) : "";
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Assignments are ignored when no native object exists.
                    if (innerObject != null)
                        DuskyBeacon2.Invoke(innerObject, value);
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        public IJSProperties Properties
        {
            get
            {
                try
                {
                    // Returns null when there is no native object, and so do Methods, Events and
                    // Objects, so callers must check the result before using it.
                    return innerObject != null
                        ? SingletonHolder0677.Invoke(innerObject)
                        : null;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
        }

        public IJSMethods Methods
        {
            get
            {
                try
                {
                    return innerObject != null ? Sentinel096.Invoke(innerObject) : null;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
        }

        public IJSEvents Events
        {
            get
            {
                try
                {
                    return innerObject != null ? SelfInstanceHolder094.Invoke(innerObject) : null;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
        }

        public IJSObjects Objects
        {
            get
            {
                try
                {
                    return innerObject != null ? SingletonHolder0702.Invoke(innerObject) : null;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
        }

        public event EventHandler<JSExecuteMethodEventArgs> OnExecuteMethod;

        public event EventHandler<JSPropertyChangeEventArgs> OnPropertyChange;

        /// <summary>
        /// Builds JSExecuteMethodEventArgs from sender and method, then raises OnExecuteMethod.
        /// </summary>
        internal void RaiseExecuteMethod(IJSObject sender, IJSMethod method)
        {
            JSExecuteMethodEventArgs methodEventArgs = null;
            try
            {
                // With no subscribers this returns before any argument object is created.
                if (this.OnExecuteMethod == null)
                    return;
                methodEventArgs = SingletonHolder0335.Invoke();
                SingletonHolder03712.Invoke(methodEventArgs, sender);
                ExecuteArgsMethodSetter.Invoke(methodEventArgs, method);
                // Subscribers get this wrapper as the event sender; the IJSObject sender is only
                // placed into the argument object.
                InstanceHolder0963.Invoke(this.OnExecuteMethod, this, methodEventArgs);
            }
            catch (Exception ex)
            {
                // methodEventArgs can still be null here if building it failed, and it is logged
                // in that state.
                ExceptionLogger.LogExecuteException(ex, this, sender, method, methodEventArgs);
                throw;
            }
        }

        /// <summary>
        /// Does the same work as RaiseExecuteMethod, but for a property: it returns early without
        /// subscribers and otherwise raises OnPropertyChange.
        /// </summary>
        internal void RaisePropertyChange(
          IJSObject sender,
          IJSProperty property)
        {
            JSPropertyChangeEventArgs propertyChangeEventArgs = null;
            try
            {
                if (this.OnPropertyChange == null)
                    return;
                propertyChangeEventArgs = SingletonHolder14010.Invoke();
                PropertyChangeObjectSetter.Invoke(propertyChangeEventArgs, sender);
                Holder63.Invoke(propertyChangeEventArgs, property);
                // Subscribers get this wrapper as sender, as in RaiseExecuteMethod.
                SingletonHolder10814.Invoke(this.OnPropertyChange, this, propertyChangeEventArgs);
            }
            catch (Exception ex)
            {
                // propertyChangeEventArgs can be null in this log call if the failure happened
                // before it was assigned.
                ExceptionLogger.LogExecuteException(ex, this, sender, property, propertyChangeEventArgs);
                throw;
            }
        }

        /// <summary>
        /// The signature the native creator is marshalled to: stdcall, an int result, and the
        /// object returned through the ref parameter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int NativeCreateDelegate(ref IJSObject obj);
    }
}
