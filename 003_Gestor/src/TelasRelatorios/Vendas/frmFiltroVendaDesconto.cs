/*
 * Builds a sales-discount report filter form. The constructor wires lookup types into the client,
 * seller, city and operation filters. Load fills the type lists and the grouping options.
 * GerarRelatorio passes each control's selection, with its column and label, to the inherited
 * filter helpers, applies the chosen grouping, then shows the report.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Gestor.Controles;
using Gestor.Models.Cadastros;
using Gestor.Models.Financeiro;
using Gestor.Models.Pessoas;
using Gestor.Pesquisas;
using Gestor.Views.Core;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor.TelasRelatorios.Vendas
{
    public class frmFiltroVendaDesconto : frmFiltroRelatorio
    {
        private IContainer components;
        public FiltroPeriodo filtroPeriodo;
        public GroupControl groupFiltroMovimento;
        private CheckedComboBoxFilter movimento;
        public GroupControl groupControl4;
        private CheckedComboBoxEdit comboSimNao;
        public GroupControl groupControl3;
        private CheckedComboBoxFilter cidade;
        public GroupControl groupControl2;
        private CheckedComboBoxFilter vendedor;
        public GroupControl groupControl1;
        private CheckedComboBoxFilter pessoa;
        public GroupControl groupControl7;
        private CheckedComboBoxEdit tipo;
        public GroupControl groupControl6;
        private ComboBoxEdit comboAgrupamento;
        public GroupControl groupControl5;
        private CheckedComboBoxEdit tipoGrupo;

        public frmFiltroVendaDesconto()
        {
            InitializeComponent();

            // These assignments must follow InitializeComponent, which sets Modelo and Pesquisa to
            // null and CampoDescricao to "Descricao"; here client, seller and city switch the
            // description field to "Nome".
            pessoa.Modelo = typeof(Pessoa);
            pessoa.Pesquisa = typeof(PesquisaPadraoPessoa);
            pessoa.CampoDescricao = "Nome";

            vendedor.Modelo = typeof(Pessoa);
            vendedor.Pesquisa = typeof(PesquisaPadraoFuncionario);
            vendedor.CampoDescricao = "Nome";

            cidade.Modelo = typeof(Cidade);
            cidade.Pesquisa = typeof(PesquisaPadraoCidade);
            cidade.CampoDescricao = "Nome";

            movimento.Modelo = typeof(Movimento);
            movimento.Pesquisa = typeof(PesquisaPadraoMovimento);
            movimento.CampoDescricao = "Descricao";
        }

        public override void GerarRelatorio()
        {
            FiltrarPorPeriodo(filtroPeriodo);
            FiltrarPorCliente(pessoa);
            FiltrarPorVendedor(vendedor);

            // Each call ties a control's selection to a query column and a caption; the discount
            // filter starts with both "Sim" and "Não" checked, so by default neither value is
            // excluded.
            FiltrarPor(movimento, "venda.id_movimento", "Operação");
            FiltrarPor(cidade, "pessoa.id_cidade", "Cidade");
            FiltrarPor(comboSimNao, "venda.desconto", "Com Desconto");
            FiltrarPor(tipo, "venda.tipo", "Tipo");
            FiltrarPor(tipoGrupo, "venda.tipo_grupo", "Tipo de Grupo");

            // Grouping is applied after every filter and just before ExibirRelatorio.
            AgruparPor(comboAgrupamento);

            ExibirRelatorio();
        }

        private void frmFiltroVendaDesconto_Load(object sender, EventArgs e)
        {
            CarregarTiposGrupo(tipoGrupo);
            CarregarTipos(tipo);

            AdicionarAgrupamento("Vendedor", "vendedor.id", "vendedor.nome");
            AdicionarAgrupamento("Cliente", "pessoa.id", "pessoa.nome");
            AdicionarAgrupamento("Cidade", "cidade.id", "cidade.nome");
            AdicionarAgrupamento("Operação", "movimento.id", "movimento.descricao");
            // Date, type and group type have no separate description column, so the same column
            // serves as both key and text.
            AdicionarAgrupamento("Data", "venda.data", "venda.data");
            AdicionarAgrupamento("Tipo", "venda.tipo", "venda.tipo");
            AdicionarAgrupamento("Tipo de Grupo", "venda.tipo_grupo", "venda.tipo_grupo");

            // Agrupamentos is filled by the AdicionarAgrupamento calls above, so it must be added
            // after them; index 0 makes "Vendedor" the default grouping.
            comboAgrupamento.Properties.Items.AddRange(Agrupamentos);
            comboAgrupamento.SelectedIndex = 0;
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

        /// <summary>
        /// Filter groups sit 58 pixels apart from y=78 down to y=484, with tab order following that
        /// vertical order.
        /// </summary>
        private void InitializeComponent()
        {
            filtroPeriodo = new FiltroPeriodo();
            groupFiltroMovimento = new GroupControl();
            movimento = new CheckedComboBoxFilter();
            groupControl4 = new GroupControl();
            comboSimNao = new CheckedComboBoxEdit();
            groupControl3 = new GroupControl();
            cidade = new CheckedComboBoxFilter();
            groupControl2 = new GroupControl();
            vendedor = new CheckedComboBoxFilter();
            groupControl1 = new GroupControl();
            pessoa = new CheckedComboBoxFilter();
            groupControl7 = new GroupControl();
            tipo = new CheckedComboBoxEdit();
            groupControl6 = new GroupControl();
            comboAgrupamento = new ComboBoxEdit();
            groupControl5 = new GroupControl();
            tipoGrupo = new CheckedComboBoxEdit();
            ((ISupportInitialize)groupFiltroMovimento).BeginInit();
            groupFiltroMovimento.SuspendLayout();
            ((ISupportInitialize)groupControl4).BeginInit();
            groupControl4.SuspendLayout();
            ((ISupportInitialize)comboSimNao.Properties).BeginInit();
            ((ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)groupControl7).BeginInit();
            groupControl7.SuspendLayout();
            ((ISupportInitialize)tipo.Properties).BeginInit();
            ((ISupportInitialize)groupControl6).BeginInit();
            groupControl6.SuspendLayout();
            ((ISupportInitialize)comboAgrupamento.Properties).BeginInit();
            ((ISupportInitialize)groupControl5).BeginInit();
            groupControl5.SuspendLayout();
            ((ISupportInitialize)tipoGrupo.Properties).BeginInit();
            SuspendLayout();
            // 
            // filtroPeriodo
            // 
            filtroPeriodo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            filtroPeriodo.Location = new Point(12, 12);
            filtroPeriodo.Margin = new Padding(4);
            filtroPeriodo.Name = "filtroPeriodo";
            filtroPeriodo.Size = new Size(410, 60);
            filtroPeriodo.TabIndex = 0;
            filtroPeriodo.Titulo = "Período";
            // 
            // groupFiltroMovimento
            // 
            groupFiltroMovimento.Controls.Add(movimento);
            groupFiltroMovimento.Location = new Point(12, 310);
            groupFiltroMovimento.Name = "groupFiltroMovimento";
            groupFiltroMovimento.Size = new Size(410, 52);
            groupFiltroMovimento.TabIndex = 5;
            groupFiltroMovimento.Text = "Operação";
            // 
            // movimento
            // 
            movimento.CampoDescricao = "Descricao";
            movimento.CampoId = "Id";
            movimento.DataSource = null;
            movimento.Location = new Point(5, 26);
            movimento.Modelo = null;
            movimento.Name = "movimento";
            movimento.Pesquisa = null;
            movimento.Size = new Size(400, 20);
            movimento.TabIndex = 0;
            // 
            // groupControl4
            // 
            groupControl4.Controls.Add(comboSimNao);
            groupControl4.Location = new Point(12, 252);
            groupControl4.Name = "groupControl4";
            groupControl4.Size = new Size(410, 52);
            groupControl4.TabIndex = 4;
            groupControl4.Text = "Com Desconto";
            // 
            // comboSimNao
            // 
            comboSimNao.EditValue = "Sim, Não";
            comboSimNao.Location = new Point(5, 26);
            comboSimNao.Name = "comboSimNao";
            comboSimNao.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            comboSimNao.Properties.Items.AddRange(new CheckedListBoxItem[] {
                new CheckedListBoxItem("Sim", "Sim", CheckState.Checked),
                new CheckedListBoxItem("Não", "Não", CheckState.Checked)});
            comboSimNao.Size = new Size(400, 20);
            comboSimNao.TabIndex = 0;
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(cidade);
            groupControl3.Location = new Point(12, 194);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new Size(410, 52);
            groupControl3.TabIndex = 3;
            groupControl3.Text = "Cidade";
            // 
            // cidade
            // 
            cidade.CampoDescricao = "Descricao";
            cidade.CampoId = "Id";
            cidade.DataSource = null;
            cidade.Location = new Point(5, 26);
            cidade.Modelo = null;
            cidade.Name = "cidade";
            cidade.Pesquisa = null;
            cidade.Size = new Size(400, 20);
            cidade.TabIndex = 0;
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(vendedor);
            groupControl2.Location = new Point(12, 136);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new Size(410, 52);
            groupControl2.TabIndex = 2;
            groupControl2.Text = "Vendedor";
            // 
            // vendedor
            // 
            vendedor.CampoDescricao = "Descricao";
            vendedor.CampoId = "Id";
            vendedor.DataSource = null;
            vendedor.Location = new Point(5, 26);
            vendedor.Modelo = null;
            vendedor.Name = "vendedor";
            vendedor.Pesquisa = null;
            vendedor.Size = new Size(400, 20);
            vendedor.TabIndex = 0;
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(pessoa);
            groupControl1.Location = new Point(12, 78);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(410, 52);
            groupControl1.TabIndex = 1;
            groupControl1.Text = "Cliente";
            // 
            // pessoa
            // 
            pessoa.CampoDescricao = "Descricao";
            pessoa.CampoId = "Id";
            pessoa.DataSource = null;
            pessoa.Location = new Point(5, 26);
            pessoa.Modelo = null;
            pessoa.Name = "pessoa";
            pessoa.Pesquisa = null;
            pessoa.Size = new Size(400, 20);
            pessoa.TabIndex = 0;
            // 
            // groupControl7
            // 
            groupControl7.Controls.Add(tipo);
            groupControl7.Location = new Point(12, 426);
            groupControl7.Name = "groupControl7";
            groupControl7.Size = new Size(410, 52);
            groupControl7.TabIndex = 7;
            groupControl7.Text = "Tipo";
            // 
            // tipo
            // 
            tipo.EditValue = "";
            tipo.Location = new Point(5, 26);
            tipo.Name = "tipo";
            tipo.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            tipo.Properties.DisplayMember = "Descricao";
            tipo.Properties.NullText = "";
            tipo.Properties.ValueMember = "Id";
            tipo.Size = new Size(400, 20);
            tipo.TabIndex = 0;
            // 
            // groupControl6
            // 
            groupControl6.Controls.Add(comboAgrupamento);
            groupControl6.Location = new Point(12, 484);
            groupControl6.Name = "groupControl6";
            groupControl6.Size = new Size(410, 52);
            groupControl6.TabIndex = 8;
            groupControl6.Text = "Agrupamento";
            // 
            // comboAgrupamento
            // 
            comboAgrupamento.EditValue = "";
            comboAgrupamento.Location = new Point(5, 26);
            comboAgrupamento.Name = "comboAgrupamento";
            comboAgrupamento.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            comboAgrupamento.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            comboAgrupamento.Size = new Size(400, 20);
            comboAgrupamento.TabIndex = 0;
            // 
            // groupControl5
            // 
            groupControl5.Controls.Add(tipoGrupo);
            groupControl5.Location = new Point(12, 368);
            groupControl5.Name = "groupControl5";
            groupControl5.Size = new Size(410, 52);
            groupControl5.TabIndex = 6;
            groupControl5.Text = "Tipo de Grupo";
            // 
            // tipoGrupo
            // 
            tipoGrupo.EditValue = "";
            tipoGrupo.Location = new Point(5, 26);
            tipoGrupo.Name = "tipoGrupo";
            tipoGrupo.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            tipoGrupo.Properties.DisplayMember = "Descricao";
            tipoGrupo.Properties.NullText = "";
            tipoGrupo.Properties.ValueMember = "Id";
            tipoGrupo.Size = new Size(400, 20);
            tipoGrupo.TabIndex = 0;
            // 
            // frmFiltroVendaDesconto
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(434, 580);
            Controls.Add(groupControl7);
            Controls.Add(groupControl6);
            Controls.Add(groupControl5);
            Controls.Add(groupFiltroMovimento);
            Controls.Add(groupControl4);
            Controls.Add(groupControl3);
            Controls.Add(groupControl2);
            Controls.Add(groupControl1);
            Controls.Add(filtroPeriodo);
            Name = "frmFiltroVendaDesconto";
            Text = "Vendas com Desconto";
            Load += new EventHandler(frmFiltroVendaDesconto_Load);
            Controls.SetChildIndex(filtroPeriodo, 0);
            Controls.SetChildIndex(groupControl1, 1);
            Controls.SetChildIndex(groupControl2, 2);
            Controls.SetChildIndex(groupControl3, 3);
            Controls.SetChildIndex(groupControl4, 4);
            Controls.SetChildIndex(groupFiltroMovimento, 5);
            Controls.SetChildIndex(groupControl5, 6);
            Controls.SetChildIndex(groupControl6, 7);
            Controls.SetChildIndex(groupControl7, 8);
            ((ISupportInitialize)groupFiltroMovimento).EndInit();
            groupFiltroMovimento.ResumeLayout(false);
            ((ISupportInitialize)groupControl4).EndInit();
            groupControl4.ResumeLayout(false);
            ((ISupportInitialize)comboSimNao.Properties).EndInit();
            ((ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            ((ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((ISupportInitialize)groupControl7).EndInit();
            groupControl7.ResumeLayout(false);
            ((ISupportInitialize)tipo.Properties).EndInit();
            ((ISupportInitialize)groupControl6).EndInit();
            groupControl6.ResumeLayout(false);
            ((ISupportInitialize)comboAgrupamento.Properties).EndInit();
            ((ISupportInitialize)groupControl5).EndInit();
            groupControl5.ResumeLayout(false);
            ((ISupportInitialize)tipoGrupo.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
