/*
 * Event handlers for the transport document form: saving the current record's XML to a file,
 * attaching NFe access keys as documents, deleting and validating rows in the quantities grid, and
 * clearing lookup editors. The record being edited is always read from bsDados.Current, and
 * handlers that change it call SetDadosAlterados(true) so the form knows there are unsaved edits.
 * Each handler wraps its body in a catch that passes the exception and its local context to
 * Log.Exception and then rethrows it.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Classes;
using Gestor.Modelos;
using Gestor.Repositorios;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmConhecimentoTransporte : Padrao.JanelaPadrao
    {
        /// <summary>
        /// Writes the XML string of the current record to a path the user chooses, with a file name
        /// suggested by CTE.ObterNomeArquivoCteOS. Nothing is written when no record is current or
        /// when the dialog is cancelled.
        /// </summary>
        private void ExportarConhecimento(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ConhecimentoTransporte cteJanela = null;
            SaveFileDialog saveFileDialog = null;

            try
            {
                cteJanela = this.bsDados.Current as ConhecimentoTransporte;

                if (cteJanela != null)
                {
                    using (saveFileDialog = new SaveFileDialog())
                    {
                        saveFileDialog.Title = "Selecione onde deseja efetuar o download do DACTE!";
                        saveFileDialog.FileName = CTE.ObterNomeArquivoCteOS(cteJanela);

                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            // File.WriteAllText creates the file or overwrites an existing one, so
                            // choosing an existing name replaces it without another prompt.
                            File.WriteAllText(saveFileDialog.FileName, cteJanela.XML);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace after logging.
                Log.Exception(ex, this, sender, e, cteJanela, saveFileDialog);
                throw;
            }
        }

        /// <summary>
        /// The dialog fills documento.ChaveAcesso. The key is then checked twice: against the
        /// in-memory ListaDocumentos, which raises an error if the key is already there, and
        /// against the database, which skips the add if a stored row already has it. After that the
        /// grid is reloaded.
        /// </summary>
        private void AdicionarDocumento(object sender, System.EventArgs e)
        {
            ConhecimentoTransporteDocumento documento;
            frmDigitarChaveAcessoNFeCTe cfDigitarChaveAcessoNFe = null;
            ConhecimentoTransporte cteJanela = null;

            try
            {
                // Errors in this inner block, including the duplicate-key exception thrown below,
                // are shown in a message box and not rethrown. The outer catch therefore only sees
                // failures from the message box itself or from disposing the dialog.
                try
                {
                    documento = new ConhecimentoTransporteDocumento();
                    // The row is typed as NFe before the dialog opens; both queries below filter
                    // on this type, so the duplicate check and the grid reload cover only NFe-type
                    // documents.
                    documento.TipoDocumento = CTeTipoDocumento.NFe;
                    documento.Descricao = "Informe a chave de acesso da NFe para que possa ser utilizada como documento da CTe";
                    cfDigitarChaveAcessoNFe = new frmDigitarChaveAcessoNFeCTe(documento);

                    if (cfDigitarChaveAcessoNFe.ShowDialog() == DialogResult.OK)
                    {
                        cteJanela = this.bsDados.Current as ConhecimentoTransporte;

                        if (cteJanela.ListaDocumentos.Where(w => w.ChaveAcesso.Equals(documento.ChaveAcesso)).Count() > 0)
                        {
                            throw new Exception("Chave de acesso já adicionada");
                        }

                        // The add happens only when the database has no NFe row for this record
                        // with the same key. If such a row exists, nothing is added, but EndEdit
                        // and the grid reload below still run.
                        if (NHibernateHelper.OpenSession().CreateCriteria<ConhecimentoTransporteDocumento>()
                                                            .Add(Restrictions.Eq("TipoDocumento", CTeTipoDocumento.NFe))
                                                            .Add(Restrictions.Eq("CTe", this.bsDados.Current as ConhecimentoTransporte))
                                                            .Add(Restrictions.Eq("ChaveAcesso", documento.ChaveAcesso))
                                                            .List<ConhecimentoTransporteDocumento>().Count == 0)
                        {
                            cteJanela.ListaDocumentos.Add(documento);
                            this.SetDadosAlterados(true);
                        }
                        // Commits any pending edit on the main binding source before the grid is
                        // rebound.
                        this.bsDados.EndEdit();

                        // Rebinds the grid from a fresh query rather than from ListaDocumentos, so
                        // the grid shows what the database holds for this document, not the
                        // in-memory list.
                        DocumentsBindingSource.DataSource = NHibernateHelper.OpenSession().CreateCriteria<ConhecimentoTransporteDocumento>()
                                                            .Add(Restrictions.Eq("TipoDocumento", CTeTipoDocumento.NFe))
                                                            .Add(Restrictions.Eq("CTe", this.bsDados.Current as ConhecimentoTransporte))
                                                            .List<ConhecimentoTransporteDocumento>();
                        DocumentsGrid.RefreshDataSource();
                    }
                }
                catch (Exception ex)
                {
                    DialogResult result = MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Disposing in finally frees the dialog whether the user confirmed, cancelled
                    // or an error was raised.
                    if (cfDigitarChaveAcessoNFe != null)
                    {
                        cfDigitarChaveAcessoNFe.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex, this, sender, e, cfDigitarChaveAcessoNFe, cteJanela);
                throw;
            }
        }

        /// <summary>
        /// Handles the Delete key on the quantities grid. It acts only on a record that has not
        /// been saved (Id 0) while the form is not in navigator mode. In every other case the key
        /// is left to the grid's normal handling.
        /// </summary>
        private void ExcluirQuantidade(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            GridView grvQuantidades = null;
            ConhecimentoTransporte cteJanela = null;
            ConhecimentoTransporteQuantidade quantidadeSelecionada;
            ConhecimentoTransporteQuantidade quantidade = null;

            try
            {
                grvQuantidades = (sender as GridControl).MainView as GridView;
                cteJanela = bsDados.Current as ConhecimentoTransporte;

                if (e.KeyCode == Keys.Delete)
                {
                    if (cteJanela != null)
                    {
                        if (cteJanela.Id == 0 && this.SituacaoAtual != Gestor.Enums.SituacaoNavegadorEnum.Navegador)
                        {
                            // Commits pending edits so the focused row and Quantidades reflect the
                            // latest input before the prompt.
                            bsDados.EndEdit();

                            quantidadeSelecionada = grvQuantidades.GetFocusedRow() as ConhecimentoTransporteQuantidade;

                            // The prompt names the focused row, for example TipoMedida "X" and
                            // CodigoUnidade "Y" give "Medida: X - Y". With no focused row it shows
                            // "<Não definido>", and even a Yes then removes nothing, because the
                            // second condition fails.
                            if (MessageBox.Show(String.Format("Você deseja utilizar o modo automatico para adicionar uma quantidade do tipo {0} manualmente?", quantidadeSelecionada == null ? "<Não definido>" : String.Concat("Medida: ", String.Concat(quantidadeSelecionada.TipoMedida, " - ", quantidadeSelecionada.CodigoUnidade))), "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes
                                && quantidadeSelecionada != null)
                            {
                                // Single throws if the focused row does not appear in Quantidades
                                // exactly once. That exception reaches the outer catch, where it
                                // is logged and rethrown.
                                quantidade = cteJanela.Quantidades.Single(w => w == quantidadeSelecionada);

                                if (quantidade != null)
                                {
                                    cteJanela.Quantidades.Remove(quantidade);
                                }
                            }
                            // The key is marked handled and the form is flagged as changed whether
                            // the user answered Yes or No. Setting Handled keeps the grid from
                            // processing the Delete key itself.
                            e.Handled = true;
                            bsDados.EndEdit();
                            this.SetDadosAlterados(true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex, this, sender, e, grvQuantidades, cteJanela, quantidade);
                throw;
            }
        }

        /// <summary>
        /// Rejects a row that has no unit code, no measure type, or a quantity of zero. Only the
        /// first failing check's message is set in ErrorText. A row that passes is added to
        /// Quantidades if it is not already there, then Validar(true) runs on both the record and
        /// the row.
        /// </summary>
        private void ValidarQuantidade(object sender, ValidateRowEventArgs e)
        {
            ConhecimentoTransporteQuantidade quantidade = null;
            ConhecimentoTransporte cteJanela = null;

            try
            {
                // Commits the main binding source first so bsDados.Current holds the latest header
                // values.
                bsDados.EndEdit();

                quantidade = e.Row as ConhecimentoTransporteQuantidade;
                cteJanela = (bsDados.Current as ConhecimentoTransporte);

                if (quantidade != null)
                {
                    if (string.IsNullOrEmpty(quantidade.CodigoUnidade))
                    {
                        e.ErrorText = "A UnidadeMedida deve ser informado!";
                        e.Valid = false;
                        return;
                    }

                    if (string.IsNullOrEmpty(quantidade.TipoMedida))
                    {
                        e.ErrorText = "A TipoMedida deve ser informado!";
                        e.Valid = false;
                        return;
                    }

                    // Only an exact zero is rejected; negative quantities pass this check.
                    if (quantidade.Quantidade == 0.0m)
                    {
                        e.ErrorText = "A Quantidade deve ser informado!";
                        e.Valid = false;
                        return;
                    }

                    // The Contains check stops a row from being added a second time when it is
                    // edited and validated again.
                    if (!cteJanela.Quantidades.Contains(quantidade))
                    {
                        cteJanela.Quantidades.Add(quantidade);
                    }

                    bool cteValido = cteJanela.Validar(true);
                    bool quantidadeValida = quantidade.Validar(true);

                    this.SetDadosAlterados(true);
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex, this, sender, e, quantidade, cteJanela);
                throw;
            }
        }

        /// <summary>
        /// Replaces the grid's default handling of an invalid row with a warning box that shows the
        /// exception's message.
        /// </summary>
        private void TratarLinhaInvalida(object sender, InvalidRowExceptionEventArgs e)
        {
            try
            {
                e.ExceptionMode = ExceptionMode.Ignore;
                DialogResult result = MessageBox.Show(e.Exception.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                Log.Exception(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Clears lookup D only when the pressed button's Tag is "Limpar"; other buttons are
        /// ignored. The three handlers below follow the same pattern for lookups C, B and A.
        /// </summary>
        private void LimparCampoD(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if ((string)e.Button.Tag == "Limpar")
                {
                    // Setting EditValue to null removes the current selection from the lookup.
                    ClearableLookUpD.EditValue = null;
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Same Tag check as LimparCampoD, applied to lookup C.
        /// </summary>
        private void LimparCampoC(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if ((string)e.Button.Tag == "Limpar")
                {
                    ClearableLookUpC.EditValue = null;
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Same Tag check as LimparCampoD, applied to lookup B.
        /// </summary>
        private void LimparCampoB(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if ((string)e.Button.Tag == "Limpar")
                {
                    ClearableLookUpB.EditValue = null;
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Same Tag check as LimparCampoD, applied to lookup A.
        /// </summary>
        private void LimparCampoA(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if ((string)e.Button.Tag == "Limpar")
                {
                    ClearableLookUpA.EditValue = null;
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex, this, sender, e);
                throw;
            }
        }

        private void ProcessarTecla(object sender, KeyEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Log.Exception(ex, this, sender, e);
                throw;
            }
        }
    }
}
