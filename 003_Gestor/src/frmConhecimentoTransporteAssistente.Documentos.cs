/*
 * Handles the documents and lookups step of a transport document wizard form. Documents chosen in
 * a modal editor are appended to the form's listaDoc list, and UpdateButtonStates then enables or
 * disables the document buttons from how many entries of each type that list holds; both read the
 * record currently selected in bindingConhecimento. An F7 press on a grid opens the insurance
 * editor for the focused row, and three combos share RefreshFields, which clears and locks a
 * lookup whenever its combo has any text.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Modelos;

namespace Gestor
{
    public partial class frmConhecimentoTransporteAssistente : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Acts only on F7 with a current record of type Normal; other keys and types pass through
        /// untouched. Sender is cast to GridControl, so this must be wired to a grid's KeyDown.
        /// </summary>
        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            var gridView = (sender as DevExpress.XtraGrid.GridControl).MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            ConhecimentoTransporte agg = bindingConhecimento.Current as ConhecimentoTransporte;

            if (e.KeyCode == Keys.F7)
            {
                if (agg != null)
                {
                    if (agg.getTipo == TpConhecimentoTransporte.Normal)
                    {
                        // A focused row that is not an insurance entry gives null, so the prompt
                        // shows no name and the editor receives null.
                        ConhecimentoTransporteSeguro seguro = gridView.GetFocusedRow() as ConhecimentoTransporteSeguro;

                        if (MessageBox.Show($"Esse remetente tem seguro?{(seguro == null ? "" : $"\n{seguro.Nome}")}", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            bool retorno = ConhecimentoTransporteSeguro.ExibirEditarConhecimentoTransporteSeguro(agg.ChaveAcesso, seguro);

                            // The grid is redrawn after the editor returns, whatever its result.
                            gridView.RefreshData();
                        }

                        // Suppressed even when the user answers No, so F7 never reaches the grid
                        // for Normal records.
                        e.SuppressKeyPress = (true);
                    }
                }
            }
        }

        /// <summary>
        /// Any exception, including the declaration rule below, is caught and shown as a warning,
        /// and then nothing is added to the list.
        /// </summary>
        private void AddDocument(object sender, EventArgs e)
        {
            try
            {
                using (frmConhecimentoTransporteDocumentoEditar frm = new frmConhecimentoTransporteDocumentoEditar())
                {
                    if (DialogResult.OK == frm.ShowDialog())
                    {
                        ConhecimentoTransporte conhecimentoTransporte = (bindingConhecimento.Current as ConhecimentoTransporte);

                        ConhecimentoTransporteDocumento cd = new ConhecimentoTransporteDocumento();

                        // Because the editor's type is tested inside the filter, the count is
                        // nonzero only when the new document is a declaration and a declaration
                        // already exists among the record's saved documents or in listaDoc; e.g.
                        // one saved declaration plus a new declaration gives a count of 1 and
                        // throws.
                        if (conhecimentoTransporte.ConhecimentoTransporteDocumento.Concat(listaDoc).Where(x => x.Tipo == TpDocumentoTransportado.Declaracao && frm.ConhecimentoTransporteDocumento.Tipo == TpDocumentoTransportado.Declaracao).Count() > 0)
                        {
                            throw new Exception("Não é possivel mais de uma declaração de documento!");
                        }
                        else
                        {
                            cd = frm.ConhecimentoTransporteDocumento;
                        }

                        // Links the new document to the currently selected record before it joins
                        // listaDoc.
                        cd.ConhecimentoTransporte = (bindingConhecimento.Current as ConhecimentoTransporte);

                        if (cd.Tipo == TpDocumentoTransportado.NFE)
                        {
                            if (cd.ChaveAcesso.Substring(20, 2) == "")
                            {
                                cd.Modelo = "";
                            }
                            else
                            {
                                cd.Modelo = "";
                            }
                        }

                        listaDoc.Add(cd);
                        // Commits pending binding edits, then redraws the grid and recomputes
                        // button states so the new document is reflected.
                        bindingConhecimento.EndEdit();
                        gridDocuments.RefreshDataSource();
                        UpdateButtonStates();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Only Nota, NFE and Outros entries are counted, so other types such as declarations never
        /// change total. For a Normal record with documents, add, cancel and save stay on only
        /// while there are no NFE or Outros entries, and edit only while there are no Nota entries:
        /// one Nota turns edit off and leaves the rest on, while one NFE turns the first three off
        /// and leaves edit on. With no record, or a non-Normal one, all four are off.
        /// </summary>
        private void UpdateButtonStates()
        {
            // Commits pending edits first so the counts are taken against the latest state of the
            // current record.
            bindingConhecimento.EndEdit();

            var conhecimentoTransporte = bindingConhecimento.Current as ConhecimentoTransporte;

            if (conhecimentoTransporte != null)
            {
                int count1 = listaDoc.Where(x => x.Tipo == TpDocumentoTransportado.Nota).Count();

                int count2 = listaDoc.Where(x => x.Tipo == TpDocumentoTransportado.NFE).Count();

                int count3 = listaDoc.Where(x => x.Tipo == TpDocumentoTransportado.Outros).Count();

                var total = count1 + count2 + count3;

                if (conhecimentoTransporte.getTipo == TpConhecimentoTransporte.Normal)
                {
                    if (total > 0)
                    {
                        addButton.Enabled = (count2 == 0 && count3 == 0);
                        buttonCancelDocument.Enabled = (count2 == 0 && count3 == 0);
                        buttonSaveDocument.Enabled = (count2 == 0 && count3 == 0);
                        buttonEditDocument.Enabled = (count1 == 0);
                    }
                    else
                    {
                        addButton.Enabled = true;
                        buttonCancelDocument.Enabled = true;
                        buttonSaveDocument.Enabled = true;
                        buttonEditDocument.Enabled = true;
                    }
                }
                else
                {
                    addButton.Enabled = false;
                    buttonCancelDocument.Enabled = false;
                    buttonSaveDocument.Enabled = false;
                    buttonEditDocument.Enabled = false;
                }
            }
            else
            {
                addButton.Enabled = false;
                buttonCancelDocument.Enabled = false;
                buttonSaveDocument.Enabled = false;
                buttonEditDocument.Enabled = false;
            }
        }

        private void OnPrimaryComboChanged(object sender, EventArgs e)
        {
            RefreshFields();
        }

        /// <summary>
        /// Each combo controls one label and lookup on its own: blank text enables both, while any
        /// text disables them and clears the lookup's value so an earlier selection does not
        /// linger.
        /// </summary>
        private void RefreshFields()
        {
            if (comboFiscalType.Text == "")
            {
                labelSenderCode.Enabled = true;
                lookupDriver.Enabled = true;
            }
            else
            {
                labelSenderCode.Enabled = false;
                lookupDriver.EditValue = null;
                lookupDriver.Enabled = false;
            }

            if (comboServiceType.Text == "")
            {
                labelPayer.Enabled = true;
                lookupPayer.Enabled = true;
            }
            else
            {
                labelPayer.Enabled = false;
                lookupPayer.EditValue = null;
                lookupPayer.Enabled = false;
            }

            if (comboPaymentType.Text == "")
            {
                labelCarrier.Enabled = true;
                lookupCarrier.Enabled = true;
            }
            else
            {
                labelCarrier.Enabled = false;
                lookupCarrier.EditValue = null;
                lookupCarrier.Enabled = false;
            }
        }

        private void OnSecondaryComboChanged(object sender, EventArgs e)
        {
            RefreshFields();
        }

        private void OnTertiaryComboChanged(object sender, EventArgs e)
        {
            RefreshFields();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is released only on an explicit Dispose call,
            // not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
