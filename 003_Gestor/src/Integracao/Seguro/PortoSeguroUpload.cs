/*
 * Holds four values (a success flag, a status, a protocol string and an error object) as plain
 * mutable properties with no validation. Every getter and setter wraps its field access in a
 * try/catch. The catch passes the exception and this instance to ExceptionLogger, plus the
 * incoming value for setters, then rethrows it.
 */
using System;
using Singletons;

namespace Gestor.Integracao.Seguro
{
    /// <summary>
    /// The class enforces no relation between the properties: success can be true while error is
    /// set, so callers decide which of them to rely on.
    /// </summary>
    public class PortoSeguroUpload
    {
        bool _success;
        PortoSeguroS _status;
        string _protocol;
        PortoSeguroError _error;
        /// <summary>
        /// The constructor sets nothing, so success starts false, Protocol starts null, and Status
        /// and error hold their types' defaults until assigned.
        /// </summary>
        public PortoSeguroUpload()
        {
        }

        public bool success
        {
            get
            {
                try
                {
                    return _success;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    // A bare throw rather than throw x keeps the original stack trace, so the
                    // logged exception and the one the caller sees point to the same origin.
                    throw;
                }

            }
            set
            {
                try
                {
                    _success = value;
                }
                catch (Exception e)
                {

                    // Setters also hand the attempted value to the logger, which getter logging
                    // does not receive.
                    ExceptionLogger.LogSetterError(e, this, value);

                    throw;
                }

            }
        }

        public PortoSeguroS Status
        {
            get
            {
                try
                {
                    return _status;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }

            }
            set
            {
                try
                {
                    _status = value;
                }
                catch (Exception e)
                {

                    ExceptionLogger.LogSetterError(e, this, value);

                    throw;
                }

            }
        }

        public string Protocol
        {
            get
            {
                try
                {
                    return _protocol;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }

            }
            set
            {
                try
                {
                    _protocol = value;
                }
                catch (Exception e)
                {

                    ExceptionLogger.LogSetterError(e, this, value);

                    throw;
                }

            }
        }

        public PortoSeguroError error
        {
            get
            {
                try
                {
                    return _error;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }

            }
            set
            {
                try
                {
                    _error = value;
                }
                catch (Exception e)
                {

                    ExceptionLogger.LogSetterError(e, this, value);

                    throw;
                }

            }
        }

    }
}
