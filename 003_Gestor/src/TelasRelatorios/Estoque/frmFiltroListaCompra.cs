/*
 * Filter form for the shopping-list stock report: it lays out a period picker, a supplier
 * multi-select, two checklist filters and a grouping combo. When the base form asks for the
 * report, each control's selection is handed to the inherited filter-building helpers.
 */
namespace Gestor.TelasRelatorios.Estoque
{
    using DevExpress.XtraEditors;
    using Gestor.Controles;
    using Gestor.Models.Pessoas;
    using Gestor.Pesquisas;
    using Gestor.Views.Core;
    using System.Windows.Forms;

    public class frmFiltroListaCompra : frmFiltroRelatorio
    {
        private System.ComponentModel.IContainer components = null;
        public FiltroPeriodo filtroPeriodo;
        public GroupControl groupControl2;
        private CheckedComboBoxFilter cmbFornecedor;
        public GroupControl groupControl8;
        private ComboBoxEdit cmbAgrupamento;

        public frmFiltroListaCompra()
        {
            this.InitializeComponent();

            // Set after InitializeComponent, which assigns null to ModelType and PesquisaType; in
            // the other order these values would be overwritten.
            cmbFornecedor.ModelType = typeof(Pessoa);
            cmbFornecedor.PesquisaType = typeof(PesquisaPadraoFornecedor);
            
            cmbFornecedor.DefaultOption = "(Selecione uma opção)";

            // Each checklist is filled from its id/descricao query and tied to the column named in
            // the third argument.
            this.AdicionarFiltroCheckList("Tipo de produto", "SELECT id, descricao FROM tipos_produto", "Prod.id_tipo");
            this.AdicionarFiltroCheckList("Status", "SELECT id, descricao FROM status_produto ORDER BY descricao", "Prod.status");
            
            cmbAgrupamento.Properties.Items.AddRange(Agrupamentos);
            // Index 0 preselects the first grouping option.
            cmbAgrupamento.SelectedIndex = 0;
        }

        public override void GerarRelatorio()
        {
            this.AtribuirFiltroPeriodo(filtroPeriodo);
            this.ConcatenarFiltroComboBox(cmbFornecedor, "Pescd.id_pessoa", "Fornecedor");
            this.ConcatenarFiltroComboBoxPadrao(cmbAgrupamento);
            this.ConcatenarFiltrosCheckList();
        }

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only the
            // base disposal runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.filtroPeriodo = new FiltroPeriodo();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.cmbFornecedor = new CheckedComboBoxFilter();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.cmbAgrupamento = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAgrupamento.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // filtroPeriodo
            // 
            this.filtroPeriodo.IndicePeriodo = 0;
            this.filtroPeriodo.Location = new System.Drawing.Point(9, 12);
            this.filtroPeriodo.Margin = new System.Windows.Forms.Padding(4);
            this.filtroPeriodo.Name = "filtroPeriodo";
            this.filtroPeriodo.Size = new System.Drawing.Size(490, 164);
            this.filtroPeriodo.TabIndex = 0;
            this.filtroPeriodo.Titulo = "Período";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.cmbFornecedor);
            this.groupControl2.Location = new System.Drawing.Point(10, 184);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(489, 68);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "Fornecedores";
            // 
            // cmbFornecedor
            // 
            this.cmbFornecedor.DefaultOption = "(Selecione uma opção)";
            this.cmbFornecedor.DisplayMember = "Nome";
            this.cmbFornecedor.EditorTypeName = null;
            this.cmbFornecedor.Location = new System.Drawing.Point(5, 30);
            this.cmbFornecedor.ModelType = null;
            this.cmbFornecedor.Name = "cmbFornecedor";
            this.cmbFornecedor.PesquisaType = null;
            this.cmbFornecedor.Size = new System.Drawing.Size(340, 20);
            this.cmbFornecedor.TabIndex = 14;
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.cmbAgrupamento);
            this.groupControl8.Location = new System.Drawing.Point(10, 260);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(489, 70);
            this.groupControl8.TabIndex = 13;
            this.groupControl8.Text = "Agrupar resultados por";
            // 
            // cmbAgrupamento
            // 
            this.cmbAgrupamento.EditValue = "Nenhum";
            this.cmbAgrupamento.Location = new System.Drawing.Point(5, 32);
            this.cmbAgrupamento.Name = "cmbAgrupamento";
            this.cmbAgrupamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAgrupamento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAgrupamento.Size = new System.Drawing.Size(343, 20);
            this.cmbAgrupamento.TabIndex = 10;
            // 
            // frmFiltroListaCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.ClientSize = new System.Drawing.Size(513, 330);
            this.Controls.Add(this.groupControl8);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.filtroPeriodo);
            this.Name = "frmFiltroListaCompra";
            this.Text = "Filtro do relatório de lista de compras";
            this.Controls.SetChildIndex(this.filtroPeriodo, 0);
            this.Controls.SetChildIndex(this.groupControl2, 1);
            this.Controls.SetChildIndex(this.groupControl8, 2);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            this.groupControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbAgrupamento.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
