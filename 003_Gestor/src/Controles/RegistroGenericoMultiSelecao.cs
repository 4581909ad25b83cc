/*
 * Holds a description string, a value string and a selected flag, each behind a property that only
 * stores or returns its backing field. Every accessor, and ToString, wraps its body in a try block
 * that passes any exception to ExceptionLogger along with this instance, and for setters also the
 * incoming value, before rethrowing it. Nothing here checks or defaults the fields.
 */
using System;
using Singletons;

namespace Gestor.Controles
{
    public class RegistroGenericoMultiSelecao
    {
        private string descricao;

        private string valor;

        /// <summary>
        /// Starts false until Selecionado is set; the two string fields start null.
        /// </summary>
        private bool selecionado;

        public string Descricao
        {
            get
            {
                try
                {
                    return descricao;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    // A bare throw rethrows the same exception with its original stack trace, so
                    // callers still see the failure after it has been logged.
                    throw;
                }
            }
            set
            {
                try
                {
                    descricao = value;
                }
                catch (Exception e)
                {
                    // The setter path also hands the incoming value to the logger.
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        public string Valor
        {
            get
            {
                try
                {
                    return valor;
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
                    valor = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        public bool Selecionado
        {
            get
            {
                try
                {
                    return selecionado;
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
                    selecionado = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        public override string ToString()
        {
            try
            {
                // Display text comes from SelfTypedHolder030.ToDisplayString given the whole
                // instance; a failure there is logged through the getter path and rethrown.
                return SelfTypedHolder030.ToDisplayString(this);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }
    }
}
