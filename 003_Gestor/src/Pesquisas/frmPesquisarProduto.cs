/*
 * Product search form: it queries products through NHibernate and binds the results to a
 * DevExpress grid. CarregarRegistros builds a criteria query from the selected search mode and the
 * filter text. It always keeps only active products and adds an optional raw SQL rule read from a
 * setting. Keyboard handlers refresh through the base Atualizar, cycle the search mode or move
 * focus. The grid layout is restored and formatted when the form loads.
 */
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Gestor.Padrao;
using DevExpress.XtraGrid.Views.Grid;

namespace Gestor.Pesquisas
{
    public class frmPesquisarProduto : JanelaPesquisa
    {
        /// <summary>
        /// Builds the controls only; Grid is not assigned and the search-all option is not enabled.
        /// </summary>
        public frmPesquisarProduto()
        {
            InitializeComponent();
        }

        public frmPesquisarProduto(Type tpJanela, string nomeTabela, object[] parametrosCadastro = null, string nomeLayout = "") : base(tpJanela, nomeTabela, parametrosCadastro)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which is where grdRegistros is created.
            Grid = grdRegistros;
            PermitirPesquisarEmTodosOsRegistros(true);
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            this.CarregarRegistros();
        }

        public override IList CarregarRegistros()
        {
            ICriteria criteria=null;
            string texto = "";
            int valor = 0;
            int opcao = 0;

            // Clearing the session evicts objects it already tracks, so the products are reloaded
            // from the database.
            var session = SessionFactory.GetSession();
            session.Clear();
            criteria = session.CreateCriteria(this.NomeTabela);

            opcao = cboPesquisarPor.SelectedIndex;
            // Case numbers follow the combo's item order: ID, description, GTIN, part number. Any
            // other index adds no field filter.
            switch (opcao)
            {
                case 0:
                    valor = 0;
                    // The parsed number is written into valor through ref, and the lambda below
                    // captures it.
                    bool res= Funcoes.ValidarCampoNumericoSemException(txtFiltro.Text, ref valor);
                    criteria.Add(Restrictions.Where<Modelos.Produto>(t => t.Id == valor));
                    break;
                case 1:                        
                    // Matches the text anywhere in either description, so "PARAF" finds "ARRUELA
                    // PARAFUSO".
                    criteria.Add(Restrictions.Or(
                                                Restrictions.Like("DescricaoCompleta", txtFiltro.Text, MatchMode.Anywhere),
                                                Restrictions.Like("Descricao", txtFiltro.Text, MatchMode.Anywhere)     
                                                ));
                    break;
                case 2:
                    criteria.Add(Restrictions.Like("CodigoBarra", txtFiltro.Text, MatchMode.Anywhere));
                    break;
                case 3:
                    criteria.Add(
                        Restrictions.Like("CodigoReferencia",
                        Funcoes.RetornarApenasNumeros(txtFiltro.Text),
                        MatchMode.Anywhere));
                    break;
            }


            // Combined with AND with every other restriction.
            criteria.Add(Restrictions.Where<Modelos.Produto>(t => t.Inativo == false));

            texto = Funcoes.LerSetting("MostrarRegraVencimentoFiscal");

            if (!Funcoes.StringEstaVazia(texto))
            {
                // The setting's text is inserted as a literal SQL condition.
                criteria.Add(Expression.Sql(texto));
            }

            // When ticked, the description must also start with the filter text, on top of the
            // mode filter.
            if (chkRegVenc.Checked)
                criteria.Add(Restrictions.Like("Descricao", txtFiltro.Text, MatchMode.Start));

            return criteria.List();
        }

        private void txtFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.Atualizar();
            }
        }

        private void frmPesquisarProduto_KeyDown(object sender, KeyEventArgs e)
        {
            int opcao = 0;

            if (e.KeyCode == Keys.F1)
            {
                // Wraps around: with four items, index 3 goes back to 0, and otherwise the index
                // moves forward by one.
                if (cboPesquisarPor.SelectedIndex + 1 >= cboPesquisarPor.Properties.Items.Count)
                    cboPesquisarPor.SelectedIndex = 0;
                else
                {
                    opcao = cboPesquisarPor.SelectedIndex;
                    cboPesquisarPor.SelectedIndex = opcao + 1;
                }

                this.Atualizar();
                return;
            }

            if (e.KeyCode == Keys.F12)
            {
                txtFiltro.Focus();
                return;
            }

            if (e.KeyCode == Keys.F11)
            {
                // Grid is the property set to grdRegistros by the parameterized constructor.
                Grid.Focus();
            }
        }

        private void frmPesquisarProduto_Load(object sender, EventArgs e)
        {
            // The saved layout is restored before the grid is formatted.
            Funcoes.RestaurarLayoutGrid(grdvPesquisa);
            Funcoes.FormatarGrid(grdvPesquisa);
        }

        #region Campos

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlTitulo;
        private DevExpress.XtraEditors.GroupControl grpFiltros;
        private DevExpress.XtraEditors.ComboBoxEdit cboPesquisarPor;
        private System.Windows.Forms.Panel pnlConteudo;
        private DevExpress.XtraEditors.GroupControl grpPesquisa;
        private DevExpress.XtraEditors.TextEdit txtFiltro;
        private System.Windows.Forms.Panel pnlBotoesAcao;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraGrid.GridControl grdRegistros;
        private GridView grdvPesquisa;
        private DevExpress.XtraEditors.CheckEdit chkRegVenc;

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// The text box converts input to upper case. The combo's items must stay in the order the
        /// switch in CarregarRegistros expects.
        /// </summary>
        private void InitializeComponent()
        {
            pnlTitulo = new Panel();
            grpPesquisa = new DevExpress.XtraEditors.GroupControl();
            pnlBotoesAcao = new Panel();
            chkRegVenc = new DevExpress.XtraEditors.CheckEdit();
            btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            txtFiltro = new DevExpress.XtraEditors.TextEdit();
            pnlConteudo = new Panel();
            grpFiltros = new DevExpress.XtraEditors.GroupControl();
            cboPesquisarPor = new DevExpress.XtraEditors.ComboBoxEdit();
            grdRegistros = new DevExpress.XtraGrid.GridControl();
            grdvPesquisa = new DevExpress.XtraGrid.Views.Grid.GridView();
            barManager1.BeginInit();
            pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grpPesquisa)).BeginInit();
            grpPesquisa.SuspendLayout();
            pnlBotoesAcao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkRegVenc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtFiltro.Properties)).BeginInit();
            pnlConteudo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grpFiltros)).BeginInit();
            grpFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cboPesquisarPor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grdRegistros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grdvPesquisa)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitulo
            // 
            pnlTitulo.Controls.Add(grpPesquisa);
            pnlTitulo.Controls.Add(pnlConteudo);
            pnlTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            pnlTitulo.Location = new System.Drawing.Point(0, 0);
            pnlTitulo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pnlTitulo.Name = "pnlTitulo";
            pnlTitulo.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            pnlTitulo.Size = new System.Drawing.Size(976, 105);
            pnlTitulo.TabIndex = 18;
            // 
            // grpPesquisa
            // 
            grpPesquisa.CaptionImage = global::Gestor.Properties.Resources.icon_form_img_historico;
            grpPesquisa.Controls.Add(pnlBotoesAcao);
            grpPesquisa.Controls.Add(txtFiltro);
            grpPesquisa.Dock = System.Windows.Forms.DockStyle.Top;
            grpPesquisa.Location = new System.Drawing.Point(5, 5);
            grpPesquisa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            grpPesquisa.Name = "grpPesquisa";
            grpPesquisa.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            grpPesquisa.Size = new System.Drawing.Size(966, 53);
            grpPesquisa.TabIndex = 0;
            grpPesquisa.Text = "Pesquisa";
            // 
            // pnlBotoesAcao
            // 
            pnlBotoesAcao.Controls.Add(chkRegVenc);
            pnlBotoesAcao.Controls.Add(btnLimpar);
            pnlBotoesAcao.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlBotoesAcao.Location = new System.Drawing.Point(5, 493);
            pnlBotoesAcao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pnlBotoesAcao.Name = "pnlBotoesAcao";
            pnlBotoesAcao.Size = new System.Drawing.Size(966, 36);
            pnlBotoesAcao.TabIndex = 2;
            // 
            // chkRegVenc
            // 
            chkRegVenc.Location = new System.Drawing.Point(10, 75);
            chkRegVenc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            chkRegVenc.MenuManager = barManager1;
            chkRegVenc.Name = "chkRegVenc";
            chkRegVenc.Properties.Caption = "Somente Regra de Vencimento Fiscal";
            chkRegVenc.Size = new System.Drawing.Size(235, 20);
            chkRegVenc.TabIndex = 3;
            // 
            // btnLimpar
            // 
            btnLimpar.Dock = System.Windows.Forms.DockStyle.Right;
            btnLimpar.Image = global::Gestor.Properties.Resources.icon_form_img_historico;
            btnLimpar.Location = new System.Drawing.Point(806, 0);
            btnLimpar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnLimpar.Name = "btnLimpar";
            btnLimpar.Size = new System.Drawing.Size(160, 36);
            btnLimpar.TabIndex = 0;
            btnLimpar.Text = "Limpar Colunas";
            btnLimpar.Click += new System.EventHandler(btnLimpar_Click);
            // 
            // txtFiltro
            // 
            txtFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            txtFiltro.Location = new System.Drawing.Point(0, 0);
            txtFiltro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtFiltro.MenuManager = barManager1;
            txtFiltro.Name = "txtFiltro";
            txtFiltro.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtFiltro.Properties.Appearance.Options.UseFont = true;
            txtFiltro.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtFiltro.Size = new System.Drawing.Size(151, 20);
            txtFiltro.TabIndex = 0;
            txtFiltro.KeyDown += new System.Windows.Forms.KeyEventHandler(txtFiltro_KeyDown);
            // 
            // pnlConteudo
            // 
            pnlConteudo.Controls.Add(grpFiltros);
            pnlConteudo.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlConteudo.Location = new System.Drawing.Point(0, 105);
            pnlConteudo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pnlConteudo.Name = "pnlConteudo";
            pnlConteudo.Size = new System.Drawing.Size(976, 369);
            pnlConteudo.TabIndex = 19;
            // 
            // grpFiltros
            // 
            grpFiltros.CaptionImage = global::Gestor.Properties.Resources.icon_form_img_historico;
            grpFiltros.Controls.Add(cboPesquisarPor);
            grpFiltros.Location = new System.Drawing.Point(0, 0);
            grpFiltros.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            grpFiltros.Name = "grpFiltros";
            grpFiltros.Size = new System.Drawing.Size(250, 105);
            grpFiltros.TabIndex = 0;
            grpFiltros.Text = "Filtros";
            // 
            // cboPesquisarPor
            // 
            cboPesquisarPor.EditValue = "Descrição";
            cboPesquisarPor.Location = new System.Drawing.Point(10, 29);
            cboPesquisarPor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cboPesquisarPor.MenuManager = barManager1;
            cboPesquisarPor.Name = "cboPesquisarPor";
            cboPesquisarPor.Properties.Appearance.Options.UseTextOptions = true;
            cboPesquisarPor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cboPesquisarPor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboPesquisarPor.Properties.Items.AddRange(new object[] { "ID do Produto", "Descrição", "GTIN", "PartNumber" });
            cboPesquisarPor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboPesquisarPor.Size = new System.Drawing.Size(235, 20);
            cboPesquisarPor.TabIndex = 0;
            // 
            // grdRegistros
            // 
            grdRegistros.Dock = System.Windows.Forms.DockStyle.Fill;
            grdRegistros.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            grdRegistros.Location = new System.Drawing.Point(5, 58);
            grdRegistros.MainView = grdvPesquisa;
            grdRegistros.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            grdRegistros.MenuManager = barManager1;
            grdRegistros.Name = "grdRegistros";
            grdRegistros.Size = new System.Drawing.Size(966, 435);
            grdRegistros.TabIndex = 1;
            grdRegistros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdvPesquisa });
            // 
            // grdvPesquisa
            // 
            grdvPesquisa.GridControl = grdRegistros;
            grdvPesquisa.Name = "grdvPesquisa";
            grdvPesquisa.OptionsView.ShowFooter = false;
            grdvPesquisa.OptionsView.ShowGroupPanel = true;
            // 
            // frmPesquisaProduto
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(976, 474);
            Controls.Add(grdRegistros);
            Controls.Add(pnlTitulo);
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "frmPesquisaProduto";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Pesquisa de Produtos";
            Load += new EventHandler(frmPesquisarProduto_Load);
            KeyDown += new KeyEventHandler(frmPesquisarProduto_KeyDown);
            Controls.SetChildIndex(pnlTitulo, 0);
            Controls.SetChildIndex(grdRegistros, 0);
            barManager1.EndInit();
            pnlTitulo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grpPesquisa)).EndInit();
            grpPesquisa.ResumeLayout(false);
            pnlBotoesAcao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(chkRegVenc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtFiltro.Properties)).EndInit();
            pnlConteudo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grpFiltros)).EndInit();
            grpFiltros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(cboPesquisarPor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grdRegistros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grdvPesquisa)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
