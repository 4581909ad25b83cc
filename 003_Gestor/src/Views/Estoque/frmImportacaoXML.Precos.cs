/*
 * Keeps four linked price editors of the XML import form in step for the selected import item. The
 * purchase unit value plus an increase percentage gives the unit cost, and the cost plus a profit
 * margin gives the sale price. When the user types a cost or a sale price, the code works
 * backwards to the percentage or the margin. Each EditValueChanged handler first checks its editor
 * against the matching stored value of the product from buscarProduto. Only when that editor has
 * focus does it write the typed value into the item from get_importacaiXMLItem and call the
 * recalculation helpers, which read the other editors' text, set a derived editor and copy the
 * result into the item. A grid button handler opens the product form, either to edit the product
 * already linked to an item or to register a new one prefilled from the item.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;

using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;
using Gestor.Atributos;
using SharpBal;
using Gestor.Models;
using System.Linq;
using Gestor;

using Gestor.Models.Estoque;
using Serilog;

using Gestor.Models.Financeiro;
using Gestor.Models.Fiscal;
using Gestor.Models.Servico;
using Dapper;
using System.Drawing;

namespace Gestor.Views.Estoque
{
    public partial class frmImportacaoXML : XtraForm
    {
        /// <summary>
        /// Handles a change of the increase percentage. The product comparison runs on every
        /// change, but recalculation runs only on user edits.
        /// </summary>
        private void txtPercentualAcrescimo_EditValueChanged(object sender, EventArgs e)
        {
            Produto produto = buscarProduto();
            ImportacaoXMLItem importacaoItem = get_importacaiXMLItem();

            if (produto != null)
            {
                destacarDiferenca(txtPercentualAcrescimo, produto.PercentualAcrescimo);
            }
            else
            {
                // With no product found, the back colour is reset instead of being compared.
                txtPercentualAcrescimo.BackColor = Color.Empty;
            }

            // The Focused check limits recalculation to edits made by the user. The helpers set
            // other editors' EditValue, which raises those editors' own handlers, and because
            // those editors lack focus their handlers only refresh the colour instead of
            // recalculating back and forth.
            if (txtPercentualAcrescimo.Focused)
            {
                if (importacaoItem != null)
                {
                    importacaoItem.PercentualAcrescimo = Convert.ToDecimal(txtPercentualAcrescimo.EditValue);
                }

                // Cost must be updated before the sale price, because recalcularPrecoVenda reads
                // the cost editor's text.
                recalcularCustoUnitario();
                recalcularPrecoVenda();
            }
        }

        private void txtCustoUnitario_EditValueChanged(object sender, EventArgs e)
        {
            Produto produto = buscarProduto();

            if (produto != null)
            {
                destacarDiferenca(txtCustoUnitario, produto.ValorCusto);
            }
            else
            {
                txtCustoUnitario.BackColor = Color.Empty;
            }

            // Typing a cost works the percentage back from the unit value, then pushes the new
            // cost forward into the sale price using the current margin.
            if (txtCustoUnitario.Focused)
            {
                recalcularPercentualAcrescimo();
                recalcularPrecoVenda();
            }
        }

        private void txtMargemLucro_EditValueChanged(object sender, EventArgs e)
        {
            Produto produto = buscarProduto();

            if (produto != null)
            {
                destacarDiferenca(txtMargemLucro, produto.MargemLucro);
            }
            else
            {
                txtMargemLucro.BackColor = Color.Empty;
            }

            if (txtMargemLucro.Focused)
            {
                ImportacaoXMLItem importacaoItem = get_importacaiXMLItem();
                if (importacaoItem != null)
                {
                    importacaoItem.MargemLucro = Convert.ToDecimal(txtMargemLucro.EditValue);
                }

                // Only the sale price depends on the margin, so the cost and the percentage stay
                // as they are.
                recalcularPrecoVenda();
            }
        }

        private void txtPrecoVenda_EditValueChanged(object sender, EventArgs e)
        {
            Produto produto = buscarProduto();
            ImportacaoXMLItem importacaoItem = get_importacaiXMLItem();

            if (produto != null)
            {
                destacarDiferenca(txtPrecoVenda, produto.ValorVenda);
            }
            else
            {
                txtPrecoVenda.BackColor = Color.Empty;
            }

            if (txtPrecoVenda.Focused)
            {
                if (importacaoItem != null)
                {
                    importacaoItem.PrecoVenda = Convert.ToDecimal(txtPrecoVenda.EditValue);
                }

                // Typing a sale price leaves the cost untouched and solves for the margin instead.
                recalcularMargemLucro();
            }
        }

        /// <summary>
        /// Cost is the unit value raised by the percentage, for example 10 and 20% give 10 + 10 ×
        /// 0.2 = 12. The result is also stored as the item's CustoUnitario.
        /// </summary>
        private void recalcularCustoUnitario()
        {
            Decimal valorUnitario = 0, percentual = 0;
            Validacao.validarDecimal(this.txtvalorunitario.Text, out valorUnitario);
            Validacao.validarDecimal(this.txtPercentualAcrescimo.Text, out percentual);
            this.txtCustoUnitario.EditValue = valorUnitario + (valorUnitario * (percentual / 100));
            ImportacaoXMLItem importacaoItem = get_importacaiXMLItem();
            if (importacaoItem != null)
            {
                importacaoItem.CustoUnitario = Convert.ToDecimal(this.txtCustoUnitario.EditValue);
            }
        }

        /// <summary>
        /// Sale price is the cost raised by the margin on cost, for example cost 12 and margin 50%
        /// give 12 + 6 = 18, stored as the item's PrecoVenda.
        /// </summary>
        private void recalcularPrecoVenda()
        {
            Decimal custo = 0, margem = 0;

            Validacao.validarDecimal(this.txtCustoUnitario.Text, out custo);
            Validacao.validarDecimal(this.txtMargemLucro.Text, out margem);

            this.txtPrecoVenda.EditValue = custo + (custo * (margem / 100));
            ImportacaoXMLItem importacaoItem = get_importacaiXMLItem();
            if (importacaoItem != null)
            {
                importacaoItem.PrecoVenda = Convert.ToDecimal(this.txtPrecoVenda.EditValue);
            }
        }

        /// <summary>
        /// Inverse of recalcularPrecoVenda: cost 12 and price 18 give (18 − 12) / 12 × 100 = 50. A
        /// zero cost yields a margin of 0 rather than dividing by zero.
        /// </summary>
        private void recalcularMargemLucro()
        {
            Decimal custo = 0, venda = 0, valorUnitario = 0;

            Validacao.validarDecimal(this.txtCustoUnitario.Text, out custo);
            Validacao.validarDecimal(this.txtPrecoVenda.Text, out venda);
            Validacao.validarDecimal(this.txtvalorunitario.Text, out valorUnitario);

            this.txtMargemLucro.EditValue = custo != 0 ? ((venda - custo) / custo) * 100 : 0;
            ImportacaoXMLItem importacaoItem = get_importacaiXMLItem();
            if (importacaoItem != null)
            {
                importacaoItem.MargemLucro = Convert.ToDecimal(this.txtMargemLucro.EditValue);
            }
        }

        /// <summary>
        /// Uses the same margin formula as recalcularMargemLucro, but only sets the editor and does
        /// not write the margin into the import item.
        /// </summary>
        private void calcularMargemLucro()
        {
            Decimal custo = 0, venda = 0, valorUnitario = 0;

            Validacao.validarDecimal(this.txtCustoUnitario.Text, out custo);
            Validacao.validarDecimal(this.txtPrecoVenda.Text, out venda);
            Validacao.validarDecimal(this.txtvalorunitario.Text, out valorUnitario);

            this.txtMargemLucro.EditValue = custo != 0 ? ((venda - custo) / custo) * 100 : 0;
        }

        /// <summary>
        /// Inverse of recalcularCustoUnitario: cost 12 on a unit value of 10 gives (12 − 10) / 10 ×
        /// 100 = 20, and a zero unit value yields 0.
        /// </summary>
        private void recalcularPercentualAcrescimo()
        {
            Decimal custo = 0, valorUnitario = 0;

            Validacao.validarDecimal(this.txtCustoUnitario.Text, out custo);
            Validacao.validarDecimal(this.txtvalorunitario.Text, out valorUnitario);

            this.txtPercentualAcrescimo.EditValue = valorUnitario != 0 ? ((custo - valorUnitario) / valorUnitario) * 100 : 0;
            ImportacaoXMLItem importacaoItem = get_importacaiXMLItem();
            if (importacaoItem != null)
            {
                importacaoItem.PercentualAcrescimo = Convert.ToDecimal(this.txtPercentualAcrescimo.EditValue);
            }
        }

        /// <summary>
        /// Button handler for the item grid's product cell. The Glyph button edits the linked
        /// product, and the Plus button starts a new product from the item data.
        /// </summary>
        private void ImportXML_Nfe(object sender, ButtonPressedEventArgs e)
        {
            ImportacaoXMLItem item = get_importacaiXMLItem();

            // With no linked product, the Glyph button does nothing.
            if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                //Produto já vinculado ao item: abrir para edição
                if (item.Produto != null)
                {
                    // The loading screen and the item are handed to the FormClosed callback, so
                    // produtoEditadoFechado receives both once the product form closes.
                    var carregamento = TelaCarregamento.exibir(this, "Cadastro de produto");
                    frmProduto frmProduto = new frmProduto();
                    frmProduto.InjectionDependenceResolverIoC(new ViewFormProduto());
                    frmProduto.FormClosed += (s, args) => produtoEditadoFechado(item, carregamento);
                    // The supplier code and NCM from the XML overwrite the product's values before
                    // binding, so the form opens showing the invoice's data.
                    item.Produto.CodigoFornecedor = item.cProd;
                    item.Produto.NCM = item.NCM;
                    frmProduto.referenteImportacao = true;
                    //Colocar valores
                    frmProduto.BindForm(item.Produto);
                    frmProduto.Show();
                    frmProduto.BringToFront();
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Plus)
            {
                //Validar de você selecionou uma importação
                ImportacaoXML importacaoSelecionada = bindingSourceImportacaoXML.Current as ImportacaoXML;
                // A new product is prefilled only when the import grid has rows, and
                // importacaoSelecionada supplies its supplier id.
                if (gridViewImportacaXML.RowCount > 0)
                {
                    //Conjunto cadastro de produto
                    Produto produto = new Produto();
                    // A barcode that equals CodigoBarrasInvalido after trimming becomes an empty
                    // string. Otherwise the untrimmed cEAN is kept.
                    produto.CodigoBarra = item.cEAN.Trim() != CodigoBarrasInvalido ? item.cEAN : string.Empty;
                    produto.Descricao = item.xProd;
                    produto.CEST = item.CEST;
                    // Cost and sale price both start at the XML unit value, so a new product has
                    // no margin until it is edited.
                    produto.ValorCusto = Validacao.converterDecimal((object)item.ValorUnitario, 2, true);
                    produto.ValorVenda = Validacao.converterDecimal((object)item.ValorUnitario, 2, true);
                    produto.IdFornecedor = importacaoSelecionada.IdFornecedor;
                    produto.NCM = item.NCM;
                    produto.CodigoFornecedor = item.cProd;
                    //Carrega as unidades
                    Gestor.Models.Estoque.Unidade unidade = unidades.Where(u => u.Descricao == item.UnidadeComercial).FirstOrDefault();
                    if (unidade != null)
                    {
                        produto.IdUnidade = unidade.Id;
                    }
                    var carregamento = TelaCarregamento.exibir(this, "Cadastro de produto");
                    //Próximo formulário a aparecer ao usuário
                    frmProduto frmProduto = new frmProduto();
                    frmProduto.InjectionDependenceResolverIoC(new ViewFormProduto());
                    frmProduto.referenteImportacao = false;
                    // The closing callback captures this Produto, so produtoNovoFechado receives
                    // the same instance that was bound to the form.
                    frmProduto.FormClosed += (s, args) => produtoNovoFechado(item, produto, carregamento);
                    //Colocar valores
                    frmProduto.BindForm(produto);
                    frmProduto.Show();
                    frmProduto.BringToFront();
                }
            }
        }
    }
}
