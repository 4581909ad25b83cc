/*
 * Defines the stored shapes of a service contract, its billing installments and its extra-field
 * values. Each is mapped to a table through Table and Column attributes and derives from
 * ModeloBase. Mapped setters store the value and then call DoPropertyChanged with the property
 * name. Properties without a Column attribute hold data filled in by other code, such as names,
 * lists and retention amounts. Contrato loads its client and seller Pessoa on first read through
 * CRUDController and keeps them cached. Before a delete, PreExcluir refuses a concluded contract,
 * and also one whose items ContratoController reports as already billed.
 */
using Dapper;
using Gestor.Controllers.Core;
using Gestor.Controllers.Servico;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Models.Core;
using Gestor.Models.Pessoas;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Servico
{
    /// <summary>
    /// Maps to the contrato table; Id is inherited from ModeloBase and is the value ToString shows
    /// and PreExcluir passes to ItensFaturados.
    /// </summary>
    [Table("contrato")]
    public class Contrato : ModeloBase
    {
        /// <summary>
        /// Only fields behind a Column property are stored in contrato; _Cliente and _Vendedor act
        /// as caches for the Cliente and Vendedor getters.
        /// </summary>
        private string _ClienteNome;
        private int? _ClienteId;
        private int? _VendedorId;
        private DateTime _VigenciaInicio;
        private DateTime _VigenciaFim;
        private SituacaoContratoEnum _Situacao;
        private decimal _ValorBruto;
        private decimal _ValorDesconto;
        private decimal _ValorLiquido;
        private bool _GerarBoleto;
        private bool _GerarNFSeAoFaturar;
        private string _Observacao;
        private int? _InfoAdicionalId;
        private Pessoa _Cliente;
        private Pessoa _Vendedor;


        /// <summary>
        /// Range 1..int.MaxValue makes zero or a negative id fail with the message shown wherever
        /// DataAnnotations validation is run on this model.
        /// </summary>
        [Column("cliente_id"), System.ComponentModel.DataAnnotations.Range(1, int.MaxValue, ErrorMessage = "O campo Cliente é obrigatório.")]
        public int? ClienteId
        {
            get { return _ClienteId; }
            set { _ClienteId = value; this.DoPropertyChanged(nameof(ClienteId)); }
        }

        /// <summary>
        /// Not mapped to a contrato column, and nothing in this class keeps it in step with
        /// ClienteId or Cliente.
        /// </summary>
        public string ClienteNome
        {
            get
            {
                return _ClienteNome;
            }
            set
            {
                _ClienteNome = value;
                this.DoPropertyChanged(nameof(ClienteNome));
            }
        }

        /// <summary>
        /// Like ClienteNome, it has no column and is not updated when VendedorId or Vendedor
        /// changes.
        /// </summary>
        private string _VendedorNome;


        /// <summary>
        /// Same rule as ClienteId: a seller id below 1 fails validation with its own message.
        /// </summary>
        [Column("vendedor_id"), System.ComponentModel.DataAnnotations.Range(1, int.MaxValue, ErrorMessage = "O campo Vendedor é obrigatório.")]
        public int? VendedorId
        {
            get { return _VendedorId; }
            set { _VendedorId = value; this.DoPropertyChanged(nameof(VendedorId)); }
        }

        public string VendedorNome
        {
            get
            {
                return _VendedorNome;
            }
            set
            {
                _VendedorNome = value;
                this.DoPropertyChanged(nameof(VendedorNome));
            }
        }


        [Column("vigencia_inicio")]
        public DateTime VigenciaInicio
        {
            get { return _VigenciaInicio; }
            set { _VigenciaInicio = value; this.DoPropertyChanged(nameof(VigenciaInicio)); }
        }


        [Column("vigencia_fim")]
        public DateTime VigenciaFim
        {
            get { return _VigenciaFim; }
            set { _VigenciaFim = value; this.DoPropertyChanged(nameof(VigenciaFim)); }
        }


        [Column("situacao")]
        public SituacaoContratoEnum Situacao
        {
            get { return _Situacao; }
            set { _Situacao = value; this.DoPropertyChanged(nameof(Situacao)); }
        }


        /// <summary>
        /// ValorBruto, ValorDesconto and ValorLiquido are stored independently; nothing in this
        /// class derives the net value from the other two.
        /// </summary>
        [Column("valor_bruto")]
        public decimal ValorBruto
        {
            get { return _ValorBruto; }
            set { _ValorBruto = value; this.DoPropertyChanged(nameof(ValorBruto)); }
        }


        [Column("valor_desconto")]
        public decimal ValorDesconto
        {
            get { return _ValorDesconto; }
            set { _ValorDesconto = value; this.DoPropertyChanged(nameof(ValorDesconto)); }
        }


        [Column("valor_liquido")]
        public decimal ValorLiquido
        {
            get { return _ValorLiquido; }
            set { _ValorLiquido = value; this.DoPropertyChanged(nameof(ValorLiquido)); }
        }


        [Column("gerar_boleto")]
        public bool GerarBoleto
        {
            get { return _GerarBoleto; }
            set { _GerarBoleto = value; this.DoPropertyChanged(nameof(GerarBoleto)); }
        }


        [Column("gerar_nfse_faturamento")]
        public bool GerarNFSeAoFaturar
        {
            get { return _GerarNFSeAoFaturar; }
            set { _GerarNFSeAoFaturar = value; this.DoPropertyChanged(nameof(GerarNFSeAoFaturar)); }
        }


        [Column("observacao")]
        public string Observacao
        {
            get { return _Observacao; }
            set { _Observacao = value; this.DoPropertyChanged(nameof(Observacao)); }
        }


        [Column("info_adicional_id")]
        public int? InfoAdicionalId
        {
            get { return _InfoAdicionalId; }
            set { _InfoAdicionalId = value; this.DoPropertyChanged(nameof(InfoAdicionalId)); }
        }


        /// <summary>
        /// On the first read with ClienteId set, this fetches the Pessoa through
        /// CRUDController.Instance().Get and caches it. Changing ClienteId alone does not clear the
        /// cache, so assign Cliente to switch clients. If the lookup yields null, the next read
        /// tries again.
        /// </summary>
        public Pessoa Cliente
        {
            get
            {
                if(_Cliente == null)
                {
                    var clienteId = this.ClienteId;
                    if(clienteId.HasValue)
                        _Cliente = Gestor.Controllers.Core.CRUDController.Instance().Get<Pessoa>(clienteId.Value);
                }

                return _Cliente;
            }
            // Assigning a Pessoa also copies its Id into ClienteId, which raises that change
            // notice. Assigning null clears the cache but keeps ClienteId, so the next read
            // reloads the same client.
            set
            {
                _Cliente = value;
                if (value != null)
                    this.ClienteId = value.Id;
            }
        }

        /// <summary>
        /// Same cached lookup and setter rules as Cliente, keyed on VendedorId instead.
        /// </summary>
        public Pessoa Vendedor
        {
            get
            {
                if (_Vendedor == null)
                {
                    var vendedorId = this.VendedorId;
                    if (vendedorId.HasValue)
                        _Vendedor = Gestor.Controllers.Core.CRUDController.Instance().Get<Pessoa>(vendedorId.Value);
                }

                return _Vendedor;
            }
            set
            {
                _Vendedor = value;
                if (value != null)
                    this.VendedorId = value.Id;
            }
        }


        /// <summary>
        /// Because it sets through the properties, the constructor already calls DoPropertyChanged
        /// three times.
        /// </summary>
        public Contrato()
        {
            // Both dates start at the same current local time, so a new contract has a zero-length
            // period until they are changed; Situacao starts as Aberto.
            this.VigenciaInicio = System.DateTime.Now;
            this.VigenciaFim = System.DateTime.Now;
            this.Situacao = SituacaoContratoEnum.Aberto;
        }

        /// <summary>
        /// Gives, for example, "15 - " followed by VigenciaInicio in the current culture's default
        /// DateTime format.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} - {1}", this.Id, this.VigenciaInicio);
        }


        /// <summary>
        /// Guard run before a delete. It throws instead of returning a flag, so the delete must not
        /// go on when one of these exceptions escapes.
        /// </summary>
        public override void PreExcluir(CRUDController controller = null)
        {
            // Status is checked first, so a concluded contract is refused without querying for
            // billed items.
            if(this.Situacao == SituacaoContratoEnum.Concluído)
                throw new Exception("O contrato não pode ser excluído. Situação do contrato: CONCLUÍDO.");

            // Reuses the caller's controller only when it is a ContratoController, and builds a
            // new one for null or any other type. A true result from ItensFaturados(Id) blocks the
            // delete.
            if ((controller as ContratoController ?? new ContratoController()).ItensFaturados(this.Id))
                throw new Exception("O contrato não pode ser excluído. \n\nExiste(m) itens(ns) em uma ordem de serviço ou NFSe");
        }

        /// <summary>
        /// Starts empty and has no column, so the items are loaded and saved apart from the
        /// contrato row. The setter raises no change notice and accepts null.
        /// </summary>
        List<ContratoItem> _ListaItens = new List<ContratoItem>();
        public List<ContratoItem> ListaItens
        {
            get { return _ListaItens; }
            set { _ListaItens = value; }
        }

        /// <summary>
        /// Handled like ListaItens, but holds the ContratoFatura installments.
        /// </summary>
        List<ContratoFatura> _ListaFaturas = new List<ContratoFatura>();
        public List<ContratoFatura> ListaFaturas
        {
            get { return _ListaFaturas; }
            set { _ListaFaturas = value; }
        }

        /// <summary>
        /// Retenções de PIS, COFINS e CSLL que ContratoController.RecalcularContrato lê da linha do contrato; sem
        /// atributo de coluna, como ClienteNome.
        /// </summary>
        public decimal PisRetencao { get; set; }
        public decimal CofinsRetencao { get; set; }
        public decimal CsllRetencao { get; set; }
    }

    /// <summary>
    /// One installment row of a contract, linked through ContratoId and optionally to a receivable
    /// through ReceberId.
    /// </summary>
    [Table("contrato_fatura")]
    public class ContratoFatura : ModeloBase
    {
        private int _NumParcela;
        private int _ContratoId;
        private int _TituloId;
        private decimal _Valor;
        private DateTime _DataVencimento;
        private int? _CentroCustoId;
        private int? _PlanoContaId;
        private string _Obs;
        private int? _ReceberId;

        [Column("num_parcela")]
        public int NumParcela
        {
            get { return _NumParcela; }
            set { _NumParcela = value; this.DoPropertyChanged(nameof(NumParcela)); }
        }

        [Column("contrato_id")]
        public int ContratoId
        {
            get { return _ContratoId; }
            set { _ContratoId = value; this.DoPropertyChanged(nameof(ContratoId)); }
        }

        [Column("titulo_id")]
        public int TituloId
        {
            get { return _TituloId; }
            set { _TituloId = value; this.DoPropertyChanged(nameof(TituloId)); }
        }

        [Column("valor")]
        public decimal Valor
        {
            get { return _Valor; }
            set { _Valor = value; this.DoPropertyChanged(nameof(Valor)); }
        }

        [Column("data_vencimento")]
        public DateTime DataVencimento
        {
            get { return _DataVencimento; }
            set { _DataVencimento = value; this.DoPropertyChanged(nameof(DataVencimento)); }
        }


        [Column("centro_custo_id")]
        public int? CentroCustoId
        {
            get { return _CentroCustoId; }
            set { _CentroCustoId = value; this.DoPropertyChanged(nameof(CentroCustoId)); }
        }

        [Column("plano_conta_id")]
        public int? PlanoContaId
        {
            get { return _PlanoContaId; }
            set { _PlanoContaId = value; this.DoPropertyChanged(nameof(PlanoContaId)); }
        }

        [Column("obs")]
        public string Obs
        {
            get { return _Obs; }
            set { _Obs = value; this.DoPropertyChanged(nameof(Obs)); }
        }

        [Column("receber_id")]
        public int? ReceberId
        {
            get { return _ReceberId; }
            set { _ReceberId = value; this.DoPropertyChanged(nameof(ReceberId)); }
        }

        /// <summary>
        /// TituloDesc and SituacaoReceber have no column and raise no change notice; they carry
        /// display values that other code assigns.
        /// </summary>
        private string _TituloDesc;
        public string TituloDesc
        {
            get
            {
                return _TituloDesc;
            }
            set
            {
                _TituloDesc = value;
            }
        }

        /// <summary>
        /// Reads "Não gerado" until something assigns a status.
        /// </summary>
        private string _SituacaoReceber = "Não gerado";
        public string SituacaoReceber
        {
            get
            {
                return _SituacaoReceber;
            }
            set
            {
                _SituacaoReceber = value;
            }
        }

        /// <summary>
        /// Read-only and recomputed on each read. With a ReceberId, it formats that id through
        /// TipoNumeroStrHelper as a ReceberConta document number; without one, it returns an empty
        /// string.
        /// </summary>
        public string NumeroReceber
        {
            get
            {
                var receberId = this.ReceberId;
                if (receberId != null)
                {
                    var tipo = (int)TipoDocumentoEnum.ReceberConta;
                    return TipoNumeroStrHelper.ToString((TipoDocumentoEnum)tipo, (int)receberId);
                }

                return string.Empty;
            }
        }
    }

    /// <summary>
    /// Value of one extra field for a contract: InfoAdicionalItemId and ContratoId locate it, and
    /// ConteudoCampo holds the entered text.
    /// </summary>
    [Table("contrato_info_adicional")]
    public class ContratoInfoAdicional : ModeloBase
    {
        private int _InfoAdicionalItemId;
        private string _ConteudoCampo;
        private int _ContratoId;

        [Column("info_adicional_item_id")]
        public int InfoAdicionalItemId {
            get { return _InfoAdicionalItemId; }
            set { _InfoAdicionalItemId = value; this.DoPropertyChanged(nameof(InfoAdicionalItemId)); }
        }

        [Column("conteudo_campo")]
        public string ConteudoCampo {
            get { return _ConteudoCampo; }
            set { _ConteudoCampo = value; this.DoPropertyChanged(nameof(ConteudoCampo)); }
        }

        [Column("contrato_id")]
        public int ContratoId {
            get { return _ContratoId; }
            set { _ContratoId = value; this.DoPropertyChanged(nameof(ContratoId)); }
        }

        /// <summary>
        /// Descricao, TipoCampo and Obrigatorio are unmapped plain properties, so the loading code
        /// must fill them; Obrigatorio is not enforced in this class.
        /// </summary>
        private string _Descricao;
        public string Descricao
        {
            get
            {
                return _Descricao;
            }
            set
            {
                _Descricao = value;
            }
        }
        private string _TipoCampo;
        public string TipoCampo
        {
            get
            {
                return _TipoCampo;
            }
            set
            {
                _TipoCampo = value;
            }
        }
        private bool _Obrigatorio;
        public bool Obrigatorio
        {
            get
            {
                return _Obrigatorio;
            }
            set
            {
                _Obrigatorio = value;
            }
        }

    }
}
