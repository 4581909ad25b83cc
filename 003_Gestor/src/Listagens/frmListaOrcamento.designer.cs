namespace Gestor.Listagens
{
    public partial class frmListaOrcamento : Views.Core.ListaBase
    {
        private void layoutView_ef5165dd_81ab_4cd6_824f_2604e133def4_AppearancePrint_Load(object sender, DevExpress.XtraGrid.Views.Layout.Events.LayoutViewCardStyleEventArgs e)
        {
            System.Drawing.Color colorAguardandoaprovacao = System.Drawing.Color.FromArgb(0, 201, 80);
            System.Drawing.Color colorAprovado = System.Drawing.Color.FromArgb(77, 105, 201);
            System.Drawing.Color colorRejeitado = System.Drawing.Color.FromArgb(162, 17, 84);
            DevExpress.XtraGrid.Views.Layout.LayoutView view = sender as DevExpress.XtraGrid.Views.Layout.LayoutView;
            var situacao = view.GetRowCellDisplayText(e.RowHandle, this.colSituacao);
            if (situacao == ("Aprovado"))
            {
                e.Appearance.BackColor = colorAprovado;
            }
            else if (situacao == ("Aguardando aprovação"))
            {
                e.Appearance.BackColor = colorAguardandoaprovacao;
            }
            else if (situacao == ("Rejeitado"))
            {
                e.Appearance.BackColor = colorRejeitado;
            }
            if (situacao == ("Aprovado") || situacao == "Aguardando aprovação")
            {
                if (view.GetRow(e.RowHandle) is Models.Venda.Orcamento orcamento)
                {
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
            }
        }

        private void editor_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {

        }

        private void xtraTabControlCriarDocumento_SelectedPageChanged(object sender, System.EventArgs e)
        {
            if (xtraTabPageCriarDocumento.IsSelected)
            {
                PrepararCriacaoDocumento();
            }
        }

        private void criarOrcamentoClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.DialogResult dialogResult = new frmCriarOrcamento().ShowDialog();
            PrepararCriacaoDocumento();
            c0df1350a44323e579f8e3ffa3bb998c5.Refresh();
        }
        protected override void Dispose(bool disposing)
        {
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
