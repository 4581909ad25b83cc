/*
 * Handles grid keys, menu clicks and dialog results for the transport document currently selected
 * in bsDados, the record every handler here reads and changes. Delete in the insurance grid or the
 * previous-document grid removes the focused row after a Yes/No prompt, but only while that record
 * is EmDigitacao and the window is not in Consulta. Importing a CT-e XML first rejects an access
 * key already in the database, then checks the number and copies the XML values into the record.
 * The filter combo shows or hides the period controls and the previous-document tab.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate.Criterion;
using Singletons;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dapper;

namespace Gestor
{
    public partial class frmConhecimentoTransporte : JanelaPadrao
    {
        /// <summary>
        /// Keys other than Delete, or a missing current record, leave the event untouched.
        /// </summary>
        private void HandleSeguroKeyDown(object sender, KeyEventArgs e)
        {
            GridView view = null;
            ConhecimentoTransporte conhecimento = null;
            view = ((sender as GridControl).MainView as GridView);
            conhecimento = (bsDados.Current as ConhecimentoTransporte);
            if (e.KeyCode == Keys.Delete)
            {
                if (conhecimento != null)
                {
                    // Outside this state the key is not marked handled and nothing changes.
                    if (conhecimento.Status == StatusNotaFiscalEnum.EmDigitacao &&
                        SituacaoAtual != SituacaoJanela.Consulta)
                    {
                        ConhecimentoTransporteSeguro seguro = null;
                        // Commits pending edits to the current record before the focused row is
                        // read.
                        bsDados.EndEdit();
                        seguro = view.GetFocusedRow() as ConhecimentoTransporteSeguro;
                        // A focused row that is not an insurance entry gives the prompt text "
                        // Novo"; otherwise it shows the insurance type and policy number.
                        if (MessageBox.Show(string.Concat("Tem certeza que deseja alterar o seguro",
                                                (seguro == null
                                                    ? " Novo"
                                                    : string.Concat(" Tipo de Seguro: ", string.Concat(seguro.TipoSeguro, " - Número da Apólice: ", seguro.NumeroApolice)))),
                                "Confirmar", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            if (seguro != null)
                            {
                                // The entry is removed from the collection only when one with
                                // this Id is present; a missing entry leaves the collection as is.
                                if (conhecimento.Seguros
                                        .FirstOrDefault(c =>
                                            c.Id == seguro.Id) !=
                                    null)
                                {
                                    conhecimento.Seguros.Remove(seguro);
                                }
                            }

                            // The grid rows are deleted whether or not the entry was found in the
                            // collection above.
                            view.DeleteSelectedRows();
                        }

                        // Reached for both answers, so a No still marks the key handled, flags the
                        // window as changed and rebinds the grid.
                        e.Handled = true;
                        bsDados.EndEdit();
                        Alterado = true;
                        // The grid is refilled from the in-memory collection of the current
                        // record, so it shows the entries edited above.
                        SeguroBindingSource.DataSource = conhecimento.Seguros;
                        MainGrid.RefreshDataSource();
                    }
                }
            }
        }

        private void HandleNoOpEvent(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cancelling the dialog does nothing; otherwise the chosen path is loaded with true as the
        /// second argument and handed to ImportXmlCte.
        /// </summary>
        private void HandleImportXmlClick(object sender, ItemClickEventArgs e)
        {
            OpenFileDialog dialogo = null;
            XmlConhecimentoTransporte xml = null;
            dialogo = new OpenFileDialog();
            if (dialogo.ShowDialog() == DialogResult.OK)
            {
                xml = new XmlConhecimentoTransporte(dialogo.FileName, true);
                if (xml != null)
                {
                    ImportXmlCte(xml);
                }
            }
        }

        /// <summary>
        /// Any exception, including the two thrown here, is shown as an error message box. Both
        /// checks run before any field is assigned, so a rejected file leaves the record as it was.
        /// </summary>
        private void ImportXmlCte(XmlConhecimentoTransporte xml)
        {
            ConhecimentoTransporte conhecimento = null;
            int numeroAtual = default;
            int numeroXml = default;
            int numero = default;
            DateTime dataEmissao = default;
            try
            {
                conhecimento = bsDados.Current as ConhecimentoTransporte;
                // The query runs on the connection of the session from
                // InternalHolder010.OpenSession().
                IDbConnection conexao = InternalHolder010.OpenSession().Connection;
                string sql = " select * from CONHECIMENTO_TRANSPORTE where CHAVE_ACESSO = @ChaveAcesso";
                // Any existing row with the same access key rejects the import.
                if (SqlMapper.Query<ConhecimentoTransporte>(conexao, sql, new { xml.ChaveAcesso }, null, true, null, null).Count() > 0)
                {
                    throw new Exception("Cte já cadastrada em nosso sistema!");
                }
                // With a number already set, the XML number must match after both are parsed as
                // integers. For example, "00123" and "123" both parse to 123 and pass. A text that
                // fails to parse counts as 0 on either side.
                if (!string.IsNullOrEmpty(conhecimento.Numero))
                {
                    numeroAtual = 0;
                    numeroXml = 0;
                    int.TryParse(conhecimento.Numero, out numeroAtual);
                    int.TryParse(xml.Numero, out numeroXml);
                    if (numeroAtual != numeroXml)
                        throw new Exception("Esta nota fiscal já está cadastrada em nosso sistema, porém não encontrada no banco de dados local alterando apenas o status para autorizada." +
                            "Caso contrário por favor entre em contato com o suporte!");
                }
                else
                {
                    // With no number set, it is taken from the XML and normalised by the "0"
                    // format. For example, "000045" becomes "45", and unparseable text becomes
                    // "0".
                    numero = 0;
                    int.TryParse(xml.Numero, out numero);
                    conhecimento.Numero = numero.ToString("0");
                }
                // Access key, series, model and internal identifier each go through ObterValor
                // with the record's current value as the second argument.
                conhecimento.ChaveAcesso = ObterValor(xml.ChaveAcesso, conhecimento.ChaveAcesso);
                conhecimento.Serie = ObterValor(xml.Serie, conhecimento.Serie);
                conhecimento.Modelo = ObterValor(xml.Modelo, conhecimento.Modelo);
                var cr = conhecimento;
                dataEmissao = xml.DataEmissao;
                // ToLocalTime treats a value of Unspecified kind as UTC and leaves a Local one
                // unchanged.
                cr.DataEmissao = dataEmissao.ToLocalTime();
                conhecimento.IdentificadorInterno = ObterValor(xml.IdentificadorInterno, conhecimento.IdentificadorInterno);
                // An imported record is marked authorised, and its lot number is reset to 0.
                conhecimento.Status = StatusNotaFiscalEnum.Autorizada;
                conhecimento.NumeroLote = 0;
                // The prefix is added only when missing. For example, "123" becomes "Protocolo:
                // 123", and an already prefixed value is kept as is.
                if (xml.Protocolo.StartsWith("Protocolo: "))
                    conhecimento.Protocolo = xml.Protocolo;
                else
                    conhecimento.Protocolo = string.Concat("Protocolo: ", xml.Protocolo);
                conhecimento.Observacao = "Gerado via XML";
                conhecimento.Importado = true;
                // Passing false refreshes the bound controls with the new values without
                // signalling a change of schema.
                bsDados.ResetBindings(false);
                MessageBox.Show("Dados da nota 'XML' foram carregados com sucesso!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception on)
            {
                MessageBox.Show(on.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Index 0 hides only the period controls and index 1 hides only the previous-document tab.
        /// Whatever those cases do not touch keeps its earlier visibility, and any other index
        /// shows all three.
        /// </summary>
        private void HandleFilterChanged(object sender, EventArgs e)
        {
            if (FilterCombo.SelectedIndex == 0)
            {
                PeriodoLabel.Visible = false;
                DateFilter.Visible = false;
                return;
            }

            if (FilterCombo.SelectedIndex == 1)
            {
                TabDocumentoAnterior.PageVisible = false;
                return;
            }

            PeriodoLabel.Visible = true;
            DateFilter.Visible = true;
            TabDocumentoAnterior.PageVisible = true;
        }

        /// <summary>
        /// The dialog is disposed when the using block ends. On OK with a document and a current
        /// record, the document is linked back to that record and added to its
        /// DocumentosAnteriores. Errors appear as a message box.
        /// </summary>
        private void EditDocumentoAnterior(object sender, EventArgs e)
        {
            frmConhecimentoTransporteDocumentoAnterior formulario = null;
            ConhecimentoTransporteDocumentoAnterior documento = null;
            ConhecimentoTransporte conhecimento = null;
            try
            {
                using (formulario = new frmConhecimentoTransporteDocumentoAnterior())
                {
                    if (formulario.ShowDialog() == DialogResult.OK)
                    {
                        documento = formulario.DocumentoAnterior;
                        if (documento != null)
                        {
                            conhecimento = bsDados.Current as ConhecimentoTransporte;
                            if (conhecimento != null)
                            {
                                documento.ConhecimentoTransporte = conhecimento;
                                conhecimento.DocumentosAnteriores.Add(documento);
                                bsDados.EndEdit();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Aviso");
            }
        }

        /// <summary>
        /// Uses the same EmDigitacao and non-Consulta condition as the insurance handler, but never
        /// sets e.Handled. It also removes rows only through the grid view, without touching
        /// DocumentosAnteriores directly.
        /// </summary>
        private void HandleDocumentoAnteriorKeyDown(object sender, KeyEventArgs e)
        {
            GridView view = null;
            ConhecimentoTransporte conhecimento = null;
            ConhecimentoTransporteDocumentoAnterior documento = null;
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    view = ((sender as GridControl).MainView as GridView);
                    conhecimento = bsDados.Current as ConhecimentoTransporte;
                    if (conhecimento != null)
                    {
                        if (conhecimento.Status == StatusNotaFiscalEnum.EmDigitacao && SituacaoAtual != SituacaoJanela.Consulta)
                        {
                            documento = view.GetFocusedRow() as ConhecimentoTransporteDocumentoAnterior;
                            if (documento != null)
                            {
                                // A focused row that is not a previous document skips the prompt,
                                // so the " Novo" text is not reached here.
                                if (MessageBox.Show(string.Concat("Tem certeza que deseja excluit o documento",
                                                        (documento == null
                                                            ? " Novo"
                                                            : string.Concat(" ", documento.Descricao))),
                                        "Confirmar", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // After the rows are deleted, pending edits are committed and
                                    // the grid is refreshed from its data source.
                                    view.DeleteSelectedRows();
                                    bsDados.EndEdit();
                                    GridDocumentoAnterior.RefreshDataSource();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Aviso");
            }
        }
    }
}
