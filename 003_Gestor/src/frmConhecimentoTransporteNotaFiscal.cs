/*
 * Collects the data of one transport document of the nota fiscal type in a dialog, and checks it.
 * ValidateAndSave copies the control values into Dados and then checks the required fields.
 * SelectTabByStatus turns the tab control on or off from the status combo: it runs on load, and
 * the "^" editor button sets that combo's index. Enter and F12 close the dialog by setting
 * DialogResult.
 */
using System;
using System.Windows.Forms;
using Gestor.Classes;
using Gestor.Modelos;
using Gestor.Padrao;
using Gestor.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Gestor
{
    public partial class frmConhecimentoTransporteNotaFiscal : JanelaSemDados
    {
        #region Métodos

        /// <summary>
        /// Every field is copied into Dados before any check, so Dados holds the entered values
        /// even when the method returns false. The checks run in a fixed order: document type,
        /// series, number, NF-e key, then total value. Only the first failing control gets focus,
        /// and the method stops there.
        /// </summary>
        private bool ValidateAndSave()
        {
            try
            {
                // Dados is created only when it is null, so a record that already exists is
                // updated in place rather than replaced.
                if (Dados == null) Dados = new ConhecimentoTransporteDocumento();

                Dados.Tipo = CTeTipoDocumento.NotaFiscal;
                Dados.ChaveNota = txtChaveNota.Text.ToDecimal();
                Dados.NumeroNotaFiscal = txtNumeroNotaFiscal.Text.ToDecimal();
                Dados.ChaveNfe = txtChaveNfe.Text;
                // Only the date part is kept for both pickers. For example, a value of 10:30 on
                // some day is stored as midnight of that same day.
                DateTime data = dateEmissao.DateTime;
                Dados.DataEmissao = data.Date;
                data = dateReferencia.DateTime;
                Dados.DataReferencia = data.Date;
                Dados.TipoDocumento = cmbTipoDocumento.Text;
                Dados.Numero = txtNumero.Text;
                Dados.Remetente = txtRemetente.Text;
                Dados.Destinatario = txtDestinatario.Text;
                Dados.ValorTotal = txtValorTotal.Text.ToDecimal();
                Dados.MunicipioOrigem = txtMunicipioOrigem.Text.ToDecimal();
                Dados.PesoBruto = txtPesoBruto.Text.ToDecimal();
                Dados.Placa = txtPlaca.Text.ToDecimal();
                Dados.MunicipioDestino = txtMunicipioDestino.Text.ToDecimal();
                Dados.Serie = txtSerie.Text;
                Dados.CodigoCliente = txtCodigoCliente.Text;

                // string.IsNullOrEmpty lets a value made only of spaces pass as filled in.
                if (string.IsNullOrEmpty(Dados.TipoDocumento))
                {
                    cmbTipoDocumento.ErrorText = "";
                    cmbTipoDocumento.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
                    cmbTipoDocumento.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(Dados.Serie))
                {
                    txtSerie.ErrorText = "";
                    txtSerie.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
                    txtSerie.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(Dados.Numero))
                {
                    txtNumero.ErrorText = "";
                    txtNumero.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
                    txtNumero.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(Dados.ChaveNfe))
                {
                    txtChaveNfe.ErrorText = "";
                    txtChaveNfe.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
                    txtChaveNfe.Focus();
                    return false;
                }

                // Only an exact zero is rejected here, so a negative total passes this check.
                if (Dados.ValorTotal == decimal.Zero)
                {
                    txtValorTotal.ErrorText = "";
                    txtValorTotal.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
                    txtValorTotal.Focus();
                    return false;
                }

                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Index 0 disables the tabs and shows the items page, and index 1 enables them and shows
        /// the data page. Any other index disables the tabs but keeps the current page; that
        /// includes -1, which means nothing is selected.
        /// </summary>
        private void SelectTabByStatus()
        {
            try
            {
                int tindex = cmbStatus.SelectedIndex;
                if (tindex == 0)
                {
                    tabControl.Enabled = false;
                    tabControl.SelectedTabPage = tabPageItens;
                }
                else if (tindex == 1)
                {
                    tabControl.Enabled = true;
                    tabControl.SelectedTabPage = tabPageDados;
                }
                else
                {
                    tabControl.Enabled = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components are disposed only when disposing is true. On the finalizer path only
            // the base class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Eventos

        private void HandleKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyData holds the key plus its modifiers, so Shift+Enter or Ctrl+F12 match
                // neither branch. Setting DialogResult on a modal form closes it with that result.
                if (e.KeyData == Keys.Enter)
                {
                    DialogResult = DialogResult.OK;
                }

                if (e.KeyData == Keys.F12)
                {
                    DialogResult = DialogResult.Abort;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void HandleButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Only a button whose caption is exactly "^" does anything; any other button of
                // the editor is ignored.
                if (e.Button.Caption.Equals("^"))
                {
                    cmbStatus.SelectedIndex = 1;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void HandleLoad(object sender, EventArgs e)
        {
            try
            {
                // Sets the tab state from the status value the form has when it opens, before the
                // user changes anything.
                SelectTabByStatus();
            }
            catch
            {
                throw;
            }
        }

        private void HandleConfirmClick(object sender, EventArgs e)
        {
            try
            {
                DialogResult res = XtraMessageBox.Show(Resources.ConfirmarConhecimentoTransporte);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void HandleCancelClick(object sender, EventArgs e)
        {
            try
            {
                DialogResult res = XtraMessageBox.Show(Resources.CancelarConhecimentoTransporte);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    }
}
