/*
 * Lists BaixaRetirar records in a grid, filtered by a creation-date period, by the checked status
 * values and, optionally, by typed text matched against the record id and the client's names. The
 * search button, F5 in the text box and the form's Load all go through CarregarDados to the base
 * window's Pesquisar, while CarregarRegistros turns the side panel's controls into one NHibernate
 * criteria query. Each handler logs the exception with its context through GerenciadorException
 * and then rethrows it, so callers still see the error. Two small static helpers log exceptions
 * and read editor values as text or numbers.
 */
using NHibernate.Criterion;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Repositorios;
using NHibernate;

namespace Gestor.Pesquisas
{
    public class frmPesquisarBaixaRetirar : Gestor.Padrao.JanelaPesquisa
    {
        /// <summary>
        /// Holds the binding source and is disposed in Dispose when disposing is true.
        /// </summary>
        System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel splitContainerControl1_Panel1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private System.Windows.Forms.Panel splitContainerControl1_Panel2;
        private DevExpress.XtraEditors.SimpleButton txtNomeRazaoPesquisar;
        private DevExpress.XtraEditors.TextEdit txtPesquisar;
        private System.Windows.Forms.Panel splitContainerControl2_Panel1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private Gestor.Controles.FiltroPeriodo FiltroPeriodo;
        private DevExpress.XtraGrid.GridControl gcPessoas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource PesquisasBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colIDPessoas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colDataNascimentoPessoas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastrosPessoas;
        private DevExpress.XtraGrid.Columns.GridColumn gcVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colCPFCNPJPessoas;
        private DevExpress.XtraGrid.Columns.GridColumn colCidadesPessoas;
        private DevExpress.XtraGrid.Columns.GridColumn colBairrosPessoas;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpresaCompradoraInicial;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpresaCompradora;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        /// <summary>
        /// CarregarRegistros reads these items by position, so item 0 must stay Aguardando and item
        /// 1 must stay Emitido.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit ddbStatusBaixa;

        public frmPesquisarBaixaRetirar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run before Grid is set, because gcPessoas is created there.
        /// </summary>
        public frmPesquisarBaixaRetirar(Type tpJanela, string nomeTabela, object[] parametrosCadastro = null, string nomeLayout = "")
            : base(tpJanela, nomeTabela, null)
        {
            InitializeComponent();
            Grid = gcPessoas;
        }

        /// <summary>
        /// Adds the filters as AND clauses: the date range, then the status OR group and then the
        /// text OR group. For example, "123" yields Id = 123 OR RazaoSocial LIKE %123% OR
        /// NomeFantasia LIKE %123%, while "ABC" yields only the two name matches.
        /// </summary>
        public override IList CarregarRegistros()
        {
            NHibernate.ICriteria criteria = null;
            Disjunction disjuncao = null, pesquisar = null;
            int IDPessoaPesquisar = 0;

            try
            {
                criteria = NH.CriarSessao().CreateCriteria<BaixaRetirar>();

                // Between includes both ends, so records created exactly at DataInicial or
                // DataFinal are returned.
                criteria.Add(Restrictions.Between("CriadoEm",
                    FiltroPeriodo.DataInicial, FiltroPeriodo.DataFinal));

                // When no status is checked, no status clause is added, so records of every status
                // pass. When both are checked, the clause is Status = Aguardando OR Status =
                // Emitido.
                if (ddbStatusBaixa.Properties.Items.GetCheckedValues().Count > 0)
                {
                    disjuncao = Restrictions.Disjunction();

                    if (ddbStatusBaixa.Properties.Items[0].CheckState == CheckState.Checked)
                        disjuncao.Add(Restrictions.Eq("Status", StatusRetirarEnum.Aguardando));
                    if (ddbStatusBaixa.Properties.Items[1].CheckState == CheckState.Checked)
                        disjuncao.Add(Restrictions.Eq("Status", StatusRetirarEnum.Emitido));

                    criteria.Add(disjuncao);
                }

                if (!txtPesquisar.EditValue.EstaVazio())
                {
                    pesquisar = Restrictions.Disjunction();
                    IDPessoaPesquisar = 0;

                    // TryParse leaves 0 when the text is not a whole number, and the check below
                    // then skips the Id clause.
                    int.TryParse(txtPesquisar.EditValue.ToStr(), out IDPessoaPesquisar);

                    if (IDPessoaPesquisar > 0)
                        pesquisar.Add(Restrictions.Eq("Id", IDPessoaPesquisar));

                    // MatchMode.Anywhere wraps the text as %text%, so a fragment from the middle
                    // of a name matches.
                    pesquisar.Add(Restrictions.Like("Pessoa.RazaoSocial", txtPesquisar.EditValue.ToStr(),
                        MatchMode.Anywhere));
                    pesquisar.Add(Restrictions.Like("Pessoa.NomeFantasia", txtPesquisar.EditValue.ToStr(),
                        MatchMode.Anywhere));

                    // The Pessoa alias is created only when text is typed, so the name columns are
                    // joined only for a text search; without the alias the RazaoSocial and
                    // NomeFantasia restrictions would not resolve.
                    criteria.CreateAlias("Cliente", "Pessoa")
                        .Add(pesquisar);
                }

                var lstBaixaRetirar = criteria.List<BaixaRetirar>();
                // Distinct compares the returned entities by their own equality and drops any
                // repeats before the list goes to the grid.
                return lstBaixaRetirar.Distinct().ToList();
            }
            catch (Exception ex)
            {
                // Logs the criteria, the partial filter groups and the parsed id, so the record
                // shows which filters had been built before the failure.
                GerenciadorException.GravarExcecao(ex, this, criteria, disjuncao, pesquisar, IDPessoaPesquisar);
                throw;
            }
        }

        private void txtNomeRazaoPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                CarregarDados();
            }
            catch (Exception ex)
            {
                GerenciadorException.GravarExcecao(ex, this, sender, e);
                throw;
            }
        }

        private void txtPesquisar_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    CarregarDados();
                }
            }
            catch (Exception ex)
            {
                GerenciadorException.GravarExcecao(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Loads the data before the saved grid layout is applied.
        /// </summary>
        private void frmPesquisas_Load(object sender, EventArgs e)
        {
            try
            {
                CarregarDados();
                CarregarLayoutGrid();
            }
            catch (Exception ex)
            {
                GerenciadorException.GravarExcecao(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// The Pesquisar button is wired to this handler in InitializeComponent.
        /// </summary>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                CarregarDados();
            }
            catch (Exception ex)
            {
                GerenciadorException.GravarExcecao(ex, this, sender, e);
                throw;
            }
        }

        private void frmPesquisas_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F1)
                {
                    bool dasds = txtPesquisar.EditValue.EhInt32();
                }
            }
            catch (Exception ex)
            {
                GerenciadorException.GravarExcecao(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Only F5 triggers a search here. The text box has no other key handler wired.
        /// </summary>
        private void txtPesquisar_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F5)
                {
                    CarregarDados();
                }
            }
            catch (Exception ex)
            {
                GerenciadorException.GravarExcecao(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Child components are released only on an explicit dispose, but the base class is always
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                        components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                GerenciadorException.GravarExcecao(ex, this, disposing);
                throw;
            }
        }

        #region InitializeComponent

        /// <summary>
        /// Both status items start checked, so the first load filters on Aguardando and Emitido.
        /// barManager1 comes from the base window and also serves as the combo's menu manager.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {
                this.components = new System.ComponentModel.Container();
                this.splitContainerControl1_Panel1 = new System.Windows.Forms.Panel();
                this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
                this.splitContainerControl1_Panel2 = new System.Windows.Forms.Panel();
                this.txtNomeRazaoPesquisar = new DevExpress.XtraEditors.SimpleButton();
                this.txtPesquisar = new DevExpress.XtraEditors.TextEdit();
                this.FiltroPeriodo = new Gestor.Controles.FiltroPeriodo();
                this.splitContainerControl2_Panel1 = new System.Windows.Forms.Panel();
                this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
                this.ddbStatusBaixa = new DevExpress.XtraEditors.CheckedComboBoxEdit();
                this.PesquisasBindingSource = new System.Windows.Forms.BindingSource(this.components);
                this.gcPessoas = new DevExpress.XtraGrid.GridControl();
                this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.colIDPessoas = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colDataNascimentoPessoas = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colDataCadastrosPessoas = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gcVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colCPFCNPJPessoas = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colCidadesPessoas = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colBairrosPessoas = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colEmpresaCompradoraInicial = new DevExpress.XtraGrid.Columns.GridColumn();
                this.colEmpresaCompradora = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
                ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
                this.splitContainerControl1_Panel1.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
                this.groupControl3.SuspendLayout();
                this.splitContainerControl1_Panel2.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtPesquisar.Properties)).BeginInit();
                this.splitContainerControl2_Panel1.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
                this.groupControl2.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.ddbStatusBaixa.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.PesquisasBindingSource)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcPessoas)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
                this.SuspendLayout();
                // 
                // splitContainerControl1_Panel1
                // 
                this.splitContainerControl1_Panel1.Controls.Add(this.groupControl3);
                this.splitContainerControl1_Panel1.Controls.Add(this.FiltroPeriodo);
                this.splitContainerControl1_Panel1.Controls.Add(this.splitContainerControl2_Panel1);
                this.splitContainerControl1_Panel1.Dock = System.Windows.Forms.DockStyle.Left;
                this.splitContainerControl1_Panel1.Location = new System.Drawing.Point(0, 0);
                this.splitContainerControl1_Panel1.Name = "splitContainerControl1_Panel1";
                this.splitContainerControl1_Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
                this.splitContainerControl1_Panel1.Size = new System.Drawing.Size(291, 823);
                this.splitContainerControl1_Panel1.TabIndex = 0;
                // 
                // groupControl3
                // 
                this.groupControl3.CaptionImage = global::Gestor.Properties.Resources.Pesquisar;
                this.groupControl3.Controls.Add(this.splitContainerControl1_Panel2);
                this.groupControl3.Controls.Add(this.txtPesquisar);
                this.groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
                this.groupControl3.Location = new System.Drawing.Point(3, 152);
                this.groupControl3.Name = "groupControl3";
                this.groupControl3.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
                this.groupControl3.Size = new System.Drawing.Size(285, 380);
                this.groupControl3.TabIndex = 0;
                this.groupControl3.Text = "Status baixa";
                // 
                // splitContainerControl1_Panel2
                // 
                this.splitContainerControl1_Panel2.Controls.Add(this.txtNomeRazaoPesquisar);
                this.splitContainerControl1_Panel2.Dock = System.Windows.Forms.DockStyle.Top;
                this.splitContainerControl1_Panel2.Location = new System.Drawing.Point(5, 46);
                this.splitContainerControl1_Panel2.Name = "splitContainerControl1_Panel2";
                this.splitContainerControl1_Panel2.Size = new System.Drawing.Size(275, 51);
                this.splitContainerControl1_Panel2.TabIndex = 3;
                // 
                // txtNomeRazaoPesquisar
                // 
                this.txtNomeRazaoPesquisar.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.txtNomeRazaoPesquisar.Image = global::Gestor.Properties.Resources.Pesquisar;
                this.txtNomeRazaoPesquisar.Location = new System.Drawing.Point(0, 26);
                this.txtNomeRazaoPesquisar.Name = "txtNomeRazaoPesquisar";
                this.txtNomeRazaoPesquisar.Size = new System.Drawing.Size(275, 25);
                this.txtNomeRazaoPesquisar.TabIndex = 161;
                this.txtNomeRazaoPesquisar.Text = "&Pesquisar";
                this.txtNomeRazaoPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
                // 
                // txtPesquisar
                // 
                this.txtPesquisar.Dock = System.Windows.Forms.DockStyle.Top;
                this.txtPesquisar.Location = new System.Drawing.Point(5, 24);
                this.txtPesquisar.Name = "txtPesquisar";
                this.txtPesquisar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                this.txtPesquisar.Properties.Appearance.Options.UseFont = true;
                this.txtPesquisar.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.txtPesquisar.Size = new System.Drawing.Size(275, 22);
                this.txtPesquisar.TabIndex = 5;
                this.txtPesquisar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPesquisar_KeyDown);
                // 
                // FiltroPeriodo
                // 
                this.FiltroPeriodo.Dock = System.Windows.Forms.DockStyle.Top;
                this.FiltroPeriodo.Location = new System.Drawing.Point(3, 86);
                this.FiltroPeriodo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
                this.FiltroPeriodo.Name = "FiltroPeriodo";
                this.FiltroPeriodo.Size = new System.Drawing.Size(285, 66);
                this.FiltroPeriodo.TabIndex = 1;
                // 
                // splitContainerControl2_Panel1
                // 
                this.splitContainerControl2_Panel1.Controls.Add(this.groupControl2);
                this.splitContainerControl2_Panel1.Dock = System.Windows.Forms.DockStyle.Top;
                this.splitContainerControl2_Panel1.Location = new System.Drawing.Point(3, 3);
                this.splitContainerControl2_Panel1.Name = "splitContainerControl2_Panel1";
                this.splitContainerControl2_Panel1.Size = new System.Drawing.Size(285, 83);
                this.splitContainerControl2_Panel1.TabIndex = 2;
                // 
                // groupControl2
                // 
                this.groupControl2.CaptionImage = global::Gestor.Properties.Resources.Pesquisar;
                this.groupControl2.Controls.Add(this.ddbStatusBaixa);
                this.groupControl2.Location = new System.Drawing.Point(0, 0);
                this.groupControl2.Name = "groupControl2";
                this.groupControl2.Size = new System.Drawing.Size(285, 83);
                this.groupControl2.TabIndex = 0;
                this.groupControl2.Text = "Período";
                // 
                // ddbStatusBaixa
                // 
                this.ddbStatusBaixa.EditValue = "Aguardando, Emitido";
                this.ddbStatusBaixa.Location = new System.Drawing.Point(5, 25);
                this.ddbStatusBaixa.MenuManager = this.barManager1;
                this.ddbStatusBaixa.Name = "ddbStatusBaixa";
                this.ddbStatusBaixa.Properties.Appearance.Options.UseTextOptions = true;
                this.ddbStatusBaixa.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.ddbStatusBaixa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.ddbStatusBaixa.Properties.DropDownRows = 2;
                this.ddbStatusBaixa.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Aguardando", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Emitido", System.Windows.Forms.CheckState.Checked)});
                this.ddbStatusBaixa.Size = new System.Drawing.Size(275, 20);
                this.ddbStatusBaixa.TabIndex = 7;
                // 
                // PesquisasBindingSource
                // 
                this.PesquisasBindingSource.DataSource = typeof(Gestor.Modelos.BaixaRetirar);
                // 
                // gcPessoas
                // 
                this.gcPessoas.DataSource = this.PesquisasBindingSource;
                this.gcPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
                this.gcPessoas.Location = new System.Drawing.Point(291, 0);
                this.gcPessoas.MainView = this.gridView1;
                this.gcPessoas.Name = "gcPessoas";
                this.gcPessoas.Size = new System.Drawing.Size(1187, 823);
                this.gcPessoas.TabIndex = 0;
                this.gcPessoas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
                // 
                // gridView1
                // 
                this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIDPessoas,
            this.gridColumn1,
            this.colDataNascimentoPessoas,
            this.gridColumn2,
            this.colDataCadastrosPessoas,
            this.gcVeiculo,
            this.colCPFCNPJPessoas,
            this.colCidadesPessoas,
            this.colBairrosPessoas,
            this.colEmpresaCompradoraInicial,
            this.colEmpresaCompradora,
            this.gridColumn3});
                this.gridView1.GridControl = this.gcPessoas;
                this.gridView1.Name = "gridView1";
                this.gridView1.OptionsView.ShowAutoFilterRow = true;
                this.gridView1.OptionsView.ShowFooter = true;
                // 
                // colIDPessoas
                // 
                this.colIDPessoas.FieldName = "PessoasEmpresa.NomeRazaoSocial";
                this.colIDPessoas.Name = "colIDPessoas";
                this.colIDPessoas.OptionsColumn.AllowEdit = false;
                this.colIDPessoas.Visible = true;
                this.colIDPessoas.VisibleIndex = 0;
                // 
                // gridColumn1
                // 
                this.gridColumn1.FieldName = "Pessoa";
                this.gridColumn1.Name = "gridColumn1";
                this.gridColumn1.Visible = true;
                this.gridColumn1.VisibleIndex = 1;
                // 
                // colDataNascimentoPessoas
                // 
                this.colDataNascimentoPessoas.FieldName = "StatusRetirar";
                this.colDataNascimentoPessoas.Name = "colDataNascimentoPessoas";
                this.colDataNascimentoPessoas.Visible = true;
                this.colDataNascimentoPessoas.VisibleIndex = 2;
                // 
                // gridColumn2
                // 
                this.gridColumn2.FieldName = "PessoasFornecedor.NomeRazaoSocial";
                this.gridColumn2.Name = "gridColumn2";
                this.gridColumn2.Visible = true;
                this.gridColumn2.VisibleIndex = 3;
                // 
                // colDataCadastrosPessoas
                // 
                this.colDataCadastrosPessoas.FieldName = "PessoasCliente.NomeRazaoSocial";
                this.colDataCadastrosPessoas.Name = "colDataCadastrosPessoas";
                this.colDataCadastrosPessoas.OptionsColumn.AllowEdit = false;
                this.colDataCadastrosPessoas.Visible = true;
                this.colDataCadastrosPessoas.VisibleIndex = 4;
                // 
                // gcVeiculo
                // 
                this.gcVeiculo.FieldName = "ID";
                this.gcVeiculo.Name = "gcVeiculo";
                this.gcVeiculo.Visible = true;
                this.gcVeiculo.VisibleIndex = 5;
                // 
                // colCPFCNPJPessoas
                // 
                this.colCPFCNPJPessoas.FieldName = "XProd";
                this.colCPFCNPJPessoas.Name = "colCPFCNPJPessoas";
                this.colCPFCNPJPessoas.Visible = true;
                this.colCPFCNPJPessoas.VisibleIndex = 6;
                // 
                // colCidadesPessoas
                // 
                this.colCidadesPessoas.FieldName = "VlrTotal";
                this.colCidadesPessoas.Name = "colCidadesPessoas";
                this.colCidadesPessoas.Visible = true;
                this.colCidadesPessoas.VisibleIndex = 7;
                // 
                // colBairrosPessoas
                // 
                this.colBairrosPessoas.FieldName = "VlrDesconto";
                this.colBairrosPessoas.Name = "colBairrosPessoas";
                this.colBairrosPessoas.Visible = true;
                this.colBairrosPessoas.VisibleIndex = 8;
                // 
                // colEmpresaCompradoraInicial
                // 
                this.colEmpresaCompradoraInicial.FieldName = "DtCadastro";
                this.colEmpresaCompradoraInicial.Name = "colEmpresaCompradoraInicial";
                this.colEmpresaCompradoraInicial.Visible = true;
                this.colEmpresaCompradoraInicial.VisibleIndex = 9;
                // 
                // colEmpresaCompradora
                // 
                this.colEmpresaCompradora.FieldName = "AdValorem";
                this.colEmpresaCompradora.Name = "colEmpresaCompradora";
                this.colEmpresaCompradora.Visible = true;
                this.colEmpresaCompradora.VisibleIndex = 10;
                // 
                // gridColumn3
                // 
                this.gridColumn3.FieldName = "CustoFinalKg";
                this.gridColumn3.Name = "gridColumn3";
                this.gridColumn3.Visible = true;
                this.gridColumn3.VisibleIndex = 11;
                // 
                // frmPesquisarBaixaRetirar
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(1478, 877);
                this.Controls.Add(this.gcPessoas);
                this.Controls.Add(this.splitContainerControl1_Panel1);
                this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
                this.Name = "frmPesquisarBaixaRetirar";
                this.Text = "Pesquisa Baixa Retirar";
                this.Load += new System.EventHandler(this.frmPesquisas_Load);
                this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPesquisas_KeyDown);
                this.Controls.SetChildIndex(this.splitContainerControl1_Panel1, 0);
                this.Controls.SetChildIndex(this.gcPessoas, 0);
                ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
                this.splitContainerControl1_Panel1.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
                this.groupControl3.ResumeLayout(false);
                this.splitContainerControl1_Panel2.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.txtPesquisar.Properties)).EndInit();
                this.splitContainerControl2_Panel1.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
                this.groupControl2.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.ddbStatusBaixa.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.PesquisasBindingSource)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcPessoas)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
                this.ResumeLayout(false);
            }
            catch (Exception ex)
            {
                GerenciadorException.GravarExcecao(ex, this);
                throw;
            }
        }

        #endregion InitializeComponent

        /// <summary>
        /// Refaz a pesquisa com os filtros atuais.
        /// </summary>
        private void CarregarDados()
        {
            // The base window's Pesquisar performs the search with the current filters.
            Pesquisar();
        }
    }

    /// <summary>
    /// Registro do erro capturado pela tela antes de relançá-lo (Singletons.ExceptionLogger).
    /// </summary>
    internal static class GerenciadorException
    {
        /// <summary>
        /// Passes the exception and any context objects to LogError in one call.
        /// </summary>
        public static void GravarExcecao(Exception ex, params object[] dados) { ex.LogError(dados); }
    }

    /// <summary>
    /// O valor de um editor (EditValue) como texto ou número.
    /// </summary>
    internal static class ValorEditorExt
    {
        /// <summary>
        /// Returns an empty string for null, so callers never call ToString on null.
        /// </summary>
        public static string ToStr(this object valor) { return valor == null ? string.Empty : valor.ToString(); }
        /// <summary>
        /// Null, empty and whitespace-only values all count as empty, so a search box holding only
        /// spaces adds no text filter.
        /// </summary>
        public static bool EstaVazio(this object valor) { return string.IsNullOrWhiteSpace(valor.ToStr()); }
        /// <summary>
        /// True only when the text parses as an int: "42" and "-7" pass, while "4.2" and "" fail.
        /// </summary>
        public static bool EhInt32(this object valor) { return int.TryParse(valor.ToStr(), out _); }
    }
}
