/*
 * A data-entry window for a Boleto record. InitializeComponent binds text editors through the
 * inherited bsDados source to Banco, DVAgencia, NumeroConvenio, DVNumero and Carteira; the two
 * account editors have no binding. TravarDestravarCampos defers to the base window, then applies
 * an access-bit check. Each method logs any exception with its arguments and rethrows it.
 */
namespace Gestor
{
    using DevExpress.XtraEditors;
    using Gestor.Modelos;
    using Gestor.Padrao;
    using Singletons;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmBoleto : JanelaPadrao
    {
        private IContainer components;
        private Label label1;
        private TextEdit bancoTextEdit;
        private Label label2;
        private TextEdit agenciaTextEdit;
        private Label label3;
        private TextEdit numeroTextEdit;
        private Label label4;
        private TextEdit digitoVerificadorTextEdit;
        private Label label5;
        private TextEdit contaTextEdit;
        private Label label6;
        private TextEdit digitoVerificadorContaTextEdit;
        private Label label7;
        private TextEdit carteiraTextEdit;

        public frmBoleto()
        {
            this.InitializeComponent();
        }

        public override void TravarDestravarCampos(bool travar)
        {
            try
            {
                base.TravarDestravarCampos(travar);
                // Passes true only when bit 0x400 of Acesso is set, whatever travar is: Acesso
                // 0x401 gives true, 0x3FF gives false.
                SingletonHolder01913.SetEnabled(this, (base.Acesso & 0x400) != 0);
            }
            catch (Exception exception)
            {
                ExceptionLogger.LogSetterError(exception, this, new object[] { travar });
                // A bare throw keeps the original stack trace after logging.
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception exception)
            {
                ExceptionLogger.LogSetterError(exception, this, new object[] { disposing });
                throw;
            }
        }

        /// <summary>
        /// Editors are set up between BeginInit and EndInit, and layout is suspended until every
        /// control is added.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {
                this.label1 = new Label();
                this.bancoTextEdit = new TextEdit();
                this.label2 = new Label();
                this.agenciaTextEdit = new TextEdit();
                this.label3 = new Label();
                this.numeroTextEdit = new TextEdit();
                this.label4 = new Label();
                this.digitoVerificadorTextEdit = new TextEdit();
                this.label5 = new Label();
                this.contaTextEdit = new TextEdit();
                this.label6 = new Label();
                this.digitoVerificadorContaTextEdit = new TextEdit();
                this.label7 = new Label();
                this.carteiraTextEdit = new TextEdit();
                ((ISupportInitialize) base.bsDados).BeginInit();
                ((ISupportInitialize) base.barra).BeginInit();
                ((ISupportInitialize) this.bancoTextEdit.Properties).BeginInit();
                ((ISupportInitialize) this.agenciaTextEdit.Properties).BeginInit();
                ((ISupportInitialize) this.numeroTextEdit.Properties).BeginInit();
                ((ISupportInitialize) this.digitoVerificadorTextEdit.Properties).BeginInit();
                ((ISupportInitialize) this.contaTextEdit.Properties).BeginInit();
                ((ISupportInitialize) this.digitoVerificadorContaTextEdit.Properties).BeginInit();
                ((ISupportInitialize) this.carteiraTextEdit.Properties).BeginInit();
                base.SuspendLayout();
                base.bsDados.DataSource = typeof(Boleto);
                this.label1.AutoSize = true;
                this.label1.Location = new Point(0x1fe, 9);
                this.label1.Name = "label1";
                this.label1.Size = new Size(0x3b, 13);
                this.label1.TabIndex = 0x3c7;
                this.label1.Text = "&Banco:";
                this.bancoTextEdit.DataBindings.Add(new Binding("Text", base.bsDados, "Banco", true));
                this.bancoTextEdit.EnterMoveNextControl = true;
                this.bancoTextEdit.Location = new Point(0x245, 6);
                this.bancoTextEdit.Name = "bancoTextEdit";
                this.bancoTextEdit.Properties.CharacterCasing = CharacterCasing.Normal;
                this.bancoTextEdit.Size = new Size(0x4e, 20);
                this.bancoTextEdit.TabIndex = 0x3c8;
                this.label2.AutoSize = true;
                this.label2.Location = new Point(0x177, 0x8e);
                this.label2.Name = "label2";
                this.label2.Size = new Size(130, 13);
                this.label2.TabIndex = 0x3c9;
                this.label2.Text = "Dígito Verificador da AG:";
                this.agenciaTextEdit.DataBindings.Add(new Binding("Text", base.bsDados, "DVAgencia", true));
                this.agenciaTextEdit.EnterMoveNextControl = true;
                this.agenciaTextEdit.Location = new Point(0x1a9, 0x8c);
                this.agenciaTextEdit.Name = "agenciaTextEdit";
                this.agenciaTextEdit.Properties.CharacterCasing = CharacterCasing.Normal;
                this.agenciaTextEdit.Size = new Size(0x26, 20);
                this.agenciaTextEdit.TabIndex = 970;
                this.label3.AutoSize = true;
                this.label3.Location = new Point(0x16d, 0x70);
                this.label3.Name = "label3";
                this.label3.Size = new Size(0x90, 13);
                this.label3.TabIndex = 0x3cd;
                this.label3.Text = "Nº do Convênio Cedente:";
                this.numeroTextEdit.DataBindings.Add(new Binding("Text", base.bsDados, "NumeroConvenio", true));
                this.numeroTextEdit.EnterMoveNextControl = true;
                this.numeroTextEdit.Location = new Point(0x1ff, 110);
                this.numeroTextEdit.Name = "numeroTextEdit";
                this.numeroTextEdit.Properties.CharacterCasing = CharacterCasing.Normal;
                this.numeroTextEdit.Size = new Size(0x74, 20);
                this.numeroTextEdit.TabIndex = 0x3ce;
                this.label4.AutoSize = true;
                this.label4.Location = new Point(0x91, 11);
                this.label4.Name = "label4";
                this.label4.Size = new Size(0xdc, 13);
                this.label4.TabIndex = 0x3cf;
                this.label4.Text = "Dígito Verificador do Número:";
                this.digitoVerificadorTextEdit.DataBindings.Add(new Binding("Text", base.bsDados, "DVNumero", true));
                this.digitoVerificadorTextEdit.EnterMoveNextControl = true;
                this.digitoVerificadorTextEdit.Location = new Point(0x171, 8);
                this.digitoVerificadorTextEdit.Name = "digitoVerificadorTextEdit";
                this.digitoVerificadorTextEdit.Properties.CharacterCasing = CharacterCasing.Normal;
                this.digitoVerificadorTextEdit.Size = new Size(0x26, 20);
                this.digitoVerificadorTextEdit.TabIndex = 0x3d0;
                this.label5.AutoSize = true;
                this.label5.Location = new Point(0xf5, 0x20);
                this.label5.Name = "label5";
                this.label5.Size = new Size(0x124, 13);
                this.label5.TabIndex = 0x3d1;
                this.label5.Text = "Número da Conta Corrente para Cobrança Bancária:";
                this.contaTextEdit.EnterMoveNextControl = true;
                this.contaTextEdit.Location = new Point(0x21f, 0x1d);
                this.contaTextEdit.Name = "contaTextEdit";
                this.contaTextEdit.Properties.CharacterCasing = CharacterCasing.Normal;
                this.contaTextEdit.Size = new Size(0x5f, 20);
                this.contaTextEdit.TabIndex = 980;
                this.label6.AutoSize = true;
                this.label6.Location = new Point(0xa3, 0x35);
                this.label6.Name = "label6";
                this.label6.Size = new Size(0x124, 13);
                this.label6.TabIndex = 0x3d3;
                this.label6.Text = "Dígito Verificador da Conta do Cedente:";
                this.digitoVerificadorContaTextEdit.EnterMoveNextControl = true;
                this.digitoVerificadorContaTextEdit.Location = new Point(0x1c7, 50);
                this.digitoVerificadorContaTextEdit.Name = "digitoVerificadorContaTextEdit";
                this.digitoVerificadorContaTextEdit.Properties.CharacterCasing = CharacterCasing.Normal;
                this.digitoVerificadorContaTextEdit.Size = new Size(0x26, 20);
                this.digitoVerificadorContaTextEdit.TabIndex = 0x3d4;
                this.label7.AutoSize = true;
                this.label7.Location = new Point(0xf5, 0xad);
                this.label7.Name = "label7";
                this.label7.Size = new Size(0xee, 13);
                this.label7.TabIndex = 0x3d5;
                this.label7.Text = "Código da Carteira de Cobrança:";
                this.carteiraTextEdit.DataBindings.Add(new Binding("Text", base.bsDados, "Carteira", true));
                this.carteiraTextEdit.EnterMoveNextControl = true;
                this.carteiraTextEdit.Location = new Point(0x221, 0xab);
                this.carteiraTextEdit.Name = "carteiraTextEdit";
                this.carteiraTextEdit.Properties.CharacterCasing = CharacterCasing.Normal;
                this.carteiraTextEdit.Size = new Size(0x5d, 20);
                this.carteiraTextEdit.TabIndex = 0x3d6;
                base.AutoScaleDimensions = new SizeF(6f, 13f);
                base.ClientSize = new Size(0x289, 0xf3);
                base.Controls.Add(this.label7);
                base.Controls.Add(this.carteiraTextEdit);
                base.Controls.Add(this.label6);
                base.Controls.Add(this.digitoVerificadorContaTextEdit);
                base.Controls.Add(this.label5);
                base.Controls.Add(this.contaTextEdit);
                base.Controls.Add(this.label4);
                base.Controls.Add(this.digitoVerificadorTextEdit);
                base.Controls.Add(this.label3);
                base.Controls.Add(this.numeroTextEdit);
                base.Controls.Add(this.label2);
                base.Controls.Add(this.agenciaTextEdit);
                base.Controls.Add(this.label1);
                base.Controls.Add(this.bancoTextEdit);
                base.Name = "frmBoleto";
                base.StartPosition = FormStartPosition.CenterScreen;
                base.Text = "Boleto";
                base.Controls.SetChildIndex(this.bancoTextEdit, 0);
                base.Controls.SetChildIndex(this.label1, 0);
                base.Controls.SetChildIndex(this.agenciaTextEdit, 0);
                base.Controls.SetChildIndex(this.label2, 0);
                base.Controls.SetChildIndex(this.numeroTextEdit, 0);
                base.Controls.SetChildIndex(this.label3, 0);
                base.Controls.SetChildIndex(this.digitoVerificadorTextEdit, 0);
                base.Controls.SetChildIndex(this.label4, 0);
                base.Controls.SetChildIndex(this.contaTextEdit, 0);
                base.Controls.SetChildIndex(this.label5, 0);
                base.Controls.SetChildIndex(this.digitoVerificadorContaTextEdit, 0);
                base.Controls.SetChildIndex(this.label6, 0);
                base.Controls.SetChildIndex(this.carteiraTextEdit, 0);
                base.Controls.SetChildIndex(this.label7, 0);
                ((ISupportInitialize) base.bsDados).EndInit();
                ((ISupportInitialize) base.barra).EndInit();
                ((ISupportInitialize) this.bancoTextEdit.Properties).EndInit();
                ((ISupportInitialize) this.agenciaTextEdit.Properties).EndInit();
                ((ISupportInitialize) this.numeroTextEdit.Properties).EndInit();
                ((ISupportInitialize) this.digitoVerificadorTextEdit.Properties).EndInit();
                ((ISupportInitialize) this.contaTextEdit.Properties).EndInit();
                ((ISupportInitialize) this.digitoVerificadorContaTextEdit.Properties).EndInit();
                ((ISupportInitialize) this.carteiraTextEdit.Properties).EndInit();
                base.ResumeLayout(false);
                base.PerformLayout();
            }
            catch (Exception exception)
            {
                ExceptionLogger.LogGetterError(exception, this);
                throw;
            }
        }
    }
}
