using System;
using System.Collections.Generic;
using Gestor.Enums;

namespace Gestor.Modelos
{
    /// <summary>
    /// Movimento de caixa: abertura, fechamento, totais e os títulos lançados nele (MovimentoMap).
    /// </summary>
    public class Movimento : ModeloSincronizacao
    {
        public Movimento()
        {
            Titulos = new List<MovimentoTitulo>();
        }

        public virtual DateTime DataAbertura { get; set; }
        public virtual string HoraAbertura { get; set; }
        public virtual decimal ValorAbertura { get; set; }
        public virtual DateTime? DataFechamento { get; set; }
        public virtual string HoraFechamento { get; set; }
        public virtual StatusMovimentoEnum Status { get; set; }
        public virtual decimal TotalEntrada { get; set; }
        public virtual decimal TotalSaida { get; set; }
        public virtual decimal Saldo { get; set; }
        public virtual decimal SaldoFisico { get; set; }
        public virtual Correntista Funcionario { get; set; }
        public virtual ContaCorrente ContaCorrente { get; set; }
        public virtual IList<MovimentoTitulo> Titulos { get; set; }
        /// <summary>
        /// O correntista e o dia do movimento (o funcionário e a data de abertura), como a janela principal os lê.
        /// </summary>
        public virtual Correntista Correntista { get { return Funcionario; } }
        public virtual DateTime DataMovimento { get { return DataAbertura; } }
    }
}
