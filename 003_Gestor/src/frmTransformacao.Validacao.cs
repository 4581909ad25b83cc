/*
 * Runs the assemble and disassemble cycle of a transformation record and keeps the form's grids,
 * toolbar and binding sources in step with it. The save button calls ValidarTransformacao, which
 * asks for confirmation and has the repository assemble or disassemble according to Situacao, then
 * re-reads the current item and reloads the navigator. AtualizarNavegador sets grid editability
 * and toolbar captions and glyphs from the same Situacao. On load, the origin and destination
 * binding sources are bound to the current record's collections, or to empty lists, before the
 * destination list is loaded. The validation, navigator and binding methods all read the record
 * from bsDados.Current.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using NHibernate.SqlCommand;
using NHibernate.Criterion;

namespace Gestor
{
    public partial class frmTransformacao : Gestor.Padrao.JanelaPadrao
    {
        /// <summary>
        /// A record in Montagem is offered disassembly; a record in any other situation is offered
        /// assembly.
        /// </summary>
        private void ValidarTransformacao()
        {
            Modelos.Transformacao tra = null;
            try
            {
                tra = bsDados.Current as Modelos.Transformacao;
                // With no current record nothing happens, though the caller still resets the item
                // and reloads the navigator.
                if (tra == null) return;

                if (tra.Situacao == SituacaoTransformacao.Montagem)
                {
                    // Because && short-circuits, DesmontarProdutos runs only after a Yes, and the
                    // success message appears only when it returns true.
                    if (XtraMessageBox.Show("Deseja desmontar a montagem selecionada?", "Transformação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes && Repositorios.TransformacaoRepositorio.DesmontarProdutos(tra))
                    {
                        XtraMessageBox.Show("Desmontagem realizada com sucesso.", "Transformação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (XtraMessageBox.Show("Deseja montar o produto selecionado?", "Transformação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes && Repositorios.TransformacaoRepositorio.MontarProduto(tra))
                {
                    XtraMessageBox.Show("Deseja atualizar os dados?", "Transformação", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
            }
            catch (Exception ex)
            {
                // The error is shown with the record as context and then rethrown, so the calling
                // handler reports it as well; every method here follows this pattern.
                Mensagem.MostrarExcecao(ex, this, tra);
                throw;
            }
        }
        /// <summary>
        /// ResetCurrentItem comes after validation so that bound controls re-read any change the
        /// repository made, and the navigator reload then reflects the new situation.
        /// </summary>
        private void OnBarItemClickSalvar(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ValidarTransformacao();
                bsDados.ResetCurrentItem();
                Global.Principal.CarregarNavegador(this);
            }
            catch (Exception ex)
            {
                Mensagem.MostrarExcecao(ex, this, sender, e);
                throw;
            }
        }
        public override void AtualizarNavegador()
        {
            Modelos.Transformacao tra = null;
            try
            {
                Global.Principal.BloquearIncluir(this);
                tra = bsDados.Current as Modelos.Transformacao;
                // For example, an Aberto record makes the destination grid editable and the
                // details grid read-only, while Montagem does the reverse; with no record, both
                // grids are locked.
                destinationGridView.OptionsBehavior.Editable = tra != null && tra.Situacao != SituacaoTransformacao.Montagem && tra.Situacao != SituacaoTransformacao.Fechado;
                gridViewDetalhes.OptionsBehavior.Editable = tra != null && tra.Situacao != SituacaoTransformacao.Aberto && tra.Situacao != SituacaoTransformacao.Cancelado;

                // With no record, ?. yields null, both tests fail and execution falls through to
                // the Reabrir setup, so inside this branch tra is known to be non-null.
                if (tra?.Situacao == SituacaoTransformacao.Aberto || tra?.Situacao == SituacaoTransformacao.Cancelado)
                {
                    barItemExcluir.Visibility = BarItemVisibility.Never;
                    barItemIncluir.Caption = "&Montar";
                    barItemIncluir.Glyph = Properties.Resources.Montar;
                    // A record whose Codigo is 0 leaves the edit and delete buttons disabled.
                    btnEditar.Enabled = tra.Codigo != 0;
                    btnExcluir.Enabled = tra.Codigo != 0;
                    return;
                }

                barItemExcluir.Visibility = BarItemVisibility.Always;
                barItemIncluir.Caption = "Re&abrir";
                barItemIncluir.Glyph = Properties.Resources.Reabrir;

                // Only Montagem gets the short caption; Fechado, or no record at all, gets
                // "Desmontar &Produto".
                if (tra?.Situacao == SituacaoTransformacao.Montagem)
                {
                    barItemExcluir.Caption = "&Desmontar";
                    return;
                }
                barItemExcluir.Caption = "Desmontar &Produto";
            }
            catch (Exception ex)
            {
                Mensagem.MostrarExcecao(ex, this, tra);
                throw;
            }
        }
        /// <summary>
        /// Writes q into preco_custo of the produto row matching p.Codigo through a parameterized
        /// native SQL update on the current session; only p.Codigo is read, so the Produto object
        /// itself is left unchanged.
        /// </summary>
        private void RegistrarPrecoProduto(Modelos.Produto p, decimal q)
        {
            try
            {
                Global.Conexao.ObterSessao()
                    .CreateSQLQuery("UPDATE produto SET preco_custo = :preco WHERE codigo = :codigo")
                    .SetDecimal("preco", q)
                    .SetInt32("codigo", p.Codigo)
                    .ExecuteUpdate();
            }
            catch (Exception ex)
            {
                Mensagem.MostrarExcecao(ex, this, p, q);
                throw;
            }
        }

        private void OnBindingListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            try
            {
                // Binding sources are set before the destination list is loaded.
                AtualizarBindingSources();
                CarregarListaDestino();
            }
            catch (Exception ex)
            {
                Mensagem.MostrarExcecao(ex, this, sender, e);
                throw;
            }
        }
        private void AtualizarBindingSources()
        {
            Modelos.Transformacao tra = null;
            try
            {
                tra = bsDados.Current as Modelos.Transformacao;
                // A record with a positive Codigo binds the grids directly to its own collections,
                // so grid edits land in those lists; otherwise fresh empty lists are used.
                if (tra != null && tra.Codigo > 0)
                {
                    bindingSourceOrigem.DataSource = tra.InsumosMontagem;
                    bindingSourceDestino.DataSource = tra.Desmontados;
                    return;
                }
                bindingSourceOrigem.DataSource = new List<Modelos.TransformacaoOrigem>();
                bindingSourceDestino.DataSource = new List<Modelos.TransformacaoDestino>();
            }
            catch (Exception ex)
            {
                Mensagem.MostrarExcecao(ex, this, tra);
                throw;
            }
        }

        private void OnEditFormPrepared(object sender, EditFormPreparedEventArgs e)
        {
            try
            {
                // The insumo editor is enabled only on the new-item row, so the insumo of an
                // existing destination row cannot be changed in the edit form.
                e.BindableControls["frmDetalheInsumo"].Enabled = destinationGridView.IsNewItemRow(e.RowHandle);
            }
            catch (Exception ex)
            {
                Mensagem.MostrarExcecao(ex, this, sender, e);
                throw;
            }
        }

        private void OnLayoutChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // The designer component container is disposed only on an explicit dispose, not
                // from a finalizer.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                Mensagem.MostrarExcecao(ex, this, disposing);
                throw;
            }
        }
    }
}
