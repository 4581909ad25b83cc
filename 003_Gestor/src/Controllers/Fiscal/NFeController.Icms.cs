using System;
using Gestor.Models.Fiscal;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;

namespace Gestor.Controllers.Fiscal
{
    public partial class NFeController : FiscalController
    {
        /// <summary>
        /// Monta o grupo de ICMS do regime normal. CSTICMS traz o dígito da origem seguido do CST
        /// (como no Simples, em PreencherICMSTagICMS); bases, alíquotas e valores vêm do item.
        /// </summary>
        private ICMSBasico MontaIcmsNormal(NotaFiscalItem item)
        {
            var origem = (OrigemMercadoria)Convert.ToInt32(item.CSTICMS.Substring(0, 1));
            var cst = (Csticms)Convert.ToInt32(item.CSTICMS.Substring(1));
            var modBC = (DeterminacaoBaseIcms)Enum.Parse(typeof(DeterminacaoBaseIcms), item.ModalidadeBC.ToString());
            var modBCST = (DeterminacaoBaseIcmsSt)Enum.Parse(typeof(DeterminacaoBaseIcmsSt), item.ModalidadeBCST.ToString());

            switch (cst)
            {
                case Csticms.Cst00:
                    return new ICMS00 { orig = origem, CST = cst, modBC = modBC, vBC = item.BaseICMS, pICMS = item.AliquotaICMS, vICMS = item.ValorICMS };
                case Csticms.Cst10:
                    return new ICMS10 { orig = origem, CST = cst, modBC = modBC, vBC = item.BaseICMS, pICMS = item.AliquotaICMS, vICMS = item.ValorICMS,
                        modBCST = modBCST, pMVAST = item.MVA, pRedBCST = item.ReducaoBcIcmsSt, vBCST = item.BaseICMSST, pICMSST = item.AliquotaICMSST, vICMSST = item.ValorICMSST };
                case Csticms.Cst20:
                    return new ICMS20 { orig = origem, CST = cst, modBC = modBC, pRedBC = item.ReducaoBcIcms, vBC = item.BaseICMS, pICMS = item.AliquotaICMS, vICMS = item.ValorICMS };
                case Csticms.Cst30:
                    return new ICMS30 { orig = origem, CST = cst, modBCST = modBCST, pMVAST = item.MVA, pRedBCST = item.ReducaoBcIcmsSt, vBCST = item.BaseICMSST, pICMSST = item.AliquotaICMSST, vICMSST = item.ValorICMSST };
                case Csticms.Cst40:
                case Csticms.Cst41:
                case Csticms.Cst50:
                    return new ICMS40 { orig = origem, CST = cst };
                case Csticms.Cst51:
                    return new ICMS51 { orig = origem, CST = cst };
                case Csticms.Cst60:
                    return new ICMS60 { orig = origem, CST = cst };
                case Csticms.Cst70:
                    return new ICMS70 { orig = origem, CST = cst, modBC = modBC, pRedBC = item.ReducaoBcIcms, vBC = item.BaseICMS, pICMS = item.AliquotaICMS, vICMS = item.ValorICMS,
                        modBCST = modBCST, pMVAST = item.MVA, pRedBCST = item.ReducaoBcIcmsSt, vBCST = item.BaseICMSST, pICMSST = item.AliquotaICMSST, vICMSST = item.ValorICMSST };
                default:
                    return new ICMS90 { orig = origem, CST = cst, modBC = modBC, vBC = item.BaseICMS, pRedBC = item.ReducaoBcIcms, pICMS = item.AliquotaICMS, vICMS = item.ValorICMS,
                        modBCST = modBCST, pMVAST = item.MVA, pRedBCST = item.ReducaoBcIcmsSt, vBCST = item.BaseICMSST, pICMSST = item.AliquotaICMSST, vICMSST = item.ValorICMSST };
            }
        }
    }
}
