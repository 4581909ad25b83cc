/*
 * Holds one boleto's code, situation text and amount as a plain in-memory record with no
 * validation or lookups. Each property wraps a private field. Every getter and setter runs inside
 * a try/catch that passes the exception and this instance, plus the incoming value on writes, to
 * Log.GravarErro and then rethrows, so failures are logged without being swallowed.
 */
using System;

using Cybevia.Consulta.Interop;

namespace Gestor.Classes
{
    /// <summary>
    /// Dados de boletos
    /// </summary>
    public class DadosBoleto
    {
        #region Construtores

        /// <summary>
        /// Construtor
        /// </summary>
        public DadosBoleto()
        {
        }

        #endregion Construtores
        #region Propriedades

        /// <summary>
        /// Codigo stays null until assigned, and the setter stores any string unchanged, including
        /// null or empty.
        /// </summary>
        public string Codigo
        {
            get
            {
                try
                {
                    return codigo;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this);
                    // A bare throw rethrows the same exception with its original stack trace after
                    // it has been logged.
                    throw;
                }
            }
            set
            {
                try
                {
                    codigo = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private string codigo;

        public string Situacao
        {
            get
            {
                try
                {
                    return situacao;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    situacao = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private string situacao;

        /// <summary>
        /// Valor defaults to 0, and there is no sign or range check, so a negative amount is stored
        /// as given.
        /// </summary>
        public decimal Valor
        {
            get
            {
                try
                {
                    return valor;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    valor = value;
                }
                catch (Exception x)
                {
                    Log.GravarErro(x, this, value);
                    throw;
                }
            }
        }
        private decimal valor;
        #endregion Propriedades
    }
}
