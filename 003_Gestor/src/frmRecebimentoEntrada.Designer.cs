using Gestor.Modelos;
using System.Windows.Forms;

namespace Gestor
{
    partial class frmRecebimentoEntrada
    {
        System.ComponentModel.IContainer components = null;
        DevExpress.XtraEditors.SimpleButton btnOk;
        DevExpress.XtraEditors.SimpleButton btnCancelar;
        DevExpress.XtraEditors.TextEdit labelControl6;
        System.Windows.Forms.Label label2;
        DevExpress.XtraEditors.LookUpEdit luContaReceber;
        System.Windows.Forms.Label labelControl1;
        DevExpress.XtraEditors.TextEdit txtDiferenca;
        System.Windows.Forms.Label lbldiferenca;
        DevExpress.XtraEditors.TextEdit txtDocumento;
        System.Windows.Forms.Label labelControl7;
        DevExpress.XtraEditors.TextEdit txtDocRecebimento;
        System.Windows.Forms.Label labelControl9;
        System.Windows.Forms.Label lbValor;
        System.Windows.Forms.Label labelControl13;
        System.Windows.Forms.Label labelControl18;
        System.Windows.Forms.Label labelControl20;
        System.Windows.Forms.Label labelControl19;
        System.Windows.Forms.Label labelControl21;
        private System.Windows.Forms.BindingSource tituloBindingSource;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) { components.Dispose(); }
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new Label();
            this.luContaReceber = new DevExpress.XtraEditors.LookUpEdit();
            this.tituloBindingSource = new BindingSource(this.components);
            this.labelControl1 = new Label();
            this.txtDiferenca = new DevExpress.XtraEditors.TextEdit();
            this.lbldiferenca = new Label();
            this.txtDocumento = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new Label();
            this.txtDocRecebimento = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new Label();
            this.lbValor = new Label();
            this.labelControl13 = new Label();
            this.labelControl18 = new Label();
            this.labelControl20 = new Label();
            this.labelControl19 = new Label();
            this.labelControl21 = new Label();

            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelControl6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luContaReceber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tituloBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiferenca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocRecebimento.Properties)).BeginInit();
            this.SuspendLayout();
            this.imgLogo.Size = new System.Drawing.Size(202, 104);
            this.btnOk.Image = global::Gestor.Properties.Resources.ok;
            this.btnOk.Location = new System.Drawing.Point(531, 208);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(122, 56);
            this.btnOk.TabIndex = 22;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);

            this.btnCancelar.Image = global::Gestor.Properties.Resources.cancel;
            this.btnCancelar.Location = new System.Drawing.Point(659, 208);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(124, 56);
            this.btnCancelar.TabIndex = 24;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);

            this.labelControl6.Location = new System.Drawing.Point(531, 178);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.labelControl6.Properties.Appearance.Options.UseFont = true;
            this.labelControl6.Properties.ReadOnly = true;
            this.labelControl6.Size = new System.Drawing.Size(120, 30);
            this.labelControl6.TabIndex = 60;
            this.labelControl6.TabStop = false;

            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label2.Location = new System.Drawing.Point(16, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(139, 34);
            this.label2.TabIndex = 2;
            this.label2.Text = "Conta a receber";

            this.luContaReceber.EnterMoveNextControl = true;
            this.luContaReceber.Location = new System.Drawing.Point(151, 86);
            this.luContaReceber.Name = "luContaReceber";
            this.luContaReceber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.luContaReceber.Properties.Appearance.Options.UseFont = true;
            this.luContaReceber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.luContaReceber.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Conta a receber") });
            this.luContaReceber.Properties.DataSource = this.tituloBindingSource;
            this.luContaReceber.Properties.DisplayMember = nameof(Titulo.Descricao);
            this.luContaReceber.Properties.ValueMember = "Self";
            this.luContaReceber.Size = new System.Drawing.Size(258, 28);
            this.luContaReceber.TabIndex = 0;

            this.tituloBindingSource.DataSource = typeof(Titulo);

            this.labelControl1.AutoSize = true;
            this.labelControl1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.labelControl1.Location = new System.Drawing.Point(431, 254);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size( 71, 34);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "Diferença";

            this.txtDiferenca.Location = new System.Drawing.Point(531, 254);
            this.txtDiferenca.Name = "txtDiferenca";
            this.txtDiferenca.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txtDiferenca.Properties.Appearance.Options.UseFont = true;
            this.txtDiferenca.Properties.DisplayFormat.FormatString = "c2";
            this.txtDiferenca.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDiferenca.Properties.EditFormat.FormatString = "c2";
            this.txtDiferenca.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDiferenca.Properties.Mask.EditMask = "c2";
            this.txtDiferenca.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDiferenca.Properties.ReadOnly = true;
            this.txtDiferenca.Size = new System.Drawing.Size(120, 28);
            this.txtDiferenca.TabIndex = 13;
            this.txtDiferenca.TabStop = false;

            this.lbldiferenca.AutoSize = true;
            this.lbldiferenca.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lbldiferenca.Location = new System.Drawing.Point(431, 176);
            this.lbldiferenca.Name = "lbldiferenca";
            this.lbldiferenca.Size = new System.Drawing.Size(45, 34);
            this.lbldiferenca.TabIndex = 57;
            this.lbldiferenca.Text = "60,00";

            this.txtDocumento.EnterMoveNextControl = true;
            this.txtDocumento.Location = new System.Drawing.Point(431, 86);
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txtDocumento.Properties.Appearance.Options.UseFont = true;
            this.txtDocumento.Properties.DisplayFormat.FormatString = "c2";
            this.txtDocumento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDocumento.Properties.EditFormat.FormatString = "c2";
            this.txtDocumento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDocumento.Properties.Mask.EditMask = "c2";
            this.txtDocumento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDocumento.Size = new System.Drawing.Size(188, 28);
            this.txtDocumento.TabIndex = 1;
            this.txtDocumento.TextChanged += new System.EventHandler(this.labelControl17_TextChanged);

            this.labelControl7.AutoSize = true;
            this.labelControl7.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.labelControl7.Location = new System.Drawing.Point(431, 139);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(75, 30);
            this.labelControl7.TabIndex = 59;
            this.labelControl7.Text = "Subtotal";

            this.txtDocRecebimento.EnterMoveNextControl = true;
            this.txtDocRecebimento.Location = new System.Drawing.Point(151, 44);
            this.txtDocRecebimento.Name = "txtDocRecebimento";
            this.txtDocRecebimento.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txtDocRecebimento.Properties.Appearance.Options.UseFont = true;
            this.txtDocRecebimento.Properties.DisplayFormat.FormatString = "c2";
            this.txtDocRecebimento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDocRecebimento.Properties.Mask.EditMask = "n2";
            this.txtDocRecebimento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDocRecebimento.Properties.ReadOnly = true;
            this.txtDocRecebimento.Size = new System.Drawing.Size(336, 28);
            this.txtDocRecebimento.TabIndex = 79;
            this.txtDocRecebimento.TabStop = false;

            this.labelControl9.AutoSize = true;
            this.labelControl9.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.labelControl9.Location = new System.Drawing.Point(16, 44);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(139, 34);
            this.labelControl9.TabIndex = 78;
            this.labelControl9.Text = "Recebimento";

            this.lbValor.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lbValor.Location = new System.Drawing.Point(31, 203);
            this.lbValor.Name = "lbValor";
            this.lbValor.Size = new System.Drawing.Size(136, 30);
            this.lbValor.TabIndex = 95;
            this.lbValor.Text = "-";

            this.labelControl13.AutoSize = true;
            this.labelControl13.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.labelControl13.Location = new System.Drawing.Point(31, 166);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(136, 30);
            this.labelControl13.TabIndex = 94;
            this.labelControl13.Text = "Venda";

            this.labelControl18.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.labelControl18.Location = new System.Drawing.Point(168, 166);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.RightToLeft = RightToLeft.Yes;
            this.labelControl18.Size = new System.Drawing.Size(115, 30);
            this.labelControl18.TabIndex = 96;
            this.labelControl18.Text = "-";

            this.labelControl20.AutoSize = true;
            this.labelControl20.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.labelControl20.Location = new System.Drawing.Point(284, 166);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(113, 30);
            this.labelControl20.TabIndex = 98;
            this.labelControl20.Text = "Cliente";

            this.labelControl19.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.labelControl19.Location = new System.Drawing.Point(168, 203);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.RightToLeft = RightToLeft.Yes;
            this.labelControl19.Size = new System.Drawing.Size(115, 30);
            this.labelControl19.TabIndex = 97;
            this.labelControl19.Text = "0,00";

            this.labelControl21.AutoSize = true;
            this.labelControl21.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.labelControl21.Location = new System.Drawing.Point(284, 203);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(113, 30);
            this.labelControl21.TabIndex = 99;
            this.labelControl21.Text = "Total";

            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.ClientSize = new System.Drawing.Size(965, 278);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.lbValor);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.luContaReceber);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtDiferenca);
            this.Controls.Add(this.lbldiferenca);
            this.Controls.Add(this.txtDocumento);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.txtDocRecebimento);
            this.Controls.Add(this.labelControl9);
            this.Name = "frmRecebimentoVenda";
            this.Text = "Recebimento de venda pdv";
            this.Load += new System.EventHandler(this.frmRecebimentoVenda_Load);
            this.Controls.SetChildIndex(this.imgLogo, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.txtDocRecebimento, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.txtDocumento, 0);
            this.Controls.SetChildIndex(this.lbldiferenca, 0);
            this.Controls.SetChildIndex(this.txtDiferenca, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.luContaReceber, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.labelControl20, 0);
            this.Controls.SetChildIndex(this.labelControl18, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.Controls.SetChildIndex(this.lbValor, 0);
            this.Controls.SetChildIndex(this.labelControl21, 0);
            this.Controls.SetChildIndex(this.labelControl19, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelControl6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luContaReceber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tituloBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiferenca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocRecebimento.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
