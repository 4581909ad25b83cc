/*
 * Supports the transformation form's grid popups and its quantity recalculation. The popup
 * handlers move focus into the edit form when it opens, and decide whether closing or cancelling
 * is blocked, using the owner form's check for a non-zero value in the sender control. One closure
 * over a destination recomputes transformed quantities and surplus or shortage for each origin of
 * that destination's kit, then flushes the session. Another closure collects compositions into a
 * list.
 */
namespace Gestor
{
    using DevExpress.XtraGrid.Views.Grid;
    using Gestor.Modelos;
    using Gestor.Padrao;
    using NHibernate;
    using NHibernate.Criterion;
    using Singletons;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class frmTransformacao : JanelaPadrao
    {
        private sealed partial class PopupContext
        {
            internal void OnPopupShowing(object sender, EventArgs e)
            {
                // Focus goes to the first matching control of the context's edit form, so it is
                // ready for input when the popup opens.
                this.Owner.FocusFirstMatchingControl(this.EditFormArgs.EditForm);
            }

            internal void ValidateOnClosing(object sender, CancelEventArgs e)
            {
                // The non-zero check becomes 1 or 0 and is compared with a looked-up constant; a
                // match blocks closing.
                e.Cancel = (this.Owner.HasNonZeroValue(sender as Control) ? 1 : 0) == IntConstants.GetIndex(320448);
            }

            internal void ValidateOnCancel(object sender, CancelEventArgs e)
            {
                // Same test as on closing but against a different constant, so cancel and close
                // can be blocked in different cases.
                e.Cancel = (this.Owner.HasNonZeroValue(sender as Control) ? 1 : 0) == IntConstants.GetIndex(320452);
            }
        }

        private sealed class DestinoSaveClosure
        {
            public TransformacaoDestino Destination;
            public frmTransformacao Owner;

            /// <summary>
            /// With no destination set, nothing is queried or flushed.
            /// </summary>
            internal void LoadOrigins(ISession conn)
            {
                if (this.Destination != null)
                {
                    IList<TransformacaoOrigem> origens = this.Owner.session.CreateCriteria<TransformacaoOrigem>()
                        .Add(Restrictions.Eq("Transformacao", this.Destination))
                        .List<TransformacaoOrigem>();
                    if (origens != null)
                    {
                        foreach (TransformacaoOrigem origem in origens)
                        {
                            // Finds the one composition line linking the destination's kit to this
                            // origin's product; origins whose product has none are left unchanged.
                            var composicao =
                                this.Owner.session.CreateCriteria<ProdutoComposicao>()
                                    .Add(Restrictions.Eq("Kit", this.Destination.Kit))
                                    .Add(Restrictions.Eq("Produto", origem.Produto))
                                    .UniqueResult<ProdutoComposicao>();
                            if (composicao != null)
                            {
                                // Quantities scale by the per-kit amount: a destination of 3 kits
                                // using 2 units each gives 6.
                                origem.QtTransformada = this.Destination.Quantidade * composicao.Quantidade;
                                origem.QtTransfFinal  = this.Destination.QuantidadeFinal * composicao.Quantidade;
                                // At most one of surplus or shortage is non-zero: quantity 10
                                // against 6 total transformed gives surplus 4; 6 against 10 gives
                                // shortage 4.
                                if (origem.Quantidade > origem.QtTotalTransformada)
                                {
                                    origem.QtSobra = origem.Quantidade - origem.QtTotalTransformada;
                                    origem.QtFalta = decimal.Zero;
                                }
                                else if (origem.QtTotalTransformada > origem.Quantidade)
                                {
                                    origem.QtFalta = origem.QtTotalTransformada - origem.Quantidade;
                                    origem.QtSobra = decimal.Zero;
                                }
                                else
                                {
                                    origem.QtSobra = decimal.Zero;
                                    origem.QtFalta = decimal.Zero;
                                }
                                origem.AtualizarSaldo();
                            }
                        }
                    }
                    // Flushes after every origin is updated, even when the query returned no list.
                    conn.Flush();
                }
            }
        }

        private sealed class ComposicaoClosure
        {
            public List<ProdutoComposicao> Compositions;
            public Action<ProdutoComposicao> ItemAction;

            internal void AddComposition(ProdutoComposicao composicao)
            {
                // Appends in call order and keeps duplicates.
                this.Compositions.Add(composicao);
            }
        }
    }
}
