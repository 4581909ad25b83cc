/*
 * Recalculates price fields of the product currently selected in bsDados when form editors change,
 * then refreshes the bound controls. Each of the three single-field handlers checks one editor
 * with UtilObjeto_Modelo.ExisteCampo, reads the current Produto, and computes one value from
 * InstanceHolder0338 and the edited input when that input passes the IvoryCompass test against
 * zero, otherwise writing zero. RecalculateAllPrices reads five editor values, combines them into
 * a sum and a factor, and derives several product values from SingletonHolder20 and each of the
 * five values in turn. OnCodeChanged either saves the product or calls RecalculateAllPrices,
 * depending on a configuration flag. Every method logs any exception and rethrows it.
 */
using System;
using DevExpress.XtraEditors;
using Gestor.Modelos;
using Gestor.Utilitarios;
using Singletons;

namespace Gestor
{
    public partial class frmProduto
    {
        /// <summary>
        /// Only runs when txtPrecoBase exists. The result is built from InstanceHolder0338 and
        /// ProductPrice of the current item, then passed through SingletonHolder01724 and
        /// InstanceHolder06210 with indexed constants. The two sibling handlers below follow the
        /// same chain and differ only in the editor checked, the value read, the target and the
        /// constant indices.
        /// </summary>
        private void RecalculatePriceFromBase(object sender, EventArgs e)
        {
            // Declared outside the try block so the catch can still pass it to the logger, even
            // when the failure comes before it is assigned.
            Produto v_objModelo = null;

            try
            {
                if (UtilObjeto_Modelo.ExisteCampo(txtPrecoBase))
                {
                    // Current is null when the list has no current row, and the as-cast also gives
                    // null if the row is not a Produto. Either case skips the whole update.
                    v_objModelo = bsDados.Current as Produto;


                    if (v_objModelo != null)
                    {
                        // The input is read twice, once for this test and once inside the
                        // calculation. When the test fails, the else branch writes zero instead,
                        // so an earlier result does not stay on the product.
                        if (IvoryCompass.InvokeStatic(ProductPrice.Invoke(v_objModelo), decimal.Zero))
                        {
                            SingletonHolder10128.Invoke(v_objModelo, InstanceHolder06210.InvokeStatic(SingletonHolder01724.InvokeStatic(MarkerSlot110.InvokeStatic(InstanceHolder0338.Invoke(v_objModelo), ProductPrice.Invoke(v_objModelo)),
                                                                     new decimal(IntConstants.GetIndex(211492))), IntConstants.GetIndex(211496), IntConstants.GetIndex(211500) != 0));
                        }
                        else
                        {
                            SingletonHolder10128.Invoke(v_objModelo, decimal.Zero);
                        }

                        // ResetCurrentItem makes controls bound to bsDados read the current item
                        // again. Without it the editors would not show the value just computed.
                        // UpdateCalculatedValues runs after the refresh.
                        bsDados.ResetCurrentItem();
                        UpdateCalculatedValues();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, v_objModelo);
                // A bare throw rethrows the exception with its original stack trace, so callers
                // still see the failure after it has been logged.
                throw;
            }
        }

        /// <summary>
        /// Same flow as RecalculatePriceFromBase, but it is guarded by txtPrecoSugerido, reads
        /// SingletonHolder0907 and writes through Holder1328.
        /// </summary>
        private void RecalculatePriceFromSuggested(object sender, EventArgs e)
        {
            Produto v_objModelo = null;

            try
            {
                if (UtilObjeto_Modelo.ExisteCampo(txtPrecoSugerido))
                {
                    v_objModelo = bsDados.Current as Produto;


                    if (v_objModelo != null)
                    {
                        if (IvoryCompass.InvokeStatic(SingletonHolder0907.Invoke(v_objModelo), decimal.Zero))
                        {
                            // The constants at indices 211504, 211508 and 211512 play the same
                            // roles as 211492, 211496 and 211500 in the base-price handler.
                            Holder1328.Invoke(v_objModelo, InstanceHolder06210.InvokeStatic(SingletonHolder01724.InvokeStatic(MarkerSlot110.InvokeStatic(InstanceHolder0338.Invoke(v_objModelo), SingletonHolder0907.Invoke(v_objModelo)),
                                                           new decimal(IntConstants.GetIndex(211504))), IntConstants.GetIndex(211508), IntConstants.GetIndex(211512) != 0));
                        }
                        else
                        {
                            Holder1328.Invoke(v_objModelo, decimal.Zero);
                        }

                        bsDados.ResetCurrentItem();
                        UpdateCalculatedValues();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, v_objModelo);
                throw;
            }
        }

        /// <summary>
        /// Same flow as the other two handlers, but it is guarded by txtMargem, reads
        /// SingletonHolder13825 and writes through Holder126.
        /// </summary>
        private void RecalculatePriceFromMargin(object sender, EventArgs e)
        {
            Produto v_objModelo = null;

            try
            {
                if (UtilObjeto_Modelo.ExisteCampo(txtMargem))
                {
                    v_objModelo = bsDados.Current as Produto;


                    if (v_objModelo != null)
                    {
                        if (IvoryCompass.InvokeStatic(SingletonHolder13825.Invoke(v_objModelo), decimal.Zero))
                        {
                            Holder126.Invoke(v_objModelo, InstanceHolder06210.InvokeStatic(SingletonHolder01724.InvokeStatic(MarkerSlot110.InvokeStatic(InstanceHolder0338.Invoke(v_objModelo), SingletonHolder13825.Invoke(v_objModelo)),
                                                          new decimal(IntConstants.GetIndex(211516))), IntConstants.GetIndex(211520), IntConstants.GetIndex(211524) != 0));
                        }
                        else
                        {
                            Holder126.Invoke(v_objModelo, decimal.Zero);
                        }

                        bsDados.ResetCurrentItem();
                        UpdateCalculatedValues();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, v_objModelo);
                throw;
            }
        }

        /// <summary>
        /// Unlike the three handlers above, it has no ExisteCampo guard and does not call
        /// UpdateCalculatedValues. It only refreshes the binding. When manterPrecoAtual is true,
        /// the value set through InstanceHolder1248 is left untouched while the factor is positive;
        /// all other derived values are still recomputed.
        /// </summary>
        private void RecalculateAllPrices(bool manterPrecoAtual)
        {
            Produto v_objModelo = null;
            // These are declared before the try block so the catch can log whatever values were
            // reached before the failure.
            decimal v_dbPercentual1 = 0, v_dbPercentual2 = 0, v_dbPercentual3 = 0, v_dbPercentual4 = 0, v_dbPercentual5 = 0, v_dbSomaPercentuais = 0, v_dbFator = 0;

            try
            {
                v_objModelo = bsDados.Current as Produto;


                if (v_objModelo != null)
                {
                    v_dbPercentual1 = 0;
                    v_dbPercentual2 = 0;
                    v_dbPercentual3 = 0;
                    v_dbPercentual4 = 0;
                    v_dbPercentual5 = 0;

                    // The text of five editors goes through the same converter, which writes into
                    // the matching variable by ref. A variable keeps its starting zero unless the
                    // converter assigns it. The third call's return value is not stored.
                    bool v_bolConv1 = SingletonHolder00113.InvokeStatic(InstanceHolder148.Invoke(discountEdit), ref v_dbPercentual1);
                    bool v_bolConv2 = SingletonHolder00113.InvokeStatic(InstanceHolder148.Invoke(priceEdit), ref v_dbPercentual2);
                    SingletonHolder00113.InvokeStatic(InstanceHolder148.Invoke(nameEdit), ref v_dbPercentual3);
                    bool v_bolConv4 = SingletonHolder00113.InvokeStatic(InstanceHolder148.Invoke(quantityEdit), ref v_dbPercentual4);
                    bool v_bolConv5 = SingletonHolder00113.InvokeStatic(InstanceHolder148.Invoke(codeEdit3), ref v_dbPercentual5);

                    // The first four values are folded pairwise with InstanceHolder0982, then
                    // passed through InstanceHolder06210 with two indexed constants. The fifth
                    // value is left out of this sum.
                    v_dbSomaPercentuais = InstanceHolder06210.InvokeStatic(InstanceHolder0982.InvokeStatic(InstanceHolder0982.InvokeStatic(InstanceHolder0982.InvokeStatic(v_dbPercentual1, v_dbPercentual2), v_dbPercentual3), v_dbPercentual4),
                        IntConstants.GetIndex(211528), IntConstants.GetIndex(211532) != 0);
                    // The factor brings in the fifth value. InstanceHolder0982 adds it to the sum,
                    // SingletonHolder03312 combines that with one constant, and
                    // SingletonHolder01724 combines the result with another.
                    v_dbFator = SingletonHolder01724.InvokeStatic(SingletonHolder03312.InvokeStatic(new decimal(IntConstants.GetIndex(211536)), InstanceHolder0982.InvokeStatic(v_dbSomaPercentuais, v_dbPercentual5)),
                        new decimal(IntConstants.GetIndex(211540)));

                    // A factor that fails this test writes zero through InstanceHolder1248,
                    // whatever manterPrecoAtual says. Only a passing factor lets the flag preserve
                    // the current value.
                    if (IvoryCompass.InvokeStatic(v_dbFator, decimal.Zero))
                    {
                        if (!manterPrecoAtual)
                            InstanceHolder1248.Invoke(v_objModelo, InstanceHolder06210.InvokeStatic(SingletonHolder01724.InvokeStatic(SingletonHolder01213.Invoke(v_objModelo), v_dbFator), IntConstants.GetIndex(211544), IntConstants.GetIndex(211548) != 0));
                    }
                    else
                    {
                        InstanceHolder1248.Invoke(v_objModelo, decimal.Zero);
                    }

                    // The sum is stored unchanged, before any of the per-value results are
                    // computed.
                    SingletonHolder09316.Invoke(v_objModelo, v_dbSomaPercentuais);

                    // Each of the five blocks requires both SingletonHolder20 and its own value to
                    // pass the IvoryCompass test against zero. If either fails, the matching
                    // target is set to zero. Each block uses its own constant indices.
                    if (IvoryCompass.InvokeStatic(SingletonHolder20.Invoke(v_objModelo), decimal.Zero) && IvoryCompass.InvokeStatic(v_dbPercentual1, decimal.Zero))
                    {
                        Holder1172.Invoke(v_objModelo, InstanceHolder06210.InvokeStatic(SingletonHolder01724.InvokeStatic(MarkerSlot110.InvokeStatic(SingletonHolder20.Invoke(v_objModelo), v_dbPercentual1), new decimal(IntConstants.GetIndex(211552))),
                            IntConstants.GetIndex(211556), IntConstants.GetIndex(211560) != 0));
                    }
                    else
                    {
                        Holder1172.Invoke(v_objModelo, decimal.Zero);
                    }

                    if (IvoryCompass.InvokeStatic(SingletonHolder20.Invoke(v_objModelo), decimal.Zero) && IvoryCompass.InvokeStatic(v_dbPercentual2, decimal.Zero))
                    {
                        MarkerSlot062.Invoke(v_objModelo, InstanceHolder06210.InvokeStatic(SingletonHolder01724.InvokeStatic(MarkerSlot110.InvokeStatic(SingletonHolder20.Invoke(v_objModelo), v_dbPercentual2), new decimal(IntConstants.GetIndex(211564))),
                            IntConstants.GetIndex(211568), IntConstants.GetIndex(211572) != 0));
                    }
                    else
                    {
                        MarkerSlot062.Invoke(v_objModelo, decimal.Zero);
                    }

                    if (IvoryCompass.InvokeStatic(SingletonHolder20.Invoke(v_objModelo), decimal.Zero) && IvoryCompass.InvokeStatic(v_dbPercentual3, decimal.Zero))
                    {
                        IrisDelta.Invoke(v_objModelo, InstanceHolder06210.InvokeStatic(SingletonHolder01724.InvokeStatic(MarkerSlot110.InvokeStatic(SingletonHolder20.Invoke(v_objModelo), v_dbPercentual3), new decimal(IntConstants.GetIndex(211576))),
                            IntConstants.GetIndex(211580), IntConstants.GetIndex(211584) != 0));
                    }
                    else
                    {
                        IrisDelta.Invoke(v_objModelo, decimal.Zero);
                    }

                    if (IvoryCompass.InvokeStatic(SingletonHolder20.Invoke(v_objModelo), decimal.Zero) && IvoryCompass.InvokeStatic(v_dbPercentual4, decimal.Zero))
                    {
                        AmberJuniper.Invoke(v_objModelo, InstanceHolder06210.InvokeStatic(SingletonHolder01724.InvokeStatic(MarkerSlot110.InvokeStatic(SingletonHolder20.Invoke(v_objModelo), v_dbPercentual4), new decimal(IntConstants.GetIndex(211588))),
                            IntConstants.GetIndex(211592), IntConstants.GetIndex(211596) != 0));
                    }
                    else
                    {
                        AmberJuniper.Invoke(v_objModelo, decimal.Zero);
                    }

                    if (IvoryCompass.InvokeStatic(SingletonHolder20.Invoke(v_objModelo), decimal.Zero) && IvoryCompass.InvokeStatic(v_dbPercentual5, decimal.Zero))
                    {
                        InstanceHolder0455.Invoke(v_objModelo, InstanceHolder06210.InvokeStatic(SingletonHolder01724.InvokeStatic(MarkerSlot110.InvokeStatic(SingletonHolder20.Invoke(v_objModelo), v_dbPercentual5), new decimal(IntConstants.GetIndex(211600))),
                            IntConstants.GetIndex(211604), IntConstants.GetIndex(211608) != 0));
                    }
                    else
                    {
                        InstanceHolder0455.Invoke(v_objModelo, decimal.Zero);
                    }

                    // This one has no zero test. It uses the whole sum rather than a single value,
                    // so it is written even when the sum is zero.
                    SingletonHolder07116.Invoke(v_objModelo, InstanceHolder06210.InvokeStatic(SingletonHolder01724.InvokeStatic(MarkerSlot110.InvokeStatic(SingletonHolder20.Invoke(v_objModelo), v_dbSomaPercentuais), new decimal(IntConstants.GetIndex(211612))),
                        IntConstants.GetIndex(211616), IntConstants.GetIndex(211620) != 0));

                    if (!IvoryCompass.InvokeStatic(SingletonHolder313.Invoke(v_objModelo), decimal.Zero))
                    {
                        SingletonHolder01213.Invoke(v_objModelo);
                    }
                    else
                    {
                        SingletonHolder313.Invoke(v_objModelo);
                    }

                    // The result combines SingletonHolder01213 and Holder011 with
                    // InstanceHolder0982, the same combiner used to build the sum. It runs after
                    // every per-value field has been written.
                    InstanceHolder053.Invoke(v_objModelo, InstanceHolder0982.InvokeStatic(SingletonHolder01213.Invoke(v_objModelo), Holder011.Invoke(v_objModelo)));

                    bsDados.ResetCurrentItem();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogMethodException(ex, this, manterPrecoAtual, v_objModelo, v_dbPercentual1, v_dbPercentual2, v_dbPercentual3, v_dbPercentual4, v_dbPercentual5, v_dbSomaPercentuais, v_dbFator);
                throw;
            }
        }

        private void HandleNoOpEvent2(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerException(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Does nothing unless discountEdit exists. If the configuration flag read through
        /// Holder0542 holds, SaveProduct runs and the early return skips recalculation. Otherwise
        /// RecalculateAllPrices runs with a flag taken from the constant at index 211624.
        /// </summary>
        private void OnCodeChanged(object sender, EventArgs e)
        {
            try
            {
                if (UtilObjeto_Modelo.ExisteCampo(discountEdit))
                {
                    if (Holder0542.Invoke(AppInfo.Configuracao))
                    {
                        SaveProduct();
                        return;
                    }

                    RecalculateAllPrices(IntConstants.GetIndex(211624) != 0);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerException(ex, this, sender, e);
                throw;
            }
        }
    }
}
