/*
 * Collects the status filter and the period into report parameters, then hands off to
 * GerarRelatorioPrincipal from the base form. On load, the product binding source is filled with
 * active products.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.TelasRelatorios
{
    public partial class frmRelMovimentacaoProduto : frmGerarRelatorio
    {
        public frmRelMovimentacaoProduto()
        {
            InitializeComponent();

            // This has to run after InitializeComponent, which sets Modelo to null.
            ccbSituacao.Modelo = typeof(Modelos.Produto);
        }

        public override void GerarRelatorio()
        {
            List<string> SituacoesSelecionadas = new List<string>();

            if (ccbSituacao.QtdeSelecionados() > 0)
            {
                // Status is sent only when some but not all options are checked. With none or all
                // checked, neither the filter nor its summary line is added.
                if (!ccbSituacao.TodosSelecionados())
                {
                    Parametros.Add("SituacaoTodos=" + ccbSituacao.GetValoresSelecionados());
                    SituacoesSelecionadas.Add("Situação: " + ccbSituacao.Text);
                }
            }

            // Query dates use yyyy-MM-dd, while the readable summary uses dd/MM/yyyy.
            Parametros.Add("Datade=" + periodFilter.DataInicial.ToString("yyyy-MM-dd"));
            Parametros.Add("Dataate=" + periodFilter.DataFinal.ToString("yyyy-MM-dd"));
            SituacoesSelecionadas.Add(string.Format("Período: {0} a {1}", periodFilter.DataInicial.ToString("dd/MM/yyyy"), periodFilter.DataFinal.ToString("dd/MM/yyyy")));
            // Passes a display text of the status and period lines, joined by ", ".
            Parametros.Add("Situacao=" + string.Join(", ", SituacoesSelecionadas));

            GerarRelatorioPrincipal();
        }

        private void frmRelMovimentacaoProduto_Load(object sender, EventArgs e)
        {
            var query = Modelos.GestorSession.CriarSession()
                            .QueryOver<Modelos.Produto>();

            // Skips products flagged Inativo.
            bindingSourceProduto.DataSource = query.Where(p => !p.Inativo)
                                            .List<Modelos.Produto>();
        }
    }
}
