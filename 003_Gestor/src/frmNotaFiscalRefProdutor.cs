/*
 * Dialog for editing a referenced invoice object held in bindingSource. Save checks the filled
 * fields in gcDados, exposes the bound object through NotaFiscalRef and closes with OK; Cancel or
 * F5 closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gestor.Modelos;
using Gestor.Enums;

namespace Gestor
{
  public partial class frmNotaFiscalRefProdutor : Padrao.JanelaSemDados
  {
    public NotaFiscalReferenciada NotaFiscalRef;

    public frmNotaFiscalRefProdutor(NotaFiscalReferenciada nfRef = null)
    {
      InitializeComponent();

      // Without an argument, a new object of type NFProdutor becomes the binding target.
      if (nfRef == null)
      {
        nfRef = new NotaFiscalReferenciada();
        nfRef.Tipo = TipoDocumentoReferenciadoEnum.NFProdutor;
      }

      bindingSource.DataSource = nfRef;
    }

    private void Salvar()
    {
      try
      {
        // If this throws, the catch shows its message and DialogResult is left unset, so the
        // dialog stays open.
        Janelas.SaoCamposPreenchidos(gcDados, null, null, null);
        // NotaFiscalRef is assigned only here, so it stays null after a cancel.
        NotaFiscalRef = bindingSource.Current as NotaFiscalReferenciada;
        DialogResult = System.Windows.Forms.DialogResult.OK;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    void BtnSalvarClick(object sender, EventArgs e)
    {
      Salvar();
    }

    private void BtnCancelarClick(object sender, EventArgs e)
    {
      DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }

    private void frmNotaFiscalRefProdutor_KeyDown(object sender, KeyEventArgs e)
    {
      // KeyPreview lets the form see F10 and F5 before the focused editor does.
      if (e.KeyCode == Keys.F10)
      {
        Salvar();
        return;
      }
      if (e.KeyCode == Keys.F5)
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }

    private void frmNotaFiscalRefProdutor_Load(object sender, EventArgs e)
    {
      // Clearing first keeps repeated loads from duplicating the UF list.
      tbUFEmitente.Properties.Items.Clear();
      tbUFEmitente.Properties.Items.AddRange(Modelos.Cidade.ListaUF);
    }

    private void AtualizarMascaraDocumento()
    {
      // Index 0 gets the CNPJ mask; any other index, including -1 with nothing selected, gets the
      // CPF mask.
      if (cbTipoNF.SelectedIndex == 0)
      {
        tbCpfCnpjEmitente.Properties.Mask.EditMask = "00.000.000/0000-00";
        return;
      }
      tbCpfCnpjEmitente.Properties.Mask.EditMask = "000.000.000-00";
    }

    private void tbCEPEmitente_EditValueChanged(object sender, EventArgs e)
    {
    }

        private void cbTipoNF_SelectedIndexChanged(object sender, EventArgs e)
        {
            AtualizarMascaraDocumento();
        }
    }
}
