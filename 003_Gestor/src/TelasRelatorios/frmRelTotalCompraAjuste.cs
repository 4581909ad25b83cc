/*
 * Adds the checked categories and the chosen period to Parametros, then runs the base report
 * generation.
 */
using Singletons;

namespace Gestor.TelasRelatorios
{
    public partial class frmRelTotalCompraAjuste : frmGerarRelatorio
    {
        public frmRelTotalCompraAjuste()
        {
            InitializeComponent();
        }

        public override void GerarRelatorio()
        {
            string tipos = chkListFornecedor.Properties.GetCheckedItems().ToString();
            // An empty selection falls back to the same looked-up text the combo starts with.
            if (tipos == string.Empty)
            {
                tipos = StringTable.GetString(479888);
            }
            Parametros.Add(StringTable.GetString(479925) + tipos);
            Parametros.Add(StringTable.GetString(192301) + dtpPeriodo.DataInicial.ToString(StringTable.GetString(192334)));
            Parametros.Add(StringTable.GetString(192355) + dtpPeriodo.DataFinal.ToString(StringTable.GetString(192334)));
            // Must come last, so the base generation sees all three entries added above.
            base.GerarRelatorio();
        }
    }
}
