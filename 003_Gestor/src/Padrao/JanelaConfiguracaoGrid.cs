using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Gestor.Padrao
{
    /// <summary>Configuração da grade da pesquisa: as colunas visíveis, marcadas na lista.</summary>
    public class JanelaConfiguracaoGrid : XtraForm
    {
        private readonly GridView gridView;
        private readonly CheckedListBoxControl lstColunas;

        public JanelaConfiguracaoGrid(GridView gridView)
        {
            this.gridView = gridView;
            lstColunas = new CheckedListBoxControl { Dock = DockStyle.Fill };
            foreach (GridColumn coluna in gridView.Columns)
                lstColunas.Items.Add(coluna, coluna.Visible);
            var btnOk = new SimpleButton { Text = "OK", Dock = DockStyle.Bottom };
            btnOk.Click += btnOk_Click;
            Controls.Add(lstColunas);
            Controls.Add(btnOk);
            ClientSize = new System.Drawing.Size(300, 360);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Colunas da grade";
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            foreach (var item in lstColunas.Items)
                ((GridColumn)item.Value).Visible = item.CheckState == CheckState.Checked;
            DialogResult = DialogResult.OK;
        }
    }
}
