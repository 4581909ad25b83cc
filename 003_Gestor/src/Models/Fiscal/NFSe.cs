/*
 * Holds one service invoice record as a bindable model. Each stored value sits in a private field
 * behind a property whose setter writes the field and then calls OnPropertyChanged with that
 * property's own name. The Table and Column attributes tie the class and its properties to the
 * nfse table and its columns. The constructor stamps DataCadastro and starts Situacao at
 * Digitacao. The service taker's data is kept twice: as the flat Tomador* columns and as a Pessoa
 * object, which is either loaded lazily from TomadorClienteId or, when assigned, copied into those
 * columns. DescricaoCliente and ToString build display text from the stored values.
 */
namespace Gestor.Models.Fiscal
{
    using Gestor.Enums.Situacao;
    using Gestor.Models.Core;
    using Gestor.Models.Pessoas;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// The only validation attributes declared in this class are Range on EmpresaId and Required on
    /// TomadorClienteId. Every other property accepts any value, including null strings, negative
    /// decimals and zero ids.
    /// </summary>
    [Table("nfse")]
    public class NFSe : ModeloBase
    {
        /// <summary>
        /// Backing fields start at their type defaults until assigned: 0 for the ints and decimals,
        /// false for the flags, null for the strings and nullable ids, and DateTime.MinValue for
        /// the two DateTime fields. The constructor only changes Situacao.
        /// </summary>
        private int _empresaId;
        private int _loteId;
        private string _chave;
        private string _numeroRps;
        private string _numeroNfse;
        private int _dfeSerieId;
        private string _uf;
        private int _cidadeId;
        private DateTime _dataEmissao;
        private SituacaoNFSeEnum _situacao;
        private string _naturezaOperacao;
        private bool _incentivadorCultural;
        private int? _atividadeServicoId;
        private string _servicoItemLista;
        private string _servicoCodigoTribMun;
        private bool _descontarImpostosTotal;
        private string _servicoDiscriminacao;
        private bool _baseCalculoManual;
        private decimal _baseCalculo;
        private decimal _aliquotaIss;
        private decimal _valorLiquido;
        private decimal _valorIss;
        private decimal _valorServicos;
        private decimal _valorDeducoes;
        private decimal _aliquotaPis;
        private decimal _valorPis;
        private decimal _aliquotaCofins;
        private decimal _valorCofins;
        private decimal _aliquotaInss;
        private decimal _valorInss;
        private decimal _aliquotaIr;
        private decimal _valorIr;
        private decimal _aliquotaCsll;
        private decimal _valorCsll;
        private decimal _valorCredito;
        private bool _issRetido;
        private decimal _valorIssRetido;
        private decimal _valorOutrasRetencoes;
        private decimal _valorDesconto;
        /// <summary>
        /// Caches the taker object. It stays null until the Pessoa getter loads it or the Pessoa
        /// setter assigns it, and it is reset only by that setter.
        /// </summary>
        private Pessoa _pessoa;
        private int? _tomadorClienteId;
        private string _tomadorTipoPessoa;
        private string _tomadorCnpjCpf;
        private string _tomadorRazaoSocial;
        private string _tomadorLogradouro;
        private string _tomadorNumero;
        private string _tomadorComplemento;
        private string _tomadorBairro;
        private string _tomadorUf;
        private int? _tomadorCidadeId;
        private string _tomadorCep;
        private string _tomadorCodigoPais;
        private string _tomadorTelefone;
        private string _tomadorEmail;
        private string _protocolo;
        private string _motivoCancelamento;
        private string _usuarioCancelamento;
        private DateTime _dataHoraCancelamento;

        public NFSe()
        {
            // DateTime.Now is local time, so the stamp follows the clock and time zone of the
            // machine that creates the object.
            this.DataCadastro = DateTime.Now;
            // Assigning through the property rather than the field means a change notification for
            // Situacao is raised while the object is still being constructed.
            this.Situacao = SituacaoNFSeEnum.Digitacao;
        }

        /// <summary>
        /// Range starts at 1, so the default 0 fails validation and a new record is invalid until a
        /// company id is assigned.
        /// </summary>
        [Column("empresa_id")]
        [Range(1, int.MaxValue, ErrorMessage = "Informe a empresa que irá emitir a NFS-e.")]
        public int EmpresaId
        {
            get { return _empresaId; }
            // Like every setter in this class, this one has no equality check. Assigning the value
            // the property already holds still raises the notification.
            set
            {
                _empresaId = value;
                OnPropertyChanged(nameof(EmpresaId));
            }
        }

        /// <summary>
        /// Unlike EmpresaId, LoteId, DfeSerieId and CidadeId carry no Range attribute, so their
        /// default 0 passes validation.
        /// </summary>
        [Column("lote_id")]
        public int LoteId
        {
            get { return _loteId; }
            set
            {
                _loteId = value;
                OnPropertyChanged(nameof(LoteId));
            }
        }

        [Column("chave")]
        public string Chave
        {
            get { return _chave; }
            set
            {
                _chave = value;
                OnPropertyChanged(nameof(Chave));
            }
        }

        /// <summary>
        /// Kept as text, so a number entered with leading zeros is stored exactly as given, and
        /// null is possible until it is assigned.
        /// </summary>
        [Column("numero_rps")]
        public string NumeroRps
        {
            get { return _numeroRps; }
            set
            {
                _numeroRps = value;
                OnPropertyChanged(nameof(NumeroRps));
            }
        }

        [Column("numero_nfse")]
        public string NumeroNfse
        {
            get { return _numeroNfse; }
            set
            {
                _numeroNfse = value;
                OnPropertyChanged(nameof(NumeroNfse));
            }
        }

        [Column("dfe_serie_id")]
        public int DfeSerieId
        {
            get { return _dfeSerieId; }
            set
            {
                _dfeSerieId = value;
                OnPropertyChanged(nameof(DfeSerieId));
            }
        }

        [Column("uf")]
        public string Uf
        {
            get { return _uf; }
            set
            {
                _uf = value;
                OnPropertyChanged(nameof(Uf));
            }
        }

        [Column("cidade_id")]
        public int CidadeId
        {
            get { return _cidadeId; }
            set
            {
                _cidadeId = value;
                OnPropertyChanged(nameof(CidadeId));
            }
        }

        /// <summary>
        /// The constructor does not set this date, so a new record holds DateTime.MinValue here
        /// until a caller assigns the emission date.
        /// </summary>
        [Column("data_emissao")]
        public DateTime DataEmissao
        {
            get { return _dataEmissao; }
            set
            {
                _dataEmissao = value;
                OnPropertyChanged(nameof(DataEmissao));
            }
        }

        /// <summary>
        /// Within this class only the constructor assigns this property, giving it Digitacao. Every
        /// later state comes from callers assigning it through this setter.
        /// </summary>
        [Column("situacao")]
        public SituacaoNFSeEnum Situacao
        {
            get { return _situacao; }
            set
            {
                _situacao = value;
                OnPropertyChanged(nameof(Situacao));
            }
        }

        [Column("natureza_operacao")]
        public string NaturezaOperacao
        {
            get { return _naturezaOperacao; }
            set
            {
                _naturezaOperacao = value;
                OnPropertyChanged(nameof(NaturezaOperacao));
            }
        }

        [Column("incentivador_cultural")]
        public bool IncentivadorCultural
        {
            get { return _incentivadorCultural; }
            set
            {
                _incentivadorCultural = value;
                OnPropertyChanged(nameof(IncentivadorCultural));
            }
        }

        /// <summary>
        /// Nullable, so null means no activity is selected, which is distinct from an id of 0.
        /// </summary>
        [Column("atividade_servico_id")]
        public int? AtividadeServicoId
        {
            get { return _atividadeServicoId; }
            set
            {
                _atividadeServicoId = value;
                OnPropertyChanged(nameof(AtividadeServicoId));
            }
        }

        [Column("servico_item_lista")]
        public string ServicoItemLista
        {
            get { return _servicoItemLista; }
            set
            {
                _servicoItemLista = value;
                OnPropertyChanged(nameof(ServicoItemLista));
            }
        }

        [Column("servico_codigo_trib_mun")]
        public string ServicoCodigoTribMun
        {
            get { return _servicoCodigoTribMun; }
            set
            {
                _servicoCodigoTribMun = value;
                OnPropertyChanged(nameof(ServicoCodigoTribMun));
            }
        }

        /// <summary>
        /// Only stored here. No property in this class reads this flag or changes any value field
        /// because of it.
        /// </summary>
        [Column("descontar_impostos_total")]
        public bool DescontarImpostosTotal
        {
            get { return _descontarImpostosTotal; }
            set
            {
                _descontarImpostosTotal = value;
                OnPropertyChanged(nameof(DescontarImpostosTotal));
            }
        }

        [Column("servico_discriminacao")]
        public string ServicoDiscriminacao
        {
            get { return _servicoDiscriminacao; }
            set
            {
                _servicoDiscriminacao = value;
                OnPropertyChanged(nameof(ServicoDiscriminacao));
            }
        }

        /// <summary>
        /// Only stored here. No property in this class reads this flag or recomputes BaseCalculo or
        /// the tax values from it.
        /// </summary>
        [Column("base_calculo_manual")]
        public bool BaseCalculoManual
        {
            get { return _baseCalculoManual; }
            set
            {
                _baseCalculoManual = value;
                OnPropertyChanged(nameof(BaseCalculoManual));
            }
        }

        /// <summary>
        /// Decimal keeps cents exact, for example 0.1m + 0.2m equals 0.3m, which double arithmetic
        /// would not give. All monetary and rate fields below use it.
        /// </summary>
        [Column("base_calculo")]
        public decimal BaseCalculo
        {
            get { return _baseCalculo; }
            set
            {
                _baseCalculo = value;
                OnPropertyChanged(nameof(BaseCalculo));
            }
        }

        [Column("aliquota_iss")]
        public decimal AliquotaIss
        {
            get { return _aliquotaIss; }
            set
            {
                _aliquotaIss = value;
                OnPropertyChanged(nameof(AliquotaIss));
            }
        }

        /// <summary>
        /// Stored, not derived. Changing ValorServicos, ValorDeducoes, ValorDesconto or any tax
        /// value does not update ValorLiquido in this class.
        /// </summary>
        [Column("valor_liquido")]
        public decimal ValorLiquido
        {
            get { return _valorLiquido; }
            set
            {
                _valorLiquido = value;
                OnPropertyChanged(nameof(ValorLiquido));
            }
        }

        /// <summary>
        /// Not computed from BaseCalculo and AliquotaIss here. Both values are stored exactly as
        /// assigned, even if they disagree.
        /// </summary>
        [Column("valor_iss")]
        public decimal ValorIss
        {
            get { return _valorIss; }
            set
            {
                _valorIss = value;
                OnPropertyChanged(nameof(ValorIss));
            }
        }

        [Column("valor_servicos")]
        public decimal ValorServicos
        {
            get { return _valorServicos; }
            set
            {
                _valorServicos = value;
                OnPropertyChanged(nameof(ValorServicos));
            }
        }

        [Column("valor_deducoes")]
        public decimal ValorDeducoes
        {
            get { return _valorDeducoes; }
            set
            {
                _valorDeducoes = value;
                OnPropertyChanged(nameof(ValorDeducoes));
            }
        }

        [Column("aliquota_pis")]
        public decimal AliquotaPis
        {
            get { return _aliquotaPis; }
            set
            {
                _aliquotaPis = value;
                OnPropertyChanged(nameof(AliquotaPis));
            }
        }

        [Column("valor_pis")]
        public decimal ValorPis
        {
            get { return _valorPis; }
            set
            {
                _valorPis = value;
                OnPropertyChanged(nameof(ValorPis));
            }
        }

        [Column("aliquota_cofins")]
        public decimal AliquotaCofins
        {
            get { return _aliquotaCofins; }
            set
            {
                _aliquotaCofins = value;
                OnPropertyChanged(nameof(AliquotaCofins));
            }
        }

        [Column("valor_cofins")]
        public decimal ValorCofins
        {
            get { return _valorCofins; }
            set
            {
                _valorCofins = value;
                OnPropertyChanged(nameof(ValorCofins));
            }
        }

        [Column("aliquota_inss")]
        public decimal AliquotaInss
        {
            get { return _aliquotaInss; }
            set
            {
                _aliquotaInss = value;
                OnPropertyChanged(nameof(AliquotaInss));
            }
        }

        [Column("valor_inss")]
        public decimal ValorInss
        {
            get { return _valorInss; }
            set
            {
                _valorInss = value;
                OnPropertyChanged(nameof(ValorInss));
            }
        }

        [Column("aliquota_ir")]
        public decimal AliquotaIr
        {
            get { return _aliquotaIr; }
            set
            {
                _aliquotaIr = value;
                OnPropertyChanged(nameof(AliquotaIr));
            }
        }

        [Column("valor_ir")]
        public decimal ValorIr
        {
            get { return _valorIr; }
            set
            {
                _valorIr = value;
                OnPropertyChanged(nameof(ValorIr));
            }
        }

        [Column("aliquota_csll")]
        public decimal AliquotaCsll
        {
            get { return _aliquotaCsll; }
            set
            {
                _aliquotaCsll = value;
                OnPropertyChanged(nameof(AliquotaCsll));
            }
        }

        [Column("valor_csll")]
        public decimal ValorCsll
        {
            get { return _valorCsll; }
            set
            {
                _valorCsll = value;
                OnPropertyChanged(nameof(ValorCsll));
            }
        }

        [Column("valor_credito")]
        public decimal ValorCredito
        {
            get { return _valorCredito; }
            set
            {
                _valorCredito = value;
                OnPropertyChanged(nameof(ValorCredito));
            }
        }

        /// <summary>
        /// IssRetido and ValorIssRetido are independent. Setting the flag does not copy ValorIss
        /// into ValorIssRetido, and clearing it does not zero that value.
        /// </summary>
        [Column("iss_retido")]
        public bool IssRetido
        {
            get { return _issRetido; }
            set
            {
                _issRetido = value;
                OnPropertyChanged(nameof(IssRetido));
            }
        }

        [Column("valor_iss_retido")]
        public decimal ValorIssRetido
        {
            get { return _valorIssRetido; }
            set
            {
                _valorIssRetido = value;
                OnPropertyChanged(nameof(ValorIssRetido));
            }
        }

        [Column("valor_outras_retencoes")]
        public decimal ValorOutrasRetencoes
        {
            get { return _valorOutrasRetencoes; }
            set
            {
                _valorOutrasRetencoes = value;
                OnPropertyChanged(nameof(ValorOutrasRetencoes));
            }
        }

        [Column("valor_desconto")]
        public decimal ValorDesconto
        {
            get { return _valorDesconto; }
            set
            {
                _valorDesconto = value;
                OnPropertyChanged(nameof(ValorDesconto));
            }
        }

        /// <summary>
        /// Exposes the taker as a full object on top of the flat Tomador* columns. The getter loads
        /// it on demand, and the setter pushes its data into those columns.
        /// </summary>
        public Pessoa Pessoa
        {
            get
            {
                // Only an empty cache triggers a load. Once loaded, later reads return the same
                // object even if TomadorClienteId is then changed directly, because only the
                // Pessoa setter replaces _pessoa.
                if (_pessoa == null)
                {
                    var pessoaId = TomadorClienteId;
                    // With no client id, the getter returns null without creating a Pessoa, so
                    // each read repeats this check until an id is set.
                    if (pessoaId.HasValue)
                    {
                        var pessoa = new Pessoa();
                        // The lookup by id runs first. SelectEnderecos then receives
                        // TomadorRazaoSocial, the text stored on this record, not a value taken
                        // from the loaded Pessoa.
                        pessoa.SelectById(pessoaId.Value);
                        pessoa.SelectEnderecos(TomadorRazaoSocial);
                        // The object is cached only after both calls return. If either throws,
                        // _pessoa stays null and the next read tries the load again. No change
                        // notification is raised for the load itself.
                        _pessoa = pessoa;
                    }
                }

                return _pessoa;
            }
            set
            {
                // The cache is set before the fields are copied. A handler that reacts to one of
                // the Tomador* notifications below and reads Pessoa therefore gets this object
                // back instead of starting a reload.
                _pessoa = value;
                if (value != null)
                {
                    // Each of the fourteen copied values goes through its own setter and raises
                    // its own notification. Pessoa's notification is raised last, after all of
                    // them.
                    TomadorClienteId = value.Id;

                    TomadorRazaoSocial = value.RazaoSocial;
                    TomadorCnpjCpf = value.CNPJ_CPF;
                    TomadorLogradouro = value.Logradouro;
                    TomadorNumero = value.Numero;
                    TomadorComplemento = value.Complemento;
                    TomadorBairro = value.Bairro;
                    TomadorCidadeId = value.CidadeId;
                    TomadorUf = value.UF;
                    TomadorCep = value.CEP;
                    TomadorTelefone = value.Telefone;
                    TomadorEmail = value.Email;
                    // TipoPessoa and CodigoPais are turned into text with ToString, because the
                    // matching columns on this model are strings.
                    TomadorTipoPessoa = value.TipoPessoa.ToString();
                    TomadorCodigoPais = value.CodigoPais.ToString();
                }
                else
                {
                    // Clearing sets the text fields to empty strings rather than null, and the
                    // city id and TomadorClienteId become null, so the next read of Pessoa
                    // loads nothing.
                    TomadorClienteId = null;
                    TomadorRazaoSocial = string.Empty;
                    TomadorCodigoPais = string.Empty;
                    TomadorCnpjCpf = string.Empty;
                    TomadorLogradouro = string.Empty;
                    TomadorNumero = string.Empty;
                    TomadorComplemento = string.Empty;
                    TomadorBairro = string.Empty;
                    TomadorCidadeId = null;
                    TomadorUf = string.Empty;
                    TomadorCep = string.Empty;
                    TomadorTelefone = string.Empty;
                    TomadorEmail = string.Empty;
                    TomadorTipoPessoa = string.Empty;
                }

                // Raised in both branches after every Tomador* field has been written, so a
                // listener on Pessoa sees the columns already in their new state.
                OnPropertyChanged(nameof(Pessoa));
            }
        }

        /// <summary>
        /// Required on an int? rejects only null. An id of 0 passes this check, although
        /// DescricaoCliente treats 0 as having no client.
        /// </summary>
        [Required(ErrorMessage = "Selecione o tomador do serviço.")]
        [Column("tomador_cliente_id")]
        public int? TomadorClienteId
        {
            get { return _tomadorClienteId; }
            set
            {
                _tomadorClienteId = value;
                OnPropertyChanged(nameof(TomadorClienteId));
            }
        }

        /// <summary>
        /// Filled by the Pessoa setter from the text form of the person's type, and set to an empty
        /// string when Pessoa is set to null.
        /// </summary>
        [Column("tomador_tipo_pessoa")]
        public string TomadorTipoPessoa
        {
            get { return _tomadorTipoPessoa; }
            set
            {
                _tomadorTipoPessoa = value;
                OnPropertyChanged(nameof(TomadorTipoPessoa));
            }
        }

        [Column("tomador_cnpj_cpf")]
        public string TomadorCnpjCpf
        {
            get { return _tomadorCnpjCpf; }
            set
            {
                _tomadorCnpjCpf = value;
                OnPropertyChanged(nameof(TomadorCnpjCpf));
            }
        }

        [Column("tomador_razao_social")]
        public string TomadorRazaoSocial
        {
            get { return _tomadorRazaoSocial; }
            set
            {
                _tomadorRazaoSocial = value;
                OnPropertyChanged(nameof(TomadorRazaoSocial));
            }
        }

        [Column("tomador_logradouro")]
        public string TomadorLogradouro
        {
            get { return _tomadorLogradouro; }
            set
            {
                _tomadorLogradouro = value;
                OnPropertyChanged(nameof(TomadorLogradouro));
            }
        }

        [Column("tomador_numero")]
        public string TomadorNumero
        {
            get { return _tomadorNumero; }
            set
            {
                _tomadorNumero = value;
                OnPropertyChanged(nameof(TomadorNumero));
            }
        }

        [Column("tomador_complemento")]
        public string TomadorComplemento
        {
            get { return _tomadorComplemento; }
            set
            {
                _tomadorComplemento = value;
                OnPropertyChanged(nameof(TomadorComplemento));
            }
        }

        [Column("tomador_bairro")]
        public string TomadorBairro
        {
            get { return _tomadorBairro; }
            set
            {
                _tomadorBairro = value;
                OnPropertyChanged(nameof(TomadorBairro));
            }
        }

        /// <summary>
        /// TomadorUf and TomadorCidadeId are copied together from Pessoa. Assigning either one
        /// directly does not update the other.
        /// </summary>
        [Column("tomador_uf")]
        public string TomadorUf
        {
            get { return _tomadorUf; }
            set
            {
                _tomadorUf = value;
                OnPropertyChanged(nameof(TomadorUf));
            }
        }

        [Column("tomador_cidade_id")]
        public int? TomadorCidadeId
        {
            get { return _tomadorCidadeId; }
            set
            {
                _tomadorCidadeId = value;
                OnPropertyChanged(nameof(TomadorCidadeId));
            }
        }

        [Column("tomador_cep")]
        public string TomadorCep
        {
            get { return _tomadorCep; }
            set
            {
                _tomadorCep = value;
                OnPropertyChanged(nameof(TomadorCep));
            }
        }

        /// <summary>
        /// Holds the text form of the person's country code when set through Pessoa, and an empty
        /// string when Pessoa is cleared.
        /// </summary>
        [Column("tomador_codigo_pais")]
        public string TomadorCodigoPais
        {
            get { return _tomadorCodigoPais; }
            set
            {
                _tomadorCodigoPais = value;
                OnPropertyChanged(nameof(TomadorCodigoPais));
            }
        }

        [Column("tomador_telefone")]
        public string TomadorTelefone
        {
            get { return _tomadorTelefone; }
            set
            {
                _tomadorTelefone = value;
                OnPropertyChanged(nameof(TomadorTelefone));
            }
        }

        [Column("tomador_email")]
        public string TomadorEmail
        {
            get { return _tomadorEmail; }
            set
            {
                _tomadorEmail = value;
                OnPropertyChanged(nameof(TomadorEmail));
            }
        }

        [Column("protocolo")]
        public string Protocolo
        {
            get { return _protocolo; }
            set
            {
                _protocolo = value;
                OnPropertyChanged(nameof(Protocolo));
            }
        }

        /// <summary>
        /// The cancellation fields are plain stored values. Assigning them does not change
        /// Situacao, and changing Situacao does not fill them.
        /// </summary>
        [Column("motivo_cancelamento")]
        public string MotivoCancelamento
        {
            get { return _motivoCancelamento; }
            set
            {
                _motivoCancelamento = value;
                OnPropertyChanged(nameof(MotivoCancelamento));
            }
        }

        [Column("usuario_cancelamento")]
        public string UsuarioCancelamento
        {
            get { return _usuarioCancelamento; }
            set
            {
                _usuarioCancelamento = value;
                OnPropertyChanged(nameof(UsuarioCancelamento));
            }
        }

        /// <summary>
        /// Non-nullable, so a note that was never cancelled holds DateTime.MinValue here rather
        /// than null.
        /// </summary>
        [Column("data_hora_cancelamento")]
        public DateTime DataHoraCancelamento
        {
            get { return _dataHoraCancelamento; }
            set
            {
                _dataHoraCancelamento = value;
                OnPropertyChanged(nameof(DataHoraCancelamento));
            }
        }

        /// <summary>
        /// Computed on each read, with no backing field and no change notification of its own. A
        /// bound view is not told when a change to TomadorClienteId or TomadorRazaoSocial alters
        /// this text.
        /// </summary>
        public string DescricaoCliente
        {
            get
            {
                // The lifted comparison is false for null, so null and any id of 0 or below give
                // an empty string. For example, id 42 with razão social "Exemplo" gives "Código:
                // 42 - Exemplo", while a null razão social leaves nothing after the dash.
                if (TomadorClienteId.HasValue && TomadorClienteId > 0)
                    return $"Código: {TomadorClienteId} - {TomadorRazaoSocial}";

                return string.Empty;
            }
        }

        public override string ToString()
        {
            // Only the Id inherited from ModeloBase goes into the text. For example, Id 7 gives
            // "NFS-e ID: 7", so two records with the same Id print alike whatever their other
            // values.
            return $"NFS-e ID: {Id}";
        }

        /// <summary>
        /// Quando a nota foi cadastrada (o construtor a marca); não é coluna da tabela.
        /// </summary>
        public DateTime DataCadastro { get; set; }
    }
}
