/*
 * One row of an installment simulation: the installment number, its due date and its amount,
 * stored with no checks.
 */
using System;

namespace Gestor.Classes
{
    public class SimulacaoParcelamento
    {
        #region CONSTRUTORES

        public SimulacaoParcelamento() { }

        #endregion

        private int _NumeroParcela;
        public int NumeroParcela
        {
            get { return _NumeroParcela; }
            set { _NumeroParcela = value; }
        }

        private DateTime _DataVencimento;
        public DateTime DataVencimento
        {
            get { return _DataVencimento; }
            set { _DataVencimento = value; }
        }

        /// <summary>
        /// decimal keeps money amounts exact, with no binary rounding.
        /// </summary>
        private decimal _Valor; 
        public decimal Valor
        {
            get { return _Valor; }
            set { _Valor = value; }
        }

    }
}
