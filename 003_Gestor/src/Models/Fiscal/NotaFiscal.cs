/*
 * Holds one fiscal note record for persistence and data binding. Each column-backed property
 * writes a private field and then raises OnPropertyChanged, and the [Table] and [Column]
 * attributes tie the class and its properties to the nota_fiscal table. The constructor fills
 * defaults from the logged-in company and its configuration. The Destinatario property lazily
 * loads a Pessoa by DestinatarioId and, when assigned, copies that person's data into the flat
 * destinatario columns, while the *Index properties turn enums into zero-based positions. Clone
 * yields an unsent copy whose child rows have zeroed keys, and ValidarModel requires a recipient
 * id before running the base checks.
 */
using Gestor.Classes;
using Gestor.Controllers.Core;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Models.Core;
using Gestor.Models.Pessoas;
using Gestor.Models.Sistema;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Gestor.Models.Fiscal
{
    /// <summary>
    /// Column names come from the [Column] attribute on each property. Destinatario, the child
    /// lists, Empresa, XML and the index and text helpers carry no such attribute.
    /// </summary>
    [Table("nota_fiscal")]
    public class NotaFiscal : ModeloBase
    {
        /// <summary>
        /// Backing fields for the properties below. Every property setter assigns its field and
        /// then raises OnPropertyChanged with the property name, so code that needs change
        /// notification must write through the property and not the field.
        /// </summary>
        private int _empresaId;
        private int? _dfeSerieId;
        private int? _tipoMovimentacaoId;
        private int? _orcamentoId;
        private string _naturezaOperacao;
        private ModeloSerieFiscalEnum _modelo;
        private string _numero;
        private SituacaoNFeEnum _situacao;
        private TipoNFeEnum _tipo;
        private DateTime _dataEmissao;
        private DateTime _dataEntSai;
        /// <summary>
        /// Holds the clock time apart from DataEntSai as text. It is filled from
        /// DateTime.Now.ToShortTimeString(), so its format follows the current culture, not a fixed
        /// pattern.
        /// </summary>
        private string _horaEntSai;
        private FinalidadeNFeEnum _finalidade;
        private IndicadorPresencaConsumidorEnum _indicadorPresencaConsumidor;
        private TipoEmissaoNFeEnum _tipoEmissao;
        private decimal _valorDesconto;
        private decimal _valorDespesas;
        private decimal _valorFrete;
        private decimal _valorSeguro;
        private decimal _valorServicos;
        private decimal _valorProdutos;
        private decimal _valorNota;
        private decimal _valorPago;
        private decimal _valorTroco;
        private decimal _baseICMS;
        private decimal _valorICMS;
        private decimal _baseICMSST;
        private decimal _valorICMSST;
        private decimal _basePIS;
        private decimal _valorPIS;
        private decimal _baseCOFINS;
        private decimal _valorCOFINS;
        private decimal _totalTributos;
        private decimal _valorICMSDesonerado;
        private decimal _valorCreditoICMS;
        private decimal _aliquotaCreditoICMS;
        private bool _consumidorFinal;
        /// <summary>
        /// Caches the Pessoa behind the Destinatario property and has no column of its own. The
        /// flat destinatario fields that follow are what the setter fills from it.
        /// </summary>
        private Pessoa _destinatario;
        private int? _destinatarioId;
        private string _destinatarioNome;
        private string _destinatarioCNPJCPF;
        private string _destinatarioIE;
        private string _destinatarioLogradouro;
        private string _destinatarioNumero;
        private string _destinatarioBairro;
        private string _destinatarioCEP;
        private string _destinatarioUF;
        private int? _destinatarioCidadeId;
        private string _destinatarioTelefone;
        private string _destinatarioCodigoPais;
        private bool _destinatarioNaoContribuinte;
        private string _chaveAcesso;
        private string _protocolo;
        private string _protocoloDH;
        private int _cstat;
        private string _justificativaCancelamento;
        private string _protocoloCancelamento;
        private DateTime? _cancelamentoDh;
        private int? _cancelamentoUsuarioId;
        private ModalidadeFreteEnum _modalidadeFrete;
        private string _infoContribuinte;
        private string _infoFisco;
        private string _retornoWebService;
        private TipoImpressaoEnum _tipoImpressao;
        private int _cnf;
        private decimal _pesoBruto;
        private decimal _pesoLiquido;
        private decimal _quantidadeVolumes;
        private decimal _valorICMSUFDestino;
        private decimal _valorICMSUFRemetente;
        private string _marca;
        private string _especie;
        private string _numeracao;
        private string _ufEmbarque;
        private string _localEmbarque;
        private string _localDespacho;
        private string _serieNFe;
        private TipoOperacaoNFeEnum _destinoOperacao;
        private int? _transportadoraId;
        private string _veiculoPlaca;
        private string _veiculoUF;
        private string _veiculoRNTRC;
        private bool _manual;
        private string _ufConsumo;
        private bool _semPagamento;

        /// <summary>
        /// Starts the status, type, emission, destination, purpose, freight, presence and print
        /// enums at fixed members. It also gives every child collection an empty list, so Clone and
        /// ProximoNumeroItem can read them without a null check.
        /// </summary>
        public NotaFiscal() : base()
        {
            Situacao = SituacaoNFeEnum._0_NaoEnviada;
            Tipo = TipoNFeEnum._0_Entrada;
            // Clone calls Select on Itens, Faturas, DocumentosReferenciados and Reboques with no
            // null check, so replacing any of these four with null later makes Clone throw.
            Itens = new List<NotaFiscalItem>();
            TipoEmissao = TipoEmissaoNFeEnum._1_Normal;
            DestinoOperacao = TipoOperacaoNFeEnum._1_Interna;
            Finalidade = FinalidadeNFeEnum._1_NFe_Normal;
            ModalidadeFrete = ModalidadeFreteEnum._9_SemFrete;
            IndicadorPresencaConsumidor = IndicadorPresencaConsumidorEnum._0_NaoSeAplica;
            TipoImpressao = TipoImpressaoEnum.Danfe_Normal_Retrato;
            Faturas = new List<NotaFiscalFatura>();
            DocumentosReferenciados = new List<NotaFiscalDocRef>();
            Eventos = new List<NotaFiscalEvento>();
            Reboques = new List<NotaFiscalReboque>();
            // This needs a logged-in company, because the Id is read straight from
            // AcessoDados.EmpresaId.
            EmpresaId = AcessoDados.EmpresaId;
            // Both dates take DateTime.Today, so their time part is midnight; the clock time is
            // kept as text in HoraEntSai instead.
            DataEntSai = DateTime.Today;
            DataEmissao = DateTime.Today;
            HoraEntSai = DateTime.Now.ToShortTimeString();

            // GetConfiguracao is called once for the null check and again to read
            // DFeFaturamentoModelo. When the company has no configuration, Modelo stays at the
            // enum's default, numeric zero, since nothing else in the constructor assigns it.
            if (Gestor.Controllers.Sistema.ConfiguracaoController.GetConfiguracao(EmpresaId) != null)
            {
                Modelo = (ModeloSerieFiscalEnum)Gestor.Controllers.Sistema.ConfiguracaoController.GetConfiguracao(EmpresaId).DFeFaturamentoModelo;
            }
        }

        /// <summary>
        /// Starts as AcessoDados.EmpresaId in the constructor, and Clone copies it unchanged, so a
        /// copied note stays with the same company.
        /// </summary>
        [Column("empresa_id")]
        public int EmpresaId
        {
            get { return _empresaId; }
            set { _empresaId = value; OnPropertyChanged(nameof(EmpresaId)); }
        }

        [Column("dfe_serie_id")]
        public int? DFeSerieId
        {
            get { return _dfeSerieId; }
            set { _dfeSerieId = value; OnPropertyChanged(nameof(DFeSerieId)); }
        }

        [Column("tipo_movimentacao_id")]
        public int? TipoMovimentacaoId
        {
            get { return _tipoMovimentacaoId; }
            set { _tipoMovimentacaoId = value; OnPropertyChanged(nameof(TipoMovimentacaoId)); }
        }

        [Column("orcamento_id")]
        public int? OrcamentoId
        {
            get { return _orcamentoId; }
            set { _orcamentoId = value; OnPropertyChanged(nameof(OrcamentoId)); }
        }

        [Column("natureza_operacao")]
        public string NaturezaOperacao
        {
            get { return _naturezaOperacao; }
            set { _naturezaOperacao = value; OnPropertyChanged(nameof(NaturezaOperacao)); }
        }

        /// <summary>
        /// Filled by the constructor from the company configuration when one exists; Clone keeps
        /// the source note's value.
        /// </summary>
        [Column("modelo")]
        public ModeloSerieFiscalEnum Modelo
        {
            get { return _modelo; }
            set { _modelo = value; OnPropertyChanged(nameof(Modelo)); }
        }

        /// <summary>
        /// Kept as text; Clone resets it to an empty string, so a copy carries no number until one
        /// is assigned.
        /// </summary>
        [Column("numero")]
        public string Numero
        {
            get { return _numero; }
            set { _numero = value; OnPropertyChanged(nameof(Numero)); }
        }

        /// <summary>
        /// Starts at _0_NaoEnviada, and Clone puts the copy back to that member whatever state the
        /// source note had reached.
        /// </summary>
        [Column("situacao")]
        public SituacaoNFeEnum Situacao
        {
            get { return _situacao; }
            set { _situacao = value; OnPropertyChanged(nameof(Situacao)); }
        }

        /// <summary>
        /// TipoIndex and TipoStr both read and write this property. A change made through either of
        /// them raises OnPropertyChanged for Tipo only, never for the helper's own name.
        /// </summary>
        [Column("tipo")]
        public TipoNFeEnum Tipo
        {
            get { return _tipo; }
            set { _tipo = value; OnPropertyChanged(nameof(Tipo)); }
        }

        [Column("data_emissao")]
        public DateTime DataEmissao
        {
            get { return _dataEmissao; }
            set { _dataEmissao = value; OnPropertyChanged(nameof(DataEmissao)); }
        }

        [Column("data_ent_sai")]
        public DateTime DataEntSai
        {
            get { return _dataEntSai; }
            set { _dataEntSai = value; OnPropertyChanged(nameof(DataEntSai)); }
        }

        /// <summary>
        /// Paired with DataEntSai: the date lives there and the time here. Clone refreshes both to
        /// the moment of cloning.
        /// </summary>
        [Column("hora_ent_sai")]
        public string HoraEntSai
        {
            get { return _horaEntSai; }
            set { _horaEntSai = value; OnPropertyChanged(nameof(HoraEntSai)); }
        }

        [Column("finalidade")]
        public FinalidadeNFeEnum Finalidade
        {
            get { return _finalidade; }
            set { _finalidade = value; OnPropertyChanged(nameof(Finalidade)); }
        }

        [Column("indicador_presenca_consumidor")]
        public IndicadorPresencaConsumidorEnum IndicadorPresencaConsumidor
        {
            get { return _indicadorPresencaConsumidor; }
            set { _indicadorPresencaConsumidor = value; OnPropertyChanged(nameof(IndicadorPresencaConsumidor)); }
        }

        [Column("tipo_emissao")]
        public TipoEmissaoNFeEnum TipoEmissao
        {
            get { return _tipoEmissao; }
            set { _tipoEmissao = value; OnPropertyChanged(nameof(TipoEmissao)); }
        }

        /// <summary>
        /// This and the other value, base and tax fields down to TotalTributos are plain stored
        /// numbers. Nothing in this class sums them from Itens or from each other, so they change
        /// only when assigned.
        /// </summary>
        [Column("valor_desconto")]
        public decimal ValorDesconto
        {
            get { return _valorDesconto; }
            set { _valorDesconto = value; OnPropertyChanged(nameof(ValorDesconto)); }
        }

        [Column("valor_despesas")]
        public decimal ValorDespesas
        {
            get { return _valorDespesas; }
            set { _valorDespesas = value; OnPropertyChanged(nameof(ValorDespesas)); }
        }

        [Column("valor_frete")]
        public decimal ValorFrete
        {
            get { return _valorFrete; }
            set { _valorFrete = value; OnPropertyChanged(nameof(ValorFrete)); }
        }

        [Column("valor_seguro")]
        public decimal ValorSeguro
        {
            get { return _valorSeguro; }
            set { _valorSeguro = value; OnPropertyChanged(nameof(ValorSeguro)); }
        }

        [Column("valor_servicos")]
        public decimal ValorServicos
        {
            get { return _valorServicos; }
            set { _valorServicos = value; OnPropertyChanged(nameof(ValorServicos)); }
        }

        [Column("valor_produtos")]
        public decimal ValorProdutos
        {
            get { return _valorProdutos; }
            set { _valorProdutos = value; OnPropertyChanged(nameof(ValorProdutos)); }
        }

        [Column("valor_nota")]
        public decimal ValorNota
        {
            get { return _valorNota; }
            set { _valorNota = value; OnPropertyChanged(nameof(ValorNota)); }
        }

        [Column("valor_pago")]
        public decimal ValorPago
        {
            get { return _valorPago; }
            set { _valorPago = value; OnPropertyChanged(nameof(ValorPago)); }
        }

        [Column("valor_troco")]
        public decimal ValorTroco
        {
            get { return _valorTroco; }
            set { _valorTroco = value; OnPropertyChanged(nameof(ValorTroco)); }
        }

        [Column("base_icms")]
        public decimal BaseICMS
        {
            get { return _baseICMS; }
            set { _baseICMS = value; OnPropertyChanged(nameof(BaseICMS)); }
        }

        [Column("valor_icms")]
        public decimal ValorICMS
        {
            get { return _valorICMS; }
            set { _valorICMS = value; OnPropertyChanged(nameof(ValorICMS)); }
        }

        [Column("base_icms_st")]
        public decimal BaseICMSST
        {
            get { return _baseICMSST; }
            set { _baseICMSST = value; OnPropertyChanged(nameof(BaseICMSST)); }
        }

        [Column("valor_icms_st")]
        public decimal ValorICMSST
        {
            get { return _valorICMSST; }
            set { _valorICMSST = value; OnPropertyChanged(nameof(ValorICMSST)); }
        }

        [Column("base_pis")]
        public decimal BasePIS
        {
            get { return _basePIS; }
            set { _basePIS = value; OnPropertyChanged(nameof(BasePIS)); }
        }

        [Column("valor_pis")]
        public decimal ValorPIS
        {
            get { return _valorPIS; }
            set { _valorPIS = value; OnPropertyChanged(nameof(ValorPIS)); }
        }

        [Column("base_cofins")]
        public decimal BaseCOFINS
        {
            get { return _baseCOFINS; }
            set { _baseCOFINS = value; OnPropertyChanged(nameof(BaseCOFINS)); }
        }

        [Column("valor_cofins")]
        public decimal ValorCOFINS
        {
            get { return _valorCOFINS; }
            set { _valorCOFINS = value; OnPropertyChanged(nameof(ValorCOFINS)); }
        }

        [Column("total_tributos")]
        public decimal TotalTributos
        {
            get { return _totalTributos; }
            set { _totalTributos = value; OnPropertyChanged(nameof(TotalTributos)); }
        }

        [Column("valor_icms_desonerado")]
        public decimal ValorICMSDesonerado
        {
            get { return _valorICMSDesonerado; }
            set { _valorICMSDesonerado = value; OnPropertyChanged(nameof(ValorICMSDesonerado)); }
        }

        [Column("valor_credito_icms")]
        public decimal ValorCreditoICMS
        {
            get { return _valorCreditoICMS; }
            set { _valorCreditoICMS = value; OnPropertyChanged(nameof(ValorCreditoICMS)); }
        }

        [Column("aliquota_credito_icms")]
        public decimal AliquotaCreditoICMS
        {
            get { return _aliquotaCreditoICMS; }
            set { _aliquotaCreditoICMS = value; OnPropertyChanged(nameof(AliquotaCreditoICMS)); }
        }

        /// <summary>
        /// Besides direct assignment, the Destinatario setter overwrites this flag each time a
        /// recipient is set or cleared.
        /// </summary>
        [Column("consumidor_final")]
        public bool ConsumidorFinal
        {
            get { return _consumidorFinal; }
            set { _consumidorFinal = value; OnPropertyChanged(nameof(ConsumidorFinal)); }
        }

        /// <summary>
        /// Lazily loads the recipient and snapshots its data. The setter copies the person's
        /// registration data into the destinatario columns, so the note holds the values from when
        /// the recipient was chosen, not live values from the Pessoa record.
        /// </summary>
        public Pessoa Destinatario
        {
            get
            {
                // A load happens only while the cache is null. Assigning DestinatarioId by itself
                // after a Pessoa was cached leaves the cached object in place. If the fetch
                // returns null, the next read tries again with a new CRUDController.
                if (_destinatario == null)
                {
                    var destinatarioId = DestinatarioId;
                    if (destinatarioId.HasValue)
                    {
                        var crud = new CRUDController();
                        _destinatario = crud.Get<Pessoa>(DestinatarioId.Value);
                    }
                }
                return _destinatario;
            }

            set
            {
                // The cache is replaced first, so the next read returns exactly the assigned
                // object. After a null assignment the getter does not reload, because
                // DestinatarioId is cleared as well.
                _destinatario = value;
                if (value != null)
                {
                    // Every column from Id through Telefone is overwritten from the person.
                    // DestinatarioCidadeId is not touched in this branch, so it keeps whatever
                    // value it already had.
                    DestinatarioId = value.Id;
                    DestinatarioNome = value.RazaoSocial;
                    DestinatarioCNPJCPF = value.CNPJ_CPF;
                    DestinatarioIE = value.IE_RG;
                    DestinatarioLogradouro = value.Logradouro;
                    DestinatarioNumero = value.Numero;
                    DestinatarioBairro = value.Bairro;
                    DestinatarioCEP = value.CEP;
                    DestinatarioUF = value.UF;
                    DestinatarioTelefone = value.Telefone;
                    // The country code is the fixed string "1058" for every recipient set here,
                    // whatever the person's address holds.
                    DestinatarioCodigoPais = "1058";

                    // For TipoPessoaEnum.Fisica both flags follow NaoContribuinteICMS:
                    // ConsumidorFinal gets its value and DestinatarioNaoContribuinte its negation.
                    // For example, NaoContribuinteICMS true gives ConsumidorFinal true and
                    // DestinatarioNaoContribuinte false. Any other person type clears both flags.
                    if (value.TipoPessoa == TipoPessoaEnum.Fisica)
                    {
                        DestinatarioNaoContribuinte   = value.NaoContribuinteICMS ? false : true;
                        ConsumidorFinal = value.NaoContribuinteICMS ? true : false;

                    }
                    else
                    {
                        DestinatarioNaoContribuinte   = false;
                        ConsumidorFinal = false;

                    }
                }
                else
                {
                    // Clearing the recipient blanks every flat field to an empty string or null,
                    // including DestinatarioCidadeId, but leaves DestinatarioNaoContribuinte as it
                    // was.
                    DestinatarioId = null;
                    DestinatarioNome = string.Empty;
                    DestinatarioCNPJCPF = string.Empty;
                    DestinatarioIE = string.Empty;
                    DestinatarioLogradouro = string.Empty;
                    DestinatarioNumero = string.Empty;
                    DestinatarioBairro = string.Empty;
                    DestinatarioCEP = string.Empty;
                    DestinatarioUF = string.Empty;
                    DestinatarioCidadeId = null;
                    DestinatarioTelefone = string.Empty;
                    DestinatarioCodigoPais = string.Empty;
                    // ConsumidorFinal is then copied from that untouched
                    // DestinatarioNaoContribuinte, so its value depends on whatever the last
                    // assignment left there.
                    ConsumidorFinal = DestinatarioNaoContribuinte ? true : false;
                }
            }
        }

        /// <summary>
        /// Setting this directly neither clears nor reloads a cached Destinatario. ValidarModel
        /// checks this id and not the Pessoa object.
        /// </summary>
        [Column("destinatario_id")]
        public int? DestinatarioId
        {
            get { return _destinatarioId; }
            set { _destinatarioId = value; OnPropertyChanged(nameof(DestinatarioId)); }
        }

        [Column("destinatario_nome")]
        public string DestinatarioNome
        {
            get { return _destinatarioNome; }
            set { _destinatarioNome = value; OnPropertyChanged(nameof(DestinatarioNome)); }
        }

        [Column("destinatario_cnpjcpf")]
        public string DestinatarioCNPJCPF
        {
            get { return _destinatarioCNPJCPF; }
            set { _destinatarioCNPJCPF = value; OnPropertyChanged(nameof(DestinatarioCNPJCPF)); }
        }

        [Column("destinatario_ie")]
        public string DestinatarioIE
        {
            get { return _destinatarioIE; }
            set { _destinatarioIE = value; OnPropertyChanged(nameof(DestinatarioIE)); }
        }

        [Column("destinatario_logradouro")]
        public string DestinatarioLogradouro
        {
            get { return _destinatarioLogradouro; }
            set { _destinatarioLogradouro = value; OnPropertyChanged(nameof(DestinatarioLogradouro)); }
        }

        [Column("destinatario_numero")]
        public string DestinatarioNumero
        {
            get { return _destinatarioNumero; }
            set { _destinatarioNumero = value; OnPropertyChanged(nameof(DestinatarioNumero)); }
        }

        [Column("destinatario_bairro")]
        public string DestinatarioBairro
        {
            get { return _destinatarioBairro; }
            set { _destinatarioBairro = value; OnPropertyChanged(nameof(DestinatarioBairro)); }
        }

        [Column("destinatario_cep")]
        public string DestinatarioCEP
        {
            get { return _destinatarioCEP; }
            set { _destinatarioCEP = value; OnPropertyChanged(nameof(DestinatarioCEP)); }
        }

        [Column("destinatario_uf")]
        public string DestinatarioUF
        {
            get { return _destinatarioUF; }
            set { _destinatarioUF = value; OnPropertyChanged(nameof(DestinatarioUF)); }
        }

        /// <summary>
        /// Written by the Destinatario setter only when the recipient is cleared; a person assigned
        /// there does not fill it, so it must be set separately.
        /// </summary>
        [Column("destinatario_cidade_id")]
        public int? DestinatarioCidadeId
        {
            get { return _destinatarioCidadeId; }
            set { _destinatarioCidadeId = value; OnPropertyChanged(nameof(DestinatarioCidadeId)); }
        }

        [Column("destinatario_telefone")]
        public string DestinatarioTelefone
        {
            get { return _destinatarioTelefone; }
            set { _destinatarioTelefone = value; OnPropertyChanged(nameof(DestinatarioTelefone)); }
        }

        [Column("destinatario_codigo_pais")]
        public string DestinatarioCodigoPais
        {
            get { return _destinatarioCodigoPais; }
            set { _destinatarioCodigoPais = value; OnPropertyChanged(nameof(DestinatarioCodigoPais)); }
        }

        /// <summary>
        /// Written by the Destinatario setter for every non-null recipient, and read back by it
        /// when the recipient is cleared to decide ConsumidorFinal.
        /// </summary>
        [Column("destinatario_nao_contribuinte")]
        public bool DestinatarioNaoContribuinte
        {
            get { return _destinatarioNaoContribuinte; }
            set { _destinatarioNaoContribuinte = value; OnPropertyChanged(nameof(DestinatarioNaoContribuinte)); }
        }

        /// <summary>
        /// This field, Protocolo, ProtocoloDH, Cstat, the cancellation fields and RetornoWebService
        /// are all reset by Clone. A copy therefore never inherits the source note's submission or
        /// cancellation results.
        /// </summary>
        [Column("chave_acesso")]
        public string ChaveAcesso
        {
            get { return _chaveAcesso; }
            set { _chaveAcesso = value; OnPropertyChanged(nameof(ChaveAcesso)); }
        }

        [Column("protocolo")]
        public string Protocolo
        {
            get { return _protocolo; }
            set { _protocolo = value; OnPropertyChanged(nameof(Protocolo)); }
        }

        [Column("protocolo_dh")]
        public string ProtocoloDH
        {
            get { return _protocoloDH; }
            set { _protocoloDH = value; OnPropertyChanged(nameof(ProtocoloDH)); }
        }

        /// <summary>
        /// Stored as an int; Clone sets it to 0.
        /// </summary>
        [Column("cstat")]
        public int Cstat
        {
            get { return _cstat; }
            set { _cstat = value; OnPropertyChanged(nameof(Cstat)); }
        }

        [Column("justificativa_cancelamento")]
        public string JustificativaCancelamento
        {
            get { return _justificativaCancelamento; }
            set { _justificativaCancelamento = value; OnPropertyChanged(nameof(JustificativaCancelamento)); }
        }

        [Column("protocolo_cancelamento")]
        public string ProtocoloCancelamento
        {
            get { return _protocoloCancelamento; }
            set { _protocoloCancelamento = value; OnPropertyChanged(nameof(ProtocoloCancelamento)); }
        }

        /// <summary>
        /// Nullable, so a note that was never cancelled has no timestamp. Clone sets it back to
        /// null together with CancelamentoUsuarioId.
        /// </summary>
        [Column("cancelamento_dh")]
        public DateTime? CancelamentoDh
        {
            get { return _cancelamentoDh; }
            set { _cancelamentoDh = value; OnPropertyChanged(nameof(CancelamentoDh)); }
        }

        [Column("cancelamento_usuario_id")]
        public int? CancelamentoUsuarioId
        {
            get { return _cancelamentoUsuarioId; }
            set { _cancelamentoUsuarioId = value; OnPropertyChanged(nameof(CancelamentoUsuarioId)); }
        }

        /// <summary>
        /// ModalidadeFreteIndex measures this value from _0_PorContaEmitente, while the constructor
        /// starts it at _9_SemFrete. A new note's index is therefore the distance between those two
        /// members' numbers.
        /// </summary>
        [Column("modalidade_frete")]
        public ModalidadeFreteEnum ModalidadeFrete
        {
            get { return _modalidadeFrete; }
            set { _modalidadeFrete = value; OnPropertyChanged(nameof(ModalidadeFrete)); }
        }

        [Column("info_contribuinte")]
        public string InfoContribuinte
        {
            get { return _infoContribuinte; }
            set { _infoContribuinte = value; OnPropertyChanged(nameof(InfoContribuinte)); }
        }

        [Column("info_fisco")]
        public string InfoFisco
        {
            get { return _infoFisco; }
            set { _infoFisco = value; OnPropertyChanged(nameof(InfoFisco)); }
        }

        [Column("retorno_webservice")]
        public string RetornoWebService
        {
            get { return _retornoWebService; }
            set { _retornoWebService = value; OnPropertyChanged(nameof(RetornoWebService)); }
        }

        /// <summary>
        /// Starts at Danfe_Normal_Retrato, which is also the zero point of TipoImpressaoIndex, so a
        /// new note shows index 0.
        /// </summary>
        [Column("tipo_impressao")]
        public TipoImpressaoEnum TipoImpressao
        {
            get { return _tipoImpressao; }
            set { _tipoImpressao = value; OnPropertyChanged(nameof(TipoImpressao)); }
        }

        /// <summary>
        /// Clone resets it to 0; nothing in this class generates a value for it.
        /// </summary>
        [Column("cnf")]
        public int CNF
        {
            get { return _cnf; }
            set { _cnf = value; OnPropertyChanged(nameof(CNF)); }
        }

        [Column("peso_bruto")]
        public decimal PesoBruto
        {
            get { return _pesoBruto; }
            set { _pesoBruto = value; OnPropertyChanged(nameof(PesoBruto)); }
        }

        [Column("peso_liquido")]
        public decimal PesoLiquido
        {
            get { return _pesoLiquido; }
            set { _pesoLiquido = value; OnPropertyChanged(nameof(PesoLiquido)); }
        }

        [Column("quantidade_volumes")]
        public decimal QuantidadeVolumes
        {
            get { return _quantidadeVolumes; }
            set { _quantidadeVolumes = value; OnPropertyChanged(nameof(QuantidadeVolumes)); }
        }

        [Column("valor_icms_uf_destino")]
        public decimal ValorICMSUFDestino
        {
            get { return _valorICMSUFDestino; }
            set { _valorICMSUFDestino = value; OnPropertyChanged(nameof(ValorICMSUFDestino)); }
        }

        [Column("valor_icms_uf_remetente")]
        public decimal ValorICMSUFRemetente
        {
            get { return _valorICMSUFRemetente; }
            set { _valorICMSUFRemetente = value; OnPropertyChanged(nameof(ValorICMSUFRemetente)); }
        }

        [Column("marca")]
        public string Marca
        {
            get { return _marca; }
            set { _marca = value; OnPropertyChanged(nameof(Marca)); }
        }

        [Column("especie")]
        public string Especie
        {
            get { return _especie; }
            set { _especie = value; OnPropertyChanged(nameof(Especie)); }
        }

        [Column("numeracao")]
        public string Numeracao
        {
            get { return _numeracao; }
            set { _numeracao = value; OnPropertyChanged(nameof(Numeracao)); }
        }

        [Column("uf_embarque")]
        public string UFEmbarque
        {
            get { return _ufEmbarque; }
            set { _ufEmbarque = value; OnPropertyChanged(nameof(UFEmbarque)); }
        }

        [Column("local_embarque")]
        public string LocalEmbarque
        {
            get { return _localEmbarque; }
            set { _localEmbarque = value; OnPropertyChanged(nameof(LocalEmbarque)); }
        }

        [Column("local_despacho")]
        public string LocalDespacho
        {
            get { return _localDespacho; }
            set { _localDespacho = value; OnPropertyChanged(nameof(LocalDespacho)); }
        }

        [Column("serie_nfe")]
        public string SerieNFe
        {
            get { return _serieNFe; }
            set { _serieNFe = value; OnPropertyChanged(nameof(SerieNFe)); }
        }

        [Column("destino_operacao")]
        public TipoOperacaoNFeEnum DestinoOperacao
        {
            get { return _destinoOperacao; }
            set { _destinoOperacao = value; OnPropertyChanged(nameof(DestinoOperacao)); }
        }

        /// <summary>
        /// Only the id is stored; this class holds no loaded transport object for it.
        /// </summary>
        [Column("transportadora_id")]
        public int? TransportadoraId
        {
            get { return _transportadoraId; }
            set { _transportadoraId = value; OnPropertyChanged(nameof(TransportadoraId)); }
        }

        [Column("veiculo_placa")]
        public string VeiculoPlaca
        {
            get { return _veiculoPlaca; }
            set { _veiculoPlaca = value; OnPropertyChanged(nameof(VeiculoPlaca)); }
        }

        [Column("veiculo_uf")]
        public string VeiculoUF
        {
            get { return _veiculoUF; }
            set { _veiculoUF = value; OnPropertyChanged(nameof(VeiculoUF)); }
        }

        [Column("veiculo_rntrc")]
        public string VeiculoRNTRC
        {
            get { return _veiculoRNTRC; }
            set { _veiculoRNTRC = value; OnPropertyChanged(nameof(VeiculoRNTRC)); }
        }

        /// <summary>
        /// Stored flag with no logic here; Clone copies it unchanged.
        /// </summary>
        [Column("manual")]
        public bool Manual
        {
            get { return _manual; }
            set { _manual = value; OnPropertyChanged(nameof(Manual)); }
        }

        [Column("uf_consumo")]
        public string UFConsumo
        {
            get { return _ufConsumo; }
            set { _ufConsumo = value; OnPropertyChanged(nameof(UFConsumo)); }
        }

        /// <summary>
        /// ProximoNumeroItem takes the next sequence from this list, and Clone deep-copies it with
        /// keys zeroed.
        /// </summary>
        public List<NotaFiscalItem> Itens { get; set; }

        public List<NotaFiscalFatura> Faturas { get; set; }

        public List<NotaFiscalDocRef> DocumentosReferenciados { get; set; }

        public List<NotaFiscalReboque> Reboques { get; set; }

        /// <summary>
        /// The only child list Clone does not copy: the copy gets a fresh empty list.
        /// </summary>
        public List<NotaFiscalEvento> Eventos { get; set; }
        /// <summary>
        /// Empresa, EmpresaNome and XML have no [Column] attribute and are never set in this class.
        /// Because MemberwiseClone copies references, a clone shares the same Empresa instance.
        /// </summary>
        public Empresa Empresa { get; set; }
        public string EmpresaNome { get; set; }
        public string XML { get; set; }
        /// <summary>
        /// Turns Tipo into a zero-based position by subtracting the number of _0_Entrada; the
        /// setter adds that number back. If Tipo holds a member numbered two above _0_Entrada, the
        /// getter returns 2, and writing 2 restores that member.
        /// </summary>
        public int TipoIndex
        {
            get
            {
                return (int)Tipo - (int)TipoNFeEnum._0_Entrada;
            }
            set
            {
                Tipo = (TipoNFeEnum)value + (int)TipoNFeEnum._0_Entrada;
            }
        }
        /// <summary>
        /// Same offset scheme as TipoIndex, anchored at _1_NFe_Normal. The constructor's starting
        /// member reads as 0, and an index n stores the member numbered n above it.
        /// </summary>
        public int FinalidadeIndex
        {
            get
            {
                return (int)Finalidade - (int)FinalidadeNFeEnum._1_NFe_Normal;
            }
            set
            {
                Finalidade = (FinalidadeNFeEnum)value + (int)FinalidadeNFeEnum._1_NFe_Normal;
            }
        }
        /// <summary>
        /// Anchored at _0_PorContaEmitente, not at the constructor's _9_SemFrete, so a new note
        /// does not read 0 here unless those two members share a number.
        /// </summary>
        public int ModalidadeFreteIndex
        {
            get
            {
                return (int)ModalidadeFrete - (int)ModalidadeFreteEnum._0_PorContaEmitente;
            }
            set
            {
                ModalidadeFrete = (ModalidadeFreteEnum)value + (int)ModalidadeFreteEnum._0_PorContaEmitente;
            }
        }
        /// <summary>
        /// Anchored at Danfe_Normal_Retrato, the constructor's starting member, so a new note reads
        /// 0.
        /// </summary>
        public int TipoImpressaoIndex
        {
            get
            {
                return (int)TipoImpressao - (int)TipoImpressaoEnum.Danfe_Normal_Retrato;
            }
            set
            {
                TipoImpressao = (TipoImpressaoEnum)value + (int)TipoImpressaoEnum.Danfe_Normal_Retrato;
            }
        }

        /// <summary>
        /// Anchored at _1_Normal, the constructor's starting member, so a new note reads index 0
        /// here.
        /// </summary>
        public int TipoEmissaoIndex
        {
            get
            {
                return (int)TipoEmissao - (int)TipoEmissaoNFeEnum._1_Normal;
            }
            set
            {
                TipoEmissao = (TipoEmissaoNFeEnum)value + (int)TipoEmissaoNFeEnum._1_Normal;
            }
        }

        /// <summary>
        /// Anchored at _0_NaoSeAplica, the constructor's starting member, so a new note reads index
        /// 0.
        /// </summary>
        public int IndicadorPresencaConsumidorIndex
        {
            get
            {
                return (int)IndicadorPresencaConsumidor - (int)IndicadorPresencaConsumidorEnum._0_NaoSeAplica;
            }
            set
            {
                IndicadorPresencaConsumidor = (IndicadorPresencaConsumidorEnum)value + (int)IndicadorPresencaConsumidorEnum._0_NaoSeAplica;
            }
        }
        /// <summary>
        /// Text form of Tipo: _0_Entrada reads "ENTRADA" and any other member reads "SAÍDA". The
        /// setter matches "ENTRADA" exactly and case-sensitively. Every other string, including
        /// null, "entrada" or "SAIDA" without the accent, sets _1_Saida.
        /// </summary>
        public string TipoStr
        {
            get
            {
                return Tipo == TipoNFeEnum._0_Entrada ? "ENTRADA" : "SAÍDA";
            }
            set
            {

                if (value == "ENTRADA")
                    Tipo = TipoNFeEnum._0_Entrada;
                else
                    Tipo = TipoNFeEnum._1_Saida;

            }
        }

        /// <summary>
        /// Stored flag with no logic in this class; Clone copies it unchanged.
        /// </summary>
        [Column("sem_pagamento")]
        public bool SemPagamento
        {
            get { return _semPagamento; }
            set { _semPagamento = value; OnPropertyChanged(nameof(SemPagamento)); }
        }

        /// <summary>
        /// Display text with no [Column] attribute and no logic here.
        /// </summary>
        public string CancelamentoUsuarioNome { get; set; }

        /// <summary>
        /// Total de IPI da nota: os itens não trazem IPI, então é zero.
        /// </summary>
        public decimal ValorTotalIpi => 0m;

        /// <summary>
        /// Sequência do próximo item da nota: a maior das carregadas mais um.
        /// </summary>
        public int ProximoNumeroItem()
        {
            // Returns the highest Sequencia plus one, or 1 when Itens is null or empty. With items
            // at 1, 2 and 5 it returns 6, so gaps are never reused. It sees only items already in
            // the list, so two calls before adding an item return the same number.
            return (Itens != null && Itens.Count > 0 ? Itens.Max(i => i.Sequencia) : 0) + 1;
        }

        /// <summary>
        /// A note counts as a billing note exactly when an OrcamentoId is linked to it.
        /// </summary>
        public bool NotaFaturamento => OrcamentoId.HasValue;

        public bool BloquearLancamentoFatura => (NotaFaturamento ? 1 : 0) == 3;

        /// <summary>
        /// Adds the missing-recipient message and does not return early, so the base validation
        /// still runs and adds its own results after it.
        /// </summary>
        public override void ValidarModel(ValidationContextResults context)
        {

            // Checks DestinatarioId rather than Destinatario, so a note whose id is set passes
            // this rule even if its Pessoa cannot be loaded.
            if (DestinatarioId == null)
            {
                context.AddResult("Nota fiscal deve ter um destinatário / tomador!");
            }

            base.ValidarModel(context);
        }

        /// <summary>
        /// Builds an unsent copy. MemberwiseClone first copies every field by value or by
        /// reference, including the cached Destinatario. Then dates, status, number and all
        /// submission and cancellation data are reset on the copy.
        /// </summary>
        public override object Clone()
        {
            // The as-cast cannot yield null here, because MemberwiseClone returns an object of
            // this instance's own runtime type.
            var retorno = MemberwiseClone() as NotaFiscal;
            // Fresh dates and time make the copy read as newly issued rather than as of the source
            // note's dates.
            retorno.DataEntSai = DateTime.Today;
            retorno.DataEmissao = DateTime.Today;
            retorno.HoraEntSai = DateTime.Now.ToShortTimeString();
            retorno.Situacao = SituacaoNFeEnum._0_NaoEnviada;
            retorno.Numero = string.Empty;
            retorno.Cstat = 0;
            retorno.CNF = 0;
            retorno.ChaveAcesso = string.Empty;
            retorno.Protocolo = string.Empty;
            retorno.ProtocoloDH = string.Empty;
            retorno.JustificativaCancelamento = string.Empty;
            retorno.ProtocoloCancelamento = string.Empty;
            retorno.RetornoWebService = string.Empty;
            retorno.CancelamentoDh = null;
            retorno.CancelamentoUsuarioId = null;

            // Each item is cloned through its own Clone and then given Id 0 and NotaFiscalId 0, so
            // the copies carry neither the source rows' keys nor the source note's key.
            retorno.Itens = Itens.Select(i => (NotaFiscalItem)i.Clone()).ToList();
            retorno.Itens.ForEach(itm =>
            {
                itm.Id = 0;
                itm.NotaFiscalId = 0;
            });
            // Faturas, DocumentosReferenciados and Reboques follow the same clone-then-zero
            // pattern, and each must be non-null or Select throws.
            retorno.Faturas = Faturas.Select(f => (NotaFiscalFatura)f.Clone()).ToList();
            retorno.Faturas.ForEach(fat =>
            {
                fat.Id = 0;
                fat.NotaFiscalId = 0;
            });
            retorno.DocumentosReferenciados = DocumentosReferenciados.Select(d => (NotaFiscalDocRef)d.Clone()).ToList();
            retorno.DocumentosReferenciados.ForEach(doc =>
            {
                doc.Id = 0;
                doc.NotaFiscalId = 0;
            });
            retorno.Reboques = Reboques.Select(r => (NotaFiscalReboque)r.Clone()).ToList();
            retorno.Reboques.ForEach(reb =>
            {
                reb.Id = 0;
                reb.NotaFiscalId = 0;
            });
            // Events are not carried over; the copy starts with no event history.
            retorno.Eventos = new List<NotaFiscalEvento>();

            return retorno;
        }

        /// <summary>
        /// Produces "Id-NaturezaOperacao": Id 42 with NaturezaOperacao "VENDA" gives "42-VENDA". A
        /// note with Id 0 gives an empty string, and a null NaturezaOperacao gives "42-".
        /// </summary>
        public override string ToString()
        {
            var retorno = new string[] {
                Id != 0 ? $"{Id}-{NaturezaOperacao}": "",
                };

            return string.Join(string.Empty, retorno);
        }

        /// <summary>
        /// Tipo da nota (fatura, serviço ...); não é coluna da tabela.
        /// </summary>
        public TipoNotaFiscalEnum TipoNotaFiscal { get; set; }

    }

}
