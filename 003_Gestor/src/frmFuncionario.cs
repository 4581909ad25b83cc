/*
 * Edits one Funcionario held in the inherited bsDados binding source. The designer code binds the
 * name, nickname, login, three phones, responsible-employee key, password and user group to its
 * properties. The constructor loads every GrupoUsuario through an NHibernate query to feed the
 * group lookup. Password changes go through a frmAlterarSenha dialog that works on a temporary
 * Correntista, and the new value reaches the Funcionario only when that dialog returns OK.
 */
using Gestor.Modelos;
using NHibernate;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor
{
    public class frmFuncionario : Gestor.Padrao.JanelaPadrao
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private System.Windows.Forms.Label lblNome;
        private DevExpress.XtraEditors.TextEdit txtApelido;
        private System.Windows.Forms.Label lblLogin;
        private DevExpress.XtraEditors.TextEdit txtLogin;
        private System.Windows.Forms.Label lblEmail;
        private DevExpress.XtraEditors.TextEdit txtFone1;
        private System.Windows.Forms.Label lblFone1;
        private DevExpress.XtraEditors.TextEdit txtFone2;
        private System.Windows.Forms.Label lblFone2;
        private DevExpress.XtraEditors.TextEdit txtFone3;
        private System.Windows.Forms.Label lblFone3;

        private DevExpress.XtraEditors.ComboBoxEdit cboTipoVendedor;
        private System.Windows.Forms.Label lblTipoVendedor;

        private DevExpress.XtraEditors.SearchLookUpEdit sluResponsavel;
        /// <summary>
        /// Grid shown in the responsible-employee search dropdown; the chosen row's IdFuncionarioPK
        /// is written to the Funcionario's IdResponsavelFK.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView sluResponsavelView;

        private System.Windows.Forms.Label lblResponsavel;

        private DevExpress.XtraEditors.GroupControl grpAcesso;
        private System.Windows.Forms.Label lblGeral;
        /// <summary>
        /// Displays each group's Tipo and stores the chosen group's IdGrupoUsuarioPK in the
        /// Funcionario's Geral property.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueGrupoUsuario;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private System.Windows.Forms.Label lblSenha;
        private DevExpress.XtraEditors.SimpleButton btnAlterarSenha;

        /// <summary>
        /// Typed to GrupoUsuario at design time so the lookup's members resolve; the constructor
        /// swaps in the loaded list.
        /// </summary>
        private System.Windows.Forms.BindingSource grupoUsuarioBindingSource;
        public frmFuncionario()
        {
            // Must run first, because it creates grupoUsuarioBindingSource, which the next line
            // fills.
            InitializeComponent();
            // The group list is read once, at construction, from the session returned by
            // Sessao; groups added while the form is open will not appear in the lookup
            // until it is reopened.
            grupoUsuarioBindingSource.DataSource = Sessao.QueryOver<Gestor.Modelos.GrupoUsuario>().List<Gestor.Modelos.GrupoUsuario>();
        }
        void txtFone1_EditValueChanged(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Requires bsDados.Current to be a Funcionario; otherwise the cast or the Senha read
        /// throws.
        /// </summary>
        void btnAlterarSenha_Click(object sender, System.EventArgs e)
        {
            // frmAlterarSenha grava a senha criptografada na conta que recebe; esta conta leva a senha atual e traz a nova.
            var conta = new Correntista { Senha = ((Funcionario)bsDados.Current).Senha };
            var frmSenha = new Gestor.frmAlterarSenha(conta);
            // On cancel the Funcionario keeps its old Senha and the temporary account is dropped.
            if (frmSenha.ShowDialog() == DialogResult.OK)
            {
                ((Funcionario)bsDados.Current).Senha = conta.Senha;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Releases the container, which holds grupoUsuarioBindingSource.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtApelido = new DevExpress.XtraEditors.TextEdit();
            this.lblLogin = new System.Windows.Forms.Label();
            this.txtLogin = new DevExpress.XtraEditors.TextEdit();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtFone1 = new DevExpress.XtraEditors.TextEdit();
            this.lblFone1 = new System.Windows.Forms.Label();
            this.txtFone2 = new DevExpress.XtraEditors.TextEdit();
            this.lblFone2 = new System.Windows.Forms.Label();
            this.txtFone3 = new DevExpress.XtraEditors.TextEdit();
            this.lblFone3 = new System.Windows.Forms.Label();
            this.cboTipoVendedor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoVendedor = new System.Windows.Forms.Label();
            this.sluResponsavel = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.sluResponsavelView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblResponsavel = new System.Windows.Forms.Label();
            this.grpAcesso = new DevExpress.XtraEditors.GroupControl();
            this.btnAlterarSenha = new DevExpress.XtraEditors.SimpleButton();
            this.lblGeral = new System.Windows.Forms.Label();
            this.lueGrupoUsuario = new DevExpress.XtraEditors.LookUpEdit();
            this.grupoUsuarioBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.lblSenha = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApelido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFone1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFone2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFone3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sluResponsavel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sluResponsavelView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAcesso)).BeginInit();
            this.grpAcesso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrupoUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoUsuarioBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Modelos.Funcionario);
            // 
            // txtNome
            // 
            this.txtNome.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Nome", true));
            this.txtNome.Location = new System.Drawing.Point(82, 27);
            this.txtNome.Name = "txtNome";
            this.txtNome.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNome.Size = new System.Drawing.Size(600, 20);
            this.txtNome.TabIndex = 0;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(36, 30);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(39, 13);
            this.lblNome.TabIndex = 1;
            this.lblNome.Text = "Nome";
            // 
            // txtApelido
            // 
            this.txtApelido.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Apelido", true));
            this.txtApelido.Location = new System.Drawing.Point(82, 53);
            this.txtApelido.Name = "txtApelido";
            this.txtApelido.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtApelido.Size = new System.Drawing.Size(600, 20);
            this.txtApelido.TabIndex = 2;
            // 
            // lblLogin
            // 
            this.lblLogin.AutoSize = true;
            this.lblLogin.Location = new System.Drawing.Point(35, 56);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(40, 13);
            this.lblLogin.TabIndex = 3;
            this.lblLogin.Text = "&Login:";
            // 
            // txtLogin
            // 
            this.txtLogin.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Login", true));
            this.txtLogin.Location = new System.Drawing.Point(82, 79);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLogin.Size = new System.Drawing.Size(600, 20);
            this.txtLogin.TabIndex = 4;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(33, 82);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(42, 13);
            this.lblEmail.TabIndex = 5;
            this.lblEmail.Text = "&E-mail:";
            // 
            // txtFone1
            // 
            this.txtFone1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Fone1", true));
            this.txtFone1.Location = new System.Drawing.Point(82, 105);
            this.txtFone1.Name = "txtFone1";
            this.txtFone1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFone1.Size = new System.Drawing.Size(600, 20);
            this.txtFone1.TabIndex = 6;
            this.txtFone1.EditValueChanged += new System.EventHandler(this.txtFone1_EditValueChanged);
            // 
            // lblFone1
            // 
            this.lblFone1.AutoSize = true;
            this.lblFone1.Location = new System.Drawing.Point(38, 108);
            this.lblFone1.Name = "lblFone1";
            this.lblFone1.Size = new System.Drawing.Size(37, 13);
            this.lblFone1.TabIndex = 7;
            this.lblFone1.Text = "Fone1";
            // 
            // txtFone2
            // 
            this.txtFone2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Fone2", true));
            this.txtFone2.Location = new System.Drawing.Point(82, 131);
            this.txtFone2.Name = "txtFone2";
            this.txtFone2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFone2.Size = new System.Drawing.Size(600, 20);
            this.txtFone2.TabIndex = 8;
            // 
            // lblFone2
            // 
            this.lblFone2.AutoSize = true;
            this.lblFone2.Location = new System.Drawing.Point(38, 134);
            this.lblFone2.Name = "lblFone2";
            this.lblFone2.Size = new System.Drawing.Size(37, 13);
            this.lblFone2.TabIndex = 9;
            this.lblFone2.Text = "&Fone2:";
            // 
            // txtFone3
            // 
            this.txtFone3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Fone3", true));
            this.txtFone3.Location = new System.Drawing.Point(82, 157);
            this.txtFone3.Name = "txtFone3";
            this.txtFone3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFone3.Size = new System.Drawing.Size(600, 20);
            this.txtFone3.TabIndex = 10;
            // 
            // lblFone3
            // 
            this.lblFone3.AutoSize = true;
            this.lblFone3.Location = new System.Drawing.Point(38, 160);
            this.lblFone3.Name = "lblFone3";
            this.lblFone3.Size = new System.Drawing.Size(37, 13);
            this.lblFone3.TabIndex = 11;
            this.lblFone3.Text = "Fone3";
            // 
            // cboTipoVendedor
            // 
            this.cboTipoVendedor.Location = new System.Drawing.Point(82, 183);
            this.cboTipoVendedor.MenuManager = this.barra;
            this.cboTipoVendedor.Name = "cboTipoVendedor";
            this.cboTipoVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTipoVendedor.Size = new System.Drawing.Size(600, 20);
            this.cboTipoVendedor.TabIndex = 12;
            // 
            // lblTipoVendedor
            // 
            this.lblTipoVendedor.AutoSize = true;
            this.lblTipoVendedor.Location = new System.Drawing.Point(4, 186);
            this.lblTipoVendedor.Name = "lblTipoVendedor";
            this.lblTipoVendedor.Size = new System.Drawing.Size(74, 13);
            this.lblTipoVendedor.TabIndex = 13;
            this.lblTipoVendedor.Text = "Tipo Vendedor:";
            // 
            // sluResponsavel
            // 
            this.sluResponsavel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "IdResponsavelFK", true));
            this.sluResponsavel.Location = new System.Drawing.Point(82, 209);
            this.sluResponsavel.MenuManager = this.barra;
            this.sluResponsavel.Name = "sluResponsavel";
            this.sluResponsavel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sluResponsavel.Properties.ValueMember = "IdFuncionarioPK";
            this.sluResponsavel.Properties.View = this.sluResponsavelView;
            this.sluResponsavel.Size = new System.Drawing.Size(600, 20);
            this.sluResponsavel.TabIndex = 14;
            // 
            // sluResponsavelView
            // 
            this.sluResponsavelView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.sluResponsavelView.Name = "sluResponsavelView";
            this.sluResponsavelView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.sluResponsavelView.OptionsView.ShowGroupPanel = false;
            // 
            // lblResponsavel
            // 
            this.lblResponsavel.AutoSize = true;
            this.lblResponsavel.Location = new System.Drawing.Point(6, 212);
            this.lblResponsavel.Name = "lblResponsavel";
            this.lblResponsavel.Size = new System.Drawing.Size(71, 13);
            this.lblResponsavel.TabIndex = 15;
            this.lblResponsavel.Text = "IdResponsavelFK";
            // 
            // grpAcesso
            // 
            this.grpAcesso.Controls.Add(this.btnAlterarSenha);
            this.grpAcesso.Controls.Add(this.lblGeral);
            this.grpAcesso.Controls.Add(this.lueGrupoUsuario);
            this.grpAcesso.Controls.Add(this.txtSenha);
            this.grpAcesso.Controls.Add(this.lblSenha);
            this.grpAcesso.Location = new System.Drawing.Point(1, 235);
            this.grpAcesso.Name = "grpAcesso";
            this.grpAcesso.Size = new System.Drawing.Size(698, 56);
            this.grpAcesso.TabIndex = 16;
            this.grpAcesso.Text = "Acesso";
            // 
            // btnAlterarSenha
            // 
            this.btnAlterarSenha.Location = new System.Drawing.Point(609, 28);
            this.btnAlterarSenha.Name = "btnAlterarSenha";
            this.btnAlterarSenha.Size = new System.Drawing.Size(79, 20);
            this.btnAlterarSenha.TabIndex = 4;
            this.btnAlterarSenha.Text = "Alterar";
            this.btnAlterarSenha.Click += new System.EventHandler(this.btnAlterarSenha_Click);
            // 
            // lblGeral
            // 
            this.lblGeral.AutoSize = true;
            this.lblGeral.Location = new System.Drawing.Point(9, 32);
            this.lblGeral.Name = "lblGeral";
            this.lblGeral.Size = new System.Drawing.Size(35, 13);
            this.lblGeral.TabIndex = 3;
            this.lblGeral.Text = "Geral";
            // 
            // lueGrupoUsuario
            // 
            this.lueGrupoUsuario.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Geral", true));
            this.lueGrupoUsuario.Location = new System.Drawing.Point(233, 28);
            this.lueGrupoUsuario.MenuManager = this.barra;
            this.lueGrupoUsuario.Name = "lueGrupoUsuario";
            this.lueGrupoUsuario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueGrupoUsuario.Properties.DataSource = this.grupoUsuarioBindingSource;
            this.lueGrupoUsuario.Properties.DisplayMember = "Tipo";
            this.lueGrupoUsuario.Properties.ValueMember = "IdGrupoUsuarioPK";
            this.lueGrupoUsuario.Size = new System.Drawing.Size(180, 20);
            this.lueGrupoUsuario.TabIndex = 2;
            // 
            // grupoUsuarioBindingSource
            // 
            this.grupoUsuarioBindingSource.DataSource = typeof(Gestor.Modelos.GrupoUsuario);
            // 
            // txtSenha
            // 
            this.txtSenha.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Senha", true));
            this.txtSenha.Location = new System.Drawing.Point(88, 28);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSenha.Size = new System.Drawing.Size(139, 20);
            this.txtSenha.TabIndex = 1;
            // 
            // lblSenha
            // 
            this.lblSenha.AutoSize = true;
            this.lblSenha.Location = new System.Drawing.Point(49, 32);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(35, 13);
            this.lblSenha.TabIndex = 0;
            this.lblSenha.Text = "&Senha:";
            // 
            // frmFuncionario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(700, 291);
            this.Controls.Add(this.grpAcesso);
            this.Controls.Add(this.lblResponsavel);
            this.Controls.Add(this.sluResponsavel);
            this.Controls.Add(this.lblTipoVendedor);
            this.Controls.Add(this.cboTipoVendedor);
            this.Controls.Add(this.txtFone3);
            this.Controls.Add(this.lblFone3);
            this.Controls.Add(this.txtFone2);
            this.Controls.Add(this.lblFone2);
            this.Controls.Add(this.txtFone1);
            this.Controls.Add(this.lblFone1);
            this.Controls.Add(this.txtLogin);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtApelido);
            this.Controls.Add(this.lblLogin);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.lblNome);
            this.Name = "frmFuncionario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gestor - Funcionário";
            this.Controls.SetChildIndex(this.lblNome, 0);
            this.Controls.SetChildIndex(this.txtNome, 0);
            this.Controls.SetChildIndex(this.lblLogin, 0);
            this.Controls.SetChildIndex(this.txtApelido, 0);
            this.Controls.SetChildIndex(this.lblEmail, 0);
            this.Controls.SetChildIndex(this.txtLogin, 0);
            this.Controls.SetChildIndex(this.lblFone1, 0);
            this.Controls.SetChildIndex(this.txtFone1, 0);
            this.Controls.SetChildIndex(this.lblFone2, 0);
            this.Controls.SetChildIndex(this.txtFone2, 0);
            this.Controls.SetChildIndex(this.lblFone3, 0);
            this.Controls.SetChildIndex(this.txtFone3, 0);
            this.Controls.SetChildIndex(this.cboTipoVendedor, 0);
            this.Controls.SetChildIndex(this.lblTipoVendedor, 0);
            this.Controls.SetChildIndex(this.sluResponsavel, 0);
            this.Controls.SetChildIndex(this.lblResponsavel, 0);
            this.Controls.SetChildIndex(this.grpAcesso, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApelido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFone1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFone2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFone3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sluResponsavel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sluResponsavelView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAcesso)).EndInit();
            this.grpAcesso.ResumeLayout(false);
            this.grpAcesso.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrupoUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoUsuarioBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
