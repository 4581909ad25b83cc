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
			FormualarioMetodos.DefinirLayoutPadraoGrid(this);

			FormualarioMetodos.AlternarPainelPreview(this);
		}

	}
}
