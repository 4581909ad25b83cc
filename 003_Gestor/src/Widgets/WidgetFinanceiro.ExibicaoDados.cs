/*
 * Pushes one value, formatted as text, into four display items and the accounts grid.
 */
using DevExpress.XtraGrid.Columns;
using Gestor.Atributos;
using Gestor.Classes;
using SharpBal;

namespace Gestor.Widgets
{
    public partial class WidgetFinanceiro : DevExpress.XtraEditors.XtraUserControl, IWidget
    {
        /// <summary>
        /// Runs synchronously; a null argument interpolates to an empty string, so the four text
        /// items show empty rather than throwing.
        /// </summary>
        public void SetDataAsync(object data)
        {
            itemValorPagar.Text = $"{data}";
            itemDebitoCaixa.Text = $"{data}";
            itemMoraPagar.Text = $"{data}";
            itemCreditoCaixa.Text = $"{data}";
            gridControlContas.DataSource = $"{data}";
        }
    }
}
