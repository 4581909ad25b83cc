/*
 * Filter form for the analytic purchase list report: the constructor sets up the supplier picker
 * and fills the sort combo, and GerarRelatorio hands the period, supplier and sort choices to the
 * base form before running the analytic report.
 */
namespace Gestor.TelasRelatorios.Estoque
{
    public partial class frmFiltroListaCompraAnalitico : Views.Core.frmFiltroRelatorio
    {
        public frmFiltroListaCompraAnalitico()
        {
            InitializeComponent();
            FornecedorFiltro.Model = typeof(Models.Pessoas.Pessoa);
            FornecedorFiltro.Pesquisa = typeof(Pesquisas.PesquisaPadraoFornecedor);
            FornecedorFiltro.Campo = "pes_id";
            AdicionarAgrupamento("Nome Fantasia", "pes_fantasia", "NomeFantasia");
            AdicionarAgrupamento("CPF/CNPJ", "pes_cpfcnpj", "CpfCnpj");
            cbAgrupamento.Properties.Items.AddRange(Agrupamentos);
            cbAgrupamento.SelectedIndex = 0;
        }

        public override void GerarRelatorio()
        {
            SetFiltroPeriodo(filtroPeriodo);
            // Suppliers are picked by pes_id, but the report is filtered on ind_ind.
            SetFiltro(FornecedorFiltro, "ind_ind", "Fornecedor");
            SetAgrupamento(cbAgrupamento);
            RelatorioAnalitico();
        }
    }
}
