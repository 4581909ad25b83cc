/*
 * Manages the item grid of a stock adjustment form. The user picks a category type in cboTipo and
 * a value in the lookup, and every matching product is bulk-loaded as a new adjustment item.
 * Edited cells are saved at once, rows are validated, and the unit-value cell is coloured. The
 * bulk insert and the cell edit both open a transaction on the shared connection and save the
 * adjustment header first while its Codigo is 0, so the items saved after it can take that code.
 * The lookup contents and the bulk filter field both come from the cboTipo index 0 to 4, so the
 * two switches must stay in step.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Controllers.Estoque;
using Gestor.Controllers.Sistema;
using Gestor.Enums;
using Gestor.Models.Estoque;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Views.Estoque
{
    public partial class frmAjusteEstoque : Core.JanelaDados
    {
        /// <summary>
        /// Short alias so the handlers below all reach the form's adjustment controller through one
        /// name.
        /// </summary>
        private AjusteEstoqueController _controller => _ajusteEstoqueController;

        /// <summary>
        /// Asks for confirmation, then passes the current adjustment to the controller to update
        /// product values from the grid. A No answer or no current record does nothing, and any
        /// exception is shown in an error dialog instead of escaping the event.
        /// </summary>
        private void frmAjusteEstoque_atualizarGrid(object sender, ItemClickEventArgs e)
        {
            if (MessageBox.Show("Deseja atualizar o valor do produto na grade através do valor seleciondado?", "Atualização de valores em grade", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    AjusteEstoque ae = RegistroAtual<AjusteEstoque>();
                    if (ae != null)
                    {
                        _controller.AtualizarValoresProdutosDaGrade(ae);
                        // Puts the navigator back into browsing state once the controller call has
                        // returned without an exception.
                        AlterarSituacaoNavegador(SituacaoNavegadorEnum.Navegando);
                        DialogsHelper.ShowInformation("Valores atualizados com sucesso.", null, null);
                    }
                }
                catch (Exception ex)
                {
                    DialogsHelper.ShowError("Erro", ObterMensagemErro(ex));
                }
            }
        }

        /// <summary>
        /// Only runs the WinForms validation of the form's controls; no controller save is called
        /// from this override.
        /// </summary>
        public override void Salvar()
        {
            Validate();
        }

        /// <summary>
        /// Picks the lookup's data source by cboTipo index: 0 groups, 1 subgroups, 2 manufacturers,
        /// 3 families, 4 brands. Any other index, including -1 when nothing is selected, leaves the
        /// lookup with no data source.
        /// </summary>
        private void carregarComboGrupo()
        {
            switch (cboTipo.SelectedIndex)
            {
                case 0:
                    searchLookUpEdit11.Properties.DataSource = _controller.GetAll<ProdutoGrupo>("Descricao", null);
                    return;
                case 1:
                    searchLookUpEdit11.Properties.DataSource = _controller.GetAll<ProdutoSubgrupo>("Descricao", null);
                    return;
                case 2:
                    searchLookUpEdit11.Properties.DataSource = _controller.GetAll<Fabricante>("Descricao", null);
                    return;
                case 3:
                    searchLookUpEdit11.Properties.DataSource = _controller.GetAll<Familia>("Descricao", null);
                    return;
                case 4:
                    searchLookUpEdit11.Properties.DataSource = _controller.GetAll<ProdutoMarca>("Descricao", null);
                    return;
                default:
                    searchLookUpEdit11.Properties.DataSource = null;
                    return;
            }
        }

        private void searchLookUpEdit11_View_BeforeFill(object sender, EventArgs e)
        {
            // Reloading just before the popup fills means a change of cboTipo is reflected the
            // next time the lookup opens, without a separate change handler on the combo.
            carregarComboGrupo();
        }

        private void frmAjusteEstoque_inserirAjuste(object sender, EventArgs e)
        {
            try
            {
                // Only a chosen type passes this check; the switch below maps indexes 0 to 4 to
                // their filter field and rejects any other index.
                if (cboTipo.SelectedIndex < 0)
                {
                    throw new Exception("Só é possível inserir ajustes por fabricante, familia e gruop.");
                }

                // A filter value is required so the product query below is always restricted to
                // one category value.
                if (searchLookUpEdit11.EditValue == null)
                {
                    throw new Exception("Para cenário 5 é obrigatório o preenchimento do campo filtro. Para este cenário, todos os produtos do banco de dados serão filtrados e atualizados, portanto, é obrigatório a filtragem!");
                }

                if (MessageBox.Show("Deseja inserir todos os produtos da base de dados com filtro de" + cboTipo.Text + " (" + searchLookUpEdit11.EditValue.ToString() + ") na grade?", "Atenção!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    var campoFiltro = string.Empty;
                    // Maps the same index to the Produto property used as filter. For example,
                    // index 2 gives "Fabricante", and GetAll<Produto> receives that name with the
                    // lookup's EditValue.
                    switch (cboTipo.SelectedIndex)
                    {
                        case 0:
                            campoFiltro = nameof(Models.Estoque.Produto.ProdutoGrupo);
                            break;
                        case 1:
                            campoFiltro = nameof(Models.Estoque.Produto.ProdutoSubgrupo);
                            break;
                        case 2:
                            campoFiltro = nameof(Models.Estoque.Produto.Fabricante);
                            break;
                        case 3:
                            campoFiltro = nameof(Models.Estoque.Produto.Familia);
                            break;
                        case 4:
                            campoFiltro = nameof(Models.Estoque.Produto.ProdutoMarca);
                            break;
                        default:
                            throw new Exception("Tipo do ajuste não previsto.");
                    }

                    // Materialised once so the count check and the loop work on the same result.
                    var produtos = _controller.GetAll<Produto>(campoFiltro, searchLookUpEdit11.EditValue).ToList();
                    var result = 0;
                    if (produtos.Count > 0)
                    {
                        // With no current record nothing is saved and no message is shown, even
                        // though products were found.
                        AjusteEstoque ajuste = RegistroAtual<AjusteEstoque>();
                        if (ajuste != null)
                        {
                            IDbTransaction trans = Conexao.Instance.BeginTransaction();
                            // Remembers whether the header was new. A header saved inside this
                            // transaction is undone by a rollback, so the catch resets Codigo to 0
                            // and the next attempt saves the header again.
                            bool ajusteNovo = ajuste.Codigo == 0;
                            var novosItens = new List<AjusteEstoqueItem>();
                            try
                            {
                                if (ajuste.Codigo == 0)
                                {
                                    // The header is saved before any item so that its Codigo can
                                    // be copied into each new item's CodigoAjusteEstoque.
                                    _controller.Salvar(ajuste, trans);
                                }

                                foreach (var produto in produtos)
                                {
                                    // Skips products already present in the adjustment, so
                                    // repeating the same filter adds nothing the second time and
                                    // result stays 0.
                                    if (ajuste.AjusteEstoqueItem.Count(a => a.CodigoProduto == produto.Codigo) == 0)
                                    {
                                        // One product without a unit aborts the whole batch: the
                                        // exception reaches the catch, which rolls back every item
                                        // saved earlier in this run.
                                        if (produto.CodigoUnidade == 0)
                                        {
                                            throw new Exception("Produto sem unidade referenciada. Verique o cadastro dos produtos.");
                                        }

                                        Models.Estoque.Unidade unidade = _controller.Get<Models.Estoque.Unidade>(produto.CodigoUnidade);

                                        // A new item starts with zero current and new quantity and
                                        // with the product's price as its current value. The new
                                        // quantity is typed later in the grid and saved by the
                                        // cell-change handler.
                                        AjusteEstoqueItem ital = new AjusteEstoqueItem();
                                        ital.CodigoAjusteEstoque = ajuste.Codigo;
                                        ital.CodigoProduto = produto.Codigo;
                                        ital.CodigoUnidade = unidade.Codigo;
                                        ital.QuantidadeAtual = 0;
                                        ital.QuantidadeNova = decimal.Zero;
                                        ital.ValorAtual = produto.Preco;
                                        ital.Unidade = unidade.Sigla;

                                        // Items are added to the in-memory list before their own
                                        // save; after a rollback the rows added in this run are
                                        // taken out of the list again; CarregarGrade only runs on
                                        // success.
                                        ajuste.AjusteEstoqueItem.Add(ital);
                                        novosItens.Add(ital);
                                        _controller.Salvar(ital, trans);
                                        // Counts only rows added in this run. For example, 10
                                        // matching products with 3 already in the grid give 7.
                                        result += 1;
                                    }
                                }

                                // Committed before reloading, so the grid is rebuilt only after
                                // the transaction succeeds.
                                trans.Commit();
                                CarregarGrade();

                                if (result == 0)
                                {
                                    DialogResult dr = MessageBox.Show("Não foram adicionados produtos a grade pois os mesmos já existem na mesma!", "Atenção!!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    DialogResult dr = MessageBox.Show($"Foram adicionados os {result} produtos a grade de ajuste com sucesso!", "Atenção!!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            catch (Exception ex)
                            {
                                trans.Rollback();
                                foreach (var item in novosItens)
                                {
                                    ajuste.AjusteEstoqueItem.Remove(item);
                                }
                                if (ajusteNovo)
                                {
                                    ajuste.Codigo = 0;
                                }
                                // Rethrown to the outer catch, which shows the error dialog.
                                throw ex;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Nenhum produto localizado de acordo com o filtro utilizado.", "Atenção!!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                DialogsHelper.ShowError("Eror", ObterMensagemErro(ex));
            }
        }

        private void frmAjuste_fecharAposSalvar(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cancels when the first selected handle is not a data row, such as a group row. With no
        /// selection, nothing is cancelled.
        /// </summary>
        private void frmAjusteEstoque_verificarFabricante(object sender, CancelEventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                int selectedRow = gridView1.GetSelectedRows().FirstOrDefault();
                if (!gridView1.IsDataRow(selectedRow))
                {
                    e.Cancel = true;
                }
            }
        }

        private void frmAjusteEstoque_iniciarLinhaGrade(object sender, InitNewRowEventArgs e)
        {
        }

        /// <summary>
        /// Saves each edited item immediately in its own transaction, saving the header first if it
        /// is still new so the item gets a valid CodigoAjusteEstoque. A failure rolls back both
        /// saves and is shown as an error.
        /// </summary>
        private void gridView1_CP1_PiecesQtdeNova_CellValueChanged(object sender, RowObjectEventArgs e)
        {
            AjusteEstoque ajusteEstoque = RegistroAtual<AjusteEstoque>();
            AjusteEstoqueItem ajusteEstoqueItem = (e.Row as AjusteEstoqueItem);
            try
            {
                if (ajusteEstoque != null && ajusteEstoqueItem != null)
                {
                    var transaction = Conexao.Instance.BeginTransaction();
                    try
                    {
                        if (ajusteEstoque.Codigo == 0)
                        {
                            _controller.Salvar(ajusteEstoque, transaction);
                        }

                        // Copied every time because a header saved just above only gets its Codigo
                        // at that point.
                        ajusteEstoqueItem.CodigoAjusteEstoque = ajusteEstoque.Codigo;
                        _controller.Salvar(ajusteEstoqueItem, transaction);
                        transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        throw ex;
                    }
                }
            }
            catch (Exception ex)
            {
                DialogsHelper.ShowError("Eror", ObterMensagemErro(ex));
            }
        }

        /// <summary>
        /// Checks the row against the bound list through ValidarProdutoNaGrade, run via
        /// DialogsHelper.Executar, then rejects a product code of 0. Any exception that reaches the
        /// catch becomes the row's error text and marks the row invalid, so the grid does not
        /// accept the row.
        /// </summary>
        private void validarRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                var aju = (e.Row as AjusteEstoqueItem);
                // The bound list is passed so the validation can compare this row with the other
                // items already in the grid.
                var list = (ajusteEstoqueItemBindingSource.DataSource as List<AjusteEstoqueItem>);
                if (aju != null)
                {
                    DialogsHelper.Executar(this, () => ValidarProdutoNaGrade(aju, list), "");
                }

                if (aju.CodigoProduto == 0)
                {
                    throw new Exception("O código do produto não pode ser vazio/zeros.");
                }
            }
            catch (Exception ex)
            {
                e.ErrorText = ObterMensagemErro(ex);
                e.Valid = false;
            }
        }

        /// <summary>
        /// Only the unit-value column is styled. A current value of 0 turns the cell DeepSkyBlue, a
        /// negative value turns it OrangeRed, and a positive value keeps the default appearance.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (object.ReferenceEquals(e.Column, gridCol_ValorUnitario))
            {
                // The row is read through its handle because the style event carries only the
                // handle, not the bound object.
                AjusteEstoqueItem item = gridView1.GetRow(e.RowHandle) as AjusteEstoqueItem;
                if (item.ValorAtual == 0)
                {
                    e.Appearance.BackColor = System.Drawing.Color.DeepSkyBlue;
                }
                else if (item.ValorAtual < 0)
                {
                    e.Appearance.BackColor = System.Drawing.Color.OrangeRed;
                }
            }
        }

        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
        }
    }
}
