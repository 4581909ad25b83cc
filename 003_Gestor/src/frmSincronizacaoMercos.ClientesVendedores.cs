/*
 * Handles the ellipsis buttons in the client and seller grids of the Mercos sync window. Each
 * handler takes the first selected row, opens the contact editor for the linked record, and
 * reloads the related lists. If the editor returned a form, it passes the edited record's internal
 * code back to the integration row and redraws that row. Any exception is shown to the user as an
 * error dialog instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Gestor.Modelos;
using Gestor.Modelos.Mercos.Integracao;
using Gestor.Padrao;

namespace Gestor
{
    public partial class frmSincronizacaoMercos : JanelaSemDados
    {
        /// <summary>
        /// Releases the designer's component container only on explicit disposal, then lets the
        /// base window release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SincronizarClientes(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Other button kinds on the same editor are ignored, so only the ellipsis starts a
                // sync.
                if (e.Button.Kind == ButtonPredefines.Ellipsis)
                {
                    if (clientesView.GetSelectedRowsCount() > 0)
                    {
                        int[] rows = clientesView.GetSelectedRows();
                        // With several rows selected, only the first index returned by the view is
                        // processed.
                        IntegracaoClientesMercos x = (IntegracaoClientesMercos)clientesView.GetRow(rows[0]);

                        // A missing linked contact cannot be edited; throwing here sends the
                        // message to the catch block's dialog.
                        if (x.Correntista == null)
                        {
                            throw new Exception("Correntista não foi encontrado! Deletar registro da tabela.");
                        }

                        frmCorrentista frm = EditMercosContact(x.Correntista);

                        // The list is reloaded even when the editor returned no form.
                        LoadCorrentistasCliente();

                        if (frm != null)
                        {
                            IntegracaoClientesMercos integracao = x;

                            Correntista correntista = frm.Registro as Correntista;

                            // If the form's record is not a Correntista, null is passed instead of
                            // an internal code.
                            integracao.RetornaIntegracao(correntista == null ? (int?)null : correntista.CodigoInterno);

                            // Redraws just the edited row so the grid shows the updated
                            // integration data.
                            clientesView.RefreshRow(rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as SincronizarClientes, applied to the sellers grid and its linked employee.
        /// </summary>
        private void SincronizarVendedores(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == ButtonPredefines.Ellipsis)
                {
                    if (gridVendedores.GetSelectedRowsCount() > 0)
                    {
                        int[] rows = gridVendedores.GetSelectedRows();
                        IntegracaoVendedoresMercos x = (IntegracaoVendedoresMercos)gridVendedores.GetRow(rows[0]);

                        if (x.Funcionario == null)
                        {
                            throw new Exception("Funcionário não foi encontrado! Deletar registro da tabela.");
                        }

                        frmCorrentista frm = EditMercosContact(x.Funcionario);

                        IList<Correntista> funcionarios = LoadFuncionariosCorrentistas();

                        if (frm != null)
                        {
                            IntegracaoVendedoresMercos integracao = x;

                            Correntista correntista = frm.Registro as Correntista;

                            integracao.RetornaIntegracao(correntista == null ? (int?)null : correntista.CodigoInterno);

                            gridVendedores.RefreshRow(rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors, including the missing-employee message, are shown without closing the
                // window.
                XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
