using Gestor.Models.Pessoas;
using Gestor.Views.Core;
using System;
using System.Data;
using System.Windows.Forms;
using Gestor.Controllers.Pessoas;
using DevExpress.XtraEditors;
using System.Drawing;


namespace Gestor.Views.Pessoas
{
    public class frmAlterarSenha : JanelaSemDados
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl grpAlterar;
        private DevExpress.XtraEditors.CheckEdit chkSemSenha;
        private DevExpress.XtraEditors.TextEdit txtConfirmacao;
        private Label label4;
        private Label label2;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.GroupControl grpInativar;
        private DevExpress.XtraEditors.CheckEdit chkAlterarSenha;
        private DevExpress.XtraEditors.TextEdit txtNovaSenha;
        private Label label5;
        private Label label6;
        private DevExpress.XtraEditors.TextEdit txtSenhaAtual;
        private DevExpress.XtraEditors.SimpleButton btnAlterar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private SimpleButton btnInativarSenha;
        private SimpleButton btnInativar;
        private Pessoa Funcionario;
        private PessoaController _funcionarioController = new PessoaController();

        public frmAlterarSenha(Pessoa funcionario)
        {
            InitializeComponent();
            this.Funcionario = funcionario;
            chkAlterarSenha_CheckedChanged(null, null);
            chkSemSenha_CheckedChanged(null, null);
        }

        private void chkSemSenha_CheckedChanged(object sender, EventArgs e)
        {

            txtSenha.Enabled = txtConfirmacao.Enabled = chkSemSenha.Checked;
            if (chkSemSenha.Checked)
            {
                txtSenha.Focus();
            }
        }

        private void chkAlterarSenha_CheckedChanged(object sender, EventArgs e)
        {
            txtNovaSenha.Enabled = txtSenhaAtual.Enabled = chkAlterarSenha.Checked;

            if (chkAlterarSenha.Checked)
            {
                txtSenhaAtual.Focus();
            }
        }

        private void btnAlterar_Click(object sender, EventArgs e)
        {
            try
            {
                //validar CAMPOS
                if (!chkSemSenha.Checked && !chkAlterarSenha.Checked)
                    throw new Exception("Selecione um dos Tipos de Alteração de Senha");

                #region - validar SENHAS
                if (this.chkAlterarSenha.Checked)
                {
                    if (string.IsNullOrEmpty(txtSenhaAtual.Text))
                    {
                        txtSenhaAtual.Focus();
                        throw new Exception("Digite a Nova Senha obrigatória");
                    }

                    if (string.IsNullOrEmpty(txtNovaSenha.Text))
                    {
                        txtNovaSenha.Focus();
                        throw new Exception("Digite a confirmação da Nova Senha obrigatória");
                    }

                    //validar SE A SENHAS SAO IGUAIS
                    if (txtSenhaAtual.Text != txtNovaSenha.Text)
                    {
                        txtSenhaAtual.Focus();
                        throw new Exception("Senha diferente da confirmação de senha");
                    }
                }

                if (chkSemSenha.Checked)
                {
                    if (string.IsNullOrEmpty(txtSenha.Text))
                    {
                        txtSenha.Focus();
                        throw new Exception("Digite a Nova Senha obrigatória");
                    }
                    if (string.IsNullOrEmpty(txtConfirmacao.Text))
                    {
                        txtConfirmacao.Focus();
                        throw new Exception("Digite a confirmação da Nova Senha obrigatória");
                    }
                    //validar AS SENHAS, MESMO CONTEUDO
                    if (txtSenha.Text != txtConfirmacao.Text)
                    {
                        txtSenha.Focus();
                        throw new Exception("Senha diferente da confirmação de senha");
                    }

                    //VALIDAR SE O PASSWORD CORRESPONDE AO USUARIO
                    int? codigoPessoa = _funcionarioController.BuscarPorSenha(txtSenha.Text);
                    if (codigoPessoa.HasValue && codigoPessoa.Value != Funcionario.CodigoPessoa)
                    {
                        throw new Exception("Senha inexistente para o Usuário");
                    }
                }
                #endregion

                #region #Alteração de senha

                IDbTransaction transacao = ModuloPrincipal.InstanciaPrincipal.ObterTransacao();
                try
                {
                    if (chkAlterarSenha.Checked)
                    {
                        _funcionarioController.AlterarSenha(Funcionario.CodigoPessoa, txtSenhaAtual.Text, transacao);
                    }
                    if (chkSemSenha.Checked)
                    {
                        _funcionarioController.InativarSenhaAtualFuncionario(Funcionario.CodigoPessoa, txtSenha.Text, transacao);
                    }
                    transacao.Commit();
                    ModuloPrincipal.exibirMensagemSucesso("Senha Alterada com sucesso", null, null);
                    this.DialogResult = DialogResult.OK;
                }
                catch (Exception erro)
                {
                    transacao.Rollback();
                    throw erro;
                }


                #endregion

            }
            catch (Exception ex)
            {
                ModuloPrincipal.exibirMensagemErro("@[Erro][AlterarSenha]", ex.Message);
            }

        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void txtSenhaAtual_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            if (e.KeyCode == Keys.Enter)
            {
                btnAlterar_Click(null, null);
            }
        }

        private void btnInativar_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Todas os login ativo/vigente do  \nUsuário  será inativo/vencido ", "Confirmar", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        private void btnInativar_Click_1(object sender, EventArgs e)
        {
            MessageBox.Show("Todas os login ativo/vigente do  \nUsuário  será inativo/vencido ", "Confirmar", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        #region Código gerado pelo Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAlterarSenha));
            this.grpAlterar = new DevExpress.XtraEditors.GroupControl();
            this.chkSemSenha = new DevExpress.XtraEditors.CheckEdit();
            this.txtConfirmacao = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.grpInativar = new DevExpress.XtraEditors.GroupControl();
            this.btnInativarSenha = new DevExpress.XtraEditors.SimpleButton();
            this.chkAlterarSenha = new DevExpress.XtraEditors.CheckEdit();
            this.txtNovaSenha = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSenhaAtual = new DevExpress.XtraEditors.TextEdit();
            this.btnAlterar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnInativar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpAlterar)).BeginInit();
            this.grpAlterar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSemSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInativar)).BeginInit();
            this.grpInativar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlterarSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNovaSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaAtual.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpAlterar
            // 
            this.grpAlterar.Controls.Add(this.btnInativar);
            this.grpAlterar.Controls.Add(this.chkSemSenha);
            this.grpAlterar.Controls.Add(this.txtConfirmacao);
            this.grpAlterar.Controls.Add(this.label4);
            this.grpAlterar.Controls.Add(this.label2);
            this.grpAlterar.Controls.Add(this.txtSenha);
            this.grpAlterar.Location = new System.Drawing.Point(19, 64);
            this.grpAlterar.Name = "grpAlterar";
            this.grpAlterar.Size = new System.Drawing.Size(170, 131);
            this.grpAlterar.TabIndex = 0;
            this.grpAlterar.Text = "Remover Senha";
            // 
            // chkSemSenha
            // 
            this.chkSemSenha.Location = new System.Drawing.Point(7, 22);
            this.chkSemSenha.Name = "chkSemSenha";
            this.chkSemSenha.Properties.Caption = "Senha";
            this.chkSemSenha.Size = new System.Drawing.Size(65, 20);
            this.chkSemSenha.TabIndex = 11;
            this.chkSemSenha.CheckedChanged += new System.EventHandler(this.chkSemSenha_CheckedChanged);
            // 
            // txtConfirmacao
            // 
            this.txtConfirmacao.Enabled = false;
            this.txtConfirmacao.Location = new System.Drawing.Point(7, 100);
            this.txtConfirmacao.Name = "txtConfirmacao";
            this.txtConfirmacao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtConfirmacao.Properties.UseSystemPasswordChar = true;
            this.txtConfirmacao.Size = new System.Drawing.Size(81, 20);
            this.txtConfirmacao.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Confirmar";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Nova Senha";
            // 
            // txtSenha
            // 
            this.txtSenha.Enabled = false;
            this.txtSenha.Location = new System.Drawing.Point(7, 61);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSenha.Properties.UseSystemPasswordChar = true;
            this.txtSenha.Size = new System.Drawing.Size(81, 20);
            this.txtSenha.TabIndex = 3;
            // 
            // grpInativar
            // 
            this.grpInativar.Controls.Add(this.btnInativarSenha);
            this.grpInativar.Controls.Add(this.chkAlterarSenha);
            this.grpInativar.Controls.Add(this.txtNovaSenha);
            this.grpInativar.Controls.Add(this.label5);
            this.grpInativar.Controls.Add(this.label6);
            this.grpInativar.Controls.Add(this.txtSenhaAtual);
            this.grpInativar.Location = new System.Drawing.Point(232, 64);
            this.grpInativar.Name = "grpInativar";
            this.grpInativar.Size = new System.Drawing.Size(170, 131);
            this.grpInativar.TabIndex = 1;
            this.grpInativar.Text = "Alterar";
            // 
            // btnInativarSenha
            // 
            this.btnInativarSenha.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnInativarSenha.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnInativarSenha.ImageOptions.SvgImage = global::Gestor.Properties.Resources.InativarSenha;
            this.btnInativarSenha.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btnInativarSenha.Location = new System.Drawing.Point(110, 55);
            this.btnInativarSenha.Name = "btnInativarSenha";
            this.btnInativarSenha.Size = new System.Drawing.Size(52, 45);
            this.btnInativarSenha.TabIndex = 7;
            this.btnInativarSenha.Click += new System.EventHandler(this.btnInativar_Click);
            // 
            // chkAlterarSenha
            // 
            this.chkAlterarSenha.Location = new System.Drawing.Point(7, 22);
            this.chkAlterarSenha.Name = "chkAlterarSenha";
            this.chkAlterarSenha.Properties.Caption = "Senha";
            this.chkAlterarSenha.Size = new System.Drawing.Size(85, 20);
            this.chkAlterarSenha.TabIndex = 4;
            this.chkAlterarSenha.CheckedChanged += new System.EventHandler(this.chkAlterarSenha_CheckedChanged);
            // 
            // txtNovaSenha
            // 
            this.txtNovaSenha.Enabled = false;
            this.txtNovaSenha.Location = new System.Drawing.Point(7, 100);
            this.txtNovaSenha.Name = "txtNovaSenha";
            this.txtNovaSenha.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNovaSenha.Properties.UseSystemPasswordChar = true;
            this.txtNovaSenha.Size = new System.Drawing.Size(81, 20);
            this.txtNovaSenha.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Confirmar";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Nova Senha";
            // 
            // txtSenhaAtual
            // 
            this.txtSenhaAtual.Enabled = false;
            this.txtSenhaAtual.Location = new System.Drawing.Point(7, 61);
            this.txtSenhaAtual.Name = "txtSenhaAtual";
            this.txtSenhaAtual.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSenhaAtual.Properties.UseSystemPasswordChar = true;
            this.txtSenhaAtual.Size = new System.Drawing.Size(81, 20);
            this.txtSenhaAtual.TabIndex = 3;
            // 
            // btnAlterar
            // 
            this.btnAlterar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAlterar.ImageOptions.SvgImage")));
            this.btnAlterar.Location = new System.Drawing.Point(128, 9);
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Size = new System.Drawing.Size(118, 30);
            this.btnAlterar.TabIndex = 5;
            this.btnAlterar.Text = "Gravar";
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancelar.ImageOptions.SvgImage")));
            this.btnCancelar.Location = new System.Drawing.Point(256, 9);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(116, 31);
            this.btnCancelar.TabIndex = 6;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnInativar
            // 
            this.btnInativar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnInativar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnInativar.ImageOptions.SvgImage = global::Gestor.Properties.Resources.InativarSenha;
            this.btnInativar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btnInativar.Location = new System.Drawing.Point(110, 55);
            this.btnInativar.Name = "btnInativar";
            this.btnInativar.Size = new System.Drawing.Size(52, 45);
            this.btnInativar.TabIndex = 7;
            this.btnInativar.Click += new System.EventHandler(this.btnInativar_Click_1);
            // 
            // frmAlterarSenha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(414, 241);
            this.Controls.Add(this.grpAlterar);
            this.Controls.Add(this.grpInativar);
            this.Controls.Add(this.btnAlterar);
            this.Controls.Add(this.btnCancelar);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmAlterarSenha";
            this.Text = "Alterar Senha";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSenhaAtual_KeyDown);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnAlterar, 0);
            this.Controls.SetChildIndex(this.grpInativar, 0);
            this.Controls.SetChildIndex(this.grpAlterar, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpAlterar)).EndInit();
            this.grpAlterar.ResumeLayout(false);
            this.grpAlterar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSemSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInativar)).EndInit();
            this.grpInativar.ResumeLayout(false);
            this.grpInativar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlterarSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNovaSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaAtual.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
