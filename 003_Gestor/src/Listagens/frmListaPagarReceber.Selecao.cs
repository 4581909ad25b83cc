/*
 * Works on the rows of the payables/receivables grid whose Visivel flag is 1. It can count and
 * total them, send their Receber entries to FinanceiroController to be received, delete them, or
 * open frmBaixarReceberPagar for them. Every action reads the rows through
 * ObterDataSourcePagarReceber, so the grid's DataSource must be an IList. Delete and edit fall
 * back to the focused row when no row has Visivel set. Errors inside the handlers are caught and
 * shown through Program.PrintError with the full exception text.
 */
using Gestor.Controllers.Financeiro;
using Gestor.Models.Core;
using Gestor.Models.Financeiro;
using Gestor.Views.Core;
using Gestor.Views.Financeiro;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace Gestor.Listagens
{
    public partial class frmListaPagarReceber : ListaPadrao
    {
        void CalcularQuantidadeRegistros()
        {
            // The count and total cover only rows with Visivel equal to 1, not every grid row. For
            // example, two such rows with ValorFinal 10.00 and 5.50 give a count of 2 and a total
            // of 15.50, formatted by ObjectHelper.DecimalToStr. There is no try/catch here, so an
            // error from the data source reaches the caller.
            var lstDataSource = ObterDataSourcePagarReceber();

            this.lblQuantidadeRegistros.Text = lstDataSource.Count.ToString();
            this.lblValorTotal.Text = ObjectHelper.DecimalToStr(lstDataSource.Sum(p => p.ValorFinal));
        }

        /// <summary>
        /// The DataSource is cast with as, so a source that is not an IList becomes null and OfType
        /// then throws. Items that are not ReceberPagarBase are skipped without notice. Each call
        /// builds a new list, so callers can add to it without changing the grid.
        /// </summary>
        private List<ReceberPagarBase> ObterDataSourcePagarReceber() => (gridRegistros.DataSource as IList).OfType<ReceberPagarBase>().Where(p => p.Visivel == 1)!.ToList();

        private void btnReceberSelecionados_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Only Receber entries among the flagged rows are taken and payable entries are
                // ignored. If there are none, the error below is raised and reported by the catch.
                List<Receber> lstRecebimentos = ObterDataSourcePagarReceber().OfType<Receber>()!.ToList();

                if (lstRecebimentos.Count == 0)
                    throw new Exception("Nenhum registro selecionado!");

                FinanceiroController controlador = new();

                controlador.ReceberTitulos(lstRecebimentos, null, null);
                // The list is refreshed with the same entries after ReceberTitulos returns,
                // whatever its result.
                controlador.AtualizarLista(lstRecebimentos, "Receber Guias");
            }
            catch (Exception ex)
            {
                Program.PrintError("Não foi possível receber os títulos selecionados", ex.ToString());
            }
        }

        private void btnReceberGuiasSelecionadas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                List<Receber> lstRecebimentos = ObterDataSourcePagarReceber().OfType<Receber>()!.ToList();

                if (lstRecebimentos.Count == 0)
                    throw new Exception("Nenhum registro selecionado!");

                FinanceiroController controlador = new();
                bool sucesso = controlador.ReceberTitulos(lstRecebimentos, null, null);

                controlador.AtualizarLista(lstRecebimentos, "Receber Guias");
            }
            catch (Exception ex)
            {
                Program.PrintError("Não foi possível receber as guias selecionadas", ex.ToString());
            }
        }

        public override void Excluir()
        {
            try
            {
                List<ReceberPagarBase> lstRegistrosSelecionados =  ObterDataSourcePagarReceber();

                // With no flagged rows, only the focused row is deleted. GetFocusedRow gives null
                // when no row is focused, which leaves the list empty and triggers the error
                // below.
                if (lstRegistrosSelecionados.Count == 0)
                {
                    var itemSelecionado = gvRegistros.GetFocusedRow() as ReceberPagarBase;

                    if (itemSelecionado != null)
                        lstRegistrosSelecionados.Add(itemSelecionado);
                }


                if (lstRegistrosSelecionados.Count == 0)
                    throw new Exception("Nenhum registro selecionado!");

                // OfType drops any entry that is not a ModeloBase before the list goes to
                // RemoverRegistros.
                RemoverRegistros(this, lstRegistrosSelecionados.OfType<ModeloBase>().ToList());
            }
            catch (Exception ex)
            {
                Program.PrintError("Não foi possível apagar os registros selecionados", ex.ToString());
            }
        }

        private void btnEditar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                List<ReceberPagarBase> lstRegistrosSelecionados = ObterDataSourcePagarReceber();

                if (lstRegistrosSelecionados.Count == 0)
                {
                    var itemSelecionado = gvRegistros.GetFocusedRow() as ReceberPagarBase;

                    if (itemSelecionado != null)
                        lstRegistrosSelecionados.Add(itemSelecionado);
                }

                if (lstRegistrosSelecionados.Count == 0)
                    throw new Exception("Nenhum registro selecionado!");

                // Pagamentos is a lazy query, run again by each Count() below.
                var Pagamentos = lstRegistrosSelecionados.Where(x => x.Movimento == "Pagamento");

                // Together, these two checks block the dialog whenever any chosen row has
                // Movimento equal to "Pagamento": either a single row that is one, or any row
                // among several.
                if (lstRegistrosSelecionados.Count == 1)
                {
                    if (Pagamentos.Count() == 1) 
                    { 
                        throw new Exception("Não é possível baixar pagamentos");                       
                    }                    
                }

                if (lstRegistrosSelecionados.Count > 1)
                {
                    if (Pagamentos.Count() > 0)
                    {
                        throw new Exception("Não é possível baixar pagamentos");
                    }
                }
                Views.Financeiro.frmBaixarReceberPagar frm = new(lstRegistrosSelecionados);
                // Nothing is done with the dialog result; the using block disposes the form once
                // it closes.
                using (frm)
                {
                    var result = frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Program.PrintError("Não foi possível carregar a tela de baixar títulos", ex.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is released only when disposing is true, then
            // the base ListaPadrao disposal runs.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
