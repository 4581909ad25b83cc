/*
 * Serves the budget form: printing the current budget, creating a reservation from it, opening the
 * exchange/return form, filtering cities by state, checking a typed unit price against the
 * computed one, and deleting all of a budget's payments. Most handlers take the budget from
 * bsDados.Current and do nothing further when it is not an Orcamento. The price check depends on
 * the isFilled flag set elsewhere on the form, and only clears it once the typed price is
 * accepted. Payment deletion runs in one NHibernate transaction on the shared Db.session and then
 * reloads the budget into the binding source.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Gestor.Modelos;
using NHibernate;
using NHibernate.Criterion;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Gestor.Enums;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using Singletons;


namespace Gestor
{
    public partial class frmOrcamento : Padrao.JanelaPadrao
    {
        public override void ImprimirRelatorio()
        { 
            var objOrcamento = bsDados.Current as Gestor.Modelos.Orcamento;
            if (
                objOrcamento != null
            ) {
                // If any payment term is over 120 days, the print dialog form opens instead of the
                // report being shown directly.
                if (objOrcamento.Pagamentos.Where(a => a.Prazo.QuantidadeDias > 120).Count() > 0) {
                    using (frmOrcamentoImpressao impressao = new frmOrcamentoImpressao(
                        objOrcamento,
                        true,
                        false,
                        false,
                        "",
                        ""
                    )) {
                        DialogResult impResultado = GestorGUI.ShowModal(impressao);
                    }

                } else {
                    // A budget with no products uses the orcamento_canhoto.mrt layout, otherwise
                    // orcamento.mrt, both bound to the same data set name.
                    GestorGUI.exibirRelatorio(this, (objOrcamento.Produtos.Count == 0 ? GestorGUI.relatorioPainelPadronizado("orcamento_canhoto.mrt", "gestorDataSet_Orcamento") : GestorGUI.relatorioPainelPadronizado("orcamento.mrt", "gestorDataSet_Orcamento")));
                    GestorGUI.atualizarJanela(this);
                }
            }
        }

        #region eventos
        private void OnProductsGridSelectionChanged(object sender, EventArgs e)
        {
            // The row-count check keeps GetFocusedRow from being called on an empty grid.
            if (itemsGridView.RowCount > 0)
            {
                var produto = itemsGridView.GetFocusedRow() as Produto;
                ShowProduct(produto);
            }
        }

        private void HandleEmptyEvent1(object sender, EventArgs e)
        {
        }

        private void FilterCitiesByState(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(stateComboBox.Text))
            {
                // When the state text is empty, the city list keeps its previous contents.
                citiesBindingSource.DataSource = Db.session.QueryOver<Cidade>().Where(c => c.UF == stateComboBox.Text).List();
            }
        }

        private void OpenExchangeReturnForm(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var orcamento = bsDados.Current as Orcamento;
            // The current employee from AppInfo is used as the responsible party when no account
            // holder is set.
            Correntista responsavel = accountHolder == null ? AppInfo.Funcionario : accountHolder;
            using (frmTrocaDevolucao troca = new frmTrocaDevolucao(orcamento, responsavel))
            {
                DialogResult resultado = GestorGUI.ShowModal(troca);
            }
        }

        private void HandleEmptyEvent2(object sender, EventArgs e)
        {
        }

        private void CreateReservation(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Any exception from generating or saving the reservation, including a missing
                // current budget, is shown in an error box and nothing is saved.
                OrcamentoReserva reserva = (bsDados.Current as Orcamento).GerarReserva();
                new OrcamentoReservaRepositorio().Salvar(reserva, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, StringTable.GetString(229016), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ApplyPromotionalPrice(object sender, EventArgs e)
        {
            // The check runs only while isFilled is set, and only an accepted price clears it.
            if (isFilled)
            {
                var orcamento = bsDados.Current as Orcamento;
                selectedProduct = GetProductByCode();
                if (selectedProduct == null)
                {
                    MessageBox.Show(StringTable.GetString(233623), StringTable.GetString(229016), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                decimal valorUnitario = selectedProduct.CalcularValorUnitario(utilizarValorPromocionalProduto, validouValorPromocional, orcamento != null ? orcamento.Cliente : null);
                decimal valorDigitado;
                // Text that is not a number is replaced by the computed price and focus returns to
                // the field, leaving isFilled set.
                if (!decimal.TryParse(amountEdit2.Text, out valorDigitado))
                {
                    amountEdit2.Text = valorUnitario.ToString(StringTable.GetString(7402));
                    amountEdit2.Focus();
                    return;
                }
                // With a computed price of 10.00, typing 9.50 gives -0.50 and asks for discount
                // permission, typing 10.50 asks for increase permission, and typing 10.00 needs no
                // authorization.
                decimal diferenca = valorDigitado - valorUnitario;
                bool autorizado = false;
                if (diferenca < decimal.Zero)
                {
                    autorizado = Autorizacao.Solicitar(StringTable.GetString(233730), null, TipoPermissaoEnum.DescontoProduto, "", true).Autorizado;
                }
                else if (diferenca > decimal.Zero)
                {
                    autorizado = Autorizacao.Solicitar(StringTable.GetString(233773), null, TipoPermissaoEnum.AcrescimoProduto, "", true).Autorizado;
                }
                else
                {
                    autorizado = true;
                }
                if (autorizado)
                {
                    isFilled = false;
                    return;
                }
                // A refused authorization puts the computed price back and refocuses the field.
                MessageBox.Show(StringTable.GetString(233818), StringTable.GetString(229016), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                amountEdit2.Text = valorUnitario.ToString(StringTable.GetString(7402));
                amountEdit2.Focus();
            }
        }

        private void SaveBudgetPayments(Orcamento orcamento)
        {
            ISession session = Db.session;
            // Clearing the session detaches every loaded entity, so the refresh reloads the budget
            // from the database and drops unsaved edits.
            session.Clear();
            session.Refresh(orcamento);
            ITransaction transacao = session.BeginTransaction();
            try
            {
                // Each payment is flagged as deleted and removed. The totals are then recalculated
                // and the approval date is cleared, all in the same transaction as the budget
                // save.
                foreach (OrcamentoPagamento pagamento in orcamento.Pagamentos)
                {
                    pagamento.Excluido = true;
                    session.Delete(pagamento);
                }
                orcamento.RecalcularTotais();
                orcamento.DataAprovacao = null;
                object id = session.Save(orcamento);
                transacao.Commit();
                // After commit, the collection is emptied and the budget reloaded so the bound row
                // matches the database before the binding source redraws it.
                orcamento.Pagamentos.Clear();
                session.Refresh(orcamento);
                bsDados.ResetCurrentItem();
            }
            catch (Exception ex)
            {
                // Rollback is attempted only before commit. An error raised after commit, such as
                // in the refresh, leaves the deletions in place.
                if (!transacao.WasCommitted)
                {
                    transacao.Rollback();
                }
                MessageBox.Show(ex.Message, StringTable.GetString(229016), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void HandleEmptyPaintEvent(object sender, PaintEventArgs e)
        {
        }

        private void HandleEmptyEvent3(object sender, EventArgs e)
        {
        }

        private void HandleEmptyItemClickEvent(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        #endregion
    }
}
