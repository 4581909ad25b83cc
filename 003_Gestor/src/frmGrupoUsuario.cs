/*
 * Manages user groups through one binding source of GrupoUsuario records, which feeds a
 * description box and two grids on "Ativos" and "Inativos" tabs. On load, the form applies saved
 * grid templates and copies the current group's administrator flag into AdministradorOriginal.
 * Adding a record runs the base inclusion and then inserts the current group into the repository.
 * Saving runs the base save behind a wait dialog and refreshes permissions when access control is
 * per group. Verificar wraps the load and insert steps, logging any failure with a description
 * before rethrowing it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using Gestor.Modelos;
using Gestor.Padrao;
using Gestor.Repositorios;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Gestor
{
    public class frmGrupoUsuario : JanelaPadrao
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private System.Windows.Forms.Label lblDescricao;
        private DevExpress.XtraEditors.GroupControl pnlDados;
        private DevExpress.XtraTab.XtraTabControl tabGrupo;
        private DevExpress.XtraTab.XtraTabPage tabAtivos;
        private DevExpress.XtraTab.XtraTabPage tabInativos;
        private DevExpress.XtraGrid.GridControl grcDadosAtivos;
        private DevExpress.XtraGrid.Views.Grid.GridView grvDadosAtivos;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colAdministrador;
        private DevExpress.XtraGrid.Columns.GridColumn colCriadoEm;
        private DevExpress.XtraGrid.Columns.GridColumn colAlteradoEm;
        private DevExpress.XtraGrid.GridControl grcDadosInativos;
        private DevExpress.XtraGrid.Views.Grid.GridView grvDadosInativos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;

        public frmGrupoUsuario()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so AdministradorOriginal holds the flag as loaded,
        /// before any edit to the grid or fields.
        /// </summary>
        private void frmGrupoUsuario_Load(object sender, EventArgs e)
        {
            grvDadosInativos.ClearGrouping();
            UIHelper.Grid.ConfigurarTemplate(grvDadosInativos, "GrupoUsuarioInativos");
            UIHelper.Grid.ConfigurarTemplate(grvDadosAtivos, "GrupoUsuarioAtivos");

            // Current is null when the source has no rows, so the copy is skipped.
            var Grupo = bsDados.Current as GrupoUsuario;
            if (Grupo != null)
            {
                Verificar(() => Grupo.AdministradorOriginal = Grupo.Administrador, "verificando se o grupo é de administrador");
            }
        }

        public override void Incluir() //Chamado quando o usuário deseja incluir um novo registro.
        {
            base.Incluir();

            // Read after base.Incluir, so the item that call leaves current is the one inserted; a
            // null or non-GrupoUsuario item inserts nothing.
            var Grupo = bsDados.Current as GrupoUsuario;

            if (Grupo != null)
            {
                Verificar(() => RepositorioGrupoUsuario.Inserir(Grupo), "inserindo dados no repositório");
            }
        }

        public override void Salvar() //Chamado quando se deseja alterar um registro.
        {
            try
            {
                FormHelper.AbrirAguarde(null, "Salvando grupo de usuários...");
                base.Salvar();

                // Permissions refresh only when the per-group setting is on and base.Salvar
                // returned without throwing.
                if (AppInfo.Configuracao.ControleAcessoPorGrupo)
                {
                    FormHelper.AtualizarAguarde("Atualizando permissões...");
                    AppInfo.AtualizarPermissoes(true);
                }

                FormHelper.FecharAguarde();
            }
            catch (Exception ex)
            {
                // Closing here keeps the wait dialog from staying open while the exception
                // propagates.
                FormHelper.FecharAguarde();
                throw ex;
            }
        }

        /// <summary>
        /// Both grids take bsDados as their data source, the same source whose Current the methods
        /// read, and txtDescricao edits Descricao in upper case.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.pnlDados = new DevExpress.XtraEditors.GroupControl();
            this.tabGrupo = new DevExpress.XtraTab.XtraTabControl();
            this.tabAtivos = new DevExpress.XtraTab.XtraTabPage();
            this.grcDadosAtivos = new DevExpress.XtraGrid.GridControl();
            this.grvDadosAtivos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdministrador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCriadoEm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlteradoEm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabInativos = new DevExpress.XtraTab.XtraTabPage();
            this.grcDadosInativos = new DevExpress.XtraGrid.GridControl();
            this.grvDadosInativos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDados)).BeginInit();
            this.pnlDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabGrupo)).BeginInit();
            this.tabGrupo.SuspendLayout();
            this.tabAtivos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcDadosAtivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDadosAtivos)).BeginInit();
            this.tabInativos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcDadosInativos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDadosInativos)).BeginInit();
            this.SuspendLayout();
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Modelos.GrupoUsuario);
            // 
            // txtDescricao
            // 
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Descricao", true));
            this.txtDescricao.Location = new System.Drawing.Point(12, 84);
            this.txtDescricao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Size = new System.Drawing.Size(728, 22);
            this.txtDescricao.TabIndex = 4;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(12, 66);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(59, 16);
            this.lblDescricao.TabIndex = 3;
            this.lblDescricao.Text = "Descrição";
            // 
            // pnlDados
            // 
            this.pnlDados.Controls.Add(this.tabGrupo);
            this.pnlDados.Location = new System.Drawing.Point(0, 130);
            this.pnlDados.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlDados.Name = "pnlDados";
            this.pnlDados.Size = new System.Drawing.Size(856, 472);
            this.pnlDados.TabIndex = 5;
            this.pnlDados.Text = "Grupos cadastrados";
            // 
            // tabGrupo
            // 
            this.tabGrupo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGrupo.Location = new System.Drawing.Point(2, 24);
            this.tabGrupo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabGrupo.Name = "tabGrupo";
            this.tabGrupo.SelectedTabPage = this.tabAtivos;
            this.tabGrupo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabAtivos,
            this.tabInativos});
            this.tabGrupo.Size = new System.Drawing.Size(852, 446);
            this.tabGrupo.TabIndex = 0;
            // 
            // tabAtivos
            // 
            this.tabAtivos.Controls.Add(this.grcDadosAtivos);
            this.tabAtivos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabAtivos.Name = "tabAtivos";
            this.tabAtivos.Size = new System.Drawing.Size(845, 414);
            this.tabAtivos.Text = "Ativos";
            // 
            // grcDadosAtivos
            // 
            this.grcDadosAtivos.DataMember = "GrupoUsuario";
            this.grcDadosAtivos.DataSource = this.bsDados;
            this.grcDadosAtivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcDadosAtivos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grcDadosAtivos.Location = new System.Drawing.Point(3, 4);
            this.grcDadosAtivos.MainView = this.grvDadosAtivos;
            this.grcDadosAtivos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grcDadosAtivos.MenuManager = this.barra;
            this.grcDadosAtivos.Name = "grcDadosAtivos";
            this.grcDadosAtivos.Size = new System.Drawing.Size(839, 406);
            this.grcDadosAtivos.TabIndex = 0;
            this.grcDadosAtivos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvDadosAtivos});
            // 
            // grvDadosAtivos
            // 
            this.grvDadosAtivos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colDescricao,
            this.colAdministrador,
            this.colCriadoEm,
            this.colAlteradoEm});
            this.grvDadosAtivos.GridControl = this.grcDadosAtivos;
            this.grvDadosAtivos.Name = "grvDadosAtivos";
            this.grvDadosAtivos.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.Caption = "Código";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.ReadOnly = true;
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descricao";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // colAdministrador
            // 
            this.colAdministrador.Caption = "Administrador";
            this.colAdministrador.FieldName = "Administrador";
            this.colAdministrador.Name = "colAdministrador";
            this.colAdministrador.Visible = true;
            this.colAdministrador.VisibleIndex = 2;
            // 
            // colCriadoEm
            // 
            this.colCriadoEm.Caption = "CriadoEm";
            this.colCriadoEm.FieldName = "CriadoEm";
            this.colCriadoEm.Name = "colCriadoEm";
            this.colCriadoEm.Visible = true;
            this.colCriadoEm.VisibleIndex = 3;
            // 
            // colAlteradoEm
            // 
            this.colAlteradoEm.Caption = "AlteradoEm";
            this.colAlteradoEm.FieldName = "AlteradoEm";
            this.colAlteradoEm.Name = "colAlteradoEm";
            this.colAlteradoEm.Visible = true;
            this.colAlteradoEm.VisibleIndex = 4;
            // 
            // tabInativos
            // 
            this.tabInativos.Controls.Add(this.grcDadosInativos);
            this.tabInativos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabInativos.Name = "tabInativos";
            this.tabInativos.Size = new System.Drawing.Size(845, 414);
            this.tabInativos.Text = "Inativos";
            // 
            // grcDadosInativos
            // 
            this.grcDadosInativos.DataMember = "GrupoUsuario";
            this.grcDadosInativos.DataSource = this.bsDados;
            this.grcDadosInativos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcDadosInativos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grcDadosInativos.Location = new System.Drawing.Point(3, 4);
            this.grcDadosInativos.MainView = this.grvDadosInativos;
            this.grcDadosInativos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grcDadosInativos.MenuManager = this.barra;
            this.grcDadosInativos.Name = "grcDadosInativos";
            this.grcDadosInativos.Size = new System.Drawing.Size(839, 406);
            this.grcDadosInativos.TabIndex = 1;
            this.grcDadosInativos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvDadosInativos});
            // 
            // grvDadosInativos
            // 
            this.grvDadosInativos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn8});
            this.grvDadosInativos.GridControl = this.grcDadosInativos;
            this.grvDadosInativos.Name = "grvDadosInativos";
            this.grvDadosInativos.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Id";
            this.gridColumn7.FieldName = "id";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            this.gridColumn7.Width = 118;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "nome";
            this.gridColumn8.FieldName = "nome";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            this.gridColumn8.Width = 156;
            // 
            // frmGrupoUsuario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.ClientSize = new System.Drawing.Size(856, 602);
            this.Controls.Add(this.pnlDados);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.lblDescricao);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmGrupoUsuario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Grupos de Usuários";
            this.Load += new System.EventHandler(this.frmGrupoUsuario_Load);
            this.Controls.SetChildIndex(this.lblDescricao, 0);
            this.Controls.SetChildIndex(this.txtDescricao, 0);
            this.Controls.SetChildIndex(this.pnlDados, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDados)).EndInit();
            this.pnlDados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabGrupo)).EndInit();
            this.tabGrupo.ResumeLayout(false);
            this.tabAtivos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcDadosAtivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDadosAtivos)).EndInit();
            this.tabInativos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcDadosInativos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDadosInativos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base release
        /// the rest.
        /// </summary>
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
        /// Executa a ação; uma falha é registrada com a descrição do que se fazia e relançada.
        /// </summary>
        private void Verificar(Action acao, string descricao)
        {
            try
            {
                acao();
            }
            catch (Exception ex)
            {
                Singletons.ExceptionLogger.LogError(ex, this, descricao);
                // A bare throw keeps the original stack trace for the caller after logging.
                throw;
            }
        }
    }
}
