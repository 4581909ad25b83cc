/*
 * A report filter form for total products sold. The constructor binds each product, group,
 * subgroup, family, operation and client selector to its entity and search screen. The Load
 * handler fills the period-grouping combo and selects its first entry. GerarRelatorio passes the
 * form and each control, in a fixed sequence, to static methods of DataSet_TotalProdutosVendidos,
 * ending with a call that receives only the form.
 */
using DevExpress.XtraEditors;
using Gestor.Controles;
using Gestor.Models.Estoque;
using Gestor.Models.Financeiro;
using Gestor.Models.Pessoas;
using Gestor.Pesquisas;
using Gestor.Views.Core;

namespace Gestor.TelasRelatorios.Vendas
{
  public class frmFiltroTotalProdutosVendidos : frmFiltroRelatorio
  {
    private System.ComponentModel.IContainer components;
    public FiltroPeriodo filtroPeriodo;
    public GroupControl groupControl1;
    private LabelControl lblProdutos;
    private LabelControl lblProdutoGrupo;
    private CheckedComboBoxFilter cbProdutos;
    private LabelControl lblClientes;
    private CheckedComboBoxFilter cbProdutoSubgrupo;
    private LabelControl lblProdutoSubgrupo;
    private CheckedComboBoxFilter cbProdutoGrupo;
    private LabelControl lblProdutoFamilia;
    private CheckedComboBoxFilter cbProdutoFamilia;
    private CheckedComboBoxFilter cbOperacoesComerciais;
    public GroupControl groupControl2;
    private CheckedComboBoxFilter cbClientes;
    public GroupControl groupControl3;
    public GroupControl groupControl6;
    private CheckedComboBoxEdit cbbAgruparPor;
    private ComboBoxEdit cbbAgruparPeriodo;

    public frmFiltroTotalProdutosVendidos()
    {
      InitializeComponent();

      // Each selector is given the model type it selects and the search screen that lists it, all
      // with RetornaTipoPesquisa.Comum.
      cbProdutos.ConfiguraPesquisa(typeof(Produto), typeof(PesquisaPadraoProduto), RetornaTipoPesquisa.Comum);
      cbProdutoGrupo.ConfiguraPesquisa(typeof(ProdutoGrupo), typeof(PesquisaPadraoProdutoGrupo), RetornaTipoPesquisa.Comum);
      cbProdutoSubgrupo.ConfiguraPesquisa(typeof(ProdutoSubgrupo), typeof(PesquisaPadraoProdutoSubgrupo), RetornaTipoPesquisa.Comum);
      cbProdutoFamilia.ConfiguraPesquisa(typeof(Familia), typeof(PesquisaPadraoProdutoFamilia), RetornaTipoPesquisa.Comum);
      cbOperacoesComerciais.ConfiguraPesquisa(typeof(Movimento), typeof(PesquisaPadraoMovimento), RetornaTipoPesquisa.Comum);
      cbClientes.ConfiguraPesquisa(typeof(Pessoa), typeof(PesquisaPadraoPessoa), RetornaTipoPesquisa.Comum);
    }

    /// <summary>
    /// Método responsável por gerar o relatório
    /// </summary>
    public override void GerarRelatorio()
    {
      // The period filter is handed over first, before any of the per-field selections.
      DataSet_TotalProdutosVendidos.frmFiltroPeriodo(this, filtroPeriodo);

      // Each call pairs a selector with two column expressions: the id column to filter on, and
      // the column or aliased name to report, as in "P.ProdutoGrupo_Id" with "PG.Nome AS
      // NomeProdutoGrupo".
      DataSet_TotalProdutosVendidos.FiltroPesquisa(this, cbProdutos, "P.Id_Produto", "P.Nome_Produto");

      DataSet_TotalProdutosVendidos.FiltroPesquisa(this, cbProdutoGrupo, "P.ProdutoGrupo_Id", "PG.Nome AS NomeProdutoGrupo");

      DataSet_TotalProdutosVendidos.FiltroPesquisa(this, cbProdutoSubgrupo, "P.ProdutoSubgrupo_Id", "PSG.Nome AS NomeProdutoSubgrupo");

      DataSet_TotalProdutosVendidos.FiltroPesquisa(this, cbProdutoFamilia, "P.Familia_Id", "PF.Nome AS NomeFamilia");

      DataSet_TotalProdutosVendidos.FiltroPesquisa(this, cbOperacoesComerciais, "M.Id_Movimento", "M.CodigoComercial");

      // The checked grouping choices go through with a fixed key, "Agrupamento", and caption,
      // "Agrupar por".
      DataSet_TotalProdutosVendidos.AgruparPorPesquisa(this, cbbAgruparPor, "Agrupamento", "Agrupar por");

      // Clients go through a separate method that takes no column strings.
      DataSet_TotalProdutosVendidos.PessoaPesquisa(this, cbClientes);

      DataSet_TotalProdutosVendidos.AgruparPeriodo(this, cbbAgruparPeriodo);

      DataSet_TotalProdutosVendidos.frmAgruparPor(this);
    }

    /// <summary>
    /// Método para preencher o combo de agruparPeriodo
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void frmFiltroTotalProdutosVendidos_Load(object sender, System.EventArgs e)
    {
      // Runs before Agrupamentos is read on the next line, so the combo gets whatever this call
      // leaves there.
      this.AgruparPeriodoRelatorio("Dia", "Mês", "Ano");

      cbbAgruparPeriodo.Properties.Items.AddRange(Agrupamentos);

      // The combo has text editing disabled, so selecting index 0 means a listed period is always
      // chosen by default.
      cbbAgruparPeriodo.SelectedIndex = 0;
    }

    private void cbbAgruparPeriodo_SelectedIndexChanged(object sender, System.EventArgs e)
    {
    }

    #region Designer
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
    /// cbbAgruparPor is filled here with nine fixed items whose values run from "1" to "9".
    /// </summary>
    private void InitializeComponent()
    {
      this.filtroPeriodo = new Gestor.Controles.FiltroPeriodo();
      this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
      this.cbbAgruparPor = new DevExpress.XtraEditors.CheckedComboBoxEdit();
      this.lblProdutos = new DevExpress.XtraEditors.LabelControl();
      this.lblProdutoGrupo = new DevExpress.XtraEditors.LabelControl();
      this.cbProdutoFamilia = new Gestor.Controles.CheckedComboBoxFilter();
      this.lblClientes = new DevExpress.XtraEditors.LabelControl();
      this.cbProdutoSubgrupo = new Gestor.Controles.CheckedComboBoxFilter();
      this.lblProdutoSubgrupo = new DevExpress.XtraEditors.LabelControl();
      this.cbProdutoGrupo = new Gestor.Controles.CheckedComboBoxFilter();
      this.lblProdutoFamilia = new DevExpress.XtraEditors.LabelControl();
      this.cbProdutos = new Gestor.Controles.CheckedComboBoxFilter();
      this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
      this.cbClientes = new Gestor.Controles.CheckedComboBoxFilter();
      this.cbOperacoesComerciais = new Gestor.Controles.CheckedComboBoxFilter();
      this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
      this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
      this.cbbAgruparPeriodo = new DevExpress.XtraEditors.ComboBoxEdit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
      this.groupControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cbbAgruparPor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
      this.groupControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
      this.groupControl3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
      this.groupControl6.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cbbAgruparPeriodo.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // filtroPeriodo
      // 
      this.filtroPeriodo.Dock = System.Windows.Forms.DockStyle.Top;
      this.filtroPeriodo.Location = new System.Drawing.Point(0, 0);
      this.filtroPeriodo.Filtros = null;
      this.filtroPeriodo.Name = "filtroPeriodo";
      this.filtroPeriodo.Size = new System.Drawing.Size(710, 46);
      this.filtroPeriodo.TabIndex = 4;
      // 
      // groupControl1
      // 
      this.groupControl1.Controls.Add(this.cbbAgruparPor);
      this.groupControl1.Controls.Add(this.lblProdutos);
      this.groupControl1.Controls.Add(this.lblProdutoGrupo);
      this.groupControl1.Controls.Add(this.cbProdutoFamilia);
      this.groupControl1.Controls.Add(this.lblClientes);
      this.groupControl1.Controls.Add(this.cbProdutoSubgrupo);
      this.groupControl1.Controls.Add(this.lblProdutoSubgrupo);
      this.groupControl1.Controls.Add(this.cbProdutoGrupo);
      this.groupControl1.Controls.Add(this.lblProdutoFamilia);
      this.groupControl1.Controls.Add(this.cbProdutos);
      this.groupControl1.Location = new System.Drawing.Point(13, 13);
      this.groupControl1.Name = "groupControl1";
      this.groupControl1.Size = new System.Drawing.Size(684, 489);
      this.groupControl1.TabIndex = 18;
      this.groupControl1.Text = "não mudar";
      // 
      // cbbAgruparPor
      // 
      this.cbbAgruparPor.EditValue = "";
      this.cbbAgruparPor.Location = new System.Drawing.Point(8, 30);
      this.cbbAgruparPor.Name = "cbbAgruparPor";
      this.cbbAgruparPor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbbAgruparPor.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("1", "Dia"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("2", "Mês"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("3", "Produto"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("4", "Grupo"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("5", "Subgrupo"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("6", "Família"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("7", "Operação Comercial"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("8", "Cliente"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("9", "Vendedor")
        });
      this.cbbAgruparPor.Size = new System.Drawing.Size(438, 20);
      this.cbbAgruparPor.TabIndex = 17;
      // 
      // lblProdutos
      // 
      this.lblProdutos.Location = new System.Drawing.Point(10, 292);
      this.lblProdutos.Name = "lblProdutos";
      this.lblProdutos.Size = new System.Drawing.Size(49, 13);
      this.lblProdutos.TabIndex = 14;
      this.lblProdutos.Text = "Produto(s)";
      // 
      // lblProdutoGrupo
      // 
      this.lblProdutoGrupo.Location = new System.Drawing.Point(10, 114);
      this.lblProdutoGrupo.Name = "lblProdutoGrupo";
      this.lblProdutoGrupo.Size = new System.Drawing.Size(72, 13);
      this.lblProdutoGrupo.TabIndex = 214;
      this.lblProdutoGrupo.Text = "Produto Grupo";
      // 
      // cbProdutos
      // 
      this.cbProdutos.Location = new System.Drawing.Point(10, 308);
      this.cbProdutos.Name = "cbProdutos";
      this.cbProdutos.Size = new System.Drawing.Size(438, 173);
      this.cbProdutos.TabIndex = 16;
      // 
      // lblClientes
      // 
      this.lblClientes.Location = new System.Drawing.Point(10, 200);
      this.lblClientes.Name = "lblClientes";
      this.lblClientes.Size = new System.Drawing.Size(73, 13);
      this.lblClientes.TabIndex = 6;
      this.lblClientes.Text = "Operações(s)";
      // 
      // cbProdutoSubgrupo
      // 
      this.cbProdutoSubgrupo.Location = new System.Drawing.Point(10, 42);
      this.cbProdutoSubgrupo.Name = "cbProdutoSubgrupo";
      this.cbProdutoSubgrupo.Size = new System.Drawing.Size(657, 20);
      this.cbProdutoSubgrupo.TabIndex = 15;
      // 
      // lblProdutoSubgrupo
      // 
      this.lblProdutoSubgrupo.Location = new System.Drawing.Point(10, 26);
      this.lblProdutoSubgrupo.Name = "lblProdutoSubgrupo";
      this.lblProdutoSubgrupo.Size = new System.Drawing.Size(89, 13);
      this.lblProdutoSubgrupo.TabIndex = 213;
      this.lblProdutoSubgrupo.Text = "Produto Subgrupo";
      // 
      // cbProdutoGrupo
      // 
      this.cbProdutoGrupo.Location = new System.Drawing.Point(10, 130);
      this.cbProdutoGrupo.Name = "cbProdutoGrupo";
      this.cbProdutoGrupo.Size = new System.Drawing.Size(439, 20);
      this.cbProdutoGrupo.TabIndex = 11;
      // 
      // lblProdutoFamilia
      // 
      this.lblProdutoFamilia.Location = new System.Drawing.Point(10, 158);
      this.lblProdutoFamilia.Name = "lblProdutoFamilia";
      this.lblProdutoFamilia.Size = new System.Drawing.Size(67, 13);
      this.lblProdutoFamilia.TabIndex = 212;
      this.lblProdutoFamilia.Text = "Produto Família";
      // 
      // cbProdutoFamilia
      // 
      this.cbProdutoFamilia.Location = new System.Drawing.Point(10, 174);
      this.cbProdutoFamilia.Name = "cbProdutoFamilia";
      this.cbProdutoFamilia.Size = new System.Drawing.Size(439, 20);
      this.cbProdutoFamilia.TabIndex = 13;
      // 
      // groupControl2
      // 
      this.groupControl2.Controls.Add(this.cbClientes);
      this.groupControl2.Location = new System.Drawing.Point(13, 508);
      this.groupControl2.Name = "groupControl2";
      this.groupControl2.Size = new System.Drawing.Size(684, 131);
      this.groupControl2.TabIndex = 19;
      this.groupControl2.Text = "não mudar";
      // 
      // cbClientes
      // 
      this.cbClientes.Location = new System.Drawing.Point(6, 27);
      this.cbClientes.Name = "cbClientes";
      this.cbClientes.Size = new System.Drawing.Size(657, 20);
      this.cbClientes.TabIndex = 15;
      // 
      // cbOperacoesComerciais
      // 
      this.cbOperacoesComerciais.Location = new System.Drawing.Point(6, 27);
      this.cbOperacoesComerciais.Name = "cbOperacoesComerciais";
      this.cbOperacoesComerciais.Size = new System.Drawing.Size(438, 20);
      this.cbOperacoesComerciais.TabIndex = 9;
      // 
      // groupControl3
      // 
      this.groupControl3.Controls.Add(this.cbOperacoesComerciais);
      this.groupControl3.Location = new System.Drawing.Point(13, 645);
      this.groupControl3.Name = "groupControl3";
      this.groupControl3.Size = new System.Drawing.Size(684, 115);
      this.groupControl3.TabIndex = 20;
      this.groupControl3.Text = "não mudar";
      // 
      // cbbAgruparPeriodo
      // 
      this.cbbAgruparPeriodo.Location = new System.Drawing.Point(6, 29);
      this.cbbAgruparPeriodo.Name = "cbbAgruparPeriodo";
      this.cbbAgruparPeriodo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbbAgruparPeriodo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cbbAgruparPeriodo.Size = new System.Drawing.Size(438, 20);
      this.cbbAgruparPeriodo.TabIndex = 18;
      this.cbbAgruparPeriodo.SelectedIndexChanged += new System.EventHandler(this.cbbAgruparPeriodo_SelectedIndexChanged);
      // 
      // groupControl6
      // 
      this.groupControl6.Controls.Add(this.cbbAgruparPeriodo);
      this.groupControl6.Location = new System.Drawing.Point(13, 764);
      this.groupControl6.Name = "groupControl6";
      this.groupControl6.Size = new System.Drawing.Size(684, 132);
      this.groupControl6.TabIndex = 22;
      this.groupControl6.Text = "não mudar";
      // 
      // frmFiltroTotalProdutosVendidos
      // 
      base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(710, 902);
      base.Controls.Add(this.groupControl6);
      base.Controls.Add(this.groupControl3);
      base.Controls.Add(this.groupControl2);
      base.Controls.Add(this.groupControl1);
      base.Controls.Add(this.filtroPeriodo);
      base.Name = "frmFiltroTotalProdutosVendidos";
      this.Text = "Total de Produtos Vendidos";
      this.Load += new System.EventHandler(this.frmFiltroTotalProdutosVendidos_Load);
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
      this.groupControl1.ResumeLayout(false);
      this.groupControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cbbAgruparPor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
      this.groupControl2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
      this.groupControl3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.cbbAgruparPeriodo.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
      this.groupControl6.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
