/*
 * Builds a data-entry form for a city record on top of the base data window. The base binding
 * source is typed to Cidade, and three editors bind to its Nome, Uf.Nome and Ativo properties
 * inside a layout control.
 */
namespace Gestor.Views.Outros {
    
    
    public class frmCidade : Core.JanelaDados {
        
        private System.ComponentModel.IContainer components = null;
        
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl;
        
        private DevExpress.XtraLayout.LayoutControlGroup layoutRoot;
        
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        
        private DevExpress.XtraEditors.TextEdit txtUf;
        
        private DevExpress.XtraEditors.CheckEdit chkAtivo;
        
        private DevExpress.XtraLayout.LayoutControlGroup grpCadastro;
        
        private DevExpress.XtraLayout.LayoutControlItem itemDescricao;
        
        private DevExpress.XtraLayout.LayoutControlItem itemUf;
        
        private DevExpress.XtraLayout.LayoutControlItem itemAtivo;

        public frmCidade() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Only managed disposal (disposing true) releases the components container; the base class
        /// then finishes cleanup.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Every component is put into BeginInit/SuspendLayout before its properties are set and
        /// resumed in EndInit afterwards, so bindings and layout settle once.
        /// </summary>
        private void InitializeComponent() {
            this.dataLayoutControl = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.layoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.grpCadastro = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.itemDescricao = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtUf = new DevExpress.XtraEditors.TextEdit();
            this.itemUf = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkAtivo = new DevExpress.XtraEditors.CheckEdit();
            this.itemAtivo = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.uiManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).BeginInit();
            this.dataLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCadastro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAtivo)).BeginInit();
            this.SuspendLayout();
            this.lblCodigo.Location = new System.Drawing.Point(4, 11);
            this.txtCodigo.Location = new System.Drawing.Point(4, 25);
            this.bsDados.DataSource = typeof(Gestor.Models.Cadastros.Cidade);
            this.dataLayoutControl.Controls.Add(this.txtDescricao);
            this.dataLayoutControl.Controls.Add(this.txtUf);
            this.dataLayoutControl.Controls.Add(this.chkAtivo);
            this.dataLayoutControl.DataSource = this.bsDados;
            this.dataLayoutControl.Dock = System.Windows.Forms.DockStyle.None;
            this.dataLayoutControl.Location = new System.Drawing.Point(0, 61);
            this.dataLayoutControl.Name = "Gestor.Location.Left";
            this.dataLayoutControl.Root = this.layoutRoot;
            this.dataLayoutControl.Size = new System.Drawing.Size(621, 325);
            this.dataLayoutControl.TabIndex = 0;
            this.dataLayoutControl.Text = "LayoutControl";
            this.layoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutRoot.GroupBordersVisible = false;
            this.layoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                        this.grpCadastro});
            this.layoutRoot.Name = "Root";
            this.layoutRoot.Size = new System.Drawing.Size(621, 325);
            this.layoutRoot.TextVisible = false;
            this.grpCadastro.AllowDrawBackground = false;
            this.grpCadastro.GroupBordersVisible = false;
            this.grpCadastro.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                        this.itemDescricao,
                        this.itemUf,
                        this.itemAtivo});
            this.grpCadastro.Location = new System.Drawing.Point(0, 0);
            this.grpCadastro.Name = "Cadastro";
            this.grpCadastro.Size = new System.Drawing.Size(601, 305);
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Nome", true));
            this.txtDescricao.Location = new System.Drawing.Point(140, 35);
            this.txtDescricao.MenuManager = this.barra;
            this.txtDescricao.Name = "Gestor.Cod";
            this.txtDescricao.Size = new System.Drawing.Size(465, 20);
            this.txtDescricao.StyleController = this.dataLayoutControl;
            this.txtDescricao.TabIndex = 0;
            this.itemDescricao.Control = this.txtDescricao;
            this.itemDescricao.Location = new System.Drawing.Point(0, 24);
            this.itemDescricao.Name = "Descrição";
            this.itemDescricao.Size = new System.Drawing.Size(581, 24);
            this.itemDescricao.Text = "Descrição";
            this.itemDescricao.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemDescricao.TextSize = new System.Drawing.Size(604, 24);
            this.txtUf.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Uf.Nome", false));
            this.txtUf.Location = new System.Drawing.Point(140, 88);
            this.txtUf.MenuManager = this.barra;
            this.txtUf.Name = "Gestor.Uf.Cod";
            this.txtUf.Size = new System.Drawing.Size(465, 20);
            this.txtUf.StyleController = this.dataLayoutControl;
            this.txtUf.TabIndex = 1;
            this.itemUf.Control = this.txtUf;
            this.itemUf.Location = new System.Drawing.Point(0, 77);
            this.itemUf.Name = "UF";
            this.itemUf.Size = new System.Drawing.Size(581, 205);
            this.itemUf.Text = "UF";
            this.itemUf.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemUf.TextSize = new System.Drawing.Size(604, 205);
            this.chkAtivo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Ativo", false));
            this.chkAtivo.Location = new System.Drawing.Point(140, 117);
            this.chkAtivo.MenuManager = this.barra;
            this.chkAtivo.Name = "Gestor.Ativo";
            this.chkAtivo.Properties.Caption = "Ativo";
            this.chkAtivo.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkAtivo.Size = new System.Drawing.Size(98, 20);
            this.chkAtivo.StyleController = this.dataLayoutControl;
            this.chkAtivo.TabIndex = 2;
            this.itemAtivo.Control = this.chkAtivo;
            this.itemAtivo.Location = new System.Drawing.Point(0, 105);
            this.itemAtivo.Name = "Ativo";
            this.itemAtivo.Size = new System.Drawing.Size(175, 40);
            this.itemAtivo.Text = "Ativo";
            this.itemAtivo.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemAtivo.TextSize = new System.Drawing.Size(197, 40);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1067, 587);
            this.Controls.Add(this.dataLayoutControl);
            this.Name = "Gestor.Views.Outros.frmCidade";
            this.Text = "Cidade";
            this.Controls.SetChildIndex(this.txtCodigo, 127);
            this.Controls.SetChildIndex(this.lblCodigo, 128);
            this.Controls.SetChildIndex(this.dataLayoutControl, 129);
            ((System.ComponentModel.ISupportInitialize)(this.uiManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).EndInit();
            this.dataLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCadastro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAtivo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
