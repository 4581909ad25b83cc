/*
 * Handles the financial widget's events. Each period menu item redraws the chart through
 * AtualizarGrafico, passing the chosen period and a flag read from the keyboard at click time. The
 * period button opens popupMenu1 so that the user can pick one of these periods. One paint handler
 * draws a solid border in the current theme's panel border color around the sending panel.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Gestor.Atributos;
using Gestor.Enums;
using Gestor.Models;
using Gestor.Ferramentas;
using MySql.Data.MySqlClient;
using SharpBal;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor.Widgets
{
    public partial class WidgetFinanceiro : XtraUserControl, IWidget
    {
        private void OnPeriodoHojeClick(object sender, ItemClickEventArgs e)
        {
            // The flag compares ModifierKeys with equality, so it is true only when Shift is the
            // sole modifier held; Shift with Ctrl gives false.
            AtualizarGrafico(TipoPeriodoEnum.Hoje, Control.ModifierKeys == Keys.Shift);
        }

        private void OnPeriodoSemanaClick(object sender, ItemClickEventArgs e)
        {
            AtualizarGrafico(TipoPeriodoEnum.Semana, Control.ModifierKeys == Keys.Shift);
        }

        private void OnPeriodoMesClick(object sender, ItemClickEventArgs e)
        {

            AtualizarGrafico(TipoPeriodoEnum.Mes, Control.ModifierKeys == Keys.Shift);
        }
        private void OnPeriodoTrimestreClick(object sender, ItemClickEventArgs e)
        {
            AtualizarGrafico(TipoPeriodoEnum.Trimestre, Control.ModifierKeys == Keys.Shift);
        }

        private void OnPeriodoSemestreClick(object sender, ItemClickEventArgs e)
        {
            AtualizarGrafico(TipoPeriodoEnum.Semestre, Control.ModifierKeys == Keys.Shift);
        }

        private void OnPeriodoAnoClick(object sender, ItemClickEventArgs e)
        {
            AtualizarGrafico(TipoPeriodoEnum.Ano, Control.ModifierKeys == Keys.Shift);
        }

        private void WidgetFinanceiro_Paint(object sender, PaintEventArgs e)
        {
            // The sender is cast with as, so this handler expects to be attached to a Panel. The
            // theme is read on each repaint.
            ControlPaint.DrawBorder(
                e.Graphics,
                (sender as Panel).ClientRectangle,
                Uteis.GetTheme().Colors.PanelBorder,
                ButtonBorderStyle.Solid
            );
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void WidgetFinanceiro_BackColorChanged(object sender, EventArgs e)
        {
        }

        private void btnPeriodo_Click(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates, so the menu opens at the cursor.
            popupMenu1.ShowPopup(Control.MousePosition);
        }

        private void WidgetFinanceiro_Paint_1(object sender, PaintEventArgs e)
        {
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is released only on an explicit Dispose call,
            // not on the finalizer path.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
