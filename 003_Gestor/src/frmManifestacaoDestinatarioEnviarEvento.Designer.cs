using System.Drawing;
using System.Windows.Forms;

namespace Gestor
{
    partial class frmManifestacaoDestinatarioEnviarEvento
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblDataEmissao;
        private DevExpress.XtraEditors.ComboBoxEdit cboTipoEvento;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.MemoEdit memJustificativa;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnEnviar;
        private System.Windows.Forms.Panel pnlDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private System.Windows.Forms.PictureBox picIcone;

        /// <summary>
        /// Limpar todos os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblDataEmissao = new System.Windows.Forms.Label();
            this.cboTipoEvento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.memJustificativa = new DevExpress.XtraEditors.MemoEdit();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnviar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlDescricao = new System.Windows.Forms.Panel();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.picIcone = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoEvento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memJustificativa.Properties)).BeginInit();
            this.pnlDescricao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcone)).BeginInit();
            this.SuspendLayout();

            // imgLogo
            this.imgLogo.Margin = new Padding(3);
            this.imgLogo.Size = new Size(150, 65);

            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(17, 98);
            this.label1.Margin = new Padding(3, 3, 3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(192, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Selecione o tipo de manifestação do destinatário:";

            // label2
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(17, 272);
            this.label2.Margin = new Padding(3, 3, 3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new Size(96, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Justificativa (DFeMon):";

            // label3
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(17, 132);
            this.label3.Margin = new Padding(3, 3, 3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new Size(105, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Descrição do Evento:";

            // label5
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(14, 174);
            this.label5.Margin = new Padding(3, 3, 3, 3);
            this.label5.Name = "label5";
            this.label5.Size = new Size(168, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Emitente da NF-e (DFeMon):";

            // label6
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(12, 196);
            this.label6.Margin = new Padding(3, 3, 3, 3);
            this.label6.Name = "label6";
            this.label6.Size = new Size(172, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Chave de acesso da NF-e (DFeMon):";

            // lblDataEmissao
            this.lblDataEmissao.AutoSize = true;
            this.lblDataEmissao.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDataEmissao.Location = new Point(12, 218);
            this.lblDataEmissao.Margin = new Padding(3, 3, 3, 3);
            this.lblDataEmissao.Name = "lblDataEmissao";
            this.lblDataEmissao.Size = new Size(172, 13);
            this.lblDataEmissao.TabIndex = 6;
            this.lblDataEmissao.Text = "Data de Emissão:";

            // cboTipoEvento
            this.cboTipoEvento.EditValue = "Confirmação da Operação em lote";
            this.cboTipoEvento.Location = new Point(213, 95);
            this.cboTipoEvento.Margin = new Padding(3);
            this.cboTipoEvento.Name = "comboBoxEdit1";
            this.cboTipoEvento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.cboTipoEvento.Properties.Items.AddRange(new object[]
            {
                "Confirmação da Operação em lote",
                "Ciência da Operação",
                "Confirmação da Operação",
                "Desconhecimento da Operação",
                "Operação não Realizada"
            });
            this.cboTipoEvento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTipoEvento.Size = new Size(365, 20);
            this.cboTipoEvento.TabIndex = 1;
            this.cboTipoEvento.SelectedIndexChanged += new System.EventHandler(this.cboTipoEvento_SelectedIndexChanged);

            // label7
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(17, 239);
            this.label7.Margin = new Padding(3, 3, 3, 3);
            this.label7.Name = "label7";
            this.label7.Size = new Size(105, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Descrição do Evento:";

            // label11
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(16, 155);
            this.label11.Margin = new Padding(3, 3, 3, 3);
            this.label11.Name = "label11";
            this.label11.Size = new Size(178, 13);
            this.label11.TabIndex = 9;
            this.label11.Text = "Data de emissão da NF-e (DFeMon):";

            // memJustificativa
            this.memJustificativa.Enabled = false;
            this.memJustificativa.Location = new Point(30, 285);
            this.memJustificativa.Margin = new Padding(3);
            this.memJustificativa.Name = "memoEdit1";
            this.memJustificativa.Size = new Size(548, 124);
            this.memJustificativa.TabIndex = 8;

            // btnCancelar
            this.btnCancelar.Image = global::Gestor.Properties.Resources.cancel_16x16;
            this.btnCancelar.Location = new Point(460, 425);
            this.btnCancelar.Margin = new Padding(3);
            this.btnCancelar.Name = "simpleButton1";
            this.btnCancelar.Size = new Size(118, 23);
            this.btnCancelar.TabIndex = 10;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);

            // btnEnviar
            this.btnEnviar.Image = global::Gestor.Properties.Resources.apply_16x16;
            this.btnEnviar.Location = new Point(336, 425);
            this.btnEnviar.Margin = new Padding(3);
            this.btnEnviar.Name = "simpleButton2";
            this.btnEnviar.Size = new Size(118, 23);
            this.btnEnviar.TabIndex = 11;
            this.btnEnviar.Text = "Enviar Evento";
            this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);

            // pnlDescricao
            this.pnlDescricao.BackColor = Color.FromArgb(255, 255, 192);
            this.pnlDescricao.BorderStyle = BorderStyle.FixedSingle;
            this.pnlDescricao.Controls.Add(this.lblDescricao);
            this.pnlDescricao.Controls.Add(this.picIcone);
            this.pnlDescricao.Location = new Point(8, 410);
            this.pnlDescricao.Margin = new Padding(3);
            this.pnlDescricao.Name = "panel1";
            this.pnlDescricao.Size = new Size(559, 40);
            this.pnlDescricao.TabIndex = 12;

            // lblDescricao
            this.lblDescricao.AllowHtmlString = true;
            this.lblDescricao.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.lblDescricao.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDescricao.Location = new Point(47, 0);
            this.lblDescricao.Margin = new Padding(3);
            this.lblDescricao.Name = "label1";
            this.lblDescricao.Size = new Size(465, 30);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "...";
            this.lblDescricao.Click += new System.EventHandler(this.lblDescricao_Click);

            // picIcone
            this.picIcone.BackgroundImageLayout = ImageLayout.Center;
            this.picIcone.Image = global::Gestor.Properties.Resources.delete_16x16;
            this.picIcone.Location = new Point(512, 12);
            this.picIcone.Margin = new Padding(3);
            this.picIcone.Name = "delete_16x16PictureBox";
            this.picIcone.Size = new Size(40, 21);
            this.picIcone.TabIndex = 1;
            this.picIcone.TabStop = false;

            // frmManifestacaoDestinatarioEnviarEvento
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(583, 459);
            this.Controls.Add(this.pnlDescricao);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnEnviar);
            this.Controls.Add(this.memJustificativa);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cboTipoEvento);
            this.Controls.Add(this.lblDataEmissao);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Margin = new Padding(3);
            this.Name = "EnviarEventoDestinatarioDeNotaFiscaisFrm";
            this.Text = "Manifestação para a nota fiscal";
            this.KeyUp += new KeyEventHandler(this.frmManifestacaoDestinatarioEnviarEvento_KeyUp);
            this.Controls.SetChildIndex(this.imgLogo, 0);
            this.Controls.SetChildIndex(this.label1, 1);
            this.Controls.SetChildIndex(this.label2, 2);
            this.Controls.SetChildIndex(this.label3, 3);
            this.Controls.SetChildIndex(this.label5, 4);
            this.Controls.SetChildIndex(this.label6, 5);
            this.Controls.SetChildIndex(this.lblDataEmissao, 6);
            this.Controls.SetChildIndex(this.cboTipoEvento, 7);
            this.Controls.SetChildIndex(this.label7, 8);
            this.Controls.SetChildIndex(this.label11, 9);
            this.Controls.SetChildIndex(this.memJustificativa, 10);
            this.Controls.SetChildIndex(this.btnEnviar, 11);
            this.Controls.SetChildIndex(this.btnCancelar, 12);
            this.Controls.SetChildIndex(this.pnlDescricao, 13);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoEvento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memJustificativa.Properties)).EndInit();
            this.pnlDescricao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picIcone)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
