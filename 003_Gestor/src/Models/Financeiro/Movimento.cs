/*
 * Maps one row of the movimento table: opening and closing data, totals, balances and linked ids,
 * with each mapped setter storing its value and then calling OnChanged with the property name. A
 * new instance starts as Aberto, with the current date-time, the current short time text and an
 * empty ListaTitulos. ListaTitulos, FuncionarioDesc and ContaCorrenteDesc carry no Column
 * attribute. Before deletion, PreExcluir asks a CRUDController whether three dependent tables
 * reference this record by movimento_id. It throws a ControllerException on the first match, so
 * deletion goes ahead only when none does.
 */
using System;
using System.Collections.Generic;
using Gestor.Enums.Situacao;
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Models.Core;
using Gestor.Controllers;
using Gestor.Controllers.Core;


namespace Gestor.Models.Financeiro
{
    [Table("movimento")]
    public class Movimento : ModeloBase
    {
        /// <summary>
        /// DataAbertura keeps the full date and time, not just the date. HoraAbertura stores the
        /// time as text in the current culture's short format, for example "14:05".
        /// </summary>
        public Movimento()
        {
            this.Situacao = SituacaoMovimentoEnum.Aberto;
            this.DataAbertura = DateTime.Now;
            this.HoraAbertura = DateTime.Now.ToShortTimeString();
            this.ListaTitulos = new List<MovimentoTitulo>();
        }

        [Column("data_abertura")]
        public DateTime DataAbertura
        {
            get { return m_DataAbertura; }
            set { m_DataAbertura = value; OnChanged("DataAbertura"); }
        }
        private DateTime m_DataAbertura;
        [Column("hora_abertura")]
        public string HoraAbertura
        {
            get { return m_HoraAbertura; }
            set { m_HoraAbertura = value; OnChanged("HoraAbertura"); }
        }
        private string m_HoraAbertura;
        [Column("valor_abertura")]
        public decimal ValorAbertura
        {
            get { return m_ValorAbertura; }
            set { m_ValorAbertura = value; OnChanged("ValorAbertura"); }
        }
        private decimal m_ValorAbertura;
        /// <summary>
        /// Nullable and left unset by the constructor, so it stays null until a closing date is
        /// assigned, unlike DataAbertura.
        /// </summary>
        [Column("data_fechamento")]
        public DateTime? DataFechamento
        {
            get { return m_DataFechamento; }
            set { m_DataFechamento = value; OnChanged("DataFechamento"); }
        }
        private DateTime? m_DataFechamento;
        [Column("hora_fechamento")]
        public string HoraFechamento
        {
            get { return m_HoraFechamento; }
            set { m_HoraFechamento = value; OnChanged("HoraFechamento"); }
        }
        private string m_HoraFechamento;
        [Column("situacao")]
        public SituacaoMovimentoEnum Situacao
        {
            get { return m_Situacao; }
            set { m_Situacao = value; OnChanged("Situacao"); }
        }
        private SituacaoMovimentoEnum m_Situacao;
        [Column("codigo_retaguarda")]
        public string CodigoRetaguarda
        {
            get { return m_CodigoRetaguarda; }
            set { m_CodigoRetaguarda = value; OnChanged("CodigoRetaguarda"); }
        }
        private string m_CodigoRetaguarda;
        [Column("total_entrada")]
        public decimal TotalEntrada
        {
            get { return m_TotalEntrada; }
            set { m_TotalEntrada = value; OnChanged("TotalEntrada"); }
        }
        private decimal m_TotalEntrada;
        [Column("total_saida")]
        public decimal TotalSaida
        {
            get { return m_TotalSaida; }
            set { m_TotalSaida = value; OnChanged("TotalSaida"); }
        }
        private decimal m_TotalSaida;
        /// <summary>
        /// Stored as assigned. Nothing in this class derives it from TotalEntrada and TotalSaida or
        /// keeps the three in step.
        /// </summary>
        [Column("saldo")]
        public decimal Saldo
        {
            get { return m_Saldo; }
            set { m_Saldo = value; OnChanged("Saldo"); }
        }
        private decimal m_Saldo;
        [Column("saldo_fisico")]
        public decimal SaldoFisico
        {
            get { return m_SaldoFisico; }
            set { m_SaldoFisico = value; OnChanged("SaldoFisico"); }
        }
        private decimal m_SaldoFisico;
        [Column("funcionario_abertura_id")]
        public int? FuncionarioAberturaId
        {
            get { return m_FuncionarioAberturaId; }
            set { m_FuncionarioAberturaId = value; OnChanged("FuncionarioAberturaId"); }
        }
        private int? m_FuncionarioAberturaId;
        [Column("funcionario_fechamento_id")]
        public int? FuncionarioFechamentoId
        {
            get { return m_FuncionarioFechamentoId; }
            set { m_FuncionarioFechamentoId = value; OnChanged("FuncionarioFechamentoId"); }
        }
        private int? m_FuncionarioFechamentoId;
        [Column("conta_corrente_id")]
        public int? ContaCorrenteId
        {
            get { return m_ContaCorrenteId; }
            set { m_ContaCorrenteId = value; OnChanged("ContaCorrenteId"); }
        }
        private int? m_ContaCorrenteId;
        [Column("valor_conferencia")]
        public decimal ValorConferencia
        {
            get { return m_ValorConferencia; }
            set { m_ValorConferencia = value; OnChanged("ValorConferencia"); }
        }
        private decimal m_ValorConferencia;
        /// <summary>
        /// Stored as assigned. This class does not compute it from ValorConferencia.
        /// </summary>
        [Column("valor_diferenca")]
        public decimal ValorDiferenca
        {
            get { return m_ValorDiferenca; }
            set { m_ValorDiferenca = value; OnChanged("ValorDiferenca"); }
        }
        private decimal m_ValorDiferenca;
        [Column("empresa_id")]
        public int EmpresaId
        {
            get { return m_EmpresaId; }
            set { m_EmpresaId = value; OnChanged("EmpresaId"); }
        }
        private int m_EmpresaId;

        /// <summary>
        /// Shows the record only by its id, for example Id 42 gives "#42".
        /// </summary>
        public override string ToString()
        {
            return string.Format("#{0}", this.Id);
        }

        //propriedades adicionais
        public List<MovimentoTitulo> ListaTitulos { get; set; }
        public String FuncionarioDesc { get; set; }
        public String ContaCorrenteDesc { get; set; }

        /// <summary>
        /// A null controller falls back to CRUDController.Instance(), so callers may omit it.
        /// </summary>
        public override void PreExcluir(CRUDController controller = null)
        {
            if (controller == null) { controller = CRUDController.Instance(); }

            // Each check below passes its own phrase, naming the table that holds the reference,
            // to Uteis.FormatarTexto together with this template.
            String msgErro = "Movimento não pode ser excluído, pois existem Títulos a Receber atrelados a este Movimento %s";

            // The checks run in order: baixas of Títulos a Receber, then of Títulos a Pagar, then
            // Vendas/Orçamentos. The first reference found throws, so the later checks are not
            // reached.
            if (controller.ExisteRegistros<ReceberBaixa>("movimento_id", this, ConsultaTextual.C_E_B))
            {
                throw new ControllerException(Uteis.FormatarTexto(msgErro, "pela tabela de baixas dos Títulos a Receber"));
            }

            if (controller.ExisteRegistros<PagarBaixa>("movimento_id", this, ConsultaTextual.C_E_B))
            {
                throw new ControllerException(Uteis.FormatarTexto(msgErro, "pela tabela de baixas dos Títulos a Pagar"));
            }

            if (controller.ExisteRegistros<Gestor.Models.Venda.Orcamento>("movimento_id", this, ConsultaTextual.C_E_B))
            {
                throw new ControllerException(Uteis.FormatarTexto(msgErro, "pela tabela de Vendas/Orçamentos"));
            }
        }
    }
}
