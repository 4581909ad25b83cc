namespace Gestor.Views.Permissao
{
  partial class frmGrupoUsuario
  {
    private System.ComponentModel.IContainer components = null;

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

    private void InitializeComponent()
    {
      this.tabPermissoes = new DevExpress.XtraTab.XtraTabControl();
      this.tpgModelos = new DevExpress.XtraTab.XtraTabPage();
      this.grdModelos = new DevExpress.XtraGrid.GridControl();
      this.gdvModelos = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colModeloNome = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colModeloEditar = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colModeloLiberar = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colModeloExcluir = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colModeloModulo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.tpgRotinas = new DevExpress.XtraTab.XtraTabPage();
      this.grdRotinas = new DevExpress.XtraGrid.GridControl();
      this.gdvRotinas = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colRotinaNome = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colRotinaIncluir = new DevExpress.XtraGrid.Columns.GridColumn();
      this.tpgBotoes = new DevExpress.XtraTab.XtraTabPage();
      this.trlBotoes = new DevExpress.XtraTreeList.TreeList();
      this.colBotao = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.tpgVisualizacoes = new DevExpress.XtraTab.XtraTabPage();
      this.grdVisualizacoes = new DevExpress.XtraGrid.GridControl();
      this.gdvVisualizacoes = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colVisualizacaoNome = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colVisualizacaoIncluir = new DevExpress.XtraGrid.Columns.GridColumn();
      this.lblDescricao = new System.Windows.Forms.Label();
      this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
      this.colRotinaConfirmar = new DevExpress.XtraGrid.Columns.GridColumn();
      ((System.ComponentModel.ISupportInitialize)(this.uiManager)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabPermissoes)).BeginInit();
      this.tabPermissoes.SuspendLayout();
      this.tpgModelos.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grdModelos)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gdvModelos)).BeginInit();
      this.tpgRotinas.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grdRotinas)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gdvRotinas)).BeginInit();
      this.tpgBotoes.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trlBotoes)).BeginInit();
      this.tpgVisualizacoes.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grdVisualizacoes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gdvVisualizacoes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // lblCodigo
      // 
      this.lblCodigo.Location = new System.Drawing.Point(12, 42);
      // 
      // txtCodigo
      // 
      this.txtCodigo.Location = new System.Drawing.Point(12, 61);
      // 
      // bsDados
      // 
      this.bsDados.DataSource = typeof(Gestor.Models.Permissao.GrupoUsuario);
      // 
      // tabPermissoes
      // 
      this.tabPermissoes.Location = new System.Drawing.Point(12, 95);
      this.tabPermissoes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.tabPermissoes.Name = "tabPermissoes";
      this.tabPermissoes.SelectedTabPage = this.tpgModelos;
      this.tabPermissoes.Size = new System.Drawing.Size(776, 400);
      this.tabPermissoes.TabIndex = 4;
      this.tabPermissoes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpgModelos,
            this.tpgRotinas,
            this.tpgBotoes,
            this.tpgVisualizacoes});
      // 
      // tpgModelos
      // 
      this.tpgModelos.Controls.Add(this.grdModelos);
      this.tpgModelos.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.tpgModelos.Name = "tpgModelos";
      this.tpgModelos.Size = new System.Drawing.Size(774, 375);
      this.tpgModelos.Text = "Cadastros";
      // 
      // grdModelos
      // 
      this.grdModelos.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grdModelos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.grdModelos.Location = new System.Drawing.Point(0, 0);
      this.grdModelos.MainView = this.gdvModelos;
      this.grdModelos.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.grdModelos.Name = "grdModelos";
      this.grdModelos.Size = new System.Drawing.Size(774, 375);
      this.grdModelos.TabIndex = 0;
      this.grdModelos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvModelos});
      // 
      // gdvModelos
      // 
      this.gdvModelos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colModeloNome,
            this.colModeloEditar,
            this.colModeloLiberar,
            this.colModeloExcluir,
            this.colModeloModulo});
      this.gdvModelos.DetailHeight = 431;
      this.gdvModelos.GridControl = this.grdModelos;
      this.gdvModelos.GroupCount = 1;
      this.gdvModelos.Name = "gdvModelos";
      this.gdvModelos.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
      this.gdvModelos.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
      this.gdvModelos.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colModeloModulo, DevExpress.Data.ColumnSortOrder.Ascending)});
      // 
      // colModeloNome
      // 
      this.colModeloNome.Caption = "Cadastro";
      this.colModeloNome.FieldName = "Nome";
      this.colModeloNome.MinWidth = 23;
      this.colModeloNome.Name = "colModeloNome";
      this.colModeloNome.OptionsColumn.AllowEdit = false;
      this.colModeloNome.OptionsColumn.AllowFocus = false;
      this.colModeloNome.Visible = true;
      this.colModeloNome.VisibleIndex = 0;
      this.colModeloNome.Width = 400;
      // 
      // colModeloEditar
      // 
      this.colModeloEditar.Caption = "Editar";
      this.colModeloEditar.FieldName = "Editar";
      this.colModeloEditar.MinWidth = 23;
      this.colModeloEditar.Name = "colModeloEditar";
      this.colModeloEditar.Visible = true;
      this.colModeloEditar.VisibleIndex = 1;
      this.colModeloEditar.Width = 100;
      // 
      // colModeloLiberar
      // 
      this.colModeloLiberar.Caption = "Liberar";
      this.colModeloLiberar.FieldName = "Liberar";
      this.colModeloLiberar.MinWidth = 23;
      this.colModeloLiberar.Name = "colModeloLiberar";
      this.colModeloLiberar.Visible = true;
      this.colModeloLiberar.VisibleIndex = 2;
      this.colModeloLiberar.Width = 100;
      // 
      // colModeloExcluir
      // 
      this.colModeloExcluir.Caption = "Excluir";
      this.colModeloExcluir.FieldName = "Excluir";
      this.colModeloExcluir.MinWidth = 23;
      this.colModeloExcluir.Name = "colModeloExcluir";
      this.colModeloExcluir.Visible = true;
      this.colModeloExcluir.VisibleIndex = 3;
      this.colModeloExcluir.Width = 100;
      // 
      // colModeloModulo
      // 
      this.colModeloModulo.Caption = "Módulo";
      this.colModeloModulo.FieldName = "Modulo";
      this.colModeloModulo.MinWidth = 23;
      this.colModeloModulo.Name = "colModeloModulo";
      this.colModeloModulo.OptionsColumn.AllowEdit = false;
      this.colModeloModulo.OptionsColumn.AllowFocus = false;
      this.colModeloModulo.Visible = true;
      this.colModeloModulo.VisibleIndex = 4;
      this.colModeloModulo.Width = 100;
      // 
      // tpgRotinas
      // 
      this.tpgRotinas.Controls.Add(this.grdRotinas);
      this.tpgRotinas.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.tpgRotinas.Name = "tpgRotinas";
      this.tpgRotinas.Size = new System.Drawing.Size(774, 375);
      this.tpgRotinas.Text = "Rotinas";
      // 
      // grdRotinas
      // 
      this.grdRotinas.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grdRotinas.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.grdRotinas.Location = new System.Drawing.Point(0, 0);
      this.grdRotinas.MainView = this.gdvRotinas;
      this.grdRotinas.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.grdRotinas.Name = "grdRotinas";
      this.grdRotinas.Size = new System.Drawing.Size(774, 375);
      this.grdRotinas.TabIndex = 0;
      this.grdRotinas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvRotinas});
      // 
      // gdvRotinas
      // 
      this.gdvRotinas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRotinaNome,
            this.colRotinaIncluir,
            this.colRotinaConfirmar});
      this.gdvRotinas.DetailHeight = 431;
      this.gdvRotinas.GridControl = this.grdRotinas;
      this.gdvRotinas.Name = "gdvRotinas";
      this.gdvRotinas.OptionsView.ShowGroupPanel = false;
      // 
      // colRotinaNome
      // 
      this.colRotinaNome.Caption = "Rotina";
      this.colRotinaNome.FieldName = "Nome";
      this.colRotinaNome.MinWidth = 23;
      this.colRotinaNome.Name = "colRotinaNome";
      this.colRotinaNome.OptionsColumn.AllowEdit = false;
      this.colRotinaNome.OptionsColumn.AllowFocus = false;
      this.colRotinaNome.Visible = true;
      this.colRotinaNome.VisibleIndex = 0;
      this.colRotinaNome.Width = 500;
      // 
      // colRotinaIncluir
      // 
      this.colRotinaIncluir.Caption = "Incluir";
      this.colRotinaIncluir.FieldName = "Incluir";
      this.colRotinaIncluir.MinWidth = 23;
      this.colRotinaIncluir.Name = "colRotinaIncluir";
      this.colRotinaIncluir.Visible = true;
      this.colRotinaIncluir.VisibleIndex = 1;
      this.colRotinaIncluir.Width = 100;
      // 
      // tpgBotoes
      // 
      this.tpgBotoes.Controls.Add(this.trlBotoes);
      this.tpgBotoes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.tpgBotoes.Name = "tpgBotoes";
      this.tpgBotoes.Size = new System.Drawing.Size(774, 375);
      this.tpgBotoes.Text = "Menu";
      // 
      // trlBotoes
      // 
      this.trlBotoes.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colBotao});
      this.trlBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
      this.trlBotoes.Location = new System.Drawing.Point(0, 0);
      this.trlBotoes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.trlBotoes.MinWidth = 23;
      this.trlBotoes.Name = "trlBotoes";
      this.trlBotoes.OptionsBehavior.AllowIndeterminateCheckState = true;
      this.trlBotoes.OptionsBehavior.Editable = false;
      this.trlBotoes.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
      this.trlBotoes.OptionsView.RootCheckBoxStyle = DevExpress.XtraTreeList.NodeCheckBoxStyle.Check;
      this.trlBotoes.Size = new System.Drawing.Size(774, 375);
      this.trlBotoes.TabIndex = 0;
      this.trlBotoes.TreeLevelWidth = 18;
      this.trlBotoes.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.trlBotoes_CheckNodeChanged);
      // 
      // colBotao
      // 
      this.colBotao.Caption = "Menu";
      this.colBotao.FieldName = "Botao";
      this.colBotao.MinWidth = 23;
      this.colBotao.Name = "colBotao";
      this.colBotao.OptionsColumn.AllowEdit = false;
      this.colBotao.OptionsColumn.AllowFocus = false;
      this.colBotao.Visible = true;
      this.colBotao.VisibleIndex = 0;
      this.colBotao.Width = 300;
      // 
      // tpgVisualizacoes
      // 
      this.tpgVisualizacoes.Controls.Add(this.grdVisualizacoes);
      this.tpgVisualizacoes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.tpgVisualizacoes.Name = "tpgVisualizacoes";
      this.tpgVisualizacoes.Size = new System.Drawing.Size(774, 375);
      this.tpgVisualizacoes.Text = "Visualizações";
      // 
      // grdVisualizacoes
      // 
      this.grdVisualizacoes.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grdVisualizacoes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.grdVisualizacoes.Location = new System.Drawing.Point(0, 0);
      this.grdVisualizacoes.MainView = this.gdvVisualizacoes;
      this.grdVisualizacoes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.grdVisualizacoes.Name = "grdVisualizacoes";
      this.grdVisualizacoes.Size = new System.Drawing.Size(774, 375);
      this.grdVisualizacoes.TabIndex = 0;
      this.grdVisualizacoes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvVisualizacoes});
      // 
      // gdvVisualizacoes
      // 
      this.gdvVisualizacoes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVisualizacaoNome,
            this.colVisualizacaoIncluir});
      this.gdvVisualizacoes.DetailHeight = 431;
      this.gdvVisualizacoes.GridControl = this.grdVisualizacoes;
      this.gdvVisualizacoes.Name = "gdvVisualizacoes";
      this.gdvVisualizacoes.OptionsView.ShowGroupPanel = false;
      // 
      // colVisualizacaoNome
      // 
      this.colVisualizacaoNome.Caption = "Nome";
      this.colVisualizacaoNome.FieldName = "Nome";
      this.colVisualizacaoNome.MinWidth = 23;
      this.colVisualizacaoNome.Name = "colVisualizacaoNome";
      this.colVisualizacaoNome.OptionsColumn.AllowEdit = false;
      this.colVisualizacaoNome.OptionsColumn.AllowFocus = false;
      this.colVisualizacaoNome.Visible = true;
      this.colVisualizacaoNome.VisibleIndex = 0;
      this.colVisualizacaoNome.Width = 500;
      // 
      // colVisualizacaoIncluir
      // 
      this.colVisualizacaoIncluir.Caption = "Acessar";
      this.colVisualizacaoIncluir.FieldName = "Incluir";
      this.colVisualizacaoIncluir.MinWidth = 23;
      this.colVisualizacaoIncluir.Name = "colVisualizacaoIncluir";
      this.colVisualizacaoIncluir.Visible = true;
      this.colVisualizacaoIncluir.VisibleIndex = 1;
      this.colVisualizacaoIncluir.Width = 100;
      // 
      // lblDescricao
      // 
      this.lblDescricao.AutoSize = true;
      this.lblDescricao.Location = new System.Drawing.Point(120, 42);
      this.lblDescricao.Name = "lblDescricao";
      this.lblDescricao.Size = new System.Drawing.Size(58, 13);
      this.lblDescricao.TabIndex = 2;
      this.lblDescricao.Text = "Descrição";
      // 
      // txtDescricao
      // 
      this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.txtDescricao.Location = new System.Drawing.Point(120, 61);
      this.txtDescricao.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.txtDescricao.Name = "txtDescricao";
      this.txtDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtDescricao.Size = new System.Drawing.Size(400, 22);
      this.txtDescricao.TabIndex = 3;
      // 
      // colRotinaConfirmar
      // 
      this.colRotinaConfirmar.Caption = "Confirmar";
      this.colRotinaConfirmar.FieldName = "Confirmar";
      this.colRotinaConfirmar.Name = "colRotinaConfirmar";
      this.colRotinaConfirmar.Visible = true;
      this.colRotinaConfirmar.VisibleIndex = 2;
      // 
      // frmGrupoUsuario
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
      this.ClientSize = new System.Drawing.Size(800, 510);
      this.Controls.Add(this.txtDescricao);
      this.Controls.Add(this.lblDescricao);
      this.Controls.Add(this.tabPermissoes);
      this.Name = "frmGrupoUsuario";
      this.Text = "Grupo de Usuários";
      this.Load += new System.EventHandler(this.CarregaDados);
      this.Controls.SetChildIndex(this.txtCodigo, 0);
      this.Controls.SetChildIndex(this.lblCodigo, 0);
      this.Controls.SetChildIndex(this.tabPermissoes, 0);
      this.Controls.SetChildIndex(this.lblDescricao, 0);
      this.Controls.SetChildIndex(this.txtDescricao, 0);
      ((System.ComponentModel.ISupportInitialize)(this.uiManager)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabPermissoes)).EndInit();
      this.tabPermissoes.ResumeLayout(false);
      this.tpgModelos.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grdModelos)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gdvModelos)).EndInit();
      this.tpgRotinas.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grdRotinas)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gdvRotinas)).EndInit();
      this.tpgBotoes.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.trlBotoes)).EndInit();
      this.tpgVisualizacoes.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grdVisualizacoes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gdvVisualizacoes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private DevExpress.XtraTab.XtraTabControl tabPermissoes;
    private DevExpress.XtraTab.XtraTabPage tpgModelos;
    private DevExpress.XtraTab.XtraTabPage tpgRotinas;
    private DevExpress.XtraTab.XtraTabPage tpgBotoes;
    private System.Windows.Forms.Label lblDescricao;
    private DevExpress.XtraEditors.TextEdit txtDescricao;
    private DevExpress.XtraTreeList.TreeList trlBotoes;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colBotao;
    private DevExpress.XtraGrid.GridControl grdModelos;
    private DevExpress.XtraGrid.Views.Grid.GridView gdvModelos;
    private DevExpress.XtraGrid.Columns.GridColumn colModeloNome;
    private DevExpress.XtraGrid.Columns.GridColumn colModeloEditar;
    private DevExpress.XtraGrid.Columns.GridColumn colModeloLiberar;
    private DevExpress.XtraGrid.Columns.GridColumn colModeloExcluir;
    private DevExpress.XtraGrid.Columns.GridColumn colModeloModulo;
    private DevExpress.XtraGrid.GridControl grdRotinas;
    private DevExpress.XtraGrid.Views.Grid.GridView gdvRotinas;
    private DevExpress.XtraGrid.Columns.GridColumn colRotinaNome;
    private DevExpress.XtraGrid.Columns.GridColumn colRotinaIncluir;
    private DevExpress.XtraTab.XtraTabPage tpgVisualizacoes;
    private DevExpress.XtraGrid.GridControl grdVisualizacoes;
    private DevExpress.XtraGrid.Views.Grid.GridView gdvVisualizacoes;
    private DevExpress.XtraGrid.Columns.GridColumn colVisualizacaoNome;
    private DevExpress.XtraGrid.Columns.GridColumn colVisualizacaoIncluir;
    private DevExpress.XtraGrid.Columns.GridColumn colRotinaConfirmar;
  }
}
