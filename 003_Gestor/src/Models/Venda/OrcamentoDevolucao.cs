/*
 * Holds one return recorded against an Orcamento, mapped to the orcamento_devolucao table. Each
 * mapped property keeps a private backing field and calls the inherited AlterarRegistro with its
 * own property name on every set. FormaDevolucaoFinanceiroIndex and GerarCredito have no storage
 * of their own; they read and write FormaDevolucao and so share its change tracking. The remaining
 * plain properties carry related or display data and never call AlterarRegistro.
 */
using Gestor.Enums;
using Gestor.Models.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Venda
{
    [Table("orcamento_devolucao")]
    public class OrcamentoDevolucao : ModeloBase
    {
        /// <summary>
        /// The default is assigned through the property rather than the field, so
        /// AlterarRegistro("FormaDevolucao") already runs during construction.
        /// </summary>
        public OrcamentoDevolucao()
        {
            FormaDevolucao = Consts.TipoFinanceiroDevolucaoOrcamentoEnumDefault;
        }
        private DateTime _Data;
        [Column("data")]
        public DateTime Data
        {
            get => _Data;
            set
            {
                _Data = value;
                AlterarRegistro("Data");
            }
        }
        /// <summary>
        /// The time is kept as a string apart from Data, and nothing here checks its format.
        /// </summary>
        private string _Hora;
        [Column("hora")]
        public string Hora
        {
            get => _Hora;
            set
            {
                _Hora = value;
                AlterarRegistro("Hora");
            }
        }
        private decimal _Valor;
        [Column("valor")]
        public decimal Valor
        {
            get => _Valor;
            set
            {
                _Valor = value;
                AlterarRegistro("Valor");
            }
        }
        private decimal _ValorEstornar;
        [Column("valor_estornar")]
        public decimal ValorEstornar
        {
            get => _ValorEstornar;
            set
            {
                _ValorEstornar = value;
                AlterarRegistro("ValorEstornar");
            }
        }
        private decimal _ValorPagar;
        [Column("valor_pagar")]
        public decimal ValorPagar
        {
            get => _ValorPagar;
            set
            {
                _ValorPagar = value;
                AlterarRegistro("ValorPagar");
            }
        }
        private int _OrcamentoId;
        [Column("orcamento_id")]
        public int OrcamentoId
        {
            get => _OrcamentoId;
            set
            {
                _OrcamentoId = value;
                AlterarRegistro("OrcamentoId");
            }
        }
        private int _FuncionarioId;
        [Column("funcionario_id")]
        public int FuncionarioId
        {
            get => _FuncionarioId;
            set
            {
                _FuncionarioId = value;
                AlterarRegistro("FuncionarioId");
            }
        }
        private TipoFinanceiroDevolucaoOrcamentoEnum _FormaDevolucao;
        [Column("forma_devolucao")]
        public TipoFinanceiroDevolucaoOrcamentoEnum FormaDevolucao
        {
            get => _FormaDevolucao;
            set
            {
                _FormaDevolucao = value;
                AlterarRegistro("FormaDevolucao");
            }
        }
        private bool _GerarVendaTroca;
        [Column("gerar_venda_troca")]
        public bool GerarVendaTroca
        {
            get => _GerarVendaTroca;
            set
            {
                _GerarVendaTroca = value;
                AlterarRegistro("GerarVendaTroca");
            }
        }
        /// <summary>
        /// Both links are nullable, and like every setter here they record a change even when set
        /// to null or to the value already held.
        /// </summary>
        private int? _PagarId;
        [Column("pagar_id")]
        public int? PagarId
        {
            get => _PagarId;
            set
            {
                _PagarId = value;
                AlterarRegistro("PagarId");
            }
        }
        private int? _ValeCreditoId;
        [Column("vale_credito_id")]
        public int? ValeCreditoId
        {
            get => _ValeCreditoId;
            set
            {
                _ValeCreditoId = value;
                AlterarRegistro("ValeCreditoId");
            }
        }
        /// <summary>
        /// Converts between FormaDevolucao and an int through the inherited GetEnumIndex and
        /// GetEnum helpers, and a set goes through the FormaDevolucao setter.
        /// </summary>
        public int FormaDevolucaoFinanceiroIndex
        {
            get => GetEnumIndex<TipoFinanceiroDevolucaoOrcamentoEnum>(FormaDevolucao);
            set => FormaDevolucao = GetEnum<TipoFinanceiroDevolucaoOrcamentoEnum>(value);
        }
        /// <summary>
        /// This is true only for GerarCredito, so any other FormaDevolucao reads as false. Setting
        /// true stores GerarCredito and setting false always stores EmbaixarTitulo, which replaces
        /// whatever other value was there.
        /// </summary>
        public bool GerarCredito
        {
            get => FormaDevolucao == TipoFinanceiroDevolucaoOrcamentoEnum.GerarCredito;
            set => FormaDevolucao = value ? TipoFinanceiroDevolucaoOrcamentoEnum.GerarCredito : TipoFinanceiroDevolucaoOrcamentoEnum.EmbaixarTitulo;
        }

        /// <summary>
        /// NumeroVenda reads this without a null check, so it must be loaded before NumeroVenda is
        /// used.
        /// </summary>
        public Orcamento Orcamento { get; set; }

        /// <summary>
        /// These values have no Column attribute and no AlterarRegistro call, so changing them is
        /// not tracked like the properties above.
        /// </summary>
        public decimal ValorBaixado { get; set; }
        public decimal ValorEmAberto { get; set; }
        /// <summary>
        /// Zero-pads to seven characters, so 42 becomes "0000042". PadLeft never truncates, so a
        /// longer number comes back unchanged.
        /// </summary>
        public string NumeroVenda { get => Orcamento.Numero.ToString().PadLeft(7, '0'); }
        public int ClienteId { get; set; }
        public string ClienteNome { get; set; }
        public string VendedorNome { get; set; }
        public string FuncionarioNome { get; set; }
        /// <summary>
        /// Starts as an empty list, so callers can add items without creating it first.
        /// </summary>
        public List<OrcamentoDevolucaoItem> Itens { get; set; } = new List<OrcamentoDevolucaoItem>();
    }
}
