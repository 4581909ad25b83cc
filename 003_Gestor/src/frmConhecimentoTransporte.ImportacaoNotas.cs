/*
 * Maintains the document and component lists of the transport document that is current in bsDados,
 * and imports NFe notes into it from an XML file. Delete keys in the two grids remove rows only
 * while the record has Id 0 and the window is not in search mode. F3 reloads the documents only
 * when no document carries freight together with ICMS or ST. An imported note joins
 * ListaDocumentos only if its protocol is found neither in the database nor in memory, and the
 * documents grid is then rebound to the NFe entries. Every handler sends its exception and
 * arguments to ExceptionLogger and rethrows it.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Classes;
using Gestor.Controllers;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate;
using NHibernate.Criterion;
using Singletons;

namespace Gestor
{
    public partial class frmConhecimentoTransporte : JanelaPadrao
    {
        /// <summary>
        /// Handles keys in the documents grid. Delete removes the focused document from the current
        /// record after confirmation, and F3 may reload the documents; the two checks are
        /// independent, so both run on every key press.
        /// </summary>
        private void HandleDocumentoKeyDown2(object sender, KeyEventArgs e)
        {
            try
            {
                var grid = sender as GridControl;
                var view = grid.MainView as GridView;

                var objeto = bsDados.Current as ConhecimentoTransporte;
                if (e.KeyCode == Keys.Delete)
                {
                    if (objeto != null)
                    {
                        // Deletion is allowed only for a record with Id 0 while the window is not
                        // in Pesquisa mode; in any other case the Delete key is ignored here.
                        if (objeto.Id == 0 && (int)SituacaoAtual != (int)EnumTipoJanela.Pesquisa)
                        {
                            // Pending edits are committed to the current record before the focused
                            // row is read and the confirmation is shown.
                            bsDados.EndEdit();

                            var documentoSelecionado = view.GetFocusedRow() as ConhecimentoTransporteDocumento;

                            if (MessageBox.Show("Deseja excluir o registro selecionado " + (documentoSelecionado == null ? "" : "" + documentoSelecionado.Protocolo), "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                if ((documentoSelecionado != null))
                                {
                                    // Documents are matched by Protocolo; Single throws when no
                                    // entry or more than one entry has that protocol, and the
                                    // catch below logs and rethrows that exception.
                                    var documento = objeto.ListaDocumentos.Single(x => x.Protocolo == documentoSelecionado.Protocolo);
                                    if (documento != null)
                                    {
                                        bool rem = objeto.ListaDocumentos.Remove(documento);
                                    }
                                }
                                if (documentoSelecionado != null)
                                    documentoSelecionado.Alterado = true;
                                // The record is marked as changed even when no row had focus and
                                // nothing was removed from the list.
                                objeto.Alterado = true;
                                // The row is removed from the grid view apart from the
                                // ListaDocumentos removal above.
                                view.DeleteSelectedRows();
                                // The key is marked as handled, so it is not processed any
                                // further.
                                e.Handled = !(false);
                                bsDados.EndEdit();
                                gridDocumentos.RefreshDataSource();

                                RefreshButtonStates();

                            }
                        }
                    }
                }

                // F3 is acted on only for a record with Id 0.
                if (objeto != null)
                {
                    if (objeto.Id == 0)
                    {
                        if (e.KeyCode == Keys.F3)
                        {
                            // Example: one document with ValorFrete 120 and ValorIcms 14.4 makes
                            // this count 1, so the reload is skipped; a document with zero freight
                            // never blocks it.
                            if(objeto.ListaDocumentos.Where(x => x.ValorFrete != 0).Where(x => x.ValorIcms != 0).Count() == 0)
                            {
                                if (objeto.ListaDocumentos.Where(x => x.ValorFrete != 0).Where(x => x.ValorSt != 0).Count() == 0)
                                {
                                    CarregarDocumentos();
                                }
                            }
                               
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.HandleException(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// When the lookup returns a correntista, it becomes the tomador of the current record and
        /// its data is loaded on screen.
        /// </summary>
        private void OnCorrentistaChanged(object sender, EventArgs e)
        {
            try
            {
                Correntista CarregarCorrentistaPorCNPJTeste = BuscarCorrentistaViewModel.CarregarCorrentistaPorCNPJTeste("");

                if (CarregarCorrentistaPorCNPJTeste != null)
                {
                    var objeto = bsDados.Current as ConhecimentoTransporte;
                    objeto.Tomador = CarregarCorrentistaPorCNPJTeste;

                    loadDadosTomador(objeto);

                    // The combo's SelectedIndex is compared with the integer value of
                    // CTeTomador.Outros, which holds only while the combo items follow the enum's
                    // order; in that case the correntista also becomes the destinatario.
                    if (cboModalidade.SelectedIndex == (int)CTeTomador.Outros)
                    {
                        objeto.Destinatario = CarregarCorrentistaPorCNPJTeste;
                        loadDadosDestinatario(objeto);
                    }

                    // The binding source commits the new tomador and destinatario to the current
                    // record.
                    bsDados.EndEdit();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.HandleException(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Handles Delete in the components grid under the same Id 0 and not-Pesquisa rule as the
        /// documents grid, removing the component through RemoveComponente.
        /// </summary>
        private void HandleComponenteKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                ConhecimentoTransporte objeto = bsDados.Current as ConhecimentoTransporte;
                var view = (sender as GridControl).MainView as GridView;

                if (e.KeyCode == Keys.Delete)
                {
                    if (objeto != null)
                    {
                        if (objeto.Id == 0 && (int)SituacaoAtual != (int)EnumTipoJanela.Pesquisa)
                        {
                            bsDados.EndEdit();


                            var component = view.GetFocusedRow() as ConhecimentoTransporteComponente;

                            
                            // The dialog offers Yes, No and Cancel, but only Yes removes the
                            // component; No and Cancel act the same.
                            if (MessageBox.Show("Deseja excluir o registro selecionado " +((component == null)? "" : "¨" + component.objetoTributario), "Aviso", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                RemoveComponente(component);
                                
                                view.DeleteSelectedRows();
                                
                            }
                            // Unlike the documents grid, the key is not marked as handled, and the
                            // commit and grid refresh run whatever the answer was.
                            e.Handled = (false);
                            bsDados.EndEdit();

                            gridComponentes.RefreshDataSource();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.HandleException(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Recomputes the total from the component values and then recalculates the taxes; when the
        /// record has no components, both text boxes keep their previous text and the taxes are not
        /// recomputed.
        /// </summary>
        private void UpdateValorTotal(object sender, EventArgs e)
        {
            try
            {
                
                var objeto = bsDados.Current as ConhecimentoTransporte;
                if (objeto != null)
                {
                    if (objeto.ListaComponentes.Count()>0)
                    {
                        // Example: components worth 100 and 50.5 give 150.5, shown in the format
                        // returned by BibliotecaDecimal.getTotalFormat.
                        var somaValorServico = objeto.ListaComponentes.Sum(x => x.valor);
                        textValorTotal.Text = somaValorServico.ToString(BibliotecaDecimal.getTotalFormat());
                        // The extenso box receives the same formatted number as the total box.
                        textValorExtenso.Text = textValorTotal.Text;
                        CalcularImpostos();
                        bool focado = textValorTotal.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.HandleException(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Opens the correction letter form as a modal dialog owned by this window and hands it the
        /// current transport document.
        /// </summary>
        private void ShowCartaCorrecao(object sender, ItemClickEventArgs e)
        {
            try
            {
                frmConhecimentoTransporteCCe frmcce = new frmConhecimentoTransporteCCe();
                frmcce.objeto = bsDados.Current as ConhecimentoTransporte;

                DialogResult resultado = frmcce.ShowDialog(this);
            }
            catch (Exception ex)
            {
                ExceptionLogger.HandleException(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Starts the NFe XML import from the button click.
        /// </summary>
        private void OnImportarXmlClick(object sender, EventArgs e)
        {
            try
            {

                ImportarNotasXml();

            }
            catch (Exception ex)
            {
                ExceptionLogger.HandleException(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Reads one NFe XML chosen by the user, builds a ConhecimentoTransporteDocumento from it
        /// and adds it to the current record unless a document with the same protocol already
        /// exists.
        /// </summary>
        private void ImportarNotasXml()
        {
            // The locals are declared before the try so that the catch can pass all of them to the
            // logger.
            OpenFileDialog importarArquivoXml = null;
            string[] arquivo = null;
            int i = 0;
            XmlNotaFiscal Xml = null;
            ConhecimentoTransporte objeto = null;
            ConhecimentoTransporteDocumento notaFiscal = null;
            try
            {
                importarArquivoXml = new OpenFileDialog();

                // With Multiselect off, FileNames holds at most one path, so the loop below runs
                // once after OK.
                importarArquivoXml.Multiselect = false;

                importarArquivoXml.Title = "Selecione o arquivo que possui os nfe`s"; // Mensagem do dialogo
                if(importarArquivoXml.ShowDialog() == DialogResult.OK) // Caso o usuario selecione o arquivo
                {

                    arquivo = importarArquivoXml.FileNames;

                    for (i = 0; i < arquivo.Length; i++) // Percorre todos os arquivos que o usuario selecionou
                    {

                        Xml = new XmlNotaFiscal(arquivo[i], true); // Lê o Xml
                        // An unrecognised file ends the import at once, with nothing added and the
                        // grid left as it was.
                        if (Xml.getTipo() == TipoInfoNF.Desconhecido) // Caso o arquivo não seja um arquivo de nota fiscal, entao emite mensagem de Alerta
                        {
                            MessageBox.Show("O Arquivo selecionado não é um xml de nota fiscal. Selecione um xml de nota fiscal!",
                                "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // Carrega o dados do objeto da Tela
                        objeto = bsDados.Current as ConhecimentoTransporte;


                        if (Xml != null) // se leu o XML normalmente
                        {
                            
                            notaFiscal = new ConhecimentoTransporteDocumento(); // Criando objeto da nota fiscal do transporte
                            notaFiscal.ConhecimentoTransporte = (bsDados.Current as ConhecimentoTransporte);

                            // Carrega os dados do XML dentro dos objetos do sistema 

                            notaFiscal.ValorNf = Xml.getvNfAsDouble();
                            // The key, protocol, number and fiscal type are all taken from the
                            // XML; TipoDocumento is always set to NFe.
                            notaFiscal.Chave = Xml.getChave();
                            notaFiscal.TipoDocumento = CTeTipoDocumento.NFe;
                            notaFiscal.Protocolo = Xml.getNroProtocolo();
                            notaFiscal.Numero = Xml.NumeroNF();
                            notaFiscal.TipoDocumentoFiscal = Xml.getTipo();

                            // Duplicates are checked in two places: the database query looks for
                            // an NFe document of this same transport document with this protocol,
                            // and the in-memory list catches notes added but not yet saved. If
                            // either has a match, the note is skipped without a message.
                            if (NHibernateDAO
                                .getSession()
                                .CreateCriteria<ConhecimentoTransporteDocumento>()
                                .Add(Restrictions.Eq("TipoDocumento", CTeTipoDocumento.NFe))
                                .Add(Restrictions.Eq("ConhecimentoTransporte", bsDados.Current as ConhecimentoTransporte))
                                .Add(Restrictions.Eq("Protocolo", notaFiscal.Protocolo))
                                .List<ConhecimentoTransporteDocumento>().Count() == 0
                                && !objeto.ListaDocumentos.Any(x => x.Protocolo == notaFiscal.Protocolo))
                            {
                                // The note is added to the in-memory list, which the grid shows
                                // after this import.
                                objeto.ListaDocumentos.Add(notaFiscal);
                                // ValidarDuplicidade is set only when a note was actually added.
                                this.ValidarDuplicidade = true;
                            }

                            // Pending edits are committed whether or not the note was added.
                            bsDados.EndEdit();
                            // The grid is rebound to the NFe documents in the in-memory list of
                            // this transport document.
                            bindingDocumentos.DataSource = objeto.ListaDocumentos
                                .Where(x => x.TipoDocumento == CTeTipoDocumento.NFe)
                                .ToList();

                            // The grid is refreshed after rebinding so that it shows the new list.
                            gridDocumentos.RefreshDataSource();
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                ExceptionLogger.HandleException(ex, this, importarArquivoXml, arquivo, i, Xml, objeto, notaFiscal);
                throw;
            }
        }
        /// <summary>
        /// Reloads the documents from the button without the freight, ICMS and ST check that the F3
        /// key applies.
        /// </summary>
        private void OnAtualizarDocumentosClick(object sender, EventArgs e)
        {
            try
            {
                CarregarDocumentos();
            }
            catch (Exception ex)
            {
                ExceptionLogger.HandleException(ex, this, sender, e);
                throw;
            }
        }
    }
}
