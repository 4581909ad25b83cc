/*
 * Filter form that collects a period, client, employee, status set and grouping choice before a
 * report is produced. The constructor points both person filters at the Pessoa model and their
 * search screens, the Load handler fills the status list and grouping options, and GerarRelatorio
 * passes every control's value on before handing off to the base form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Gestor.Controles;
using Gestor.Models.Pessoas;
using Gestor.Pesquisas;
using Gestor.Views.Core;

namespace Gestor.TelasRelatorios.Financeiro
{
    public class frmFiltroBaixaReceber : frmFiltroRelatorio
    {
        private IContainer components;
        public GroupControl groupControl2;
        public ComboBoxEdit cbAgrupamento;
        public GroupControl gcFiltroCliente;
        private FiltroPeriodo filtroPeriodo;
        public GroupControl groupControl1;
        public GroupControl groupControl4;
        private CheckedComboBoxEdit chcbStatus;
        private CheckedComboBoxFilter filtroCliente;
        private CheckedComboBoxFilter filtroFuncionario;

        public frmFiltroBaixaReceber()
        {
            InitializeComponent();
            // These settings run after InitializeComponent, so they replace the designer's null
            // types and the DESCRICAO description column.
            filtroCliente.ModelType = typeof(Pessoa);
            filtroCliente.PesquisaType = typeof(PesquisaPadraoCliente);
            filtroCliente.CampoDescricao = "NOME";
            filtroFuncionario.ModelType = typeof(Pessoa);
            filtroFuncionario.PesquisaType = typeof(PesquisaPadraoFuncionario);
            filtroFuncionario.CampoDescricao = "NOME";
        }

        public override void GerarRelatorio()
        {
            this.CarregarPeriodoPadraoRelatorio(filtroPeriodo);
            this.FiltrarCheckedComboBox(chcbStatus, "STI.STATUS", "Status");
            this.FiltrarPessoa(filtroCliente);
            // The client filter takes no column or label here, while the employee filter is tied
            // to BR.ID_FUNCIONARIO.
            this.FiltrarPessoa(filtroFuncionario, "BR.ID_FUNCIONARIO", "Funcionário");
            this.FiltrarAgrupamento(cbAgrupamento);
            // The base call comes last, after every filter on this form has been applied.
            base.GerarRelatorio();
        }

        private void frmFiltroBaixaReceber_Load(object sender, EventArgs e)
        {
            // The designer also raises Load, and this guard keeps it from running the data
            // loading.
            if (!DesignMode)
            {
                this.CarregarStatus(chcbStatus);
                this.AdicionarAgrupamento("Cliente", "P.NOME", "P.ID");
                this.AdicionarAgrupamento("Funcionário", "F.NOME", "F.ID");
                // The same DATE expression serves as both display and key, so payments group by
                // calendar day.
                this.AdicionarAgrupamento("Data de Pagamento", "DATE(BR.DATA_PAGAMENTO)", "DATE(BR.DATA_PAGAMENTO)");
                cbAgrupamento.Properties.Items.AddRange(Agrupamentos);
                // Preselects the first option in the list.
                cbAgrupamento.SelectedIndex = 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupControl2 = new GroupControl();
            this.cbAgrupamento = new ComboBoxEdit();
            this.gcFiltroCliente = new GroupControl();
            this.filtroPeriodo = new FiltroPeriodo();
            this.groupControl1 = new GroupControl();
            this.groupControl4 = new GroupControl();
            this.chcbStatus = new CheckedComboBoxEdit();
            this.filtroCliente = new CheckedComboBoxFilter();
            this.filtroFuncionario = new CheckedComboBoxFilter();
            ((ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((ISupportInitialize)(this.cbAgrupamento.Properties)).BeginInit();
            ((ISupportInitialize)(this.gcFiltroCliente)).BeginInit();
            this.gcFiltroCliente.SuspendLayout();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((ISupportInitialize)(this.chcbStatus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.cbAgrupamento);
            this.groupControl2.Location = new Point(12, 318);
            this.groupControl2.Margin = new Padding(4, 4, 4, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new Size(420, 66);
            this.groupControl2.TabIndex = 4;
            this.groupControl2.Text = "Agrupamento";
            // 
            // cbAgrupamento
            // 
            this.cbAgrupamento.Location = new Point(8, 32);
            this.cbAgrupamento.Margin = new Padding(4, 4, 4, 4);
            this.cbAgrupamento.Name = "cbAgrupamento";
            this.cbAgrupamento.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbAgrupamento.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbAgrupamento.Size = new Size(404, 22);
            this.cbAgrupamento.TabIndex = 0;
            // 
            // gcFiltroCliente
            // 
            this.gcFiltroCliente.Controls.Add(this.filtroCliente);
            this.gcFiltroCliente.Location = new Point(12, 96);
            this.gcFiltroCliente.Margin = new Padding(4, 4, 4, 4);
            this.gcFiltroCliente.Name = "gcFiltroCliente";
            this.gcFiltroCliente.Size = new Size(420, 66);
            this.gcFiltroCliente.TabIndex = 1;
            this.gcFiltroCliente.Text = "Cliente";
            // 
            // filtroPeriodo
            // 
            this.filtroPeriodo.Dias = 0;
            this.filtroPeriodo.Location = new Point(12, 12);
            this.filtroPeriodo.Margin = new Padding(4);
            this.filtroPeriodo.Name = "filtroPeriodo";
            this.filtroPeriodo.Size = new Size(420, 76);
            this.filtroPeriodo.TabIndex = 0;
            this.filtroPeriodo.Titulo = "Período";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.filtroFuncionario);
            this.groupControl1.Location = new Point(12, 170);
            this.groupControl1.Margin = new Padding(4, 4, 4, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(420, 66);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Funcionário";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.chcbStatus);
            this.groupControl4.Location = new Point(12, 244);
            this.groupControl4.Margin = new Padding(4, 4, 4, 4);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new Size(420, 66);
            this.groupControl4.TabIndex = 3;
            this.groupControl4.Text = "Status";
            // 
            // chcbStatus
            // 
            this.chcbStatus.EditValue = "";
            this.chcbStatus.Location = new Point(8, 32);
            this.chcbStatus.Margin = new Padding(4, 4, 4, 4);
            this.chcbStatus.Name = "chcbStatus";
            this.chcbStatus.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.chcbStatus.Size = new Size(404, 22);
            this.chcbStatus.TabIndex = 0;
            // 
            // filtroCliente
            // 
            this.filtroCliente.CampoDescricao = "DESCRICAO";
            this.filtroCliente.CampoId = "ID";
            this.filtroCliente.EditValue = null;
            this.filtroCliente.Location = new Point(8, 32);
            this.filtroCliente.ModelType = null;
            this.filtroCliente.Name = "filtroCliente";
            this.filtroCliente.PesquisaType = null;
            this.filtroCliente.Size = new Size(404, 24);
            this.filtroCliente.TabIndex = 0;
            // 
            // filtroFuncionario
            // 
            this.filtroFuncionario.CampoDescricao = "DESCRICAO";
            this.filtroFuncionario.CampoId = "ID";
            this.filtroFuncionario.EditValue = null;
            this.filtroFuncionario.Location = new Point(8, 32);
            this.filtroFuncionario.ModelType = null;
            this.filtroFuncionario.Name = "filtroFuncionario";
            this.filtroFuncionario.PesquisaType = null;
            this.filtroFuncionario.Size = new Size(404, 24);
            this.filtroFuncionario.TabIndex = 0;
            // 
            // frmFiltroBaixaReceber
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.ClientSize = new Size(444, 440);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.gcFiltroCliente);
            this.Controls.Add(this.filtroPeriodo);
            this.Name = "frmFiltroBaixaReceber";
            this.Load += new EventHandler(this.frmFiltroBaixaReceber_Load);
            this.Controls.SetChildIndex(this.filtroPeriodo, 0);
            this.Controls.SetChildIndex(this.gcFiltroCliente, 1);
            this.Controls.SetChildIndex(this.groupControl2, 2);
            this.Controls.SetChildIndex(this.groupControl1, 3);
            this.Controls.SetChildIndex(this.groupControl4, 4);
            ((ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.cbAgrupamento.Properties)).EndInit();
            ((ISupportInitialize)(this.gcFiltroCliente)).EndInit();
            this.gcFiltroCliente.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((ISupportInitialize)(this.chcbStatus.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
