/*
 * Carries the filter criteria for loading log records: table, operations, user, a record code and
 * a start and end date. It only holds values and validates none of them.
 */
using System;

namespace Gestor.Classes
{
    public class CarregarLogsArgs
    {
        #region Atributos privados
        private string _tabela;
        private string _operacoes;
        private string _usuario;
        private int _codigoRegistro;
        private DateTime _dataInicial;
        private DateTime _dataFinal;
        #endregion

        #region Contrutores
        public CarregarLogsArgs()
        {
        }
        #endregion

        #region Propriedades públicas
        public string Tabela { get => _tabela; set => _tabela = value; }
        public string Operacoes { get => _operacoes; set => _operacoes = value; }
        public string Usuario { get => _usuario; set => _usuario = value; }
        public int CodigoRegistro { get => _codigoRegistro; set => _codigoRegistro = value; }
        /// <summary>
        /// Nothing here checks that DataInicial comes before DataFinal. Dates left unset stay
        /// DateTime.MinValue, and CodigoRegistro stays 0.
        /// </summary>
        public DateTime DataInicial { get => _dataInicial; set => _dataInicial = value; }
        public DateTime DataFinal { get => _dataFinal; set => _dataFinal = value; }
        #endregion
    }
}
