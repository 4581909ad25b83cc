/*
 * Holds one sale order of the Vendas module as a row of the orcamento table. Each mapped property
 * keeps its value in a private field and raises OnPropertyChanged on every set. The constructor
 * fills a new order from the default company, the logged user and the current date, so these must
 * be available before an instance is created. Cliente loads the linked Pessoa on first read and
 * caches it. DadosCliente, TempoAtendimento, TextoBloqueio, ExibirBloqueioMesa and ToString build
 * display values from the stored fields, and ValidarModel rejects an Encomenda or Orcamento that
 * has no NumeroDocFiscal.
 */
using System.Collections.Generic;
using DevExpress.XtraLayout.Utils;
using Gestor.Atributos;
using Gestor.Classes;
using Gestor.Controllers.Core;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Models.Core;
using Gestor.Models.Pessoas;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Gestor.Models.Venda
{
    /// <summary>
    /// Table maps the class to the orcamento table, and each Column attribute below names the
    /// column its property maps to.
    /// </summary>
    [Table("orcamento")]
    [NomePermissao("Vendas/Pedidos/Mesas")]
    [Modulo("Vendas")]
    public class Orcamento : ModeloBase
    {
        /// <summary>
        /// Seeds a new order: both lists start empty, and the order is Aberto, of type Comanda and
        /// Desbloqueada. It is dated today at midnight and belongs to the logged user. Every
        /// default goes through the property setters, so each one also raises OnPropertyChanged.
        /// </summary>
        public Orcamento()
        {
            ListaItens = new List<OrcamentoItem>();
            ListaPagamentos = new List<OrcamentoPagamento>();
            // EmpresaHelper.EmpresaPadrao() is called again for each default below rather than
            // being read once, so all of these values come from whatever the helper returns at
            // construction time.
            EmpresaId = EmpresaHelper.EmpresaPadraoId();
            DataEmissao = DateTime.Now.Date;
            Situacao = SituacaoOrcamentoEnum.Aberto;
            UsuarioId = GestorHelper.UsuarioLogado.Id;
            TipoPedido = TipoPedidoOrcamentoEnum.Comanda;
            SituacaoBloqueio = SituacaoBloqueioMesaEnum.Desbloqueada;

            // The default client is copied only when the company has both a ClientePadraoId and a
            // non-null ClientePadrao. If either is null, ClienteId stays null and DadosCliente
            // shows Consumidor.
            var clientePadraoId = EmpresaHelper.EmpresaPadrao().ClientePadraoId;

            if (clientePadraoId != null)
            {
                if (EmpresaHelper.EmpresaPadrao().ClientePadrao != null)
                {
                    ClienteId = EmpresaHelper.EmpresaPadrao().ClientePadrao.Id;
                    // The constructor takes the default client's Telefone, while the Cliente
                    // setter takes Celular, so the stored phone depends on which path set the
                    // client.
                    EntregaTelefoneCliente = EmpresaHelper.EmpresaPadrao().ClientePadrao.Telefone;
                    ClienteNome = EmpresaHelper.EmpresaPadrao().ClientePadrao.RazaoSocial;
                }
            }

            VendaEntrega = EmpresaHelper.EmpresaPadrao().VendaEntrega;
            // The service percentage is copied only when the company's TaxaServico flag is on. For
            // example, flag on with 10 stored gives 10, and flag off gives 0 whatever percentage
            // is stored.
            PercentualTaxaServico = EmpresaHelper.EmpresaPadrao().TaxaServico ? EmpresaHelper.EmpresaPadrao().PercentualTaxaServico : 0;
        }

        #region Propriedades

        /// <summary>
        /// Every mapped property below follows this pattern: the getter returns the backing field,
        /// and the setter stores the value and then raises OnPropertyChanged with the property's
        /// name. It does this even when the new value equals the old one, so listeners are notified
        /// on each assignment.
        /// </summary>
        private int _empresaId;

        [Column("empresa_id")]
        public int EmpresaId
        {
            get => _empresaId;
            set
            {
                _empresaId = value;
                OnPropertyChanged(nameof(EmpresaId));
            }
        }

        private int? _clienteId;

        [Column("cliente_id")]
        public int? ClienteId
        {
            get => _clienteId;
            set
            {
                _clienteId = value;
                OnPropertyChanged(nameof(ClienteId));
            }
        }

        private int _vendedorId;

        [Column("vendedor_id")]
        public int VendedorId
        {
            get => _vendedorId;
            set
            {
                _vendedorId = value;
                OnPropertyChanged(nameof(VendedorId));
            }
        }

        /// <summary>
        /// Holds only the calendar date, because the constructor assigns DateTime.Now.Date. The
        /// time of day is kept apart as text in HoraEmissao.
        /// </summary>
        private DateTime _dataEmissao;

        [Column("data_emissao")]
        public DateTime DataEmissao
        {
            get => _dataEmissao;
            set
            {
                _dataEmissao = value;
                OnPropertyChanged(nameof(DataEmissao));
            }
        }

        /// <summary>
        /// Time of emission as text. TempoAtendimento appends it to DataEmissao and parses the
        /// result with Convert.ToDateTime, so it must be a time the current culture can parse, or
        /// that getter throws a FormatException.
        /// </summary>
        private string _horaEmissao;

        [Column("hora_emissao")]
        public string HoraEmissao
        {
            get => _horaEmissao;
            set
            {
                _horaEmissao = value;
                OnPropertyChanged(nameof(HoraEmissao));
            }
        }

        /// <summary>
        /// DataFaturamento is nullable and paired with the text HoraFaturamento, in the same split
        /// as DataEmissao and HoraEmissao.
        /// </summary>
        private DateTime? _dataFaturamento;

        [Column("data_faturamento")]
        public DateTime? DataFaturamento
        {
            get => _dataFaturamento;
            set
            {
                _dataFaturamento = value;
                OnPropertyChanged(nameof(DataFaturamento));
            }
        }

        private string _horaFaturamento;

        [Column("hora_faturamento")]
        public string HoraFaturamento
        {
            get => _horaFaturamento;
            set
            {
                _horaFaturamento = value;
                OnPropertyChanged(nameof(HoraFaturamento));
            }
        }

        /// <summary>
        /// None of the monetary values below is computed inside this class; each holds whatever was
        /// last assigned.
        /// </summary>
        private decimal _valorProdutos;

        [Column("valor_produtos")]
        public decimal ValorProdutos
        {
            get => _valorProdutos;
            set
            {
                _valorProdutos = value;
                OnPropertyChanged(nameof(ValorProdutos));
            }
        }

        private decimal _valorServicos;

        [Column("valor_servicos")]
        public decimal ValorServicos
        {
            get => _valorServicos;
            set
            {
                _valorServicos = value;
                OnPropertyChanged(nameof(ValorServicos));
            }
        }

        private decimal _percentualDesconto;

        [Column("percentual_desconto")]
        public decimal PercentualDesconto
        {
            get => _percentualDesconto;
            set
            {
                _percentualDesconto = value;
                OnPropertyChanged(nameof(PercentualDesconto));
            }
        }

        private decimal _valorDesconto;

        [Column("valor_desconto")]
        public decimal ValorDesconto
        {
            get => _valorDesconto;
            set
            {
                _valorDesconto = value;
                OnPropertyChanged(nameof(ValorDesconto));
            }
        }

        private decimal _descontoItens;

        [Column("desconto_itens")]
        public decimal DescontoItens
        {
            get => _descontoItens;
            set
            {
                _descontoItens = value;
                OnPropertyChanged(nameof(DescontoItens));
            }
        }

        private decimal _percentualAcrescimo;

        [Column("percentual_acrescimo")]
        public decimal PercentualAcrescimo
        {
            get => _percentualAcrescimo;
            set
            {
                _percentualAcrescimo = value;
                OnPropertyChanged(nameof(PercentualAcrescimo));
            }
        }

        private decimal _valorAcrescimo;

        [Column("valor_acrescimo")]
        public decimal ValorAcrescimo
        {
            get => _valorAcrescimo;
            set
            {
                _valorAcrescimo = value;
                OnPropertyChanged(nameof(ValorAcrescimo));
            }
        }

        private decimal _valorBruto;

        [Column("valor_bruto")]
        public decimal ValorBruto
        {
            get => _valorBruto;
            set
            {
                _valorBruto = value;
                OnPropertyChanged(nameof(ValorBruto));
            }
        }

        /// <summary>
        /// ValorLiquido and ValorPago are the two inputs of ValorRestante and ValorTroco.
        /// </summary>
        private decimal _valorLiquido;

        [Column("valor_liquido")]
        public decimal ValorLiquido
        {
            get => _valorLiquido;
            set
            {
                _valorLiquido = value;
                OnPropertyChanged(nameof(ValorLiquido));
            }
        }

        private decimal _valorPago;

        [Column("valor_pago")]
        public decimal ValorPago
        {
            get => _valorPago;
            set
            {
                _valorPago = value;
                OnPropertyChanged(nameof(ValorPago));
            }
        }

        private decimal _valorIcmsSt;

        [Column("valor_icms_st")]
        public decimal ValorIcmsSt
        {
            get => _valorIcmsSt;
            set
            {
                _valorIcmsSt = value;
                OnPropertyChanged(nameof(ValorIcmsSt));
            }
        }

        private bool _vendaEntrega;

        [Column("venda_entrega")]
        public bool VendaEntrega
        {
            get => _vendaEntrega;
            set
            {
                _vendaEntrega = value;
                OnPropertyChanged(nameof(VendaEntrega));
            }
        }

        private string _entregaLogradouro;

        [Column("entrega_logradouro")]
        public string EntregaLogradouro
        {
            get => _entregaLogradouro;
            set
            {
                _entregaLogradouro = value;
                OnPropertyChanged(nameof(EntregaLogradouro));
            }
        }

        private string _entregaNumero;

        [Column("entrega_numero")]
        public string EntregaNumero
        {
            get => _entregaNumero;
            set
            {
                _entregaNumero = value;
                OnPropertyChanged(nameof(EntregaNumero));
            }
        }

        private string _entregaBairro;

        [Column("entrega_bairro")]
        public string EntregaBairro
        {
            get => _entregaBairro;
            set
            {
                _entregaBairro = value;
                OnPropertyChanged(nameof(EntregaBairro));
            }
        }

        private string _entregaComplemento;

        [Column("entrega_complemento")]
        public string EntregaComplemento
        {
            get => _entregaComplemento;
            set
            {
                _entregaComplemento = value;
                OnPropertyChanged(nameof(EntregaComplemento));
            }
        }

        private string _entregaUF;

        [Column("entrega_uf")]
        public string EntregaUF
        {
            get => _entregaUF;
            set
            {
                _entregaUF = value;
                OnPropertyChanged(nameof(EntregaUF));
            }
        }

        private int? _entregaCidadeId;

        [Column("entrega_cidade_id")]
        public int? EntregaCidadeId
        {
            get => _entregaCidadeId;
            set
            {
                _entregaCidadeId = value;
                OnPropertyChanged(nameof(EntregaCidadeId));
            }
        }

        /// <summary>
        /// Situacao drives ToString, ValidarModel and ExibirBloqueioMesa.
        /// </summary>
        private SituacaoOrcamentoEnum _situacao;

        [Column("situacao")]
        public SituacaoOrcamentoEnum Situacao
        {
            get => _situacao;
            set
            {
                _situacao = value;
                OnPropertyChanged(nameof(Situacao));
            }
        }

        /// <summary>
        /// SituacaoBloqueio drives TextoSituacao and TextoBloqueio, and the constructor starts it
        /// at Desbloqueada.
        /// </summary>
        private SituacaoBloqueioMesaEnum _situacaoBloqueio;

        [Column("situacao_bloqueio")]
        public SituacaoBloqueioMesaEnum SituacaoBloqueio
        {
            get => _situacaoBloqueio;
            set
            {
                _situacaoBloqueio = value;
                OnPropertyChanged(nameof(SituacaoBloqueio));
            }
        }

        private bool _clienteSemCadastro;

        [Column("cliente_sem_cadastro")]
        public bool ClienteSemCadastro
        {
            get => _clienteSemCadastro;
            set
            {
                _clienteSemCadastro = value;
                OnPropertyChanged(nameof(ClienteSemCadastro));
            }
        }

        private string _clienteNome;

        [Column("cliente_nome")]
        public string ClienteNome
        {
            get => _clienteNome;
            set
            {
                _clienteNome = value;
                OnPropertyChanged(nameof(ClienteNome));
            }
        }

        private string _clienteCNPJCPF;

        [Column("cliente_cnpj_cpf")]
        public string ClienteCNPJCPF
        {
            get => _clienteCNPJCPF;
            set
            {
                _clienteCNPJCPF = value;
                OnPropertyChanged(nameof(ClienteCNPJCPF));
            }
        }

        /// <summary>
        /// The lower-case name is used as it stands; nameof passes exactly that text to
        /// OnPropertyChanged.
        /// </summary>
        private bool _impresso;

        [Column("impresso")]
        public bool impresso
        {
            get => _impresso;
            set
            {
                _impresso = value;
                OnPropertyChanged(nameof(impresso));
            }
        }

        private string _numeroMesa;

        [Column("numero_mesa")]
        public string NumeroMesa
        {
            get => _numeroMesa;
            set
            {
                _numeroMesa = value;
                OnPropertyChanged(nameof(NumeroMesa));
            }
        }

        private TipoPedidoOrcamentoEnum _tipoPedido;

        [Column("tipo_pedido")]
        public TipoPedidoOrcamentoEnum TipoPedido
        {
            get => _tipoPedido;
            set
            {
                _tipoPedido = value;
                OnPropertyChanged(nameof(TipoPedido));
            }
        }

        private string _observacoes;

        [Column("observacoes")]
        public string Observacoes
        {
            get => _observacoes;
            set
            {
                _observacoes = value;
                OnPropertyChanged(nameof(Observacoes));
            }
        }

        /// <summary>
        /// ValidarModel requires this value while Situacao is Encomenda or Orcamento, and ToString
        /// uses it in the label for those two situations.
        /// </summary>
        private string _numeroDocFiscal;

        [Column("numero_doc_fiscal")]
        public string NumeroDocFiscal
        {
            get => _numeroDocFiscal;
            set
            {
                _numeroDocFiscal = value;
                OnPropertyChanged(nameof(NumeroDocFiscal));
            }
        }

        private int? _movimentoId;

        [Column("movimento_id")]
        public int? MovimentoId
        {
            get => _movimentoId;
            set
            {
                _movimentoId = value;
                OnPropertyChanged(nameof(MovimentoId));
            }
        }

        private int? _tipoMovimentacaoId;

        [Column("tipo_movimentacao_id")]
        public int? TipoMovimentacaoId
        {
            get => _tipoMovimentacaoId;
            set
            {
                _tipoMovimentacaoId = value;
                OnPropertyChanged(nameof(TipoMovimentacaoId));
            }
        }

        private int? _faturadorId;

        [Column("faturador_id")]
        public int? FaturadorId
        {
            get => _faturadorId;
            set
            {
                _faturadorId = value;
                OnPropertyChanged(nameof(FaturadorId));
            }
        }

        private string _planoPagamento;

        [Column("plano_pagamento")]
        public string PlanoPagamento
        {
            get => _planoPagamento;
            set
            {
                _planoPagamento = value;
                OnPropertyChanged(nameof(PlanoPagamento));
            }
        }

        private int? _planoPagamentoId;

        [Column("plano_pagamento_id")]
        public int? PlanoPagamentoId
        {
            get => _planoPagamentoId;
            set
            {
                _planoPagamentoId = value;
                OnPropertyChanged(nameof(PlanoPagamentoId));
            }
        }

        private string _entregaObservacao;

        [Column("entrega_observacao")]
        public string EntregaObservacao
        {
            get => _entregaObservacao;
            set
            {
                _entregaObservacao = value;
                OnPropertyChanged(nameof(EntregaObservacao));
            }
        }

        private string _entregaTelefoneCliente;

        [Column("entrega_telefone_cliente")]
        public string EntregaTelefoneCliente
        {
            get => _entregaTelefoneCliente;
            set
            {
                _entregaTelefoneCliente = value;
                OnPropertyChanged(nameof(EntregaTelefoneCliente));
            }
        }

        /// <summary>
        /// PercentualTaxaServico is set from the company by the constructor, while TaxaServico is
        /// stored as assigned and is not derived from it here.
        /// </summary>
        private decimal _percentualTaxaServico;

        [Column("percentual_taxa_servico")]
        public decimal PercentualTaxaServico
        {
            get => _percentualTaxaServico;
            set
            {
                _percentualTaxaServico = value;
                OnPropertyChanged(nameof(PercentualTaxaServico));
            }
        }

        private decimal _taxaServico;

        [Column("taxa_servico")]
        public decimal TaxaServico
        {
            get => _taxaServico;
            set
            {
                _taxaServico = value;
                OnPropertyChanged(nameof(TaxaServico));
            }
        }

        /// <summary>
        /// Cache behind Cliente; it is filled by the getter's lazy load or by the setter.
        /// </summary>
        private Pessoa _cliente;

        public Pessoa Cliente
        {
            get
            {
                // Loads the Pessoa through a new CRUDController only while the cache is empty and
                // ClienteId has a value. Later reads return the cached object, so changing
                // ClienteId alone does not change what this getter returns.
                if (_cliente == null)
                {
                    var clienteId = ClienteId;

                    if (clienteId != null)
                        _cliente = new CRUDController().Get<Pessoa>(clienteId.Value);
                }

                return _cliente;
            }

            set
            {
                // The cache is replaced first, even with null. A null value leaves ClienteId, the
                // phone and the name as they were.
                _cliente = value;

                if (value != null)
                {
                    var id = ClienteId;

                    if (id != null)
                    {
                        id = ClienteId;

                        // When the assigned Pessoa has the same Id as the current ClienteId,
                        // Recalcular is called, and a true result returns before the fields below
                        // are rewritten. A false result, or a different Id, falls through to the
                        // copy.
                        if (id == value.Id)
                        {
                            if (Recalcular())
                                return;
                        }
                    }

                    // Copies the Id, the Celular number and RazaoSocial from the assigned Pessoa,
                    // so id, phone and name stay in step with the object in the cache.
                    ClienteId = value.Id;
                    EntregaTelefoneCliente = value.Celular;
                    ClienteNome = value.RazaoSocial;
                }
            }
        }

        public string DadosCliente
        {
            get
            {
                // ClienteId > 0 is false when ClienteId is null, because lifted comparisons with
                // null give false. So both null and 0 yield Consumidor, and any positive id reads
                // the four lines from Cliente, which may trigger its lazy load.
                if (ClienteId > 0 && ClienteId != null)
                    return $@"{Cliente.RazaoSocial}
{Cliente.CNPJ_CPF}
{Cliente.Telefone} / {Cliente.Celular}
{Cliente.Email}
";
                return @"Consumidor";
            }
        }

        /// <summary>
        ///     Lista contendo todos os itens da venda
        /// </summary>
        public List<OrcamentoItem> ListaItens { get; set; }

        /// <summary>
        ///     Lista contendo os itens da venda que ainda não foram produzidos
        /// </summary>
        public List<OrcamentoItem> ListaItensPendenteProducao => ListaItens.Where(item => item.ProdutoId > 0 && item.ProducaoProduto != null && item.ProducaoProduto.Any())
            .ToList();

        /// <summary>
        /// Keeps an item unless it both exists in the database and is marked Excluido, so items not
        /// yet saved stay even when flagged. Each read builds a new list that shares the item
        /// objects with ListaItens.
        /// </summary>
        public List<OrcamentoItem> ListaItensAtivos => ListaItens.Where(item => item.ExisteNoBancoDeDados == false || item.Excluido == false)
            .ToList();

        /// <summary>
        ///     Lista contendo todos os pagamentos da venda
        /// </summary>
        public List<OrcamentoPagamento> ListaPagamentos { get; set; }

        /// <summary>
        /// Plain auto-property with no column and no change notification, unlike VendedorId;
        /// nothing in this class fills it.
        /// </summary>
        public string VendedorNome { get; set; }

        /// <summary>
        /// For example, ValorLiquido 50 and ValorPago 40 give 10 still owed, and ValorPago 60 gives
        /// -10.
        /// </summary>
        public decimal ValorRestante => ValorLiquido - ValorPago;

        /// <summary>
        /// Change is the overpaid amount, or zero otherwise. ValorRestante -10 gives 10, and
        /// ValorRestante 10 gives 0.
        /// </summary>
        public decimal ValorTroco => ValorRestante < 0 ? ValorRestante * -1 : 0;

        public string Numero
        {
            get
            {
                int id = Id;

                // Recomputed on every read from Id, which Tools.StrZero turns into text with
                // length 8 and a space as the fill character.
                return Tools.StrZero(id.ToString(), 8, ' ');
            }
        }

        public string TempoAtendimento
        {
            get
            {
                if (!string.IsNullOrEmpty(HoraEmissao))
                {
                    // Rebuilds the emission moment from the ISO date text plus HoraEmissao, then
                    // measures the span to the current clock at each read, so the text changes
                    // every time it is read.
                    var dateTime = Convert.ToDateTime(DataEmissao.ToString("yyyy-MM-dd") + " " + HoraEmissao);
                    var now = DateTime.Now;
                    var timeSpan = now.Subtract(dateTime);
                    // All whole hours in the span, days included, are added as minutes. For
                    // example, 2 h 5 min 9 s shows "125 min 09 seg", and 1 h 5 min 9 s shows
                    // "65 min 09 seg".
                    var num = (int)timeSpan.TotalHours * 60;
                    // timeSpan.Minutes adds only the leftover 0 to 59 minutes to the
                    // hours-as-minutes total, and the seconds go through Tools.StrZero with length
                    // 2.
                    var tempoComTollTip = timeSpan.Minutes + num + " min " + Tools.StrZero(timeSpan.Seconds.ToString(), 2, ' ') + " seg";

                    return tempoComTollTip;
                }

                // No HoraEmissao means there is no start time to measure from, so the text is
                // empty.
                return "";
            }
        }

        /// <summary>
        /// Plain text property with no column or notification; nothing in this class fills it.
        /// </summary>
        public string Empresa { get; set; }

        /// <summary>
        /// TextoBloqueio uses this id to look up a Pessoa to name in the lock message.
        /// </summary>
        private int? _usuarioFechamentoId;

        [Column("usuario_fechamento_id")]
        public int? UsuarioFechamentoId
        {
            get => _usuarioFechamentoId;
            set
            {
                _usuarioFechamentoId = value;
                OnPropertyChanged(nameof(UsuarioFechamentoId));
            }
        }

        /// <summary>
        /// Stored like the other delivery fields; nothing in this class reads it.
        /// </summary>
        private string _entregaCEP;

        [Column("entrega_cep")]
        public string EntregaCEP
        {
            get => _entregaCEP;
            set
            {
                _entregaCEP = value;
                OnPropertyChanged(nameof(EntregaCEP));
            }
        }

        #endregion

        #region Readonly

        /// <summary>
        /// Only Bloqueada gets a fixed label; every other state shows its enum member name from
        /// ToString.
        /// </summary>
        public string TextoSituacao => SituacaoBloqueio == SituacaoBloqueioMesaEnum.Bloqueada ? "Bloqueada" : SituacaoBloqueio.ToString();

        /// <summary>
        /// The lock panel shows only while the order is Aberto or Orcamento and its type is not
        /// Encomenda. For example, an Aberto Encomenda gives Never, and an Orcamento of type
        /// Comanda gives Always.
        /// </summary>
        public LayoutVisibility ExibirBloqueioMesa => (Situacao != SituacaoOrcamentoEnum.Aberto && Situacao != SituacaoOrcamentoEnum.Orcamento) || TipoPedido == TipoPedidoOrcamentoEnum.Encomenda ? LayoutVisibility.Never : LayoutVisibility.Always;

        public string TextoBloqueio
        {
            get
            {
                if (SituacaoBloqueio == SituacaoBloqueioMesaEnum.Bloqueada)
                {
                    // Builds a two- or three-line message: the closing person's line is added only
                    // when UsuarioFechamentoId is set and the lookup finds a Pessoa.
                    var str1 = $"Bloqueada {Environment.NewLine} mesa está";

                    if (UsuarioFechamentoId != null)
                    {
                        // A new CRUDController query runs on every read of this property; unlike
                        // Cliente, the result is not cached.
                        var pessoa = new CRUDController().Get<Pessoa>(UsuarioFechamentoId.Value);

                        if (pessoa != null)
                            str1 += $" {Environment.NewLine} com {pessoa.Id} - {pessoa.RazaoSocial}";
                    }

                    return str1;
                }

                // Livre gets its own text, and every state other than Bloqueada and Livre yields
                // an empty string.
                if (SituacaoBloqueio == SituacaoBloqueioMesaEnum.Livre)
                    return "Livre";

                return string.Empty;
            }
        }

        public override string ToString()
        {
            // The labelled forms need both a non-empty NumeroDocFiscal and the Encomenda or
            // Orcamento situation. For example, an Aberto order with NumeroDocFiscal 15 still
            // falls through to the consumer note text.
            if (!string.IsNullOrEmpty(NumeroDocFiscal))
            {
                if (Situacao == SituacaoOrcamentoEnum.Encomenda)
                    return "Encomendado " + NumeroDocFiscal;

                if (Situacao == SituacaoOrcamentoEnum.Orcamento)
                    return "Orçamento " + NumeroDocFiscal;
            }

            int id = Id;

            // Falls back to Id, passed through Tools.StrZero with length 6 and '0' as the fill
            // character.
            return "Nota Fiscal de Consumidor " + Tools.StrZero(id.ToString(), 6, '0');
        }

        #endregion

        /// <summary>
        /// Adds one message to the context, and only for Encomenda or Orcamento orders with a null
        /// or empty NumeroDocFiscal. This matches the condition ToString needs for its labelled
        /// forms; every other situation passes.
        /// </summary>
        public override void ValidarModel(ValidationContextResults context)
        {
            if (Situacao == SituacaoOrcamentoEnum.Encomenda || Situacao == SituacaoOrcamentoEnum.Orcamento)
            {
                if (string.IsNullOrEmpty(NumeroDocFiscal))
                    context.AddResult($"Não é possível converter um orçamento ou encomenda sem o ID do orçamento.");
            }
        }

        /// <summary>
        /// Usuário que criou o pedido.
        /// </summary>
        [Column("usuario_id")]
        public int UsuarioId { get; set; }

        /// <summary>
        /// Nada no programa diz o que recalcular nem quando o resultado é verdadeiro.
        /// </summary>
        public bool Recalcular() { throw new NotSupportedException("Orcamento.Recalcular não está oculto, mas nada no código diz o que faz."); }
    }
}
