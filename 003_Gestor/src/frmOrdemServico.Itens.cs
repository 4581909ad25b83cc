/*
 * Adds products as items to the current service order and keeps the on-screen item total in step
 * with the entry fields. SaveOrder and RecalculateTotals parse the quantity, unit price and
 * discount percent with the same arithmetic, so the total shown matches the one stored. SaveOrder
 * may ask for a technician, then saves the item, the updated balance and the equipment data in one
 * NHibernate transaction on the form's session. Key handlers move between tabs and fields, and
 * ParametrosRelatorio passes the current order number to reports.
 */
using Gestor.Modelos;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmOrdemServico : Padrao.JanelaPadrao
    {
        /// <summary>
        /// With no product selected this only moves focus. A bad quantity or price shows an error
        /// and returns before anything is saved. Any exception, including one rethrown after a
        /// rollback, ends in the error message box.
        /// </summary>
        private void SaveOrder()
        {
            try
            {
                if (currentProduct != null)
                {
                    decimal qtde = 0;
                    decimal valor = 0;
                    decimal desconto = 0;
                    decimal total = 0;
                    Helpers.ConvertHelper.ConverterValor(descriptionEdit.Text, out qtde);
                    Helpers.ConvertHelper.ConverterValor(priceEdit.Text, out valor);
                    if (qtde <= 0)
                    {
                        MessageBox.Show("Digite uma quantidade válida", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        descriptionEdit.Focus();
                        return;
                    }
                    if (valor <= 0)
                    {
                        MessageBox.Show("Digite um valor unitário válido", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        priceEdit.Focus();
                        return;
                    }
                    // The discount is a percentage of the gross total. With price 10 and quantity
                    // 3 the gross is 30, and 10 in brandEdit takes off 3, so Desconto is 3 and
                    // Total is 27.
                    total = valor * qtde;
                    decimal csDesconto = Helpers.ConvertHelper.ConverterValor(brandEdit.Text);
                    desconto = csDesconto >= 0 ? total * (csDesconto / 100) : total * (csDesconto / 100);
                    total = total - desconto;

                    // Only products flagged InformarTecnico open the technician picker. Cancelling
                    // it abandons the add with nothing saved.
                    Correntista csCorrentista = null;
                    if (currentProduct.InformarTecnico)
                    {
                        using (var form = new frmSelecaoTecnico(currentProduct))
                        {
                            if (form.ShowDialog() == DialogResult.OK)
                                csCorrentista = form.Correntista;
                            else
                                return;
                        }
                    }

                    OrdemServico csOrdemServico = (OrdemServico)bsDados.Current;
                    // The order is saved on the session before the transaction begins, so this
                    // save sits outside the rollback below.
                    SessaoHelper.ObterSessao(this).Save(csOrdemServico);
                    ITransaction csTransacao = SessaoHelper.ObterSessao(this).BeginTransaction();
                    try
                    {
                        var csItem = new OrdemServicoItem
                        {
                            Produto = currentProduct,
                            Qtde = qtde,
                            Preco = valor,
                            Total = total,
                            Desconto = desconto,
                            Sequencia = NextItemSequence(csOrdemServico.Itens),
                            OrdemServico = csOrdemServico,
                            Correntista = csCorrentista
                        };
                        SessaoHelper.ObterSessao(this).Save(csItem);
                        csOrdemServico.Itens.Add(csItem);
                        // The item is added to Itens first, so AtualizarSaldo runs with the new
                        // item already in the list.
                        csOrdemServico.AtualizarSaldo();
                        SaveEquipmentData();
                        SessaoHelper.ObterSessao(this).Save(csOrdemServico);
                        csTransacao.Commit();
                    }
                    catch (Exception)
                    {
                        // Rollback is skipped if the transaction was already rolled back. The
                        // rethrow hands the error to the outer catch for display.
                        if (!csTransacao.WasRolledBack)
                            csTransacao.Rollback();
                        throw;
                    }

                    // Refreshes the bound controls with the new totals, then clears the entry
                    // fields and returns focus to discountEdit for the next item.
                    bsDados.ResetCurrentItem();
                    ClearProductFields();
                    discountEdit.SelectAll();
                    discountEdit.Focus();
                }
                else
                {
                    addressEdit.SelectAll();
                    discountEdit.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Takes the item count plus one and bumps it once if that number is already used. With
        /// sequences 1 and 3, the count is 2 and 3 is taken, so 4 is returned. Only a single bump
        /// is tried.
        /// </summary>
        private int NextItemSequence(IList<OrdemServicoItem> itens)
        {
            int sequencia = itens.Count + 1;
            if (itens.Count(f => f.Sequencia == sequencia) > 0)
                sequencia = sequencia + 1;
            return sequencia;
        }

        /// <summary>
        /// Uses the same arithmetic as SaveOrder, for display only. A missing or non-positive price
        /// or quantity leaves the total at zero, so the discount is zero as well.
        /// </summary>
        private void RecalculateTotals()
        {
            decimal csValorUnitario = 0;
            decimal csQtde = 0;
            decimal csTotal = 0;
            decimal csTotalDesconto = 0;
            Helpers.ConvertHelper.ConverterValor(priceEdit.Text, out csValorUnitario);
            Helpers.ConvertHelper.ConverterValor(descriptionEdit.Text, out csQtde);
            if (csValorUnitario > 0)
            {
                if (csQtde > 0)
                    csTotal = csValorUnitario * csQtde;
            }
            decimal csDesconto = Helpers.ConvertHelper.ConverterValor(brandEdit.Text);
            csTotalDesconto = csDesconto >= 0 ? csTotal * (csDesconto / 100) : csTotal * (csDesconto / 100);
            csTotal = csTotal - csTotalDesconto;

            serialNumberEdit.Text = Helpers.FormatarValor.Real(csTotal);
        }

        private void OnQuantityChanged(object sender, EventArgs e)
        {
            RecalculateTotals();
        }

        private void OnUnitPriceChanged(object sender, EventArgs e)
        {
            RecalculateTotals();
        }

        private void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
        }

        private void OnCodeKeyPress(object sender, KeyPressEventArgs e)
        {
            decimal csDesconto = 0;
            // On Enter, a value in discountEdit that parses is copied into descriptionEdit, the
            // field read as quantity, and discountEdit is reselected. Text that does not parse is
            // ignored.
            if (e.KeyChar == (char)13)
            {
                if (Helpers.ConvertHelper.ConverterValor(discountEdit.Text, out csDesconto))
                {
                    descriptionEdit.Text = csDesconto.ToString();
                    discountEdit.SelectAll();
                    discountEdit.Focus();
                }
            }
        }

        private void OnTabShortcutKeyDown(object sender, KeyEventArgs e)
        {
            // Up selects generalTab, Down selects equipmentTab and focuses discountEdit, and F
            // selects equipmentDetailsTab. Other keys do nothing.
            if (e.KeyCode == Keys.Up)
            {
                mainTabControl.SelectedTabPage = generalTab;
            }
            else if (e.KeyCode == Keys.Down)
            {
                mainTabControl.SelectedTabPage = equipmentTab;
                discountEdit.Focus();
            }
            else if (e.KeyCode == Keys.F)
            {
                mainTabControl.SelectedTabPage = equipmentDetailsTab;
            }
        }

        private void OnDiscountChanged(object sender, EventArgs e)
        {
            RecalculateTotals();
        }

        public override List<string> ParametrosRelatorio(Relatorio relatorio)
        {
            OrdemServico csOrcacamento = bsDados.Current as OrdemServico;
            var csParametros = new List<string>();

            // With no current order an empty list is returned. Otherwise the list holds a single
            // xOrdemServico entry with the order number.
            if (csOrcacamento == null)
                return csParametros;

            csParametros.Add("xOrdemServico=" + csOrcacamento.NumeroOrdemServico);

            return csParametros;
        }

        private void OnEditorKeyPress(object sender, KeyPressEventArgs e)
        {
        }
    }
}
