/*
 * Records one entry tied to an Orcamento: a description, quantity, unit value, total, a
 * TipoAlteracao string and an int CodigoRegistro. It refers to the Orcamento itself, not to an
 * OrcamentoItem. Every member is a virtual property over a private field. Its accessors log
 * exceptions via Singletons.ExceptionLogger, with the setter also passing the incoming value, and
 * then rethrow them. Nothing here is validated or computed, so each value is exactly what the
 * caller wrote.
 */
using System;

namespace Gestor.Modelos
{
    public class OrcamentoItemLog : Modelo
    {
        public OrcamentoItemLog() { }

        /// <summary>
        /// Owning budget, null until set. Setting it only stores the reference and does not add
        /// this entry to the budget.
        /// </summary>
        Orcamento _Orcamento;
        public virtual Orcamento Orcamento
        {
            get
            {
                try
                {
                    return this._Orcamento;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._Orcamento = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Free text stored as given; null and empty strings both pass.
        /// </summary>
        string _Descricao;
        public virtual string Descricao
        {
            get
            {
                try
                {
                    return this._Descricao;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._Descricao = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Quantity, unit value and total are independent fields. With Quantidade 3 and
        /// ValorUnitario 4.00, ValorTotal stays 0 until a caller sets it to 12.00 or to any other
        /// number.
        /// </summary>
        decimal _Quantidade;

        public virtual decimal Quantidade
        {
            get
            {
                try
                {
                    return this._Quantidade;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // A failed write is logged together with the attempted value before the bare
                    // throw rethrows the original exception unchanged.
                    this._Quantidade = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        decimal _ValorUnitario;
        public virtual decimal ValorUnitario
        {
            get
            {
                try
                {
                    return this._ValorUnitario;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._ValorUnitario = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Keeps whatever total the caller supplies, even one that does not match Quantidade times
        /// ValorUnitario.
        /// </summary>
        decimal _ValorTotal;
        public virtual decimal ValorTotal
        {
            get
            {
                try
                {
                    return this._ValorTotal;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._ValorTotal = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// A plain string, not an enum, so any text is accepted. The code that writes and reads it
        /// must agree on the values used.
        /// </summary>
        string _TipoAlteracao;
        public virtual string TipoAlteracao
        {
            get
            {
                try
                {
                    return this._TipoAlteracao;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._TipoAlteracao = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// An int, so it is 0 on a new instance. A stored code of 0 therefore looks the same as one
        /// that was never assigned.
        /// </summary>
        int _CodigoRegistro;
        public virtual int CodigoRegistro
        {
            get
            {
                try
                {
                    return this._CodigoRegistro;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._CodigoRegistro = value;
                }
                catch (Exception ex)
                {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
    }
}
