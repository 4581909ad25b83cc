/*
 * Models tax settings keyed by movement type. TributoTipoMov joins a movement type id to a tax id
 * and carries a description for display. TributoTipoMovBase holds per-state CST codes, rates, CFOP
 * and rule ids; TributoTipoMovEnt and TributoTipoMovSai reuse it unchanged for the
 * tributo_tipo_mov_ent and tributo_tipo_mov_sai tables, whose rows carry a tributo_tipo_mov_id
 * column. Properties with a Column attribute raise OnPropertyChanged when set. The rest, such as
 * the Gerar flags and the product CST fields, only store their values.
 */
using Gestor.Models.Core;
using System.ComponentModel.DataAnnotations.Schema;
namespace Gestor.Models.Fiscal
{
    [Table("tributo_tipo_mov")]
    public class TributoTipoMov : ModeloBase
    {
        private int _TipoMovimentacaoId;
        [Column("tipo_movimentacao_id")]
        public int TipoMovimentacaoId
        {
            get
            {
                return _TipoMovimentacaoId;
            }
            set {
                _TipoMovimentacaoId = value;
                OnPropertyChanged(nameof(TipoMovimentacaoId));
            }
        }
        private int _TributoId;
        [Column("tributo_id")]
        public int TributoId
        {
            get
            {
                return _TributoId;
            }
            set {
                _TributoId = value;
                OnPropertyChanged(nameof(TributoId));
            }
        }

        private string _TipoMovimentacaoDescricao;
        /// <summary>
        /// No Column attribute and no change notification; the setter only stores the text.
        /// </summary>
        public string  TipoMovimentacaoDescricao
        {
            get
            {
                return _TipoMovimentacaoDescricao;
            }
            set
            {
                _TipoMovimentacaoDescricao= value;
            }
        }
    }

    /// <summary>
    /// Carries no Table attribute of its own. The two subclasses below supply the table names and
    /// add no members, so entry and exit rows have exactly this shape.
    /// </summary>
    public class TributoTipoMovBase : ModeloBase
    {
        /// <summary>
        /// Free text; nothing here checks its length or case.
        /// </summary>
        private string _UF;
        [Column("uf")]
        public string UF
        {
            get
            {
                return _UF;
            }
            set {
                _UF = value;
                OnPropertyChanged(nameof(UF));
            }
        }
        private string _CST_ICMS;
        [Column("cst_icms")]
        public string CST_ICMS
        {
            get
            {
                return _CST_ICMS;
            }
            set {
                _CST_ICMS = value;
                OnPropertyChanged(nameof(CST_ICMS));
            }
        }
        private string _CST_PIS;
        [Column("cst_pis")]
        public string CST_PIS
        {
            get
            {
                return _CST_PIS;
            }
            set {
                _CST_PIS = value;
                OnPropertyChanged(nameof(CST_PIS));
            }
        }
        /// <summary>
        /// Stored as given; no range is enforced here, so any decimal value is kept.
        /// </summary>
        private decimal _AliquotaPisDif;
        [Column("aliq_pis_dif")]
        public decimal AliquotaPisDif
        {
            get
            {
                return _AliquotaPisDif;
            }
            set {
                _AliquotaPisDif = value;
                OnPropertyChanged(nameof(AliquotaPisDif));
            }
        }
        private string _CST_COFINS;
        [Column("cst_cofins")]
        public string CST_COFINS
        {
            get
            {
                return _CST_COFINS;
            }
            set {
                _CST_COFINS = value;
                OnPropertyChanged(nameof(CST_COFINS));
            }
        }
        private decimal _AliquotaCofinsDif;
        [Column("aliq_cofins_dif")]
        public decimal AliquotaCofinsDif
        {
            get
            {
                return _AliquotaCofinsDif;
            }
            set {
                _AliquotaCofinsDif = value;
                OnPropertyChanged(nameof(AliquotaCofinsDif));
            }
        }
        private string _CST_IPI;
        [Column("cst_ipi")]
        public string CST_IPI
        {
            get
            {
                return _CST_IPI;
            }
            set {
                _CST_IPI = value;
                OnPropertyChanged(nameof(CST_IPI));
            }
        }
        private string _CFOP;
        [Column("cfop")]
        public string CFOP
        {
            get
            {
                return _CFOP;
            }
            set {
                _CFOP = value;
                OnPropertyChanged(nameof(CFOP));
            }
        }
        private string _Modelo;
        [Column("modelo")]
        public string Modelo
        {
            get
            {
                return _Modelo;
            }
            set {
                _Modelo = value;
                OnPropertyChanged(nameof(Modelo));
            }
        }
        /// <summary>
        /// Nothing in this class sets this id, so it stays 0 on a new instance until a caller
        /// assigns it.
        /// </summary>
        private int _TributoTipoMovId;
        [Column("tributo_tipo_mov_id")]
        public int TributoTipoMovId
        {
            get
            {
                return _TributoTipoMovId;
            }
            set {
                _TributoTipoMovId = value;
                OnPropertyChanged(nameof(TributoTipoMovId));
            }
        }
        private decimal _AliquotaICMSInterno;
        [Column("aliquota_icms_interno")]
        public decimal AliquotaICMSInterno
        {
            get
            {
                return _AliquotaICMSInterno;
            }
            set {
                _AliquotaICMSInterno = value;
                OnPropertyChanged(nameof(AliquotaICMSInterno));
            }
        }

        private decimal _AliquotaICMS;
        [Column("aliquota_icms")]
        public decimal AliquotaICMS
        {
            get
            {
                return _AliquotaICMS;
            }
            set {
                _AliquotaICMS = value;
                OnPropertyChanged(nameof(AliquotaICMS));
            }
        }
        /// <summary>
        /// Nullable, so a row can have no ICMS rule at all; null is kept distinct from 0.
        /// </summary>
        private int? _IcmsRegraFiscalId;
        [Column("icms_regra_fiscal_id")]
        public int? IcmsRegraFiscalId
        {
            get
            {
                return _IcmsRegraFiscalId;
            }
            set {
                _IcmsRegraFiscalId = value;
                OnPropertyChanged(nameof(IcmsRegraFiscalId));
            }
        }
        /// <summary>
        /// Nullable for the same reason: null means no PIS/COFINS rule is linked.
        /// </summary>
        private int? _PisCofinsRegraFiscalId;
        [Column("piscofins_regra_fiscal_id")]
        public int? PisCofinsRegraFiscalId
        {
            get
            {
                return _PisCofinsRegraFiscalId;
            }
            set {
                _PisCofinsRegraFiscalId = value;
                OnPropertyChanged(nameof(PisCofinsRegraFiscalId));
            }
        }
        /// <summary>
        /// The reduction is only stored; this class never computes a reduced base from it.
        /// </summary>
        private decimal _ReducaoBcIcms;
        [Column("reducao_bc_icms")]
        public decimal ReducaoBcIcms
        {
            get
            {
                return _ReducaoBcIcms;
            }
            set {
                _ReducaoBcIcms = value;
                OnPropertyChanged(nameof(ReducaoBcIcms));
            }
        }
        private decimal _ReducaoBcIcmsSt;
        [Column("reducao_bc_icms_st")]
        public decimal ReducaoBcIcmsSt
        {
            get
            {
                return _ReducaoBcIcmsSt;
            }
            set {
                _ReducaoBcIcmsSt = value;
                OnPropertyChanged(nameof(ReducaoBcIcmsSt));
            }
        }

        /// <summary>
        /// The Gerar flags default to false. Because they have no Column attribute and raise no
        /// notification, setting them changes only the instance.
        /// </summary>
        private bool _GerarICMS;
        public bool GerarICMS
        {
            get
            {
                return _GerarICMS;
            }
            set
            {
                _GerarICMS = value;
            }
        }
        private bool _GerarICMSST;
        public bool GerarICMSST
        {
            get
            {
                return _GerarICMSST;
            }
            set
            {
                _GerarICMSST = value;
            }
        }
        private bool _GerarCreditoICMS;
        public bool GerarCreditoICMS
        {
            get
            {
                return _GerarCreditoICMS;
            }
            set
            {
                _GerarCreditoICMS = value;
            }
        }
        /// <summary>
        /// Plain string rather than an enum, so any text is accepted.
        /// </summary>
        private string _TipoCalculoPISCOFINS;
        public string TipoCalculoPISCOFINS
        {
            get
            {
                return _TipoCalculoPISCOFINS;
            }
            set
            {
                _TipoCalculoPISCOFINS = value;
            }
        }
        /// <summary>
        /// The entry/exit CST pairs for PIS, and for COFINS below, sit beside the single CST_PIS
        /// and CST_COFINS columns; no code here keeps them in step.
        /// </summary>
        private string _CstPisEnt;
        public string CstPisEnt
        {
            get
            {
                return _CstPisEnt;
            }
            set
            {
                _CstPisEnt = value;
            }
        }
        private string _CstPisSai;
        public string CstPisSai
        {
            get
            {
                return _CstPisSai;
            }
            set
            {
                _CstPisSai = value;
            }
        }
        /// <summary>
        /// ProdAliqPisDif and ProdAliqCofinsDif are separate from AliquotaPisDif and
        /// AliquotaCofinsDif; they have no column, and setting one never updates the other.
        /// </summary>
        private decimal _ProdAliqPisDif;
        public decimal ProdAliqPisDif
        {
            get
            {
                return _ProdAliqPisDif;
            }
            set
            {
                _ProdAliqPisDif = value;
            }
        }
        private string _CstCofinsEnt;
        public string CstCofinsEnt
        {
            get
            {
                return _CstCofinsEnt;
            }
            set
            {
                _CstCofinsEnt = value;
            }
        }
        private string _CstCofinsSai;
        public string CstCofinsSai
        {
            get
            {
                return _CstCofinsSai;
            }
            set
            {
                _CstCofinsSai = value;
            }
        }
        private decimal _ProdAliqCofinsDif;
        public decimal ProdAliqCofinsDif
        {
            get
            {
                return _ProdAliqCofinsDif;
            }
            set
            {
                _ProdAliqCofinsDif = value;
            }
        }
    }

    /// <summary>
    /// The only addition is the table name; every member comes from TributoTipoMovBase.
    /// </summary>
    [Table("tributo_tipo_mov_ent")]
    public class TributoTipoMovEnt : TributoTipoMovBase
    {

    }
    /// <summary>
    /// Same shape as TributoTipoMovEnt; only the table name differs.
    /// </summary>
    [Table("tributo_tipo_mov_sai")]
    public class TributoTipoMovSai : TributoTipoMovBase
    {

    }
}
