/*
 * Builds the filter screen for the "Vendas por Produto" report. The user picks a period, product,
 * family, group and subgroup filters, an item type, a combo option and a seller. When the form
 * loads, a query fills the seller lookup with active employees. GerarRelatorio turns every active
 * choice into a "label:;value" entry in the inherited Parametros list, adds one combined
 * "Filtros:" summary, and then hands off to the base report generator.
 */
using Gestor.Controles;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;
using Gestor.Repositorios;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor.TelasRelatorios
{
    /// <summary>
    /// Parametros and the base GerarRelatorio come from frmGerarRelatorio; this form only decides
    /// which entries go into that list.
    /// </summary>
    public class frmRelVendaProduto : frmGerarRelatorio
    {
        private IContainer components = null;
        private FiltroPeriodo dtpPeriodo;
        private GroupControl filterGroup;
        private Label lblProduto;
        private Label lblGrupo;
        private Label lblFamilia;
        private GroupControl productGroup;
        private Label lblSubgrupo;
        private BindingSource productSource;
        private BindingSource subgroupSource;
        private BindingSource familySource;
        private BindingSource groupSource;
        private Label lblTipoItem;
        private ComboBoxEdit cbTipoItem;
        private GroupControl sellerGroup;
        private SearchLookUpEdit lkpVendedor;
        private BindingSource customerSource;
        private GridView resultGrid;
        private GridColumn nameColumn;
        private CheckedComboBoxFilter cbProduto;
        private CheckedComboBoxFilter cbFamiliaProduto;
        private CheckedComboBoxFilter cbGrupoProduto;
        private CheckedComboBoxFilter cbSubgrupoProduto;
        private ComboBoxEdit cbCombo;
        private Label lblCombo;

        public frmRelVendaProduto()
        {
            // Must run first: the checked combo fields are created here, and they would be null
            // for the styling calls that follow.
            InitializeComponent();

            // Familia Produto
            CheckedComboBoxFilter.EstilizarCombobox(cbFamiliaProduto, typeof(Familia));
            // Each filter combo is tied to its entity type, so its item list depends on that type
            // rather than on the BindingSources declared in the designer.
            CheckedComboBoxFilter.EstilizarCombobox(cbGrupoProduto, typeof(GrupoProduto));
            CheckedComboBoxFilter.EstilizarCombobox(cbSubgrupoProduto, typeof(SubgrupoProduto));
            CheckedComboBoxFilter.EstilizarCombobox(cbProduto, typeof(Produto));
        }

        private void cbFamiliaProduto_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
            } catch(Exception ex) { Controles.Janela.TratarExcessao(ex, this, sender, e); throw; }
        }

        private void cbGrupoProduto_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
            } catch(Exception ex) { Controles.Janela.TratarExcessao(ex, this, sender, e); throw; }
        }

        private void btnBuscarVendedor_Click(object sender, EventArgs e)
        {
            try
            {
                // InitializeComponent hooks this to the form's Load event, so the lookup is filled
                // when the form opens. Only Correntista rows with Funcionario set and Inativo
                // cleared are listed.
                customerSource.DataSource = Sessao.SessaoAtual.QueryOver<Correntista>()
                    .Where(center => center.Funcionario && !center.Inativo)
                    .List();
            }
            catch (Exception ex)
            {
                Controles.Janela.TratarExcessao(ex, this, sender, e);
                // The error is reported first and then rethrown, so the caller still sees the
                // failure.
                throw;
            }
        }

        public override void GerarRelatorio()
        {
            try
            {
                // Clearing first stops entries from an earlier generation from piling up when the
                // report is run again.
                Parametros.Clear();

                // Gathers the readable text of each active filter; these are joined into the
                // single "Filtros:" entry at the end.
                var laParams = new List<string>();

                // The ";" separates the label from its value. "d" formats the date in the current
                // culture's short date pattern.
                Parametros.Add("Data Inicio:;" + dtpPeriodo.DateTime1.ToString("d"));
                Parametros.Add("Data Fim:;" + dtpPeriodo.DateTime2.ToString("d"));

                laParams.Add("Data Inicio:;" + dtpPeriodo.DateTime1.ToString("d") + dtpPeriodo.DateTime2.ToString("d"));

                #region Filtros

                // A filter is added only when the combo has items and not all of them are marked;
                // all marked means no restriction, so no entry is written. Parametros receives
                // CampoItensSeparadosFalse, while the summary uses the displayed Text.
                if (cbGrupoProduto.CountItens > 0)
                {
                    if (!cbGrupoProduto.MarcarTodos)
                    {
                        Parametros.Add("Grupo Produto:;" + cbGrupoProduto.CampoItensSeparadosFalse);
                        laParams.Add("Grupo Produto:;" + cbGrupoProduto.Text);
                    }
                }

                if (cbProduto.CountItens > 0)
                {
                    if (!cbProduto.MarcarTodos)
                    {
                        Parametros.Add("Produto:;" + cbProduto.CampoItensSeparadosFalse);
                        laParams.Add("Produto:;" + cbProduto.Text);
                    }
                }

                if (cbSubgrupoProduto.CountItens > 0)
                {
                    if (!cbSubgrupoProduto.MarcarTodos)
                    {
                        Parametros.Add("Subgrupo Produto:;" + cbSubgrupoProduto.CampoItensSeparadosFalse);
                        laParams.Add("Subgrupo Produto:;" + cbSubgrupoProduto.Text);
                    }
                }

                if (cbFamiliaProduto.CountItens > 0)
                {
                    if (!cbFamiliaProduto.MarcarTodos)
                    {
                        Parametros.Add("Familia Produto:;" + cbFamiliaProduto.CampoItensSeparadosFalse);
                        laParams.Add("Familia Produto:;" + cbFamiliaProduto.Text);
                    }
                }

                if (cbTipoItem.SelectedIndex > 0)
                {
                    Parametros.Add("Tipo Item:;" + cbTipoItem.Text);
                    laParams.Add("Tipo Item:;" + cbTipoItem.Text);
                }

                if (cbCombo.SelectedIndex > 0)
                {
                    string lsCombo = cbCombo.Text;
                    Parametros.Add("Combo:;" + lsCombo);
                    laParams.Add("Combo:;" + lsCombo);
                }

                if (lkpVendedor.EditValue is Correntista)
                {
                    Correntista oVendedorLookup = lkpVendedor.EditValue as Correntista;
                    Parametros.Add("Vendedor:;" + Correntista.Formatar(oVendedorLookup));
                    laParams.Add("Vendedor:;" + Correntista.Formatar(oVendedorLookup));
                }

                #endregion

                // With only Tipo 03 chosen, this adds "Filtros:;" followed by the date text, then
                // "; Tipo Item:;Tipo 03".
                Parametros.Add("Filtros:;" + string.Join("; ", laParams));
                // Called last, so the base class sees the complete parameter list.
                base.GerarRelatorio();
            } catch(Exception ex) { Controles.Janela.TratarExcessao(ex, this); throw; }
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns the BindingSources created with it, so disposing it releases them
            // as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.dtpPeriodo = new FiltroPeriodo();
            this.filterGroup = new GroupControl();
            this.cbCombo = new ComboBoxEdit();
            this.lblCombo = new Label();
            this.cbProduto = new CheckedComboBoxFilter();
            this.cbFamiliaProduto = new CheckedComboBoxFilter();
            this.cbTipoItem = new ComboBoxEdit();
            this.lblTipoItem = new Label();
            this.lblProduto = new Label();
            this.lblFamilia = new Label();
            this.familySource = new BindingSource(this.components);
            this.productSource = new BindingSource(this.components);
            this.subgroupSource = new BindingSource(this.components);
            this.lblGrupo = new Label();
            this.productGroup = new GroupControl();
            this.cbGrupoProduto = new CheckedComboBoxFilter();
            this.cbSubgrupoProduto = new CheckedComboBoxFilter();
            this.lblSubgrupo = new Label();
            this.groupSource = new BindingSource(this.components);
            this.sellerGroup = new GroupControl();
            this.lkpVendedor = new SearchLookUpEdit();
            this.customerSource = new BindingSource(this.components);
            this.resultGrid = new GridView();
            this.nameColumn = new GridColumn();
            ((ISupportInitialize)(this.filterGroup)).BeginInit();
            this.filterGroup.SuspendLayout();
            ((ISupportInitialize)(this.cbCombo.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbTipoItem.Properties)).BeginInit();
            ((ISupportInitialize)(this.familySource)).BeginInit();
            ((ISupportInitialize)(this.productSource)).BeginInit();
            ((ISupportInitialize)(this.subgroupSource)).BeginInit();
            ((ISupportInitialize)(this.productGroup)).BeginInit();
            this.productGroup.SuspendLayout();
            ((ISupportInitialize)(this.groupSource)).BeginInit();
            ((ISupportInitialize)(this.sellerGroup)).BeginInit();
            this.sellerGroup.SuspendLayout();
            ((ISupportInitialize)(this.lkpVendedor.Properties)).BeginInit();
            ((ISupportInitialize)(this.customerSource)).BeginInit();
            ((ISupportInitialize)(this.resultGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // dtpPeriodo
            // 
            this.dtpPeriodo.Location = new Point(12, 12);
            this.dtpPeriodo.Margin = new Padding(4);
            this.dtpPeriodo.Name = "dtpPeriodo";
            this.dtpPeriodo.Size = new Size(576, 50);
            this.dtpPeriodo.TabIndex = 0;
            // 
            // filterGroup
            // 
            this.filterGroup.Controls.Add(this.cbCombo);
            this.filterGroup.Controls.Add(this.lblCombo);
            this.filterGroup.Controls.Add(this.cbProduto);
            this.filterGroup.Controls.Add(this.cbFamiliaProduto);
            this.filterGroup.Controls.Add(this.cbTipoItem);
            this.filterGroup.Controls.Add(this.lblTipoItem);
            this.filterGroup.Controls.Add(this.lblProduto);
            this.filterGroup.Controls.Add(this.lblFamilia);
            this.filterGroup.Location = new Point(12, 68);
            this.filterGroup.Margin = new Padding(3, 3, 3, 3);
            this.filterGroup.Name = "filterGroup";
            this.filterGroup.Size = new Size(576, 110);
            this.filterGroup.TabIndex = 1;
            this.filterGroup.Text = "Filtros";
            // 
            // cbCombo
            // 
            this.cbCombo.EditValue = "Todos";
            this.cbCombo.Location = new Point(380, 77);
            this.cbCombo.Margin = new Padding(3, 3, 3, 3);
            this.cbCombo.Name = "cbCombo";
            this.cbCombo.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbCombo.Properties.Items.AddRange(new object[] {
            "Todos",
            "Opção 1",
            "Opção 2"});
            this.cbCombo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbCombo.Size = new Size(185, 20);
            this.cbCombo.TabIndex = 3;
            // 
            // lblCombo
            // 
            this.lblCombo.AutoSize = true;
            this.lblCombo.Location = new Point(320, 80);
            this.lblCombo.Name = "lblCombo";
            this.lblCombo.Size = new Size(44, 13);
            this.lblCombo.TabIndex = 7;
            this.lblCombo.Text = "Combo:";
            // 
            // cbProduto
            // 
            this.cbProduto.Location = new Point(110, 25);
            this.cbProduto.Margin = new Padding(4);
            this.cbProduto.Name = "cbProduto";
            this.cbProduto.Size = new Size(455, 20);
            this.cbProduto.TabIndex = 0;
            // 
            // cbFamiliaProduto
            // 
            this.cbFamiliaProduto.Location = new Point(110, 51);
            this.cbFamiliaProduto.Margin = new Padding(4);
            this.cbFamiliaProduto.Name = "cbFamiliaProduto";
            this.cbFamiliaProduto.Size = new Size(455, 20);
            this.cbFamiliaProduto.TabIndex = 1;
            // 
            // cbTipoItem
            // 
            this.cbTipoItem.EditValue = "Todos";
            this.cbTipoItem.Location = new Point(110, 77);
            this.cbTipoItem.Margin = new Padding(3, 3, 3, 3);
            this.cbTipoItem.Name = "cbTipoItem";
            this.cbTipoItem.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbTipoItem.Properties.Items.AddRange(new object[] {
            "Todos",
            "Tipo 01",
            "Tipo 02",
            "Tipo 03",
            "Tipo 04",
            "Tipo 05",
            "Tipo 06",
            "Tipo 07",
            "Tipo 08",
            "Tipo 09",
            "Tipo 10",
            "Tipo 11",
            "Tipo 12"});
            this.cbTipoItem.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbTipoItem.Size = new Size(200, 20);
            this.cbTipoItem.TabIndex = 2;
            // 
            // lblTipoItem
            // 
            this.lblTipoItem.AutoSize = true;
            this.lblTipoItem.Location = new Point(8, 80);
            this.lblTipoItem.Name = "lblTipoItem";
            this.lblTipoItem.Size = new Size(56, 13);
            this.lblTipoItem.TabIndex = 6;
            this.lblTipoItem.Text = "Tipo Item:";
            // 
            // lblProduto
            // 
            this.lblProduto.AutoSize = true;
            this.lblProduto.Location = new Point(8, 28);
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Size = new Size(47, 13);
            this.lblProduto.TabIndex = 4;
            this.lblProduto.Text = "Produto:";
            // 
            // lblFamilia
            // 
            this.lblFamilia.AutoSize = true;
            this.lblFamilia.Location = new Point(8, 54);
            this.lblFamilia.Name = "lblFamilia";
            this.lblFamilia.Size = new Size(88, 13);
            this.lblFamilia.TabIndex = 5;
            this.lblFamilia.Text = "Familia Produto:";
            // 
            // familySource
            // 
            this.familySource.DataSource = typeof(Familia);
            // 
            // productSource
            // 
            this.productSource.DataSource = typeof(Produto);
            // 
            // subgroupSource
            // 
            this.subgroupSource.DataSource = typeof(SubgrupoProduto);
            // 
            // lblGrupo
            // 
            this.lblGrupo.AutoSize = true;
            this.lblGrupo.Location = new Point(8, 28);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Size = new Size(80, 13);
            this.lblGrupo.TabIndex = 3;
            this.lblGrupo.Text = "Grupo Produto:";
            this.lblGrupo.Click += new EventHandler(this.cbFamiliaProduto_EditValueChanged);
            // 
            // productGroup
            // 
            this.productGroup.Controls.Add(this.cbGrupoProduto);
            this.productGroup.Controls.Add(this.cbSubgrupoProduto);
            this.productGroup.Controls.Add(this.lblSubgrupo);
            this.productGroup.Controls.Add(this.lblGrupo);
            this.productGroup.Location = new Point(12, 184);
            this.productGroup.Margin = new Padding(3, 3, 3, 3);
            this.productGroup.Name = "productGroup";
            this.productGroup.Size = new Size(576, 82);
            this.productGroup.TabIndex = 2;
            this.productGroup.Text = "Filtros";
            // 
            // cbGrupoProduto
            // 
            this.cbGrupoProduto.Location = new Point(110, 25);
            this.cbGrupoProduto.Margin = new Padding(4);
            this.cbGrupoProduto.Name = "cbGrupoProduto";
            this.cbGrupoProduto.Size = new Size(455, 20);
            this.cbGrupoProduto.TabIndex = 0;
            // 
            // cbSubgrupoProduto
            // 
            this.cbSubgrupoProduto.Location = new Point(110, 51);
            this.cbSubgrupoProduto.Margin = new Padding(4);
            this.cbSubgrupoProduto.Name = "cbSubgrupoProduto";
            this.cbSubgrupoProduto.Size = new Size(455, 20);
            this.cbSubgrupoProduto.TabIndex = 1;
            // 
            // lblSubgrupo
            // 
            this.lblSubgrupo.AutoSize = true;
            this.lblSubgrupo.Location = new Point(8, 54);
            this.lblSubgrupo.Name = "lblSubgrupo";
            this.lblSubgrupo.Size = new Size(97, 13);
            this.lblSubgrupo.TabIndex = 2;
            this.lblSubgrupo.Text = "Subgrupo Produto:";
            // 
            // groupSource
            // 
            this.groupSource.DataSource = typeof(GrupoProduto);
            // 
            // sellerGroup
            // 
            this.sellerGroup.Controls.Add(this.lkpVendedor);
            this.sellerGroup.Location = new Point(12, 272);
            this.sellerGroup.Margin = new Padding(3, 3, 3, 3);
            this.sellerGroup.Name = "sellerGroup";
            this.sellerGroup.Size = new Size(576, 56);
            this.sellerGroup.TabIndex = 3;
            this.sellerGroup.Text = "Vendedor";
            // 
            // lkpVendedor
            // 
            this.lkpVendedor.Location = new Point(8, 27);
            this.lkpVendedor.Margin = new Padding(3, 3, 3, 3);
            this.lkpVendedor.Name = "lkpVendedor";
            this.lkpVendedor.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.lkpVendedor.Properties.DataSource = this.customerSource;
            this.lkpVendedor.Properties.DisplayMember = "Nome";
            this.lkpVendedor.Properties.NullText = "Todos";
            this.lkpVendedor.Properties.View = this.resultGrid;
            this.lkpVendedor.Size = new Size(558, 20);
            this.lkpVendedor.TabIndex = 0;
            // 
            // customerSource
            // 
            this.customerSource.DataSource = typeof(Correntista);
            // 
            // resultGrid
            // 
            this.resultGrid.Columns.AddRange(new GridColumn[] {
            this.nameColumn});
            this.resultGrid.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.resultGrid.Name = "resultGrid";
            this.resultGrid.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.resultGrid.OptionsView.ShowGroupPanel = false;
            // 
            // nameColumn
            // 
            this.nameColumn.FieldName = "Nome";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.Visible = true;
            this.nameColumn.VisibleIndex = 0;
            // 
            // frmRelVendaProduto
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(600, 440);
            this.Controls.Add(this.sellerGroup);
            this.Controls.Add(this.productGroup);
            this.Controls.Add(this.filterGroup);
            this.Controls.Add(this.dtpPeriodo);
            this.Margin = new Padding(3, 3, 3, 3);
            this.Name = "frmRelVendaProduto";
            this.Text = "Vendas por Produto";
            this.Load += new EventHandler(this.btnBuscarVendedor_Click);
            this.Controls.SetChildIndex(this.dtpPeriodo, 0);
            this.Controls.SetChildIndex(this.filterGroup, 0);
            this.Controls.SetChildIndex(this.productGroup, 0);
            this.Controls.SetChildIndex(this.sellerGroup, 0);
            ((ISupportInitialize)(this.filterGroup)).EndInit();
            this.filterGroup.ResumeLayout(false);
            this.filterGroup.PerformLayout();
            ((ISupportInitialize)(this.cbCombo.Properties)).EndInit();
            ((ISupportInitialize)(this.cbTipoItem.Properties)).EndInit();
            ((ISupportInitialize)(this.familySource)).EndInit();
            ((ISupportInitialize)(this.productSource)).EndInit();
            ((ISupportInitialize)(this.subgroupSource)).EndInit();
            ((ISupportInitialize)(this.productGroup)).EndInit();
            this.productGroup.ResumeLayout(false);
            this.productGroup.PerformLayout();
            ((ISupportInitialize)(this.groupSource)).EndInit();
            ((ISupportInitialize)(this.sellerGroup)).EndInit();
            this.sellerGroup.ResumeLayout(false);
            ((ISupportInitialize)(this.lkpVendedor.Properties)).EndInit();
            ((ISupportInitialize)(this.customerSource)).EndInit();
            ((ISupportInitialize)(this.resultGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
