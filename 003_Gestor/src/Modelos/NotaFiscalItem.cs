/*
 * Represents one line of an invoice and computes its prices and taxes. The tax results are kept as
 * plain properties, which the persistence layer stores through the virtual members and which
 * Dapper SQL writes through SalvarDAO. RecalcularItem derives the gross and net values and then
 * calls RecalcularImpostos. That call picks one of two tax paths according to the configured rule
 * type. Each path looks up the matching rules, then computes ICMS, substitution ICMS and the
 * interstate share before calling RecalcularTributos, CalcularIPI, CalcularIRRF and
 * CalcularValorTributo. The order matters because later steps read ValorLiquido, ValorICMS and
 * ValorTotal as earlier steps left them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using NHibernate;
using NHibernate.Criterion;

namespace Gestor.Modelos
{
    /// <summary>
    /// Besides the mapped values, the item holds references to its invoice, product, tax profile,
    /// unit and extra description. It also holds scalar ID properties for the same links. The tax
    /// methods read the product for its rates, so they need Produto to be set before they run.
    /// </summary>
    public class NotaFiscalItem : Modelo, ICloneable
    {
        private NotaFiscal _NotaFiscal;
        public virtual NotaFiscal NotaFiscal
        {
            get { return _NotaFiscal; }
            set { _NotaFiscal = value; }
        }
        private Produto _Produto;
        public virtual Produto Produto
        {
            get { return _Produto; }
            set { _Produto = value; }
        }




        /// <summary>
        /// When this is true and NcmAlterado is non-empty, NCM reports the overriding code instead
        /// of the product's.
        /// </summary>
        private bool _AlterarNCM;
        public virtual bool AlterarNCM
        {
            get { return _AlterarNCM; }
            set { _AlterarNCM = value; }
        }

        private string _NcmAlterado;
        public virtual string NcmAlterado
        {
            get { return _NcmAlterado; }
            set { _NcmAlterado = value; }
        }

        /// <summary>
        /// Derived, read-only code with three outcomes. The override applies only when AlterarNCM
        /// is set and NcmAlterado is non-empty. Otherwise the product's NCM is returned, or "" when
        /// no product is attached. For example, AlterarNCM = true with an empty NcmAlterado still
        /// falls back to Produto.NCM.
        /// </summary>
        public virtual string NCM
        {
            get
            {
                if (AlterarNCM)
                {
                    if (!string.IsNullOrEmpty(NcmAlterado))
                    {
                        return NcmAlterado;
                    }
                }
                return _Produto != null ? _Produto.NCM : "";
            }
        }

        private string _Descricao;
        public virtual string Descricao
        {
            get { return _Descricao; }
            set { _Descricao = value; }
        }

        private decimal _ValorUnitario;
        public virtual decimal ValorUnitario
        {
            get { return _ValorUnitario; }
            set { _ValorUnitario = value; }
        }

        private decimal _Quantidade;
        public virtual decimal Quantidade
        {
            get { return _Quantidade; }
            set { _Quantidade = value; }
        }

        private decimal _ValorTotal;
        public virtual decimal ValorTotal
        {
            get { return _ValorTotal; }
            set { _ValorTotal = value; }
        }

        private decimal _ValorDesconto;
        public virtual decimal ValorDesconto
        {
            get { return _ValorDesconto; }
            set { _ValorDesconto = value; }
        }

        private decimal _TotalDesconto;
        public virtual decimal TotalDesconto
        {
            get { return _TotalDesconto; }
            set { _TotalDesconto = value; }
        }

        private decimal _ValorAcrescimo;
        public virtual decimal ValorAcrescimo
        {
            get { return _ValorAcrescimo; }
            set { _ValorAcrescimo = value; }
        }

        private decimal _TotalAcrescimo;
        public virtual decimal TotalAcrescimo
        {
            get { return _TotalAcrescimo; }
            set { _TotalAcrescimo = value; }
        }

        private decimal _AliquotaICMS;
        public virtual decimal AliquotaICMS
        {
            get { return _AliquotaICMS; }
            set { _AliquotaICMS = value; }
        }

        private decimal _BaseICMS;
        public virtual decimal BaseICMS
        {
            get { return _BaseICMS; }
            set { _BaseICMS = value; }
        }

        /// <summary>
        /// The property is named ValorICMS but is backed by _ValorICMSNormal. Dapper binds the
        /// :ValorICMS SQL parameter through the property name.
        /// </summary>
        private decimal _ValorICMSNormal;
        public virtual decimal ValorICMS
        {
            get { return _ValorICMSNormal; }
            set { _ValorICMSNormal = value; }
        }

        private decimal _BaseICMSST;
        public virtual decimal BaseICMSST
        {
            get { return _BaseICMSST; }
            set { _BaseICMSST = value; }
        }

        private decimal _ValorICMSST;
        public virtual decimal ValorICMSST
        {
            get { return _ValorICMSST; }
            set { _ValorICMSST = value; }
        }

        private string _CSTPIS;
        public virtual string CSTPIS
        {
            get { return _CSTPIS; }
            set { _CSTPIS = value; }
        }

        private decimal _BasePIS;
        public virtual decimal BasePIS
        {
            get { return _BasePIS; }
            set { _BasePIS = value; }
        }

        private decimal _AliquotaPIS;
        public virtual decimal AliquotaPIS
        {
            get { return _AliquotaPIS; }
            set { _AliquotaPIS = value; }
        }

        private decimal _ValorPIS;
        public virtual decimal ValorPIS
        {
            get { return _ValorPIS; }
            set { _ValorPIS = value; }
        }

        private string _CSTCOFINS;
        public virtual string CSTCOFINS
        {
            get { return _CSTCOFINS; }
            set { _CSTCOFINS = value; }
        }

        private decimal _ValorCOFINS;
        public virtual decimal ValorCOFINS
        {
            get { return _ValorCOFINS; }
            set { _ValorCOFINS = value; }
        }

        private decimal _AliquotaCOFINS;
        public virtual decimal AliquotaCOFINS
        {
            get { return _AliquotaCOFINS; }
            set { _AliquotaCOFINS = value; }
        }

        private decimal _BaseCOFINS;
        public virtual decimal BaseCOFINS
        {
            get { return _BaseCOFINS; }
            set { _BaseCOFINS = value; }
        }

        private string _CSTIPI;
        public virtual string CSTIPI
        {
            get { return _CSTIPI; }
            set { _CSTIPI = value; }
        }

        private decimal _ValorIPI;
        public virtual decimal ValorIPI
        {
            get { return _ValorIPI; }
            set { _ValorIPI = value; }
        }

        private string _CST;
        public virtual string CST
        {
            get { return _CST; }
            set { _CST = value; }
        }

        private string _CFOP;
        public virtual string CFOP
        {
            get { return _CFOP; }
            set { _CFOP = value; }
        }

        private int _Sequencia;
        public virtual int Sequencia
        {
            get { return _Sequencia; }
            set { _Sequencia = value; }
        }

        /// <summary>
        /// Both tax paths load this from TributoID when it is null, so an item that only carries
        /// the ID still gets its tax profile before calculating.
        /// </summary>
        private Tributo _Tributo;
        public virtual Tributo Tributo
        {
            get { return _Tributo; }
            set { _Tributo = value; }
        }

        private decimal _PercentualCreditoSN;
        public virtual decimal PercentualCreditoSN
        {
            get { return _PercentualCreditoSN; }
            set { _PercentualCreditoSN = value; }
        }

        private decimal _ValorCreditoSN;
        public virtual decimal ValorCreditoSN
        {
            get { return _ValorCreditoSN; }
            set { _ValorCreditoSN = value; }
        }

        private decimal _ValorTributos;
        public virtual decimal ValorTributos
        {
            get { return _ValorTributos; }
            set { _ValorTributos = value; }
        }

        private decimal _ValorBruto;
        public virtual decimal ValorBruto
        {
            get { return _ValorBruto; }
            set { _ValorBruto = value; }
        }

        private decimal _ValorLiquido;
        public virtual decimal ValorLiquido
        {
            get { return _ValorLiquido; }
            set { _ValorLiquido = value; }
        }

        private Estoque.Unidade _Unidade;
        public virtual Estoque.Unidade Unidade
        {
            get { return _Unidade; }
            set { _Unidade = value; }
        }

        private decimal _BaseICMSUFDest;
        public virtual decimal BaseICMSUFDest
        {
            get { return _BaseICMSUFDest; }
            set { _BaseICMSUFDest = value; }
        }

        private decimal _AliquotaICMSUFDest;
        public virtual decimal AliquotaICMSUFDest
        {
            get { return _AliquotaICMSUFDest; }
            set { _AliquotaICMSUFDest = value; }
        }

        private decimal _AliquotaICMSInterestadual;
        public virtual decimal AliquotaICMSInterestadual
        {
            get { return _AliquotaICMSInterestadual; }
            set { _AliquotaICMSInterestadual = value; }
        }

        private decimal _PercentualUFDest;
        public virtual decimal PercentualUFDest
        {
            get { return _PercentualUFDest; }
            set { _PercentualUFDest = value; }
        }

        private decimal _ValorICMSUFDest;
        public virtual decimal ValorICMSUFDest
        {
            get { return _ValorICMSUFDest; }
            set { _ValorICMSUFDest = value; }
        }

        private decimal _ValorICMSUFRemet;
        public virtual decimal ValorICMSUFRemet
        {
            get { return _ValorICMSUFRemet; }
            set { _ValorICMSUFRemet = value; }
        }

        private decimal _PesoBruto;
        public virtual decimal PesoBruto
        {
            get { return _PesoBruto; }
            set { _PesoBruto = value; }
        }

        private decimal _PesoLiquido;
        public virtual decimal PesoLiquido
        {
            get { return _PesoLiquido; }
            set { _PesoLiquido = value; }
        }

        private Estoque.DescricaoAdicional _DescricaoAdicional;
        public virtual Estoque.DescricaoAdicional DescricaoAdicional
        {
            get { return _DescricaoAdicional; }
            set { _DescricaoAdicional = value; }
        }

        private string _CodigoANP;
        public virtual string CodigoANP
        {
            get { return _CodigoANP; }
            set { _CodigoANP = value; }
        }

        private decimal _ValorFrete;
        public virtual decimal ValorFrete
        {
            get { return _ValorFrete; }
            set { _ValorFrete = value; }
        }

        private decimal _QuantidadeTributacao;
        public virtual decimal QuantidadeTributacao
        {
            get { return _QuantidadeTributacao; }
            set { _QuantidadeTributacao = value; }
        }

        private string _UnidadeTributacao;
        public virtual string UnidadeTributacao
        {
            get { return _UnidadeTributacao; }
            set { _UnidadeTributacao = value; }
        }

        private string _DescricaoANP;
        public virtual string DescricaoANP
        {
            get { return _DescricaoANP; }
            set { _DescricaoANP = value; }
        }

        private decimal _ValorIPIDevol;
        public virtual decimal ValorIPIDevol
        {
            get { return _ValorIPIDevol; }
            set { _ValorIPIDevol = value; }
        }

        private decimal _AliquotaIPI;
        public virtual decimal AliquotaIPI
        {
            get { return _AliquotaIPI; }
            set { _AliquotaIPI = value; }
        }

        private decimal _PercentualIPIDevol;
        public virtual decimal PercentualIPIDevol
        {
            get { return _PercentualIPIDevol; }
            set { _PercentualIPIDevol = value; }
        }

        private string _NumeroDrawBack;
        public virtual string NumeroDrawBack
        {
            get { return _NumeroDrawBack; }
            set { _NumeroDrawBack = value; }
        }

        private string _BaseLegalEstadual;
        public virtual string BaseLegalEstadual
        {
            get { return _BaseLegalEstadual; }
            set { _BaseLegalEstadual = value; }
        }

        private string _BaseLegalFederal;
        public virtual string BaseLegalFederal
        {
            get { return _BaseLegalFederal; }
            set { _BaseLegalFederal = value; }
        }

        private decimal _AliquotaAdRemICMSRet;
        public virtual decimal AliquotaAdRemICMSRet
        {
            get { return _AliquotaAdRemICMSRet; }
            set { _AliquotaAdRemICMSRet = value; }
        }

        private decimal _ValorICMSMonoRet;
        public virtual decimal ValorICMSMonoRet
        {
            get { return _ValorICMSMonoRet; }
            set { _ValorICMSMonoRet = value; }
        }

        private string _CodigoBeneficioFiscal;
        public virtual string CodigoBeneficioFiscal
        {
            get { return _CodigoBeneficioFiscal; }
            set { _CodigoBeneficioFiscal = value; }
        }


        private decimal _AliquotaIRRF;
        public virtual decimal AliquotaIRRF
        {
            get { return _AliquotaIRRF; }
            set { _AliquotaIRRF = value; }
        }

        private decimal _BaseIRRF;
        public virtual decimal BaseIRRF
        {
            get { return _BaseIRRF; }
            set { _BaseIRRF = value; }
        }

        private decimal _ValorIRRF;
        public virtual decimal ValorIRRF
        {
            get { return _ValorIRRF; }
            set { _ValorIRRF = value; }
        }

        /// <summary>
        /// These plain ID properties sit beside the object references above. Nothing in this class
        /// keeps each pair in step.
        /// </summary>
        private int? _NotaFiscalVendaID;
        public virtual int? NotaFiscalVendaID
        {
            get { return _NotaFiscalVendaID; }
            set { _NotaFiscalVendaID = value; }
        }

        private int _ProdutoID;
        public virtual int ProdutoID
        {
            get { return _ProdutoID; }
            set { _ProdutoID = value; }
        }

        private int _NotaFiscalID;
        public virtual int NotaFiscalID
        {
            get { return _NotaFiscalID; }
            set { _NotaFiscalID = value; }
        }

        private int? _UnidadeID;
        public virtual int? UnidadeID
        {
            get { return _UnidadeID; }
            set { _UnidadeID = value; }
        }

        private int? _TributoID;
        public virtual int? TributoID
        {
            get { return _TributoID; }
            set { _TributoID = value; }
        }

        private int? _DescricaoAdicionalID;
        public virtual int? DescricaoAdicionalID
        {
            get { return _DescricaoAdicionalID; }
            set { _DescricaoAdicionalID = value; }
        }


        /// <summary>
        /// Replaces AliquotaICMS with the rate registered for the given state under this item's tax
        /// profile. An empty state or a missing profile returns at once. When no per-state row
        /// exists, the current rate stays as it was. Only the rate changes: bases and values are
        /// not recomputed here. Both recalculation paths also assign AliquotaICMS on their own.
        /// </summary>
        public virtual void AtualizarAliquotaICMS(string ufDestinatario)
        {
            TributoAliquota aliquota = null;

            if (string.IsNullOrEmpty(ufDestinatario))
            {
                return;
            }

            if (Tributo == null)
            {
                return;
            }

            // The query matches on profile and state and keeps at most one row. If several rows
            // share the pair, which one comes back depends on the database.
            aliquota = DAOBase.ObterSessao().CreateCriteria<TributoAliquota>()
                .Add(Restrictions.Eq(AliquotaProperties.Tributo, Tributo))
                .Add(Restrictions.Eq(AliquotaProperties.UF, ufDestinatario))
                .SetMaxResults(1)
                .UniqueResult<TributoAliquota>();

            if (aliquota != null)
            {
                AliquotaICMS = aliquota.Aliquota;
            }
        }



        /// <summary>
        /// Returns the approximate tax burden for a value. It sums the external, federal and state
        /// percentages of the TaxClassification row whose code equals this item's NCM, then applies
        /// that sum to valorTotal. Example: 200.00 with 4.20 + 5.00 + 4.25 = 13.45% gives 26.90.
        /// When nothing yields a rate, the result is 0.
        /// </summary>
        public virtual decimal CalcularValorTributo(Produto produto, decimal valorTotal)
        {
            decimal taxa = 0;
            TaxClassification result = null;
            string message = null;

            // The empty-code check reads the product's NCM, while the later lookup uses the item's
            // NCM property, which may be the override. The Restaurante branch is entered whatever
            // the code is: it shows the message dialog and takes the configured default
            // percentage. A Geral activity with an empty product NCM throws instead, which aborts
            // the whole recalculation that called this.
            if ((string.IsNullOrEmpty(produto.NCM)
                && AppInfo.Configuracao.RamoAtividade == Gestor.Enums.RamoAtividadeEnum.Geral)
                || AppInfo.Configuracao.RamoAtividade == Gestor.Enums.RamoAtividadeEnum.Restaurante)
            {
                message = Mensagens.NCM_NAO_INFORMADO;
                if (AppInfo.Configuracao.RamoAtividade == Gestor.Enums.RamoAtividadeEnum.Restaurante)
                {
                    MessageBox.Show(message);
                    taxa = AppInfo.Configuracao.PercentualPadraoIBPT;
                }
                else
                {
                    throw new Exception(message);
                }
            }

            // This runs even after the default was taken above. If a row is found, its sum
            // replaces the default rate.
            result = DAOBase.ObterSessao().QueryOver<TaxClassification>()
                .Where(n => n.CodigoNCM == NCM)
                .Take(1)
                .SingleOrDefault();

            // Only a Restaurante configuration reacts to a missing row: it shows the message with
            // the code and uses the default percentage. For other activities taxa stays 0 and the
            // method returns 0.
            if (result == null)
            {
                if (AppInfo.Configuracao.RamoAtividade == Gestor.Enums.RamoAtividadeEnum.Restaurante)
                {
                    message = Mensagens.NCM_INVALIDO + NCM;
                    if (AppInfo.Configuracao.RamoAtividade == Gestor.Enums.RamoAtividadeEnum.Restaurante)
                    {
                        var mensagem = MessageBox.Show(message);
                        taxa = AppInfo.Configuracao.PercentualPadraoIBPT;
                    }
                    else
                    {
                        throw new Exception(message);
                    }
                }
            }

            if (result != null)
            {
                taxa = result.ImpostosExterior + result.ImpostosFederais + result.ImpostosEstaduais;
            }

            // A zero rate returns 0 without rounding. Otherwise the value is valorTotal × taxa /
            // 100, rounded to two places.
            if (taxa == 0)
            {
                return 0;
            }
            else
            {
                return Util.Arredondar(valorTotal * taxa / 100, 2, false);
            }
        }

        /// <summary>
        /// Entry point after quantity, price or discount changes. Example: 2.5 × 10.00 gives
        /// ValorBruto 25.00. A discount of 1.50 makes ValorLiquido 23.50, and ValorTotal copies it.
        /// The surcharge fields do not enter this sum. Taxes run last because every tax step reads
        /// ValorLiquido or ValorTotal.
        /// </summary>
        public virtual void RecalcularItem()
        {
            ValorBruto = Util.Arredondar(ValorUnitario * Quantidade, 2, false);
            ValorLiquido = Util.Arredondar(ValorBruto - ValorDesconto, 2, false);
            ValorTotal = ValorLiquido;
            RecalcularImpostos();
        }

        /// <summary>
        /// Calculation path for the "MOVIMENTACAO" rule type. It needs both an invoice and a tax
        /// profile: without them no value changes, not even PIS/COFINS, IPI or IRRF. The steps are:
        /// load the profile if needed, zero the computed fields, and pick the movement rule for the
        /// direction, state and series. That rule gives the CFOP, CSTs and rates, and the fiscal
        /// rule for the CST decides which taxes apply.
        /// </summary>
        private void RecalcularItemVarejo()
        {
            if (Tributo == null)
            {
                int? tributoId = TributoID;

                if (tributoId.HasValue)
                {
                    Tributo = DAOBase.Obter<Tributo>(TributoID.Value);
                }
            }

            if (NotaFiscal != null && Tributo != null)
            {
                // Zeroing first means a tax that no longer applies ends at 0 instead of keeping a
                // stale value. PercentualCreditoSN, ValorCreditoSN and the IPI and IRRF rates are
                // not in this list.
                BaseICMS = 0;
                BaseICMSST = 0;
                ValorICMS = 0;
                ValorICMSST = 0;
                ValorPIS = 0;
                BasePIS = 0;
                ValorCOFINS = 0;
                BaseCOFINS = 0;
                BaseICMSUFDest = 0;
                ValorICMSUFDest = 0;
                ValorICMSUFRemet = 0;
                AliquotaICMS = 0;
                AliquotaICMSInterestadual = 0;
                BaseIRRF = 0;
                ValorIRRF = 0;

                string serie = NotaFiscal?.Serie?.Serie;
                TributoTipoMovimentacao tipoMovimentacao = TributoTipoMovimentacao.Obter(Tributo, NotaFiscal.TipoMovimentacao);
                TributoTipoMovimentacaoRegra regraMovimentacao = null;
                // The destination state falls back to the configured state, so an invoice without
                // one is treated as an in-state operation.
                string uf = !string.IsNullOrEmpty(NotaFiscal.DestinatarioUf) ? NotaFiscal.DestinatarioUf : AppInfo.Configuracao.UF;

                // The first letter of the invoice type chooses the rule table: "E" uses the entry
                // rules and anything else the exit rules. Tipo must be non-empty for Substring to
                // succeed.
                if (NotaFiscal.Tipo.Substring(0, 1) == "E")
                {
                    // Rows may name the exact state and series or leave them blank. Sorting both
                    // columns in descending order puts non-blank values ahead of "", so the most
                    // specific rule wins. Example: rows with UF "SP" and UF "" both match an "SP"
                    // invoice, and the "SP" row is taken.
                    regraMovimentacao = DAOBase.ObterSessao().CreateCriteria<TributoTipoMovimentacaoEnt>()
                        .Add(Restrictions.Eq(nameof(TributoTipoMovimentacaoRegra.TributoTipoMov), tipoMovimentacao))
                        .Add(Restrictions.Or(Restrictions.Eq(AliquotaProperties.UF, uf), Restrictions.Eq(AliquotaProperties.UF, "")))
                        .Add(Restrictions.Or(Restrictions.Eq(nameof(TributoTipoMovimentacaoRegra.Serie), serie), Restrictions.Eq(nameof(TributoTipoMovimentacaoRegra.Serie), "")))
                        .AddOrder(Order.Desc(AliquotaProperties.UF))
                        .AddOrder(Order.Desc(nameof(TributoTipoMovimentacaoRegra.Serie)))
                        .SetMaxResults(1)
                        .UniqueResult<TributoTipoMovimentacaoEnt>();
                }
                else
                {
                    regraMovimentacao = DAOBase.ObterSessao().CreateCriteria<TributoTipoMovimentacaoSai>()
                        .Add(Restrictions.Eq(nameof(TributoTipoMovimentacaoRegra.TributoTipoMov), tipoMovimentacao))
                        .Add(Restrictions.Or(Restrictions.Eq(AliquotaProperties.UF, uf), Restrictions.Eq(AliquotaProperties.UF, "")))
                        .Add(Restrictions.Or(Restrictions.Eq(nameof(TributoTipoMovimentacaoRegra.Serie), serie), Restrictions.Eq(nameof(TributoTipoMovimentacaoRegra.Serie), "")))
                        .AddOrder(Order.Desc(AliquotaProperties.UF))
                        .AddOrder(Order.Desc(nameof(TributoTipoMovimentacaoRegra.Serie)))
                        .SetMaxResults(1)
                        .UniqueResult<TributoTipoMovimentacaoSai>();
                }

                // Without a matching movement rule, CFOP and the CSTs keep their previous values
                // and AliquotaICMS stays at the 0 set above, which keeps the ICMS branch below
                // from producing a value.
                if (regraMovimentacao != null)
                {
                    CFOP = regraMovimentacao.CFOP;
                    CST = regraMovimentacao.CST_ICMS;
                    CSTPIS = regraMovimentacao.CST_PIS;
                    CSTCOFINS = regraMovimentacao.CST_COFINS;
                    CSTIPI = regraMovimentacao.CST_IPI;

                    // An in-state operation uses the state rate and any other state uses the
                    // interstate rate. The interstate rate is also kept separately for the
                    // partilha calculation.
                    if (uf == AppInfo.Configuracao.UF)
                    {
                        AliquotaICMS = regraMovimentacao.AliquotaEstadual;
                    }
                    else
                    {
                        AliquotaICMS = regraMovimentacao.AliquotaInterestadual;
                    }

                    AliquotaICMSInterestadual = regraMovimentacao.AliquotaInterestadual;
                }

                RegraFiscal regraFiscal = DAOBase.ObterSessao().CreateCriteria<RegraFiscal>()
                    .Add(Restrictions.Eq(nameof(RegraFiscal.CST_CSOSN), CST))
                    .SetMaxResults(1)
                    .UniqueResult<RegraFiscal>();

                if (regraFiscal != null)
                {
                    // The credit value is updated only when the configured percentage is positive.
                    // Example: a net value of 500.00 at 1.25% gives 6.25.
                    if (regraFiscal.GerarCreditoSN)
                    {
                        PercentualCreditoSN = AppInfo.Configuracao.PercentualCreditoSN;

                        if (PercentualCreditoSN > 0)
                        {
                            ValorCreditoSN = Util.Arredondar(ValorLiquido * PercentualCreditoSN / 100, 2, false);
                        }
                    }

                    // ICMS needs a positive rate and a positive net value. Otherwise the fields
                    // stay at the zero set above.
                    if (regraFiscal.GerarICMS)
                    {
                        if (AliquotaICMS > 0)
                        {
                            if (ValorLiquido > 0)
                            {
                                BaseICMS = Util.Arredondar(ValorLiquido, 2, false);

                                // A base reduction is taken off before the rate. Example: 100.00
                                // with ReducaoBC 20 becomes 80.00, and at 12% ValorICMS is 9.60.
                                if (regraMovimentacao.ReducaoBC > 0)
                                {
                                    BaseICMS = Util.Arredondar(BaseICMS - BaseICMS * (regraMovimentacao.ReducaoBC / 100), 2, false);
                                }

                                ValorICMS = Util.Arredondar(BaseICMS * AliquotaICMS / 100, 2, false);
                            }
                        }
                    }

                    // Substitution uses the product's ST rate and base modality. Only the first
                    // character of the modality is compared. Modalities other than "4" and "5"
                    // leave the ST fields at zero. The own ICMS here uses Math.Round, which by
                    // default rounds a midpoint to the even digit.
                    if (regraFiscal.GerarICMSST)
                    {
                        if (Produto.PercentualICMSST > 0)
                        {
                            if (ValorLiquido > 0)
                            {
                                if (!string.IsNullOrEmpty(Produto.ModalidadeBCST))
                                {
                                    string modalidade = Produto.ModalidadeBCST.Substring(0, 1);
                                    decimal valorICMSProprio = 0;
                                    decimal baseICMSProprio = 0;

                                    // Modality "4" is margin-based (MVA). Example without
                                    // reduction: 100.00 with 40% MVA gives a base of 140.00. With
                                    // an ST rate of 18% and an item rate of 12%: 25.20 - 12.00 =
                                    // 13.20. Both branches apply Produto.PercentualICMSST to the
                                    // ST base and AliquotaICMS to the own ICMS.
                                    if (modalidade == "4")
                                    {
                                        if (regraMovimentacao != null && regraMovimentacao.ReducaoBC > 0)
                                        {
                                            BaseICMSST = Util.Arredondar(ValorLiquido * (1 + Produto.PercentualMVA / 100), 2, false);
                                            BaseICMSST = Util.Arredondar(BaseICMSST - BaseICMSST * (regraMovimentacao.ReducaoBC / 100), 2, false);
                                            baseICMSProprio = Util.Arredondar(ValorLiquido - ValorLiquido * (regraMovimentacao.ReducaoBC / 100), 2, false);
                                            valorICMSProprio = Math.Round(baseICMSProprio * AliquotaICMS / 100, 2);
                                            ValorICMSST = Util.Arredondar(BaseICMSST * (Produto.PercentualICMSST / 100) - valorICMSProprio, 2, false);
                                        }
                                        else
                                        {
                                            BaseICMSST = Util.Arredondar(ValorLiquido * (1 + Produto.PercentualMVA / 100), 2, false);
                                            valorICMSProprio = Math.Round(ValorLiquido * AliquotaICMS / 100, 2);
                                            ValorICMSST = Util.Arredondar(BaseICMSST * (Produto.PercentualICMSST / 100) - valorICMSProprio, 2, false);
                                        }
                                    }
                                    else if (modalidade == "5")
                                    {
                                        // Modality "5" builds the base from the product's fixed
                                        // price per unit times the quantity, not from the net
                                        // value. Example: 10.00 × 5 = 50.00, and at 18% that is
                                        // 9.00. Own ICMS on a net 40.00 at 12% is 4.80, so
                                        // ValorICMSST is 4.20.
                                        BaseICMSST = Util.Arredondar(Produto.PrecoPautaProduto * Quantidade, 2, false);
                                        valorICMSProprio = Math.Round(ValorLiquido * AliquotaICMS / 100, 2);
                                        decimal aliquotaST = Produto.PercentualICMSST;
                                        decimal valorST = Util.Arredondar(BaseICMSST * (aliquotaST / 100), 2, false);
                                        ValorICMSST = valorST - valorICMSProprio;
                                    }
                                }
                            }
                        }
                    }

                    // The interstate share applies only to another state that is not "EX". It also
                    // needs a movement rule and a fiscal rule that asks for the share.
                    if (regraMovimentacao != null && regraFiscal.GerarPartilhaICMS)
                    {
                        if (uf != "EX" && uf != AppInfo.Configuracao.UF)
                        {
                            // This invoice call runs before the indicator is read, so the check
                            // below sees whatever the call leaves on the invoice.
                            NotaFiscal.AtualizarDestinatario(null);

                            // The share is computed only for indicator "9" and final consumers.
                            // With indicator "9" and no customer on the invoice, the whole
                            // recalculation throws.
                            if (NotaFiscal.IndicadorIEDestinatario == "9")
                            {
                                if (NotaFiscal.Cliente == null)
                                {
                                    throw new Exception(Mensagens.DESTINATARIO_NAO_INFORMADO);
                                }

                                if (NotaFiscal.ConsumidorFinal)
                                {
                                    BaseICMSUFDest = ValorLiquido;
                                    PercentualUFDest = AppInfo.Configuracao.PercentualPartilhaICMS;
                                    AliquotaICMSUFDest = regraMovimentacao.AliquotaEstadual;

                                    if (!string.IsNullOrEmpty(uf))
                                    {
                                        AliquotaICMSInterestadual = regraMovimentacao.AliquotaInterestadual;
                                    }

                                    if (AliquotaICMSInterestadual > 0)
                                    {
                                        if (AliquotaICMSUFDest > 0)
                                        {
                                            // Example: a base of 1000.00, a destination rate of
                                            // 18% and an interstate rate of 12% give a difference
                                            // of 60.00. With PercentualUFDest at 100 the
                                            // destination gets 60.00. At 80 it gets 48.00 and the
                                            // sender 12.00. At 100 or more ValorICMSUFRemet keeps
                                            // the zero set at the start.
                                            decimal diferencaAliquota = AliquotaICMSUFDest - AliquotaICMSInterestadual;
                                            decimal valorDifal = BaseICMSUFDest * diferencaAliquota / 100;
                                            ValorICMSUFDest = Util.Arredondar(valorDifal * PercentualUFDest / 100, 2, false);

                                            if (PercentualUFDest < 100)
                                            {
                                                decimal percentualRemetente = 100 - PercentualUFDest;
                                                ValorICMSUFRemet = Util.Arredondar(valorDifal * percentualRemetente / 100, 2, false);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The product's benefit code is copied only when the fiscal rule asks for it.
                // Otherwise CodigoBeneficioFiscal keeps its earlier value.
                if (regraFiscal != null)
                {
                    if (regraFiscal.InformarBeneficioFiscal)
                    {
                        CodigoBeneficioFiscal = _Produto.CodigoBeneficioFiscal;
                    }
                }

                // These must come after the ICMS steps, since the PIS/COFINS base may subtract
                // ValorICMS. CalcularValorTributo reads ValorTotal as RecalcularItem left it, and
                // it may show a dialog or throw as described there.
                RecalcularTributos();
                CalcularIPI();
                CalcularIRRF();
                ValorTributos = CalcularValorTributo(Produto, ValorTotal);
            }
        }

        /// <summary>
        /// IRRF is written only when the product carries a positive rate. Otherwise the fields keep
        /// the values the calling path left, which is zero after that path's reset. Example:
        /// 1000.00 at 1.5% gives 15.00.
        /// </summary>
        private void CalcularIRRF()
        {
            if (Produto.AliquotaIRRF > 0)
            {
                AliquotaIRRF = Produto.AliquotaIRRF;
                BaseIRRF = ValorLiquido;
                ValorIRRF = Util.Arredondar(BaseIRRF * (AliquotaIRRF / 100), 2, false);
            }
        }

        /// <summary>
        /// This always overwrites the IPI rate and value from the product, so it needs _Produto
        /// set. Example: a net 200.00 at 5% gives 10.00. The base is ValorLiquido.
        /// </summary>
        private void CalcularIPI()
        {
            AliquotaIPI = _Produto.PercentualIPI;
            ValorIPI = Util.Arredondar(ValorLiquido * (AliquotaIPI / 100), 2, false);
        }

        /// <summary>
        /// Calculation path for any rule type other than "MOVIMENTACAO". It takes rates from the
        /// tax profile and its per-state rows instead of movement rules. CSTs 102, 300 and 400 skip
        /// the ICMS part and keep their previous ICMS values. When no fiscal rule matches the CST,
        /// a warning is shown and the method returns before the PIS/COFINS, IPI, IRRF and
        /// tax-burden steps at the end.
        /// </summary>
        private void RecalcularItemVarejoSimplificado()
        {
            TributoAliquota tributoAliquota;

            if (Tributo == null)
            {
                int? tributoId = TributoID;

                if (tributoId.HasValue)
                {
                    Tributo = DAOBase.Obter<Tributo>(TributoID.Value);
                }
            }

            if (Tributo != null)
            {
                // For the three listed CSTs nothing inside this block runs, not even the reset.
                // The final steps after the block still run.
                if (CST != "102" && CST != "300" && CST != "400")
                {
                    BaseICMS = 0;
                    BaseICMSST = 0;
                    ValorICMS = 0;
                    ValorICMSST = 0;
                    ValorPIS = 0;
                    BasePIS = 0;
                    ValorCOFINS = 0;
                    BaseCOFINS = 0;
                    BaseICMSUFDest = 0;
                    ValorICMSUFDest = 0;
                    ValorICMSUFRemet = 0;
                    AliquotaICMS = 0;
                    AliquotaICMSInterestadual = 0;
                    BaseIRRF = 0;
                    ValorIRRF = 0;

                    // The rate comes from the profile for an in-state invoice, for an invoice
                    // without a destination state, and for an item without an invoice. Another
                    // state uses its per-state row when one exists and otherwise falls back to the
                    // profile rate.
                    if (NotaFiscal != null && !string.IsNullOrEmpty(NotaFiscal.DestinatarioUf))
                    {
                        if (NotaFiscal.DestinatarioUf == AppInfo.Configuracao.UF)
                        {
                            AliquotaICMS = Tributo.Aliquota;
                        }
                        else
                        {
                            tributoAliquota = DAOBase.ObterSessao().CreateCriteria<TributoAliquota>()
                                .Add(Restrictions.Eq(AliquotaProperties.UF, NotaFiscal.DestinatarioUf))
                                .Add(Restrictions.Eq(AliquotaProperties.Tributo, Tributo))
                                .SetMaxResults(1)
                                .UniqueResult<TributoAliquota>();

                            if (tributoAliquota != null)
                            {
                                AliquotaICMS = tributoAliquota.Aliquota;
                            }
                            else
                            {
                                AliquotaICMS = Tributo.Aliquota;
                            }
                        }
                    }
                    else
                    {
                        AliquotaICMS = Tributo.Aliquota;
                    }

                    // The lookup key drops the first character of CST. For example, "1102" looks
                    // up "102". An empty CST uses "".
                    string ncmPrefix = !string.IsNullOrEmpty(CST) ? CST.Substring(1, CST.Length - 1) : "";

                    RegraFiscal regraFiscal = DAOBase.ObterSessao().QueryOver<RegraFiscal>()
                        .Where(r => r.CST_CSOSN == ncmPrefix)
                        .Take(1)
                        .SingleOrDefault();

                    // The dialog blocks until it is closed, and the early return leaves the tax
                    // fields in their just-reset state.
                    if (regraFiscal == null)
                    {
                        MessageBox.Show(Mensagens.REGRA_FISCAL_NAO_ENCONTRADA + CST, Mensagens.ATENCAO, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (regraFiscal.GerarCreditoSN)
                    {
                        PercentualCreditoSN = AppInfo.Configuracao.PercentualCreditoSN;

                        if (PercentualCreditoSN > 0)
                        {
                            ValorCreditoSN = Util.Arredondar(ValorLiquido * PercentualCreditoSN / 100, 2, false);
                        }
                    }

                    // Same ICMS rule as the movement path, except that the base reduction comes
                    // from the tax profile.
                    if (regraFiscal.GerarICMS)
                    {
                        if (AliquotaICMS > 0)
                        {
                            if (ValorLiquido > 0)
                            {
                                BaseICMS = Util.Arredondar(ValorLiquido, 2, false);

                                if (Tributo.ReducaoBC > 0)
                                {
                                    BaseICMS = Util.Arredondar(BaseICMS - BaseICMS * (Tributo.ReducaoBC / 100), 2, false);
                                }

                                ValorICMS = Util.Arredondar(BaseICMS * AliquotaICMS / 100, 2, false);
                            }
                        }
                    }

                    // Here both the ST value and the own ICMS use AliquotaICMS, and the product
                    // must have a positive MVA. Example: 100.00 with 40% MVA gives a base of
                    // 140.00. At 12% that is 16.80 − 12.00 = 4.80.
                    if (regraFiscal.GerarICMSST)
                    {
                        if (AliquotaICMS > 0 && ValorLiquido > 0)
                        {
                            if (Produto.PercentualMVA > 0)
                            {
                                BaseICMSST = Util.Arredondar(ValorLiquido * (1 + Produto.PercentualMVA / 100), 2, false);
                                decimal valorICMSProprio = Math.Round(ValorLiquido * AliquotaICMS / 100, 2);
                                ValorICMSST = Util.Arredondar(BaseICMSST * (AliquotaICMS / 100) - valorICMSProprio, 2, false);
                            }
                        }
                    }

                    // Unlike the movement path, this share does not check the state, the indicator
                    // or the consumer flag: only an invoice is needed. The destination rate is the
                    // item's own AliquotaICMS.
                    if (regraFiscal.GerarPartilhaICMS)
                    {
                        if (NotaFiscal != null)
                        {
                            BaseICMSUFDest = ValorLiquido;
                            PercentualUFDest = AppInfo.Configuracao.PercentualPartilhaICMS;
                            AliquotaICMSUFDest = AliquotaICMS;

                            // The interstate rate is looked up only when the invoice has a
                            // customer. Otherwise it stays at the zero from the reset, and the
                            // share below is skipped.
                            if (NotaFiscal.Cliente != null)
                            {
                                tributoAliquota = DAOBase.ObterSessao().CreateCriteria<TributoAliquota>()
                                    .Add(Restrictions.Eq(AliquotaProperties.Tributo, Tributo))
                                    .Add(Restrictions.Eq(AliquotaProperties.UF, NotaFiscal.DestinatarioUf))
                                    .SetMaxResults(1)
                                    .UniqueResult<TributoAliquota>();

                                if (tributoAliquota != null)
                                {
                                    AliquotaICMSInterestadual = tributoAliquota.Aliquota;
                                }
                            }

                            // Same split as the movement path. Example: base 1000.00, rates 18%
                            // and 12%, and 100% to the destination give ValorICMSUFDest 60.00.
                            if (AliquotaICMSInterestadual > 0)
                            {
                                if (AliquotaICMSUFDest > 0)
                                {
                                    decimal diferencaAliquota = AliquotaICMSUFDest - AliquotaICMSInterestadual;
                                    decimal valorDifal = BaseICMSUFDest * diferencaAliquota / 100;
                                    ValorICMSUFDest = Util.Arredondar(valorDifal * PercentualUFDest / 100, 2, false);

                                    if (PercentualUFDest < 100)
                                    {
                                        decimal percentualRemetente = 100 - PercentualUFDest;
                                        ValorICMSUFRemet = Util.Arredondar(valorDifal * percentualRemetente / 100, 2, false);
                                    }
                                }
                            }
                        }
                    }

                    if (regraFiscal != null)
                    {
                        if (regraFiscal.InformarBeneficioFiscal)
                        {
                            CodigoBeneficioFiscal = _Produto.CodigoBeneficioFiscal;
                        }
                    }
                }
            }

            // These run for every outcome of the block above, including a missing tax profile and
            // the skipped CSTs. The one exception is the early return when no fiscal rule is
            // found.
            RecalcularTributos();
            CalcularIPI();
            CalcularIRRF();
            ValorTributos = CalcularValorTributo(Produto, ValorTotal);
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the clone shares the same NotaFiscal, Produto,
        /// Tributo and other referenced objects with the original.
        /// </summary>
        public virtual object Clone()
        {
            return MemberwiseClone() as NotaFiscalItem;
        }

        /// <summary>
        /// For example, Id 15 with Descricao "Parafuso" gives "15-Parafuso". A null description
        /// leaves just "15-".
        /// </summary>
        public override string ToString()
        {
            return Id.ToString() + "-" + Descricao;
        }
        /// <summary>
        /// Inserts through Dapper on the connection of the current session, passing this item as
        /// the parameter object so each :Name binds to the property with that name. Only the listed
        /// columns are written, so any other property on the item is not stored by this statement.
        /// </summary>
        private void Salvar()
        {
            IDbConnection conexao = DAOBase.ObterSessao().Connection;
            string sql = "insert into NotaFiscalItem(Descricao,ValorUnitario,Quantidade,ValorTotal,ValorDesconto,TotalDesconto," +
                "ValorAcrescimo,TotalAcrescimo,AliquotaICMS,BaseICMS,ValorICMS,BaseICMSST,ValorICMSST,CSTPIS,BasePIS,AliquotaPIS,ValorPIS," +
                "CSTIPI,ValorIPI,CST,CFOP,Sequencia,CSTCOFINS,ValorCOFINS,AliquotaCOFINS,BaseCOFINS) values(:Descricao,:ValorUnitario,:Quantidade,"+
                ":ValorTotal,:ValorDesconto,:TotalDesconto,:ValorAcrescimo,:TotalAcrescimo,:AliquotaICMS,:BaseICMS,:ValorICMS,:BaseICMSST,"+
                ":ValorICMSST,:CSTPIS,:BasePIS,:AliquotaPIS,:ValorPIS,:CSTIPI,:ValorIPI,:CST,:CFOP,:Sequencia,:CSTCOFINS,:ValorCOFINS,"+
                ":AliquotaCOFINS,:BaseCOFINS)";

            // Execute returns the number of affected rows, and zero is reported as an exception.
            int delecao = conexao.Execute(sql, this);

            if (delecao == 0)
            {
                throw new Exception("ERROR NotaFiscalItemDAO -> Salvar ");
            }
        }

        /// <summary>
        /// Updates the same column set as Salvar, matching the row by ID. When no row has that ID,
        /// zero rows are affected and an exception is thrown.
        /// </summary>
        private void Atualizar()
        {
            IDbConnection conexao = DAOBase.ObterSessao().Connection;
            string sql = "update NotaFiscalItem set Descricao=:Descricao,ValorUnitario=:ValorUnitario,Quantidade=:Quantidade,ValorTotal=:ValorTotal,ValorDesconto=:ValorDesconto,TotalDesconto=:TotalDesconto,ValorAcrescimo=:ValorAcrescimo,TotalAcrescimo=:TotalAcrescimo,AliquotaICMS=:AliquotaICMS,BaseICMS=:BaseICMS,ValorICMS=:ValorICMS,BaseICMSST=:BaseICMSST,ValorICMSST=:ValorICMSST,CSTPIS=:CSTPIS,BasePIS=:BasePIS,AliquotaPIS=:AliquotaPIS,ValorPIS=:ValorPIS,CSTIPI=:CSTIPI,ValorIPI=:ValorIPI,CST=:CST,CFOP=:CFOP,Sequencia=:Sequencia,CSTCOFINS=:CSTCOFINS,ValorCOFINS=:ValorCOFINS,AliquotaCOFINS=:AliquotaCOFINS,BaseCOFINS=:BaseCOFINS where ID =:ID";

            int delecao = conexao.Execute(sql, this);

            if (delecao == 0)
            {
                throw new Exception("ERROR NotaFiscalItemDAO -> Atualizar ");
            }
        }

        /// <summary>
        /// An Id of 0 marks an item that was never stored, so it is inserted. Any other Id is
        /// updated.
        /// </summary>
        public virtual void SalvarDAO()
        {
            if (this.Id == 0)
            {
                Salvar();
            }
            else
            {
                Atualizar();
            }
        }

        /// <summary>
        /// A configured rule type of "MOVIMENTACAO" selects the movement-rule path. Anything else,
        /// including null, selects the simplified path.
        /// </summary>
        public virtual void RecalcularImpostos()
        {
            if (AppInfo.Configuracao.TipoRegraFiscal == "MOVIMENTACAO")
            {
                RecalcularItemVarejo();
            }
            else
            {
                RecalcularItemVarejoSimplificado();
            }
        }

        /// <summary>
        /// An untaxed calculation type gives a base of zero. Every other type uses the net value.
        /// </summary>
        private decimal CalculaValorBasePisCofins(Gestor.Enums.TipoCalculoPISCOFINSENum tipoCalculoPISCOFINS)
        {
            switch (tipoCalculoPISCOFINS)
            {
                case Gestor.Enums.TipoCalculoPISCOFINSENum.NAO_TRIBUTADO:
                    return decimal.Zero;
                default:
                    return ValorLiquido;
            }
        }

        /// <summary>
        /// ALIQUOTA_BASICA and PREDUZIDO apply the same percentage formula, and all other types
        /// give zero. Example: a base of 100.00 at 1.65 gives 1.65, and at 7.6 gives 7.60. Rounding
        /// is left to the caller.
        /// </summary>
        private decimal CalculaValorPisCofins(decimal basePisCofins, Gestor.Enums.TipoCalculoPISCOFINSENum tipoCalculoPISCOFINS, decimal valorPCISCOFINS)
        {
            switch (tipoCalculoPISCOFINS)
            {
                case Gestor.Enums.TipoCalculoPISCOFINSENum.NAO_TRIBUTADO:
                    return decimal.Zero;

                case Gestor.Enums.TipoCalculoPISCOFINSENum.ALIQUOTA_BASICA:
                    return basePisCofins * (valorPCISCOFINS / 100);

                case Gestor.Enums.TipoCalculoPISCOFINSENum.PREDUZIDO:
                    return basePisCofins * (valorPCISCOFINS / 100);

                default:
                    return decimal.Zero;
            }
        }

        /// <summary>
        /// Recomputes PIS and COFINS from the fiscal rules matching each CST and the rule type. The
        /// rates come from configuration, not from the rule. This reads ValorICMS, so it must run
        /// after ICMS is final. When CSTPIS is empty, neither tax is touched, COFINS included. A
        /// CST without a matching rule leaves that tax's fields as they were.
        /// </summary>
        private void RecalcularTributos()
        {
            RegraFiscal regraFiscalPIS = null;
            RegraFiscal regraFiscalCOFINS = null;

            if (!string.IsNullOrEmpty(CSTPIS))
            {
                regraFiscalPIS = DAOBase.ObterSessao().QueryOver<RegraFiscal>()
                    .Where(r => r.CST_CSOSN == CSTPIS && r.Tipo == Gestor.Enums.TipoRegraFiscalEnum.PIS)
                    .Take(1)
                    .SingleOrDefault();

                if (regraFiscalPIS != null)
                {
                    BasePIS = CalculaValorBasePisCofins(regraFiscalPIS.TipoCalculo);

                    // When the rule asks for it, ICMS comes off the base. Example: 100.00 − 12.00
                    // = 88.00, and at 1.65% that gives 1.452, which becomes 1.45.
                    if (regraFiscalPIS.DescontarIcmsBasePisCofins)
                    {
                        BasePIS = BasePIS - ValorICMS;
                    }

                    AliquotaPIS = AppInfo.Configuracao.AliquotaPIS;
                    ValorPIS = Util.Arredondar(CalculaValorPisCofins(BasePIS, regraFiscalPIS.TipoCalculo, AliquotaPIS), 2, false);
                }



                // The COFINS lookup runs only inside the CSTPIS check above, even though it
                // filters on CSTCOFINS.
                regraFiscalCOFINS = DAOBase.ObterSessao().QueryOver<RegraFiscal>()
                    .Where(r => r.CST_CSOSN == CSTCOFINS && r.Tipo == Gestor.Enums.TipoRegraFiscalEnum.COFINS)
                    .Take(1)
                    .SingleOrDefault();

                if (regraFiscalCOFINS != null)
                {
                    BaseCOFINS = CalculaValorBasePisCofins(regraFiscalCOFINS.TipoCalculo);

                    if (regraFiscalCOFINS.DescontarIcmsBasePisCofins)
                    {
                        BaseCOFINS = BaseCOFINS - ValorICMS;
                    }

                    AliquotaCOFINS = AppInfo.Configuracao.AliquotaCOFINS;
                    ValorCOFINS = Util.Arredondar(CalculaValorPisCofins(BaseCOFINS, regraFiscalCOFINS.TipoCalculo, AliquotaCOFINS), 2, false);
                }
            }
        }

        /// <summary>
        /// Quantidade do item na unidade do produto, como MovimentacaoEstoque.GerarNFe a preenche (sem mapa).
        /// </summary>
        public virtual decimal QuantidadeMovimentada { get; set; }
        public virtual decimal QtdNormalizadaDDF { get; set; }
    }
}
