/*
 * Holds one payment entry of an Orcamento as a data model derived from Modelo. It stores the
 * linked Orcamento, Titulo and Receber, the applied and entered amounts, due date, installment
 * label, vale crédito code and a deletion flag. Each value sits in a private field behind a
 * virtual property whose getter and setter wrap the access in try/catch, report any exception to
 * ExceptionLogger and rethrow it. Alias properties at the end read and write through those same
 * properties, so both names always show one value.
 */
using System;
using Singletons;

namespace Gestor.Modelos
{
    public class OrcamentoPagamento : Modelo
    {
        #region Campos

        /// <summary>
        /// Reference fields start as null and stay so until assigned. No getter or setter here
        /// checks for null, so callers get null back as is.
        /// </summary>
        private Orcamento _Orcamento;
        private Titulo _Titulo;
        /// <summary>
        /// _ValorPago and _ValorInformado are separate amounts. Setting one never changes the
        /// other, so code that needs both must assign both.
        /// </summary>
        private decimal _ValorPago;
        /// <summary>
        /// Until assigned this holds default(DateTime), which is DateTime.MinValue, and nothing
        /// here validates the date.
        /// </summary>
        private DateTime _DataVencimento;
        /// <summary>
        /// Free text with no format check. It is null until set.
        /// </summary>
        private string _Parcela;
        private Receber _Receber;
        /// <summary>
        /// Only a flag: setting it to true removes nothing in this class. It is false until a
        /// caller sets it.
        /// </summary>
        private bool _RegistroExcluido;
        private decimal _ValorInformado;
        /// <summary>
        /// Null until set. Nothing here checks the code's content or length.
        /// </summary>
        private string _CodigoValeCredito;

        #endregion Campos

        #region Construtor

        /// <summary>
        /// The empty body leaves every field at its type default, after the implicit call to the
        /// parameterless Modelo constructor.
        /// </summary>
        public OrcamentoPagamento()
        { }

        #endregion Construtor

        #region Propriedades

        public virtual Orcamento Orcamento
        {
            get
            {
                // The body only reads the field. Any exception raised here goes to LogGetterError
                // together with this instance, and the bare throw then rethrows it with its
                // original stack trace.
                try
                {
                    return this._Orcamento;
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
                    this._Orcamento = value;
                }
                catch (Exception ex)
                {
                    // LogSetterError also receives the value being written, so the log records
                    // what the caller tried to store.
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        public virtual Titulo Titulo
        {
            get
            {
                try
                {
                    return this._Titulo;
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
                    this._Titulo = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        public virtual decimal ValorPago
        {
            get
            {
                try
                {
                    return this._ValorPago;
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
                    this._ValorPago = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        public virtual DateTime DataVencimento
        {
            get
            {
                try
                {
                    return this._DataVencimento;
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
                    this._DataVencimento = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        public virtual string Parcela
        {
            get
            {
                try
                {
                    return this._Parcela;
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
                    this._Parcela = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        public virtual Receber Receber
        {
            get
            {
                try
                {
                    return this._Receber;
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
                    this._Receber = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        public virtual bool RegistroExcluido
        {
            get
            {
                try
                {
                    return this._RegistroExcluido;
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
                    this._RegistroExcluido = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }


        /// <summary>
        /// Holds the amount as entered, independent of ValorPago. For example, setting
        /// ValorInformado to 120 and ValorPago to 100 leaves them reading 120 and 100.
        /// </summary>
        public virtual decimal ValorInformado
        {
            get
            {
                try
                {
                    return this._ValorInformado;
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
                    this._ValorInformado = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        public virtual string CodigoValeCredito
        {
            get
            {
                try
                {
                    return this._CodigoValeCredito;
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
                    this._CodigoValeCredito = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        #endregion Propriedades

        // Nomes sob os quais o frmFechamentoVenda grava o pagamento: o valor aplicado (ValorPago), o digitado (ValorInformado).
        public virtual decimal OrcamentoPagamentoValor { get { return ValorPago; } set { ValorPago = value; } }
        /// <summary>
        /// Each alias goes through the virtual property rather than the field, so the logging
        /// wrapper and any override of the target property still apply. For example, setting
        /// OrcamentoPagamentoValorParcela to 75 makes ValorInformado read 75.
        /// </summary>
        public virtual decimal OrcamentoPagamentoValorParcela { get { return ValorInformado; } set { ValorInformado = value; } }
        public virtual DateTime OrcamentoPagamentoVencimento { get { return DataVencimento; } set { DataVencimento = value; } }
        public virtual string OrcamentoPagamentoParcela { get { return Parcela; } set { Parcela = value; } }
        /// <summary>
        /// ValeCreditoCodigo and CodigoValeCredito share one field, so assigning null through
        /// either name clears both.
        /// </summary>
        public virtual string ValeCreditoCodigo { get { return CodigoValeCredito; } set { CodigoValeCredito = value; } }

        // Data do recebimento que o frmRecebimentoCaixa grava no pagamento (não mapeada).
        public virtual DateTime DataPagamento { get; set; }
    }
}
