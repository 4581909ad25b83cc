/*
 * Holds one installment record that links a stock movement to a Titulo and carries a sequence,
 * amount, due date, installment count and number, a day interval and a value-identifying string.
 * Each hand-written property keeps its data in a private backing field. If an exception escapes a
 * get or set, the property reports it through ExceptionLogger together with the instance, and the
 * incoming value on set, before rethrowing it. The properties in the trailing region expose three
 * of those fields under other names and add four plain auto-properties that do no logging. No
 * property validates, converts or cross-checks its input.
 */
using System;
using Singletons;

namespace Gestor.Modelos
{
    /// <summary>
    /// Adds only properties to Modelo, with no rule tying fields together, so values such as a
    /// NumeroParcela larger than QtdParcelas are stored as given.
    /// </summary>
    public class MovimentacaoEstoqueFatura : Modelo
    {
        /// <summary>
        /// Does nothing, so every field starts at its type default: null for references and
        /// strings, zero for decimal and int, and DateTime.MinValue for Vencimento.
        /// </summary>
        public MovimentacaoEstoqueFatura()
        {

        }

        private MovimentacaoEstoque _movimentacaoEstoque;
        public virtual MovimentacaoEstoque MovimentacaoEstoque
        {
            get
            {
                // Each getter below follows this pattern: it reads inside try, and on failure
                // hands the exception and this instance to LogGetterError, then the bare throw
                // rethrows the same exception with its stack trace intact instead of swallowing
                // it.
                try
                {
                    return _movimentacaoEstoque;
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
                    _movimentacaoEstoque = value;
                }
                catch (Exception ex)
                {
                    // Setter logging also receives the value being assigned, so the log records
                    // what the caller tried to store before the exception propagates.
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// No format or emptiness check is applied, so null and empty strings are both kept as
        /// given.
        /// </summary>
        private string _sequencia;
        public virtual string Sequencia
        {
            get
            {
                try
                {
                    return _sequencia;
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
                    _sequencia = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        private Titulo _titulo;
        public virtual Titulo Titulo
        {
            get
            {
                try
                {
                    return _titulo;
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
                    _titulo = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Stored with no sign or range check, so zero or negative amounts pass through unchanged;
        /// ValorParcela reads and writes this same field.
        /// </summary>
        private decimal _valor;
        public virtual decimal Valor
        {
            get
            {
                try
                {
                    return _valor;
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
                    _valor = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Nothing in this class derives the due date from IntervaloDias or NumeroParcela, so it
        /// holds whatever the caller sets.
        /// </summary>
        private DateTime _vencimento;
        public virtual DateTime Vencimento
        {
            get
            {
                try
                {
                    return _vencimento;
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
                    _vencimento = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Declared decimal while NumeroParcela is int, so any arithmetic or comparison between
        /// them promotes the int to decimal; TotalParcelas exposes this field with the same decimal
        /// type.
        /// </summary>
        private decimal _qtdParcelas;
        public virtual decimal QtdParcelas
        {
            get
            {
                try
                {
                    return _qtdParcelas;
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
                    _qtdParcelas = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        private string _identificaValor;
        public virtual string IdentificaValor
        {
            get
            {
                try
                {
                    return _identificaValor;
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
                    _identificaValor = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Stored independently; changing it does not recompute Vencimento or any other field.
        /// </summary>
        private decimal _intervaloDias;
        public virtual decimal IntervaloDias
        {
            get
            {
                try
                {
                    return _intervaloDias;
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
                    _intervaloDias = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// The only int among the numeric fields; Parcela reads and writes it.
        /// </summary>
        private int _numeroParcela;
        public virtual int NumeroParcela
        {
            get
            {
                try
                {
                    return _numeroParcela;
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
                    _numeroParcela = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        #region Campos gravados por PedidoCompra.GerarCompra
        /// <summary>
        /// Parcela is a pure alias: assigning Parcela = 3 stores 3 in the backing field of
        /// NumeroParcela, and reading either name returns 3. Because it calls NumeroParcela's
        /// accessors, exceptions are still logged.
        /// </summary>
        public virtual int Parcela { get { return NumeroParcela; } set { NumeroParcela = value; } }
        /// <summary>
        /// TotalParcelas is an alias of QtdParcelas, so setting TotalParcelas = 4 makes QtdParcelas
        /// return 4 as well.
        /// </summary>
        public virtual decimal TotalParcelas { get { return QtdParcelas; } set { QtdParcelas = value; } }
        /// <summary>
        /// ValorParcela is an alias of Valor, so both names always return the same amount.
        /// </summary>
        public virtual decimal ValorParcela { get { return Valor; } set { Valor = value; } }
        /// <summary>
        /// Unlike the properties above, these auto-properties have no try/catch logging and no
        /// backing field shared with another name; each starts as null.
        /// </summary>
        public virtual PlanoPagamento PlanoPagamentoVencimento { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string Observacoes { get; set; }
        public virtual string ChaveGeradorConta { get; set; }
        #endregion
    }
}
