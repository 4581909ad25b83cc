namespace Gestor.Views.Relatorios
{
    partial class frmAdicionarEditarConfiguracaoRelatorio
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdicionarEditarConfiguracaoRelatorio));
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.slMensagem = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.configuracaoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewMensagem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblObjeto = new System.Windows.Forms.Label();
            this.cbObjeto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.lblPeriodicidade = new System.Windows.Forms.Label();
            this.cbPeriodicidade = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFormato = new System.Windows.Forms.Label();
            this.cbFormato = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDestino = new System.Windows.Forms.Label();
            this.beDestino = new DevExpress.XtraEditors.ButtonEdit();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.slUsuario = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridViewUsuario = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.slMensagem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.configuracaoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMensagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbObjeto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPeriodicidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFormato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUsuario)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSalvar
            // 
            this.btnSalvar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSalvar.ImageOptions.SvgImage")));
            this.btnSalvar.Location = new System.Drawing.Point(276, 290);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(75, 23);
            this.btnSalvar.TabIndex = 14;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancelar.ImageOptions.SvgImage")));
            this.btnCancelar.Location = new System.Drawing.Point(357, 290);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 15;
            this.btnCancelar.Text = "Cancelar";
            // 
            // slMensagem
            // 
            this.slMensagem.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.configuracaoBindingSource, "IdRelatorio", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.slMensagem.EnterMoveNextControl = true;
            this.slMensagem.Location = new System.Drawing.Point(12, 73);
            this.slMensagem.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.slMensagem.Name = "slMensagem";
            this.slMensagem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.slMensagem.Properties.DisplayMember = "Nome";
            this.slMensagem.Properties.NullText = "";
            this.slMensagem.Properties.PopupView = this.gridViewMensagem;
            this.slMensagem.Properties.ValueMember = "Id";
            this.slMensagem.Size = new System.Drawing.Size(420, 20);
            this.slMensagem.TabIndex = 3;
            // 
            // configuracaoBindingSource
            // 
            this.configuracaoBindingSource.DataSource = typeof(Gestor.Models.Relatorios.ConfiguracaoRelatorio);
            // 
            // gridViewMensagem
            // 
            this.gridViewMensagem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colNome});
            this.gridViewMensagem.DetailHeight = 284;
            this.gridViewMensagem.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewMensagem.Name = "gridViewMensagem";
            this.gridViewMensagem.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMensagem.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.Caption = "Código";
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 17;
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 64;
            // 
            // colNome
            // 
            this.colNome.Caption = "Nome";
            this.colNome.FieldName = "Nome";
            this.colNome.MinWidth = 17;
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 1;
            this.colNome.Width = 300;
            // 
            // lblObjeto
            // 
            this.lblObjeto.AutoSize = true;
            this.lblObjeto.Location = new System.Drawing.Point(12, 12);
            this.lblObjeto.Name = "lblObjeto";
            this.lblObjeto.Size = new System.Drawing.Size(43, 13);
            this.lblObjeto.TabIndex = 0;
            this.lblObjeto.Text = "Objeto:";
            // 
            // cbObjeto
            // 
            this.cbObjeto.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.configuracaoBindingSource, "Objeto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbObjeto.EditValue = "Padrão";
            this.cbObjeto.EnterMoveNextControl = true;
            this.cbObjeto.Location = new System.Drawing.Point(12, 28);
            this.cbObjeto.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbObjeto.Name = "cbObjeto";
            this.cbObjeto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbObjeto.Properties.Items.AddRange(new object[] {
            "Padrão",
            "Personalizado"});
            this.cbObjeto.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbObjeto.Size = new System.Drawing.Size(200, 20);
            this.cbObjeto.TabIndex = 1;
            this.cbObjeto.EditValueChanged += new System.EventHandler(this.cbObjeto_EditValueChanged);
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(12, 102);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(58, 13);
            this.lblDescricao.TabIndex = 4;
            this.lblDescricao.Text = "Descrição:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.configuracaoBindingSource, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricao.EditValue = "";
            this.txtDescricao.EnterMoveNextControl = true;
            this.txtDescricao.Location = new System.Drawing.Point(12, 118);
            this.txtDescricao.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(420, 20);
            this.txtDescricao.TabIndex = 5;
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.Location = new System.Drawing.Point(12, 57);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(55, 13);
            this.lblMensagem.TabIndex = 2;
            this.lblMensagem.Text = "Relatório:";
            // 
            // lblPeriodicidade
            // 
            this.lblPeriodicidade.AutoSize = true;
            this.lblPeriodicidade.Location = new System.Drawing.Point(12, 147);
            this.lblPeriodicidade.Name = "lblPeriodicidade";
            this.lblPeriodicidade.Size = new System.Drawing.Size(75, 13);
            this.lblPeriodicidade.TabIndex = 6;
            this.lblPeriodicidade.Text = "Periodicidade:";
            // 
            // cbPeriodicidade
            // 
            this.cbPeriodicidade.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.configuracaoBindingSource, "Periodicidade", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbPeriodicidade.EditValue = "Diário";
            this.cbPeriodicidade.EnterMoveNextControl = true;
            this.cbPeriodicidade.Location = new System.Drawing.Point(12, 163);
            this.cbPeriodicidade.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbPeriodicidade.Name = "cbPeriodicidade";
            this.cbPeriodicidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPeriodicidade.Properties.Items.AddRange(new object[] {
            "Diário",
            "Semanal",
            "Mensal"});
            this.cbPeriodicidade.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbPeriodicidade.Size = new System.Drawing.Size(200, 20);
            this.cbPeriodicidade.TabIndex = 7;
            // 
            // lblFormato
            // 
            this.lblFormato.AutoSize = true;
            this.lblFormato.Location = new System.Drawing.Point(232, 147);
            this.lblFormato.Name = "lblFormato";
            this.lblFormato.Size = new System.Drawing.Size(48, 13);
            this.lblFormato.TabIndex = 8;
            this.lblFormato.Text = "Formato:";
            // 
            // cbFormato
            // 
            this.cbFormato.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.configuracaoBindingSource, "Formato", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbFormato.EditValue = "PDF";
            this.cbFormato.EnterMoveNextControl = true;
            this.cbFormato.Location = new System.Drawing.Point(232, 163);
            this.cbFormato.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbFormato.Name = "cbFormato";
            this.cbFormato.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbFormato.Properties.Items.AddRange(new object[] {
            "PDF",
            "Excel"});
            this.cbFormato.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbFormato.Size = new System.Drawing.Size(200, 20);
            this.cbFormato.TabIndex = 9;
            // 
            // lblDestino
            // 
            this.lblDestino.AutoSize = true;
            this.lblDestino.Location = new System.Drawing.Point(12, 192);
            this.lblDestino.Name = "lblDestino";
            this.lblDestino.Size = new System.Drawing.Size(46, 13);
            this.lblDestino.TabIndex = 10;
            this.lblDestino.Text = "Destino:";
            // 
            // beDestino
            // 
            this.beDestino.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.configuracaoBindingSource, "Destino", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.beDestino.EnterMoveNextControl = true;
            this.beDestino.Location = new System.Drawing.Point(12, 208);
            this.beDestino.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.beDestino.Name = "beDestino";
            this.beDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.beDestino.Size = new System.Drawing.Size(420, 20);
            this.beDestino.TabIndex = 11;
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.Location = new System.Drawing.Point(12, 237);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(46, 13);
            this.lblUsuario.TabIndex = 12;
            this.lblUsuario.Text = "Usuário:";
            // 
            // slUsuario
            // 
            this.slUsuario.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.configuracaoBindingSource, "IdUsuario", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.slUsuario.EnterMoveNextControl = true;
            this.slUsuario.Location = new System.Drawing.Point(12, 253);
            this.slUsuario.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.slUsuario.Name = "slUsuario";
            this.slUsuario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.slUsuario.Properties.NullText = "";
            this.slUsuario.Properties.PopupView = this.gridViewUsuario;
            this.slUsuario.Size = new System.Drawing.Size(420, 20);
            this.slUsuario.TabIndex = 13;
            // 
            // gridViewUsuario
            // 
            this.gridViewUsuario.DetailHeight = 284;
            this.gridViewUsuario.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewUsuario.Name = "gridViewUsuario";
            this.gridViewUsuario.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewUsuario.OptionsView.ShowGroupPanel = false;
            // 
            // frmAdicionarEditarConfiguracaoRelatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(444, 325);
            this.Controls.Add(this.slUsuario);
            this.Controls.Add(this.lblUsuario);
            this.Controls.Add(this.lblDestino);
            this.Controls.Add(this.lblFormato);
            this.Controls.Add(this.cbFormato);
            this.Controls.Add(this.lblPeriodicidade);
            this.Controls.Add(this.cbPeriodicidade);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.cbObjeto);
            this.Controls.Add(this.lblObjeto);
            this.Controls.Add(this.slMensagem);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.beDestino);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdicionarEditarConfiguracaoRelatorio";
            this.Text = "Configuração de Relatório";
            this.Load += new System.EventHandler(this.frmAdicionarEditarConfiguracaoRelatorio_Load);
            this.Controls.SetChildIndex(this.beDestino, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 1);
            this.Controls.SetChildIndex(this.btnSalvar, 2);
            this.Controls.SetChildIndex(this.slMensagem, 3);
            this.Controls.SetChildIndex(this.lblObjeto, 4);
            this.Controls.SetChildIndex(this.cbObjeto, 5);
            this.Controls.SetChildIndex(this.lblDescricao, 6);
            this.Controls.SetChildIndex(this.txtDescricao, 7);
            this.Controls.SetChildIndex(this.lblMensagem, 8);
            this.Controls.SetChildIndex(this.cbPeriodicidade, 9);
            this.Controls.SetChildIndex(this.lblPeriodicidade, 10);
            this.Controls.SetChildIndex(this.cbFormato, 11);
            this.Controls.SetChildIndex(this.lblFormato, 12);
            this.Controls.SetChildIndex(this.lblDestino, 13);
            this.Controls.SetChildIndex(this.lblUsuario, 14);
            this.Controls.SetChildIndex(this.slUsuario, 15);
            ((System.ComponentModel.ISupportInitialize)(this.slMensagem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.configuracaoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMensagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbObjeto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPeriodicidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFormato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUsuario)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SearchLookUpEdit slMensagem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMensagem;
        private System.Windows.Forms.Label lblObjeto;
        private DevExpress.XtraEditors.ComboBoxEdit cbObjeto;
        private System.Windows.Forms.Label lblDescricao;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.Label lblPeriodicidade;
        private DevExpress.XtraEditors.ComboBoxEdit cbPeriodicidade;
        private System.Windows.Forms.Label lblFormato;
        private DevExpress.XtraEditors.ComboBoxEdit cbFormato;
        private System.Windows.Forms.Label lblDestino;
        private DevExpress.XtraEditors.ButtonEdit beDestino;
        private System.Windows.Forms.Label lblUsuario;
        private DevExpress.XtraEditors.SearchLookUpEdit slUsuario;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private System.Windows.Forms.BindingSource configuracaoBindingSource;
    }
}
