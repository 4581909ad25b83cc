/*
 * Reverses the stock effects of an automatic transformation and handles the grids that edit a
 * transformation's output rows and their input rows. EstornarTransformacaoAutomatica looks up the
 * first pending or scheduled transformation for numeroDocOrigem and stores it in the
 * transformacaoAutomatica field. For manufacturing or disassembly types, it subtracts each output
 * quantity from product stock and adds each input quantity back, using raw SQL. The remaining
 * handlers copy the edit-form text into output rows, recalculate and save rows, and swap the data
 * sources of bsDados2 and bindingSourceDestino according to bsDados.Current or the focused output
 * row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Gestor.Modelos;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Enums;
using Gestor.Padrao;
using Gestor.Ferramentas;
using NHibernate;
using NHibernate.Criterion;

namespace Gestor
{
    public partial class frmTransformacao : JanelaPadrao
    {
        /// <summary>
        /// Recupera a transformação (pai) presente na tela, através do NumeroDocumento e da Origem atual.
        /// </summary>
        public void EstornarTransformacaoAutomatica()
        {
            // The query has no ordering, so if several transformations match, whichever row the
            // list returns first is used. The field is assigned even when nothing matches, and
            // then the method does nothing.
            transformacaoAutomatica = ORM.Sessao
                .QueryOver<Transformacao>()
                .Where(t => t.NumeroDocumentoOrigem == numeroDocOrigem
                            && (t.Status == StatusTransformacaoEnum.Pendente || t.Status == StatusTransformacaoEnum.Programado))
                .List().FirstOrDefault();

            if (transformacaoAutomatica != null)
            {
                // Only FABRICAR and DESMONTAGEM are reversed; any other type leaves stock
                // untouched and raises no error.
                if (transformacaoAutomatica.TransformacaoEnum == TransformacaoEnum.FABRICAR
                    || transformacaoAutomatica.TransformacaoEnum == TransformacaoEnum.DESMONTAGEM)
                {
                    if (transformacaoAutomatica != null)
                    {
                        // All output and input stock updates of the reversal share one
                        // transaction, committed only after every item succeeds.
                        ITransaction transacao = ORM.Sessao.BeginTransaction();
                        try
                        {
                            // For example, an output with Quantidade 5 lowers its product's
                            // estoque by 5, and its inputs with Quantidade 2 and 3 raise their
                            // products' estoque by 2 and 3.
                            foreach (TransformacaoDestino n in transformacaoAutomatica.Destino)
                            {
                                ISession session = ORM.Sessao;
                                // The quantity is bound as Decimal so fractional amounts reach the
                                // database without conversion.
                                String sql = @"UPDATE produto SET estoque = estoque - :quantidade WHERE codigo = :produtoId";
                                var produtoId = n.ProdutoId;
                                // This output update runs inside the shared transaction, so it is
                                // undone when a later update fails and is rolled back.
                                int resultado = session.CreateSQLQuery(sql)
                                    .SetParameter("produtoId", produtoId)
                                    .SetParameter("quantidade", n.Quantidade, NHibernateUtil.Decimal)
                                    .ExecuteUpdate();

                                foreach (var o in n.Origem)
                                {
                                    ISession sessionOrigem = ORM.Sessao;
                                    try
                                    {
                                        String sqlOrigem = @"UPDATE produto SET estoque = estoque + :quantidade WHERE codigo = :produtoOrigemId";
                                        var produtoOrigemId = o.ProdutoOrigemId;

                                        int resultadoOrigem = sessionOrigem.CreateSQLQuery(sqlOrigem)
                                            .SetParameter("produtoOrigemId", produtoOrigemId)
                                            .SetParameter("quantidade", o.Quantidade, NHibernateUtil.Decimal)
                                            .ExecuteUpdate();
                                    }
                                    catch (Exception ex)
                                    {
                                        // The guard keeps Rollback from running twice on a
                                        // transaction that has already been rolled back.
                                        if (!transacao.WasRolledBack)
                                        {
                                            transacao.Rollback();
                                        }
                                        // The ERRO status is set only on the loaded object; this
                                        // method does not persist it.
                                        transformacaoAutomatica.Status = StatusTransformacaoEnum.ERRO;
                                        // The new exception carries only the original message, not
                                        // its type or stack trace.
                                        throw new Exception(ex.Message);
                                    }
                                }
                            }
                            transacao.Commit();
                        }
                        catch
                        {
                            // After an inner failure has already rolled back, IsActive is false,
                            // so this catch only rolls back failures from output updates, then
                            // rethrows unchanged.
                            if (transacao.IsActive)
                            {
                                transacao.Rollback();
                            }
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Acts only when checkEditAtualizarCusto is checked. Text that fails TryParse leaves the
        /// value at 0, so "abc" in the cost box stores a cost of 0.
        /// </summary>
        private void OnShowingPopupEditForm2(object sender, ShowingPopupEditFormEventArgs e)
        {
            Transformacao linha = this.bsDados.Current as Transformacao;
            if (checkEditAtualizarCusto.Checked)
            {
                decimal novoValor = 0;
                decimal novoValor2 = 0;
                bool isDecimalOrigem = Decimal.TryParse(textEditQuantidade.Text, out novoValor);
                bool isDecimalDestino = Decimal.TryParse(textEditCusto.Text, out novoValor2);

                // A new row receives both quantity and cost, and the handler returns before the
                // transformation type is checked.
                if (destinationGridView.IsNewItemRow(e.RowHandle))
                {
                    TransformacaoDestino prod = destinationGridView.GetRow(e.RowHandle) as TransformacaoDestino;
                    prod.Quantidade = novoValor;
                    prod.Custo = novoValor2;

                    // The quantity text goes into the quantity column's editor and the cost text into
                    // the cost column's editor, as bound here.
                    e.BindableControls[colDestinoQuantidade].Text = textEditQuantidade.Text;
                    e.BindableControls[colDestinoValor].Text = textEditCusto.Text;
                    return;
                }
                // For existing rows, only FABRICAR transformations take the new cost; the quantity
                // is never changed here.
                if (linha.TransformacaoEnum == TransformacaoEnum.FABRICAR)
                {
                    (destinationGridView.GetRow(e.RowHandle) as TransformacaoDestino).Custo = novoValor2;
                    e.BindableControls[colDestinoValor].Text = textEditCusto.Text;
                }
            }
        }

        private void OnDestinoRowDeleting(object sender, RowObjectEventArgs e)
        {
            // Rows not yet committed go to SalvarDestino2 instead of being recalculated.
            if (destinationGridView.IsNewItemRow(e.RowHandle))
            {
                SalvarDestino2(e.Row as TransformacaoDestino);
                return;
            }
            // The focused row is used here rather than e.Row, so it is recalculated before saving.
            TransformacaoDestino linha = destinationGridView.GetFocusedRow() as TransformacaoDestino;
            linha.Calcular();
            SalvarDestino(linha);
        }

        private void SalvarDestino(TransformacaoDestino transformacaoDestino)
        {
            // The row is saved in its own work unit, then the form is refreshed and the current
            // transformation rebound so bound controls reread it.
            ORM.ExecutaWorkUnit(S => S.SaveOrUpdate(transformacaoDestino));
            Refresh();
            bsDados.ResetCurrentItem();
        }

        private void OnCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        private void CarregarListaOrigem(TransformacaoDestino transformacaoDestino)
        {
            // A null output or a null Origem list both yield an empty list, so the grid shows no
            // rows instead of the previous ones.
            IList<TransformacaoOrigem> origens = transformacaoDestino != null ? transformacaoDestino.Origem : null;
            if (origens == null)
            {
                origens = new List<TransformacaoOrigem>();
            }
            bsDados2.DataSource = origens;
        }

        private void CarregarListaDestino()
        {
            var transformacao = bsDados.Current as Transformacao;
            // The data source is cleared first; if Destino is not a List<TransformacaoDestino>,
            // the cast gives null and it stays cleared.
            bsDados2.DataSource = null;
            var destinos = transformacao.Destino as List<TransformacaoDestino>;
            var listaComposicoes = new List<ProdutoComposicao>();

            if (destinos != null)
            {
                foreach (var destino in destinos)
                {
                    // Compositions are collected per output product in OrdemUtilizacao order and
                    // appended one product after another.
                    var composicoes = Sessao.CreateCriteria<ProdutoComposicao>()
                        .Add(Restrictions.Eq("ProdutoPrincipal", destino.Produto))
                        .AddOrder(Order.Asc("OrdemUtilizacao"))
                        .List<ProdutoComposicao>() as List<ProdutoComposicao>;

                    if (composicoes != null)
                    {
                        // Two outputs with three compositions each give six rows, grouped by
                        // output.
                        composicoes.ForEach(c => listaComposicoes.Add(c));
                    }
                }
                bsDados2.DataSource = listaComposicoes;
            }
        }

        public void CarregarListaMateriaPrima()
        {
            var destino = destinationGridView.GetFocusedRow() as TransformacaoDestino;
            // With no focused output row, the input binding is set to null.
            bindingSourceDestino.DataSource = destino != null ? destino.Origem : null;
        }

        /// <summary>
        /// Clicking an input row recalculates that row in place.
        /// </summary>
        private void OnOrigemRowClick(object sender, RowObjectEventArgs e)
        {
            (e.Row as TransformacaoOrigem).Calcular();
        }
    }
}
