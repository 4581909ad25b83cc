using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Gestor.Modelos;

namespace Gestor
{
    /// <summary>
    /// Preços diferenciados por cliente: os CorrentistaPreco do cliente escolhido (produto e valor de venda), que
    /// Produto.Precificacao usa no lugar do valor de venda do produto quando a configuração PermitirPrecoDiferenciadoCliente está ligada.
    /// </summary>
    public class frmCorrentistaPrecoDiferenciado : Form
    {
        private ComboBox cbCliente;
        private ComboBox cbProduto;
        private DataGridView gridPrecos;
        private Button btnIncluir;
        private Button btnExcluir;
        private Button btnSalvar;
        private BindingList<CorrentistaPreco> precos = new BindingList<CorrentistaPreco>();

        public frmCorrentistaPrecoDiferenciado()
        {
            InitializeComponent();
            var sessao = SessionFactory.GetSession();
            cbProduto.DataSource = sessao.QueryOver<Produto>().List().ToList();
            cbCliente.DataSource = sessao.QueryOver<Correntista>().List().ToList();
        }

        private void CarregarPrecos(object sender, EventArgs e)
        {
            var cliente = cbCliente.SelectedItem as Correntista;
            precos = new BindingList<CorrentistaPreco>(cliente == null ? new System.Collections.Generic.List<CorrentistaPreco>() :
                SessionFactory.GetSession().QueryOver<CorrentistaPreco>().Where(p => p.Cliente == cliente).List().ToList());
            gridPrecos.DataSource = precos;
        }

        private void Incluir(object sender, EventArgs e)
        {
            var cliente = cbCliente.SelectedItem as Correntista;
            var produto = cbProduto.SelectedItem as Produto;
            if (cliente == null || produto == null || precos.Any(p => p.Produto.Id == produto.Id))
                return;
            precos.Add(new CorrentistaPreco { Cliente = cliente, Produto = produto, ValorVenda = produto.ValorVenda });
        }

        private void Excluir(object sender, EventArgs e)
        {
            var preco = gridPrecos.CurrentRow?.DataBoundItem as CorrentistaPreco;
            if (preco == null)
                return;
            if (preco.Id > 0)
            {
                SessionFactory.GetSession().Delete(preco);
                SessionFactory.GetSession().Flush();
            }
            precos.Remove(preco);
        }

        private void Salvar(object sender, EventArgs e)
        {
            gridPrecos.EndEdit();
            try
            {
                foreach (var preco in precos)
                    preco.Salvar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void InitializeComponent()
        {
            cbCliente = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Nome", Left = 70, Top = 12, Width = 400 };
            cbProduto = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Descricao", Left = 70, Top = 40, Width = 319 };
            btnIncluir = new Button { Text = "Incluir", Left = 395, Top = 39, Width = 75 };
            gridPrecos = new DataGridView { Left = 12, Top = 70, Width = 458, Height = 240, AllowUserToAddRows = false, AutoGenerateColumns = false };
            gridPrecos.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Produto", HeaderText = "Produto", ReadOnly = true, Width = 220 });
            gridPrecos.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ValorVenda", HeaderText = "Valor Venda", Width = 100 });
            gridPrecos.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ValorDesconto", HeaderText = "Desconto", ReadOnly = true, Width = 90 });
            btnExcluir = new Button { Text = "Excluir", Left = 314, Top = 318, Width = 75 };
            btnSalvar = new Button { Text = "Salvar", Left = 395, Top = 318, Width = 75 };
            gridPrecos.CellFormatting += (s, e) => { if (e.Value is Produto p) { e.Value = p.Descricao; e.FormattingApplied = true; } };
            cbCliente.SelectedIndexChanged += CarregarPrecos;
            btnIncluir.Click += Incluir;
            btnExcluir.Click += Excluir;
            btnSalvar.Click += Salvar;
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Cliente", Left = 12, Top = 15, AutoSize = true }, cbCliente,
                new Label { Text = "Produto", Left = 12, Top = 43, AutoSize = true }, cbProduto, btnIncluir,
                gridPrecos, btnExcluir, btnSalvar
            });
            ClientSize = new System.Drawing.Size(482, 352);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Preço Diferenciado por Cliente";
        }
    }
}
