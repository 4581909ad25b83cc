/*
 * Recomputes the tax fields of a fiscal note item and rebuilds the note's complementary
 * observation text. RecalcularTributosItem is the entry point. It can clear the tax values and CST
 * codes, then look up a tax rule for the item's product, supplier, state and layout. It copies
 * CSTs and rates from that rule, calls RecalcularPISCOFINS to derive the PIS and COFINS bases and
 * values, and estimates the approximate tax from NCM percentages. AtualizarMensagensFiscais sums
 * each item's ValorAproximadoTributos, so its text is current only after the items have been
 * recalculated.
 */
using Gestor.Enums;
using Gestor.Models.Fiscal;
using Gestor.Models.Sistema;
using Gestor.Ferramentas;
using Gestor.Ferramentas.Sistema;
using System;
using System.Linq;

namespace Gestor.Controllers.Fiscal
{
    public partial class NFeController : FiscalController
    {
        #region Metodos   

        /// <summary>
        /// Works out PIS and then COFINS independently, each from its own CST and the rate already
        /// on the item. For CST "08" or "3", the base is VL_TotalMerc: with 200.00 at a rate of
        /// 1.65, the value is 3.30. For "99", the base is zero and the value is Quantidade times
        /// rate over 100, rounded to two places by Utilitario.Arredondar.
        /// </summary>
        public void RecalcularPISCOFINS(NotaFiscal notaFiscal, NotaFiscalItem item)
        {
            String cstPis = item.CST_PIS;

            if (cstPis == "08" || cstPis == "3")
            {
                item.BC_PIS = item.VL_TotalMerc;

                item.VL_PIS = Utilitario.Arredondar((item.BC_PIS * item.Aliq_PIS) / 100m, 2, false);
            }
            else if (cstPis == "99")
            {
                item.BC_PIS = decimal.Zero;

                item.VL_PIS = Utilitario.Arredondar((item.Quantidade * item.Aliq_PIS) / 100m, 2, false);
            }
            else
            {
                // Any other CST, including an empty one, also zeroes the rate, so a rate the
                // caller set beforehand is discarded.
                item.BC_PIS = decimal.Zero;
                item.Aliq_PIS = decimal.Zero;
                item.VL_PIS = decimal.Zero;
            }

            String cstCofins = item.CST_COFINS;

            if (cstCofins == "08" || cstCofins == "3")
            {
                item.BC_COFINS = item.VL_TotalMerc;

                item.VL_COFINS = Utilitario.Arredondar((item.BC_COFINS * item.Aliq_COFINS) / 100m, 2, false);
            }
            else if (cstCofins == "99")
            {
                item.BC_COFINS = decimal.Zero;

                item.VL_COFINS = Utilitario.Arredondar((item.Quantidade * item.Aliq_COFINS) / 100m, 2, false);
            }
            else
            {
                item.BC_COFINS = decimal.Zero;
                item.Aliq_COFINS = decimal.Zero;
                item.VL_COFINS = decimal.Zero;
            }
        }

        /// <summary>
        /// Changes nothing if the note is null or the item lacks Produto_ID or Fornecedor_ID. The
        /// three flags switch the CST, tax value and IBPT stages on or off independently.
        /// </summary>
        public void RecalcularTributosItem(NotaFiscal notaFiscal, NotaFiscalItem item, Boolean recalcularCST = true, Boolean recalcularImpostos = true, Boolean recalcularIBPT = true)
        {
            if (!ReferenceEquals(notaFiscal, null))
            {
                if(item.Produto_ID != null && item.Fornecedor_ID != null)
                {
                    if(recalcularImpostos)
                    {
                        // Values are cleared before the rule lookup, so if no rule is found the
                        // item is left with zeros rather than stale taxes.
                        item.BC_ICMS = decimal.Zero;
                        item.Red_BC_ICMS = decimal.Zero;
                        item.Aliq_ICMS = decimal.Zero;
                        item.VL_ICMS = decimal.Zero;
                        item.Aliq_ICMSEfetiva = decimal.Zero;
                        item.VL_ICMSEfetivo = decimal.Zero;
                        item.BC_PIS = decimal.Zero;
                        item.Aliq_PIS = decimal.Zero;
                        item.VL_PIS = decimal.Zero;
                        item.BC_COFINS = decimal.Zero;
                        item.Aliq_COFINS = decimal.Zero;
                        item.VL_COFINS = decimal.Zero;
                        item.ValorAproximadoTributos = decimal.Zero;
                        item.VL_BC_CIDE = decimal.Zero;
                        item.Aliq_CIDE = decimal.Zero;
                        item.VL_CIDE = decimal.Zero;
                        item.Aliq_ICMSSN = decimal.Zero;
                    }

                    if(recalcularCST)
                    {
                        item.CST_ICMS = string.Empty;
                        item.CST_IPI = string.Empty;
                        item.CST_PIS = string.Empty;
                        item.CST_COFINS = string.Empty;
                    }

                    TipoTributoTipoMovEnum tributoTipoMovEnum;

                    // Every operation type other than Entrada is looked up as a sale.
                    if(notaFiscal.TipoOperacao == NaturezaOperacaoTipo.Entrada)
                    {
                        tributoTipoMovEnum = TipoTributoTipoMovEnum.Compra;
                    }
                    else
                    {
                        tributoTipoMovEnum = TipoTributoTipoMovEnum.Venda;
                    }

                    String uf = string.Empty;

                    // NFC-e takes the issuing company's state, falling back to the session's
                    // logged company when the note's Empresa is not loaded. Other layouts use the
                    // recipient's state.
                    if(notaFiscal.LayoutEnum == LayoutEnum.NFCe)
                    {
                        uf = (notaFiscal.Empresa ?? Sessao.ObterEmpresaLogada()).UF;
                    }
                    else
                    {
                        uf = notaFiscal.UFDestinatario;
                    }

                    TributoTipoMovBase tipoMovBase = BuscarTributoTipoMovBase(item.Produto_ID.Value, tributoTipoMovEnum, item.Fornecedor_ID.Value, uf, notaFiscal.LayoutEnum, item.ProdutoRepositorio_ID);

                    if(!ReferenceEquals(tipoMovBase, null))
                    {
                        if(recalcularCST)
                        {
                            item.CST_ICMS = tipoMovBase.CST_ICMS;
                            item.CST_IPI = tipoMovBase.CST_IPI;

                            // When the rule has no main PIS CST, its "outros" CST is used instead,
                            // which may itself be empty.
                            if(!String.IsNullOrEmpty(tipoMovBase.CST_PIS))
                            {
                                item.CST_PIS = tipoMovBase.CST_PIS;
                            }
                            else
                            {
                                item.CST_PIS = tipoMovBase.CST_PISOutros;
                            }

                            if(!String.IsNullOrEmpty(tipoMovBase.CST_COFINS))
                            {
                                item.CST_COFINS = tipoMovBase.CST_COFINS;
                            }
                            else
                            {
                                item.CST_COFINS = tipoMovBase.CST_COFINSOutros;
                            }
                        }

                        if(recalcularImpostos)
                        {
                            item.Aliq_ICMS = tipoMovBase.Aliq_ICMS;
                            
                            // Runs with the ICMS rate and the CSTs already on the item, before the
                            // PIS and COFINS rates are chosen.
                            ValidacaoNF(notaFiscal, item, tipoMovBase);

                            // Only CST "3" takes its rate from the rule, preferring the per-unit
                            // amount in reais when it is positive. Every other CST takes the
                            // company's fiscal parameter rate.
                            if(item.CST_PIS == "3")
                            {
                                if(tipoMovBase.Aliq_PIS_Reais > decimal.Zero)
                                {
                                    item.Aliq_PIS = tipoMovBase.Aliq_PIS_Reais;
                                }
                                else
                                {
                                    item.Aliq_PIS = tipoMovBase.Aliq_PIS;
                                }
                            }
                            else
                            {
                                item.Aliq_PIS = ParametroFiscal.BuscarPorEmpresa(notaFiscal.Empresa_ID).Aliq_PIS;
                            }

                            if(item.CST_COFINS == "3")
                            {
                                if(tipoMovBase.Aliq_COFINS_Reais > decimal.Zero)
                                {
                                    item.Aliq_COFINS = tipoMovBase.Aliq_COFINS_Reais;
                                }
                                else
                                {
                                    item.Aliq_COFINS = tipoMovBase.Aliq_COFINS;
                                }
                            }
                            else
                            {
                                item.Aliq_COFINS = ParametroFiscal.BuscarPorEmpresa(notaFiscal.Empresa_ID).Aliq_COFINS;
                            }

                            // Here a CST "3" rate is still treated as a percentage of
                            // VL_TotalMerc. The two checks that follow overwrite the value when
                            // the rate came from reais, while the base stays at VL_TotalMerc.
                            RecalcularPISCOFINS(notaFiscal, item);

                            // A per-unit amount in reais multiplies the quantity, not a percentage of the total.
                            if(item.CST_PIS == "3" && tipoMovBase.Aliq_PIS_Reais > decimal.Zero)
                            {
                                // Example: 10 units at 0.50 reais per unit gives a VL_PIS of 5.00.
                                item.VL_PIS = Utilitario.Arredondar(item.Quantidade * item.Aliq_PIS, 2, false);
                            }

                            if(item.CST_COFINS == "3" && tipoMovBase.Aliq_COFINS_Reais > decimal.Zero)
                            {
                                item.VL_COFINS = Utilitario.Arredondar(item.Quantidade * item.Aliq_COFINS, 2, false);
                            }
                        }

                        if(recalcularIBPT)
                        {
                            // If no NCM is returned, ValorAproximadoTributos is left as it was,
                            // which is zero when the tax stage cleared it.
                            NCM ncm = Get<NCM>(Cte.WHERE_ID, item);

                            if(!ReferenceEquals(ncm, null))
                            {
                                // Each share is rounded separately before summing. With
                                // VL_TotalMerc at 100.00 and shares of 13.45, 18 and 0 percent,
                                // the total is 13.45 + 18.00 + 0.00 = 31.45.
                                decimal valorNacional = Utilitario.Arredondar((item.VL_TotalMerc * ncm.PercentualNacional) / 100m, 2, false);
                                decimal valorEstadual = Utilitario.Arredondar((item.VL_TotalMerc * ncm.PercentualEstadual) / 100m, 2, false);
                                decimal valorMunicipal = Utilitario.Arredondar((item.VL_TotalMerc * ncm.PercentualMunicipal) / 100m, 2, false);

                                item.ValorAproximadoTributos = valorNacional + valorEstadual + valorMunicipal;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Acts only on outgoing NF-e notes whose counterpart is a client. Any other note keeps its
        /// observation text untouched.
        /// </summary>
        public void AtualizarMensagensFiscais(NotaFiscal notaFiscal)
        {
            if(notaFiscal.TipoOperacao == NaturezaOperacaoTipo.Saida)
            {
                if(notaFiscal.CNPJCPFTipo == CNPJCPFTipo.Cliente && notaFiscal.LayoutEnum == LayoutEnum.NFe)
                {
                    // Observations are rebuilt from empty on each call, so repeated calls do not
                    // stack the same messages.
                    notaFiscal.ObsComplementar = string.Empty;

                    if(notaFiscal.Empresa_ID > 0)
                    {
                        // Loads the company on demand and stores it on the note for later reads.
                        if(notaFiscal.Empresa == null)
                        {
                            notaFiscal.Empresa = Get<Empresa>(notaFiscal.Empresa_ID);
                        }

                        // This reads Empresa without a null check, so it relies on the load
                        // finding the company.
                        if(notaFiscal.Empresa.OptanteSimplesNacional)
                        {
                            notaFiscal.ObsComplementar = Utilitario.Param(notaFiscal.ObsComplementar, RecuperarDescricoesAuxiliar(EnumAuxiliar.TipoEscrituracao));
                        }
                    }

                    // Sums the per-item estimates. The message is added only when this sum and the
                    // TotalFederaisAppSetting value are both positive.
                    decimal valorTributo = notaFiscal.Items.Sum(n => n.ValorAproximadoTributos);

                    if(valorTributo > 0)
                    {
                        if(NotaFiscalSevice.GetInstance().TotalFederaisAppSetting > 0)
                        {
                            // Joins the approximate total, with the setting's value in
                            // parentheses, to any existing text through Utilitario.Param.
                            notaFiscal.ObsComplementar = Utilitario.Param(notaFiscal.ObsComplementar, String.Format("Valor aproximado dos tributos desta NF-e: {0} ({1})", valorTributo, NotaFiscalSevice.GetInstance().TotalFederaisAppSetting));
                        }
                    }
                }
            }
        }
        #endregion
    }
}
