/*
 * Fiscal rule record mapped to regra_fiscal. It holds a rule type, three ICMS flags and a
 * PIS/COFINS calculation type, each setter raising OnPropertyChanged. Two Index properties expose
 * the enums as zero-based positions for list-style controls. Before deletion, PreExcluir refuses
 * to remove a rule that entry or exit tax-movement records still reference.
 */
namespace Gestor.Models.Fiscal
{
    using System;
    using Gestor.Controllers.Core;
    using Gestor.Enums;
    using Gestor.Models.Core;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("regra_fiscal")]
    public class RegraFiscal : RegistroBasico
    {
        private TipoRegraFiscalEnum tipo;

        private bool gerarICMS;

        private bool gerarCreditoICMS;

        private bool gerarICMSST;

        private TipoCalculoPISCOFINSEnum tipoCalculoPISCOFINS;

        /// <summary>
        /// Assigning through the properties rather than the fields also raises change notifications
        /// for the defaults, Venda and Nenhum.
        /// </summary>
        public RegraFiscal()
        {
            this.Tipo = TipoRegraFiscalEnum.Venda;
            this.TipoCalculoPISCOFINS = TipoCalculoPISCOFINSEnum.Nenhum;
        }

        #region Propriedades

        [Column("tipo")]
        public TipoRegraFiscalEnum Tipo
        {
            get => this.tipo;
            set
            {
                this.tipo = value;
                this.OnPropertyChanged("Tipo");
            }
        }

        [Column("gerar_icms")]
        public bool GerarICMS
        {
            get => this.gerarICMS;
            set
            {
                this.gerarICMS = value;
                this.OnPropertyChanged("GerarICMS");
            }
        }

        [Column("gerar_credito_icms")]
        public bool GerarCreditoICMS
        {
            get => this.gerarCreditoICMS;
            set
            {
                this.gerarCreditoICMS = value;
                this.OnPropertyChanged("GerarCreditoICMS");
            }
        }

        [Column("gerar_icms_st")]
        public bool GerarICMSST
        {
            get => this.gerarICMSST;
            set
            {
                this.gerarICMSST = value;
                this.OnPropertyChanged("GerarICMSST");
            }
        }

        [Column("tipo_calculo_pis_cofins")]
        public TipoCalculoPISCOFINSEnum TipoCalculoPISCOFINS
        {
            get => this.tipoCalculoPISCOFINS;
            set
            {
                this.tipoCalculoPISCOFINS = value;
                this.OnPropertyChanged("TipoCalculoPISCOFINS");
            }
        }

        /// <summary>
        /// Maps the enum to a zero-based index by subtracting one, which assumes the enum's first
        /// member has the value 1. Example: an enum value of 3 gives index 2, and setting index 2
        /// stores enum value 3. Index -1 means the underlying value is 0.
        /// </summary>
        public int TipoCalculoPISCOFINSIndex
        {
            get => (int)this.TipoCalculoPISCOFINS - 1;
            set => this.TipoCalculoPISCOFINS = (TipoCalculoPISCOFINSEnum)(value + 1);
        }

        /// <summary>
        /// Same one-offset mapping as TipoCalculoPISCOFINSIndex, declared virtual so subclasses can
        /// change how Tipo maps to a position.
        /// </summary>
        public virtual int TipoIndex
        {
            get => (int)this.Tipo - 1;
            set => this.Tipo = (TipoRegraFiscalEnum)(value + 1);
        }

        #endregion

        #region Métodos

        public override void PreExcluir(CRUDController controller = null)
        {
            // With no controller passed in, the shared instance from ObterInstancia is used.
            if (controller == null)
            {
                controller = CRUDController.ObterInstancia();
            }
            var descricao = "Regra Fiscal";
            // Entry records are checked before exit records, so a rule referenced by both reports
            // only the entry link. The first match throws and stops the deletion.
            if (controller.ExisteRegistros<TributoTipoMovEnt>(
                    "RegraFiscal",
                    this,
                    "Id"))
                throw new Exception(descricao
                    + " está vinculada a um Tributo de Tipo de Movimentação de Entrada");
            if (controller.ExisteRegistros<TributoTipoMovSai>(
                    "RegraFiscal",
                    this,
                    "Id"))
                throw new Exception(descricao
                    + " está vinculada a um Tributo de Tipo de Movimentação de Saída");
        }

        #endregion

        /// <summary>Se a regra se aplica às operações de saída (frmTributo lista só essas nas regras de saída).</summary>
        public bool AplicaOperacaoSaida { get; set; }

        /// <summary>Se a regra serve ao ICMS do consumidor final (a segunda lista de regras de frmTributo).</summary>
        public bool AplicarICMSConsumidor { get; set; }
    }
}
