/*
 * Holds the helper code behind the transformation form: small classes keep state from the form
 * (the owner form, a destination, an origin) and expose methods used as callbacks. Saving a
 * destination first stores the parent transformation and the destination if they have no Id yet.
 * If the destination has no origins, it loads the product's composition lines and turns each into
 * an origin line, either directly or through new grid rows. Removing an origin reverses its moved
 * quantity in the product price record, detaches it and reloads the form's data. Other helpers
 * clear editors, test cost or product Id, and pass popup events on to the focus logic.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Modelos;
using NHibernate;
using NHibernate.Criterion;

namespace Gestor
{
    public partial class frmTransformacao : Padrao.JanelaPadrao
    {
        /// <summary>
        /// Event handler that empties the date editor by setting its text to an empty string.
        /// </summary>
        private void ClearDate(object sender, EventArgs e)
        {
            dateEdit.Text = string.Empty;
        }

        /// <summary>
        /// Event handler that empties the text editor in the same way.
        /// </summary>
        private void ClearText(object sender, EventArgs e)
        {
            textEdit.Text = string.Empty;
        }

        /// <summary>
        /// Filter methods that hold no state, exposed through one shared instance and the static
        /// delegate fields.
        /// </summary>
        [Serializable]
        internal sealed class ControlFilters
        {
            public static Func<Control, bool> ButtonFilter;
            public static Func<TransformacaoOrigem, bool> OriginFilter;
            public static Func<TransformacaoOrigem, bool> OriginAltFilter;
            public static readonly ControlFilters Instance = new ControlFilters();

            /// <summary>
            /// The type must match exactly, so classes derived from SimpleButton do not pass.
            /// </summary>
            internal bool IsSimpleButton(Control control)
            {
                return control.GetType() == typeof(SimpleButton);
            }

            /// <summary>
            /// True only when the origin product's cost is exactly zero; ProdutoOrigem must not be
            /// null.
            /// </summary>
            internal bool MatchesZeroOrigin(TransformacaoOrigem origem)
            {
                return origem.ProdutoOrigem.ValorCusto == decimal.Zero;
            }

            internal bool MatchesZeroOriginAlt(TransformacaoOrigem origem)
            {
                return origem.ProdutoOrigem.ValorCusto == decimal.Zero;
            }
        }

        /// <summary>
        /// Holds one destination so that MatchesDestination can serve as a predicate that finds
        /// entries for the same product.
        /// </summary>
        private sealed class DestinationMatcher
        {
            public TransformacaoDestino destination;

            /// <summary>
            /// Compares product Ids, so two different destination objects for one product match;
            /// destination and both products must be set first.
            /// </summary>
            internal bool MatchesDestination(TransformacaoDestino destino)
            {
                return destino.Produto.Id == destination.Produto.Id;
            }
        }

        /// <summary>
        /// Holds the form, the origin to remove and its destination; all three must be set before
        /// SaveOrigin runs.
        /// </summary>
        private sealed class OriginSaver
        {
            public frmTransformacao owner;
            public TransformacaoOrigem origin;
            public TransformacaoDestino destination;

            internal void SaveOrigin(ISession session)
            {
                // A moved quantity of 3 is registered as -3, which reverses it; zero or negative
                // amounts register nothing.
                if (origin.QuantidadeMovimentada > decimal.Zero)
                {
                    owner.RegistrarPrecoProduto(origin.ProdutoOrigem, origin.QuantidadeMovimentada * decimal.MinusOne);
                }

                // The origin is detached before the reload, so the refreshed data no longer shows
                // it.
                destination.Origens.Remove(origin);
                // The wait cursor is shown only while AtualizarDados runs.
                owner.UseWaitCursor = true;
                owner.AtualizarDados(null, true, false);
                owner.UseWaitCursor = false;
            }
        }

        private sealed class SalvarDestinoAction
        {
            public frmTransformacao owner;
            public TransformacaoDestino destination;

            /// <summary>
            /// Stores the transformation and destination, fills in origin lines from the product
            /// composition when none exist, and then flushes the session.
            /// </summary>
            internal void SaveTransformation(ISession session)
            {
                var processor = new CompositionProcessor();
                processor.context = this;
                processor.transformation = owner.bsDados.Current as Transformacao;

                // An Id of 0 means not yet stored, and the destination below needs a stored
                // parent.
                if (processor.transformation.Id == 0)
                {
                    processor.transformation.Salvar();
                }

                if (destination.Id == 0)
                {
                    destination.Transformacao = processor.transformation;
                    destination.Salvar();
                }

                // Assigned again so that a destination that was already stored also points at the
                // current transformation.
                destination.Transformacao = processor.transformation;

                // Composition is expanded only for a destination with no origins, so origins
                // already present are left unchanged.
                if (destination.Origens.Count == 0)
                {
                    // Loads every composition line whose main product is the destination's
                    // product.
                    processor.compositions = session.CreateCriteria<ProdutoComposicao>()
                        .Add(Restrictions.Eq("ProdutoPrincipal", destination.Produto))
                        .AddOrder(Order.Asc("ProdutoPrincipal"))
                        .List<ProdutoComposicao>();

                    if (owner.checkEditAtualizarCusto.Checked)
                    {
                        // The processor runs through ExecutarComSessaoCentral with a progress
                        // message, and the destination and transformation are then saved again.
                        ExecutarComSessaoCentral(new Action(processor.ProcessCompositions), "Desdobrando o CMVD na composição...", null);
                        destination.Salvar();
                        processor.transformation.Salvar();
                    }
                    else
                    {
                        // The destination binding source gets an empty list so that the grid can
                        // take new rows.
                        if (owner.bindingSourceDestino.DataSource == null)
                        {
                            owner.bindingSourceDestino.DataSource = new List<TransformacaoOrigem>();
                        }

                        foreach (ProdutoComposicao composicao in processor.compositions)
                        {
                            owner.gridViewDetalhes.AddNewRow();
                            owner.gridViewDetalhes.FocusedRowHandle = GridControl.NewItemRowHandle;
                            // Binding this single composition to bsDados2 before reading the new
                            // row lets that row be filled from it.
                            owner.bsDados2.DataSource = new ProdutoComposicao[] { composicao };

                            var to = owner.gridViewDetalhes.GetRow(GridControl.NewItemRowHandle) as TransformacaoOrigem;
                            to.TransformacaoDestino = destination;
                            // Example: composition 2, planned 5, actual 6 gives QuantidadePrevista
                            // 10 and Quantidade 12, so Sobra is 2 and Perda 0.
                            to.QuantidadePrevista = composicao.Quantidade * destination.QuantidadePrevista;
                            to.Quantidade = composicao.Quantidade * destination.Quantidade;

                            if (to.Quantidade > to.QuantidadePrevista)
                            {
                                to.Sobra = to.Quantidade - to.QuantidadePrevista;
                                to.Perda = decimal.Zero;
                            }
                            else if (to.QuantidadePrevista > to.Quantidade)
                            {
                                to.Perda = to.QuantidadePrevista - to.Quantidade;
                                to.Sobra = decimal.Zero;
                            }
                            else
                            {
                                to.Sobra = decimal.Zero;
                                to.Perda = decimal.Zero;
                            }

                            // The row is committed before the link is set again and the origin is
                            // saved.
                            owner.gridViewDetalhes.UpdateCurrentRow();
                            to.TransformacaoDestino = destination;
                            to.Salvar();
                            destination.Origens.Add(to);
                        }
                    }
                }

                // Sends all pending changes to the database on every path through the method.
                session.Flush();
            }
        }

        /// <summary>
        /// Builds origin lines from composition data; context, transformation and compositions must
        /// be set before ProcessCompositions runs.
        /// </summary>
        private sealed class CompositionProcessor
        {
            public Transformacao transformation;
            public IList<ProdutoComposicao> compositions;
            public SalvarDestinoAction context;

            internal void ProcessCompositions()
            {
                foreach (ProdutoComposicao composicao in compositions)
                {
                    var to = new TransformacaoOrigem();
                    to.TransformacaoDestino = context.destination;
                    to.ProdutoOrigem = composicao.Componente;
                    to.Perda = decimal.Zero;
                    to.Sobra = decimal.Zero;
                    to.Custo = composicao.Custo;
                    // Reads the quantity editor on each pass; an empty (null) value converts to 0.
                    transformation.Quantidade = Convert.ToDecimal(context.owner.textEditQuantidade.EditValue);
                    // Both quantities scale with the composition amount; the cost is copied from
                    // the composition line.
                    to.Quantidade = context.destination.Quantidade * composicao.Quantidade;
                    to.QuantidadePrevista = context.destination.QuantidadePrevista * composicao.Quantidade;

                    // Only one of Sobra or Perda is non-zero, and it equals the gap between actual
                    // and planned quantity.
                    if (to.Quantidade > to.QuantidadePrevista)
                    {
                        to.Sobra = to.Quantidade - to.QuantidadePrevista;
                        to.Perda = decimal.Zero;
                    }
                    else if (to.QuantidadePrevista > to.Quantidade)
                    {
                        to.Perda = to.QuantidadePrevista - to.Quantidade;
                        to.Sobra = decimal.Zero;
                    }
                    else
                    {
                        to.Sobra = decimal.Zero;
                        to.Perda = decimal.Zero;
                    }

                    // The origin is added to the destination before it is saved.
                    context.destination.Origens.Add(to);
                    to.Salvar();
                }
            }
        }

        private sealed partial class PopupContext
        {
            public frmTransformacao Owner;
            public ShowingPopupEditFormEventArgs EditFormArgs;

            /// <summary>
            /// Moves focus to the first matching control in the popup edit form; Owner and
            /// EditFormArgs must be set before this handler is attached.
            /// </summary>
            internal void HandlePopup(object sender, EventArgs e)
            {
                Owner.FocusFirstMatchingControl(EditFormArgs.PopupEditForm);
            }
        }
    }
}
