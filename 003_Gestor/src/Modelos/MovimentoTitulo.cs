using System;

using FluentNHibernate.Mapping;
using Singletons;

namespace Gestor.Modelos
{
    /// <summary>
    /// Classe referente ao relacionamento de um movimento com um título.
    /// </summary>
    public class MovimentoTitulo : Modelo
    {
        /// <summary>
        /// Método construtor básico da classe.
        /// </summary>
        public MovimentoTitulo()
        { }

        /// <summary>
        /// Movimento que gerou o título.
        /// </summary>
        private Movimento _movimento;
        /// <summary>
        /// Movimento que gerou o título.
        /// </summary>
        public virtual Movimento Movimento
        {
            // Like every member of these entities, the property is virtual so that NHibernate can
            // build lazy-loading proxies that override it. Removing virtual breaks the session
            // factory mapping.
            get
            {
                try
                {
                    return this._movimento;
                }
                catch (Exception id)
                {
                    // The failure is logged with the owning entity before it is rethrown. The
                    // plain throw keeps the original stack trace.
                    ExceptionLogger.LogGetterError(id, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._movimento = value;
                }
                catch (Exception ex)
                {
                    // The rejected value is logged inside an object array, which the logger
                    // receives as the argument list.
                    ExceptionLogger.LogSetterError(ex, this, new object[1] { value });
                    throw;
                }
            }
        }

        /// <summary>
        /// Título usado na baixa do primeiro movimento (de débito).
        /// </summary>
        private Titulo _titulo;
        /// <summary>
        /// Título usado na baixa do primeiro movimento (de débito).
        /// </summary>
        public virtual Titulo Titulo
        {
            // The getter may return null when the movement has not yet been settled with a title.
            // Callers must check for that before they follow the reference.
            get
            {
                try
                {
                    return this._titulo;
                }
                catch (Exception id)
                {
                    ExceptionLogger.LogGetterError(id, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._titulo = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, new object[1] { value });
                    throw;
                }
            }
        }

        /// <summary>
        /// Valor de entrada do título no segundo movimento (que quitou o movimento).
        /// </summary>
        private decimal _valorEntrada;
        /// <summary>
        /// Valor de entrada do título no segundo movimento (que quitou o movimento).
        /// </summary>
        public virtual decimal ValorEntrada
        {
            // This is the amount of the title that enters the second movement, the one that
            // settles it. It is a decimal, so money sums stay exact.
            get
            {
                try
                {
                    return this._valorEntrada;
                }
                catch (Exception id)
                {
                    ExceptionLogger.LogGetterError(id, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this._valorEntrada = value;
                }
                catch (Exception ex)
                {
                    // Value-type properties pass the boxed value directly rather than wrapping it
                    // in an array. Both forms reach the same logger.
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Valor de saída do título no primeiro movimento referente a quitação. Inicialmente igual ao valor de entrada,
        /// este valor é ajustado conforme a quitação.
        /// </summary>
        private decimal _valorSaida;
        /// <summary>
        /// Valor de saída do título no primeiro movimento referente a quitação. Inicialmente igual ao valor de entrada,
        /// este valor é ajustado conforme a quitação.
        /// </summary>
        public virtual decimal ValorSaida
        {
            // This starts equal to ValorEntrada and is lowered as the settlement consumes the
            // title. For example, a title of 100.00 entering the settlement with 60.00 applied
            // leaves a ValorSaida of 40.00.
            get
            {
                try
                {
                    return this._valorSaida;
                }
                catch (Exception id)
                {
                    ExceptionLogger.LogGetterError(id, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // No check ties this value to ValorEntrada. Keeping ValorSaida between 0 and
                    // ValorEntrada is left to the code that performs the settlement.
                    this._valorSaida = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Conta, correntista e valor lançados no movimento (PDVMovimento.SincronizarMovimento) e os valores de vendas
        /// à vista e parcelas recebidas que a exclusão de uma transferência estorna; não são gravados (MovimentoTituloMap).
        /// </summary>
        public virtual ContaCorrente ContaCorrente { get; set; }
        public virtual Correntista Correntista { get; set; }
        public virtual decimal ValorLancamento { get; set; }
        public virtual decimal VendasAVista { get; set; }
        public virtual decimal RecebidoParcelas { get; set; }
    }
}
