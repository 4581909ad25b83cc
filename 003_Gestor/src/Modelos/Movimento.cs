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
        /// Abre um movimento da conta para o funcionário (null: nenhum), com o valor de abertura; sem data, a de hoje.
        /// </summary>
        public Movimento(Correntista funcionario, decimal valorAbertura, ContaCorrente contaCorrente, DateTime dataAbertura = new DateTime()) : this()
        {
            Funcionario = funcionario;
            ValorAbertura = valorAbertura;
            ContaCorrente = contaCorrente;
            DataAbertura = dataAbertura == DateTime.MinValue ? DateTime.Today : dataAbertura;
            HoraAbertura = DateTime.Now.ToShortTimeString();
            Status = StatusMovimentoEnum.Aberto;
        }

        /// <summary>
        /// Abre o movimento de um terminal (PDVMovimento.SincronizarMovimento).
        /// </summary>
        public Movimento(Correntista funcionario, Terminal terminal, ContaCorrente contaCorrente, decimal valorAbertura) : this(funcionario, valorAbertura, contaCorrente)
        {
            Terminal = terminal;
        }

        public virtual Terminal Terminal { get; set; }
        public virtual StatusEnum ContaCaixa { get; set; }
        public virtual bool Sincronizado { get; set; }

        public virtual void GerarTituloContaBancaria(bool entrada, bool inTransaction)
        {
            throw new NotSupportedException("Movimento.GerarTituloContaBancaria não está oculto, mas nada no código diz o que faz.");
        }

        public virtual int Sequencia { get; set; }
        public virtual int SubSequencia { get; set; }

        /// <summary>
        /// Nada no código diz o que estornar um movimento faz (Receber.EstornarBaixaReceber, com integração bancária).
        /// </summary>
        public virtual void EstornarMovimento(bool emTransacao, bool validarPermissao)
        {
            throw new NotSupportedException("Movimento.EstornarMovimento não está oculto, mas nada no código diz o que faz.");
        }

        /// <summary>
        /// O correntista e o dia do movimento (o funcionário e a data de abertura), como a janela principal os lê.
        /// </summary>
        public virtual Correntista Correntista { get { return Funcionario; } }
        public virtual DateTime DataMovimento { get { return DataAbertura; } }
    }
}
