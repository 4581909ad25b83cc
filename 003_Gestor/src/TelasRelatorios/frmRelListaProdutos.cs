/*
 * A report form for the product list: it gathers filter choices and hands them to the inherited
 * report generation as named parameters. On Load, each checked-combo filter is given the model
 * type it lists, and the promotion filter is filled from a raw SQL query over the produto table.
 * GerarRelatorio then adds one key/value pair to Parametros for each filter the user actually
 * checked, plus the company choice, and only then defers to the base class. The filters carry no
 * model until Load runs, because the designer sets Modelo to null.
 */
using System.Linq;

namespace Gestor.TelasRelatorios {
    
    
    public class frmRelListaProdutos : frmGerarRelatorio {
        /// <summary>
        /// Container that owns the three BindingSource components; Dispose releases it together
        /// with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.Label label3;
        
        private System.Windows.Forms.Label lblEmissaoFim;
        
        private System.Windows.Forms.Label lblEmpresa;
        
        private DevExpress.XtraEditors.GroupControl filterGroup;
        
        private DevExpress.XtraEditors.ComboBoxEdit cbEmpresa;
        
        private DevExpress.XtraEditors.GroupControl gcFiltros;
        
        private System.Windows.Forms.Label label5;
        
        private System.Windows.Forms.BindingSource bindGIV;
        
        private System.Windows.Forms.BindingSource bindGrupo;
        
        private System.Windows.Forms.BindingSource bindPorduto;
        
        private Gestor.Controles.CheckedComboBoxFilter ccbProduto;
        
        private Gestor.Controles.CheckedComboBoxFilter ccbSubGrupo;
        
        private Gestor.Controles.CheckedComboBoxFilter ccbGrupo;
        
        private Gestor.Controles.CheckedComboBoxFilter ccbMarca;
        
        private Gestor.Controles.CheckedComboBoxFilter ccbFamilia;
        
        private System.Windows.Forms.Label label7;
        
        private Gestor.Controles.CheckedComboBoxFilter ccbCorrentista;
        
        private System.Windows.Forms.Label label8;
        
        private System.Windows.Forms.Label label4;
        
        private System.Windows.Forms.Label label1;
        
        private Gestor.Controles.GenericCheckedComboBoxFilter ccbPromocao;
        
        public frmRelListaProdutos() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Runs on the form's Load event (wired at the end of InitializeComponent) and replaces the
        /// null Modelo values the designer assigned, so the filter setup lives here rather than in
        /// the constructor. Products are sorted by Nome, and correntistas display their
        /// RazaoSocial.
        /// </summary>
        private void frmRelMovimentoPessoaNovo_Load(object sender, System.EventArgs e) {
            NHibernate.ISession Sessao = Gestor.Utilitarios.UtilSessao.AbrirSessao();
            this.ccbProduto.Modelo = typeof(Gestor.Modelos.Produto);
            this.ccbProduto.CamposOrdenacao = new string[] {
                    "Nome"};
            this.ccbGrupo.Modelo = typeof(Gestor.Modelos.Estoque.GrupoProduto);
            this.ccbSubGrupo.Modelo = typeof(Gestor.Modelos.Estoque.SubgrupoProduto);
            this.ccbMarca.Modelo = typeof(Gestor.Modelos.Estoque.Fabricante);
            this.ccbFamilia.Modelo = typeof(Gestor.Modelos.Estoque.Familia);
            this.ccbCorrentista.Modelo = typeof(Gestor.Modelos.Correntista);
            this.ccbCorrentista.DisplayMember = "RazaoSocial";
            // DISTINCT returns each promotion text once; a NULL column value comes back as one
            // null string entry.
            System.Collections.Generic.IList<string> lstPromoc = ((NHibernate.IQuery)Sessao.CreateSQLQuery("SELECT DISTINCT p.Promocao FROM produto p")).List<string>();
            // When the query yields no rows, Itens keeps the null value set in
            // InitializeComponent, and the promotion filter has no item list.
            if (lstPromoc != null) {
                if (lstPromoc.Any()) {
                    this.ccbPromocao.Itens = new System.Collections.Generic.List<Gestor.Controles.RegistroGenericoMultiSelecao>();
                    foreach (string promoc in lstPromoc) {
                        System.Collections.Generic.List<Gestor.Controles.RegistroGenericoMultiSelecao> strItens = this.ccbPromocao.Itens;
                        Gestor.Controles.RegistroGenericoMultiSelecao _NovoItem = new Gestor.Controles.RegistroGenericoMultiSelecao();
                        _NovoItem.Display = promoc;
                        // Display and Tag hold the same raw string, so the values GetValores hands
                        // to the report are the promotion texts themselves.
                        _NovoItem.Tag = promoc;
                        strItens.Add(_NovoItem);
                    }
                }
            }
        }
        
        /// <summary>
        /// A filter adds its key only when GetQuantidade is above zero; an unchecked filter sends
        /// no key at all. For example, checking two groups and nothing else adds exactly "Grupo"
        /// with its values and "Empresa".
        /// </summary>
        public override void GerarRelatorio() {
            if (this.ccbGrupo.GetQuantidade() > 0) {
                this.Parametros.Add(new System.Collections.Generic.KeyValuePair<string, object>("Grupo", this.ccbGrupo.GetValores()));
            }
            if (this.ccbSubGrupo.GetQuantidade() > 0) {
                this.Parametros.Add(new System.Collections.Generic.KeyValuePair<string, object>("SubGrupo", this.ccbSubGrupo.GetValores()));
            }
            if (this.ccbProduto.GetQuantidade() > 0) {
                this.Parametros.Add(new System.Collections.Generic.KeyValuePair<string, object>("Produto", this.ccbProduto.GetValores()));
            }
            if (this.ccbMarca.GetQuantidade() > 0) {
                this.Parametros.Add(new System.Collections.Generic.KeyValuePair<string, object>("Marca", this.ccbMarca.GetValores()));
            }
            // Company is passed unconditionally as the combo's SelectedIndex: 0 or 1 for the two
            // designer items, or -1 when nothing is selected.
            this.Parametros.Add(new System.Collections.Generic.KeyValuePair<string, object>("Empresa", this.cbEmpresa.SelectedIndex));
            if (this.ccbFamilia.GetQuantidade() > 0) {
                this.Parametros.Add(new System.Collections.Generic.KeyValuePair<string, object>("Familia", this.ccbFamilia.GetValores()));
            }
            if (this.ccbCorrentista.GetQuantidade() > 0) {
                this.Parametros.Add(new System.Collections.Generic.KeyValuePair<string, object>("Correntista", this.ccbCorrentista.GetValores()));
            }
            if (this.ccbPromocao.GetQuantidade() > 0) {
                this.Parametros.Add(new System.Collections.Generic.KeyValuePair<string, object>("Promocao", this.ccbPromocao.GetValores()));
            }
            // Called last so that every filter parameter is already in Parametros when the base
            // class builds the report.
            base.GerarRelatorio();
        }
        
        /// <summary>
        /// Releases the components container, and the binding sources registered on it, before the
        /// base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

#region Designer generated code
        
        /// <summary>
        /// Designer layout; Modelo and DisplayMember set to null here are overwritten in the Load
        /// handler.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelListaProdutos));
            this.label3 = new System.Windows.Forms.Label();
            this.lblEmissaoFim = new System.Windows.Forms.Label();
            this.lblEmpresa = new System.Windows.Forms.Label();
            this.filterGroup = new DevExpress.XtraEditors.GroupControl();
            this.cbEmpresa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gcFiltros = new DevExpress.XtraEditors.GroupControl();
            this.label8 = new System.Windows.Forms.Label();
            this.ccbCorrentista = new Gestor.Controles.CheckedComboBoxFilter();
            this.label7 = new System.Windows.Forms.Label();
            this.ccbFamilia = new Gestor.Controles.CheckedComboBoxFilter();
            this.label5 = new System.Windows.Forms.Label();
            this.ccbMarca = new Gestor.Controles.CheckedComboBoxFilter();
            this.label4 = new System.Windows.Forms.Label();
            this.ccbSubGrupo = new Gestor.Controles.CheckedComboBoxFilter();
            this.ccbGrupo = new Gestor.Controles.CheckedComboBoxFilter();
            this.ccbProduto = new Gestor.Controles.CheckedComboBoxFilter();
            this.label1 = new System.Windows.Forms.Label();
            this.bindGIV = new System.Windows.Forms.BindingSource(this.components);
            this.bindGrupo = new System.Windows.Forms.BindingSource(this.components);
            this.bindPorduto = new System.Windows.Forms.BindingSource(this.components);
            this.ccbPromocao = new Gestor.Controles.GenericCheckedComboBoxFilter();
            ((System.ComponentModel.ISupportInitialize)(this.filterGroup)).BeginInit();
            this.filterGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFiltros)).BeginInit();
            this.gcFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindGIV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindPorduto)).BeginInit();
            this.SuspendLayout();
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Grupo:";
            this.lblEmissaoFim.AutoSize = true;
            this.lblEmissaoFim.Location = new System.Drawing.Point(12, 76);
            this.lblEmissaoFim.Name = "lblEmissaoFim";
            this.lblEmissaoFim.Size = new System.Drawing.Size(40, 13);
            this.lblEmissaoFim.TabIndex = 9;
            this.lblEmissaoFim.Text = "SubGrupo";
            this.lblEmpresa.AutoSize = true;
            this.lblEmpresa.Location = new System.Drawing.Point(15, 19);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Size = new System.Drawing.Size(41, 13);
            this.lblEmpresa.TabIndex = 1;
            this.lblEmpresa.Text = "Empresa";
            this.filterGroup.Controls.Add(this.cbEmpresa);
            this.filterGroup.Controls.Add(this.lblEmpresa);
            this.filterGroup.Location = new System.Drawing.Point(4, 4);
            this.filterGroup.Name = "groupControl1";
            this.filterGroup.Size = new System.Drawing.Size(694, 55);
            this.filterGroup.TabIndex = 2;
            this.filterGroup.Text = "Dados Essenciais";
            this.cbEmpresa.EditValue = "Opção 1";
            this.cbEmpresa.Location = new System.Drawing.Point(78, 16);
            this.cbEmpresa.Name = "cbEmpresa";
            this.cbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbEmpresa.Properties.Items.AddRange(new object[] {
                        "Opção 1",
                        "Opção 2"});
            this.cbEmpresa.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbEmpresa.Size = new System.Drawing.Size(604, 20);
            this.cbEmpresa.TabIndex = 5;
            this.gcFiltros.Controls.Add(this.ccbPromocao);
            this.gcFiltros.Controls.Add(this.label8);
            this.gcFiltros.Controls.Add(this.ccbCorrentista);
            this.gcFiltros.Controls.Add(this.label7);
            this.gcFiltros.Controls.Add(this.ccbFamilia);
            this.gcFiltros.Controls.Add(this.label5);
            this.gcFiltros.Controls.Add(this.ccbMarca);
            this.gcFiltros.Controls.Add(this.label4);
            this.gcFiltros.Controls.Add(this.ccbSubGrupo);
            this.gcFiltros.Controls.Add(this.ccbGrupo);
            this.gcFiltros.Controls.Add(this.ccbProduto);
            this.gcFiltros.Controls.Add(this.label1);
            this.gcFiltros.Controls.Add(this.label3);
            this.gcFiltros.Controls.Add(this.lblEmissaoFim);
            this.gcFiltros.Location = new System.Drawing.Point(4, 59);
            this.gcFiltros.Name = "gcFiltros";
            this.gcFiltros.Size = new System.Drawing.Size(694, 155);
            this.gcFiltros.TabIndex = 3;
            this.gcFiltros.Text = "Filtros";
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(355, 106);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 13);
            this.label8.TabIndex = 24;
            this.label8.Text = "Correntista:";
            this.ccbCorrentista.CamposOrdenacao = null;
            this.ccbCorrentista.DisplayMember = null;
            this.ccbCorrentista.Location = new System.Drawing.Point(355, 122);
            this.ccbCorrentista.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ccbCorrentista.Modelo = null;
            this.ccbCorrentista.Name = "ccbCorrentista";
            this.ccbCorrentista.Selecionados = ((System.Collections.Generic.List<object>)(resources.GetObject("ccbCorrentista.Selecionados")));
            this.ccbCorrentista.Size = new System.Drawing.Size(327, 23);
            this.ccbCorrentista.TabIndex = 23;
            this.ccbCorrentista.UsarFiltro = true;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 106);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "Promoção:";
            this.ccbFamilia.CamposOrdenacao = null;
            this.ccbFamilia.DisplayMember = null;
            this.ccbFamilia.Location = new System.Drawing.Point(355, 68);
            this.ccbFamilia.Margin = new System.Windows.Forms.Padding(4);
            this.ccbFamilia.Modelo = null;
            this.ccbFamilia.Name = "ccbFamilia";
            this.ccbFamilia.Selecionados = ((System.Collections.Generic.List<object>)(resources.GetObject("ccbFamilia.Selecionados")));
            this.ccbFamilia.Size = new System.Drawing.Size(327, 23);
            this.ccbFamilia.TabIndex = 15;
            this.ccbFamilia.UsarFiltro = true;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(355, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Família:";
            this.ccbMarca.CamposOrdenacao = null;
            this.ccbMarca.DisplayMember = null;
            this.ccbMarca.Location = new System.Drawing.Point(355, 22);
            this.ccbMarca.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ccbMarca.Modelo = null;
            this.ccbMarca.Name = "ccbMarca";
            this.ccbMarca.Selecionados = ((System.Collections.Generic.List<object>)(resources.GetObject("ccbMarca.Selecionados")));
            this.ccbMarca.Size = new System.Drawing.Size(327, 23);
            this.ccbMarca.TabIndex = 13;
            this.ccbMarca.UsarFiltro = true;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(352, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Marca:";
            this.ccbSubGrupo.CamposOrdenacao = null;
            this.ccbSubGrupo.DisplayMember = null;
            this.ccbSubGrupo.Location = new System.Drawing.Point(8, 68);
            this.ccbSubGrupo.Margin = new System.Windows.Forms.Padding(4);
            this.ccbSubGrupo.Modelo = null;
            this.ccbSubGrupo.Name = "ccbSubGrupo";
            this.ccbSubGrupo.Selecionados = ((System.Collections.Generic.List<object>)(resources.GetObject("ccbSubGrupo.Selecionados")));
            this.ccbSubGrupo.Size = new System.Drawing.Size(327, 23);
            this.ccbSubGrupo.TabIndex = 12;
            this.ccbSubGrupo.UsarFiltro = true;
            this.ccbGrupo.CamposOrdenacao = null;
            this.ccbGrupo.DisplayMember = null;
            this.ccbGrupo.Location = new System.Drawing.Point(8, 22);
            this.ccbGrupo.Margin = new System.Windows.Forms.Padding(4);
            this.ccbGrupo.Modelo = null;
            this.ccbGrupo.Name = "ccbGrupo";
            this.ccbGrupo.Selecionados = ((System.Collections.Generic.List<object>)(resources.GetObject("ccbGrupo.Selecionados")));
            this.ccbGrupo.Size = new System.Drawing.Size(327, 23);
            this.ccbGrupo.TabIndex = 11;
            this.ccbGrupo.UsarFiltro = true;
            this.ccbProduto.CamposOrdenacao = null;
            this.ccbProduto.DisplayMember = null;
            this.ccbProduto.Location = new System.Drawing.Point(8, 160);
            this.ccbProduto.Margin = new System.Windows.Forms.Padding(4);
            this.ccbProduto.Modelo = null;
            this.ccbProduto.Name = "ccbProduto";
            this.ccbProduto.Selecionados = ((System.Collections.Generic.List<object>)(resources.GetObject("ccbProduto.Selecionados")));
            this.ccbProduto.Size = new System.Drawing.Size(327, 23);
            this.ccbProduto.TabIndex = 26;
            this.ccbProduto.UsarFiltro = true;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(355, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(4, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "-";
            this.bindGIV.DataSource = typeof(Gestor.Modelos.Estoque.SubgrupoProduto);
            this.bindGrupo.DataSource = typeof(Gestor.Modelos.Estoque.GrupoProduto);
            this.bindPorduto.DataSource = typeof(Gestor.Modelos.Produto);
            this.ccbPromocao.DataSource = null;
            this.ccbPromocao.Itens = null;
            this.ccbPromocao.Location = new System.Drawing.Point(8, 122);
            this.ccbPromocao.Name = "ccbPromocao";
            this.ccbPromocao.Selecionados = ((System.Collections.Generic.List<object>)(resources.GetObject("ccbPromocao.Selecionados")));
            this.ccbPromocao.Size = new System.Drawing.Size(327, 23);
            this.ccbPromocao.TabIndex = 25;
            this.ccbPromocao.UsarFiltro = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(702, 183);
            this.Controls.Add(this.gcFiltros);
            this.Controls.Add(this.filterGroup);
            base.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            base.Name = "frmRelListaProdutos";
            this.Text = "Lista de Produtos";
            base.Load += new System.EventHandler(this.frmRelMovimentoPessoaNovo_Load);
            this.Controls.SetChildIndex(this.filterGroup, 0);
            this.Controls.SetChildIndex(this.gcFiltros, 0);
            ((System.ComponentModel.ISupportInitialize)(this.filterGroup)).EndInit();
            this.filterGroup.ResumeLayout(false);
            this.filterGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFiltros)).EndInit();
            this.gcFiltros.ResumeLayout(false);
            this.gcFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindGIV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindPorduto)).EndInit();
            base.ResumeLayout(false);
        }

#endregion
    }
}
