namespace Gestor.Views.Outros
{
    partial class frmContador
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContador));
            this.layVertical = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.txtCnpj = new DevExpress.XtraEditors.TextEdit();
            this.txtCpf = new DevExpress.XtraEditors.TextEdit();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.txtRegCrc = new DevExpress.XtraEditors.TextEdit();
            this.txtLogradouro = new DevExpress.XtraEditors.TextEdit();
            this.txtNumero = new DevExpress.XtraEditors.TextEdit();
            this.txtCep = new DevExpress.XtraEditors.TextEdit();
            this.txtBairro = new DevExpress.XtraEditors.TextEdit();
            this.txtComplemento = new DevExpress.XtraEditors.TextEdit();
            this.txtTelefone = new DevExpress.XtraEditors.TextEdit();
            this.txtCelular = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.lkpMunicipio = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cmbUf = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpDados = new DevExpress.XtraLayout.LayoutControlGroup();
            this.grpEndereco = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Item_Cnpj = new DevExpress.XtraLayout.LayoutControlItem();
            this.Item_Logradouro = new DevExpress.XtraLayout.LayoutControlItem();
            this.Item_Telefone = new DevExpress.XtraLayout.LayoutControlItem();
            this.Item_Cpf = new DevExpress.XtraLayout.LayoutControlItem();
            this.Item_Nome = new DevExpress.XtraLayout.LayoutControlItem();
            this.Item_RegCrc = new DevExpress.XtraLayout.LayoutControlItem();
            this.Item_Numero = new DevExpress.XtraLayout.LayoutControlItem();
            this.Item_Complemento = new DevExpress.XtraLayout.LayoutControlItem();
            this.Item_Cep = new DevExpress.XtraLayout.LayoutControlItem();
            this.Item_Bairro = new DevExpress.XtraLayout.LayoutControlItem();
            this.Item_Uf = new DevExpress.XtraLayout.LayoutControlItem();
            this.Item_Municipio = new DevExpress.XtraLayout.LayoutControlItem();
            this.Item_Celular = new DevExpress.XtraLayout.LayoutControlItem();
            this.Item_Email = new DevExpress.XtraLayout.LayoutControlItem();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.uiManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layVertical)).BeginInit();
            this.layVertical.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCnpj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCpf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegCrc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogradouro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBairro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCelular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMunicipio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEndereco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_Cnpj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_Logradouro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_Telefone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_Cpf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_Nome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_RegCrc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_Numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_Complemento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_Cep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_Bairro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_Uf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_Municipio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_Celular)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_Email)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCodigo
            // 
            this.lblCodigo.Location = new System.Drawing.Point(12, 180);
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(60, 177);
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Models.Outros.Contador);
            // 
            // btnIncluir
            // 
            this.btnIncluir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluir.ImageOptions.Image")));
            this.btnIncluir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnIncluir.ImageOptions.LargeImage")));
            // 
            // btnEditar
            // 
            this.btnEditar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEditar.ImageOptions.Image")));
            this.btnEditar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEditar.ImageOptions.LargeImage")));
            // 
            // btnExcluir
            // 
            this.btnExcluir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluir.ImageOptions.Image")));
            this.btnExcluir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnExcluir.ImageOptions.LargeImage")));
            // 
            // btnSalvar
            // 
            this.btnSalvar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvar.ImageOptions.Image")));
            this.btnSalvar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSalvar.ImageOptions.LargeImage")));
            // 
            // btnImprimir
            // 
            this.btnImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.ImageOptions.Image")));
            this.btnImprimir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnImprimir.ImageOptions.LargeImage")));
            // 
            // btnClonar
            // 
            this.btnClonar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClonar.ImageOptions.Image")));
            this.btnClonar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnClonar.ImageOptions.LargeImage")));
            // 
            // btnCancelar
            // 
            this.btnCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.ImageOptions.Image")));
            this.btnCancelar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCancelar.ImageOptions.LargeImage")));
            // 
            // layVertical
            // 
            this.layVertical.Controls.Add(this.txtCnpj);
            this.layVertical.Controls.Add(this.txtCpf);
            this.layVertical.Controls.Add(this.txtNome);
            this.layVertical.Controls.Add(this.txtRegCrc);
            this.layVertical.Controls.Add(this.txtLogradouro);
            this.layVertical.Controls.Add(this.txtNumero);
            this.layVertical.Controls.Add(this.txtCep);
            this.layVertical.Controls.Add(this.txtBairro);
            this.layVertical.Controls.Add(this.txtComplemento);
            this.layVertical.Controls.Add(this.txtTelefone);
            this.layVertical.Controls.Add(this.txtCelular);
            this.layVertical.Controls.Add(this.txtEmail);
            this.layVertical.Controls.Add(this.lkpMunicipio);
            this.layVertical.Controls.Add(this.cmbUf);
            this.layVertical.DataSource = this.bsDados;
            this.layVertical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layVertical.Location = new System.Drawing.Point(0, 17);
            this.layVertical.Name = "layVertical";
            this.layVertical.Root = this.grpDados;
            this.layVertical.Size = new System.Drawing.Size(618, 300);
            this.layVertical.TabIndex = 84;
            this.layVertical.Text = "dataLayoutControl1";
            // 
            // txtCnpj
            // 
            this.txtCnpj.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Cnpj", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCnpj.Location = new System.Drawing.Point(79, 14);
            this.txtCnpj.MenuManager = this.barra;
            this.txtCnpj.Name = "txtCnpj";
            this.txtCnpj.Size = new System.Drawing.Size(228, 20);
            this.txtCnpj.StyleController = this.layVertical;
            this.txtCnpj.TabIndex = 4;
            // 
            // txtCpf
            // 
            this.txtCpf.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Cpf", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCpf.Location = new System.Drawing.Point(376, 14);
            this.txtCpf.MenuManager = this.barra;
            this.txtCpf.Name = "txtCpf";
            this.txtCpf.Size = new System.Drawing.Size(228, 20);
            this.txtCpf.StyleController = this.layVertical;
            this.txtCpf.TabIndex = 5;
            // 
            // txtNome
            // 
            this.txtNome.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNome.Location = new System.Drawing.Point(79, 38);
            this.txtNome.MenuManager = this.barra;
            this.txtNome.Name = "txtNome";
            this.txtNome.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNome.Size = new System.Drawing.Size(525, 20);
            this.txtNome.StyleController = this.layVertical;
            this.txtNome.TabIndex = 6;
            // 
            // txtRegCrc
            // 
            this.txtRegCrc.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Crc", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtRegCrc.Location = new System.Drawing.Point(79, 62);
            this.txtRegCrc.MenuManager = this.barra;
            this.txtRegCrc.Name = "txtRegCrc";
            this.txtRegCrc.Size = new System.Drawing.Size(525, 20);
            this.txtRegCrc.StyleController = this.layVertical;
            this.txtRegCrc.TabIndex = 7;
            // 
            // txtLogradouro
            // 
            this.txtLogradouro.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Logradouro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtLogradouro.Location = new System.Drawing.Point(79, 86);
            this.txtLogradouro.MenuManager = this.barra;
            this.txtLogradouro.Name = "txtLogradouro";
            this.txtLogradouro.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLogradouro.Size = new System.Drawing.Size(405, 20);
            this.txtLogradouro.StyleController = this.layVertical;
            this.txtLogradouro.TabIndex = 8;
            // 
            // txtNumero
            // 
            this.txtNumero.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Numero", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumero.Location = new System.Drawing.Point(553, 86);
            this.txtNumero.MenuManager = this.barra;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(51, 20);
            this.txtNumero.StyleController = this.layVertical;
            this.txtNumero.TabIndex = 9;
            // 
            // txtCep
            // 
            this.txtCep.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Cep", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCep.Location = new System.Drawing.Point(79, 134);
            this.txtCep.MenuManager = this.barra;
            this.txtCep.Name = "txtCep";
            this.txtCep.Size = new System.Drawing.Size(128, 20);
            this.txtCep.StyleController = this.layVertical;
            this.txtCep.TabIndex = 10;
            // 
            // txtBairro
            // 
            this.txtBairro.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Bairro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBairro.Location = new System.Drawing.Point(376, 110);
            this.txtBairro.MenuManager = this.barra;
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBairro.Size = new System.Drawing.Size(228, 20);
            this.txtBairro.StyleController = this.layVertical;
            this.txtBairro.TabIndex = 11;
            // 
            // txtComplemento
            // 
            this.txtComplemento.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Complemento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtComplemento.Location = new System.Drawing.Point(79, 110);
            this.txtComplemento.MenuManager = this.barra;
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComplemento.Size = new System.Drawing.Size(228, 20);
            this.txtComplemento.StyleController = this.layVertical;
            this.txtComplemento.TabIndex = 12;
            // 
            // txtTelefone
            // 
            this.txtTelefone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Telefone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTelefone.Location = new System.Drawing.Point(79, 158);
            this.txtTelefone.MenuManager = this.barra;
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.Size = new System.Drawing.Size(228, 20);
            this.txtTelefone.StyleController = this.layVertical;
            this.txtTelefone.TabIndex = 13;
            // 
            // txtCelular
            // 
            this.txtCelular.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Celular", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCelular.Location = new System.Drawing.Point(376, 158);
            this.txtCelular.MenuManager = this.barra;
            this.txtCelular.Name = "txtCelular";
            this.txtCelular.Size = new System.Drawing.Size(228, 20);
            this.txtCelular.StyleController = this.layVertical;
            this.txtCelular.TabIndex = 14;
            // 
            // txtEmail
            // 
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Email", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtEmail.Location = new System.Drawing.Point(79, 182);
            this.txtEmail.MenuManager = this.barra;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(525, 20);
            this.txtEmail.StyleController = this.layVertical;
            this.txtEmail.TabIndex = 15;
            // 
            // lkpMunicipio
            // 
            this.lkpMunicipio.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Municipio", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lkpMunicipio.Location = new System.Drawing.Point(376, 134);
            this.lkpMunicipio.MenuManager = this.barra;
            this.lkpMunicipio.Name = "lkpMunicipio";
            this.lkpMunicipio.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpMunicipio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpMunicipio.Properties.NullText = "";
            this.lkpMunicipio.Properties.PopupView = this.gridView1;
            this.lkpMunicipio.Size = new System.Drawing.Size(228, 20);
            this.lkpMunicipio.StyleController = this.layVertical;
            this.lkpMunicipio.TabIndex = 16;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNome});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // cmbUf
            // 
            this.cmbUf.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Uf", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbUf.Location = new System.Drawing.Point(276, 134);
            this.cmbUf.MenuManager = this.barra;
            this.cmbUf.Name = "cmbUf";
            this.cmbUf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUf.Size = new System.Drawing.Size(31, 20);
            this.cmbUf.StyleController = this.layVertical;
            this.cmbUf.TabIndex = 17;
            // 
            // grpDados
            // 
            this.grpDados.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.grpDados.GroupBordersVisible = false;
            this.grpDados.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.grpEndereco});
            this.grpDados.Name = "grpDados";
            this.grpDados.Size = new System.Drawing.Size(618, 300);
            this.grpDados.TextVisible = false;
            // 
            // grpEndereco
            // 
            this.grpEndereco.AllowDrawBackground = false;
            this.grpEndereco.GroupBordersVisible = false;
            this.grpEndereco.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Item_Cnpj,
            this.Item_Logradouro,
            this.Item_Telefone,
            this.Item_Cpf,
            this.Item_Nome,
            this.Item_RegCrc,
            this.Item_Numero,
            this.Item_Cep,
            this.Item_Uf,
            this.Item_Municipio,
            this.Item_Celular,
            this.Item_Email,
            this.Item_Complemento,
            this.Item_Bairro});
            this.grpEndereco.Location = new System.Drawing.Point(0, 0);
            this.grpEndereco.Name = "grpEndereco";
            this.grpEndereco.Size = new System.Drawing.Size(594, 276);
            // 
            // Item_Cnpj
            // 
            this.Item_Cnpj.Control = this.txtCnpj;
            this.Item_Cnpj.Location = new System.Drawing.Point(0, 0);
            this.Item_Cnpj.Name = "Item_Cnpj";
            this.Item_Cnpj.Size = new System.Drawing.Size(297, 24);
            this.Item_Cnpj.Text = "CNPJ:";
            this.Item_Cnpj.TextLocation = DevExpress.Utils.Locations.Left;
            this.Item_Cnpj.TextSize = new System.Drawing.Size(60, 13);
            // 
            // Item_Logradouro
            // 
            this.Item_Logradouro.Control = this.txtLogradouro;
            this.Item_Logradouro.Location = new System.Drawing.Point(0, 72);
            this.Item_Logradouro.Name = "Item_Logradouro";
            this.Item_Logradouro.Size = new System.Drawing.Size(474, 24);
            this.Item_Logradouro.Text = "Logradouro";
            this.Item_Logradouro.TextLocation = DevExpress.Utils.Locations.Left;
            this.Item_Logradouro.TextSize = new System.Drawing.Size(60, 13);
            // 
            // Item_Telefone
            // 
            this.Item_Telefone.Control = this.txtTelefone;
            this.Item_Telefone.Location = new System.Drawing.Point(0, 144);
            this.Item_Telefone.Name = "Item_Telefone";
            this.Item_Telefone.Size = new System.Drawing.Size(297, 24);
            this.Item_Telefone.Text = "Telefone";
            this.Item_Telefone.TextLocation = DevExpress.Utils.Locations.Left;
            this.Item_Telefone.TextSize = new System.Drawing.Size(60, 13);
            // 
            // Item_Cpf
            // 
            this.Item_Cpf.Control = this.txtCpf;
            this.Item_Cpf.Location = new System.Drawing.Point(297, 0);
            this.Item_Cpf.Name = "Item_Cpf";
            this.Item_Cpf.Size = new System.Drawing.Size(297, 24);
            this.Item_Cpf.Text = "CPF:";
            this.Item_Cpf.TextLocation = DevExpress.Utils.Locations.Left;
            this.Item_Cpf.TextSize = new System.Drawing.Size(60, 13);
            // 
            // Item_Nome
            // 
            this.Item_Nome.Control = this.txtNome;
            this.Item_Nome.Location = new System.Drawing.Point(0, 24);
            this.Item_Nome.Name = "Item_Nome";
            this.Item_Nome.Size = new System.Drawing.Size(594, 24);
            this.Item_Nome.Text = "Nome:";
            this.Item_Nome.TextLocation = DevExpress.Utils.Locations.Left;
            this.Item_Nome.TextSize = new System.Drawing.Size(60, 13);
            // 
            // Item_RegCrc
            // 
            this.Item_RegCrc.Control = this.txtRegCrc;
            this.Item_RegCrc.Location = new System.Drawing.Point(0, 48);
            this.Item_RegCrc.Name = "Item_RegCrc";
            this.Item_RegCrc.Size = new System.Drawing.Size(594, 24);
            this.Item_RegCrc.Text = "Reg.CRC:";
            this.Item_RegCrc.TextLocation = DevExpress.Utils.Locations.Left;
            this.Item_RegCrc.TextSize = new System.Drawing.Size(60, 13);
            // 
            // Item_Numero
            // 
            this.Item_Numero.Control = this.txtNumero;
            this.Item_Numero.Location = new System.Drawing.Point(474, 72);
            this.Item_Numero.Name = "Item_Numero";
            this.Item_Numero.Size = new System.Drawing.Size(120, 24);
            this.Item_Numero.Text = "Nº:";
            this.Item_Numero.TextLocation = DevExpress.Utils.Locations.Left;
            this.Item_Numero.TextSize = new System.Drawing.Size(60, 13);
            // 
            // Item_Complemento
            // 
            this.Item_Complemento.Control = this.txtComplemento;
            this.Item_Complemento.Location = new System.Drawing.Point(0, 96);
            this.Item_Complemento.Name = "Item_Complemento";
            this.Item_Complemento.Size = new System.Drawing.Size(297, 24);
            this.Item_Complemento.Text = "Complemento";
            this.Item_Complemento.TextLocation = DevExpress.Utils.Locations.Left;
            this.Item_Complemento.TextSize = new System.Drawing.Size(60, 13);
            // 
            // Item_Cep
            // 
            this.Item_Cep.Control = this.txtCep;
            this.Item_Cep.Location = new System.Drawing.Point(0, 120);
            this.Item_Cep.Name = "Item_Cep";
            this.Item_Cep.Size = new System.Drawing.Size(197, 24);
            this.Item_Cep.Text = "Cep:";
            this.Item_Cep.TextLocation = DevExpress.Utils.Locations.Left;
            this.Item_Cep.TextSize = new System.Drawing.Size(60, 13);
            // 
            // Item_Bairro
            // 
            this.Item_Bairro.Control = this.txtBairro;
            this.Item_Bairro.Location = new System.Drawing.Point(297, 96);
            this.Item_Bairro.Name = "Item_Bairro";
            this.Item_Bairro.Size = new System.Drawing.Size(297, 24);
            this.Item_Bairro.Text = "Bairro";
            this.Item_Bairro.TextLocation = DevExpress.Utils.Locations.Left;
            this.Item_Bairro.TextSize = new System.Drawing.Size(60, 13);
            // 
            // Item_Uf
            // 
            this.Item_Uf.Control = this.cmbUf;
            this.Item_Uf.Location = new System.Drawing.Point(197, 120);
            this.Item_Uf.Name = "Item_Uf";
            this.Item_Uf.Size = new System.Drawing.Size(100, 24);
            this.Item_Uf.Text = "UF:";
            this.Item_Uf.TextLocation = DevExpress.Utils.Locations.Left;
            this.Item_Uf.TextSize = new System.Drawing.Size(60, 13);
            // 
            // Item_Municipio
            // 
            this.Item_Municipio.Control = this.lkpMunicipio;
            this.Item_Municipio.Location = new System.Drawing.Point(297, 120);
            this.Item_Municipio.Name = "Item_Municipio";
            this.Item_Municipio.Size = new System.Drawing.Size(297, 24);
            this.Item_Municipio.Text = "Cidade:";
            this.Item_Municipio.TextLocation = DevExpress.Utils.Locations.Left;
            this.Item_Municipio.TextSize = new System.Drawing.Size(60, 13);
            // 
            // Item_Celular
            // 
            this.Item_Celular.Control = this.txtCelular;
            this.Item_Celular.Location = new System.Drawing.Point(297, 144);
            this.Item_Celular.Name = "Item_Celular";
            this.Item_Celular.Size = new System.Drawing.Size(297, 24);
            this.Item_Celular.Text = "Celular";
            this.Item_Celular.TextLocation = DevExpress.Utils.Locations.Left;
            this.Item_Celular.TextSize = new System.Drawing.Size(60, 13);
            // 
            // Item_Email
            // 
            this.Item_Email.Control = this.txtEmail;
            this.Item_Email.Location = new System.Drawing.Point(0, 168);
            this.Item_Email.Name = "Item_Email";
            this.Item_Email.Size = new System.Drawing.Size(594, 108);
            this.Item_Email.Text = "Email";
            this.Item_Email.TextLocation = DevExpress.Utils.Locations.Left;
            this.Item_Email.TextSize = new System.Drawing.Size(60, 13);
            // 
            // colNome
            // 
            this.colNome.Caption = "Nome";
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 0;
            // 
            // frmContador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(618, 329);
            this.Controls.Add(this.layVertical);
            this.Name = "frmContador";
            this.Text = "Cadastro de Contadores";
            this.Controls.SetChildIndex(this.txtCodigo, 0);
            this.Controls.SetChildIndex(this.lblCodigo, 0);
            this.Controls.SetChildIndex(this.layVertical, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uiManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layVertical)).EndInit();
            this.layVertical.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCnpj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCpf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegCrc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogradouro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBairro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCelular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMunicipio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEndereco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_Cnpj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_Logradouro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_Telefone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_Cpf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_Nome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_RegCrc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_Numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_Complemento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_Cep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_Bairro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_Uf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_Municipio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_Celular)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item_Email)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl layVertical;
        private DevExpress.XtraEditors.TextEdit txtCnpj;
        private DevExpress.XtraEditors.TextEdit txtCpf;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.TextEdit txtRegCrc;
        private DevExpress.XtraEditors.TextEdit txtLogradouro;
        private DevExpress.XtraEditors.TextEdit txtNumero;
        private DevExpress.XtraEditors.TextEdit txtCep;
        private DevExpress.XtraEditors.TextEdit txtBairro;
        private DevExpress.XtraEditors.TextEdit txtComplemento;
        private DevExpress.XtraEditors.TextEdit txtTelefone;
        private DevExpress.XtraEditors.TextEdit txtCelular;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraLayout.LayoutControlGroup grpDados;
        private DevExpress.XtraLayout.LayoutControlGroup grpEndereco;
        private DevExpress.XtraLayout.LayoutControlItem Item_Cnpj;
        private DevExpress.XtraLayout.LayoutControlItem Item_Cpf;
        private DevExpress.XtraLayout.LayoutControlItem Item_Nome;
        private DevExpress.XtraLayout.LayoutControlItem Item_RegCrc;
        private DevExpress.XtraLayout.LayoutControlItem Item_Logradouro;
        private DevExpress.XtraLayout.LayoutControlItem Item_Numero;
        private DevExpress.XtraLayout.LayoutControlItem Item_Cep;
        private DevExpress.XtraLayout.LayoutControlItem Item_Bairro;
        private DevExpress.XtraLayout.LayoutControlItem Item_Complemento;
        private DevExpress.XtraLayout.LayoutControlItem Item_Uf;
        private DevExpress.XtraLayout.LayoutControlItem Item_Municipio;
        private DevExpress.XtraLayout.LayoutControlItem Item_Telefone;
        private DevExpress.XtraLayout.LayoutControlItem Item_Celular;
        private DevExpress.XtraLayout.LayoutControlItem Item_Email;
        private DevExpress.XtraEditors.SearchLookUpEdit lkpMunicipio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUf;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
    }
}
