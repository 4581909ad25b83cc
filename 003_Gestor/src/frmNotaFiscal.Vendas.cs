/*
 * Links sales quotes (Orcamento) to the invoice held in bsDados, shows them on the quotes tab, and
 * removes quotes or drivers when Delete is pressed. Importing opens a selection dialog. It saves
 * the invoice first if it is new, links each chosen quote inside one Sessao transaction, then
 * reloads the screens and the quote grid. Deleting a quote commits the unlink, then evicts the
 * invoice and reads it again so the bound object matches stored data. Two edit handlers save the
 * invoice and refresh its paths after a text editor changes and validates. All handlers share the
 * NHibernate Sessao and the bsDados binding source.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using Gestor.Modelos;
using Gestor.Padrao;
using Gestor.Properties;
using Gestor.SelecaoRegistro;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmNotaFiscal : JanelaPadrao
    {
        /// <summary>
        /// Calls OperacaoNotaFiscal.IncluirNota once per quote in list order, passing the quote's
        /// Id, de set to true and no existing invoice id; an empty list does nothing.
        /// </summary>
        private void ProcessOrcamentos(List<Orcamento> lstOrcamento)
        {
            foreach (Orcamento orcamento in lstOrcamento)
            {
                NotaFiscal nf = OperacaoNotaFiscal.IncluirNota(
                    orcamento: orcamento.Id,
                    de: true,
                    idNotaFiscal: null
                );
            }
        }

        private void ImportVenda(object sender, EventArgs e)
        {
            try
            {
                // The using block disposes the selection dialog when the import ends, whether it
                // succeeds or throws.
                using (var frm = new frmSelecaoVenda())
                {
                    // Cancelling the dialog returns before any transaction is opened.
                    if (frm.ShowDialog() != DialogResult.OK)
                        return;

                    ITransaction transaction = Sessao.BeginTransaction();
                    try
                    {
                        var nota = bsDados.DataSource as NotaFiscal;
                        // An Id of 0 marks an invoice not yet stored, so it is saved first and the
                        // links made below can refer to it.
                        if (nota.Id == 0)
                        {
                            bool salvo = OperacaoNotaFiscal.Salvar(nota, false, false, false);
                        }

                        var lstOrcamento = frm.ListaVendas;
                        // Each selected sale is linked through Orcamento_NotaFiscal.DoIncluir in
                        // the same transaction, so a failure on any one rolls back every link.
                        foreach (var x in lstOrcamento)
                            Orcamento_NotaFiscal.DoIncluir(nota, x);

                        transaction.Commit();

                        // The screens are cleared and reloaded from the invoice only after the
                        // commit, and then the binding and the quote grid are refreshed.
                        ControleTelasNotaFiscal.Limpar();
                        ControleTelasNotaFiscal.Carregar(nota);
                        bsDados.ResetCurrentItem();
                        RefreshItems();
                    }
                    catch (Exception)
                    {
                        // Rolling back and then rethrowing lets the outer catch show the error
                        // text in a message box.
                        transaction.Rollback();
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Mensagens.ATENCAO, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void RefreshItems()
        {
            var nota = bsDados.DataSource as NotaFiscal;
            // If the data source is null or not a NotaFiscal, the grid is cleared instead of
            // calling ListaVendas.
            ItemsBindingSource.DataSource = nota == null ? null : nota.ListaVendas();
        }

        private void OnTabPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // The quote list is reloaded each time the quotes tab becomes active, so it shows
            // links changed by other actions.
            if (e.Page == OrcamentosTabPage)
                RefreshItems();
        }

        private void HandleOrcamentoKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                var transaction = Sessao.BeginTransaction();
                var nota = bsDados.DataSource as NotaFiscal;
                if (nota != null)
                {
                    // A quote can be removed only while the invoice status is NaoEnviada and the
                    // form is not in Navegador mode.
                    if (nota.Status == Enums.StatusNotaFiscalEnum.NaoEnviada && SituacaoAtual != Enums.SituacaoNavegadorEnum.Navegador)
                    {
                        Orcamento orcamento = OrcamentoGridView.GetFocusedRow() as Orcamento;
                        if (orcamento != null)
                        {
                            var opc = MessageBox.Show(
                                string.Format("Deseja excluir o orçamento {0} da nota fiscal?", orcamento.Id),
                                Mensagens.ATENCAO, MessageBoxButtons.OKCancel, MessageBoxIcon.Information
                            );
                            if (opc == DialogResult.OK)
                            {
                                try
                                {
                                    // The unlink is committed before the screen is refreshed, so
                                    // the reload below reads the data after the change.
                                    Orcamento_NotaFiscal.DoDeletar(nota, orcamento);
                                    transaction.Commit();

                                    RefreshItems();
                                    // Evicting the invoice before Get makes NHibernate load a
                                    // fresh copy instead of returning the cached instance, and
                                    // that copy is then rebound.
                                    Sessao.Evict(nota);
                                    bsDados.DataSource = Sessao.Get<NotaFiscal>(nota.Id);
                                    bsDados.ResetCurrentItem();

                                    var rs = MessageBox.Show(
                                        Texto.Messages.MsgOperacaoSucesso, Mensagens.ATENCAO,
                                        MessageBoxButtons.OK, MessageBoxIcon.Information
                                    );
                                }
                                catch (Exception ex)
                                {
                                    var result = MessageBox.Show(
                                        ex.Message,
                                        Mensagens.ATENCAO, MessageBoxButtons.OK, MessageBoxIcon.Error
                                    );
                                }
                            }
                        }
                    }
                }
            }
        }

        private void HandleMotoristaKeyDown(object sender, KeyEventArgs e)
        {
            // The check runs only when at least one row is selected, and it uses the first
            // selected row.
            if (MotoristaGridView.SelectedRowsCount > 0)
            {
                if (e.KeyCode == Keys.Delete && SituacaoAtual != Enums.SituacaoNavegadorEnum.Navegador)
                {
                    var motorista = MotoristaGridView.GetRow(MotoristaGridView.GetSelectedRows()[0]) as NotaFiscalMotorista;

                    if (motorista != null)
                    {
                        var opc = MessageBox.Show(
                            string.Format("Deseja excluir o motorista {0}?", motorista),
                            Mensagens.ATENCAO, MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2
                        );

                        // Remove is called only after the user clicks OK, and the success message
                        // appears only if the driver was in the collection. The change is made
                        // only in memory, and nothing is saved here.
                        if (
                            opc == DialogResult.OK &&
                            (bsDados.DataSource as NotaFiscal).Motoristas.Remove(motorista)
                        ) {
                            bsDados.ResetCurrentItem();

                            var rs = MessageBox.Show("Motorista removido com sucesso.", "Mensagem do Gestor", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
        }

        private void HandleEmptyEvent(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs only when SecondaryTextEdit was modified and passes validation. Recalcular runs
        /// before Salvar so that the saved invoice includes the recalculated values, and then the
        /// paths are refreshed and the binding is reset.
        /// </summary>
        private void OnPrimarySave(object sender, EventArgs e)
        {
            NotaFiscal nf = bsDados.DataSource as NotaFiscal;
            if (!object.ReferenceEquals(nf, null))
            {
                if (SecondaryTextEdit.IsModified)
                {
                    if (SecondaryTextEdit.DoValidate())
                    { 
                        OperacaoNotaFiscal.Recalcular(nf);

                        OperacaoNotaFiscal.Salvar(nf);
                        OperacaoNotaFiscal.AtualizarCaminhos(nf);

                        bsDados.ResetCurrentItem();
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same steps as OnPrimarySave, but it checks PrimaryTextEdit and does not
        /// recalculate before saving.
        /// </summary>
        private void OnSecondarySave(object sender, EventArgs e)
        {
            NotaFiscal nf = bsDados.DataSource as NotaFiscal;
            if (!object.ReferenceEquals(nf, null))
            {
                if (PrimaryTextEdit.IsModified)
                {
                    if (PrimaryTextEdit.DoValidate())
                    {
                        OperacaoNotaFiscal.Salvar(nf);
                        OperacaoNotaFiscal.AtualizarCaminhos(nf);

                        bsDados.ResetCurrentItem();
                    }
                }
            }
        }

        private void HandleEmptyEventAlt(object sender, EventArgs e)
        {
        }

    }
}
