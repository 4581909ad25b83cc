/*
 * Finds the tax rule for a movement type, tributo, state and fiscal model, then recomputes an
 * invoice item's ICMS, ICMS ST and Simples Nacional credit fields from that rule.
 * GetTributoTipoMov first finds the TributoTipoMov link row. It then picks the best matching row
 * from the ICMS or PIS/COFINS table, using ModeloParaCodigo to turn the enum into the numeric
 * model code stored there. RecalcularICMS writes its results directly onto the item, so the item's
 * value, rates and ST modality must already be set when it runs.
 */
using Gestor.Enums;
using Gestor.Models;
using Gestor.Models.Fiscal;
using System;
using System.Linq;

namespace Gestor.Controllers.Fiscal
{
    public partial class NFeController : FiscalController
    {

        /// <summary>
        /// Maps only the two supported models to numeric codes. Any other value throws, which makes
        /// GetTributoTipoMov throw after its first query and before its second.
        /// </summary>
        public int ModeloParaCodigo(ModeloSerieFiscalEnum modelo)
        {
            if (modelo == ModeloSerieFiscalEnum.NFe)
                return 55;

            if (modelo == ModeloSerieFiscalEnum.NFCe)
                return 65;

            throw new Exception("Modelo não suportado");
        }

        /// <summary>
        /// Returns null when no link row exists for the movement type and tributo. Otherwise it
        /// returns the first matching row of the chosen table, or null if none matches. Rows with a
        /// null UF, Modelo or produtoId match any value.
        /// </summary>
        public TributoTipoMovBase GetTributoTipoMov(int tributoId, TipoTributoTipoMovEnum tipoTributo, int tipoMovimentacaoId, string UF, ModeloSerieFiscalEnum modelo, int? produtoId = null)
        {
            var tributoCusAux = Get<TributoTipoMov>($"SELECT * FROM {Tables.TributoTipoMov} where TipoMovimentacaoId = @TipoMovimentacaoId and TributoId = @TributoId LIMIT 1", new { TipoMovimentacaoId = tipoMovimentacaoId, TributoId = tributoId });

            if (tributoCusAux == null)
                return null;

            // Any tipoTributo other than ICMS reads the PIS/COFINS table.
            String tabelaTributo = tipoTributo == TipoTributoTipoMovEnum.ICMS ? "TributoICMS" : "TributoPISCOFINS";

            // Sorting by Modelo then UF decides which of several matching rows wins. Where nulls
            // fall in that order depends on the database, so whether a specific row beats a
            // wildcard row follows its null ordering.
            var sqlTributo = $@"SELECT * FROM {tabelaTributo} 
									WHERE TributoTipoMovId = @TributoTipoMovId
									AND (UF = @UF  OR UF is null) and(Modelo is null or Modelo = @Modelo) and(produtoId is  null or produtoId = @produtoId)
									ORDER BY Modelo, UF
									LIMIT 1";

            // When produtoId is not given it is passed as null, so only rows with a null produtoId
            // match, because an equality test against null is never true.
            return Query<TributoTipoMovBase>(sqlTributo, new { TributoTipoMovId = tributoCusAux.Id, UF = UF, Modelo = ModeloParaCodigo(modelo),produtoId  }).FirstOrDefault();
        }

        public void RecalcularICMS(NotaFiscal notaFiscal, NotaFiscalItem item, TributoTipoMovBase tributo)
        {
            // These flags decide which of the calculation blocks below run.
            var possuiIcms = false;
            var possuiIcmsST = false;
            var possuiCreditoSN = false;
            var possuiReducao = false;
            var possuiReducaoST = false;

            // A rule without its own CST takes its flags from the leading code of the item's CST
            // (two characters, or three for Simples Nacional codes). Otherwise the rule's flags
            // and reduction percentages decide.
            if (tributo.CST == null)
            {
                if (!string.IsNullOrEmpty(item.CodigoCST))
                {
                    String codigoTributo = item.CodigoCST.Substring(0, 2);
                    if (item.CodigoCST.Length >= 3 && new[] { "101", "201", "202", "900" }.Contains(item.CodigoCST.Substring(0, 3)))
                        codigoTributo = item.CodigoCST.Substring(0, 3);

                    switch (codigoTributo)
                    {
                        case "00":
                            possuiIcms = true;
                            break;
                        case "10":
                            possuiIcms = true;
                            possuiIcmsST = true;
                            possuiReducaoST = true;
                            break;
                        case "20":
                            possuiIcms = true;
                            possuiReducao = true;
                            break;
                        case "30":
                            possuiIcmsST = true;
                            possuiReducaoST = true;
                            break;
                        case "70":
                            possuiIcms = true;
                            possuiIcmsST = true;
                            possuiReducao = true;
                            possuiReducaoST = true;
                            break;
                        case "101":
                            possuiCreditoSN = true;
                            break;
                        case "201":
                            possuiIcmsST = true;
                            possuiCreditoSN = true;
                            break;
                        case "202":
                            possuiIcmsST = true;
                            break;
                        case "900":
                            possuiIcmsST = true;
                            break;
                        default:
                            break;
                    }
                }
            }
            else
            {
                possuiIcms = tributo.PossuiICMS;
                possuiIcmsST = tributo.PossuiICMSST;
                possuiCreditoSN = tributo.PossuiCreditoSN;
                // When the rule has its own CST, a reduction is flagged only by a positive
                // percentage.
                possuiReducao = tributo.PercentualReducao > 0;
                possuiReducaoST = tributo.PercentualReducaoST > 0;
            }

            // Example: a value of 200.00 with a 10% reduction gives 200.00 - 20.00 = 180.00. That
            // reduced value is both the ICMS base and the starting point of the ST base. In the
            // CST-derived path a reduction flag still needs a positive percentage on the rule to
            // change anything.
            decimal vlrVenda = item.VlrEntradaSaida;
            if (possuiReducao)
            {
                if (tributo.PercentualReducao > 0)
                {
                    vlrVenda = vlrVenda - Math.Round(vlrVenda * tributo.PercentualReducao / 100, 2);
                }
            }

            if (possuiIcms)
            {
                item.BaseCalculoICMS = vlrVenda;
                if (possuiReducao)
                {
                    if (tributo.PercentualReducao > 0)
                    {
                        item.PercentualReducao = tributo.PercentualReducao;
                    }
                }
                // ICMS uses the item's own rate, e.g. 180.00 at 18% gives 32.40.
                item.ValorICMS = Math.Round(item.BaseCalculoICMS * item.AliquotaIcms / 100, 2);
            }

            if (possuiIcmsST)
            {
                // Only the value-added-margin modality is handled; any other modality throws
                // whenever ST applies.
                if (item.ModalidadeBCST == ModalidadeBCSTEnum.MargemValorAgregado)
                {
                    item.MVA = tributo.MVA;
                    if (item.AliquotaICMSST == 0)
                    {
                        throw new Exception("Aliquota do Pis não fornecida");
                    }
                    // The own-ICMS deduction uses the rule's ICMS rate, not the item's, applied to
                    // the reduced value.
                    decimal valorIcmsProprio = Math.Round(vlrVenda * (tributo.AliquotaICMS / 100), 2);
                    // Example: 180.00 with an MVA of 40 gives 252.00; a 10% ST reduction then
                    // removes 25.20, leaving 226.80.
                    item.BaseCalculoICMSST = Math.Round(vlrVenda * (1 + item.MVA / 100), 2);
                    if (possuiReducaoST)
                    {
                        if (tributo.PercentualReducaoST > 0)
                        {
                            item.PercentualReducaoST = tributo.PercentualReducaoST;
                            item.BaseCalculoICMSST = item.BaseCalculoICMSST - Math.Round(item.BaseCalculoICMSST * tributo.PercentualReducaoST / 100, 2);
                        }
                    }
                    // With an ST rate of 18% and own ICMS of 32.40 (rule rate 18%), 226.80 gives
                    // 40.824 - 32.40 = 8.424, rounded to 8.42.
                    item.ValorICMSST = Math.Round(item.BaseCalculoICMSST * (item.AliquotaICMSST / 100) - valorIcmsProprio, 2);
                }
                else
                {
                    throw new Exception("CST ICMS não faz o desconto ICMS ST por ser \"000 - Tributada Integralmente\"");
                }
            }

            if (possuiCreditoSN)
            {
                // The credit takes the company's rate from the session and applies it to the
                // item's full value, ignoring any reduction, e.g. 200.00 at 1.25% gives 2.50.
                item.AliquotaCreditoSN = Sessao.Empresa.AliquotaCreditoSN;
                item.ValorCreditoSN = Math.Round(item.VlrEntradaSaida * Sessao.Empresa.AliquotaCreditoSN / 100, 2);
            }
        }
    }
}
