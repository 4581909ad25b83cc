namespace Gestor.Views.Estoque
{
    partial class frmProdutoSubgrupo
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutDados = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.cboGrupo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridViewGrupo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.chkAtivo = new DevExpress.XtraEditors.CheckEdit();
            this.grupoRaiz = new DevExpress.XtraLayout.LayoutControlGroup();
            this.grupoCampos = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciGrupo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDescricao = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAtivo = new DevExpress.XtraLayout.LayoutControlItem();
            this.espacoVazio = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutDados.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutDados
            // 
            this.layoutDados.Controls.Add(this.cboGrupo);
            this.layoutDados.Controls.Add(this.txtDescricao);
            this.layoutDados.Controls.Add(this.chkAtivo);
            this.layoutDados.DataSource = this.bsDados;
            this.layoutDados.Location = new System.Drawing.Point(0, 90);
            this.layoutDados.Name = "layoutDados";
            this.layoutDados.Root = this.grupoRaiz;
            this.layoutDados.Size = new System.Drawing.Size(784, 160);
            this.layoutDados.TabIndex = 0;
            // 
            // cboGrupo
            // 
            this.cboGrupo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "GrupoId", true));
            this.cboGrupo.Location = new System.Drawing.Point(12, 30);
            this.cboGrupo.Name = "cboGrupo";
            this.cboGrupo.Properties.PopupView = this.gridViewGrupo;
            this.cboGrupo.Size = new System.Drawing.Size(360, 20);
            this.cboGrupo.TabIndex = 0;
            // 
            // gridViewGrupo
            // 
            this.gridViewGrupo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDescricao });
            this.gridViewGrupo.Name = "gridViewGrupo";
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // txtDescricao
            // 
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Descricao", true));
            this.txtDescricao.Location = new System.Drawing.Point(12, 70);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(760, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // chkAtivo
            // 
            this.chkAtivo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Inativo", true));
            this.chkAtivo.Location = new System.Drawing.Point(12, 100);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.Properties.Caption = "Inativo";
            this.chkAtivo.Size = new System.Drawing.Size(200, 19);
            this.chkAtivo.TabIndex = 2;
            // 
            // grupoRaiz
            // 
            this.grupoRaiz.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.grupoCampos });
            this.grupoRaiz.Name = "grupoRaiz";
            this.grupoRaiz.TextVisible = false;
            // 
            // grupoCampos
            // 
            this.grupoCampos.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.lciGrupo, this.lciDescricao, this.lciAtivo, this.espacoVazio });
            this.grupoCampos.Name = "grupoCampos";
            this.grupoCampos.Text = "Subgrupo de produto";
            // 
            // lciGrupo, lciDescricao, lciAtivo, espacoVazio
            // 
            this.lciGrupo.Control = this.cboGrupo;
            this.lciGrupo.Name = "lciGrupo";
            this.lciGrupo.Text = "Grupo";
            this.lciDescricao.Control = this.txtDescricao;
            this.lciDescricao.Name = "lciDescricao";
            this.lciDescricao.Text = "Descrição";
            this.lciAtivo.Control = this.chkAtivo;
            this.lciAtivo.Name = "lciAtivo";
            this.lciAtivo.TextVisible = false;
            this.espacoVazio.Name = "espacoVazio";
            // 
            // frmProdutoSubgrupo
            // 
            this.bsDados.DataSource = typeof(Gestor.Models.Estoque.ProdutoSubgrupo);
            this.ClientSize = new System.Drawing.Size(784, 261);
            this.Controls.Add(this.layoutDados);
            this.Name = "frmProdutoSubgrupo";
            this.Text = "Subgrupo de produto";
            this.layoutDados.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
