using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Gestor.Pesquisas
{
    partial class frmPesquisarTransformacao
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmPesquisarTransformacao()
        {
            InitializeComponent();

            // altera o texto do rótulo de status conforme o foco
            this.chkStatus.Enter += new System.EventHandler(chbStatus_Enter);
            this.chkStatus.Leave += new System.EventHandler(chbStatus_Leave);
        }

        // Tipo da janela, nome da tabela, parâmetros de cadastro
        public frmPesquisarTransformacao(System.Type tpJanela, string nomeTabela, object[] parametrosCadastro = null, string nomeLayout = "")
            : base(tpJanela, nomeTabela, parametrosCadastro)
        {
            InitializeComponent();

            // Define view para exibição
            this.Grid = grdLista;

            // Define modal ou modeless
            this.ConfigurarModoModal((parametrosCadastro != null && parametrosCadastro.Length > 0));

            // altera o texto do rótulo de status conforme o foco
            this.chkStatus.Enter += new System.EventHandler(chbStatus_Enter);
            this.chkStatus.Leave += new System.EventHandler(chbStatus_Leave);
        }

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBusca = new System.Windows.Forms.Panel();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.btnBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlSecundario = new DevExpress.XtraEditors.PanelControl();
            this.pcbConfiguracao = new DevExpress.XtraEditors.GroupControl();
            this.lblStatus = new System.Windows.Forms.Label();
            this.chkStatus = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.pnlOpcoes = new DevExpress.XtraEditors.PanelControl();
            this.pcbBuscaSimples = new DevExpress.XtraEditors.GroupControl();
            this.lblDataInicio = new System.Windows.Forms.Label();
            this.dtpDataInicio = new DevExpress.XtraEditors.DateEdit();
            this.lblDataFim = new System.Windows.Forms.Label();
            this.dtpDataFim = new DevExpress.XtraEditors.DateEdit();
            this.grdLista = new DevExpress.XtraGrid.GridControl();
            this.grVwLista = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.pnlBusca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSecundario)).BeginInit();
            this.pnlSecundario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbConfiguracao)).BeginInit();
            this.pcbConfiguracao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOpcoes)).BeginInit();
            this.pnlOpcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbBuscaSimples)).BeginInit();
            this.pcbBuscaSimples.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grVwLista)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBusca
            // 
            this.pnlBusca.Controls.Add(this.pnlPrincipal);
            this.pnlBusca.Controls.Add(this.pnlSecundario);
            this.pnlBusca.Controls.Add(this.pnlOpcoes);
            this.pnlBusca.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBusca.Location = new System.Drawing.Point(882, 0);
            this.pnlBusca.Margin = new System.Windows.Forms.Padding(2);
            this.pnlBusca.Name = "pnlBusca";
            this.pnlBusca.Padding = new System.Windows.Forms.Padding(4);
            this.pnlBusca.Size = new System.Drawing.Size(160, 460);
            this.pnlBusca.TabIndex = 5;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.btnBuscar);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPrincipal.Location = new System.Drawing.Point(4, 189);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(2);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(152, 31);
            this.pnlPrincipal.TabIndex = 9;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBuscar.Image = global::Gestor.Properties.Resources.pesquisa;
            this.btnBuscar.Location = new System.Drawing.Point(2, 2);
            this.btnBuscar.Margin = new System.Windows.Forms.Padding(2);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(148, 27);
            this.btnBuscar.TabIndex = 9;
            this.btnBuscar.Text = "&Buscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // pnlSecundario
            // 
            this.pnlSecundario.Controls.Add(this.pcbConfiguracao);
            this.pnlSecundario.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSecundario.Location = new System.Drawing.Point(4, 114);
            this.pnlSecundario.Margin = new System.Windows.Forms.Padding(2);
            this.pnlSecundario.Name = "pnlSecundario";
            this.pnlSecundario.Size = new System.Drawing.Size(152, 75);
            this.pnlSecundario.TabIndex = 7;
            // 
            // pcbConfiguracao
            // 
            this.pcbConfiguracao.Controls.Add(this.lblStatus);
            this.pcbConfiguracao.Controls.Add(this.chkStatus);
            this.pcbConfiguracao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcbConfiguracao.Location = new System.Drawing.Point(2, 2);
            this.pcbConfiguracao.Margin = new System.Windows.Forms.Padding(2);
            this.pcbConfiguracao.Name = "pcbConfiguracao";
            this.pcbConfiguracao.Size = new System.Drawing.Size(148, 71);
            this.pcbConfiguracao.TabIndex = 5;
            this.pcbConfiguracao.Text = "Status";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(5, 23);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(37, 13);
            this.lblStatus.TabIndex = 25;
            this.lblStatus.Text = "Status:";
            // 
            // chkStatus
            // 
            this.chkStatus.EditValue = "Em espera,Em transformação,Transformada";
            this.chkStatus.Location = new System.Drawing.Point(5, 40);
            this.chkStatus.Margin = new System.Windows.Forms.Padding(2);
            this.chkStatus.MenuManager = this.barManager1;
            this.chkStatus.Name = "chkStatus";
            this.chkStatus.Properties.Appearance.Options.UseTextOptions = true;
            this.chkStatus.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Em espera", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Em transformação", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Transformada", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Falhou na transformação")});
            this.chkStatus.Size = new System.Drawing.Size(138, 20);
            this.chkStatus.TabIndex = 1012;
            // 
            // pnlOpcoes
            // 
            this.pnlOpcoes.Controls.Add(this.pcbBuscaSimples);
            this.pnlOpcoes.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOpcoes.Location = new System.Drawing.Point(4, 4);
            this.pnlOpcoes.Margin = new System.Windows.Forms.Padding(2);
            this.pnlOpcoes.Name = "pnlOpcoes";
            this.pnlOpcoes.Size = new System.Drawing.Size(152, 110);
            this.pnlOpcoes.TabIndex = 6;
            // 
            // pcbBuscaSimples
            // 
            this.pcbBuscaSimples.Controls.Add(this.lblDataInicio);
            this.pcbBuscaSimples.Controls.Add(this.dtpDataInicio);
            this.pcbBuscaSimples.Controls.Add(this.lblDataFim);
            this.pcbBuscaSimples.Controls.Add(this.dtpDataFim);
            this.pcbBuscaSimples.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcbBuscaSimples.Location = new System.Drawing.Point(2, 2);
            this.pcbBuscaSimples.Margin = new System.Windows.Forms.Padding(2);
            this.pcbBuscaSimples.Name = "pcbBuscaSimples";
            this.pcbBuscaSimples.Size = new System.Drawing.Size(148, 106);
            this.pcbBuscaSimples.TabIndex = 5;
            this.pcbBuscaSimples.Text = "Busca simples";
            // 
            // lblDataInicio
            // 
            this.lblDataInicio.AutoSize = true;
            this.lblDataInicio.Location = new System.Drawing.Point(5, 23);
            this.lblDataInicio.Name = "lblDataInicio";
            this.lblDataInicio.Size = new System.Drawing.Size(64, 13);
            this.lblDataInicio.TabIndex = 23;
            this.lblDataInicio.Text = "Data inicial:";
            // 
            // dtpDataInicio
            // 
            this.dtpDataInicio.EditValue = null;
            this.dtpDataInicio.Location = new System.Drawing.Point(5, 38);
            this.dtpDataInicio.Margin = new System.Windows.Forms.Padding(2);
            this.dtpDataInicio.MenuManager = this.barManager1;
            this.dtpDataInicio.Name = "dtpDataInicio";
            this.dtpDataInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDataInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDataInicio.Size = new System.Drawing.Size(138, 20);
            this.dtpDataInicio.TabIndex = 1010;
            // 
            // lblDataFim
            // 
            this.lblDataFim.AutoSize = true;
            this.lblDataFim.Location = new System.Drawing.Point(5, 62);
            this.lblDataFim.Name = "lblDataFim";
            this.lblDataFim.Size = new System.Drawing.Size(57, 13);
            this.lblDataFim.TabIndex = 24;
            this.lblDataFim.Text = "Data final:";
            // 
            // dtpDataFim
            // 
            this.dtpDataFim.EditValue = null;
            this.dtpDataFim.Location = new System.Drawing.Point(5, 77);
            this.dtpDataFim.Margin = new System.Windows.Forms.Padding(2);
            this.dtpDataFim.MenuManager = this.barManager1;
            this.dtpDataFim.Name = "dtpDataFim";
            this.dtpDataFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDataFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDataFim.Size = new System.Drawing.Size(138, 20);
            this.dtpDataFim.TabIndex = 1011;
            // 
            // grdLista
            // 
            this.grdLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLista.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.grdLista.Location = new System.Drawing.Point(0, 0);
            this.grdLista.MainView = this.grVwLista;
            this.grdLista.Margin = new System.Windows.Forms.Padding(2);
            this.grdLista.MenuManager = this.barManager1;
            this.grdLista.Name = "grdLista";
            this.grdLista.Size = new System.Drawing.Size(882, 460);
            this.grdLista.TabIndex = 0;
            this.grdLista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grVwLista});
            // 
            // grVwLista
            // 
            this.grVwLista.GridControl = this.grdLista;
            this.grVwLista.Name = "grVwLista";
            this.grVwLista.OptionsBehavior.Editable = false;
            this.grVwLista.OptionsBehavior.ReadOnly = true;
            // 
            // frmPesquisarTransformacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1042, 460);
            this.Controls.Add(this.grdLista);
            this.Controls.Add(this.pnlBusca);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmPesquisarTransformacao";
            this.Text = "Pesquisar Registro Transformação";
            this.Load += new System.EventHandler(this.frmPesquisarTransformacao_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPesquisarTransformacao_KeyDown);
            this.Controls.SetChildIndex(this.pnlBusca, 0);
            this.Controls.SetChildIndex(this.grdLista, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.pnlBusca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSecundario)).EndInit();
            this.pnlSecundario.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbConfiguracao)).EndInit();
            this.pcbConfiguracao.ResumeLayout(false);
            this.pcbConfiguracao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOpcoes)).EndInit();
            this.pnlOpcoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbBuscaSimples)).EndInit();
            this.pcbBuscaSimples.ResumeLayout(false);
            this.pcbBuscaSimples.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grVwLista)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBusca;
        private GridControl grdLista;
        private GridView grVwLista;
        private GroupControl pcbConfiguracao;
        private DevExpress.XtraEditors.DateEdit dtpDataFim;
        private DevExpress.XtraEditors.DateEdit dtpDataInicio;
        private System.Windows.Forms.Label lblDataFim;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblDataInicio;
        private CheckedComboBoxEdit chkStatus;
        private SimpleButton btnBuscar;
        private PanelControl pnlPrincipal;
        private PanelControl pnlSecundario;
        private PanelControl pnlOpcoes;
        private GroupControl pcbBuscaSimples;
    }
}
