/*
 * Manages the CT-e wizard's related-document and quantity grids. Load, reload, selection and
 * grid-change events all recalculate tax values. New ConhecimentoTransporteDocumento entries come
 * either from an access-key dialog or from authorized model "55" NotaFiscal records picked in a
 * selection form; they are added to listaDoc, and then gridDocuments is refreshed and the button
 * states are updated. The Delete key removes rows only while the current CT-e has status 0. Clear
 * buttons tagged "Limpar" null their lookup editor.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Modelos;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmConhecimentoTransporteAssistente : DevExpress.XtraEditors.XtraForm
    {
        private void HandleFormLoad(object sender, EventArgs e)
        {
            UpdateFreightFields();
            CalculateTaxValues();
        }

        private void HandleReloadClick(object sender, EventArgs e)
        {
            CalculateTaxValues();
        }

        private void HandleSelectionChanged(object sender, EventArgs e)
        {
            CalculateTaxValues();
        }

        private void HandleGridChanged(object sender, EventArgs e)
        {
            CalculateTaxValues();
        }

        private void HandleAddDocumentoClick(object sender, EventArgs e)
        {
            try
            {
                // The document starts as a nota fiscal with an empty key and zero value, linked to
                // the current CT-e. It is handed to the dialog and kept only if the dialog returns
                // OK.
                ConhecimentoTransporteDocumento doc = new ConhecimentoTransporteDocumento
                {
                    TipoDocumentoRelacionado = CTeTipoDocumento.NotaFiscal,
                    ChaveAcesso = string.Empty,
                    ValorTotalMercadoria = decimal.Zero,
                    ConhecimentoTransporte = bindingConhecimento.Current as ConhecimentoTransporte,
                };
                using (frmDigitarChaveAcessoNFeCTe frm = new frmDigitarChaveAcessoNFeCTe(doc))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The limit counts nota fiscal documents already in the current CT-e's
                        // Documentos collection. With 999 present, the exception goes to the catch
                        // below, so doc is never added to listaDoc.
                        if ((bindingConhecimento.Current as ConhecimentoTransporte).Documentos.Where(d => d.TipoDocumentoRelacionado == doc.TipoDocumentoRelacionado).Count() >= 999)
                        {
                            throw new ArgumentException("O CTe só pode ser emitido com até 999 NFe(s) relacionada(s).");
                        }
                        listaDoc.Add(doc);
                        // ResetCurrentItem re-raises change notifications for the current CT-e;
                        // the grid refresh then shows the new row from listaDoc.
                        bindingConhecimento.ResetCurrentItem();
                        gridDocuments.RefreshDataSource();
                        UpdateButtonStates();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the 999 limit, is turned into a user message by
                // TraduzirMensagem and shown in an error box, and the form stays open.
                DialogResult result = XtraMessageBox.Show(Gestor.Repositorio.Auxiliar.TraduzirMensagem(ex), "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void HandleDocumentoKeyDown(object sender, KeyEventArgs e)
        {
            // view is null if sender is not a GridControl whose MainView is a GridView.
            GridView view = (sender as GridControl)?.MainView as GridView;

            Gestor.Modelos.ConhecimentoTransporte ct = bindingConhecimento.Current as Gestor.Modelos.ConhecimentoTransporte;

            // Deletion needs a current CT-e with StatusConhecimento 0. Otherwise Delete falls
            // through unhandled, and Enter is still checked below.
            if (e.KeyCode == Keys.Delete && ct != null && ct.StatusConhecimento == 0)
            {
                Gestor.Modelos.ConhecimentoTransporteDocumento doc = view.GetFocusedRow() as Gestor.Modelos.ConhecimentoTransporteDocumento;

                // With no focused row, doc is null and the prompt ends in "?" instead of showing
                // the access key.
                if (XtraMessageBox.Show(
                        "Deseja excluir o registro" + (doc == null ? "?" : ": " + doc.ChaveAcesso),
                        "Atenção",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The document is removed from both the entity collection and listaDoc so the
                    // two stay in step. The Remove results are not used.
                    bool docRemovido = ct.Documentos.Remove(doc);
                    bool listaRemovida = listaDoc.Remove(doc);
                    view.DeleteSelectedRows();
                    gridDocuments.RefreshDataSource();
                    UpdateButtonStates();
                }

                // Delete is marked handled whether or not the user confirmed.
                e.Handled = true;
                return;
            }

            // Enter opens the note selection form regardless of the CT-e status.
            if (e.KeyCode == Keys.Enter)
            {
                AddNotasFiscaisFromSelection();
                return;
            }
        }

        private void AddNotasFiscaisFromSelection()
        {
            // The shared base criteria are extended so that only authorized notes with Modelo "55"
            // can be selected. The picker shows the Numero field.
            List<ICriterion> filtros = CommonFilters.EmptyOrDeletedNotOR();
            filtros.Add(Restrictions.Eq(nameof(NotaFiscal.StatusNotaFiscal), StatusNotaFiscalEnum.Autorizada));
            filtros.Add(Restrictions.Eq("Modelo", "55"));

            List<string> fields = [nameof(NotaFiscal.Numero)];

            List<NotaFiscal> notasBuscadas = frmSelecaoRegistro.SelecionarRegistros<NotaFiscal>(filtros, fields);

            // A null or empty selection leaves the list and grid untouched.
            if (notasBuscadas != null && notasBuscadas.Count > 0)
            {
                foreach (NotaFiscal item in notasBuscadas)
                {
                    // ValorTotalMercadoria and BaseCalculo both take the note's total value,
                    // IcmsDevido takes its total ICMS, and DataEmissao takes its DataEntrada.
                    ConhecimentoTransporteDocumento doc = new ConhecimentoTransporteDocumento()
                    {
                        ConhecimentoTransporte = bindingConhecimento.Current as ConhecimentoTransporte,
                        DataEmissao = item.DataEntrada,
                        ChaveAcesso = Fiscal.ObterChaveDeAcesso(item),
                        TipoDocumentoRelacionado = CTeTipoDocumento.NotaFiscal,
                        ValorTotalMercadoria = Fiscal.ObterValorTotalNotaFiscal(item),
                        BaseCalculo = Fiscal.ObterValorTotalNotaFiscal(item),
                        IcmsDevido = Fiscal.ObterValorTotalICMSNotaFiscal(item),
                    };

                    // Notes are matched by access key, so picking a note whose key is already in
                    // listaDoc adds nothing.
                    if (listaDoc.Any(d => d.ChaveAcesso == doc.ChaveAcesso) == false)
                        listaDoc.Add(doc);
                }
                gridDocuments.RefreshDataSource();
                UpdateButtonStates();
            }
        }

        private void HandleClearPrimaryLookUp(object sender, ButtonPressedEventArgs e)
        {
            // Only the button tagged "Limpar" clears the editor; other buttons are ignored here.
            if ((string)e.Button.Tag == "Limpar")
            {
                correntistaLookup.EditValue = null;
            }
        }

        private void HandleClearThirdLookUp(object sender, ButtonPressedEventArgs e)
        {
            if ((string)e.Button.Tag == "Limpar")
            {
                lookupVehicle.EditValue = null;
            }
        }

        private void HandleClearSecondLookUp(object sender, ButtonPressedEventArgs e)
        {
            if ((string)e.Button.Tag == "Limpar")
            {
                lookupDriver.EditValue = null;
            }
        }

        /// <summary>
        /// Works like document deletion, but removes only from ct.Quantidades and refreshes
        /// gridDocumentList. The prompt shows TipoMedida.
        /// </summary>
        private void HandleQuantidadeKeyDown(object sender, KeyEventArgs e)
        {
            GridView view = (sender as GridControl)?.MainView as GridView;

            ConhecimentoTransporte ct = bindingConhecimento.Current as ConhecimentoTransporte;

            if (e.KeyCode == Keys.Delete && ct != null && ct.StatusConhecimento == 0)
            {
                ConhecimentoTransporteQuantidade quantidade = view.GetFocusedRow() as ConhecimentoTransporteQuantidade;

                if (XtraMessageBox.Show(
                        "Deseja excluir o registro" + (quantidade == null ? "?" : ": " + quantidade.TipoMedida),
                        "Atenção",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    bool quantidadeRemovida = ct.Quantidades.Remove(quantidade);
                    view.DeleteSelectedRows();
                    gridDocumentList.RefreshDataSource();
                }

                // Delete is marked handled even when the user declines.
                e.Handled = true;
            }
        }
    }
}
