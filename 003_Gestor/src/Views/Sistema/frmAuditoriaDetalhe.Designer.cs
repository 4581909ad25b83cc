namespace Gestor.Views.Sistema
{
    partial class frmAuditoriaDetalhe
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAuditoriaDetalhe));
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.txtTabela = new DevExpress.XtraEditors.TextEdit();
            this.registroLogBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.txtIdRegistro = new DevExpress.XtraEditors.TextEdit();
            this.txtAcao = new DevExpress.XtraEditors.TextEdit();
            this.dtDataHora = new DevExpress.XtraEditors.DateEdit();
            this.memoDescricao = new DevExpress.XtraEditors.MemoEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForTabela = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDescricao = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIdRegistro = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAcao = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDataHora = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUsuario = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.pnlBotoes = new System.Windows.Forms.Panel();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTabela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.registroLogBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdRegistro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataHora.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTabela)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIdRegistro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAcao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDataHora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.pnlBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.txtTabela);
            this.dataLayoutControl1.Controls.Add(this.txtUsuario);
            this.dataLayoutControl1.Controls.Add(this.txtIdRegistro);
            this.dataLayoutControl1.Controls.Add(this.txtAcao);
            this.dataLayoutControl1.Controls.Add(this.dtDataHora);
            this.dataLayoutControl1.Controls.Add(this.memoDescricao);
            this.dataLayoutControl1.DataSource = this.registroLogBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(600, 372);
            this.dataLayoutControl1.TabIndex = 4;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // txtTabela
            // 
            this.txtTabela.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.registroLogBindingSource, "Tabela", true));
            this.txtTabela.Location = new System.Drawing.Point(12, 68);
            this.txtTabela.Name = "txtTabela";
            this.txtTabela.Properties.ReadOnly = true;
            this.txtTabela.Size = new System.Drawing.Size(286, 20);
            this.txtTabela.StyleController = this.dataLayoutControl1;
            this.txtTabela.TabIndex = 4;
            // 
            // registroLogBindingSource
            // 
            this.registroLogBindingSource.DataSource = typeof(Gestor.Models.Sistema.RegistroLog);
            // 
            // txtUsuario
            // 
            this.txtUsuario.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.registroLogBindingSource, "Usuario", true));
            this.txtUsuario.Location = new System.Drawing.Point(202, 28);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Properties.ReadOnly = true;
            this.txtUsuario.Size = new System.Drawing.Size(386, 20);
            this.txtUsuario.StyleController = this.dataLayoutControl1;
            this.txtUsuario.TabIndex = 5;
            // 
            // txtIdRegistro
            // 
            this.txtIdRegistro.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.registroLogBindingSource, "IdRegistro", true));
            this.txtIdRegistro.Location = new System.Drawing.Point(302, 68);
            this.txtIdRegistro.Name = "txtIdRegistro";
            this.txtIdRegistro.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIdRegistro.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtIdRegistro.Properties.Mask.EditMask = "N0";
            this.txtIdRegistro.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIdRegistro.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtIdRegistro.Properties.ReadOnly = true;
            this.txtIdRegistro.Size = new System.Drawing.Size(286, 20);
            this.txtIdRegistro.StyleController = this.dataLayoutControl1;
            this.txtIdRegistro.TabIndex = 6;
            // 
            // txtAcao
            // 
            this.txtAcao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.registroLogBindingSource, "Acao", true));
            this.txtAcao.Location = new System.Drawing.Point(12, 108);
            this.txtAcao.Name = "txtAcao";
            this.txtAcao.Properties.ReadOnly = true;
            this.txtAcao.Size = new System.Drawing.Size(576, 20);
            this.txtAcao.StyleController = this.dataLayoutControl1;
            this.txtAcao.TabIndex = 7;
            // 
            // dtDataHora
            // 
            this.dtDataHora.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.registroLogBindingSource, "DataHora", true));
            this.dtDataHora.EditValue = null;
            this.dtDataHora.Location = new System.Drawing.Point(12, 28);
            this.dtDataHora.Name = "dtDataHora";
            this.dtDataHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDataHora.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDataHora.Properties.ReadOnly = true;
            this.dtDataHora.Size = new System.Drawing.Size(186, 20);
            this.dtDataHora.StyleController = this.dataLayoutControl1;
            this.dtDataHora.TabIndex = 8;
            // 
            // memoDescricao
            // 
            this.memoDescricao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.registroLogBindingSource, "Descricao", true));
            this.memoDescricao.Location = new System.Drawing.Point(12, 148);
            this.memoDescricao.Name = "memoDescricao";
            this.memoDescricao.Properties.ReadOnly = true;
            this.memoDescricao.Size = new System.Drawing.Size(576, 190);
            this.memoDescricao.StyleController = this.dataLayoutControl1;
            this.memoDescricao.TabIndex = 9;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(600, 372);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForTabela,
            this.ItemForDescricao,
            this.ItemForIdRegistro,
            this.ItemForAcao,
            this.ItemForDataHora,
            this.ItemForUsuario,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(580, 352);
            // 
            // ItemForTabela
            // 
            this.ItemForTabela.Control = this.txtTabela;
            this.ItemForTabela.Location = new System.Drawing.Point(0, 40);
            this.ItemForTabela.Name = "ItemForTabela";
            this.ItemForTabela.Size = new System.Drawing.Size(290, 40);
            this.ItemForTabela.Text = "Tabela";
            this.ItemForTabela.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForTabela.TextSize = new System.Drawing.Size(55, 13);
            // 
            // ItemForDescricao
            // 
            this.ItemForDescricao.Control = this.memoDescricao;
            this.ItemForDescricao.Location = new System.Drawing.Point(0, 120);
            this.ItemForDescricao.Name = "ItemForDescricao";
            this.ItemForDescricao.Size = new System.Drawing.Size(580, 210);
            this.ItemForDescricao.Text = "Descrição";
            this.ItemForDescricao.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDescricao.TextSize = new System.Drawing.Size(55, 13);
            // 
            // ItemForIdRegistro
            // 
            this.ItemForIdRegistro.Control = this.txtIdRegistro;
            this.ItemForIdRegistro.Location = new System.Drawing.Point(290, 40);
            this.ItemForIdRegistro.Name = "ItemForIdRegistro";
            this.ItemForIdRegistro.Size = new System.Drawing.Size(290, 40);
            this.ItemForIdRegistro.Text = "Registro";
            this.ItemForIdRegistro.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForIdRegistro.TextSize = new System.Drawing.Size(55, 13);
            // 
            // ItemForAcao
            // 
            this.ItemForAcao.Control = this.txtAcao;
            this.ItemForAcao.Location = new System.Drawing.Point(0, 80);
            this.ItemForAcao.Name = "ItemForAcao";
            this.ItemForAcao.Size = new System.Drawing.Size(580, 40);
            this.ItemForAcao.Text = "Ação";
            this.ItemForAcao.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForAcao.TextSize = new System.Drawing.Size(55, 13);
            // 
            // ItemForDataHora
            // 
            this.ItemForDataHora.Control = this.dtDataHora;
            this.ItemForDataHora.Location = new System.Drawing.Point(0, 0);
            this.ItemForDataHora.Name = "ItemForDataHora";
            this.ItemForDataHora.Size = new System.Drawing.Size(190, 40);
            this.ItemForDataHora.Text = "Data/Hora";
            this.ItemForDataHora.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDataHora.TextSize = new System.Drawing.Size(55, 13);
            // 
            // ItemForUsuario
            // 
            this.ItemForUsuario.Control = this.txtUsuario;
            this.ItemForUsuario.Location = new System.Drawing.Point(190, 0);
            this.ItemForUsuario.Name = "ItemForUsuario";
            this.ItemForUsuario.Size = new System.Drawing.Size(390, 40);
            this.ItemForUsuario.Text = "Usuário";
            this.ItemForUsuario.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForUsuario.TextSize = new System.Drawing.Size(55, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 330);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(580, 22);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // pnlBotoes
            // 
            this.pnlBotoes.Controls.Add(this.btnFechar);
            this.pnlBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotoes.Location = new System.Drawing.Point(0, 372);
            this.pnlBotoes.Name = "pnlBotoes";
            this.pnlBotoes.Size = new System.Drawing.Size(600, 48);
            this.pnlBotoes.TabIndex = 5;
            // 
            // btnFechar
            // 
            this.btnFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFechar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFechar.ImageOptions.SvgImage")));
            this.btnFechar.Location = new System.Drawing.Point(498, 9);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(90, 30);
            this.btnFechar.TabIndex = 0;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // frmAuditoriaDetalhe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.pnlBotoes);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "frmAuditoriaDetalhe";
            this.Text = "Detalhe da Auditoria";
            this.Controls.SetChildIndex(this.dataLayoutControl1, 0);
            this.Controls.SetChildIndex(this.pnlBotoes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTabela.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.registroLogBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdRegistro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataHora.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTabela)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIdRegistro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAcao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDataHora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.pnlBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private System.Windows.Forms.Panel pnlBotoes;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private System.Windows.Forms.BindingSource registroLogBindingSource;
        private DevExpress.XtraEditors.TextEdit txtTabela;
        private DevExpress.XtraEditors.TextEdit txtUsuario;
        private DevExpress.XtraEditors.TextEdit txtIdRegistro;
        private DevExpress.XtraEditors.TextEdit txtAcao;
        private DevExpress.XtraEditors.DateEdit dtDataHora;
        private DevExpress.XtraEditors.MemoEdit memoDescricao;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTabela;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDescricao;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUsuario;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIdRegistro;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAcao;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDataHora;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
