using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraTreeList.Nodes;
using Gestor.Modelos;
using System.Windows.Forms;
using DevExpress.XtraScheduler;

namespace Gestor.Pesquisas
{
	public partial class frmPesquisarAgendamento : Gestor.Padrao.JanelaPesquisa
	{
		/// <summary>
		/// Applies the standard grid layout first, then toggles the preview panel, so the panel
		/// state is set on a grid that already has its layout.
		/// </summary>
		public override void InicializarDados()
		{
			CarregarLayoutGrid();

			AlternarPainelPreview();
		}


		/// <summary>Mostra ou esconde o painel de pré-visualização das linhas do grid.</summary>
		private void AlternarPainelPreview()
		{
			var gridView = Grid?.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
			if (gridView != null)
				gridView.OptionsView.ShowPreview = !gridView.OptionsView.ShowPreview;
		}

		/// <summary>
		/// O mesmo ajuste (janela, modo de design) que frmPesquisarMovimento faz no construtor logo após ligar o Grid.
		/// </summary>
		private void DynamicPageRoot(Form janela, bool valor)
		{
			frmPesquisarMovimento.DisableScrolling(janela, valor);
		}
	}
}
