namespace Gestor
{
    partial class frmAlterarJurosMulta
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblJuros = new System.Windows.Forms.Label();
            this.ceEditarJuros = new DevExpress.XtraEditors.TextEdit();
            this.ceEditarMulta = new DevExpress.XtraEditors.TextEdit();
            this.lblMulta = new System.Windows.Forms.Label();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.ceJuros = new DevExpress.XtraEditors.CheckEdit();
            this.ceMulta = new DevExpress.XtraEditors.CheckEdit();
            this.lblTipoCalculo = new System.Windows.Forms.Label();
            this.luTipoCalculo = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceEditarJuros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceEditarMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceJuros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luTipoCalculo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imgLogo
            // 
            this.imgLogo.Margin = new System.Windows.Forms.Padding(4);
            this.imgLogo.Size = new System.Drawing.Size(70, 70);
            // 
            // lblJuros
            // 
            this.lblJuros.AutoSize = true;
            this.lblJuros.Location = new System.Drawing.Point(90, 60);
            this.lblJuros.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblJuros.Name = "lblJuros";
            this.lblJuros.Size = new System.Drawing.Size(36, 13);
            this.lblJuros.TabIndex = 2;
            this.lblJuros.Text = "Juros:";
            // 
            // ceEditarJuros
            // 
            this.ceEditarJuros.Location = new System.Drawing.Point(115, 77);
            this.ceEditarJuros.Margin = new System.Windows.Forms.Padding(3);
            this.ceEditarJuros.Name = "ceEditarJuros";
            this.ceEditarJuros.Properties.DisplayFormat.FormatString = "n2";
            this.ceEditarJuros.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceEditarJuros.Properties.EditFormat.FormatString = "n2";
            this.ceEditarJuros.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceEditarJuros.Properties.Mask.EditMask = "n2";
            this.ceEditarJuros.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ceEditarJuros.Size = new System.Drawing.Size(90, 20);
            this.ceEditarJuros.TabIndex = 4;
            // 
            // ceEditarMulta
            // 
            this.ceEditarMulta.Location = new System.Drawing.Point(240, 77);
            this.ceEditarMulta.Margin = new System.Windows.Forms.Padding(3);
            this.ceEditarMulta.Name = "ceEditarMulta";
            this.ceEditarMulta.Properties.DisplayFormat.FormatString = "n2";
            this.ceEditarMulta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceEditarMulta.Properties.EditFormat.FormatString = "n2";
            this.ceEditarMulta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceEditarMulta.Properties.Mask.EditMask = "n2";
            this.ceEditarMulta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ceEditarMulta.Size = new System.Drawing.Size(85, 20);
            this.ceEditarMulta.TabIndex = 7;
            // 
            // lblMulta
            // 
            this.lblMulta.AutoSize = true;
            this.lblMulta.Location = new System.Drawing.Point(215, 60);
            this.lblMulta.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMulta.Name = "lblMulta";
            this.lblMulta.Size = new System.Drawing.Size(36, 13);
            this.lblMulta.TabIndex = 5;
            this.lblMulta.Text = "Multa:";
            // 
            // btnSalvar
            // 
            this.btnSalvar.Image = global::Gestor.Properties.Resources.Salvar;
            this.btnSalvar.Location = new System.Drawing.Point(140, 115);
            this.btnSalvar.Margin = new System.Windows.Forms.Padding(3);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 28);
            this.btnSalvar.TabIndex = 8;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Image = global::Gestor.Properties.Resources.Cancelar;
            this.btnCancelar.Location = new System.Drawing.Point(235, 115);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(3);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(90, 28);
            this.btnCancelar.TabIndex = 9;
            this.btnCancelar.Text = "Cancelar";
            // 
            // ceJuros
            // 
            this.ceJuros.Location = new System.Drawing.Point(90, 77);
            this.ceJuros.Margin = new System.Windows.Forms.Padding(3);
            this.ceJuros.Name = "ceJuros";
            this.ceJuros.Properties.Caption = "";
            this.ceJuros.Size = new System.Drawing.Size(20, 19);
            this.ceJuros.TabIndex = 3;
            this.ceJuros.CheckedChanged += new System.EventHandler(this.ceJuros_CheckedChanged);
            // 
            // ceMulta
            // 
            this.ceMulta.Location = new System.Drawing.Point(215, 77);
            this.ceMulta.Margin = new System.Windows.Forms.Padding(3);
            this.ceMulta.Name = "ceMulta";
            this.ceMulta.Properties.Caption = "";
            this.ceMulta.Size = new System.Drawing.Size(20, 19);
            this.ceMulta.TabIndex = 6;
            this.ceMulta.CheckedChanged += new System.EventHandler(this.ceMulta_CheckedChanged);
            // 
            // lblTipoCalculo
            // 
            this.lblTipoCalculo.AutoSize = true;
            this.lblTipoCalculo.Location = new System.Drawing.Point(90, 15);
            this.lblTipoCalculo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTipoCalculo.Name = "lblTipoCalculo";
            this.lblTipoCalculo.Size = new System.Drawing.Size(85, 13);
            this.lblTipoCalculo.TabIndex = 0;
            this.lblTipoCalculo.Text = "Tipo de Cálculo:";
            // 
            // luTipoCalculo
            // 
            this.luTipoCalculo.Location = new System.Drawing.Point(90, 32);
            this.luTipoCalculo.Margin = new System.Windows.Forms.Padding(3);
            this.luTipoCalculo.Name = "luTipoCalculo";
            this.luTipoCalculo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject1, "Limpar", "Limpar", null, true)});
            this.luTipoCalculo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.luTipoCalculo.Properties.DisplayFormat.FormatString = "n2";
            this.luTipoCalculo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.luTipoCalculo.Properties.EditFormat.FormatString = "n2";
            this.luTipoCalculo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.luTipoCalculo.Properties.NullText = "";
            this.luTipoCalculo.Properties.ShowHeader = false;
            this.luTipoCalculo.Size = new System.Drawing.Size(235, 20);
            this.luTipoCalculo.TabIndex = 1;
            // 
            // frmAlterarJurosMulta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(340, 155);
            this.Controls.Add(this.lblTipoCalculo);
            this.Controls.Add(this.ceMulta);
            this.Controls.Add(this.ceJuros);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.ceEditarMulta);
            this.Controls.Add(this.lblMulta);
            this.Controls.Add(this.ceEditarJuros);
            this.Controls.Add(this.lblJuros);
            this.Controls.Add(this.luTipoCalculo);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmAlterarJurosMulta";
            this.Text = "Alterar Juros e Multa";
            this.Shown += new System.EventHandler(this.FrmEditarJurosMulta_Shown);
            this.Load += new System.EventHandler(this.FrmEditarJurosMulta_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmEditarDesconto_KeyDown);
            this.Controls.SetChildIndex(this.luTipoCalculo, 0);
            this.Controls.SetChildIndex(this.imgLogo, 0);
            this.Controls.SetChildIndex(this.lblJuros, 0);
            this.Controls.SetChildIndex(this.ceEditarJuros, 0);
            this.Controls.SetChildIndex(this.lblMulta, 0);
            this.Controls.SetChildIndex(this.ceEditarMulta, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnSalvar, 0);
            this.Controls.SetChildIndex(this.ceJuros, 0);
            this.Controls.SetChildIndex(this.ceMulta, 0);
            this.Controls.SetChildIndex(this.lblTipoCalculo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceEditarJuros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceEditarMulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceJuros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luTipoCalculo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblJuros;
        private DevExpress.XtraEditors.TextEdit ceEditarJuros;
        private DevExpress.XtraEditors.TextEdit ceEditarMulta;
        private System.Windows.Forms.Label lblMulta;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.CheckEdit ceJuros;
        private DevExpress.XtraEditors.CheckEdit ceMulta;
        private System.Windows.Forms.Label lblTipoCalculo;
        private DevExpress.XtraEditors.LookUpEdit luTipoCalculo;
    }
}
