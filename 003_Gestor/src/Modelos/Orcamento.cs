/*
 * Holds the state of an order-like record with items, payments, discounts and surcharges, as
 * private fields exposed through virtual properties. The constructor fills the lists, dates,
 * status and several defaults from AppInfo, IntConstants and Datas, so those shared objects must
 * be ready before an instance is created. Most monetary totals are stored as set from outside.
 * TotalDesconto, TotalAcrescimo and Prazo are instead worked out on each read. A few properties
 * are second names for others and read and write the same fields, so a change through either name
 * is seen through both.
 */
using Gestor.Enums;
using Gestor.Interfaces;
using Singletons;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Gestor.Modelos
{
    public partial class Orcamento : Modelo, IRegistroExclusao
    {
        /// <summary>
        /// Backing fields for the properties below. Those properties store values as given, with no
        /// checks or rounding, so negative amounts are kept too.
        /// </summary>
        private bool selecionado;
        private decimal liquidoValor;
        private decimal brutoValor;
        private decimal totalValor;
        private decimal produtosSoma;
        private decimal servicosSoma;
        private decimal descontoPercentual;
        private decimal descontoValor;
        private decimal itensDesconto;
        private decimal acrescimoPercentual;
        private decimal acrescimoValor;
        private decimal itensAcrescimo;
        private decimal pagoValor;
        private decimal restanteValor;
        private DateTime emissaoData;
        private IList<OrcamentoItem> itensLista;
        private IList<OrcamentoPagamento> pagamentosLista;
        private Correntista accountHolder;
        private Correntista correntistaAlternativo;
        private string codigo;
        private string observacao;
        private string nota;
        private string referencia;
        private Cidade cidade;
        private string logradouro;
        private string numeroEndereco;
        private string complemento;
        private bool ativo;
        private StatusOrcamentoEnum status;
        private Transportadora transportadora;
        private Movimento movimento;
        private DateTime? validade;
        private bool bloqueado;
        private PDVVenda vendaPdv;
        private PlanoPagamento planoPagamento;
        private string codigoExterno;
        private string cnpj;
        private string inscricaoEstadual;
        private string email;
        private decimal frete;
        private string telefone;
        private string celular;
        private string cep;
        private string contato;
        private string vendedor;
        private Bairro bairro;
        private string uf;
        private decimal descontoFinal;
        private decimal acrescimoFinal;
        private decimal taxaExtra;
        private decimal custoTotal;
        private decimal margemLucro;
        private decimal comissao;
        private decimal desagio;
        private bool emAberto;
        private string tipoPagamento;
        private string formaEntrega;
        private string transporte;
        private int quantidadeItens;
        private decimal pesoTotal;
        private decimal volumeTotal;
        private decimal cubagem;
        private decimal arredondamento;
        private decimal desagioAdicional;
        private string placaVeiculo;
        private string motorista;
        private string observacaoInterna;
        private int prazoDias;
        private SituacaoEntregaEnum deliveryStatus;

        /// <summary>
        /// Both lists start empty, so Prazo and any loop over Items or Pagamentos see no null on a
        /// new instance. DataEmissao comes from the local clock and DataEntrada from
        /// Datas.ObterDataServidor, so the two can differ when the clocks disagree.
        /// </summary>
        public Orcamento()
        {
            Items = new List<OrcamentoItem>();
            Pagamentos = new List<OrcamentoPagamento>();
            DataEmissao = ConversorUtil.ConverterDataHora(DateTime.Now, false);
            // Status and PreVenda are looked up through IntConstants.GetIndex rather than set from
            // literals. PreVenda becomes true for any nonzero result, for example 1 or -1.
            Status = (StatusOrcamentoEnum)IntConstants.GetIndex(280508);
            PreVenda = IntConstants.GetIndex(280512) != 0;
            // The outer check keeps the inner one from dereferencing a null Configuracao. When
            // either is null, DistribuidoraPetroleo keeps its default.
            if (AppInfo.Configuracao != null)
                if (AppInfo.Configuracao.DistribuidoraPetroleo != null)
                    DistribuidoraPetroleo = AppInfo.Configuracao.DistribuidoraPetroleo;
            // The && short-circuits, so ValorIbpt() is called only when Configuracao exists. A
            // null Configuracao takes the else branch.
            if (AppInfo.Configuracao != null && AppInfo.Configuracao.ValorIbpt())
                BaseNCMPadrao = "97031062";
            else
                BaseNCMPadrao = "00000000";
            // Funcionario is copied from AppInfo only when one is set; otherwise it stays at its
            // default.
            if (AppInfo.Funcionario != null)
                Funcionario = AppInfo.Funcionario;
            UtilizoModeloComplementar1 = "00000000";
            var horaDoDispositivo = Datas.ObterDataServidor();
            DataEntrada = ConversorUtil.ConverterDataHora(horaDoDispositivo);
        }

        public virtual bool Selecionar { get { return selecionado; } set { selecionado = value; } }
        public virtual decimal ValorLiquido { get { return liquidoValor; } set { liquidoValor = value; } }
        public virtual decimal ValorBruto { get { return brutoValor; } set { brutoValor = value; } }
        public virtual decimal ValorTotal { get { return totalValor; } set { totalValor = value; } }
        public virtual decimal TotalProdutos { get { return produtosSoma; } set { produtosSoma = value; } }
        public virtual decimal TotalServicos { get { return servicosSoma; } set { servicosSoma = value; } }
        public virtual decimal PercentualDesconto { get { return descontoPercentual; } set { descontoPercentual = value; } }
        public virtual decimal ValorDesconto { get { return descontoValor; } set { descontoValor = value; } }
        public virtual decimal DescontoItens { get { return itensDesconto; } set { itensDesconto = value; } }
        /// <summary>
        /// Has no field or setter and is recomputed on each read. For example, ValorDesconto 10
        /// plus DescontoItens 2.50 gives 12.50, and changing either part changes the total.
        /// </summary>
        public virtual decimal TotalDesconto { get { return ValorDesconto + DescontoItens; } }
        public virtual decimal PercentualAcrescimo { get { return acrescimoPercentual; } set { acrescimoPercentual = value; } }
        public virtual decimal ValorAcrescimo { get { return acrescimoValor; } set { acrescimoValor = value; } }
        public virtual decimal AcrescimoItens { get { return itensAcrescimo; } set { itensAcrescimo = value; } }
        /// <summary>
        /// Same pattern as TotalDesconto: it adds the order-level and item-level surcharges on
        /// every read.
        /// </summary>
        public virtual decimal TotalAcrescimo { get { return ValorAcrescimo + AcrescimoItens; } }
        public virtual decimal ValorPago { get { return pagoValor; } set { pagoValor = value; } }
        public virtual decimal ValorRestante { get { return restanteValor; } set { restanteValor = value; } }
        public virtual DateTime DataEmissao { get { return emissaoData; } set { emissaoData = value; } }
        /// <summary>
        /// Setting Items replaces the list the constructor created, and the new list is used as
        /// given.
        /// </summary>
        public virtual IList<OrcamentoItem> Items { get { return itensLista; } set { itensLista = value; } }
        public virtual IList<OrcamentoPagamento> Pagamentos { get { return pagamentosLista; } set { pagamentosLista = value; } }

		/// <summary>
		/// Both accessors log through ExceptionLogger and rethrow with a bare throw, so the caller
		/// still gets the original exception and its stack trace. The setter also passes the value
		/// being set to the log.
		/// </summary>
		public virtual SituacaoEntregaEnum SituacaoEntrega
		{
			get
			{
				try
				{
					return deliveryStatus;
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
					deliveryStatus = value;
				}
				catch (Exception ex)
				{
					ExceptionLogger.LogSetterError(ex, this, value);
					throw;
				}
			}
		}

        /// <summary>
        /// Numero da venda lido pelo frmSelecaoVenda (coluna IDVenda da consulta Dapper; sem coluna no mapa).
        /// </summary>
        public virtual int IDVenda { get; set; }

        /// <summary>
        /// Valor a prazo da venda: pagamentos com vencimento depois de hoje (o frmRecebimentoEntrada
        /// mostra à parte os que vencem hoje).
        /// </summary>
        public virtual decimal Prazo
        {
            // Only the date parts are compared, so a payment due later today is left out and one
            // due tomorrow is counted. With payments due yesterday 50, today 30 and tomorrow 20,
            // the result is 20. An empty Pagamentos gives 0, and each read walks the list again.
            get { return Pagamentos.Where(p => p.DataVencimento.Date > DateTime.Today).Sum(p => p.ValorPago); }
        }

        // Nomes sob os quais o frmFechamentoVenda lê o orçamento: cada um repassa ao campo que o orçamento tem.
        public virtual IList<OrcamentoPagamento> OrcamentoPagamento { get { return Pagamentos; } set { Pagamentos = value; } }
        /// <summary>
        /// Reads and writes ValorRestante itself, so OrcamentoSaldo and ValorRestante always hold
        /// the same amount. The total and paid-amount aliases below work the same way on ValorTotal
        /// and ValorPago.
        /// </summary>
        public virtual decimal OrcamentoSaldo { get { return ValorRestante; } set { ValorRestante = value; } }
        public virtual decimal OrcamentoTotal { get { return ValorTotal; } set { ValorTotal = value; } }
        public virtual decimal OrcamentoValorPago { get { return ValorPago; } set { ValorPago = value; } }
    }
}
