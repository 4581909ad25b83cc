/*
 * Fills and recomputes the pricing fields of the stock movement form from the selected product,
 * the chosen unit and the edited text boxes. Selecting a product loads its units and copies or
 * derives cost, margin, sale price, discount and price according to the configured price
 * calculation mode. Edits to movement fields refresh a quantity-times-price preview and then the
 * price chain, while a unit change refreshes only the prices. The text boxes are the shared state:
 * values written by one handler are parsed back by the next. The final price is shown in red when
 * it differs from the product's stored price.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Gestor.Modelos;
using Gestor.Modelos.Estoque;
using Singletons;

namespace Gestor {

    public partial class frmMovimentacaoEstoque : Gestor.Padrao.JanelaPadrao {

        /// <summary>
        /// Runs when a product is picked. It rebuilds the unit list, selects the default unit and
        /// fills the price boxes. Cost goes to both textDetailStock and textCategoryDescription. A
        /// mode other than the two handled here leaves the boxes unchanged.
        /// </summary>
        private void HandleProductSelected(object sender, EventArgs e) {
            try {
                if (itemSearch.EditValue != null) {
                    Produto produto = itemSearch.EditValue as Produto;
                    CarregarUnidades(produto);
                    lookUpCategory.EditValue = produto.UnidadePadrao;

                    // The same decimal-places format is used for every price shown in this file.
                    int mCasas = AppInfo.Configuracao.CasasDecimais;
                    string formato = string.Format(StringTable.GetString(214666), mCasas);

                    // Mode 0 shows the product's stored values as they are, and the return skips
                    // the derived branch.
                    if ((int)AppInfo.Configuracao.TipoCalculoPreco == 0) {
                        textDetailStock.Text = produto.ValorCusto.ToString(formato);
                        textCategoryDescription.Text = produto.ValorCusto.ToString(formato);
                        textFilterDescription.Text = produto.MargemLucro.ToString(formato);
                        textDetailBarcode.Text = produto.ValorVenda.ToString(formato);
                        textDetailName.Text = produto.Desconto.ToString(formato);
                        referenceText.Text = produto.Preco.ToString(formato);
                        return;
                    }

                    // In this mode the sale price is derived from ValorBase and ValorAdicional,
                    // and the margin is worked back from that price and the cost.
                    if ((int)AppInfo.Configuracao.TipoCalculoPreco == IntConstants.GetIndex(128356)) {
                        decimal mPrecoVenda = Util.CalcularPreco(produto.ValorBase, produto.ValorAdicional);
                        decimal mMargem = 0;
                        // The margin stays 0 unless both sale price and cost are positive, so a
                        // zero cost never reaches the division.
                        if (mPrecoVenda > 0) {
                            if (produto.ValorCusto > 0) {
                                mMargem = mPrecoVenda * IntConstants.GetIndex(128360) / produto.ValorCusto - IntConstants.GetIndex(128364);
                            }
                        }

                        textDetailStock.Text = produto.ValorCusto.ToString(formato);
                        textCategoryDescription.Text = produto.ValorCusto.ToString(formato);
                        // The margin is rounded by Util.Arredondar and printed with default
                        // formatting, not with the decimal-places format.
                        textFilterDescription.Text = Util.Arredondar(mMargem, mCasas, IntConstants.GetIndex(128368) != 0).ToString();
                        textDetailBarcode.Text = mPrecoVenda.ToString(formato);
                        textDetailName.Text = produto.Desconto.ToString(formato);
                        referenceText.Text = produto.Preco.ToString(formato);
                    }
                }
            } catch (Exception ex) {
                throw;
            }
        }

        /// <summary>
        /// The default unit is always first in the list. Extra units are added only when Unidades
        /// is non-null and its count exceeds a configured threshold. The default unit is then
        /// selected again after the data source is replaced.
        /// </summary>
        public void CarregarUnidades(Produto produto) {
            try {
                var mItemsUnidades = new List<Unidade>();
                mItemsUnidades.Add(produto.UnidadePadrao);
                if (produto.Unidades != null) {
                    if (produto.Unidades.Count > IntConstants.GetIndex(128372)) {
                        produto.Unidades.ToList().ForEach(e => {
                            mItemsUnidades.Add(e.Unidade);
                        });
                    }
                }

                lookUpCategory.Properties.DataSource = mItemsUnidades;

                lookUpCategory.EditValue = produto.UnidadePadrao;
            } catch (Exception ex) {
                throw;
            }
        }

        private void HandleStockChanged(object sender, EventArgs e) {
            try {
                UpdateStockPreview();
            } catch (Exception ex) {
                throw;
            }
        }

        /// <summary>
        /// Unparseable text leaves TryParse at 0, so the total becomes 0. For example, 3 and 2.5
        /// give 7.5 in textChaveAcesso.
        /// </summary>
        private void UpdateStockPreview() {
            try {
                decimal mPrecoAlternativo = 0, mEstoquePreco = 0, mFator = decimal.One, mTotal = 0;
                int sConfig;

                decimal.TryParse(textDetailMinimum.Text, out mPrecoAlternativo);
                decimal.TryParse(textDetailStock.Text, out mEstoquePreco);

                sConfig = AppInfo.Configuracao.CasasDecimais;
                mTotal = mEstoquePreco * (mPrecoAlternativo * mFator);
                textChaveAcesso.Text = mTotal.ToString(string.Format(StringTable.GetString(214666), sConfig));
            } catch (Exception ex) {
                throw;
            }
        }

        /// <summary>
        /// The preview runs before the prices are refreshed. Both read the cost box, which the
        /// price refresh itself does not overwrite.
        /// </summary>
        private void HandleMovementChanged(object sender, EventArgs e) {
            try {
                UpdateStockPreview();
                RefreshMovement();
            } catch (Exception ex) {
                throw;
            }
        }

        /// <summary>
        /// Recomputes unit cost, sale price and final price from the margin and cost boxes and the
        /// selected unit. Cost is divided by the unit's conversion factor. For example, a cost of
        /// 12 with a conversion of 6 gives a unit cost of 2 before rounding.
        /// </summary>
        private void RefreshMovement() {
            decimal mMargem = 0, mPrecoVenda = 0, mCusto = 0, mPrecoFinal = 0, mCustoUnidade = 0, mConvercao = decimal.One;
            Produto produto = default;
            int mConfig = default;
            ProdutoUnidade unidadeSelecionada;
            try {
                decimal.TryParse(textFilterDescription.Text, out mMargem);
                decimal.TryParse(textDetailStock.Text, out mCusto);

                produto = itemSearch.EditValue as Produto;
                if (produto != null) {
                    var sLook = lookUpCategory.EditValue as Unidade;
                    if (sLook != null) {
                        // An identity check. The default unit keeps a factor of 1, and any other
                        // unit takes Convercao from the product unit that equals the selection.
                        if (!ReferenceEquals(sLook, produto.UnidadePadrao)) {
                            unidadeSelecionada = produto.Unidades.Where(i => i.Unidade.Equals(sLook)).ToList().FirstOrDefault();
                            mConvercao = unidadeSelecionada.Convercao;
                        }
                    }

                    mConfig = AppInfo.Configuracao.CasasDecimais;
                    string formato = string.Format(StringTable.GetString(214666), mConfig);

                    mCustoUnidade = Util.Arredondar(mCusto / mConvercao, mConfig, IntConstants.GetIndex(128376) != 0);
                    textCategoryDescription.Text = mCustoUnidade.ToString(formato);

                    // A margin of zero or below leaves the sale price equal to the unit cost.
                    if (mMargem > 0) {
                        mPrecoVenda = Util.AplicarMargem(mCustoUnidade, mMargem);
                    } else {
                        mPrecoVenda = mCustoUnidade;
                    }
                    textDetailBarcode.Text = mPrecoVenda.ToString(formato);

                    decimal mDesconto = 0;
                    decimal.TryParse(textDetailName.Text, out mDesconto);

                    // When both values are zero, the final price box is left untouched and
                    // mPrecoFinal stays 0.
                    if (mPrecoVenda > 0 || mCustoUnidade > 0) {
                        if ((int)AppInfo.Configuracao.TipoCalculoPreco == 0) {
                            // The discount applies to the sale price, or to the unit cost when the
                            // sale price is not positive.
                            mPrecoFinal = Util.AplicarDesconto(mPrecoVenda > 0 ? mPrecoVenda : mCustoUnidade, mDesconto);
                        } else if ((int)AppInfo.Configuracao.TipoCalculoPreco == IntConstants.GetIndex(128380)) {
                            // This mode passes the undivided cost box value to the product's own
                            // cost and price calculations, not the per-unit cost.
                            decimal mCustoTotal = produto.CalcularCusto(mCusto);
                            mPrecoFinal = produto.CalcularPreco(mCustoTotal, mDesconto);
                        }
                        referenceText.Text = mPrecoFinal.ToString(formato);
                    }

                    // Red marks a computed price that differs from the product's stored Preco.
                    // Black covers equal prices and a zero final price.
                    if (mPrecoFinal > 0) {
                        if (produto.Preco != mPrecoFinal) {
                            referenceText.ForeColor = Color.Red;
                            return;
                        }
                    }
                    referenceText.ForeColor = Color.Black;
                }
            } catch (Exception ex) {
                throw;
            }
        }

        private void HandleNoOp(object sender, EventArgs e) {
        }

        /// <summary>
        /// A unit change refreshes the prices only. The stock preview is not recomputed.
        /// </summary>
        private void HandleUnitChanged(object sender, EventArgs e) {
            try {
                RefreshMovement();
            } catch (Exception ex) {
                throw;
            }
        }
    }
}
