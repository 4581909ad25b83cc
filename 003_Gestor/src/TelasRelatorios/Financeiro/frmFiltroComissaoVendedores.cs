/*
 * Filter form for the salesperson commission report, holding a salesperson multi-select and a
 * period picker. The constructor points the selector at employee people, and GerarRelatorio passes
 * the period and then the selector to the base form's adjusters before calling Validate.
 */
using DevExpress.XtraEditors;
using Gestor.Controles;
using Gestor.Models.Pessoas;
using Gestor.Pesquisas;
using Gestor.Views.Core;
using System.ComponentModel;

namespace Gestor.TelasRelatorios.Financeiro
{
    public class frmFiltroComissaoVendedores : frmFiltroRelatorio
    {
        private IContainer components;
        public GroupControl groupControl2;
        private CheckedComboBoxFilter verticalGrid1VendedoresCheckedComboBoxFilter;
        public FiltroPeriodo filtroPeriodo;

        public frmFiltroComissaoVendedores()
        {
            InitializeComponent();

            // Must run after InitializeComponent, which creates this control and sets Modelo and
            // Pesquisa to null and Campo to "Nome"; these lines overwrite those values, so Campo
            // ends as "Pessoa.Nome".
            verticalGrid1VendedoresCheckedComboBoxFilter.Modelo = typeof(Pessoa);
            verticalGrid1VendedoresCheckedComboBoxFilter.Pesquisa = typeof(PesquisaPadraoFuncionario);
            verticalGrid1VendedoresCheckedComboBoxFilter.Campo = "Pessoa.Nome";
        }

        public override void GerarRelatorio()
        {
            AjustarPeriodo(filtroPeriodo);
            AjustarFiltro(verticalGrid1VendedoresCheckedComboBoxFilter);
            Validate();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and the check
            // skips the call.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.verticalGrid1VendedoresCheckedComboBoxFilter = new Gestor.Controles.CheckedComboBoxFilter();
            this.filtroPeriodo = new Gestor.Controles.FiltroPeriodo();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.verticalGrid1VendedoresCheckedComboBoxFilter);
            this.groupControl2.Location = new System.Drawing.Point(368, 46);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(334, 166);
            this.groupControl2.TabIndex = 4;
            this.groupControl2.Text = "Filtro Vendedores";
            // 
            // verticalGrid1VendedoresCheckedComboBoxFilter
            // 
            this.verticalGrid1VendedoresCheckedComboBoxFilter.Campo = "Nome";
            this.verticalGrid1VendedoresCheckedComboBoxFilter.Descricao = "Vendedor";
            this.verticalGrid1VendedoresCheckedComboBoxFilter.Filtro = null;
            this.verticalGrid1VendedoresCheckedComboBoxFilter.Location = new System.Drawing.Point(95, 18);
            this.verticalGrid1VendedoresCheckedComboBoxFilter.Modelo = null;
            this.verticalGrid1VendedoresCheckedComboBoxFilter.Name = "verticalGrid1VendedoresCheckedComboBoxFilter";
            this.verticalGrid1VendedoresCheckedComboBoxFilter.Pesquisa = null;
            this.verticalGrid1VendedoresCheckedComboBoxFilter.Size = new System.Drawing.Size(233, 103);
            this.verticalGrid1VendedoresCheckedComboBoxFilter.TabIndex = 0;
            // 
            // filtroPeriodo
            // 
            this.filtroPeriodo.Intervalo = 0;
            this.filtroPeriodo.Location = new System.Drawing.Point(368, 218);
            this.filtroPeriodo.Margin = new System.Windows.Forms.Padding(1);
            this.filtroPeriodo.Name = "filtroPeriodo";
            this.filtroPeriodo.Size = new System.Drawing.Size(334, 103);
            this.filtroPeriodo.TabIndex = 1;
            this.filtroPeriodo.Titulo = "Período";
            // 
            // frmFiltroComissaoVendedores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1063, 335);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.filtroPeriodo);
            this.Name = "frmFiltroComissaoVendedores";
            this.Text = "Comissão de Vendedores";
            this.Controls.SetChildIndex(this.filtroPeriodo, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
