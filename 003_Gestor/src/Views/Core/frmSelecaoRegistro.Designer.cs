namespace Gestor.Views.Core
{
    partial class frmSelecaoRegistro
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelecaoRegistro));
            this.pnlBotoes = new DevExpress.XtraEditors.PanelControl();
            this.btLimparSelecao = new DevExpress.XtraEditors.SimpleButton();
            this.btConfigPesquisa = new DevExpress.XtraEditors.SimpleButton();
            this.cbTipoConfig = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btSelecionar = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.grpPesquisaPadrao = new DevExpress.XtraEditors.GroupControl();
            this.lblPesquisaPadrao = new System.Windows.Forms.Label();
            this.txtPesquisaPadrao = new DevExpress.XtraEditors.TextEdit();
            this.grpSelecionados = new DevExpress.XtraEditors.GroupControl();
            this.gcSelecionados = new DevExpress.XtraGrid.GridControl();
            this.gvSelecionados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpRegistros = new DevExpress.XtraEditors.GroupControl();
            this.gcRegistros = new DevExpress.XtraGrid.GridControl();
            this.gvRegistros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcResultado = new DevExpress.XtraGrid.GridControl();
            this.gvResultado = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoes)).BeginInit();
            this.pnlBotoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipoConfig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPesquisaPadrao)).BeginInit();
            this.grpPesquisaPadrao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPesquisaPadrao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSelecionados)).BeginInit();
            this.grpSelecionados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelecionados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelecionados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRegistros)).BeginInit();
            this.grpRegistros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRegistros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRegistros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultado)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBotoes
            // 
            this.pnlBotoes.Controls.Add(this.btLimparSelecao);
            this.pnlBotoes.Controls.Add(this.btConfigPesquisa);
            this.pnlBotoes.Controls.Add(this.cbTipoConfig);
            this.pnlBotoes.Controls.Add(this.btSelecionar);
            this.pnlBotoes.Controls.Add(this.btCancelar);
            this.pnlBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotoes.Location = new System.Drawing.Point(0, 552);
            this.pnlBotoes.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.pnlBotoes.Name = "pnlBotoes";
            this.pnlBotoes.Size = new System.Drawing.Size(900, 48);
            this.pnlBotoes.TabIndex = 4;
            // 
            // btLimparSelecao
            // 
            this.btLimparSelecao.ImageOptions.SvgImage = global::Gestor.Properties.Resources.limpar;
            this.btLimparSelecao.Location = new System.Drawing.Point(12, 10);
            this.btLimparSelecao.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.btLimparSelecao.Name = "btLimparSelecao";
            this.btLimparSelecao.Size = new System.Drawing.Size(110, 28);
            this.btLimparSelecao.TabIndex = 0;
            this.btLimparSelecao.Text = "Limpar";
            this.btLimparSelecao.Click += new System.EventHandler(this.btLimparSelecao_Click);
            // 
            // btConfigPesquisa
            // 
            this.btConfigPesquisa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btConfigPesquisa.ImageOptions.Image")));
            this.btConfigPesquisa.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btConfigPesquisa.ImageOptions.ImageToTextIndent = 0;
            this.btConfigPesquisa.Location = new System.Drawing.Point(128, 10);
            this.btConfigPesquisa.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.btConfigPesquisa.Name = "btConfigPesquisa";
            this.btConfigPesquisa.Size = new System.Drawing.Size(28, 28);
            this.btConfigPesquisa.TabIndex = 1;
            this.btConfigPesquisa.Click += new System.EventHandler(this.btConfigPesquisa_Click);
            // 
            // cbTipoConfig
            // 
            this.cbTipoConfig.Location = new System.Drawing.Point(162, 13);
            this.cbTipoConfig.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.cbTipoConfig.Name = "cbTipoConfig";
            this.cbTipoConfig.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTipoConfig.Properties.Appearance.Options.UseFont = true;
            this.cbTipoConfig.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTipoConfig.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTipoConfig.Size = new System.Drawing.Size(260, 22);
            this.cbTipoConfig.TabIndex = 2;
            this.cbTipoConfig.SelectedIndexChanged += new System.EventHandler(this.cbTipoConfig_SelectedIndexChanged);
            // 
            // btSelecionar
            // 
            this.btSelecionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btSelecionar.ImageOptions.SvgImage = global::Gestor.Properties.Resources.selecionar;
            this.btSelecionar.Location = new System.Drawing.Point(662, 10);
            this.btSelecionar.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.btSelecionar.Name = "btSelecionar";
            this.btSelecionar.Size = new System.Drawing.Size(110, 28);
            this.btSelecionar.TabIndex = 3;
            this.btSelecionar.Text = "Selecionar";
            this.btSelecionar.Click += new System.EventHandler(this.btSelecionar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.ImageOptions.SvgImage = global::Gestor.Properties.Resources.cancelar;
            this.btCancelar.Location = new System.Drawing.Point(778, 10);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(110, 28);
            this.btCancelar.TabIndex = 4;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // grpPesquisaPadrao
            // 
            this.grpPesquisaPadrao.Controls.Add(this.lblPesquisaPadrao);
            this.grpPesquisaPadrao.Controls.Add(this.txtPesquisaPadrao);
            this.grpPesquisaPadrao.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpPesquisaPadrao.Location = new System.Drawing.Point(0, 0);
            this.grpPesquisaPadrao.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.grpPesquisaPadrao.Name = "grpPesquisaPadrao";
            this.grpPesquisaPadrao.Size = new System.Drawing.Size(900, 60);
            this.grpPesquisaPadrao.TabIndex = 3;
            this.grpPesquisaPadrao.Text = "Pesquisa";
            // 
            // lblPesquisaPadrao
            // 
            this.lblPesquisaPadrao.AutoSize = true;
            this.lblPesquisaPadrao.Location = new System.Drawing.Point(8, 32);
            this.lblPesquisaPadrao.Name = "lblPesquisaPadrao";
            this.lblPesquisaPadrao.Size = new System.Drawing.Size(50, 13);
            this.lblPesquisaPadrao.TabIndex = 0;
            this.lblPesquisaPadrao.Text = "Pesquisa";
            // 
            // txtPesquisaPadrao
            // 
            this.txtPesquisaPadrao.Location = new System.Drawing.Point(70, 28);
            this.txtPesquisaPadrao.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.txtPesquisaPadrao.Name = "txtPesquisaPadrao";
            this.txtPesquisaPadrao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesquisaPadrao.Properties.Appearance.Options.UseFont = true;
            this.txtPesquisaPadrao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPesquisaPadrao.Size = new System.Drawing.Size(818, 22);
            this.txtPesquisaPadrao.TabIndex = 1;
            this.txtPesquisaPadrao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPesquisaPadrao_KeyDown);
            // 
            // grpSelecionados
            // 
            this.grpSelecionados.Controls.Add(this.gcSelecionados);
            this.grpSelecionados.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpSelecionados.Location = new System.Drawing.Point(0, 382);
            this.grpSelecionados.Name = "grpSelecionados";
            this.grpSelecionados.Size = new System.Drawing.Size(900, 170);
            this.grpSelecionados.TabIndex = 2;
            this.grpSelecionados.Text = "Selecionados";
            this.grpSelecionados.Visible = false;
            // 
            // gcSelecionados
            // 
            this.gcSelecionados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSelecionados.Location = new System.Drawing.Point(2, 23);
            this.gcSelecionados.MainView = this.gvSelecionados;
            this.gcSelecionados.Name = "gcSelecionados";
            this.gcSelecionados.Size = new System.Drawing.Size(896, 145);
            this.gcSelecionados.TabIndex = 0;
            this.gcSelecionados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSelecionados});
            // 
            // gvSelecionados
            // 
            this.gvSelecionados.GridControl = this.gcSelecionados;
            this.gvSelecionados.Name = "gvSelecionados";
            this.gvSelecionados.OptionsBehavior.Editable = false;
            this.gvSelecionados.OptionsBehavior.ReadOnly = true;
            this.gvSelecionados.OptionsView.ShowGroupPanel = false;
            this.gvSelecionados.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvSelecionados_KeyDown);
            // 
            // grpRegistros
            // 
            this.grpRegistros.Controls.Add(this.gcRegistros);
            this.grpRegistros.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpRegistros.Location = new System.Drawing.Point(0, 212);
            this.grpRegistros.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.grpRegistros.Name = "grpRegistros";
            this.grpRegistros.Size = new System.Drawing.Size(900, 170);
            this.grpRegistros.TabIndex = 1;
            this.grpRegistros.Text = "Registros";
            this.grpRegistros.Visible = false;
            // 
            // gcRegistros
            // 
            this.gcRegistros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRegistros.Location = new System.Drawing.Point(2, 23);
            this.gcRegistros.MainView = this.gvRegistros;
            this.gcRegistros.Name = "gcRegistros";
            this.gcRegistros.Size = new System.Drawing.Size(896, 145);
            this.gcRegistros.TabIndex = 0;
            this.gcRegistros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRegistros});
            // 
            // gvRegistros
            // 
            this.gvRegistros.GridControl = this.gcRegistros;
            this.gvRegistros.Name = "gvRegistros";
            this.gvRegistros.OptionsView.ShowGroupPanel = false;
            // 
            // gcResultado
            // 
            this.gcResultado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResultado.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.gcResultado.Location = new System.Drawing.Point(0, 60);
            this.gcResultado.MainView = this.gvResultado;
            this.gcResultado.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.gcResultado.Name = "gcResultado";
            this.gcResultado.Size = new System.Drawing.Size(900, 152);
            this.gcResultado.TabIndex = 0;
            this.gcResultado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResultado});
            // 
            // gvResultado
            // 
            this.gvResultado.DetailHeight = 431;
            this.gvResultado.GridControl = this.gcResultado;
            this.gvResultado.Name = "gvResultado";
            this.gvResultado.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvResultado.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvResultado.OptionsBehavior.Editable = false;
            this.gvResultado.OptionsBehavior.ReadOnly = true;
            this.gvResultado.OptionsLayout.Columns.StoreAllOptions = true;
            this.gvResultado.OptionsLayout.Columns.StoreAppearance = true;
            this.gvResultado.OptionsLayout.Columns.StoreLayout = true;
            this.gvResultado.OptionsLayout.StoreAllOptions = true;
            this.gvResultado.OptionsLayout.StoreAppearance = true;
            this.gvResultado.OptionsLayout.StoreDataSettings = true;
            this.gvResultado.OptionsLayout.StoreVisualOptions = true;
            this.gvResultado.OptionsView.ShowGroupPanel = false;
            this.gvResultado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvResultado_KeyDown);
            // 
            // frmSelecaoRegistro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.gcResultado);
            this.Controls.Add(this.grpRegistros);
            this.Controls.Add(this.grpSelecionados);
            this.Controls.Add(this.grpPesquisaPadrao);
            this.Controls.Add(this.pnlBotoes);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Name = "frmSelecaoRegistro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seleção de Registro";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSelecaoRegistro_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSelecaoRegistro_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoes)).EndInit();
            this.pnlBotoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbTipoConfig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPesquisaPadrao)).EndInit();
            this.grpPesquisaPadrao.ResumeLayout(false);
            this.grpPesquisaPadrao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPesquisaPadrao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSelecionados)).EndInit();
            this.grpSelecionados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSelecionados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelecionados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRegistros)).EndInit();
            this.grpRegistros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcRegistros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRegistros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultado)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlBotoes;
        private DevExpress.XtraEditors.SimpleButton btSelecionar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
        private DevExpress.XtraEditors.GroupControl grpPesquisaPadrao;
        private System.Windows.Forms.Label lblPesquisaPadrao;
        private DevExpress.XtraEditors.TextEdit txtPesquisaPadrao;
        private DevExpress.XtraEditors.SimpleButton btConfigPesquisa;
        private DevExpress.XtraEditors.ComboBoxEdit cbTipoConfig;
        private DevExpress.XtraEditors.GroupControl grpSelecionados;
        private DevExpress.XtraGrid.GridControl gcSelecionados;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSelecionados;
        private DevExpress.XtraEditors.GroupControl grpRegistros;
        private DevExpress.XtraGrid.GridControl gcRegistros;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRegistros;
        private DevExpress.XtraGrid.GridControl gcResultado;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultado;
        private DevExpress.XtraEditors.SimpleButton btLimparSelecao;
    }
}
