/*
 * Shows the details of the imported invoice item focused in a grid and recalculates its values
 * when the user edits them. A change of focused row calls CarregarItemSelecionado, which calls
 * PreencherCampos; that method clears every label and editor, then fills them from the item. The
 * Validated handlers act only on a user edit in a focused editor. They read the focused row again,
 * parse the text into the item and hand the item to CalcularValoresItem, or, for quantity, to
 * CalcularTotalItem. The shared state is the grid's focused row and the editors, which serve both
 * as display and as input.
 */
using System;
using System.Windows.Forms;
using Gestor.Classes;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Singletons;

namespace Gestor
{
    public partial class frmDadosImportacaoXML : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Writes the quantity and COFINS percent into their editors, then puts the line total in
        /// firstTextEdit. The table price is PrecoProduto when it is positive, otherwise
        /// PrecoVendaAtual: PrecoProduto 0 and PrecoVendaAtual 8 give 8. If the item or its product
        /// is null, or the price or quantity is not positive, firstTextEdit is not assigned and
        /// keeps its earlier value.
        /// </summary>
        private void CalcularTotalItem(XmlItemNotaFiscal item)
        {
            decimal precoTabela = 0;
            if (item != null)
            {
                if (item.Produto != null)
                {
                    precoTabela = item.PrecoProduto > decimal.Zero
                        ? item.PrecoProduto
                        : item.PrecoVendaAtual;
                    textEditFreight.EditValue = item.Quantidade;
                    textEditCofins.EditValue = item.Produto.PercentualCOFINS;
                    if (precoTabela > decimal.Zero)
                    {
                        if (item.Quantidade > decimal.Zero)
                        {
                            // With price-times-quantity, price 12.50 and quantity 4 give 50.00,
                            // and the method returns before the product's own calculation. That
                            // calculation also receives the table price.
                            if (AppInfo.Configuracao.TipoCalculoTotal == TipoCalculoTotal.PrecoVezesQuantidade)
                            {
                                firstTextEdit.EditValue = precoTabela * item.Quantidade;
                                return;
                            }
                            firstTextEdit.EditValue = item.Produto.CalcularValorTotal(precoTabela, item.Quantidade);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works back from the total to a quantity, using the same table-price choice as
        /// CalcularTotalItem. A total of 100 at a table price of 8 gives a quantity of 12.5.
        /// </summary>
        private void CalcularValorLiquido(XmlItemNotaFiscal item)
        {
            decimal precoTabela = 0;
            if (item != null)
            {
                precoTabela = item.PrecoProduto > decimal.Zero
                    ? item.PrecoProduto
                    : item.PrecoVendaAtual;
                // Both values must be positive: a zero table price would make the division throw,
                // and a non-positive price or total resets the quantity to zero.
                if (item.ValorTotal > decimal.Zero && precoTabela > decimal.Zero)
                {
                    item.Quantidade = item.ValorTotal / precoTabela;
                }
                else
                {
                    item.Quantidade = decimal.Zero;
                }
                // The item keeps the unrounded quotient. Only the value shown in textEditFreight
                // is rounded, with settings read from IntConstants.
                textEditFreight.EditValue = Util.ArredondarValor(item.Quantidade,
                    IntConstants.GetIndex(106492), IntConstants.GetIndex(106496) != 0);
            }
        }

        /// <summary>
        /// Clearing everything first means a null item, or an item without a Produto, leaves blank
        /// fields instead of the previous row's values. The three labels are filled whenever the
        /// item exists, even if it has no product.
        /// </summary>
        private void PreencherCampos(XmlItemNotaFiscal item)
        {
            labelCaption6.ResetText();
            labelCaption8.ResetText();
            labelCaption10.ResetText();
            textEditIcms.ResetText();
            textEditTaxBase.ResetText();
            textEditIi.ResetText();
            secondTextEdit.ResetText();
            textEditCofins.ResetText();
            firstTextEdit.ResetText();
            textEditInsurance.ResetText();
            textEditOtherCharges.ResetText();
            textEditFreight.ResetText();
            textEditAddition.ResetText();
            textEditDiscount.ResetText();
            textEditNetValue.ResetText();
            textEditDeduction.ResetText();

            if (item != null)
            {
                labelCaption8.Text = item.NumeroNotaFiscal;
                labelCaption6.Text = item.ChaveNFes;
                labelCaption10.Text = item.DescricaoProduto;

                if (item.Produto != null)
                {
                    // Only ICMS, insurance and the current sale price are rounded for display. The
                    // other values are shown exactly as stored.
                    textEditIcms.EditValue = Util.Arredondar(item.Produto.PercentualICMS,
                        IntConstants.GetIndex(106500), IntConstants.GetIndex(106504) != 0);
                    textEditInsurance.EditValue = Util.Arredondar(item.ValorSeguro,
                        IntConstants.GetIndex(106508), IntConstants.GetIndex(106512) != 0);
                    textEditTaxBase.EditValue = Util.Arredondar(item.PrecoVendaAtual,
                        IntConstants.GetIndex(106516), IntConstants.GetIndex(106520) != 0);
                    textEditIi.EditValue = item.Produto.PercentualII;
                    secondTextEdit.EditValue = item.PrecoProduto;
                    textEditOtherCharges.EditValue = item.Produto.ValorOutrasDespesas;
                    textEditFreight.EditValue = item.Quantidade;
                    textEditCofins.EditValue = item.Produto.PercentualCOFINS;
                    firstTextEdit.EditValue = item.ValorTotal;
                    textEditAddition.Text = item.Acrescimo;
                    textEditDiscount.Text = item.Produto.TabelaDesconto != null
                        ? item.Produto.TabelaDesconto.Descricao
                        : "";
                    textEditNetValue.EditValue = item.ValorLiquido;
                    textEditDeduction.EditValue = item.ValorDeducao;
                    // Runs last, after every editor holds the new item's values.
                    PreencherCamposItem();
                }
            }
        }

        private void CarregarItemSelecionado()
        {
            // If the focused row is null or is not an XmlItemNotaFiscal, the as cast yields null,
            // and PreencherCampos then only clears the fields.
            XmlItemNotaFiscal item = gridItens.GetFocusedRow() as XmlItemNotaFiscal;
            PreencherCampos(item);
        }

        private void OnGridFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            CarregarItemSelecionado();
        }

        private void OnIcmsEditValidated(object sender, EventArgs e)
        {
            // The focus and IsModified checks limit the update to a change the user made in
            // textEditTaxBase. Other editors losing focus do not touch the item.
            if (textEditTaxBase.Focused)
            {
                if (textEditTaxBase.IsModified)
                {
                    XmlItemNotaFiscal item = gridItens.GetFocusedRow() as XmlItemNotaFiscal;
                    if (item != null)
                    {
                        decimal precoVenda = 0;
                        // If the text does not parse, TryParse sets precoVenda to 0, and that zero
                        // is stored as the sale price. Parsing follows the current culture.
                        bool parse = Decimal.TryParse(textEditTaxBase.Text, out precoVenda);
                        item.PrecoVendaAtual = precoVenda;
                        CalcularValoresItem(item);
                    }
                }
            }
        }

        private void OnCstEditValidated(object sender, EventArgs e)
        {
            if (textEditIi.Focused)
            {
                if (textEditIi.IsModified)
                {
                    XmlItemNotaFiscal item = gridItens.GetFocusedRow() as XmlItemNotaFiscal;
                    if (item != null)
                    {
                        decimal percentual = 0;
                        // As with the sale price, text that does not parse stores a percentage of
                        // 0.
                        bool parse = Decimal.TryParse(textEditIi.Text, out percentual);
                        item.PercentualII = percentual;
                        CalcularValoresItem(item);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the other handlers, this one recalculates the focused item without checking focus
        /// or modification, every time its event fires.
        /// </summary>
        private void AtualizarCamposItem(object sender, EventArgs e)
        {
            XmlItemNotaFiscal item = gridItens.GetFocusedRow() as XmlItemNotaFiscal;
            if (item != null)
            {
                CalcularValoresItem(item);
            }
        }

        private void OnQuantidadeValidated(object sender, EventArgs e)
        {
            if (textEditFreight.Focused)
            {
                if (textEditFreight.IsModified)
                {
                    XmlItemNotaFiscal item = gridItens.GetFocusedRow() as XmlItemNotaFiscal;
                    if (item != null)
                    {
                        decimal quantidade = 0;
                        bool parse = Decimal.TryParse(textEditFreight.Text, out quantidade);
                        item.Quantidade = quantidade;
                        // The order matters: CalcularTotalItem writes firstTextEdit, and that
                        // value is then read back into ValorTotal. When the price or quantity is
                        // not positive, the editor keeps its old content, so ValorTotal takes that
                        // old value. A null EditValue converts to 0.
                        CalcularTotalItem(item);
                        item.ValorTotal = Convert.ToDecimal(firstTextEdit.EditValue);
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the item fields on every paint of the TextEdit. It then draws a border only
        /// when the editor has a BorderColor set. The border is the visible clip area inflated by
        /// IntConstants amounts, drawn with a pen width also taken from IntConstants.
        /// </summary>
        private void OnDesenharCampo(object sender, PaintEventArgs e)
        {
            PreencherCamposItem();
            var textEdit = sender as TextEdit;
            if (textEdit.Properties.Appearance.BorderColor == Color.Empty) return;

            RectangleF rect = e.Graphics.VisibleClipBounds;
            rect.Inflate(IntConstants.GetFloat(106524), IntConstants.GetFloat(106528));
            e.Graphics.DrawRectangle(
                new Pen(textEdit.Properties.Appearance.BorderColor, IntConstants.GetFloat(106532)),
                rect.X, rect.Y, rect.Width, rect.Height);
        }

        private void OnPaintPlaceholder(object sender, PaintEventArgs e)
        {
        }

        private void OnEmptyChanged(object sender, EventArgs e)
        {
        }
    }
}
