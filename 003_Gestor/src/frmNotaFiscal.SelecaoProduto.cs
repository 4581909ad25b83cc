/*
 * Lets the user pick a product for the invoice being edited and adds it as a new item.
 * SelectProduct opens the product picker, optionally limited to one sales order, and hooks
 * OnProductSelected as its callback. That handler runs AddItem inside a transaction on the form's
 * Session and then refreshes the bound invoice. AddItem sets the item's tax code, numbers it after
 * the highest stored sequence, and recalculates the invoice total and CFOP. Exceptions in each
 * method are passed to EnviarEmail and then rethrown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate;

namespace Gestor
{
    public partial class frmNotaFiscal : JanelaPadrao
    {
        private void SelectProduct()
        {
            frmSelecionarProduto frmSelecionarProduto1 = null;
            try
            {
                frmSelecionarProduto1 = new frmSelecionarProduto();

                // Sets the type the picker sends the selection through; OnProductSelected later
                // treats the object it receives as a NotaFiscalItem.
                frmSelecionarProduto1.DirecionarObjetoSelecionado = typeof(frmAuxAdicionarProdutoNFe);
               
                // DBNull, empty text or a value that doesn't convert to a positive int leaves the
                // list unfiltered. A value of 57 adds a clause that keeps only products found in
                // sales order 57 of the current company.
                if (!(clienteSearch.EditValue is DBNull))
                {
                    if (!((clienteSearch.EditValue ?? "").ToString().Equals("")) && ((clienteSearch.EditValue ?? "").ToString().ToInt()) > 0)
                    {
                        frmSelecionarProduto1.LabelPesquisa.Text = "Produtos do Pedido";

                        // The number is formatted straight into the HQL and appended to HqlLista.
                        // The clause relies on that query aliasing the product as p and binding
                        // :CodigoEmpresa.
                        frmSelecionarProduto1.HqlLista += String.Format(@" AND exists (
	                        select 
		                        pv.codigo
	                        from 
		                        PedidoVendaProdutoModelo pv
	                        where 
		                        pv.CodigoEmpresa = :CodigoEmpresa
	                        and pv.CodigoPedidoVenda = {0}
	                        and pv.Codigo = p.Codigo)", (clienteSearch.EditValue ?? "").ToString().ToInt());
                    }
                }

                frmSelecionarProduto1.SelecionarObjetoComPlano += new frmSelecionarProduto.SelecionarObjetoHandler(OnProductSelected);

                // Modal call: the selection reaches OnProductSelected while this call is still
                // open.
                DialogResult result = frmSelecionarProduto1.ShowDialog();
            }
            catch (Exception e)
            {
                EnviarEmail.Enviar(e, this, frmSelecionarProduto1);
                throw;
            }
        }

        private void SelectProductClick(object sender, System.EventArgs e)
        {
            try
            {
                SelectProduct();
            }
            catch (Exception exception)
            {
                EnviarEmail.Enviar(exception, this, sender, e);
                throw;
            }
        }

        private void OnProductSelected(object sender, System.EventArgs e, object objeto)
        {
            ITransaction transaction = null;
            Gestor.Modelos.NotaFiscal NotaFiscal = null;
            try
            {
                if (bsDados.DataSource != null)
                {
                    transaction = Session.BeginTransaction();

                    try
                    {
                        NotaFiscal = bsDados.DataSource as Gestor.Modelos.NotaFiscal;

                        // This extra session is disposed with no transaction or flush of its own,
                        // so only the later Session.Merge is committed.
                        using (var sessaoAuxiliar = Session.SessionFactory.OpenSession())
                        {
                            sessaoAuxiliar.Merge(NotaFiscal);
                        }

                        AddItem(NotaFiscal, objeto);

                        Session.Merge(NotaFiscal);

                        transaction.Commit();

                        // Makes the bound controls re-read the invoice so the new item and total
                        // appear.
                        bsDados.ResetCurrentItem();
                    }
                    catch (Exception exception)
                    {
                        // Failures inside the transaction are rolled back and shown to the user,
                        // not rethrown; only failures outside it reach the outer catch and
                        // EnviarEmail.
                        if (!transaction.WasRolledBack)
                        {
                            transaction.Rollback();
                        }

                        DialogResult resultado = MessageBox.Show(exception.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception exception)
            {
                EnviarEmail.Enviar(exception, this, sender, e, objeto, transaction, NotaFiscal);
                throw;
            }
        }

        private void AddItem(Gestor.Modelos.NotaFiscal NotaFiscal, object objeto)
        {
            NotaFiscalItem item = null;
            int NumeroDoItem = 0;
            NotaFiscalItem itemMax2 = null;
            Tributo codigoCSOPN = null;

            try
            {
                item = objeto as NotaFiscalItem;

                item.NotaFiscal = NotaFiscal;

                if (!NotaFiscal.EmpresaPrestadoraServico)
                {
                    item.ApurarCST();
                }

                if (string.IsNullOrEmpty(item.CST))
                {
                    item.CST = NotaFiscal.CST;
                }

                // With CSOSN reporting on, the product's SAT tax code replaces the CST chosen
                // above. Any occurrence of the configured ERP code in it is then replaced by the
                // invoice's company code.
                if (string.Equals(AppInfo.Configuracao.InformarCSOSN, "S"))
                {
                    codigoCSOPN = Tributo.Buscar(item.Produto.CodigoTributoSAT);

                    if (item.CST != codigoCSOPN.Codigo)
                    {
                        item.CST = codigoCSOPN.Codigo;
                    }

                    if (AppInfo.Configuracao.UsarAliquotaTributoERP != NotaFiscal.EmpresaCodigo)
                    {
                        item.CST = item.CST.Replace(AppInfo.Configuracao.UsarAliquotaTributoERP, NotaFiscal.EmpresaCodigo);
                    }
                }

                NumeroDoItem = 0;

                // The new item's number is one past the highest Sequencia stored for this invoice:
                // no items gives 1, a highest of 3 gives 4. It reads the database, so items that
                // exist only in memory are not counted.
                NHibernate.IQueryOver<Gestor.Modelos.NotaFiscalItem, Gestor.Modelos.NotaFiscalItem> query = Session.QueryOver<NotaFiscalItem>()
                                    .Where(itemMax => itemMax.NotaFiscal.Id == NotaFiscal.Id);

                itemMax2 = query.OrderBy(orderbyItemMax2 => orderbyItemMax2.Sequencia).Desc
                                                .List().FirstOrDefault();

                if (itemMax2 != null)
                {
                    NumeroDoItem = itemMax2.Sequencia;
                }

                item.Sequencia = NumeroDoItem + 1;

                Session.Merge(item);

                NotaFiscal.Items.Add(item);

                // Valor becomes the sum of all items' ValorTotal rounded to 2 places; a zero-value
                // item leaves Valor unchanged.
                if (item.ValorTotal != decimal.Zero)
                {
                    NotaFiscal.Valor = Calculo.Arredondar(NotaFiscal.Items.Sum(itemNotaFiscal => itemNotaFiscal.ValorTotal), 2, true);
                }

                NotaFiscal.ApurarCFOP();
            }catch(Exception e)
            {
                EnviarEmail.Enviar(e, this, NotaFiscal, objeto, item, NumeroDoItem, itemMax2, codigoCSOPN);
                throw;
            }
        }

        private void OnKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    // Enter starts customer selection; every other key is ignored.
                    case System.Windows.Forms.Keys.Enter:
                        SelecionarCliente();
                        return;

                    default:
                        return;
                }
            }
            catch (Exception exception)
            {
                EnviarEmail.Enviar(exception, this, sender, e);
                throw;
            }
        }
    }
}
