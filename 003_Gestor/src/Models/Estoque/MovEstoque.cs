/*
 * Holds one stock movement header, mapped to the table mov_estoque with one Column attribute per
 * stored value, plus its items in ListaItens. Every mapped property writes its private field and
 * then calls OnPropertyChanged from ModeloBase with its own name, taken through nameof so a rename
 * keeps the notified name in step. Totals and tax amounts are only stored as given; nothing here
 * derives one value from another or checks that they agree. The constructor fixes the company id
 * from AcessoDados.EmpresaId, and the last three properties are plain auto-properties that raise
 * no notice.
 */
using Gestor.Models.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Estoque
{
    /// <summary>
    /// The Table and Column attributes give the table and column names, so renaming a C# property
    /// leaves the stored column name unchanged unless its attribute is edited too.
    /// </summary>
    [Table("mov_estoque")]
    public class MovEstoque : ModeloBase
    {
        /// <summary>
        /// Backing fields are read and written only through their properties; before any assignment
        /// strings are null, decimals are 0 and the non-nullable DateTime fields hold
        /// DateTime.MinValue.
        /// </summary>
        private string _tipo;
        private int _empresaId;
        private int _tipoMovimentacaoId;
        private string _tipoDocumento;
        private string _numeroDocumento;
        private DateTime _dataMovimento;
        private string _horaMovimento;
        private DateTime _dataEntrada;
        private string _horaEntrada;
        /// <summary>
        /// Only these three fields are nullable, so only supplier, emission date and XML import id
        /// can stay empty as null instead of falling back to 0 or DateTime.MinValue.
        /// </summary>
        private int? _fornecedorId;
        private string _situacao;
        private string _chaveAcesso;
        private string _modelo;
        private string _serieNFe;
        private decimal _valorProdutos;
        private decimal _valorDesconto;
        private decimal _valorBruto;
        private decimal _valorLiquido;
        private decimal _baseICMS;
        private decimal _baseICMSST;
        private decimal _valorICMS;
        private decimal _valorICMSST;
        private decimal _valorFrete;
        private decimal _valorSeguro;
        private decimal _valorOutrasDespesas;
        private decimal _valorPIS;
        private decimal _valorCOFINS;
        private decimal _valorIPI;
        private decimal _valorTributos;
        private string _observacoes;
        private DateTime? _dataEmissao;
        private decimal _valorCreditoICMS;
        private decimal _aliquotaCreditoICMS;
        private string _observacoesNFe;
        private int? _importacaoXmlId;

        /// <summary>
        /// Setting EmpresaId through its property raises a change notice during construction,
        /// before any screen can be listening, so the record starts tied to whatever
        /// AcessoDados.EmpresaId holds at that moment.
        /// </summary>
        public MovEstoque()
        {
            // The item list is created first so that ListaItens is never null right after
            // construction, even for a record with no items yet; an empty list means a header with
            // zero items.
            this.ListaItens = new List<MovEstoqueItem>();
            this.EmpresaId = AcessoDados.EmpresaId;
        }

        /// <summary>
        /// Required rejects null, empty and, by default, whitespace-only text, so a record with
        /// Tipo unset fails DataAnnotations validation with the message shown.
        /// </summary>
        [Column("tipo")]
        [Required(ErrorMessage = "Informe o campo Tipo")]
        public string Tipo
        {
            // The setters make no equality check, so assigning the same value again still reaches
            // OnPropertyChanged; this holds for every mapped property in the class.
            get { return _tipo; }
            set { _tipo = value; OnPropertyChanged(nameof(Tipo)); }
        }
        /// <summary>
        /// After construction this holds the value copied from AcessoDados.EmpresaId; a later
        /// change there does not move an existing record, but this setter can overwrite it.
        /// </summary>
        [Column("empresa_id")]
        public int EmpresaId
        {
            get { return _empresaId; }
            set { _empresaId = value; OnPropertyChanged(nameof(EmpresaId)); }
        }
        [Column("tipo_movimentacao_id")]
        [Required(ErrorMessage = "Informe o tipo de movimentação")]
        public int TipoMovimentacaoId
        {
            get { return _tipoMovimentacaoId; }
            set { _tipoMovimentacaoId = value; OnPropertyChanged(nameof(TipoMovimentacaoId)); }
        }
        [Column("tipo_documento")]
        public string TipoDocumento
        {
            get { return _tipoDocumento; }
            set { _tipoDocumento = value; OnPropertyChanged(nameof(TipoDocumento)); }
        }
        [Column("numero_documento")]
        public string NumeroDocumento
        {
            get { return _numeroDocumento; }
            set { _numeroDocumento = value; OnPropertyChanged(nameof(NumeroDocumento)); }
        }
        /// <summary>
        /// Date and time are kept apart: the DateTime columns carry the dates and the string
        /// columns beside them carry the times, and nothing here parses or checks the time text or
        /// keeps the two pairs consistent.
        /// </summary>
        [Column("data_movimento")]
        public DateTime DataMovimento
        {
            get { return _dataMovimento; }
            set { _dataMovimento = value; OnPropertyChanged(nameof(DataMovimento)); }
        }
        [Column("hora_movimento")]
        public string HoraMovimento
        {
            get { return _horaMovimento; }
            set { _horaMovimento = value; OnPropertyChanged(nameof(HoraMovimento)); }
        }
        [Column("data_entrada")]
        public DateTime DataEntrada
        {
            get { return _dataEntrada; }
            set { _dataEntrada = value; OnPropertyChanged(nameof(DataEntrada)); }
        }
        [Column("hora_entrada")]
        public string HoraEntrada
        {
            get { return _horaEntrada; }
            set { _horaEntrada = value; OnPropertyChanged(nameof(HoraEntrada)); }
        }
        // opcionais
        [Column("fornecedor_id")]
        public int? FornecedorId
        {
            get { return _fornecedorId; }
            set { _fornecedorId = value; OnPropertyChanged(nameof(FornecedorId)); }
        }
        [Column("situacao")]
        public string Situacao
        {
            get { return _situacao; }
            set { _situacao = value; OnPropertyChanged(nameof(Situacao)); }
        }
        [Column("chave_acesso")]
        public string ChaveAcesso
        {
            get { return _chaveAcesso; }
            set { _chaveAcesso = value; OnPropertyChanged(nameof(ChaveAcesso)); }
        }
        [Column("modelo")]
        public string Modelo
        {
            get { return _modelo; }
            set { _modelo = value; OnPropertyChanged(nameof(Modelo)); }
        }
        [Column("serie_nfe")]
        public string SerieNFe
        {
            get { return _serieNFe; }
            set { _serieNFe = value; OnPropertyChanged(nameof(SerieNFe)); }
        }
        /// <summary>
        /// The monetary fields are independent: setting ValorProdutos to 100 and ValorDesconto to
        /// 10 on a new record leaves ValorBruto and ValorLiquido at 0 until something assigns them.
        /// </summary>
        [Column("valor_produtos")]
        public decimal ValorProdutos
        {
            get { return _valorProdutos; }
            set { _valorProdutos = value; OnPropertyChanged(nameof(ValorProdutos)); }
        }
        [Column("valor_desconto")]
        public decimal ValorDesconto
        {
            get { return _valorDesconto; }
            set { _valorDesconto = value; OnPropertyChanged(nameof(ValorDesconto)); }
        }
        [Column("valor_bruto")]
        public decimal ValorBruto
        {
            get { return _valorBruto; }
            set { _valorBruto = value; OnPropertyChanged(nameof(ValorBruto)); }
        }
        [Column("valor_liquido")]
        public decimal ValorLiquido
        {
            get { return _valorLiquido; }
            set { _valorLiquido = value; OnPropertyChanged(nameof(ValorLiquido)); }
        }
        /// <summary>
        /// The ICMS bases, ICMS amounts and the other tax amounts below are stored exactly as
        /// assigned; no rate is applied here, so BaseICMS and ValorICMS can disagree unless the
        /// caller sets both.
        /// </summary>
        [Column("base_icms")]
        public decimal BaseICMS
        {
            get { return _baseICMS; }
            set { _baseICMS = value; OnPropertyChanged(nameof(BaseICMS)); }
        }
        [Column("base_icms_st")]
        public decimal BaseICMSST
        {
            get { return _baseICMSST; }
            set { _baseICMSST = value; OnPropertyChanged(nameof(BaseICMSST)); }
        }
        [Column("valor_icms")]
        public decimal ValorICMS
        {
            get { return _valorICMS; }
            set { _valorICMS = value; OnPropertyChanged(nameof(ValorICMS)); }
        }
        [Column("valor_icms_st")]
        public decimal ValorICMSST
        {
            get { return _valorICMSST; }
            set { _valorICMSST = value; OnPropertyChanged(nameof(ValorICMSST)); }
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
        [Column("valor_outras_despesas")]
        public decimal ValorOutrasDespesas
        {
            get { return _valorOutrasDespesas; }
            set { _valorOutrasDespesas = value; OnPropertyChanged(nameof(ValorOutrasDespesas)); }
        }
        [Column("valor_pis")]
        public decimal ValorPIS
        {
            get { return _valorPIS; }
            set { _valorPIS = value; OnPropertyChanged(nameof(ValorPIS)); }
        }
        [Column("valor_cofins")]
        public decimal ValorCOFINS
        {
            get { return _valorCOFINS; }
            set { _valorCOFINS = value; OnPropertyChanged(nameof(ValorCOFINS)); }
        }
        [Column("valor_ipi")]
        public decimal ValorIPI
        {
            get { return _valorIPI; }
            set { _valorIPI = value; OnPropertyChanged(nameof(ValorIPI)); }
        }
        [Column("valor_tributos")]
        public decimal ValorTributos
        {
            get { return _valorTributos; }
            set { _valorTributos = value; OnPropertyChanged(nameof(ValorTributos)); }
        }
        [Column("observacoes")]
        public string Observacoes
        {
            get { return _observacoes; }
            set { _observacoes = value; OnPropertyChanged(nameof(Observacoes)); }
        }
        [Column("data_emissao")]
        public DateTime? DataEmissao
        {
            get { return _dataEmissao; }
            set { _dataEmissao = value; OnPropertyChanged(nameof(DataEmissao)); }
        }
        [Column("valor_credito_icms")]
        public decimal ValorCreditoICMS
        {
            get { return _valorCreditoICMS; }
            set { _valorCreditoICMS = value; OnPropertyChanged(nameof(ValorCreditoICMS)); }
        }
        /// <summary>
        /// The rate and the credit amount are separate stored values; changing AliquotaCreditoICMS
        /// does not recompute ValorCreditoICMS.
        /// </summary>
        [Column("aliquota_credito_icms")]
        public decimal AliquotaCreditoICMS
        {
            get { return _aliquotaCreditoICMS; }
            set { _aliquotaCreditoICMS = value; OnPropertyChanged(nameof(AliquotaCreditoICMS)); }
        }
        [Column("observacoes_nfe")]
        public string ObservacoesNFe
        {
            get { return _observacoesNFe; }
            set { _observacoesNFe = value; OnPropertyChanged(nameof(ObservacoesNFe)); }
        }
        [Column("importacao_xml_id")]
        public int? ImportacaoXmlId
        {
            get { return _importacaoXmlId; }
            set { _importacaoXmlId = value; OnPropertyChanged(nameof(ImportacaoXmlId)); }
        }

        /// <summary>
        /// ListaItens is a plain List with no Column attribute, so adding or removing items raises
        /// no notice, and replacing the list through this setter raises none either and may even
        /// set it to null.
        /// </summary>
        public List<MovEstoqueItem> ListaItens { get; set; }
        /// <summary>
        /// FornecedorNome and TipoMovimentacaoDesc sit beside the FornecedorId and
        /// TipoMovimentacaoId columns but have no Column attribute and no notice, so nothing here
        /// keeps the text in step with those ids.
        /// </summary>
        public string FornecedorNome {  get; set; }
        public string TipoMovimentacaoDesc { get; set; }
    }
}
