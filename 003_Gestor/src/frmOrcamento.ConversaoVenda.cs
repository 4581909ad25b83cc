/*
 * Turns the quote currently selected in the binding source into a sale, choosing a path by its
 * sales channel string. ProcessBudget saves a backup and rejects quotes with no items, no client
 * or a status other than Aberto. The two quick channels then run a closing dialog, an installment
 * form from BuildTransformation, an optional permission check and duplicate generation; Venda
 * Externa skips the dialog and the permission check, and any other channel only sets status
 * Transformado. Exceptions inside the conversion are shown in a message box instead of
 * propagating. Afterwards, items whose product has a positive EncomendaProduto open an order form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gestor.Modelos;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using NHibernate.Linq;
using NHibernate.Mapping;
using DevExpress.XtraTreeList;
using Gestor.Enums;
using DevExpress.XtraEditors.ViewInfo;
using Gestor.Padrao;
using NHibernate.Loader;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using Boleto2Net;
using System.Net.Mail;
using Ionic.Zip;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using Stimulsoft.Report.Export;
using DevExpress.XtraEditors.Repository;
using NFe.Utils.Email;

namespace Gestor
{
    public partial class frmOrcamento : JanelaPadrao
    {
        private void ProcessBudget()
        {
            UpdateStatus();

            var orcamento = (Orcamento)bsDados.Current;

            // The backup is written before any validation, so a quote that is rejected below is
            // still saved through BackupOrcamento.
            BackupOrcamento.BuscarBackup(this).Salvar(orcamento);

            if (orcamento.Items.Count == 0)
            {
                MessageBox.Show(@"Não é possível converter um orçamento sem itens em venda¡",
                    @"Gestor",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                return;
            }

            if (orcamento.Cliente == null)
            {
                // The Yes/No answer is never read; either choice focuses the number editor and
                // ends the conversion, so a client must be attached separately before retrying.
                var resultado = MessageBox.Show(@"Este orçamento não esta vinculado com Nenhum Correntista¡ 
                    Deseja associar um Correntista¡",
                @"Gestor",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Asterisk);

                budgetNumberEdit.Focus();

                return;
            }

            // Only Aberto quotes convert; a quote in any other status is refused here.
            if (orcamento.Status != StatusOrcamentoEnum.Aberto)
            {
                var resultado =
                    MessageBox.Show(@"Este orçamento não pode ser Alterado. Esta com outro Status¡",
                        @"Gestor",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                return;
            }

            // The label comes from the global sale-type setting, not from the quote, and is used
            // only in the final success message.
            var tipoCondicao =
                AppInfo.Configuracao.TipoVenda == TipoVendaEnum.AVista ? "Venda A vista" : "Venda a Prazo";

            try
            {
                // Both tabs are removed before the channel branches, so they stay removed even
                // when a branch later returns early.
                mainTabControl.TabPages.Remove(customerTabPage);
                mainTabControl.TabPages.Remove(detailsTab);

                // The closing dialog runs only for these two channels; when TransformacaoRapida is
                // on, the TransformacaoRapida permission is checked after it.
                if (orcamento.CanalVenda == "Venda Rapida" || orcamento.CanalVenda == "Transformacao Rapida")
                {
                    using (var fechamento = new frmFechamentoVenda(orcamento, false, decimal.Zero))
                    {
                        // bsDados is reset before the result is checked, so the bound controls
                        // show whatever the dialog changed on the quote even when it is cancelled.
                        var confirmado = fechamento.ShowDialog() == DialogResult.OK;

                        bsDados.ResetCurrentItem();

                        if (!confirmado)
                        {
                            return;
                        }

                        frmTransformacao _frmTransformacao = null;

                        // BuildTransformation ignores the null passed in and creates its own form;
                        // a null result means the installment form was not confirmed.
                        _frmTransformacao = BuildTransformation(orcamento, _frmTransformacao);

                        if (_frmTransformacao == null)
                        {
                            return;
                        }

                        try
                        {
                            if (AppInfo.Configuracao.TransformacaoRapida)
                            {
                                // The check runs against accountHolder when it is set, otherwise
                                // against AppInfo.Funcionario.
                                if (!Ferramentas.PermissaoUtil.VerificarPermissao(
                                    "Permite Transformação Rapida de Venda \r\n Venda Finalizada",
                                    TipoPermissaoEnum.TransformacaoRapidaVenda,
                                    accountHolder != null ? accountHolder : AppInfo.Funcionario,
                                    true,
                                    false
                                )
                                   )
                                {
                                    // On denial the quote is set to Aberto and the screen
                                    // refreshed, then the method returns, skipping duplicates, the
                                    // success message and the order form.
                                    orcamento.AlterarStatus(StatusOrcamentoEnum.Aberto);
                                    var resultado =
                                        MessageBox.Show(@"Opção Liberada Somente Para Cliente Cybevia¡",
                                            @"Gestor",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);

                                    UpdateStatus();
                                    RefreshActionButtons();
                                    Refresh();
                                    bsDados.ResetCurrentItem();
                                    return;
                                }
                            }

                            // A false result is turned into an exception so the catch below
                            // disposes the installment form before rethrowing to the outer
                            // handler.
                            if (!orcamento.UpdateDuplicatas(true, true, accountHolder, true))
                            {
                                throw new Exception(@"Erro ao inserir duplicatas¡");
                            }
                        }
                        catch (Exception erro)
                        {
                            _frmTransformacao?.Dispose();
                            throw erro;
                        }
                    }
                }
                else if (orcamento.CanalVenda == "Venda Aprovada")
                {
                    // Approved sales skip the closing dialog, installments and duplicate
                    // generation entirely.
                    orcamento.AlterarStatus(StatusOrcamentoEnum.Transformado);
                }
                else if (orcamento.CanalVenda == "Venda Externa")
                {
                    frmTransformacao _frmTransformacao = null;

                    _frmTransformacao = BuildTransformation(orcamento, _frmTransformacao);

                    if (_frmTransformacao == null)
                    {
                        return;
                    }

                    try
                    {
                        // External sales call the parameterless overload, unlike the quick
                        // channels, which pass accountHolder and three flags.
                        if (!orcamento.UpdateDuplicatas())
                        {
                            throw new Exception(@"Erro ao inserir duplicatas¡");
                        }
                    }
                    catch (Exception erro)
                    {
                        _frmTransformacao?.Dispose();
                        throw erro;
                    }
                }
                else
                {
                    // Any other channel only changes status.
                    orcamento.AlterarStatus(StatusOrcamentoEnum.Transformado);
                }

                // Reached only when no branch returned early; refreshes status, buttons and the
                // bound quote, then puts the form back into navigation mode.
                UpdateStatus();
                RefreshActionButtons();
                Refresh();
                bsDados.ResetCurrentItem();

                this.AlterarSituacaoNavegacao(Enums.SituacaoNavegadorEnum.Navegador);

                var resultado2 =
                    MessageBox.Show(
                        @"Orçamento gerado com Sucesso" + Environment.NewLine + Environment.NewLine + @"Nº " + tipoCondicao,
                        @"Gestor", MessageBoxButtons.OK, MessageBoxIcon.None);

            }
            catch (Exception r)
            {
                // Errors are only displayed; execution continues to the order-form step below,
                // whereas the early returns above skip it.
                var resultado = MessageBox.Show(r.Message,
                    @"Gestor",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

            var ListaProdutos = new List<Produto>();

            // One entry per item, so a product on two items is added twice. Example: items with
            // EncomendaProduto 0, 3 and 0 give a one-product list, and frmEncomenda opens with
            // that product plus the quote's client and employee.
            foreach (var itOrcamento in orcamento.Items)
            {
                if (itOrcamento.Produto.EncomendaProduto > 0)
                {
                    ListaProdutos.Add(itOrcamento.Produto);
                }
            }

            if (ListaProdutos.Count > 0)
            {
                var resultado = new frmEncomenda(ListaProdutos, orcamento.Cliente, orcamento.Funcionario)
                    .ShowDialog();
            }
        }

        /// <summary>
        /// Builds the installment form from the quote's payment condition. When ParcelarTodosItens
        /// is set, every item is added; otherwise only items whose product controls stock are
        /// added. Returns null when the user does not confirm, and callers then stop the
        /// conversion.
        /// </summary>
        private frmTransformacao BuildTransformation(Orcamento orcamento, frmTransformacao _frmTransformacao)
        {
            // The flag is read twice: when it is true this branch builds and confirms the form,
            // and when it is false the next branch does.
            if (AppInfo.Configuracao.ParcelarTodosItens)
            {
                _frmTransformacao = new frmTransformacao(orcamento.CondicaoPagamento);

                // Every item's product and quantity become entries, whether or not the product
                // controls stock.
                foreach (var item in orcamento.Items)
                {
                    _frmTransformacao.AdicionarParcela(item.Produto, item.Quantidade);
                }

                if (!_frmTransformacao.Confirmar())
                {
                    return null;
                }
            }

            if (!AppInfo.Configuracao.ParcelarTodosItens)
            {
                _frmTransformacao = new frmTransformacao(orcamento.CondicaoPagamento);

                foreach (var item in orcamento.Items)
                {
                    // Example: item A (stock-controlled, quantity 2) and item B
                    // (NaoControlarEstoque, quantity 1) add only A with 2; if no item controls
                    // stock, the form is confirmed with no entries.
                    if (!item.Produto.NaoControlarEstoque)
                    {
                        _frmTransformacao.AdicionarParcela(item.Produto, item.Quantidade);
                    }
                }

                if (!_frmTransformacao.Confirmar())
                {
                    return null;
                }
            }

            // Returns the confirmed form without disposing it; callers dispose it only in their
            // catch blocks.
            return _frmTransformacao;
        }

        /// <summary>
        /// Event handler that only calls RefreshActionButtons; sender and arguments are ignored.
        /// </summary>
        private void OnRefreshRequested2(object sender, EventArgs e)
        {
            RefreshActionButtons();
        }
    }
}
