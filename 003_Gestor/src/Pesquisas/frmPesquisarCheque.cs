/*
 * A cheque search window that loads cheques from the database through NHibernate criteria and
 * shows them in a read-only grid. CarregarRegistros builds the query from two optional filters,
 * the checked situations and the typed text, and combines them with AND. The inherited Atualizar
 * reloads the list and is called by the search button, by Enter in the text box and by closing the
 * situation list with an accepted value. When the window is first shown, it refreshes the grid,
 * focuses the search box and loads the saved grid layout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Controles;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate;
using NHibernate.Criterion;

namespace Gestor.Pesquisas
{
    public class frmPesquisarCheque : JanelaPesquisa
    {
        private IContainer components;
        private Panel pgTopo;
        private GroupControl pnDados;
        private Panel pgBotaoPesquisar;
        private SimpleButton sbPesquisar;
        private TextEdit txtPesquisar;
        private Panel pgTipoSituacao;
        private GroupControl lbTipoSituacao;
        private CheckedComboBoxEdit cbSituacoes;
        private FiltroPeriodo filtroPeriodoQuitacaoAR;
        private GridControl grChequesPesquisar;
        private GridView gvChequesPesquisar;

        public frmPesquisarCheque(Type tpJanela, string nomeTabela, object[] parametrosCadastro = null, string nomeLayout = "")
          : base(tpJanela, nomeTabela, null)
        {
            this.InitializeComponent();
            // Hands the grid to the base window; the parameterless constructor skips this, so Grid
            // stays unset there.
            this.Grid = this.grChequesPesquisar;
        }

        public frmPesquisarCheque()
        {
            this.InitializeComponent();
        }

        private void sbPesquisar_Click(object sender, EventArgs e)
        {
            this.Atualizar();
        }

        private void txtPesquisar_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search; other keys just edit the text.
            if (e.KeyCode == Keys.Enter)
                this.Atualizar();
        }

        /// <summary>
        /// Each filter group is an OR of its own restrictions, and the groups are ANDed. For
        /// example, with Pendente and Repassado checked and "123" typed, the query is (Situacao =
        /// Pendente OR Situacao = Repassado) AND (any of the seven fields contains "123").
        /// </summary>
        public override IList CarregarRegistros()
        {
            //Carrega os registros da base de dados
            ICriteria listaLojas = Conexao.ObterAberta().CreateCriteria<Cheque>();
            //caso alguma situação esteja marcada, filtra pelas situações escolhidas
            if (this.cbSituacoes.Properties.Items.GetCheckedValues().Count > 0)
            {
                //cria o filtro da situação
                Junction critSituacao = Restrictions.Disjunction();

                // The item indexes map to enum values by the order of the items added in
                // InitializeComponent, so reordering those items changes which situation each
                // check selects.
                if (this.cbSituacoes.Properties.Items[0].CheckState == CheckState.Checked) critSituacao.Add(Restrictions.Eq("Situacao", SituacaoChequeEnum.Depositado));
                if (this.cbSituacoes.Properties.Items[1].CheckState == CheckState.Checked) critSituacao.Add(Restrictions.Eq("Situacao", SituacaoChequeEnum.Pendente));
                if (this.cbSituacoes.Properties.Items[2].CheckState == CheckState.Checked) critSituacao.Add(Restrictions.Eq("Situacao", SituacaoChequeEnum.Compensado));
                if (this.cbSituacoes.Properties.Items[3].CheckState == CheckState.Checked) critSituacao.Add(Restrictions.Eq("Situacao", SituacaoChequeEnum.Repassado));

                listaLojas.Add(critSituacao);
            }
            //caso o campo para pesquisar esteja preenchido, adiciona o filtro da pesquisa
            if (!string.IsNullOrEmpty(this.txtPesquisar.Text))
            {
                Junction orPesquisa = Restrictions.Disjunction();

                // The alias is needed for the Cliente.RazaoSocial restriction below and is created only
                // when text is typed, so the join is added just for a text search.
                listaLojas.CreateAlias("Cliente", "Cliente");
                // A left outer join keeps cheques with no bank in the results, so they can still
                // match on the other fields. The Cliente alias above uses the default inner join,
                // so a text search only returns cheques that have a client.
                listaLojas.CreateAlias("Banco", "Banco", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
                // The Id is cast to a string so that LIKE can match part of the number, so "12"
                // finds cheque 1205.
                orPesquisa.Add(Restrictions.Like(Projections.Cast(NHibernateUtil.String, Projections.Property("Id")), this.txtPesquisar.Text, MatchMode.Anywhere));
                orPesquisa.Add(Restrictions.Like("NumeroCheque", this.txtPesquisar.Text, MatchMode.Anywhere));
                orPesquisa.Add(Restrictions.Like("Banco.Descricao", this.txtPesquisar.Text, MatchMode.Anywhere));
                orPesquisa.Add(Restrictions.Like("Titular", this.txtPesquisar.Text, MatchMode.Anywhere));
                orPesquisa.Add(Restrictions.Like("nsNomeEmitente", this.txtPesquisar.Text, MatchMode.Anywhere));
                orPesquisa.Add(Restrictions.Like("Cliente.RazaoSocial", this.txtPesquisar.Text, MatchMode.Anywhere));
                orPesquisa.Add(Restrictions.Like("dsObservacao", this.txtPesquisar.Text, MatchMode.Anywhere));

                listaLojas.Add(orPesquisa);
            }

            // The query runs only here; before this line the criteria just collect restrictions.
            return listaLojas.List();
        }

        private void frmPesquisaLoja_Shown(object sender, EventArgs e)
        {
            // Refreshes the grid first, then puts the cursor in the search box with any text
            // selected, then applies the saved layout.
            this.gvChequesPesquisar.RefreshData();
            this.FocarPesquisa(true);
            this.CarregarLayoutGrid();
        }

        private void cbSituacoes_CloseUp(object sender, CloseUpEventArgs e)
        {
            // Closing the list without accepting, such as with Escape, keeps the current results
            // and does not reload them.
            if (e.AcceptValue == true)
                this.Atualizar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only Depositado starts checked, so the first load shows only deposited cheques until the
        /// user changes the situation list.
        /// </summary>
        private void InitializeComponent()
        {
            this.pgTopo = new Panel();
            this.pnDados = new GroupControl();
            this.pgBotaoPesquisar = new Panel();
            this.sbPesquisar = new SimpleButton();
            this.txtPesquisar = new TextEdit();
            this.pgTipoSituacao = new Panel();
            this.lbTipoSituacao = new GroupControl();
            this.cbSituacoes = new CheckedComboBoxEdit();
            this.filtroPeriodoQuitacaoAR = new FiltroPeriodo();
            this.grChequesPesquisar = new GridControl();
            this.gvChequesPesquisar = new GridView();
            ((ISupportInitialize)this.barManager1).BeginInit();
            this.pgTopo.SuspendLayout();
            ((ISupportInitialize)this.pnDados).BeginInit();
            this.pnDados.SuspendLayout();
            this.pgBotaoPesquisar.SuspendLayout();
            ((ISupportInitialize)this.txtPesquisar.Properties).BeginInit();
            this.pgTipoSituacao.SuspendLayout();
            ((ISupportInitialize)this.lbTipoSituacao).BeginInit();
            this.lbTipoSituacao.SuspendLayout();
            ((ISupportInitialize)this.cbSituacoes.Properties).BeginInit();
            ((ISupportInitialize)this.grChequesPesquisar).BeginInit();
            ((ISupportInitialize)this.gvChequesPesquisar).BeginInit();
            this.SuspendLayout();
            this.pgTopo.Controls.Add(this.pnDados);
            this.pgTopo.Controls.Add(this.pgTipoSituacao);
            this.pgTopo.Controls.Add(this.filtroPeriodoQuitacaoAR);
            this.pgTopo.Dock = DockStyle.Top;
            this.pgTopo.Location = new Point(0, 0);
            this.pgTopo.Name = "pgTopo";
            this.pgTopo.Padding = new Padding(6, 5, 6, 5);
            this.pgTopo.Size = new Size(784, 82);
            this.pgTopo.TabIndex = 4;
            this.pnDados.CaptionImage = global::Gestor.Properties.Resources.pesquisar_16x16;
            this.pnDados.Controls.Add(this.pgBotaoPesquisar);
            this.pnDados.Controls.Add(this.txtPesquisar);
            this.pnDados.Dock = DockStyle.Fill;
            this.pnDados.Location = new Point(319, 5);
            this.pnDados.Name = "pnDados";
            this.pnDados.Padding = new Padding(6, 5, 6, 7);
            this.pnDados.Size = new Size(288, 72);
            this.pnDados.TabIndex = 0;
            this.pnDados.Text = "Pesquisar";
            this.pgBotaoPesquisar.Controls.Add(this.sbPesquisar);
            this.pgBotaoPesquisar.Dock = DockStyle.Right;
            this.pgBotaoPesquisar.Location = new Point(184, 27);
            this.pgBotaoPesquisar.Name = "pgBotaoPesquisar";
            this.pgBotaoPesquisar.Size = new Size(98, 38);
            this.pgBotaoPesquisar.TabIndex = 1;
            this.sbPesquisar.Dock = DockStyle.Right;
            this.sbPesquisar.Image = global::Gestor.Properties.Resources.pesquisar_16x16;
            this.sbPesquisar.Location = new Point(6, 0);
            this.sbPesquisar.Name = "sbPesquisar";
            this.sbPesquisar.Size = new Size(92, 38);
            this.sbPesquisar.TabIndex = 0;
            this.sbPesquisar.Text = "Pesquisar";
            this.sbPesquisar.Click += new EventHandler(this.sbPesquisar_Click);
            this.txtPesquisar.Dock = DockStyle.Fill;
            this.txtPesquisar.Location = new Point(8, 27);
            this.txtPesquisar.MenuManager = this.barManager1;
            this.txtPesquisar.Name = "txtPesquisar";
            this.txtPesquisar.Properties.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtPesquisar.Properties.Appearance.Options.UseFont = true;
            this.txtPesquisar.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtPesquisar.Size = new Size(176, 26);
            this.txtPesquisar.TabIndex = 0;
            this.txtPesquisar.KeyDown += new KeyEventHandler(this.txtPesquisar_KeyDown);
            this.pgTipoSituacao.Controls.Add(this.lbTipoSituacao);
            this.pgTipoSituacao.Dock = DockStyle.Right;
            this.pgTipoSituacao.Location = new Point(607, 5);
            this.pgTipoSituacao.Name = "pgTipoSituacao";
            this.pgTipoSituacao.Size = new Size(171, 72);
            this.pgTipoSituacao.TabIndex = 1;
            this.lbTipoSituacao.CaptionImage = global::Gestor.Properties.Resources.pesquisar_16x16;
            this.lbTipoSituacao.Controls.Add(this.cbSituacoes);
            this.lbTipoSituacao.Location = new Point(16, 7);
            this.lbTipoSituacao.Name = "lbTipoSituacao";
            this.lbTipoSituacao.Size = new Size(155, 53);
            this.lbTipoSituacao.TabIndex = 0;
            this.lbTipoSituacao.Text = "Situação";
            this.cbSituacoes.EditValue = "";
            this.cbSituacoes.Location = new Point(6, 5);
            this.cbSituacoes.MenuManager = this.barManager1;
            this.cbSituacoes.Name = "cbSituacoes";
            this.cbSituacoes.Properties.Appearance.Options.UseTextOptions = true;
            this.cbSituacoes.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.cbSituacoes.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.cbSituacoes.Properties.Items.AddRange(new CheckedListBoxItem[4]
            {
                new CheckedListBoxItem(null, "Depositado", CheckState.Checked),
                new CheckedListBoxItem(null, "Pendente"),
                new CheckedListBoxItem(null, "Compensado"),
                new CheckedListBoxItem(null, "Repassado")
            });
            this.cbSituacoes.Size = new Size(143, 50);
            this.cbSituacoes.TabIndex = 0;
            this.cbSituacoes.CloseUp += new CloseUpEventHandler(this.cbSituacoes_CloseUp);
            this.filtroPeriodoQuitacaoAR.Dock = DockStyle.Left;
            this.filtroPeriodoQuitacaoAR.Location = new Point(6, 5);
            this.filtroPeriodoQuitacaoAR.Name = "filtroPeriodoQuitacaoAR";
            this.filtroPeriodoQuitacaoAR.Size = new Size(313, 72);
            this.filtroPeriodoQuitacaoAR.TabIndex = 2;
            this.grChequesPesquisar.Dock = DockStyle.Fill;
            this.grChequesPesquisar.Location = new Point(2, 2);
            this.grChequesPesquisar.MainView = this.gvChequesPesquisar;
            this.grChequesPesquisar.MenuManager = this.barManager1;
            this.grChequesPesquisar.Name = "grChequesPesquisar";
            this.grChequesPesquisar.Size = new Size(784, 379);
            this.grChequesPesquisar.TabIndex = 0;
            this.grChequesPesquisar.ViewCollection.AddRange(new BaseView[1]
            {
                this.gvChequesPesquisar
            });
            this.gvChequesPesquisar.GridControl = this.grChequesPesquisar;
            this.gvChequesPesquisar.Name = "gvPesquisaLoja";
            this.gvChequesPesquisar.OptionsBehavior.Editable = false;
            this.gvChequesPesquisar.OptionsBehavior.ReadOnly = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(784, 461);
            this.Controls.Add(this.grChequesPesquisar);
            this.Controls.Add(this.pgTopo);
            this.Name = "frmPesquisaLoja";
            this.Text = "Pesquisa de Cheques";
            this.Shown += new EventHandler(this.frmPesquisaLoja_Shown);
            this.Controls.SetChildIndex(this.pgTopo, 0);
            this.Controls.SetChildIndex(this.grChequesPesquisar, 0);
            ((ISupportInitialize)this.barManager1).EndInit();
            this.pgTopo.ResumeLayout(false);
            ((ISupportInitialize)this.pnDados).EndInit();
            this.pnDados.ResumeLayout(false);
            this.pgBotaoPesquisar.ResumeLayout(false);
            ((ISupportInitialize)this.txtPesquisar.Properties).EndInit();
            this.pgTipoSituacao.ResumeLayout(false);
            ((ISupportInitialize)this.lbTipoSituacao).EndInit();
            this.lbTipoSituacao.ResumeLayout(false);
            ((ISupportInitialize)this.cbSituacoes.Properties).EndInit();
            ((ISupportInitialize)this.grChequesPesquisar).EndInit();
            ((ISupportInitialize)this.gvChequesPesquisar).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Põe o foco no campo de pesquisa; com selecionar, marca o texto já digitado.
        /// </summary>
        private void FocarPesquisa(bool selecionar)
        {
            this.txtPesquisar.Focus();
            if (selecionar)
                this.txtPesquisar.SelectAll();
        }
    }
}
