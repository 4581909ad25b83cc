/*
 * Prompts for a password and identifies the employee by it alone: the typed text is MD5-hashed and
 * matched against the Pessoa table. On a match, Funcionario gets the row's Id, Nome, Apelido,
 * Administrador and Ativo, and the form closes with OK. An empty or unmatched entry clears the box
 * and shows an error while the dialog stays open.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Gestor.Controllers.Core;
using Gestor.Models.Pessoas;
using Gestor.Views.Core;

namespace Gestor.Views.Permissao
{
    public partial class frmAutenticacaoSenha : JanelaSemDados
    {
        private IContainer components;
        private SimpleButton btnConfirmar;
        private SimpleButton btnCancelar;
        private Label lblSenha;
        private TextEdit txtSenha;

        private readonly CRUDController _Controller = new CRUDController();

        public frmAutenticacaoSenha()
        {
            InitializeComponent();
        }

        private Pessoa _Funcionario;
        /// <summary>
        /// Only ValidarLogin sets this, and it stays null until a row matches.
        /// </summary>
        public Pessoa Funcionario
        {
            get => _Funcionario;
            private set => _Funcionario = value;
        }

        private void ValidarLogin()
        {
            try
            {
                // Empty input is rejected before any database round trip.
                if (txtSenha.Text.IsEmpty())
                    throw new Exception("Por favor preencha todas informações!");

                // Takes the first row whose stored hash equals the hash of the typed text; no
                // match yields null.
                Funcionario = Dapper.SqlMapper.QueryFirstOrDefault<Pessoa>(Conexao.GetConexao(),
                     "SELECT Id,Nome, Apelido, Administrador,Ativo from Pessoa where senha = @Senha",
                     new
                     {
                         Senha = txtSenha.Text.GetMd5Hash()
                     });

                if (Funcionario == null)
                    throw new Exception("Senha incorreta, tente novamente ou contate o administrador!");

                this.DialogResult = DialogResult.OK;
            }
            catch (Exception e)
            {
                // Both the empty-input and wrong-password exceptions end here, and their message
                // becomes the alert detail.
                txtSenha.Clear();
                Alerta.Erro("Falha ao validar o login do usuario!", e.Message);
            }
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            ValidarLogin();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #region DISPOSE
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion DISPOSE
    }
}
