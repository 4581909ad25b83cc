/*
 * Represents one stock adjustment as a mutable Modelo subclass holding the Produto it applies to,
 * a free-text history note, a decimal quantity and a date. Each virtual property reads or writes
 * its own field inside a try/catch that reports any exception to Singletons.ExceptionLogger and
 * rethrows it unchanged. The class itself does not apply the quantity to any stock level or check
 * its sign.
 */
namespace Gestor.Modelos
{
    using System;

    public class AjusteEstoque : Modelo
    {
        private Produto produto;
        private string historico;
        /// <summary>
        /// decimal keeps fractional quantities exact. Zero and negative values are accepted as
        /// given, so the direction of the adjustment is whatever the caller stores.
        /// </summary>
        private decimal quantidade;
        private DateTime data;

        /// <summary>
        /// Empty constructor: produto and historico start null, quantidade at 0, and data at
        /// DateTime.MinValue.
        /// </summary>
        public AjusteEstoque()
        {
        }

        /// <summary>
        /// No null check, so an adjustment can exist without a Produto.
        /// </summary>
        public virtual Produto Produto
        {
            get
            {
                try
                {
                    return this.produto;
                }
                catch (Exception x)
                {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.produto = value;
                }
                catch (Exception e)
                {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        public virtual string Historico
        {
            get
            {
                try
                {
                    return this.historico;
                }
                catch (Exception x)
                {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.historico = value;
                }
                catch (Exception e)
                {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        public virtual decimal Quantidade
        {
            get
            {
                try
                {
                    return this.quantidade;
                }
                catch (Exception x)
                {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.quantidade = value;
                }
                catch (Exception e)
                {
                    // Logs the decimal being assigned together with the instance, then the bare
                    // throw keeps the original stack trace.
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        public virtual DateTime Data
        {
            get
            {
                try
                {
                    return this.data;
                }
                catch (Exception x)
                {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.data = value;
                }
                catch (Exception e)
                {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
    }
}
