using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Controllers.Core;
using Gestor.Models.Estoque;

namespace Gestor.Controles
{
    /// <summary>
    /// Painel flutuante de busca de produtos da tela de venda: a lista dos produtos, filtrada pelo
    /// texto digitado; Enter ou duplo clique escolhe o produto (SelecionarRegistro) e fecha o painel.
    /// </summary>
    public class FlyoutProduto : FlyoutPanel
    {
        private readonly TextEdit txtPesquisa;
        private readonly GridControl gridProdutos;
        private readonly GridView viewProdutos;

        public event GridFiltro.SelecionarRegistroHandler SelecionarRegistro;

        public FlyoutProduto()
        {
            txtPesquisa = new TextEdit { Dock = DockStyle.Top };
            txtPesquisa.Properties.NullValuePrompt = "Pesquisar produto";
            viewProdutos = new GridView();
            gridProdutos = new GridControl { Dock = DockStyle.Fill, MainView = viewProdutos };
            viewProdutos.GridControl = gridProdutos;
            viewProdutos.Columns.AddVisible("Id", "Código");
            viewProdutos.Columns.AddVisible("Descricao", "Descrição");
            viewProdutos.OptionsBehavior.Editable = false;
            viewProdutos.OptionsFind.AlwaysVisible = false;
            Controls.Add(gridProdutos);
            Controls.Add(txtPesquisa);
            Size = new System.Drawing.Size(520, 300);

            txtPesquisa.TextChanged += (s, e) => viewProdutos.ActiveFilterString = string.IsNullOrEmpty(txtPesquisa.Text)
                ? string.Empty : "Contains([Descricao], '" + txtPesquisa.Text.Replace("'", "''") + "')";
            txtPesquisa.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Selecionar(); };
            gridProdutos.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Selecionar(); };
            gridProdutos.DoubleClick += (s, e) => Selecionar();
            Shown += (s, e) =>
            {
                if (gridProdutos.DataSource == null)
                    gridProdutos.DataSource = new CRUDController().GetAll<Produto>();
                txtPesquisa.Focus();
            };
        }

        private void Selecionar()
        {
            var produto = viewProdutos.GetFocusedRow();
            if (produto == null)
                return;
            SelecionarRegistro?.Invoke(this, EventArgs.Empty, produto);
            HidePopup();
        }
    }
}
