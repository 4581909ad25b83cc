/*
 * Drives the keyboard, menu and period-filter behaviour of a search form over ReceberPagar records
 * shown in the grid gridResultados. Each record carries a Selecionar flag: Space flips it for one
 * row, A flips it for every shown row through the shared allSelected field, and the
 * interest-and-fine dialog later collects every flagged record from the grid's data source. The
 * period combo fills and locks the two date editors, or clears and unlocks them for manual entry.
 * The other handlers close the form or open modal child forms, disposing each child once it
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Enums;
using Gestor.Modelos;

namespace Gestor.Pesquisas
{
    public partial class frmPesquisarPagarReceber : Gestor.Padrao.JanelaPesquisa
    {
        private void HandleGridKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Space) return;
            // Only non-negative handles are tried, so nothing is toggled when no data row has
            // focus.
            if (gridResultados.FocusedRowHandle > -1)
            {
                var linha = gridResultados.GetRow(gridResultados.FocusedRowHandle) as Gestor.Modelos.ReceberPagar;

                linha.Selecionar = !linha.Selecionar;
                // Refreshes the grid so the changed Selecionar value shows at once.
                gridResultados.RefreshData();
            }
        }

        private void HandleKeyDownClose(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Escape) return;

            Close();
        }
        
        private void ApplyPeriodFilter()
        {
            // With no period text the date editors keep their current values and lock state.
            if (string.IsNullOrEmpty(cmbFiltroData.Text))
            {
                return;
            }
            
            switch (cmbFiltroData.SelectedIndex)
            {
                case 0:
                    dateFinal.EditValue = DateTime.Now;
                    dateInicial.EditValue = DateTime.Now;
                    dateFinal.Enabled = false;
                    dateInicial.Enabled = false;
                    return;
                
                // Sets dateFinal to now and dateInicial to thirty days later; for example, on the
                // 10th of a 31-day month dateInicial lands on the 9th of the next month.
                case 1:
                    dateFinal.EditValue = DateTime.Now;
                    var dataReferencia = dateFinal.DateTime;
                    dateInicial.EditValue = dataReferencia.AddDays(30);
                    dateFinal.Enabled = false;
                    dateInicial.Enabled = false;
                    return;
                
                case 2:
                    // Builds the current month's range; DaysInMonth gives the last day, for
                    // example 29 for February in a leap year.
                    dateFinal.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                    dateInicial.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 
                        DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
                    dateFinal.Enabled = false;
                    dateInicial.Enabled = false;
                    return;
                
                case 3:
                    dateFinal.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
                    dateInicial.EditValue = new DateTime(DateTime.Now.Year, 12, 31);
                    dateFinal.Enabled = false;
                    dateInicial.Enabled = false;
                    return;
                
                case 4:
                    // Clears both dates and enables the editors so the user types the range.
                    dateFinal.EditValue = null;
                    dateInicial.EditValue = null;
                    dateFinal.Enabled = true;
                    dateInicial.Enabled = true;
                    return;

                case 5:
                    // Breaks out to the code after the switch, which sets the same current-month
                    // range as index 2.
                    break;

                // Any other index leaves the editors untouched.
                default:
                    return;
            }

            dateFinal.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dateInicial.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 
                DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
            dateFinal.Enabled = false;
            dateInicial.Enabled = false;
        }

        private void OnPeriodChanged(object sender, EventArgs e)
        {
            ApplyPeriodFilter();
        }
        
        private void HandleSituationKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // F2 steps to the next search type and wraps to the first; with three items, index
                // 2 gives 3 >= 3, so it returns to 0.
                if (cmbTipoPesquisa.SelectedIndex + 1 >= cmbTipoPesquisa.Properties.Items.Count)
                {
                    cmbTipoPesquisa.SelectedIndex = 0;
                    return;
                }

                cmbTipoPesquisa.SelectedIndex = cmbTipoPesquisa.SelectedIndex + 1;
                return;
            }

            if (e.KeyCode == Keys.F3)
            {
                searchTextEdit.Focus();
                return;
            }

            if (e.KeyCode == Keys.A)
            {
                // Ends any open cell edit first so a pending edit does not land after the bulk
                // update.
                gridResultados.CloseEditor();
                // allSelected persists between presses, so pressing A alternates between selecting
                // and clearing every row.
                allSelected = !allSelected;
                int i = 0;
                while (i < gridResultados.RowCount)
                {
                    // RowCount and GetRowHandle walk the rows the view shows, so rows hidden by a
                    // filter keep their flag, and IsDataRow skips non-data rows.
                    int rHandle = gridResultados.GetRowHandle(i);
                    if (gridResultados.IsDataRow(rHandle))
                    {
                        object obj = gridResultados.GetRow(rHandle);
                        if (obj is Gestor.Modelos.ReceberPagar)
                        {
                            (obj as Gestor.Modelos.ReceberPagar).Selecionar = allSelected;
                        }
                    }

                    i = i + 1;
                }

                gridResultados.RefreshData();
            }
        }

        private void HandleCloseClick(object sender, EventArgs e)
        {
            Close();
        }

        private void HandleCancelClick(object sender, EventArgs e)
        {
            Close();
        }

        private void HandleExitClick(object sender, EventArgs e)
        {
            Close();
        }
        
        private void OpenChangeInterestDialog(object sender, ItemClickEventArgs e)
        {
            // Obtém os registros selecionados
            Gestor.Modelos.ReceberPagar[] selecionados = ((System.Collections.IList)gridResultados.DataSource).OfType<Gestor.Modelos.ReceberPagar>()
                .Where(receberPagar => receberPagar.Selecionar)
                .ToArray();
                
            // With nothing selected the user is warned and the dialog is not opened.
            if (selecionados.Count() == 0)
            {
                MessageBox.Show("Nenhum registro selecionado. Por favor, selecione pelo menos um registro para alterar os juros e multa.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            // Unlike the A key, the selection comes from the whole data source, so flagged rows
            // hidden by a view filter are included too.
            frmAlterarJurosMulta f = new frmAlterarJurosMulta(selecionados.ToList());
            try
            {
                // Exibe o formulário para configurar juros e multa
                f.ShowDialog();
            }
            finally
            {
                if (f != null)
                {
                    f.Dispose();
                }
            }
            
            // The search form closes after the dialog returns, whatever the dialog's result.
            Close();
        }
        
        private void OnBlankItemClick(object sender, ItemClickEventArgs e)
        {
        }
        
        private void OpenInstallmentGenerator(object sender, ItemClickEventArgs e)
        {
            // Passes the form's tipoReceberPagar to the installment form; unlike the interest
            // dialog, this search form stays open afterwards.
            frmGerarParcelamento frmParcelamento = new frmGerarParcelamento(tipoReceberPagar);
            try
            {
                frmParcelamento.ShowDialog();
            }
            finally
            {
                if (frmParcelamento != null)
                {
                    System.IDisposable d = frmParcelamento;
                    d.Dispose();
                }
            }
        }
        
        private void OnFormPaint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }
        
        private void OnFormShownPlaceholder(object sender, EventArgs e)
        {
        }
        
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose; base.Dispose runs
            // in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
    }
}
