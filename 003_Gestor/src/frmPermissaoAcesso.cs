/*
 * Shows a modal dialog that asks for a user name and password before a given routine may run. The
 * constructor stores the routine key and permission type and shows the routine's description. The
 * OK button, or Enter pressed outside the user field, calls ValidarPermissao. It finds the
 * matching Correntista, checks its access with CorrentistaAcesso, raises ValidacaoPermissao and,
 * on success, records Usuario and closes with DialogResult.OK. PermissaoLiberada opens the dialog
 * and turns that result into Sim or Nao; Cancel or Escape closes it with Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Ferramentas;

namespace Gestor
{
    public class frmPermissaoAcesso : Form
    {
        private IContainer components = null;
        private PictureBox picChave;
        private Label lblTitulo;
        private Label lblInformacao;
        private Label lblDescricaoRotina;
        private Label lblRotina;
        private TextEdit txtUsuario;
        private Label lblUsuario;
        private Label lblSenha;
        private TextEdit txtSenha;
        private SimpleButton btOk;
        private SimpleButton btCancelar;

        /// <summary>
        /// Stays empty until a user with access confirms; read it after the dialog closes to learn
        /// who authorized the routine.
        /// </summary>
        public string Usuario = string.Empty;
        private string _rotina = string.Empty;
        private TipoPermissaoEnum _tipoPermissao = TipoPermissaoEnum.Liberar;

        /// <summary>
        /// Resultado da validação: o formulário, se o usuário informado tem o acesso, e o usuário.
        /// </summary>
        public event Action<object, bool, string> ValidacaoPermissao;

        /// <summary>
        /// ValidarPermissao reads this on each attempt, so a value set after construction but
        /// before the dialog is shown replaces the constructor argument.
        /// </summary>
        public TipoPermissaoEnum TipoPermissao { get => _tipoPermissao; set => _tipoPermissao = value; }

        /// <summary>
        /// Exibe a tela; Sim somente quando um usuário com acesso confirmou (DialogResult.OK).
        /// </summary>
        public TipoRetornoBoleano PermissaoLiberada => ShowDialog() == DialogResult.OK ? TipoRetornoBoleano.Sim : TipoRetornoBoleano.Nao;

        /// <summary>
        /// rotina is the key passed to ValidarAcesso; descricaoRotina is only displayed in
        /// lblRotina.
        /// </summary>
        public frmPermissaoAcesso
            (string rotina, string descricaoRotina, TipoPermissaoEnum tipoPermissao = TipoPermissaoEnum.Liberar)
        {
            InitializeComponent();
            lblRotina.Text = descricaoRotina;

            _rotina = rotina;
            _tipoPermissao = tipoPermissao;
        }

        void ValidarPermissao()
        {
            Correntista _correntista = null;
            try
            {
                // The password is compared in its encrypted form, so the stored Senha must hold
                // Criptografar's output; List loads every match and the first one is used.
                _correntista = PersistenciaNH.RetornarSessao().QueryOver<Correntista>()
                    .Where(correntista => correntista.Usuario == txtUsuario.Text
                        && correntista.Senha == Criptografia.Criptografar(txtSenha.Text))
                    .List()
                    .FirstOrDefault();

                // No subscriber is notified here; ValidacaoPermissao is raised only once a user
                // record is found.
                if (_correntista == null)
                {
                    MessageBox.Show(Mensagem.Senha.SenhaIncorreta, Mensagem.Titulo.Senha, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtUsuario.Focus();
                
                    return;
                }

                var _acesso = new CorrentistaAcesso(_correntista).ValidarAcesso(_rotina, _tipoPermissao);
                // Raised before the access check result is acted on, so subscribers also hear
                // about denied attempts, with false.
                ValidacaoPermissao?.Invoke(this, _acesso, _correntista.Usuario);
                if (!_acesso)
                {
                    MessageBox.Show(Mensagem.Senha.SenhaSemAcesso, Mensagem.Titulo.Senha, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Usuario = _correntista.Usuario;

                // Setting DialogResult on a modal form closes it, ending the ShowDialog call in
                // PermissaoLiberada.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ex.TratarErro(this, _correntista, _rotina);
                // btOkClick and FormKeyDown also call TratarErro and rethrow, so a failure here
                // passes through TratarErro twice.
                throw;
            }

        }

        void btOkClick(object sender, EventArgs e)
        {
            try
            {
                ValidarPermissao();
            }
            catch (Exception ex)
            {
                ex.TratarErro(sender, e);
                throw;
            }
        }

        void btCancelarClick(object sender, EventArgs e)
        {
            try
            {
                DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                ex.TratarErro(sender, e);
                throw;
            }
        }

        void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview lets the form see Enter first; in the user field Enter is left to
                // EnterMoveNextControl, which moves focus to the password.
                if (e.KeyCode == Keys.Enter && !txtUsuario.ContainsFocus)
                {
                    ValidarPermissao();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    DialogResult = DialogResult.Cancel;
                }
            }
            catch (Exception ex)
            {
                ex.TratarErro(sender, e);
                throw;
            }
        }

        void txtUsuarioKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ex.TratarErro(sender, e);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both text fields force upper case, so the typed password is upper-cased before it is
        /// encrypted and compared.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPermissaoAcesso));
            picChave = new PictureBox();
            lblTitulo = new Label();
            lblInformacao = new Label();
            lblDescricaoRotina = new Label();
            lblRotina = new Label();
            txtUsuario = new TextEdit();
            lblUsuario = new Label();
            lblSenha = new Label();
            txtSenha = new TextEdit();
            btOk = new SimpleButton();
            btCancelar = new SimpleButton();
            ((ISupportInitialize)picChave).BeginInit();
            ((ISupportInitialize)txtUsuario.Properties).BeginInit();
            ((ISupportInitialize)txtSenha.Properties).BeginInit();
            SuspendLayout();
            // 
            // picChave
            // 
            picChave.BackColor = Color.Transparent;
            resources.ApplyResources(picChave, "picChave");
            picChave.Name = "picChave";
            picChave.TabStop = false;
            // 
            // lblTitulo
            // 
            resources.ApplyResources(lblTitulo, "lblTitulo");
            lblTitulo.Name = "lblTitulo";
            // 
            // lblInformacao
            // 
            resources.ApplyResources(lblInformacao, "lblInformacao");
            lblInformacao.Name = "lblInformacao";
            // 
            // lblDescricaoRotina
            // 
            resources.ApplyResources(lblDescricaoRotina, "lblDescricaoRotina");
            lblDescricaoRotina.Name = "lblDescricaoRotina";
            // 
            // lblRotina
            // 
            resources.ApplyResources(lblRotina, "lblRotina");
            lblRotina.Name = "lblRotina";
            // 
            // txtUsuario
            // 
            txtUsuario.EnterMoveNextControl = true;
            resources.ApplyResources(txtUsuario, "txtUsuario");
            txtUsuario.Name = "txtUsuario";
            txtUsuario.Properties.CharacterCasing = CharacterCasing.Upper;
            txtUsuario.KeyDown += new KeyEventHandler(txtUsuarioKeyDown);
            // 
            // lblUsuario
            // 
            resources.ApplyResources(lblUsuario, "lblUsuario");
            lblUsuario.Name = "lblUsuario";
            // 
            // lblSenha
            // 
            resources.ApplyResources(lblSenha, "lblSenha");
            lblSenha.Name = "lblSenha";
            // 
            // txtSenha
            // 
            txtSenha.EnterMoveNextControl = true;
            resources.ApplyResources(txtSenha, "txtSenha");
            txtSenha.Name = "txtSenha";
            txtSenha.Properties.CharacterCasing = CharacterCasing.Upper;
            txtSenha.Properties.UseSystemPasswordChar = true;
            // 
            // btOk
            // 
            resources.ApplyResources(btOk, "btOk");
            btOk.Name = "btOk";
            btOk.Click += new EventHandler(btOkClick);
            // 
            // btCancelar
            // 
            resources.ApplyResources(btCancelar, "btCancelar");
            btCancelar.Name = "btCancelar";
            btCancelar.Click += new EventHandler(btCancelarClick);
            // 
            // frmPermissaoAcesso
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(btCancelar);
            Controls.Add(btOk);
            Controls.Add(txtSenha);
            Controls.Add(lblSenha);
            Controls.Add(lblUsuario);
            Controls.Add(txtUsuario);
            Controls.Add(lblRotina);
            Controls.Add(lblDescricaoRotina);
            Controls.Add(lblInformacao);
            Controls.Add(lblTitulo);
            Controls.Add(picChave);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmPermissaoAcesso";
            KeyDown += new KeyEventHandler(FormKeyDown);
            ((ISupportInitialize)picChave).EndInit();
            ((ISupportInitialize)txtUsuario.Properties).EndInit();
            ((ISupportInitialize)txtSenha.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
