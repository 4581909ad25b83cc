/*
 * Drives the item section of a stock movement form. When the product, unit, quantity or sale price
 * changes, it recomputes the converted quantity, the total value and the transfer value shown in
 * text boxes. Saving an item repeats the unit conversion from the same inputs and adds the
 * resulting item to the current movement. A product's alternative unit supplies a stock quantity
 * that either divides or multiplies the typed quantity, depending on that unit's calculation type.
 * The transfer value and the transfer factor feed each other: one handler derives the value from
 * the factor, and another derives the factor from a typed value.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Gestor.Controllers.Estoque;
using Gestor.Controllers.Financeiro;
using Gestor.Controllers.Servico;
using Gestor.Enums;
using Gestor.Models.Estoque;
using Gestor.Models.Financeiro;
using Gestor.Models.Servico;
using Gestor.Views.Core;
using Gestor.Views.Financeiro;
using Gestor.Views.Pessoas;
using Serilog;
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using Log = Gestor.Utils.Application.Log;

namespace Gestor.Views.Estoque
{
    public partial class frmMovEstoque : JanelaDados
    {
        /// <summary>
        /// Reloads the items grid, then recalculates the totals for the newly selected product.
        /// </summary>
        private void LupProduto_EditValueChanged(object sender, EventArgs e)
        {
            CarregaGridItensDaMov();
            CalculaValTotalAqui();
        }

        private void rdpNotaEntrada_SelectedIndexChanged(object sender, EventArgs e)
        {
            CarregaGridItensDaMov();
        }

        private void txtQuantidade_LostFocus(object sender, EventArgs e)
        {
            CalculaValTotalAqui();
        }

        /// <summary>
        /// Fills txtTotal, txtTotalValor and txtNovoValVenda from the current inputs. It is called
        /// by the product, unit, quantity and sale-price handlers, and by btnLimparTransferencia
        /// when no factor is entered.
        /// </summary>
        private void CalculaValTotalAqui()
        {
            decimal valVenda;
            decimal qTd;
            decimal novoTransferenciaValor = 0;
            decimal multi = 1;
            // Division is the default; only a product-unit row flagged Multiplicar switches the
            // conversion to multiplying.
            var tipoCalcTotalVenda = TipoCalculoProdutoUnidadeEnum.Dividir;
            _ = txtValVenda.Text.ConvertTo(out valVenda);
            _ = txtQuantidade.Text.ConvertTo(out qTd);

            var produto = lupProdutoS.EditValue as Produto;
            if (produto != null)
            {
                int? iLupUnidMedida = lupUnidMedida.EditValue as int?;

                // The conversion lookup runs only when a unit is chosen and it differs from the
                // product's own unit.
                if (iLupUnidMedida.HasValue && iLupUnidMedida != (int)produto.ProdUnidadeMedidaId)
                {
                    // SingleOrDefault expects at most one product-unit row for this product and
                    // unit; more than one row would throw.
                    var prodUnidade = _produtoController.ListaProdutoUnidade(produto.ProdProdutoId, iLupUnidMedida).SingleOrDefault();

                    if (prodUnidade != null)
                    {
                        multi = prodUnidade.ProdUnidadeQuantEstoque;

                        if (prodUnidade.ProdUnidadeTipoCalculoEnum == TipoCalculoProdutoUnidadeEnum.Multiplicar)
                            tipoCalcTotalVenda = prodUnidade.ProdUnidadeTipoCalculoEnum;
                    }
                }
            }

            // multi stays 1 when no unit is chosen, the chosen unit is the product's own unit, or
            // no matching product-unit row exists, so the quantity passes through unchanged.
            // Example: 12 entered with a unit whose stock quantity is 6 gives 2.0000 when dividing.
            // A stored stock quantity of zero gives a zero total when dividing.
            decimal valTotal;
            if (tipoCalcTotalVenda == TipoCalculoProdutoUnidadeEnum.Multiplicar)
                valTotal = (qTd * multi).Round(4, true);
            else
                valTotal = multi != 0 ? (qTd / multi).Round(4, true) : 0;

            txtTotal.Text = valTotal.ToString(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalDigits.ToLongFormat());

            decimal valTotalValor;
            // With no sale price, the converted quantity stands in as the total value. Example: a
            // total of 2 with price 5.50 gives 11.00, while a total of 2 with price 0 gives 2.
            if (valVenda != 0)
                valTotalValor = valTotal * valVenda;
            else
                valTotalValor = valTotal;

            txtTotalValor.Text = valTotalValor.ToString(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalDigits.ToLongFormat());

            decimal fator;
            bool validFator = txtFatorTransferencia.Text.ConvertTo(out fator);

            // When both totals are zero, txtNovoValVenda keeps its previous text and
            // novoTransferenciaValor stays 0, so the colour check below turns the text black.
            if (valTotalValor != 0 || valTotal != 0)
            {
                // In ValorTotal mode, the total value (or the converted quantity when there is no
                // value) is multiplied by the factor; for example, total value 11 with factor 1.2
                // gives 13.2. The other mode passes the raw typed quantity, not the converted one,
                // to MovEstoqueCalculo.
                if (Config.VlrVendaInformadoMovEstoque == TipoGravacaoVecInformadoMovEstoqueEnum.ValorTotal)
                {
                    novoTransferenciaValor = (valTotalValor != 0 ? valTotalValor : valTotal) * fator;
                }
                else
                {
                    decimal quantSaida = MovEstoqueCalculo.CalculaQuantidadeSaida(produto, qTd);
                    novoTransferenciaValor = MovEstoqueCalculo.CalculaValorTransferencia(produto, quantSaida, fator);
                }

                txtNovoValVenda.Text = novoTransferenciaValor.ToString(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalDigits.ToLongFormat());
            }

            // The new value shows in red when the product's cost exceeds it. It shows in black
            // otherwise, including when it is zero or no product is selected.
            if (novoTransferenciaValor != 0 && produto != null && produto.ProdValCusto > novoTransferenciaValor)
            {
                txtNovoValVenda.ForeColor = Color.Red;
                return;
            }

            txtNovoValVenda.ForeColor = Color.Black;
        }

        private void CalcularCusto()
        {
        }

        /// <summary>
        /// With a factor present, the new value is recomputed directly as total value times factor,
        /// falling back to the quantity when the total value is zero. For example, total value 0,
        /// quantity 3 and factor 2 give 6. Without a factor, the full recalculation runs instead.
        /// </summary>
        private void btnLimparTransferencia_Click(object sender, EventArgs e)
        {
            if (txtFatorTransferencia.IsNotEmpty())
            {
                decimal valTotalValor;
                decimal qTd;
                decimal fator;
                _ = txtTotalValor.Text.ConvertTo(out valTotalValor);
                _ = txtQuantidade.Text.ConvertTo(out qTd);
                _ = txtFatorTransferencia.Text.ConvertTo(out fator);

                if (valTotalValor == 0)
                    valTotalValor = qTd;

                decimal valTotal = valTotalValor * fator;

                txtNovoValVenda.Text = valTotal.ToString(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalDigits.ToLongFormat());
                return;
            }

            CalculaValTotalAqui();
        }

        /// <summary>
        /// Back-computes the transfer factor from a typed new value, and changes nothing unless
        /// both the total value and the new value are nonzero. The result goes into
        /// txtFatorTransferencia, which btnLimparTransferencia and the save handler read.
        /// </summary>
        private void txtCustoTotal_EditValueChanged(object sender, EventArgs e)
        {
            if (txtNovoValVenda.IsNotEmpty())
            {
                decimal novoValor;
                decimal valTotalValor;
                decimal qTd;
                _ = txtNovoValVenda.Text.ConvertTo(out novoValor);
                _ = txtTotalValor.Text.ConvertTo(out valTotalValor);
                _ = txtQuantidade.Text.ConvertTo(out qTd);

                if (valTotalValor != 0 && novoValor != 0)
                {
                    decimal fator = MovEstoqueCalculo.CalculaFator(qTd, valTotalValor, novoValor);
                    txtFatorTransferencia.Text = fator.ToString(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalDigits.ToLongFormat());
                }
            }
        }

        /// <summary>
        /// The conversion factor depends on the chosen unit, so the grid and the totals are both
        /// refreshed.
        /// </summary>
        private void lupUnidMedida_EditValueChanged(object sender, EventArgs e)
        {
            CarregaGridItensDaMov();
            CalculaValTotalAqui();
        }

        private void txtValVenda_LostFocus(object sender, EventArgs e)
        {
            CalculaValTotalAqui();
        }

        /// <summary>
        /// Builds a MovEstoqueItem and adds it to the movement returned by RegistroAtual. The unit
        /// conversion mirrors CalculaValTotalAqui but is redone here from the quantity text rather
        /// than read from txtTotal. Any exception, including the missing-product one, is shown as
        /// an alert, and the inputs are left as they were.
        /// </summary>
        private void btnGravarItem_Click(object sender, EventArgs e)
        {
            try
            {
                bool validQuantN = txtQuantidade.Text.ConvertTo(out decimal qTdN);
                txtValCusto.Text.ConvertTo(out decimal valCusto);
                bool validVenda = txtValVenda.Text.ConvertTo(out decimal valVenda);
                bool validTotal = txtTotalValor.Text.ConvertTo(out decimal valTotal);
                bool validFator = txtFatorTransferencia.Text.ConvertTo(out decimal fator);
                bool validNovoTransferencia = txtNovoValVenda.Text.ConvertTo(out decimal novoTransferenciaValor);

                decimal multi = 1;
                var tipoCalcTotalVenda = TipoCalculoProdutoUnidadeEnum.Dividir;
                // A missing product aborts the save through the catch block below.
                if (!(lupProdutoS.EditValue is Produto produto))
                    throw new Exception("Produto não selecionado.");

                int? iLupUnidMedida = lupUnidMedida.EditValue as int?;
                if (iLupUnidMedida != (int)produto.ProdUnidadeMedidaId)
                {
                    var prodUnidade = _produtoController.ListaProdutoUnidade(produto.ProdProdutoId, iLupUnidMedida).SingleOrDefault();

                    if (prodUnidade != null)
                    {
                        multi = prodUnidade.ProdUnidadeQuantEstoque;

                        if (prodUnidade.ProdUnidadeTipoCalculoEnum == TipoCalculoProdutoUnidadeEnum.Multiplicar)
                            tipoCalcTotalVenda = prodUnidade.ProdUnidadeTipoCalculoEnum;
                    }
                }

                decimal valoTotal;
                if (tipoCalcTotalVenda == TipoCalculoProdutoUnidadeEnum.Multiplicar)
                    valoTotal = (qTdN * multi).Round(4, true);
                else
                    valoTotal = (qTdN / multi).Round(4, true);

                // The cost is converted the opposite way from the quantity, so the line total
                // keeps its value. Example: 12 units at cost 1.50 with a stock quantity of 6
                // become 2 units at 9.00, a total of 18.
                decimal valTotalValor = tipoCalcTotalVenda == TipoCalculoProdutoUnidadeEnum.Multiplicar ? (valCusto / multi) : (valCusto * multi);

                var movItem = new MovEstoqueItem();
                movItem.SetProdProdutoId(produto.ProdProdutoId);
                movItem.SetProdCodBarras(produto.ProdCodBarras);
                movItem.SetProdQuantF(valoTotal);
                movItem.SetProdValVenda(valVenda);
                // ProdValTotalVenda takes the parsed txtTotalValor value. ProdValTotal and
                // ProdvalTotalTransferencia both take converted quantity times converted cost.
                movItem.SetProdValTotalVenda(valTotal);
                movItem.SetProdFatorTransferencia(fator);
                movItem.SetProdNovoValVenda(novoTransferenciaValor);
                movItem.SetProdValCusto(valTotalValor);
                movItem.SetMovCancelarItem(chcCanItem.Checked);
                movItem.SetProdValTotal(valoTotal * valTotalValor);
                movItem.SetProdValDesconto(0);
                movItem.SetProdvalTotalTransferencia(valoTotal * valTotalValor);
                movItem.SetCFOPId(lupCFOP.EditValue.ToInt());
                movItem.SetProdUnidadeMedidaId(lupUnidMedida.EditValue.ToInt());

                // The grid refresh and the clearing of the product inputs only run when the add
                // did not throw.
                _controllerMovEstoque.MovEstoqueItemAdicionar(RegistroAtual<MovEstoque>(), movItem);

                grcMovEstoqueItem.RefreshDataSource();

                LimparGrupoProdutoAqui();
            }
            catch (Exception ex)
            {
                Alerta(string.Format(_msgErroGravar, _nomeTela), ex.Message);
            }
        }

        private void lupProdutoS_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Asks for confirmation; on Yes, it cancels the current movement through the controller
        /// and turns editing off.
        /// </summary>
        private void CancelarMovEstoque()
        {
            if (PlQuestion.Show("Deseja cancelar esta movimentação?", "Cancelar movimentação") == DialogResult.Yes)
            {
                _controllerMovEstoque.MovEstoqueCancelar(RegistroAtual<MovEstoque>());
                HabilitaEdicao(false);
                PlSuccess.Show("Movimentação cancelada com sucesso.", null, null);
            }
        }

        /// <summary>
        /// Follows the same flow as cancelling, and also passes barBtnCancelarMov to AtualizaBotoes
        /// after reactivating.
        /// </summary>
        private void ReativarMovEstoque()
        {
            if (PlQuestion.Show("Deseja reativar esta movimentação?", "Reativar movimentação") == DialogResult.Yes)
            {
                _controllerMovEstoque.MovEstoqueReativar(RegistroAtual<MovEstoque>());
                HabilitaEdicao(false);
                PlSuccess.Show("Movimentação reativada com sucesso.", null, null);
                AtualizaBotoes(barBtnCancelarMov);
            }
        }

        /// <summary>
        /// Status "A" leads to cancelling, and any other status leads to reactivation. Errors are
        /// only logged with the exception message, and AtualizaTela runs in every case, including
        /// after a declined confirmation.
        /// </summary>
        private void barBtnCancelarMov_ItemClick(object sender, ItemClickEventArgs e)
        {
            var movEstoque = RegistroAtual<MovEstoque>();
            try
            {
                if (movEstoque.MovStatus == "A")
                    CancelarMovEstoque();
                else
                    ReativarMovEstoque();
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao alterar a situação da movimentação", ex.Message);
            }
            finally
            {
                AtualizaTela();
            }
        }
    }
}
