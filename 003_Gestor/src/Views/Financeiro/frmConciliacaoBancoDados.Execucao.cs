/*
 * Runs the bank-reconciliation steps of the form and defines helper classes that work directly on
 * its controls. ExecutarConciliacao passes a stored value to a form member, closes the dialog with
 * OK and shows a success alert. SelecaoItem fills the launches grid for one item and sets the
 * delete button to suit that item's Tipo. EdicaoLancamento edits a launch in a modal
 * frmConciliacaoBancoLanc, copies accepted values back, saves them, marks the form as changed and
 * refreshes it. Each helper needs its Formulario and item fields set before its method is called.
 */
using DevExpress.XtraEditors.Mask;
using Gestor.Controllers.Financeiro;
using Gestor.Models.Financeiro;
using System;
using System.Windows.Forms;

namespace Gestor.Views.Financeiro
{
    public partial class frmConciliacaoBancoDados : Views.Core.JanelaSemDados
    {
        /// <summary>
        /// Controle de alteração 
        /// </summary>
        bool ReqAlteracao()
        {
            // Returns the stored flag as it is, with no check or calculation.
            return c0e286049db3af674de3d1fe8372a7b40;
        }

        private void ExecutarConciliacao()
        {
            // The lookup runs before DialogResult is set, so it finishes before the form is closed
            // and the success alert appears.
            c8136ed2ab978861ff502d6c5bcec81fe.LocalizaUltimaConciliacao(c06b7c095065db259542c2ffd5aba2206);

            // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;

            Alerta.Alert("Processamento realizado com sucesso!", null, null);
        }

        [Serializable]
        internal sealed class FiltrosItem
        {
            /// <summary>
            /// One shared instance, created once when the class is first used.
            /// </summary>
            public static readonly FiltrosItem Instancia = new FiltrosItem();
            /// <summary>
            /// A static delegate shared by every form instance; it stays null until something
            /// assigns it.
            /// </summary>
            public static Func<ConciliacaoBancoItem, bool> FiltroPrincipal;

            /// <summary>
            /// True only for Tipo 0: an item with Tipo 0 gives true, and Tipo 1 gives false.
            /// </summary>
            internal bool EhPrincipal(ConciliacaoBancoItem item) => item.Tipo == 0;
        }

        #region Inner Class

            private class SelecaoItem
            {
                public frmConciliacaoBancoDados Formulario;
                public ConciliacaoBancoItem Item;

                internal void Selecionar()
                {
                    // Rebinds the grid on each call, so it shows only the launches whose item Id
                    // matches this item.
                    Formulario.gridLancamentos.DataSource = Formulario.c8136ed2ab978861ff502d6c5bcec81fe
                        .ListarLancamentos(Item.Id);

                    if (Item.Tipo == 0)
                    {
                        Formulario.btnExcluir.Caption = "Excluir Todos";
                        Formulario.btnExcluir.ImageOptions.SvgImage = Formulario.svgImagens["Excluir Todos"];
                        return;
                    }
                    Formulario.btnExcluir.Caption = "Excluir";
                    Formulario.btnExcluir.ImageOptions.SvgImage = Formulario.svgImagens["Excluir"];
                }
            }

            private class EdicaoLancamento
            {
                public frmConciliacaoBancoDados Formulario;
                public ConciliacaoBancoItemLancamento Lancamento;

                internal void Editar()
                {
                    // When the focused item has Tipo 0, the user must answer Yes to the prompt, or
                    // nothing is edited or saved.
                    if ((Formulario.gridViewItens.GetFocusedRow() as ConciliacaoBancoItem).Tipo == 0)
                    {
                        if (MessageBox.Show("Deseja remover os itens selecionados ?", "Warning",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                        {
                            return;
                        }
                    }
                    // The using block disposes the dialog after it closes, whatever the result.
                    using (var frmLancamento = new frmConciliacaoBancoLanc(true))
                    {
                        frmLancamento.Data = Lancamento.Data;
                        frmLancamento.Valor = Lancamento.Valor;
                        frmLancamento.Descricao = Lancamento.Descricao;
                        frmLancamento.Documento = Lancamento.Documento;
                        frmLancamento.Historico = Lancamento.Historico;
                        frmLancamento.TipoMovimento = Lancamento.TipoMovimento;
                        frmLancamento.ContaCorrenteId = Lancamento.ContaCorrenteId;
                        frmLancamento.Observacao = Lancamento.Observacao;

                        // Only OK writes anything back; any other result leaves Lancamento and the
                        // database unchanged.
                        if (frmLancamento.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // Description and notes are always copied back; Data, Valor, Documento
                            // and the other prefilled fields are not.
                            Lancamento.Descricao = frmLancamento.Descricao;
                            Lancamento.Observacao = frmLancamento.Observacao;
                            // Each id is copied only when it has a value above zero, so null or 0
                            // keeps the old value: PlanoContaId 0 keeps it, 15 replaces it.
                            System.Nullable<int> id = frmLancamento.PlanoContaId;
                            if (id.HasValue)
                            {
                                id = frmLancamento.PlanoContaId;
                                if (id.Value > 0)
                                {
                                    Lancamento.PlanoContaId = frmLancamento.PlanoContaId;
                                }
                            }
                            id = frmLancamento.CentroCustoId;
                            if (id.HasValue)
                            {
                                id = frmLancamento.CentroCustoId;
                                if (id.Value > 0)
                                {
                                    Lancamento.CentroCustoId = frmLancamento.CentroCustoId;
                                }
                            }
                            id = frmLancamento.ClienteId;
                            if (id.HasValue)
                            {
                                id = frmLancamento.ClienteId;
                                if (id.Value > 0)
                                {
                                    Lancamento.ClienteId = frmLancamento.ClienteId;
                                }
                            }
                            id = frmLancamento.FornecedorId;
                            if (id.HasValue)
                            {
                                id = frmLancamento.FornecedorId;
                                if (id.Value > 0)
                                {
                                    Lancamento.FornecedorId = frmLancamento.FornecedorId;
                                }
                            }
                            id = frmLancamento.FormaPagamentoId;
                            if (id.HasValue)
                            {
                                id = frmLancamento.FormaPagamentoId;
                                if (id.Value > 0)
                                {
                                    Lancamento.FormaPagamentoId = frmLancamento.FormaPagamentoId;
                                }
                            }
                            // Saves the updated launch first, then marks the form as changed and
                            // refreshes the screen.
                            Formulario.c8136ed2ab978861ff502d6c5bcec81fe.SalvarLancamento(Lancamento, null, true);

                            Formulario.MarcarAlteracao(true);
                            Formulario.AtualizarTela();
                        }
                    }
                }
            }

            #endregion
        }
    }
