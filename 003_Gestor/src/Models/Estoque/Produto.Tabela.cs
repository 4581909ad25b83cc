/*
 * Defines the product record of the stock module. It derives from ModeloBase, and its Column
 * attributes map it onto the produto table. It holds identification, stock, pricing, tax, scale
 * and classification data. Nearly every property stores into a private backing field and then
 * calls the inherited OnPropertyChanged with a name obtained from A, so every write goes through
 * that call, including writes made by the constructor. The constructor fills five enum properties
 * with values from A and may then pass the new instance to A together with a perfilId. Index
 * properties shift those enums to and from plain integers using values from A, and a check on
 * ValorPromocao decides whether it replaces ValorVenda as the sale price.
 */
#region Bibliotecas

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Windows;
using Gestor.Atributos;
using Gestor.Enums;
using Gestor.Models.Core;

#endregion

namespace Gestor.Models.Estoque
{
    /// <summary>
    /// Table maps the class to the produto table. Endpoint, from Gestor.Atributos, attaches the
    /// path estoque/produto to the type.
    /// </summary>
    [Table("produto")]
    [Endpoint("estoque/produto")]
    public class Produto : ModeloBase
    {
        #region Construtores

        /// <summary>
        /// Builds a product with default enum values, followed by an optional A step keyed by
        /// perfilId. Each default is assigned through its property setter, so OnPropertyChanged
        /// runs five times before the caller gets the object.
        /// </summary>
        public Produto()
        {
            // Each cast turns an int from A into the enum type with no range check. C# accepts any
            // int in an enum cast, so a number with no named member is stored as it is.
            TipoMercadoria = (TipoMercadoriaEnum)A.c658037685e8eba10e4be2be2283fa104.ce5e070905c47fa6bdf996e5f0e67104d(175956);
            TipoEstoque = (TipoEstoqueEnum)A.c658037685e8eba10e4be2be2283fa104.ce5e070905c47fa6bdf996e5f0e67104d(175960);
            Origem = (OrigemProdutoEnum)A.c658037685e8eba10e4be2be2283fa104.ce5e070905c47fa6bdf996e5f0e67104d(175964);
            ModalidadeBC = (ModalidadeBCEnum)A.c658037685e8eba10e4be2be2283fa104.ce5e070905c47fa6bdf996e5f0e67104d(175968);
            ModalidadeBCST = (ModalidadeBCSTEnum)A.c658037685e8eba10e4be2be2283fa104.ce5e070905c47fa6bdf996e5f0e67104d(175972);

            // This A call is made twice: once here for the null test and again as the argument on
            // the next line. When it returns null, the whole block is skipped and only the five
            // defaults remain.
            if (A.c9a22a57126f9599b436b6286d4fc21de.c349cdf3752408f7d0b0a8023ee3be764() != null)
            {
                // perfilId is nullable. Only when it has a value is this instance handed to A with
                // it, so a null result leaves the object exactly as the defaults set it.
                var perfilId = A.c6ca2cbaf3ae9feea2b2368cc79befa75.ce0ae5c9a00351aae7c9a377e236cd5d5(A.c9a22a57126f9599b436b6286d4fc21de.c349cdf3752408f7d0b0a8023ee3be764());
                if (perfilId.HasValue)
                    A.ce7e97aeb1dfd099fc778d4db300f2944.c349cdf3752408f7d0b0a8023ee3be764(this, perfilId.Value);
            }
        }

        #endregion

        #region Atributos

        /// <summary>
        /// These are the backing fields for the properties below. Code in this class writes them
        /// only through the property setters, so the OnPropertyChanged call in each setter is never
        /// bypassed from here.
        /// </summary>
        private string _codigoBarra;
        private string _descricao;
        private decimal _estoque;
        private decimal _estoqueMinimo;
        private decimal _margemLucro;
        private string _ncm;
        private string _cest;
        private decimal _valorCompra;
        private decimal _percentualCusto;
        private decimal _valorCusto;
        private decimal _valorVenda;
        private bool _naoControlarEstoque;
        private ModalidadeBCEnum _modalidadeBC;
        private ModalidadeBCSTEnum _modalidadeBCST;
        private OrigemProdutoEnum _origem;
        private string _cstPisEnt;
        private string _cstPisSai;
        private decimal _aliqPisDif;
        private string _cstCofinsEnt;
        private string _cstCofinsSai;
        private decimal _aliqCofinsDif;
        private bool _naoVendavel;
        private decimal _comissaoAVista;
        private decimal _comissaoAPrazo;
        private int _balancaTeclado;
        private int _balancaTecla;
        private decimal _estoqueInicial;
        private TipoMercadoriaEnum _tipoMercadoria;
        private TipoEstoqueEnum _tipoEstoque;
        private decimal _percentualMVA;
        private decimal _pesoBruto;
        private decimal _pesoLiquido;
        private decimal _aliquotaInterna;
        private bool _balancaCapturaAutomatica;
        private string _anpCodigo;
        private string _anpDescricao;
        private decimal _estoqueReservado;
        private bool _exigirSelecaoTecnico;
        /// <summary>
        /// _unidadeId is the only non-nullable id field. Its default of 0 is below the minimum of 1
        /// that the Range attribute on UnidadeId demands, so a fresh product fails that validation
        /// until a unit is set.
        /// </summary>
        private int _unidadeId;
        /// <summary>
        /// The int? id fields start as null, unlike _unidadeId. Their properties carry no Range or
        /// Required attribute, so null passes validation here.
        /// </summary>
        private int? _balancaId;
        private int? _fornecedorId;
        private int? _tributoId;
        private int? _grupoId;
        private int? _subgrupoId;
        private int? _fabricanteId;
        private int? _familiaId;
        /// <summary>
        /// _dataValidade is nullable, so a product can exist with no date at all. No code in this
        /// class reads or compares it.
        /// </summary>
        private DateTime? _dataValidade;
        private int? _imagemId;
        private bool _naoPermiteDesconto;
        private decimal _descontoMaximo;
        private decimal _atacadoQuantidade;
        private decimal _atacadoValor;
        private bool _inativo;
        private int? _marcaId;
        private bool _desabilitarTaxaServico;
        private decimal _valorSeguro;
        private decimal _valorFrete;
        private decimal _valorIPI;
        private decimal _valorICMSST;
        private decimal _valorOutrasDespesas;
        private decimal _percentualImpostos;
        private decimal _percentualCustoOperacional;
        private decimal _percentualComissao;
        private decimal _percentualOutrasDespesasVenda;
        private decimal _percentualCustoVenda;
        private int? _perfilImpressaoId;
        /// <summary>
        /// _valorPromocao is the value that both IsPromocao and GetValorVenda test to decide
        /// whether the promotional price replaces _valorVenda.
        /// </summary>
        private decimal _valorPromocao;
        private string _cfop;
        private string _cst;
        #endregion

        #region Propriedades

        /// <summary>
        /// Every mapped property follows one shape. Column names the database column, the getter
        /// returns the field, and the setter stores the value before calling OnPropertyChanged. No
        /// setter compares the old and new values, so assigning an unchanged value still makes the
        /// call.
        /// </summary>
        [Column("codigo_barra")]
        public string CodigoBarra
        {
            get => _codigoBarra;
            set
            {
                _codigoBarra = value;
                // The argument to OnPropertyChanged comes from A rather than from a literal. Each
                // setter passes its own number, so copying a setter without changing that number
                // would report the wrong property.
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(10410));
            }
        }

        /// <summary>
        /// Required, from DataAnnotations, fails validation for null. By default it also fails for
        /// empty or whitespace-only strings and then reports the given message. The setter itself
        /// accepts any string, so the check applies only when a validator runs.
        /// </summary>
        [Required(ErrorMessage = "O campo Descrição é obrigatório.")]
        [Column("descricao")]
        public string Descricao
        {
            get => _descricao;
            set
            {
                _descricao = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(10534));
            }
        }

        /// <summary>
        /// Estoque also carries NotUpdate from Gestor.Atributos. Inside this class it still has a
        /// public setter that stores the value and calls OnPropertyChanged like the others.
        /// </summary>
        [NotUpdate]
        [Column("estoque")]
        public decimal Estoque
        {
            get => _estoque;
            set
            {
                _estoque = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(10715));
            }
        }

        [Column("estoque_minimo")]
        public decimal EstoqueMinimo
        {
            get => _estoqueMinimo;
            set
            {
                _estoqueMinimo = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(235545));
            }
        }

        [Column("margem_lucro")]
        public decimal MargemLucro
        {
            get => _margemLucro;
            set
            {
                _margemLucro = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(217231));
            }
        }

        [Column("ncm")]
        public string NCM
        {
            get => _ncm;
            set
            {
                _ncm = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(160091));
            }
        }

        [Column("cest")]
        public string CEST
        {
            get => _cest;
            set
            {
                _cest = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(240644));
            }
        }

        /// <summary>
        /// ValorCompra is the base amount for both credit methods further down. Changing it changes
        /// GetValorCredPIS and GetValorCredCOFINS on their next call.
        /// </summary>
        [Column("valor_compra")]
        public decimal ValorCompra
        {
            get => _valorCompra;
            set
            {
                _valorCompra = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(216841));
            }
        }

        [Column("percentual_custo")]
        public decimal PercentualCusto
        {
            get => _percentualCusto;
            set
            {
                _percentualCusto = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(235723));
            }
        }

        [Column("valor_custo")]
        public decimal ValorCusto
        {
            get => _valorCusto;
            set
            {
                _valorCusto = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(217150));
            }
        }

        /// <summary>
        /// ValorVenda is what GetValorVenda returns whenever the A check on ValorPromocao does not
        /// pass.
        /// </summary>
        [Column("valor_venda")]
        public decimal ValorVenda
        {
            get => _valorVenda;
            set
            {
                _valorVenda = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(115839));
            }
        }

        [Column("nao_controlar_estoque")]
        public bool NaoControlarEstoque
        {
            get => _naoControlarEstoque;
            set
            {
                _naoControlarEstoque = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(235877));
            }
        }

        /// <summary>
        /// ModalidadeBC receives its first value in the constructor. ModalidadeBCIndex also writes
        /// it through this setter, so both routes end in the same OnPropertyChanged call.
        /// </summary>
        [Column("modalidade_bc")]
        public ModalidadeBCEnum ModalidadeBC
        {
            get => _modalidadeBC;
            set
            {
                _modalidadeBC = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(311994));
            }
        }

        /// <summary>
        /// ModalidadeBCST is set by the constructor and by ModalidadeBCSTIndex, and both go through
        /// this setter.
        /// </summary>
        [Column("modalidade_bc_st")]
        public ModalidadeBCSTEnum ModalidadeBCST
        {
            get => _modalidadeBCST;
            set
            {
                _modalidadeBCST = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(312019));
            }
        }

        /// <summary>
        /// Origem is set by the constructor and by OrigemIndex, and both go through this setter.
        /// </summary>
        [Column("origem")]
        public OrigemProdutoEnum Origem
        {
            get => _origem;
            set
            {
                _origem = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(96290));
            }
        }

        [Column("cst_pis_ent")]
        public string CstPisEnt
        {
            get => _cstPisEnt;
            set
            {
                _cstPisEnt = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(238713));
            }
        }

        [Column("cst_pis_sai")]
        public string CstPisSai
        {
            get => _cstPisSai;
            set
            {
                _cstPisSai = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(238767));
            }
        }

        /// <summary>
        /// GetValorCredPIS reads AliqPisDif as a percentage of ValorCompra. For example, 1.65 here
        /// with a purchase value of 200 gives 3.30.
        /// </summary>
        [Column("aliq_pis_dif")]
        public decimal AliqPisDif
        {
            get => _aliqPisDif;
            set
            {
                _aliqPisDif = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(235008));
            }
        }

        [Column("cst_cofins_ent")]
        public string CstCofinsEnt
        {
            get => _cstCofinsEnt;
            set
            {
                _cstCofinsEnt = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(240594));
            }
        }

        [Column("cst_cofins_sai")]
        public string CstCofinsSai
        {
            get => _cstCofinsSai;
            set
            {
                _cstCofinsSai = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(240619));
            }
        }

        /// <summary>
        /// GetValorCredCOFINS reads AliqCofinsDif as a percentage of ValorCompra. For example, 7.6
        /// here with a purchase value of 200 gives 15.20.
        /// </summary>
        [Column("aliq_cofins_dif")]
        public decimal AliqCofinsDif
        {
            get => _aliqCofinsDif;
            set
            {
                _aliqCofinsDif = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(234981));
            }
        }

        [Column("nao_vendavel")]
        public bool NaoVendavel
        {
            get => _naoVendavel;
            set
            {
                _naoVendavel = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(238821));
            }
        }

        [Column("comissao_vista")]
        public decimal ComissaoAVista
        {
            get => _comissaoAVista;
            set
            {
                _comissaoAVista = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(314957));
            }
        }

        [Column("comissao_prazo")]
        public decimal ComissaoAPrazo
        {
            get => _comissaoAPrazo;
            set
            {
                _comissaoAPrazo = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(314986));
            }
        }

        /// <summary>
        /// BalancaTeclado and BalancaTecla are plain ints that default to 0. They carry no Range
        /// check, unlike UnidadeId.
        /// </summary>
        [Column("balanca_teclado")]
        public int BalancaTeclado
        {
            get => _balancaTeclado;
            set
            {
                _balancaTeclado = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(315015));
            }
        }

        [Column("balanca_tecla")]
        public int BalancaTecla
        {
            get => _balancaTecla;
            set
            {
                _balancaTecla = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(238910));
            }
        }

        [Column("estoque_inicial")]
        public decimal EstoqueInicial
        {
            get => _estoqueInicial;
            set
            {
                _estoqueInicial = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(315044));
            }
        }

        /// <summary>
        /// TipoMercadoria is set by the constructor and by TipoMercadoriaIndex, and both go through
        /// this setter.
        /// </summary>
        [Column("tipo_mercadoria")]
        public TipoMercadoriaEnum TipoMercadoria
        {
            get => _tipoMercadoria;
            set
            {
                _tipoMercadoria = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(315073));
            }
        }

        /// <summary>
        /// TipoEstoque is set by the constructor and by TipoEstoqueIndex, and both go through this
        /// setter.
        /// </summary>
        [Column("tipo_estoque")]
        public TipoEstoqueEnum TipoEstoque
        {
            get => _tipoEstoque;
            set
            {
                _tipoEstoque = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(315102));
            }
        }

        [Column("percentual_mva")]
        public decimal PercentualMVA
        {
            get => _percentualMVA;
            set
            {
                _percentualMVA = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(239653));
            }
        }

        [Column("peso_bruto")]
        public decimal PesoBruto
        {
            get => _pesoBruto;
            set
            {
                _pesoBruto = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(169813));
            }
        }

        [Column("peso_liquido")]
        public decimal PesoLiquido
        {
            get => _pesoLiquido;
            set
            {
                _pesoLiquido = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(169867));
            }
        }

        [Column("aliquota_interna")]
        public decimal AliquotaInterna
        {
            get => _aliquotaInterna;
            set
            {
                _aliquotaInterna = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(239723));
            }
        }

        [Column("balanca_captura_automatica")]
        public bool BalancaCapturaAutomatica
        {
            get => _balancaCapturaAutomatica;
            set
            {
                _balancaCapturaAutomatica = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(239801));
            }
        }

        [Column("anp_codigo")]
        public string ANPCodigo
        {
            get => _anpCodigo;
            set
            {
                _anpCodigo = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(239966));
            }
        }

        [Column("anp_descricao")]
        public string ANPDescricao
        {
            get => _anpDescricao;
            set
            {
                _anpDescricao = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(240020));
            }
        }

        [Column("estoque_reservado")]
        public decimal EstoqueReservado
        {
            get => _estoqueReservado;
            set
            {
                _estoqueReservado = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(240086));
            }
        }

        [Column("exigir_selecao_tecnico")]
        public bool ExigirSelecaoTecnico
        {
            get => _exigirSelecaoTecnico;
            set
            {
                _exigirSelecaoTecnico = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(240168));
            }
        }

        /// <summary>
        /// Range(1, int.MaxValue) rejects 0 and any negative number when validation runs, and shows
        /// the given message. The setter performs no check of its own and stores any int.
        /// </summary>
        [Range(1, int.MaxValue, ErrorMessage = "Informe a unidade do produto.")]
        [Column("unidade_id")]
        public int UnidadeId
        {
            get => _unidadeId;
            set
            {
                _unidadeId = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(211632));
            }
        }

        /// <summary>
        /// BalancaId is nullable and has no validation attribute. Assigning null is stored and
        /// notified like any other value.
        /// </summary>
        [Column("balanca_id")]
        public int? BalancaId
        {
            get => _balancaId;
            set
            {
                _balancaId = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(240333));
            }
        }

        [Column("fornecedor_id")]
        public int? FornecedorId
        {
            get => _fornecedorId;
            set
            {
                _fornecedorId = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(217421));
            }
        }

        [Column("tributo_id")]
        public int? TributoId
        {
            get => _tributoId;
            set
            {
                _tributoId = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(240391));
            }
        }

        [Column("grupo_id")]
        public int? GrupoId
        {
            get => _grupoId;
            set
            {
                _grupoId = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(240449));
            }
        }

        [Column("subgrupo_id")]
        public int? SubgrupoId
        {
            get => _subgrupoId;
            set
            {
                _subgrupoId = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(240464));
            }
        }

        [Column("fabricante_id")]
        public int? FabricanteId
        {
            get => _fabricanteId;
            set
            {
                _fabricanteId = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(240506));
            }
        }

        [Column("familia_id")]
        public int? FamiliaId
        {
            get => _familiaId;
            set
            {
                _familiaId = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(240556));
            }
        }

        [Column("data_validade")]
        public DateTime? DataValidade
        {
            get => _dataValidade;
            set
            {
                _dataValidade = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(235489));
            }
        }

        [Column("imagem_id")]
        public int? ImagemId
        {
            get => _imagemId;
            set
            {
                _imagemId = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(298866));
            }
        }

        [Column("nao_permite_desconto")]
        public bool NaoPermiteDesconto
        {
            get => _naoPermiteDesconto;
            set
            {
                _naoPermiteDesconto = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(235029));
            }
        }

        [Column("desconto_maximo")]
        public decimal DescontoMaximo
        {
            get => _descontoMaximo;
            set
            {
                _descontoMaximo = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(235169));
            }
        }

        [Column("atacado_quantidade")]
        public decimal AtacadoQuantidade
        {
            get => _atacadoQuantidade;
            set
            {
                _atacadoQuantidade = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(235134));
            }
        }

        [Column("atacado_valor")]
        public decimal AtacadoValor
        {
            get => _atacadoValor;
            set
            {
                _atacadoValor = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(235109));
            }
        }

        [Column("inativo")]
        public bool Inativo
        {
            get => _inativo;
            set
            {
                _inativo = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(76681));
            }
        }

        [Column("marca_id")]
        public int? MarcaId
        {
            get => _marcaId;
            set
            {
                _marcaId = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(240803));
            }
        }

        [Column("desabilitar_taxa_servico")]
        public bool DesabilitarTaxaServico
        {
            get => _desabilitarTaxaServico;
            set
            {
                _desabilitarTaxaServico = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(240833));
            }
        }

        /// <summary>
        /// ValorSeguro through PercentualCustoVenda carry no Column attribute, unlike the
        /// properties above them. Their setters still store the value and call OnPropertyChanged.
        /// </summary>
        public decimal ValorSeguro
        {
            get => _valorSeguro;
            set
            {
                _valorSeguro = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(168188));
            }
        }

        public decimal ValorFrete
        {
            get => _valorFrete;
            set
            {
                _valorFrete = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(168130));
            }
        }
      
        public decimal ValorIPI
        {
            get => _valorIPI;
            set
            {
                _valorIPI = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(230248));
            }
        }

        public decimal ValorICMSST
        {
            get => _valorICMSST;
            set
            {
                _valorICMSST = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(167641));
            }
        }

        public decimal ValorOutrasDespesas
        {
            get => _valorOutrasDespesas;
            set
            {
                _valorOutrasDespesas = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(230154));
            }
        }

        /// <summary>
        /// The Percentual* properties from here down to PercentualCustoVenda are plain stored
        /// numbers. No method in this class combines them, so any formula over them lives outside
        /// it.
        /// </summary>
        public decimal PercentualImpostos
        {
            get => _percentualImpostos;
            set
            {
                _percentualImpostos = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(315125));
            }
        }

        public decimal PercentualCustoOperacional
        {
            get => _percentualCustoOperacional;
            set
            {
                _percentualCustoOperacional = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(315162));
            }
        }

        public decimal PercentualComissao
        {
            get => _percentualComissao;
            set
            {
                _percentualComissao = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(315215));
            }
        }

        public decimal PercentualOutrasDespesasVenda
        {
            get => _percentualOutrasDespesasVenda;
            set
            {
                _percentualOutrasDespesasVenda = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(315252));
            }
        }

        public decimal PercentualCustoVenda
        {
            get => _percentualCustoVenda;
            set
            {
                _percentualCustoVenda = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(315311));
            }
        }

        /// <summary>
        /// PerfilImpressaoId goes back to the Column-mapped pattern after the unmapped value and
        /// percentage block above.
        /// </summary>
        [Column("perfil_impressao_id")]
        public int? PerfilImpressaoId
        {
            get => _perfilImpressaoId;
            set
            {
                _perfilImpressaoId = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(233948));
            }
        }

        /// <summary>
        /// ValorPromocao's setter only stores the value and makes no OnPropertyChanged call, unlike
        /// the other setters. IsPromocao depends on this value but has no setter of its own.
        /// </summary>
        public decimal ValorPromocao
        {
            get => _valorPromocao;
            set { _valorPromocao = value; }
        }

        /// <summary>
        /// IsPromocao is computed on every read from an A check on ValorPromocao and decimal.Zero.
        /// It has no backing field. GetValorVenda runs the identical check to pick its price.
        /// </summary>
        public bool IsPromocao
        {
            get => A.cc30eb8af69bf0ce13c183718d708fef1.c349cdf3752408f7d0b0a8023ee3be764(ValorPromocao, decimal.Zero);
        }

        /// <summary>
        /// Converts an A check on this whole instance into 1 or 0 and compares the result with an
        /// int from A. The property is true only when the check's outcome matches that int, and if
        /// that int is neither 0 nor 1 the result is always false. It has no setter.
        /// </summary>
        public bool LimiteDescontoEnabled
        {
            get
            {
                return (A.c60ba79adee35af184ae347b08edc3c04.c349cdf3752408f7d0b0a8023ee3be764(this) ? 1 : 0) == A.c658037685e8eba10e4be2be2283fa104.ce5e070905c47fa6bdf996e5f0e67104d(175912);
            }
        }

        /// <summary>
        /// Exposes ModalidadeBC as an int. The getter subtracts one A value from the enum's
        /// underlying int, and the setter adds a second A value before casting back. With offsets g
        /// and s, an enum value v reads as v − g, and writing i stores i + s. The write goes
        /// through ModalidadeBC, so that property's OnPropertyChanged call runs, and because the
        /// cast is unchecked any int is accepted.
        /// </summary>
        public int ModalidadeBCIndex
        {
            get
            {
                return (int)ModalidadeBC - A.c658037685e8eba10e4be2be2283fa104.ce5e070905c47fa6bdf996e5f0e67104d(175916);
            }
            set
            {
                ModalidadeBC = (ModalidadeBCEnum)(value + A.c658037685e8eba10e4be2be2283fa104.ce5e070905c47fa6bdf996e5f0e67104d(175920));
            }
        }

        /// <summary>
        /// Follows the same pattern as ModalidadeBCIndex, applied to ModalidadeBCST with its own
        /// pair of A offsets. The getter is an expression body rather than a block.
        /// </summary>
        public int ModalidadeBCSTIndex
        {
            get => (int)ModalidadeBCST - A.c658037685e8eba10e4be2be2283fa104.ce5e070905c47fa6bdf996e5f0e67104d(175924);

            set
            {
                ModalidadeBCST = (ModalidadeBCSTEnum)(value + A.c658037685e8eba10e4be2be2283fa104.ce5e070905c47fa6bdf996e5f0e67104d(175928));
            }
        }

        /// <summary>
        /// Follows the same offset pattern for Origem. Writing an index stores the shifted int in
        /// Origem through its notifying setter, with no check that a matching member exists.
        /// </summary>
        public int OrigemIndex
        {
            get
            {
                return (int)Origem - A.c658037685e8eba10e4be2be2283fa104.ce5e070905c47fa6bdf996e5f0e67104d(175932);
            }
            set
            {
                Origem = (OrigemProdutoEnum)(value + A.c658037685e8eba10e4be2be2283fa104.ce5e070905c47fa6bdf996e5f0e67104d(175936));
            }
        }

        /// <summary>
        /// Follows the same offset pattern for TipoMercadoria. The getter and setter each fetch
        /// their offset from A on every access.
        /// </summary>
        public int TipoMercadoriaIndex
        {
            get
            {
                return (int)TipoMercadoria - A.c658037685e8eba10e4be2be2283fa104.ce5e070905c47fa6bdf996e5f0e67104d(175940);
            }
            set
            {
                TipoMercadoria = (TipoMercadoriaEnum)(value + A.c658037685e8eba10e4be2be2283fa104.ce5e070905c47fa6bdf996e5f0e67104d(175944));
            }
        }

        /// <summary>
        /// Follows the same offset pattern for TipoEstoque. Reading and then writing the same index
        /// round-trips only if the two A offsets agree.
        /// </summary>
        public int TipoEstoqueIndex
        {
            get
            {
                return (int)TipoEstoque - A.c658037685e8eba10e4be2be2283fa104.ce5e070905c47fa6bdf996e5f0e67104d(175948);
            }
            set
            {
                TipoEstoque = (TipoEstoqueEnum)(value + A.c658037685e8eba10e4be2be2283fa104.ce5e070905c47fa6bdf996e5f0e67104d(175952));
            }
        }

        /// <summary>Conta de custo do produto (percentuais usados no cálculo do custo composto).</summary>
        [NotMapped]
        public ContaCusto ContaCusto { get; set; } = new ContaCusto();

        /// <summary>
        /// NotMapped leaves ValorDesconto out of the column mapping. As an auto-property it starts
        /// at 0, and setting it makes no OnPropertyChanged call.
        /// </summary>
        [NotMapped]
        public decimal ValorDesconto { get; set; }

        /// <summary>Crédito de PIS sobre o valor de compra (alíquota AliqPisDif).</summary>
        public decimal GetValorCredPIS()
        {
            // Multiplies first and then divides, in decimal arithmetic. For example, 200 × 1.65 =
            // 330, and 330 / 100 = 3.30. A zero price or a zero rate yields 0, and a negative rate
            // yields a negative credit.
            return ValorCompra * AliqPisDif / 100;
        }

        /// <summary>Crédito de COFINS sobre o valor de compra (alíquota AliqCofinsDif).</summary>
        public decimal GetValorCredCOFINS()
        {
            // Uses the same order as the PIS credit. For example, 200 × 7.6 = 1520, and 1520 / 100
            // = 15.20. The result is never rounded here, so extra decimal places pass through to
            // the caller.
            return ValorCompra * AliqCofinsDif / 100;
        }

        /// <summary>
        /// Returns ValorPromocao when the A check on it and decimal.Zero passes, and ValorVenda
        /// otherwise. IsPromocao exposes the identical check, and only these two prices can ever
        /// come back.
        /// </summary>
        public decimal GetValorVenda()
        {
            if (A.cc30eb8af69bf0ce13c183718d708fef1.c349cdf3752408f7d0b0a8023ee3be764(ValorPromocao, decimal.Zero))
                return ValorPromocao;
            else
                return ValorVenda;
        }

        /// <summary>
        /// CFOP and CST sit outside the Column-mapped group and carry no Column attribute. Their
        /// setters still store the value and call OnPropertyChanged.
        /// </summary>
        public string CFOP
        {
            get => _cfop;
            set
            {
                _cfop = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(167316));
            }
        }

        public string CST
        {
            get => _cst;
            set
            {
                _cst = value;
                OnPropertyChanged(A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(167281));
            }
        }

        #endregion
        /// <summary>
        /// Hands the text form entirely to A, passing this instance, so any display that calls
        /// ToString on a Produto shows whatever A returns for it.
        /// </summary>
        public override string ToString()
        {
            return A.cf8d7c8ed90cbd79c37e829f896aa271a.c349cdf3752408f7d0b0a8023ee3be764(this);
        }

        /// <summary>Sigla da unidade, para exibição; não é coluna.</summary>
        [NotMapped]
        public string UnidadeDesc { get; set; }
    }
}
