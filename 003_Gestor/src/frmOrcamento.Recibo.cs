/*
 * Issues receipts and drives the grids and buttons of the budget form. Most routines read the
 * current Orcamento from bsDados and query through the shared Gestor.Sessao. The products grid's
 * key and selection handlers open the focused product. The focused row of the items grid decides
 * which similar products itemGrid lists. The receipt button's visibility depends on the usage
 * level and on any open service-order form. Every method wraps its body in an outer try/catch that
 * hands the exception and its locals to ExceptionLogger and rethrows. The receipt and lookup
 * routines also catch inner errors and show them to the user instead.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Controles;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate;
using Singletons;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmOrcamento : JanelaPadrao
    {
        /// <summary>
        /// Opens a session and makes sure one Recibo exists for the current budget, creating it
        /// with the current time if none does. It then loads the receipt report and shows it with a
        /// single parameter naming the budget id; for budget 42 the parameter reads "Recibo Número:
        /// 42". Errors inside the inner block are shown to the user and not rethrown. Only failures
        /// before that block, such as opening the session, reach the outer logger.
        /// </summary>
        private void OnReceiptButtonClick(object sender, ItemClickEventArgs e)
        {
            // Declared outside the try blocks so the outer catch can pass them to the logger.
            Relatorio relatorio = null;
            Exception erro = null;

            try
            {
                var orcamento = bsDados.Current as Orcamento;
                Gestor.Sessao.OpenSession();
                try
                {
                    // Verificar se já existe um recibo para este orçamento
                    var reciboExistente = Gestor.Sessao.QueryOver<Recibo>()
                        .Where(r => r.Orcamento.Id == orcamento.Id)
                        .Take(1).SingleOrDefault();

                    // Se não existir, criar um novo
                    if (reciboExistente == null)
                    {
                        // A receipt is saved only when the query found none, so repeated clicks
                        // reuse the first receipt instead of adding another for the same budget.
                        var novoRecibo = new Recibo();
                        novoRecibo.Orcamento = orcamento;
                        novoRecibo.DataEmissao = DateTime.Now;
                        bool retorno = novoRecibo.Salvar();
                    }

                    // The same string-table entry picks the report and is passed to the viewer as
                    // its title.
                    relatorio = Relatorios.Selecionar(StringTable.GetString(233913));

                    // A null report means the lookup found nothing; the user gets a warning and no
                    // viewer opens.
                    if (relatorio != null)
                    {
                        byte[] arquivo = relatorio.ConteudoRelatorio;
                        string[] parametros = new string[1];
                        parametros[0] = "Recibo Número: " + orcamento.Id;
                        Relatorios.Visualizar(arquivo, parametros, "", false, "", false, StringTable.GetString(233913), 1, null);
                    }
                    else
                        AppInfo.Mensagem("Erro ao carregar o relatorio!", AppInfo.NomeProduto, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (Exception ex)
                {
                    // The error is kept in erro and reported by message box; this catch does not
                    // rethrow, so the outer catch is not reached.
                    erro = ex;
                    DialogResult resultado = AppInfo.Mensagem("Erro ao gerar o recibo. " + ex.Message, AppInfo.NomeProduto, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, relatorio, erro);
                throw;
            }
        }

        private void RestoreItemsLayout(object sender, EventArgs e)
        {
            try
            {
                // Reapplies the column sort setup of the items grid from two string-table entries.
                ColumnSortConfigurer.Configure(itemsGridView, StringTable.GetString(26968), StringTable.GetString(230021));
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// When the focused row is a Produto with a non-empty Similar value, itemGrid lists every
        /// product sharing that value. A Produto with an empty Similar clears the grid. A row that
        /// is not a Produto leaves itemGrid as it was.
        /// </summary>
        private void OnItemsFocusedRowChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            object linha = null;

            try
            {
                linha = (sender as GridView).GetFocusedRow();
                Produto produto = linha as Produto;
                if (produto != null)
                {
                    if (!string.IsNullOrEmpty(produto.Similar))
                    {
                        itemGrid.DataSource = Gestor.Sessao.QueryOver<Produto>().Where(p => p.Similar == produto.Similar).List();
                        return;
                    }

                    itemGrid.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, linha);
                throw;
            }
        }

        /// <summary>
        /// Enter shows the focused product and F6 focuses the items grid, but only when the grid
        /// has rows. F6 also needs the first selected row to be the top row. F9 reveals
        /// searchGroup2 and puts the cursor in codeEdit. F5 moves focus to the items grid whether
        /// or not there are rows.
        /// </summary>
        private void OnProductsKeyDown(object sender, KeyEventArgs e)
        {
            Produto itemSimilar = null;

            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (mainGridView.RowCount > 0)
                    {
                        itemSimilar = mainGridView.GetFocusedRow() as Produto;
                        ShowProduct(itemSimilar);
                        return;
                    }
                }
                else if (e.KeyCode == Keys.F6)
                {
                    // GetSelectedRows()[0] == 0 means the first selected row is the top one, so F6
                    // leaves the grid only from its first row.
                    if (mainGridView.RowCount > 0 && mainGridView.GetSelectedRows()[0] == 0)
                    {
                        bool retorno = itemsGridView.Focus();
                        return;
                    }
                }
                else
                {
                    if (e.KeyCode == Keys.F9)
                    {
                        searchGroup2.Visible = true;
                        codeEdit.Focus();
                        return;
                    }

                    if (e.KeyCode == Keys.F5)
                    {
                        bool retorno = itemsGridView.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, itemSimilar);
                throw;
            }
        }

        /// <summary>
        /// Same path as the Enter key: each selection change shows the focused product when the
        /// grid is not empty.
        /// </summary>
        private void OnProductsSelectionChanged(object sender, EventArgs e)
        {
            Produto itemSimilar = null;

            try
            {
                if (mainGridView.RowCount > 0)
                {
                    itemSimilar = mainGridView.GetFocusedRow() as Produto;
                    ShowProduct(itemSimilar);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, itemSimilar);
                throw;
            }
        }

        /// <summary>
        /// The button is shown when Protecao.NivelUtilizacao parses to 1 or more, then hidden if
        /// any open frmOrdemServico has a current OrdemServico whose budget id matches the current
        /// budget. The hide check runs last, so it wins. For example, level "2" shows the button,
        /// but it is hidden again while an open service order is linked to the same budget.
        /// </summary>
        private void UpdateReceiptButtonVisibility()
        {
            Orcamento cabecalho = null;
            List<frmOrdemServico> lstOS = null;
            List<BarItemVisibility> visibility = null;
            OrdemServico dados = null;

            int id = 0;

            try
            {
                if (!string.IsNullOrEmpty(Protecao.NivelUtilizacao))
                {
                    id = 0;
                    // TryParse leaves 0 on failure, so a non-numeric level such as "abc" skips the
                    // show step and the button keeps its previous visibility.
                    int.TryParse(Protecao.NivelUtilizacao, out id);
                    if (id >= 1)
                    {
                        this.receiptButton.Visibility = BarItemVisibility.Always;
                        id = id - 1;
                    }

                }

                cabecalho = bsDados.Current as Orcamento;
                lstOS = Application.OpenForms.OfType<frmOrdemServico>().ToList();

                if ((cabecalho != null) && (lstOS != null))
                {
                    if (lstOS.Count() > 0)
                    {
                        foreach (frmOrdemServico fm in lstOS)
                        {
                            // The list is rebuilt for each form, so it reflects only the form
                            // being checked; the loop only ever sets Never and never restores the
                            // button.
                            visibility = new List<BarItemVisibility>();

                            dados = (fm.bsDados.Current as OrdemServico);

                            if (dados != null && fm != null)
                            {
                                // For a service order with no budget the null-conditional yields
                                // null, and comparing an int with null is false, so such forms
                                // never hide the button.
                                if (cabecalho.Id == dados.Orcamento?.Id)
                                {
                                    visibility.Add(BarItemVisibility.Never);
                                }

                            }

                            if (visibility.Contains(BarItemVisibility.Never))
                            {
                                receiptButton.Visibility = BarItemVisibility.Never;
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, cabecalho, lstOS, id, visibility, dados);
                throw;
            }
        }

        /// <summary>
        /// Acts only when the active control is the SearchLookUpEdit named "edtGrupo" and the
        /// budget is Aberta: prices are recalculated and the totals refreshed. If repricing throws,
        /// e.Cancel rejects the new editor value and the error is shown instead of rethrown.
        /// </summary>
        private void OnProductLookupChanging(object sender, ChangingEventArgs e)
        {
            Orcamento item = null;

            try
            {
                item = bsDados.Current as Orcamento;
                if (this.ActiveControl is SearchLookUpEdit &&
                    (this.ActiveControl as SearchLookUpEdit).Name == "edtGrupo")
                {
                    if (item.Status == StatusOrcamentoEnum.Aberta)
                    {
                        if (item.Status == StatusOrcamentoEnum.Aberta)
                        {
                            try
                            {
                                item.AtualizarPrecos(item);
                                AtualizarTotais();
                            }
                            catch (Exception ex)
                            {
                                e.Cancel = true;
                                DialogResult resultado = AppInfo.Mensagem(ex.Message, AppInfo.NomeProduto, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, item);
                throw;
            }
        }

        /// <summary>
        /// For an Aberta budget the customer lookup is enabled unless
        /// AppInfo.Configuracao.BloquearCliente is set. Other statuses leave its Enabled state as
        /// it was.
        /// </summary>
        private void ApplyBudgetStatus(StatusOrcamentoEnum status)
        {
            try
            {
                if (status == StatusOrcamentoEnum.Aberta)
                {
                    if (!AppInfo.Configuracao.BloquearCliente)
                    {
                        this.customerLookup.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here go through LogSetterError with the status value, not
                // LogExecuteException.
                ExceptionLogger.LogSetterError(ex, this, status);
                throw;
            }
        }
    }
}
