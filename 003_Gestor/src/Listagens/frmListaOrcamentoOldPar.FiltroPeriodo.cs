/*
 * Sets the start and end date editors from the period picked in a combo box, and releases designer
 * components when the form is disposed. Changing the selection calls cmbFiltroPeriodo, which picks
 * a date range by the selected index.
 */
using System;
using System.Windows.Forms;
using Gestor.Controllers;
using Gestor.Models;
using Gestor.Forms;
using Serilog;
using Gestor.Views.Core;
using System.Data.OleDb;
using DevExpress.XtraBars.Docking2010;
using SKGL;
using static Gestor.Forms.frmMenu;

namespace Gestor.Listagens
{
    public partial class frmListaOrcamentoOldPar : Gestor.Views.Core.ListaPadrao
    {
        private void cmbPeriodo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection changes are routed here so every change recomputes the date range.
            cmbFiltroPeriodo();
        }

        private void cmbFiltroPeriodo()
        {
            // If the combo box text is empty, the dates are left as they are; indexes above 5 also
            // leave them unchanged.
            if (!string.IsNullOrEmpty(cmbPeriodo.Text))
            {
                switch (cmbPeriodo.SelectedIndex)
                {
                    case 0:
                        // Both editors get the current date and time of day, not midnight.
                        edtDataInicio.DateTime = DateTime.Now;
                        edtDataFim.DateTime = DateTime.Now;
                        break;
                    case 1:
                        edtDataInicio.DateTime = DateTime.Now.InicioDaSemana(null);
                        // The end is six days after the week start, giving a seven-day span.
                        edtDataFim.DateTime = edtDataInicio.DateTime.AddDays(6);
                        break;
                    case 2:
                        edtDataInicio.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                        // DaysInMonth gives the last day, for example 29 for February 2024.
                        edtDataFim.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
                        break;
                    case 3:
                        edtDataInicio.DateTime = new DateTime(DateTime.Now.Year, 1, 1);
                        edtDataFim.DateTime = new DateTime(DateTime.Now.Year, 12, 31);
                        break;
                    case 4:
                        // This case clears both editors instead of setting dates.
                        edtDataInicio.ResetText();
                        edtDataFim.ResetText();
                        break;
                    case 5:
                        edtDataInicio.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                        edtDataFim.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
                        // This is the same range as case 2, but focus then moves to the start
                        // editor.
                        edtDataInicio.Focus();
                        break;
                }
            }
        }

        private void cmbPeriodo_EditValueChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created none, so it is disposed only if
            // present.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
