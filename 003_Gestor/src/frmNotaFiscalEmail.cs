/*
 * Dialog that emails one NF-e to an address the user chooses. On load it lists every
 * ConfiguracaoEmail from the current NHibernate session, preselects the first one and fills in the
 * invoice recipient's e-mail if there is one. Confirmar checks the inputs and shows a wait
 * message. It then passes the invoice, the chosen account, both file flags and the address to
 * NotaFiscalCreator.DelegarEmail. F5 or the address editor's button picks a Correntista's e-mail,
 * Enter confirms, and Esc or Cancelar closes the dialog with Cancel.
 */
namespace Gestor
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Gestor.Modelos;
    using Gestor.Padrao;
    using NHibernate;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// imgLogo is used by InitializeComponent but declared by the base JanelaSemDados.
    /// </summary>
    public class frmNotaFiscalEmail : JanelaSemDados
    {
        /// <summary>
        /// Set once by the constructor. Load reads its Destinatario.Email, and Confirmar passes it
        /// unchanged to DelegarEmail.
        /// </summary>
        private NotaFiscal _notaFiscal;
        private IContainer components;
        private Label label3;
        private Label label4;
        private LookUpEdit cmbEmail;
        private ButtonEdit txtEnderecoEmail;
        private SimpleButton btnConfirmar;
        private SimpleButton btnCancelar;
        private CheckEdit ckbEnviarPDF;
        private CheckEdit ckbEnviarXML;

        public frmNotaFiscalEmail(NotaFiscal notaFiscal)
        {
            this.InitializeComponent();

            this._notaFiscal = notaFiscal;
        }

        private void Confirmar()
        {
            ConfiguracaoEmail configuracaoEmail = default;

            try
            {
                // Checks run in order: file choice, account, account name, address. Only the first
                // failing check's message reaches the catch block.
                if(!this.ckbEnviarPDF.Checked && !this.ckbEnviarXML.Checked)
                    throw new Exception("Selecione pelo menos um arquivo para ser enviado nessa NF-e.");

                if(this.cmbEmail.EditValue is null)
                    throw new Exception("Selecione a conta de e-mail que essa NF-e será delegada.");

                // The lookup sets no ValueMember, so EditValue is expected to hold the selected
                // ConfiguracaoEmail row itself.
                configuracaoEmail = this.cmbEmail.EditValue as ConfiguracaoEmail;

                if(string.IsNullOrEmpty(configuracaoEmail.Conta))
                    throw new Exception("Configuração de e-mail inválida.");

                if(string.IsNullOrEmpty(this.txtEnderecoEmail.Text))
                    throw new Exception("Informe o endereço de e-mail que a NF-e será enviada.");

                // From here on, both the success path and the catch block call Criar.Close, so the
                // wait message is removed either way.
                Criar.Mensagem(this, "Aguarde, transmitindo e-mail...");

                var resposta = NotaFiscalCreator.DelegarEmail(this._notaFiscal, configuracaoEmail, this.ckbEnviarPDF.Checked, this.ckbEnviarXML.Checked, this.txtEnderecoEmail.Text);

                // A false result is thrown as an exception, so the catch block closes the message
                // and shows the error while the dialog stays open.
                if(resposta)
                {
                    var response = MessageBox.Show("NF-e enviada por e-mail com sucesso! Deseja encerrar o envio?");
                }
                else
                    throw new Exception("Não foi possível enviar a NF-e por e-mail.");

                Criar.Close(this);

                // Setting DialogResult ends the modal dialog with OK. On any failure this line is
                // skipped, so the form stays open for another try.
                this.DialogResult = DialogResult.OK;
            }
            catch(Exception ex)
            {
                Criar.Close(this);

                DialogResult result = MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            this.Confirmar();
        }

        private void frmNotaFiscalEmail_Load(object sender, EventArgs e)
        {
            IList<ConfiguracaoEmail> configuracoesEmail = Sessao.Atual.QueryOver<ConfiguracaoEmail>().List();

            this.cmbEmail.Properties.DataSource = configuracoesEmail;

            // With an empty list ItemIndex is left alone and EditValue stays null, so Confirmar
            // stops with the "select an account" message.
            if(configuracoesEmail.Count > 0)
                this.cmbEmail.ItemIndex = 0;

            // An empty or null recipient e-mail leaves whatever text the address box already
            // holds.
            if(!string.IsNullOrEmpty(this._notaFiscal.Destinatario.Email))
                this.txtEnderecoEmail.Text = this._notaFiscal.Destinatario.Email;
        }

        private void txtEnderecoEmail_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.ObterEnderecoDoDestinatario();
        }

        private void ObterEnderecoDoDestinatario()
        {
            Correntista _Correntista = EnvioNotaFiscalCorrentistaDialog.Escolher("");

            // A null result, meaning nothing was chosen, keeps the current address unchanged.
            if(_Correntista != null)
            {
                this.txtEnderecoEmail.Text = _Correntista.Email;
            }
        }

        /// <summary>
        /// KeyPreview is set to true in InitializeComponent, so these keys reach the form even
        /// while an editor has focus. Enter therefore confirms from any field.
        /// </summary>
        private void frmNotaFiscalEmail_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.F5)
            {
                this.ObterEnderecoDoDestinatario();
                return;
            }

            if(e.KeyCode == Keys.Enter)
            {
                this.Confirmar();
                return;
            }

            if(e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        ///     Disposes resources used by this form.
        /// </summary>
        /// <param name="disposing">
        ///     <see langword="true" /> to release both managed and unmanaged
        ///     resources; <see langword="false" /> to release only unmanaged
        ///     resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // components is only released on an explicit Dispose, not from a finalizer call
            // (disposing false).
            if(disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        ///     The InitializeComponent() method is required for Designer support
        ///     -- do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            label3 = new Label();
            label4 = new Label();
            cmbEmail = new LookUpEdit();
            txtEnderecoEmail = new ButtonEdit();
            btnConfirmar = new SimpleButton();
            btnCancelar = new SimpleButton();
            ckbEnviarPDF = new CheckEdit();
            ckbEnviarXML = new CheckEdit();
            ((ISupportInitialize)imgLogo).BeginInit();
            ((ISupportInitialize)cmbEmail.Properties).BeginInit();
            ((ISupportInitialize)txtEnderecoEmail.Properties).BeginInit();
            ((ISupportInitialize)ckbEnviarPDF.Properties).BeginInit();
            ((ISupportInitialize)ckbEnviarXML.Properties).BeginInit();
            SuspendLayout();
            // 
            // imgLogo
            // 
            imgLogo.Size = new Size(34, 34);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(58, 16);
            label3.Name = "label3";
            label3.Size = new Size(191, 13);
            label3.TabIndex = 0;
            label3.Text = "Selecione uma conta para enviar a NF-e";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(10, 69);
            label4.Name = "label4";
            label4.Size = new Size(63, 13);
            label4.TabIndex = 0;
            label4.Text = "E-mail: (F5)";
            // 
            // cmbEmail
            // 
            cmbEmail.Location = new Point(10, 33);
            cmbEmail.Name = "cmbEmail";
            cmbEmail.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cmbEmail.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Conta", "Conta"), new LookUpColumnInfo("HostSMTP", "Host SMTP"), new LookUpColumnInfo("Porta", "Porta") });
            cmbEmail.Properties.DisplayMember = "HostSMTP";
            cmbEmail.Properties.NullText = "Selecione uma conta de e-mail";
            cmbEmail.Size = new Size(512, 20);
            cmbEmail.TabIndex = 1;
            // 
            // txtEnderecoEmail
            // 
            txtEnderecoEmail.Location = new Point(10, 85);
            txtEnderecoEmail.Name = "txtEnderecoEmail";
            txtEnderecoEmail.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            txtEnderecoEmail.Size = new Size(512, 20);
            txtEnderecoEmail.TabIndex = 2;
            txtEnderecoEmail.ButtonClick += txtEnderecoEmail_ButtonClick;
            // 
            // btnConfirmar
            // 
            btnConfirmar.Image = Properties.Resources._1372337191_Checkmark;
            btnConfirmar.Location = new Point(10, 112);
            btnConfirmar.Name = "btnConfirmar";
            btnConfirmar.Size = new Size(95, 30);
            btnConfirmar.TabIndex = 5;
            btnConfirmar.Text = "Enviar";
            btnConfirmar.Click += btnConfirmar_Click;
            // 
            // btnCancelar
            // 
            btnCancelar.Image = Properties.Resources._1372337213_Error;
            btnCancelar.Location = new Point(111, 112);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(95, 30);
            btnCancelar.TabIndex = 6;
            btnCancelar.Text = "Cancelar";
            btnCancelar.Click += btnCancelar_Click;
            // 
            // ckbEnviarPDF
            // 
            ckbEnviarPDF.EditValue = true;
            ckbEnviarPDF.Location = new Point(212, 115);
            ckbEnviarPDF.Name = "ckbEnviarPDF";
            ckbEnviarPDF.Properties.Caption = "Enviar arquivo PDF dessa NF-e.";
            ckbEnviarPDF.Size = new Size(164, 19);
            ckbEnviarPDF.TabIndex = 3;
            // 
            // ckbEnviarXML
            // 
            ckbEnviarXML.EditValue = true;
            ckbEnviarXML.Location = new Point(382, 115);
            ckbEnviarXML.Name = "ckbEnviarXML";
            ckbEnviarXML.Properties.Caption = "Enviar arquivo XML dessa NF-e.";
            ckbEnviarXML.Size = new Size(164, 19);
            ckbEnviarXML.TabIndex = 4;
            // 
            // frmNotaFiscalEmail
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(560, 153);
            Controls.Add(ckbEnviarXML);
            Controls.Add(ckbEnviarPDF);
            Controls.Add(btnCancelar);
            Controls.Add(btnConfirmar);
            Controls.Add(txtEnderecoEmail);
            Controls.Add(cmbEmail);
            Controls.Add(label4);
            Controls.Add(label3);
            KeyPreview = true;
            Name = "frmNotaFiscalEmail";
            Text = "Enviar NF-e por e-mail";
            Load += frmNotaFiscalEmail_Load;
            KeyDown += frmNotaFiscalEmail_KeyDown;
            Controls.SetChildIndex(imgLogo, 0);
            Controls.SetChildIndex(label3, 0);
            Controls.SetChildIndex(label4, 0);
            Controls.SetChildIndex(cmbEmail, 0);
            Controls.SetChildIndex(txtEnderecoEmail, 0);
            Controls.SetChildIndex(btnConfirmar, 0);
            Controls.SetChildIndex(btnCancelar, 0);
            Controls.SetChildIndex(ckbEnviarPDF, 0);
            Controls.SetChildIndex(ckbEnviarXML, 0);
            ((ISupportInitialize)imgLogo).EndInit();
            ((ISupportInitialize)cmbEmail.Properties).EndInit();
            ((ISupportInitialize)txtEnderecoEmail.Properties).EndInit();
            ((ISupportInitialize)ckbEnviarPDF.Properties).EndInit();
            ((ISupportInitialize)ckbEnviarXML.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
