/*
 * Builds the filter screen for the cash flow report: the constructor binds the movement filter to
 * its model and search types, Load fills the selectors, and GerarRelatorio registers each control
 * as a filter before passing the form to DatasetFluxoCaixa.Gerar.
 */
using System;
using Gestor.Controles;
using Gestor.Models.Financeiro;
using Gestor.Pesquisas;
using Gestor.Views.Core;

namespace Gestor.TelasRelatorios.Financeiro
{
	public partial class frmFiltroFluxoCaixa : frmFiltroRelatorio
	{
		public frmFiltroFluxoCaixa()
		{
			InitializeComponent();
			
			filtroMovimento.Modelo = typeof(Movimento);
			filtroMovimento.Pesquisa = typeof(PesquisaPadraoMovimento);
			filtroMovimento.Caption = "Movimentações";
		}

		private void frmFiltroFluxoCaixa_Load(object sender, EventArgs e)
		{
			// Skips loading lookups while the designer hosts the form.
			if (!DesignMode)
			{
				CarregarCaixas(cmbCaixa);
				cmbCCusto.AsLookup<ContaCorrente>(Lookup.ContaCorrente);
				AddAgrupamento("Dia", "Dia", "Data");
				AddAgrupamento("Mês", "Mes", "Mes");
				AddAgrupamento("Ano", "Ano", "Ano");
				// Runs after the three AddAgrupamento calls so Agrupamentos holds them; index 0
				// makes "Dia" the default grouping.
				cmbAgrupamentos.Properties.Items.AddRange(Agrupamentos);
				cmbAgrupamentos.SelectedIndex = 0;
			}
		}

		public override void GerarRelatorio()
		{
			AddFiltro(filtroPeriodo1);
			AddFiltro(cmbCaixa, "IdCaixa", "Conta");
			AddFiltro(cmbCCusto, "IdContaCorrente", "Caixa");
			AddFiltro(filtroMovimento, "IdMovimento", "Movimentações");
			AddFiltro(cmbAgrupamentos);
			DatasetFluxoCaixa.Gerar(this);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
