/*
 * Handles the editing events of the nota fiscal data window. It clones a note together with its
 * child rows, adds or edits referenced documents and items through dialog forms, reloads tab
 * contents when a tab is chosen, and shows or hides toolbar buttons by the note's Movimento state.
 * Most handlers read the current record through RegistroAtual<NotaFiscal>() and do nothing when it
 * is null. Edits to existing referenced documents and items are allowed only when
 * PermiteAlterarDadosNotaEntrada passes. Each edited row is saved, and its list refreshed, only
 * when the dialog returns OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraDialogs.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Gestor.Enums;
using Gestor.Models.Fiscal;
using Gestor.Models.Core;
using Gestor.Models.Financeiro;
using Gestor.Pesquisas;
using Gestor.Pesquisas.Auxiliar;
using Gestor.Views.Core;
using MimeKit;
using Newtonsoft.Json;
using Serilog;
using SharpBal;

namespace Gestor.Views.Fiscal
{
    public partial class frmNotaFiscal : JanelaDados
    {

        private void Controle_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void ItensGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }

        /// <summary>
        /// Reacts only to the colTitulo column. It reads the row at e.RowHandle from
        /// gridViewFatura, finds the Titulo whose key is fatura.Titulo in lookupTitulo, and passes
        /// that Titulo's Key to UpdateFatura. Nothing changes if the row is not a NotaFiscalFatura
        /// or no Titulo matches the key.
        /// </summary>
        private void ItensGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == colTitulo)
            {
                var fatura = gridViewFatura.GetRow(e.RowHandle) as NotaFiscalFatura;

                if (fatura != null)
                {
                    var titulo = lookupTitulo.GetRowByKeyValue(fatura.Titulo) as Titulo;

                    if (titulo != null)
                        fatura.UpdateFatura(titulo.Key);
                }
            }
        }

        /// <summary>
        /// Saves the cloned note and all of its child collections in one transaction. The parent is
        /// saved first so that each child is given ativo.Key as it stands after that save. A
        /// failure at any step leaves nothing committed.
        /// </summary>
        public override void OnCloneRegistro(ModeloBase model)
        {
            var conn = Conexao.GetConnection();
            var transacao = conn.BeginTransaction();

            try
            {
                // A model that is not a NotaFiscal gives null here, so a later call throws inside
                // the try and the transaction is rolled back.
                var ativo = model as NotaFiscal;

                Repositorio.Salvar(ativo, transacao, true);

                ativo.NotaFiscalItens.ForEach(x => { x.NotaFiscal = ativo.Key; Repositorio.Salvar(x, transacao, true); });
                ativo.NotaFiscalFatura.ForEach(x => { x.NotaFiscal = ativo.Key; Repositorio.Salvar(x, transacao, true); });
                ativo.NotaFiscalDocRef.ForEach(x => { x.NotaFiscal = ativo.Key; Repositorio.Salvar(x, transacao, true); });
                // Like items, installments and referenced documents, trailer rows are saved with
                // their NotaFiscal reference set to the new key here.
                ativo.NotaFiscalReboque.ForEach(x => { x.NotaFiscal = ativo.Key; Repositorio.Salvar(x, transacao, true); });

                transacao.Commit();
            }
            catch (Exception erro)
            {
                // Undoes every save made so far in this transaction, then rethrows so the caller
                // still sees the error.
                transacao.Rollback();

                throw erro;
            }

        }

        private void btnCobrancaRapida_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Copies to the clipboard only when the control holds non-whitespace text; otherwise
            // no notification is shown either.
            if (!string.IsNullOrWhiteSpace(ca4631d4007ba702ce16ed2944b4aeb2d.Text))
            {
                Clipboard.SetText(ca4631d4007ba702ce16ed2944b4aeb2d.Text);

                Notificacao.Exibir("Criado pelo usuário:", null, null);
            }
        }

        private void ItensGridView_InitNewRow(object sender, InitNewRowEventArgs e)
        {

        }

        /// <summary>
        /// Saves the note before opening the dialog so that nota.Key can be set on the new
        /// reference. The note stays saved even if the dialog is cancelled. Any exception is shown
        /// through frmMensagem instead of propagating.
        /// </summary>
        private void AdicionarDocRef_Click(object sender, EventArgs e)
        {
            try
            {
                var nota = RegistroAtual<NotaFiscal>();

                if (nota != null)
                {
                    Repositorio.Salvar(nota, null, true);

                    var docRef = new NotaFiscalDocRef();
                    docRef.NotaFiscal = nota.Key;

                    using (var frm = new frmNotaFiscalReferencia(docRef))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            Repositorio.Salvar(docRef, null, true);

                            AtualizarDocumentosReferenciados();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frmMensagem.ShowDialog(this, ex);
            }
        }

        /// <summary>
        /// Reloads a tab's data only when that tab is selected; other tabs trigger nothing.
        /// </summary>
        private void Aba_Selecionada(object sender, LayoutTabPageChangedEventArgs e)
        {
            if (e.Page == tabDocumentosReferenciados)
            {
                AtualizarDocumentosReferenciados();
            }
            else if (e.Page == tabImpostos)
            {
                AtualizarCamposValoresImpostos();
            }
        }

        /// <summary>
        /// Returns true only for Entrada or Nenhum note types with a current record in INCLUIDA or
        /// ALTERANDO. For example, an Entrada note in ALTERADA state returns false, so the item and
        /// reference edit handlers do nothing.
        /// </summary>
        private bool PermiteAlterarDadosNotaEntrada()
        {
            var nota = RegistroAtual<NotaFiscal>();

            return (TipoNota == TipoNotaEnum.Entrada || TipoNota == TipoNotaEnum.Nenhum) && nota != null &&
                    (nota.Movimento == NotaFiscal.EnTipoMovimento.INCLUIDA
                     || nota.Movimento == NotaFiscal.EnTipoMovimento.ALTERANDO);
        }

        private void EditarDocRef_Click(object sender, EventArgs e)
        {
            // An empty grid skips the handler. The focused row is edited in place and saved only
            // when the dialog returns OK.
            if (gridViewDocRef.RowCount > 0)
            {
                var docRef = gridViewDocRef.GetFocusedRow() as
                        NotaFiscalDocRef;

                var nota = RegistroAtual<NotaFiscal>();

                if (PermiteAlterarDadosNotaEntrada() && docRef != null)
                {
                    using (var frm = new frmNotaFiscalReferencia(docRef))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            Repositorio.Salvar(docRef, null, true);

                            AtualizarDocumentosReferenciados();
                        }
                    }
                }
            }
        }

        public override void AtualizarNavegador()
        {
            // Resets every button to its default visibility first, then overrides four buttons
            // from Movimento. For example, AUTORIZADA hides btnExcluir,
            // c32bbe6705fcf9421ac1d0b0605bd71e0 and cd8975c377b7bce5a7d532f27a326ec1b, and shows
            // c02f428c4f68a8bdfbb17f92df9b5eebe. With no current record, only the defaults apply.
            GridManager.SetarVisibilidadePadrao(this);

            var notaFiscal = RegistroAtual<NotaFiscal>();

            if (notaFiscal != null)
            {
                btnExcluir.Visibility = (notaFiscal.Movimento == NotaFiscal.EnTipoMovimento.INCLUIDA) ?
                    BarItemVisibility.Always : BarItemVisibility.Never;

                c32bbe6705fcf9421ac1d0b0605bd71e0.Visibility = (notaFiscal.Movimento == NotaFiscal.EnTipoMovimento.ALTERADA || notaFiscal.Movimento == NotaFiscal.EnTipoMovimento.AUTORIZADA)
                    ? BarItemVisibility.Never : BarItemVisibility.Always;

                cd8975c377b7bce5a7d532f27a326ec1b.Visibility = (notaFiscal.Movimento == NotaFiscal.EnTipoMovimento.CANCELADA)
                    ? BarItemVisibility.Always : BarItemVisibility.Never;

                c02f428c4f68a8bdfbb17f92df9b5eebe.Visibility = (notaFiscal.Movimento == NotaFiscal.EnTipoMovimento.AUTORIZADA)
                    ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }

        private void btnCancelarNota_ItemClick(object sender, ItemClickEventArgs e)
        {
            var notaFiscal = RegistroAtual<NotaFiscal>();

            if (notaFiscal != null)
            {
                using (var frm = new frmNotaFiscalCancelamento(notaFiscal))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        Notificacao.Exibir("Nota fiscal cancelada.", null, null);

                        // Asks the navigator to refresh so that buttons and data reflect the
                        // note's new state after the cancellation dialog.
                        Navegador.AlterarSituacao(this, SituacaoNavegadorEnum.Atualizar);
                    }
                }
            }
        }

        private void btnCorrecaoCTe_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var nota = RegistroAtual<NotaFiscal>();

                if (nota != null)
                {
                    // The thrown exception is caught below and shown in a message box, so the
                    // dialog opens only for AUTORIZADA notes. Its result is not used.
                    if (nota.Movimento != NotaFiscal.EnTipoMovimento.AUTORIZADA) throw new Exception("Não é possivel aplicar a observação contribuinte de uma nota não autorizada");

                    using (var frm = new frmNotaFiscalCorrecao(nota))
                    {
                        var result = frm.ShowDialog();
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnInserirCartaCorrecao_ItemClick(object sender, ItemClickEventArgs e)
        {
            var notaFiscal = RegistroAtual<NotaFiscal>();

            if (notaFiscal != null)
            {
                // Only AUTORIZADA and ALTERADA notes continue past this check; any other state
                // shows the warning and returns.
                if (notaFiscal.Movimento != NotaFiscal.EnTipoMovimento.AUTORIZADA && notaFiscal.Movimento != NotaFiscal.EnTipoMovimento.ALTERADA)
                {
                    MessageBox.Show("Não é possível inserir uma Carta de Correção Eletrônica em uma Nota Fiscal Eletrônica Cancelada", "Mensagem do Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (MessageBox.Show("Deseja inserir uma Carta de Correção Eletrônica nesta Nota Fiscal Eletrônica?", "Mensagem do Sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The dialog runs through Tarefas.Executar. AtualizarNavegador then recomputes
                    // button visibility, since the note's state may have changed.
                    Tarefas.Executar(this, () =>
                    {
                        frmNotaFiscalEnvioEmail.ShowDialog(this, notaFiscal);

                        AtualizarNavegador();
                    }, "");
                }
            }
        }

        private void EditarItem_Click(object sender, EventArgs e)
        {
            // Uses the same gate as EditarDocRef_Click. The focused item is passed with the
            // current note to frmAuxiliarNFe and, on OK, saved before the item list is reloaded.
            if (gridViewItens.RowCount > 0)
            {
                var nota = RegistroAtual<NotaFiscal>();

                var item = gridViewItens.GetFocusedRow() as NotaFiscalItem;

                if (PermiteAlterarDadosNotaEntrada() && item != null)
                {
                    using (var frm = new frmAuxiliarNFe(nota, item, ""))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            Repositorio.Salvar(item, null, true);

                            AtualizarItens();
                        }
                    }
                }
            }
        }
    }
}
