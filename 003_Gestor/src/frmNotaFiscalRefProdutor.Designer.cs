namespace Gestor
{
  partial class frmNotaFiscalRefProdutor
  {
    /// <summary> 
    /// Variável de designer necessária.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Limpar os recursos que estão sendo usados.
    /// </summary>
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
      this.bindingSource = new System.Windows.Forms.BindingSource();
      this.gcDados = new DevExpress.XtraEditors.GroupControl();
      this.tbNumeroNF = new DevExpress.XtraEditors.TextEdit();
      this.lblNumeroNF = new System.Windows.Forms.Label();
      this.tbCEPEmitente = new DevExpress.XtraEditors.TextEdit();
      this.label5 = new System.Windows.Forms.Label();
      this.tbCpfCnpjEmitente = new DevExpress.XtraEditors.TextEdit();
      this.label4 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.tbIeEmitente = new DevExpress.XtraEditors.TextEdit();
      this.lblIeEmitente = new System.Windows.Forms.Label();
      this.tbUFEmitente = new DevExpress.XtraEditors.ComboBoxEdit();
      this.lblUfEmitente = new System.Windows.Forms.Label();
      this.tbNomeEmitente = new DevExpress.XtraEditors.TextEdit();
      this.lblNomeEmitente = new System.Windows.Forms.Label();
      this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
      this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
      this.cbTipoNF = new DevExpress.XtraEditors.ComboBoxEdit();
      this.cbModelo = new DevExpress.XtraEditors.ComboBoxEdit();
      ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcDados)).BeginInit();
      this.gcDados.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbNumeroNF.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbCEPEmitente.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbCpfCnpjEmitente.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbIeEmitente.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbUFEmitente.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbNomeEmitente.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbTipoNF.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbModelo.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // imgLogo
      // 
      this.imgLogo.Size = new System.Drawing.Size(481, 45);
      // 
      // gcDados
      // 
      this.gcDados.Controls.Add(this.tbNumeroNF);
      this.gcDados.Controls.Add(this.lblNumeroNF);
      this.gcDados.Controls.Add(this.tbCEPEmitente);
      this.gcDados.Controls.Add(this.label5);
      this.gcDados.Controls.Add(this.tbCpfCnpjEmitente);
      this.gcDados.Controls.Add(this.label4);
      this.gcDados.Controls.Add(this.label3);
      this.gcDados.Controls.Add(this.label2);
      this.gcDados.Controls.Add(this.tbIeEmitente);
      this.gcDados.Controls.Add(this.lblIeEmitente);
      this.gcDados.Controls.Add(this.tbUFEmitente);
      this.gcDados.Controls.Add(this.lblUfEmitente);
      this.gcDados.Controls.Add(this.tbNomeEmitente);
      this.gcDados.Controls.Add(this.lblNomeEmitente);
      this.gcDados.Controls.Add(this.cbTipoNF);
      this.gcDados.Controls.Add(this.cbModelo);
      this.gcDados.Location = new System.Drawing.Point(0, 144);
      this.gcDados.Name = "gcDados";
      this.gcDados.Size = new System.Drawing.Size(481, 154);
      this.gcDados.TabIndex = 54;
      this.gcDados.Text = "Dados";
      // 
      // tbNumeroNF
      // 
      this.tbNumeroNF.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Numero", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.tbNumeroNF.EnterMoveNextControl = true;
      this.tbNumeroNF.Location = new System.Drawing.Point(103, 5);
      this.tbNumeroNF.Name = "tbNumeroNF";
      this.tbNumeroNF.Properties.Mask.EditMask = "d";
      this.tbNumeroNF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.tbNumeroNF.Size = new System.Drawing.Size(143, 20);
      this.tbNumeroNF.TabIndex = 0;
      this.tbNumeroNF.Tag = "Número da nota";
      // 
      // lblNumeroNF
      // 
      this.lblNumeroNF.AutoSize = true;
      this.lblNumeroNF.Location = new System.Drawing.Point(27, 9);
      this.lblNumeroNF.Name = "lblNumeroNF";
      this.lblNumeroNF.Size = new System.Drawing.Size(66, 13);
      this.lblNumeroNF.TabIndex = 40;
      this.lblNumeroNF.Text = "Número NF";
      // 
      // tbCEPEmitente
      // 
      this.tbCEPEmitente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Emitente.CEP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.tbCEPEmitente.EnterMoveNextControl = true;
      this.tbCEPEmitente.Location = new System.Drawing.Point(117, 129);
      this.tbCEPEmitente.Name = "tbCEPEmitente";
      this.tbCEPEmitente.Properties.Mask.EditMask = "00000-999";
      this.tbCEPEmitente.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
      this.tbCEPEmitente.Size = new System.Drawing.Size(59, 20);
      this.tbCEPEmitente.TabIndex = 5;
      this.tbCEPEmitente.Tag = "CEP:";
      this.tbCEPEmitente.EditValueChanged += new System.EventHandler(this.tbCEPEmitente_EditValueChanged);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(76, 132);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(30, 13);
      this.label5.TabIndex = 47;
      this.label5.Text = "CEP:";
      // 
      // tbCpfCnpjEmitente
      // 
      this.tbCpfCnpjEmitente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Cnpj", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.tbCpfCnpjEmitente.EnterMoveNextControl = true;
      this.tbCpfCnpjEmitente.Location = new System.Drawing.Point(103, 56);
      this.tbCpfCnpjEmitente.Name = "tbCpfCnpjEmitente";
      this.tbCpfCnpjEmitente.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
      this.tbCpfCnpjEmitente.Size = new System.Drawing.Size(143, 20);
      this.tbCpfCnpjEmitente.TabIndex = 2;
      this.tbCpfCnpjEmitente.Tag = "Documento CPF:";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(23, 59);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(83, 13);
      this.label4.TabIndex = 45;
      this.label4.Text = "Documento CPF:";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(29, 9);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(77, 13);
      this.label3.TabIndex = 44;
      this.label3.Text = "Serie";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(52, 84);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(54, 13);
      this.label2.TabIndex = 43;
      this.label2.Text = "Cnpj";
      // 
      // tbIeEmitente
      // 
      this.tbIeEmitente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Emitente.Ie", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.tbIeEmitente.EnterMoveNextControl = true;
      this.tbIeEmitente.Location = new System.Drawing.Point(103, 31);
      this.tbIeEmitente.Name = "tbIeEmitente";
      this.tbIeEmitente.Properties.Mask.EditMask = "\\d{0,14}";
      this.tbIeEmitente.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.tbIeEmitente.Size = new System.Drawing.Size(226, 20);
      this.tbIeEmitente.TabIndex = 1;
      this.tbIeEmitente.Tag = "Insc Est:";
      // 
      // lblIeEmitente
      // 
      this.lblIeEmitente.AutoSize = true;
      this.lblIeEmitente.Location = new System.Drawing.Point(62, 35);
      this.lblIeEmitente.Name = "lblIeEmitente";
      this.lblIeEmitente.Size = new System.Drawing.Size(44, 13);
      this.lblIeEmitente.TabIndex = 40;
      this.lblIeEmitente.Text = "Insc Est:";
      // 
      // tbUFEmitente
      // 
      this.tbUFEmitente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "UF", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.tbUFEmitente.EnterMoveNextControl = true;
      this.tbUFEmitente.Location = new System.Drawing.Point(342, 129);
      this.tbUFEmitente.Name = "tbUFEmitente";
      this.tbUFEmitente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.tbUFEmitente.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.tbUFEmitente.Size = new System.Drawing.Size(143, 20);
      this.tbUFEmitente.TabIndex = 6;
      this.tbUFEmitente.Tag = "UF";
      // 
      // lblUfEmitente
      // 
      this.lblUfEmitente.AutoSize = true;
      this.lblUfEmitente.Location = new System.Drawing.Point(309, 132);
      this.lblUfEmitente.Name = "lblUfEmitente";
      this.lblUfEmitente.Size = new System.Drawing.Size(27, 13);
      this.lblUfEmitente.TabIndex = 7;
      this.lblUfEmitente.Text = "UF";
      // 
      // tbNomeEmitente
      // 
      this.tbNomeEmitente.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Emitente.Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.tbNomeEmitente.EnterMoveNextControl = true;
      this.tbNomeEmitente.Location = new System.Drawing.Point(103, 105);
      this.tbNomeEmitente.Name = "tbNomeEmitente";
      this.tbNomeEmitente.Properties.Mask.EditMask = ".{0,60}";
      this.tbNomeEmitente.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.tbNomeEmitente.Size = new System.Drawing.Size(358, 20);
      this.tbNomeEmitente.TabIndex = 4;
      this.tbNomeEmitente.Tag = "Razão Social";
      // 
      // lblNomeEmitente
      // 
      this.lblNomeEmitente.AutoSize = true;
      this.lblNomeEmitente.Location = new System.Drawing.Point(42, 108);
      this.lblNomeEmitente.Name = "lblNomeEmitente";
      this.lblNomeEmitente.Size = new System.Drawing.Size(64, 13);
      this.lblNomeEmitente.TabIndex = 5;
      this.lblNomeEmitente.Text = "Razão Social";
      // 
      // btnSalvar
      // 
      this.btnSalvar.Image = global::Gestor.Properties.Resources.Salvar;
      this.btnSalvar.Location = new System.Drawing.Point(299, 413);
      this.btnSalvar.Name = "btnSalvar";
      this.btnSalvar.Size = new System.Drawing.Size(78, 30);
      this.btnSalvar.TabIndex = 2;
      this.btnSalvar.Text = "&Salvar";
      this.btnSalvar.Click += new System.EventHandler(this.BtnSalvarClick);
      // 
      // btnCancelar
      // 
      this.btnCancelar.Image = global::Gestor.Properties.Resources.Cancelar;
      this.btnCancelar.Location = new System.Drawing.Point(383, 413);
      this.btnCancelar.Name = "btnCancelar";
      this.btnCancelar.Size = new System.Drawing.Size(98, 30);
      this.btnCancelar.TabIndex = 3;
      this.btnCancelar.Text = "&Cancelar";
      this.btnCancelar.Click += new System.EventHandler(this.BtnCancelarClick);
      // 
      // cbTipoNF
      // 
      this.cbTipoNF.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Tipo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.cbTipoNF.EnterMoveNextControl = true;
      this.cbTipoNF.Location = new System.Drawing.Point(103, 31);
      this.cbTipoNF.Name = "cbTipoNF";
      this.cbTipoNF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbTipoNF.Properties.Items.AddRange(new object[] {
            "0 - Normal",
            "1 - Retorno simbólico de  venda para industrialização"});
      this.cbTipoNF.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cbTipoNF.Size = new System.Drawing.Size(190, 20);
      this.cbTipoNF.TabIndex = 10;
      this.cbTipoNF.Tag = "Tipo de documento";
      this.cbTipoNF.SelectedIndexChanged += new System.EventHandler(this.cbTipoNF_SelectedIndexChanged);
      // 
      // cbModelo
      // 
      this.cbModelo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Serie", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.cbModelo.EnterMoveNextControl = true;
      this.cbModelo.Location = new System.Drawing.Point(103, 5);
      this.cbModelo.Name = "cbModelo";
      this.cbModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbModelo.Properties.Items.AddRange(new object[] {
            "55",
            "01"});
      this.cbModelo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cbModelo.Size = new System.Drawing.Size(145, 20);
      this.cbModelo.TabIndex = 37;
      this.cbModelo.Tag = "Serie";
      // 
      // bindingSource
      // 
      this.bindingSource.DataSource = typeof(Gestor.Modelos.NotaFiscalReferenciada);
      // 
      // frmNotaFiscalRefProdutor
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.ClientSize = new System.Drawing.Size(481, 449);
      this.Controls.Add(this.btnCancelar);
      this.Controls.Add(this.btnSalvar);
      this.Controls.Add(this.gcDados);
      this.KeyPreview = true;
      this.Name = "frmNotaFiscalRefProdutor";
      this.Text = "Nota Fiscal Referência";
      this.Load += new System.EventHandler(this.frmNotaFiscalRefProdutor_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmNotaFiscalRefProdutor_KeyDown);
      this.Controls.SetChildIndex(this.imgLogo, 0);
      this.Controls.SetChildIndex(this.gcDados, 0);
      this.Controls.SetChildIndex(this.btnSalvar, 0);
      this.Controls.SetChildIndex(this.btnCancelar, 0);
      ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcDados)).EndInit();
      this.gcDados.ResumeLayout(false);
      this.gcDados.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbNumeroNF.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbCEPEmitente.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbCpfCnpjEmitente.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbIeEmitente.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbUFEmitente.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbNomeEmitente.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbTipoNF.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbModelo.Properties)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraEditors.GroupControl gcDados;
    private DevExpress.XtraEditors.ComboBoxEdit tbUFEmitente;
    private System.Windows.Forms.Label lblUfEmitente;
    private DevExpress.XtraEditors.TextEdit tbNomeEmitente;
    private System.Windows.Forms.Label lblNomeEmitente;
    private System.Windows.Forms.BindingSource bindingSource;
    private System.Windows.Forms.Label lblNumeroNF;
    private DevExpress.XtraEditors.TextEdit tbNumeroNF;
    private DevExpress.XtraEditors.TextEdit tbCEPEmitente;
    private System.Windows.Forms.Label label5;
    private DevExpress.XtraEditors.TextEdit tbCpfCnpjEmitente;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label2;
    private DevExpress.XtraEditors.TextEdit tbIeEmitente;
    private System.Windows.Forms.Label lblIeEmitente;
    private DevExpress.XtraEditors.SimpleButton btnSalvar;
    private DevExpress.XtraEditors.SimpleButton btnCancelar;
    private DevExpress.XtraEditors.ComboBoxEdit cbTipoNF;
    private DevExpress.XtraEditors.ComboBoxEdit cbModelo;
    }
}
