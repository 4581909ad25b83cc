/*
 * Carries COM event notifications into .NET code. A JSObjectEventSink receives OnExecuteMethod and
 * OnPropertyChange through its COM source interface and hands each call, with its sender and
 * method or property, to the JSObject it was built for through RaiseExecuteMethod or
 * RaisePropertyChange. The two EventArgs classes hold those same sender/method and sender/property
 * pairs for listeners. JSBinding and JSCallback each wrap one delegate supplied at construction
 * and call it only when it is non-null. Each member sends exceptions to ExceptionLogger together
 * with the object and its inputs, then rethrows them with throw; so the original stack trace
 * reaches the caller.
 */
using System;
using Singletons;

namespace Cybele.Thinfinity
{
    /// <summary>
    /// Event arguments that are passed into the Listener on OnExecuteMethod(...)
    /// </summary>
    public class JSExecuteMethodEventArgs : EventArgs
    {
        /// <summary>
        /// Both fields start null and stay null until the matching setter runs, and nothing here
        /// checks them, so a listener can read null if a setter was never called.
        /// </summary>
        private IJSObject _Sender;
        private IJSMethod _Method;

        /// <summary>
        /// JSExecuteMethodEventArgs ()
        /// </summary>
        public JSExecuteMethodEventArgs()
        {

        }

        /// <summary>
        /// void OnExecuteMethod( Sender
        /// </summary>
        public IJSObject Sender
        {
            get
            {
                // The try block follows the same log-and-rethrow pattern as the other members, so
                // any failure is recorded against this instance before it propagates.
                try
                {
                    return _Sender;
                } catch (Exception exception)
                {
                    ExceptionLogger.LogGetterError(exception, this);
                    throw;
                }

            } set
            {
                // On failure the setter also logs the value being assigned, while the getter has
                // only the instance to report.
                try
                {
                    _Sender = value;
                } catch (Exception exception)
                {
                    ExceptionLogger.LogSetterError(exception, this, value);
                    throw;
                }

            }

        }
        /// <summary>
        /// void OnExecuteMethod( Sender, Method
        /// </summary>
        public IJSMethod Method
        {
            // Method is paired with Sender, so a listener gets both the object and the custom
            // method it is asked to run.
            get
            {
                try
                {
                    return _Method;
                } catch (Exception exception)
                {
                    ExceptionLogger.LogGetterError(exception, this);
                    throw;
                }

            } set
            {
                try
                {
                    _Method = value;
                } catch (Exception exception)
                {
                    ExceptionLogger.LogSetterError(exception, this, value);
                    throw;
                }

            }

        }
    }

        /// <summary>
        /// Event arguments that are passed into the Listener on OnPropertyChange(...)
        /// </summary>
    public class JSPropertyChangeEventArgs : EventArgs
    {
        /// <summary>
        /// Same shape as the method-event arguments, except the second field holds the changed
        /// property instead of a method.
        /// </summary>
        private IJSObject _Sender;
        private IJSProperty _Prop;

        /// <summary>
        /// JSPropertyChangeEventArgs ()
        /// </summary>
        public JSPropertyChangeEventArgs()
        {

        }

        /// <summary>
        /// void OnPropertyChange( Sender
        /// </summary>
        public IJSObject Sender
        {
            get
            {
                try
                {
                    return _Sender;
                } catch (Exception exception)
                {
                    ExceptionLogger.LogGetterError(exception, this);
                    throw;
                }

            } set
            {
                try
                {
                    _Sender = value;
                } catch (Exception exception)
                {
                    ExceptionLogger.LogSetterError(exception, this, value);
                    throw;
                }

            }

        }
        /// <summary>
        /// void OnPropertyChange( Sender, Prop
        /// </summary>
        public IJSProperty Prop
        {
            get
            {
                try
                {
                    return _Prop;
                } catch (Exception exception)
                {
                    ExceptionLogger.LogGetterError(exception, this);
                    throw;
                }

            } set
            {
                try
                {
                    _Prop = value;
                } catch (Exception exception)
                {
                    ExceptionLogger.LogSetterError(exception, this, value);
                    throw;
                }

            }

        }
    }
}

namespace Singletons
{
    using Cybele.Thinfinity;

    /// <summary>
    /// Object Events
    /// </summary>
    [global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(IJSObjectEvents))]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    internal sealed class JSObjectEventSink : IJSObjectEvents
    {
        /// <summary>
        /// Receives every forwarded event; it is assigned only in the constructor, so each sink
        /// serves exactly one object for its lifetime.
        /// </summary>
        private JSObject OBJECT;

        /// <summary>
        /// Object Events
        /// </summary>
        internal JSObjectEventSink(JSObject _OBJECT)
        {
            // No null check is made here, so a null object only shows up later, as an exception
            // inside a handler that is then logged and rethrown.
            OBJECT = _OBJECT;
        }

        /// <summary>
        /// Invoked when a Custom Method is required to execute
        /// </summary>
        public void OnExecuteMethod(IJSObject Sender, IJSMethod Method)
        {
            try
            {
                // The arguments are forwarded unchanged, and RaiseExecuteMethod decides what
                // listeners receive and whether any of them run.
                OBJECT.RaiseExecuteMethod(Sender, Method);
            } catch (Exception exception)
            {
                ExceptionLogger.LogMethodError(exception, this, Sender, Method);
                throw;
            }

        }

        /// <summary>
        /// Occurs when a property value changes in the browser
        /// </summary>
        public void OnPropertyChange(IJSObject Sender, IJSProperty Prop)
        {
            try
            {
                // Mirrors OnExecuteMethod: a failure while raising the change is logged with
                // Sender and Prop before it is rethrown to the COM caller.
                OBJECT.RaisePropertyChange(Sender, Prop);
            } catch (Exception exception)
            {
                ExceptionLogger.LogMethodError(exception, this, Sender, Prop);
                throw;
            }

        }
    };
}

namespace Cybele.Thinfinity
{
    /// <summary>
    /// JSBinding
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [global::System.Runtime.InteropServices.ComVisible(true)]
    [global::System.Runtime.InteropServices.ComDefaultInterface(typeof(IJSBinding))]
    public class JSBinding : IJSBinding, global::System.IDisposable
    {
        /// <summary>
        /// The delegate given at construction may be null, and in that case Set does nothing.
        /// </summary>
        private JSPropertySet Callback;

        /// <summary>
        /// JSBinding ( JSPropertySet Proc
        /// </summary>
        public JSBinding(JSPropertySet Proc)
        {
            Callback = Proc;
        }

        /// <summary>
        /// void Dispose ()
        /// </summary>
        public void Dispose()
        {
            // Dispose does no work, and the stored delegate is kept, so Set still invokes it after
            // disposal.
            try
            {

            } catch (Exception exception)
            {
                ExceptionLogger.LogGetterError(exception, this);
                throw;
            }

        }

        /// <summary>
        /// void Set( IJSObject Parent, IJSProperty Prop
        /// </summary>
        public void Set(IJSObject Parent, IJSProperty Prop)
        {
            try
            {
                // A null delegate makes Set a silent no-op instead of an error, so a binding built
                // without a handler can still be passed where an IJSBinding is expected.
                if (Callback != null)
                {
                    // The delegate, parent object and property all go to
                    // SingletonHolder1505.Invoke, which carries out the actual call.
                    SingletonHolder1505.Invoke(Callback, Parent, Prop);
                }

            } catch (Exception exception)
            {
                ExceptionLogger.LogMethodError(exception, this, Parent, Prop);
                throw;
            }

        }
    }

    /// <summary>
    /// JSCallback
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [global::System.Runtime.InteropServices.ComVisible(true)]
    [global::System.Runtime.InteropServices.ComDefaultInterface(typeof(IJSCallback))]
    public class JSCallback : IJSCallback, global::System.IDisposable
    {
        /// <summary>
        /// Holds the method handler from the constructor, and a null value makes Callback do
        /// nothing.
        /// </summary>
        private JSMethodCallback _Callback;

        /// <summary>
        /// JSCallback ( JSMethodCallback Proc
        /// </summary>
        public JSCallback(JSMethodCallback Proc)
        {
            _Callback = Proc;
        }

        /// <summary>
        /// void Dispose ()
        /// </summary>
        public void Dispose()
        {
            try
            {

            } catch (Exception exception)
            {
                ExceptionLogger.LogGetterError(exception, this);
                throw;
            }

        }

        /// <summary>
        /// void Callback( IJSObject Parent, IJSMethod Method
        /// </summary>
        public void Callback(IJSObject Parent, IJSMethod Method)
        {
            try
            {
                if (_Callback != null)
                {
                    // Uses the same guard-then-invoke shape as JSBinding.Set, but the call goes
                    // through MethodCallbackInvoker.Invoke with a method instead of a property,
                    // and failures are logged with Parent and Method.
                    MethodCallbackInvoker.Invoke(_Callback, Parent, Method);
                }

            } catch (Exception exception)
            {
                ExceptionLogger.LogMethodError(exception, this, Parent, Method);
                throw;
            }

        }
    }
}
