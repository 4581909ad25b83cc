/*
 * Supports the stock-movement form. It recomputes an item's total cost and saves the current
 * record, and it reloads the item search control when a form closes. It also refuses to delete a
 * movement linked to a purchase order and releases designer components on dispose. Each method
 * passes any exception to ControleExcessoes.Controlar with its context and then rethrows it.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Gestor.Modelos;
using NHibernate.SqlCommand;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Gestor.Padrao;
using Gestor.Services;
using NHibernate;
using NHibernate.Criterion;
using Singletons;

namespace Gestor
{
    public partial class frmMovimentacaoEstoque : JanelaPadrao
    {
        void UpdateStockItem(MovimentacaoEstoqueItem item)
        {
            MovimentacaoEstoque dados = null;

            try
            {
                dados = this.bsDados.Current as MovimentacaoEstoque;

                // The line total is quantity times unit cost, so 3 × 2.50 gives 7.50. It is set
                // before AtualizarTotais so the header totals include it.
                item.CustoTotal = item.Quantidade * item.CustoUnitario;
                // If the current record is not a MovimentacaoEstoque, the cast yields null and the
                // totals are skipped, but the save still runs.
                if (dados != null)
                {
                    dados.AtualizarTotais();
                }

                Services.Base.Gerenciador.Salvar(this.bsDados);
            }
            catch (Exception ex)
            {
                ControleExcessoes.Controlar(ex, this, item, dados);
                // A bare throw keeps the original stack trace, so the caller still sees the
                // failure after it is recorded.
                throw;
            }
        }

        void HandleFormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                Extensoes.CarregarDados(this.itemSearch, StringTable.GetString(26968), StringTable.GetString(213053));
            }
            catch (Exception ex)
            {
                ControleExcessoes.Controlar(ex, this, sender, e);
                throw;
            }
        }

        public override void Excluir()
        {
            MovimentacaoEstoque movimentacao = null;

            try
            {
                movimentacao = this.bsDados.Current as MovimentacaoEstoque;
                if (movimentacao != null)
                {
                    // UniqueResult throws in NHibernate if more than one purchase order references
                    // this movement.
                    if (this.Session.CreateCriteria<PedidoCompra>()
                               .Add(Restrictions.Eq("MovimentacaoEstoque", movimentacao)).UniqueResult<PedidoCompra>() != null)
                    {
                        MessageBox.Show("Não é possível realizar a exclusão pois esta movimentação de estoque esta vinculada a um Pedido de Compra!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                // This is also reached when there is no current record, leaving the handling to
                // the base class.
                base.Excluir();
            }
            catch (Exception ex)
            {
                ControleExcessoes.Controlar(ex, this, movimentacao);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }

                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                ControleExcessoes.Controlar(ex, this, disposing);
                throw;
            }
        }
    }
}
