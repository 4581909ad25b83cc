/*
 * Turns one invoice item's stored simplified-regime tax code into the matching state sales tax
 * object from the NFe library. The method splits the stored code and converts both
 * base-determination modes first. A switch then picks the concrete class for the code and copies
 * into it only the item fields that class carries. Some codes share one class and differ only in
 * the CSOSN value set. A code with no case ends in an exception, not a fallback group.
 */
using System;
using Gestor.Models.Fiscal;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;

namespace Gestor.Controllers.Fiscal
{
    public partial class NFeController : FiscalController
    {
        /// <summary>
        /// Builds the state sales tax group for one item under the simplified regime. produto.CSTICMS
        /// carries one origin digit followed by a three-digit code, e.g. "0102" gives origin 0 and
        /// code "102".
        /// </summary>
        private ICMSBasico PreencherICMSTagICMS(NotaFiscalItem produto)
        {
            // Substring throws if CSTICMS is null or empty. Lengths other than four still split,
            // e.g. "10" gives origin "1" and code "0", which reaches the default case.
            var origem = produto.CSTICMS.Substring(0, 1);
            var cst = produto.CSTICMS.Substring(1);
            // Convert.ToInt32 throws FormatException for a non-digit origin. The cast itself
            // accepts any integer, whether or not OrigemMercadoria defines it.
            var origemMercadoria = (OrigemMercadoria)Convert.ToInt32(origem);

            // Both modes are parsed before the switch, so a ModalidadeBC or ModalidadeBCST whose
            // text Enum.Parse cannot match throws ArgumentException even for codes such as 102
            // that never use it.
            var determinacaoBaseIcms = (DeterminacaoBaseIcms)Enum.Parse(typeof(DeterminacaoBaseIcms), produto.ModalidadeBC.ToString());
            var determinacaoBaseIcmsSt = (DeterminacaoBaseIcmsSt)Enum.Parse(typeof(DeterminacaoBaseIcmsSt), produto.ModalidadeBCST.ToString());

            // Matching is exact string comparison, so a code with spaces or extra digits, e.g.
            // "1020", falls through to the default case.
            switch (cst)
            {
                case "101":
                    {
                        // The 101 group carries the credit rate and credit amount but no base or
                        // tax fields.
                        ICMSSN101 icms = new ICMSSN101();
                        icms.CSOSN = Csosnicms.Csosn101;
                        icms.orig = origemMercadoria;
                        icms.pCredSN = produto.PercentualCreditoICMS;
                        icms.vCredICMSSN = produto.ValorCreditoICMS;

                        return icms;
                    }

                case "102":
                    {
                        ICMSSN102 icms = new ICMSSN102();
                        icms.CSOSN = Csosnicms.Csosn102;
                        icms.orig = origemMercadoria;

                        return icms;
                    }
                // 103 reuses the ICMSSN102 class, and 400 below does too; only the CSOSN value
                // tells them apart.
                case "103":
                    {
                        ICMSSN102 icms = new ICMSSN102();
                        icms.CSOSN = Csosnicms.Csosn103;
                        icms.orig = origemMercadoria;

                        return icms;
                    }
                // 201 combines the credit fields of 101 with the full substitution-tax set: mode,
                // base, rate, amount, MVA and base reduction.
                case "201":
                    {
                        ICMSSN201 icms = new ICMSSN201();
                        icms.CSOSN = Csosnicms.Csosn201;
                        icms.orig = origemMercadoria;
                        icms.pCredSN = produto.PercentualCreditoICMS;
                        icms.vCredICMSSN = produto.ValorCreditoICMS;
                        icms.modBCST = determinacaoBaseIcmsSt;
                        icms.vBCST = produto.BaseICMSST;
                        icms.pICMSST = produto.AliquotaICMSST;
                        icms.vICMSST = produto.ValorICMSST;
                        icms.pMVAST = produto.MVA;
                        icms.pRedBCST = produto.ReducaoBcIcmsSt;

                        return icms;
                    }
                case "202":
                    {
                        ICMSSN202 icms = new ICMSSN202();
                        icms.CSOSN = Csosnicms.Csosn202;
                        icms.orig = origemMercadoria;
                        icms.modBCST = determinacaoBaseIcmsSt;
                        icms.vBCST = produto.BaseICMSST;
                        icms.pICMSST = produto.AliquotaICMSST;
                        icms.vICMSST = produto.ValorICMSST;
                        icms.pRedBCST = produto.ReducaoBcIcmsSt;
                        icms.pMVAST = produto.MVA;

                        return icms;

                    }
                // 203 is built on the ICMSSN202 class with the same fields as 202, so only CSOSN
                // distinguishes them.
                case "203":
                    {
                        ICMSSN202 icms = new ICMSSN202();
                        icms.CSOSN = Csosnicms.Csosn203;
                        icms.orig = origemMercadoria;
                        icms.modBCST = determinacaoBaseIcmsSt;
                        icms.vBCST = produto.BaseICMSST;
                        icms.pICMSST = produto.AliquotaICMSST;
                        icms.vICMSST = produto.ValorICMSST;
                        icms.pMVAST = produto.MVA;
                        icms.pRedBCST = produto.ReducaoBcIcmsSt;

                        return icms;

                    }
                case "400":
                    {
                        ICMSSN102 icms = new ICMSSN102();
                        icms.CSOSN = Csosnicms.Csosn400;
                        icms.orig = origemMercadoria;

                        return icms;
                    }
                case "500":
                    {
                        ICMSSN500 icms = new ICMSSN500();
                        icms.CSOSN = Csosnicms.Csosn500;
                        icms.orig = origemMercadoria;

                        return icms;
                    }

                case "900":
                    {
                        // 900 fills both the own-operation fields (base, reduction, rate, amount)
                        // and the substitution-tax fields, but no credit fields.
                        ICMSSN900 icms = new ICMSSN900();
                        icms.CSOSN = Csosnicms.Csosn900;
                        icms.orig = origemMercadoria;
                        icms.vBC = produto.BaseICMS;
                        icms.pRedBC = produto.ReducaoBcIcms;
                        icms.pICMS = produto.AliquotaICMS;
                        icms.vICMS = produto.ValorICMS;
                        icms.pMVAST = produto.MVA;
                        icms.pRedBCST = produto.ReducaoBcIcmsSt;
                        icms.vBCST = produto.BaseICMSST;
                        icms.pICMSST = produto.AliquotaICMSST;
                        icms.vICMSST = produto.ValorICMSST;

                        // icmsBC refers to the same object as icms, so the mode assignments below
                        // change the returned instance. Each mode is set only when its base has a
                        // value, e.g. a null BaseICMSST leaves modBCST unset.
                        ICMSSN900 icmsBC = icms;
                        if (icmsBC.vBC.HasValue)
                        {
                            icmsBC.modBC = determinacaoBaseIcms;
                        }

                        if (icmsBC.vBCST.HasValue)
                        {
                            icmsBC.modBCST = determinacaoBaseIcmsSt;
                        }

                        return icmsBC;
                    }

                default:
                    // The message carries the unmatched code, e.g. "CSOSN NÃO ENCONTRADO: 300 - ".
                    throw new Exception(string.Format("CSOSN NÃO ENCONTRADO: " + cst + " - "));
            }
        }
    }
}
