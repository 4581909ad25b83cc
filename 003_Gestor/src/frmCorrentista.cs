/*
 * Handles grid and button events on a form whose current Correntista comes from bsDados, along
 * with its CorrentistaVeiculo rows. Outside navigator mode, pressing Delete on the grid removes
 * the focused vehicle row after a Yes/No prompt. The save handler lets the user pick a vehicle
 * with frmCorrentistaVeiculoDescricao, adds it to the current record's Veiculos, calls Salvar and
 * refreshes the grid. Opening a focused vehicle row shows its description form.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate.Linq;
using System;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmCorrentista : JanelaPadrao
    {
        private void OnGridKeyDown ( object sender, KeyEventArgs e)
                {
            // While the form is in Navegador state, the key is ignored, so rows cannot be deleted.
            if (this.SituacaoAtual == Enums.SituacaoNavegadorEnum.Navegador)
                return;

            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                var v = sender as GridControl;
                var gr = v.FocusedView as GridView;
                // Only vehicle rows can be deleted this way; Delete does nothing when the focused
                // row holds any other type.
                if (gr.FocusedRowObject is CorrentistaVeiculo)
                    if (MessageBox.Show("Confirma excluir o registro?", "Alerta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        gr.DeleteSelectedRows();
                    }
            }
        }

        private void OnRowClick ( object sender, RowClickEventArgs e)
                {
        }

        private void SaveHolder ( object sender, EventArgs e)
                {
            Correntista rc = null;
            CorrentistaVeiculo rcv = null;
            frmCorrentistaVeiculoDescricao frmcv = null;
            if (this.SituacaoAtual != Enums.SituacaoNavegadorEnum.Navegador)
            {
                rc = this.bsDados.Current as Correntista;

                // The picker form is disposed when this block ends, so its result has to be read
                // inside the block.
                using (frmcv = new frmCorrentistaVeiculoDescricao())
                {
                    frmcv.SetCliente(rc);

                    rcv = frmcv.carregarCorrentistaVeiculoApartirDaPesquisa() as CorrentistaVeiculo;
                }

                // If no vehicle is returned, nothing is added, but Salvar and the grid refresh
                // still run.
                if (rcv != null)
                    rc.Veiculos.Add(rcv);

                Salvar();
                gridControl.RefreshDataSource();
            }
        }

        private void OpenVehicleDescription ( object sender, EventArgs e)
                {
            var gr = sender as GridView;

            var cr = gr.FocusedRowObject as CorrentistaVeiculo;

            if (cr != null)
            {
                new frmCorrentistaVeiculoDescricao().Show(cr, true);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose ( bool disposing)
        {
            // Managed components are released only when disposing is true; the base class disposal
            // runs in both cases.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
