/*
 * Holds three values (a sequence text, a decimal amount and a due date) as plain get/set
 * properties with no checks.
 */
using System;

namespace Gestor.Classes
{
    public class XmlFaturaNotaFiscal
    {
        private string _Sequencia;
        private decimal _Valor;
        private DateTime _DataVencimento;

        /// <summary>
        /// Sequencia stays null and DataVencimento stays DateTime.MinValue until they are assigned.
        /// </summary>
        public string Sequencia { get => this._Sequencia; set => this._Sequencia = value; }
        public decimal Valor { get => this._Valor; set => this._Valor = value; }
        public DateTime DataVencimento { get => this._DataVencimento; set => this._DataVencimento = value; }
    }
}
