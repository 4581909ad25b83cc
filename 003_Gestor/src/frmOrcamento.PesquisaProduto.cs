/*
 * Handles the budget form's toolbar actions and its product search box. Saving checks the current
 * Orcamento in a fixed order before it turns it into a NotaFiscal: client, quantities, existing
 * invoice, status, then user confirmation. Typing non-numeric text in codeEdit runs an NHibernate
 * criteria search that fills lookupGrid. HandleKeyDown moves focus between the search box and the
 * grids, and Enter passes the focused product to ShowProduct. Every handler reports failures
 * through ErroPadrao.Show with local context values and then rethrows.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate;
using NHibernate.Criterion;
using Singletons;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Gestor.Properties;
using Gestor.Classes;

namespace Gestor
{
    public partial class frmOrcamento : JanelaPadrao
    {
        private void HandlePaint(object sender, PaintEventArgs e)
        {
            try
            {
            }
            catch (System.Exception ex)
            {
                ErroPadrao.Show(ex, this, sender, e);
                throw;
            }
        }

        private void HandleSaveClick(object sender, ItemClickEventArgs e)
        {
            // Declared outside the try so the outer catch can pass the invoice and any generation
            // error to ErroPadrao.Show.
            NotaFiscal notaFiscal = null;
            System.Exception erro = null;
            try
            {
                Orcamento orcamento = (Orcamento)bsDados.Current;
                if (orcamento.Cliente == null)
                {
                    MessageBox.Show(StringTable.GetString(233042), StringTable.GetString(229016), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // An item list whose quantities are all zero or less counts as empty. For example,
                // items with quantities 0 and 0 stop here, while 0 and 2 continue.
                if (orcamento.Items.Where(i => i.Quantidade > 0).Count() == 0)
                {
                    MessageBox.Show(StringTable.GetString(233121), StringTable.GetString(229016), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Only an invoice that is authorized or still being typed blocks a new one. If one
                // is found, the user may open it instead, and the method returns either way.
                notaFiscal = Gestor.Sessao.RetornaSessao().QueryOver<NotaFiscal>()
                    .Where(n => n.Orcamento == orcamento && (n.Status == Enums.StatusNotaFiscalEnum.Autorizada || n.Status == Enums.StatusNotaFiscalEnum.EmDigitacao))
                    .Take(1)
                    .SingleOrDefault<NotaFiscal>();
                if (notaFiscal != null)
                {
                    if (MessageBox.Show(StringTable.GetString(233214), StringTable.GetString(229016), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        new frmNotaFiscal().Show(notaFiscal, false);
                    return;
                }

                // Only budgets that are Aberto, Aprovado or Pendente can be invoiced. Any other
                // status stops here with a message.
                if (orcamento.Status != Enums.StatusOrcamentoEnum.Aberto && orcamento.Status != Enums.StatusOrcamentoEnum.Aprovado && orcamento.Status != Enums.StatusOrcamentoEnum.Pendente)
                {
                    MessageBox.Show(StringTable.GetString(233362), StringTable.GetString(229016), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (MessageBox.Show(StringTable.GetString(233463), StringTable.GetString(229016), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    try
                    {
                        Aguarde.Mostrar(this, StringTable.GetString(233514));
                        // Aguarde.Fechar runs on both the success path and the error path, so the
                        // wait window never stays open.
                        notaFiscal = orcamento.GerarNotaFiscal(false, null);
                        notaFiscal.VerificarSituacao(true, false, false);
                        Aguarde.Fechar(this);
                    }
                    catch (System.Exception ex)
                    {
                        // The error is kept for the outer error report and is not rethrown. Saving
                        // ends with a message instead of an exception.
                        erro = ex;
                        Aguarde.Fechar(this);
                        MessageBox.Show(StringTable.GetString(233563) + erro.Message, StringTable.GetString(229016), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // If GerarNotaFiscal succeeded but VerificarSituacao threw, notaFiscal is
                    // already set, so the form still opens the new invoice after the error
                    // message.
                    if (notaFiscal != null)
                        new frmNotaFiscal().Show(notaFiscal, false);
                }
            }
            catch (System.Exception ex)
            {
                ErroPadrao.Show(ex, this, sender, e, notaFiscal, erro);
                throw;
            }
        }

        private void HandlePrintClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Prints the budget currently bound in bsDados.
                new RelatorioOrcamento(bsDados.Current as Orcamento).Imprimir();
            }
            catch (System.Exception ex)
            {
                ErroPadrao.Show(ex, this, sender, e);
                throw;
            }
        }

        #region Procurando Produto

        #region Evento
        private void HandleKeyDown(object sender, KeyEventArgs e)
        {
            // Held outside the try so the typed key can be included in the error report.
            Keys nKey = Keys.None;
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    searchGroup2.Visible = false;
                    codeEdit.Focus();
                }
                else if (e.KeyCode == Keys.Down)
                {
                    codeEdit.Focus();
                    // Down returns focus to the code box and then sends a key sequence from the
                    // string table to it.
                    SendKeys.Send(StringTable.GetString(233610));
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    if (itemsGridView.RowCount > 0)
                    {
                        // Enter takes the focused row of itemsGridView and does nothing when the
                        // grid has no rows.
                        selectedProduct = itemsGridView.GetRow(itemsGridView.FocusedRowHandle) as Produto;
                        ShowProduct(selectedProduct);
                    }
                }
                else if (char.IsDigit((char)e.KeyCode))
                {
                    codeEdit.Focus();
                    nKey = e.KeyCode;
                    SendKeys.Send(((char)nKey).ToString());
                }
                else if (e.KeyCode == Keys.End)
                {
                    if (itemGrid.DataSource != null)
                        itemGrid.Focus();
                }
            }
            catch (System.Exception ex)
            {
                ErroPadrao.Show(ex, this, sender, e, nKey);
                throw;
            }
        }

        private void HandleCodeChanged(object sender, System.EventArgs e)
        {
            long n = 0;
            try
            {
                // Clearing the box hides the search panel and does not run a query.
                if (string.IsNullOrEmpty(codeEdit.Text))
                {
                    searchGroup2.Visible = false;
                    codeEdit.Focus();
                    return;
                }
                else if (!long.TryParse(codeEdit.Text, out n))
                {
                    LoadProducts(); //Carrega produto pela busca dos textbox
                }
            }
            catch (System.Exception ex)
            {
                ErroPadrao.Show(ex, this, sender, e, n);
                throw;
            }
        }

        #endregion

        #region Método
        private void LoadProducts()
        {
            Disjunction or = null;
            ICriteria criteria = null;
            string codigoProduto = string.Empty;
            try
            {
                searchGroup2.Visible = true;

                // The typed text may appear anywhere in the name, reference code or GTIN barcode,
                // and a match in any one of them is enough.
                or = Restrictions.Disjunction();
                or.Add(Restrictions.Like("cNome", codeEdit.Text, MatchMode.Anywhere));
                or.Add(Restrictions.Like("cCodigoReferencia", codeEdit.Text, MatchMode.Anywhere));
                or.Add(Restrictions.Like("cCodigoBarraGTIN", codeEdit.Text, MatchMode.Anywhere));

                criteria = Gestor.Sessao.RetornaSessao().CreateCriteria<Produto>();
                criteria.Add(or);
                // The OR group is joined by AND with the active flag, so inactive products never
                // appear.
                criteria.Add(Restrictions.Eq("bAtivo", true));

                // retSQL.Filtro may return an extra raw SQL condition for this query. When it
                // returns an empty string, no condition is added.
                codigoProduto = retSQL.Filtro(StringTable.GetString(24630));
                if (!string.IsNullOrEmpty(codigoProduto))
                    criteria.Add(Expression.Sql(codigoProduto));
                // The results are listed right away and bound to lookupGrid, replacing the
                // previous results.
                lookupGrid.DataSource = criteria.List<Produto>();
            }
            catch (System.Exception ex)
            {
                ErroPadrao.Show(ex, this, or, criteria, codigoProduto);
                throw;
            }
        }

        private void ShowProduct(Produto produto)
        {
            int codigo = 0;
            try
            {
                // A null product, such as a grid row that is not a Produto, is ignored.
                if (produto != null)
                {
                    codigo = produto.Id;
                    // The product id is numeric, so HandleCodeChanged does not start another
                    // search from this text.
                    codeEdit.Text = codigo.ToString();
                    searchGroup2.Visible = false;
                    RefreshProductDetails();
                    // carregouProduto is true only while amountEdit.Focus runs. Any code reading
                    // the flag during that call sees that a product is being loaded.
                    carregouProduto = true;
                    amountEdit.Focus();
                    carregouProduto = false;
                    // If amountEdit2 holds zero after the details refresh, focus moves on to it so
                    // the user fills it in.
                    if (amountEdit2.Text.ToDecimal() == decimal.Zero)
                        amountEdit2.Focus();
                }
            }
            catch (System.Exception ex)
            {
                ErroPadrao.Show(ex, this, produto, codigo);
                throw;
            }
        }
        #endregion
        #endregion
    }
}
