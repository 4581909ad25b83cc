/*
 * Edits a list of database connection profiles in a modal window and writes them back through
 * Ferramentas.Utilitarios. On Load the list is read into _lstConexoes and bound to the list box.
 * Adding or clicking an entry makes it the active profile and copies its fields into the editors,
 * and each editor's change handler writes its value back into that same object. Saving persists
 * the whole list and can close the window with Yes; the exit button closes with No. Every handler
 * reports failures through Classes.TratarErro and then rethrows.
 */
namespace Gestor
{
    #region frmGerenciarConexaoDB
    public class frmGerenciarConexaoDB : Padrao.JanelaSemDados
    {

        #region frmGerenciarConexaoDB()
        public frmGerenciarConexaoDB()
        {
            InitializeComponent();
        }
        #endregion frmGerenciarConexaoDB()

        #region private void CarregarConexoes
        /// <summary>
        /// Persists the in-memory list rather than reading it. Every profile, including edited and
        /// newly added ones, is written by SalvarConexoes before the user is asked anything, so
        /// answering No still keeps the saved changes and only leaves the window open. Called by
        /// the Salvar button and by F8.
        /// </summary>
        private void CarregarConexoes()
        {
            try
            {
                try
                {
                    Ferramentas.Utilitarios.SalvarConexoes(_lstConexoes);

                    // The user's answer is stored here; the form closes only when Yes is chosen.
                    System.Windows.Forms.DialogResult _drResultado = Classes.Informacoes.Informar("Deseja fechar e reiniciar a aplicação para aplicar as mudanças?", "Conexões", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                    if (_drResultado == System.Windows.Forms.DialogResult.Yes)
                    {
                        DialogResult = System.Windows.Forms.DialogResult.Yes;
                    }
                }
                catch (System.Exception _exErro)
                {
                    // A failure while saving is shown here and not rethrown. The outer handler and
                    // the caller see no exception, and the window stays open with DialogResult
                    // unchanged.
                    System.Windows.Forms.DialogResult _drResultado = Classes.Informacoes.Informar(_exErro.Message.ToString(), "Conexões", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            catch (System.Exception _exErro)
            {
                // Reached only if an exception escapes the inner catch, because the inner block
                // handles save errors itself.
                Classes.TratarErro.ExibirMensagem(_exErro, this);
                throw;
            }
        }
        #endregion private void CarregarConexoes

        #region private void btnSalvar_Click
        void btnSalvar_Click(object sender, System.EventArgs e)
        {
            try
            {
                CarregarConexoes();
            }
            catch (System.Exception _exErro)
            {
                Classes.TratarErro.ExibirMensagem(_exErro, this, sender, e);
                throw;
            }
        }
        #endregion private void btnSalvar_Click

        #region private void CarregarDados_Click
        /// <summary>
        /// Wired to the form's Load event, not to a click. It replaces the empty list created with
        /// the field by what CarregarConexoes returns, and binds that same list object to the list
        /// box, so later additions and edits to its items change what SalvarConexoes will write.
        /// </summary>
        void CarregarDados_Click(object sender, System.EventArgs e)
        {
            try
            {
                _lstConexoes = Ferramentas.Utilitarios.CarregarConexoes();
                lcbUrl.DataSource = _lstConexoes;
            }
            catch (System.Exception _exErro)
            {
                Classes.TratarErro.ExibirMensagem(_exErro, this, sender, e);
                throw;
            }
        }
        #endregion private void CarregarDados_Click

        #region private void btnAdicionar_Click
        void btnAdicionar_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The new profile starts with whatever values DadosConexao gives it and exists
                // only in memory until saved.
                _lstConexoes.Add(new Classes.DadosConexao());
                lcbUrl.SelectedIndex = _lstConexoes.Count - 1;
                // The active profile must be set before the editors are filled. Assigning Text or
                // Checked raises their change handlers, which write into _dcConexaoAtiva, so
                // filling first would copy the new profile's values over the previously active
                // one.
                _dcConexaoAtiva = _lstConexoes[_lstConexoes.Count - 1];
                txtDescricao.Text = _dcConexaoAtiva.Descricao;
                txtHost.Text = _dcConexaoAtiva.Servidor;
                txtUsuario.Text = _dcConexaoAtiva.Usuario;
                chcRelatoriosNovoFormato.Checked = _dcConexaoAtiva.RelatoriosFormatoNovo;
                txtDescricao.Focus();
            }
            catch (System.Exception _exErro)
            {
                Classes.TratarErro.ExibirMensagem(_exErro, this, sender, e);
                throw;
            }
        }
        #endregion private void btnAdicionar_Click

        #region private void lcbUrl_SelectedIndexChanged
        void lcbUrl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch (System.Exception _exErro)
            {
                Classes.TratarErro.ExibirMensagem(_exErro, this, sender, e);
                throw;
            }
        }
        #endregion private void lcbUrl_SelectedIndexChanged

        #region private void lcbUrl_Click
        void lcbUrl_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The active profile is set on a click or when a profile is added. Edits in the
                // text boxes apply to whichever profile was made active last.
                _dcConexaoAtiva = lcbUrl.SelectedItem as Classes.DadosConexao;

                // SelectedItem is null when nothing is selected. _dcConexaoAtiva then becomes
                // null, the editors keep their old text, and later edits are not written to any
                // profile.
                if (_dcConexaoAtiva != null)
                {
                    // These assignments run after _dcConexaoAtiva is set, so the change handlers
                    // they trigger write each value back into the clicked profile instead of the
                    // one active before.
                    txtDescricao.Text = _dcConexaoAtiva.Descricao;
                    txtHost.Text = _dcConexaoAtiva.Servidor;
                    txtUsuario.Text = _dcConexaoAtiva.Usuario;
                    chcRelatoriosNovoFormato.Checked = _dcConexaoAtiva.RelatoriosFormatoNovo;
                }
            }
            catch (System.Exception _exErro)
            {
                Classes.TratarErro.ExibirMensagem(_exErro, this, sender, e);
                throw;
            }
        }
        #endregion private void lcbUrl_Click

        #region private void txtDescricao_EditValueChanged
        void txtDescricao_EditValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Stays null until a profile is clicked or added; until then, typing changes only
                // the editor.
                if (_dcConexaoAtiva != null)
                {
                    // The editor upper-cases typed input, so typing "base teste" stores "BASE
                    // TESTE" in the profile.
                    _dcConexaoAtiva.Descricao = txtDescricao.Text;
                }
                // Redraws the list box so the entry's text can follow the new description; the
                // host and user handlers do not refresh it.
                lcbUrl.Refresh();
            }
            catch (System.Exception _exErro)
            {
                Classes.TratarErro.ExibirMensagem(_exErro, this, sender, e);
                throw;
            }
        }
        #endregion private void txtDescricao_EditValueChanged

        #region private void txtHost_EditValueChanged
        private void txtHost_EditValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (_dcConexaoAtiva != null)
                {
                    // The editor lower-cases typed input, so typing "DBSERVER" stores "dbserver".
                    _dcConexaoAtiva.Servidor = txtHost.Text;
                }
            }
            catch (System.Exception _exErro)
            {
                Classes.TratarErro.ExibirMensagem(_exErro, this, sender, e);
                throw;
            }
        }
        #endregion private void txtHost_EditValueChanged

        #region private void txtUsuario_EditValueChanged
        void txtUsuario_EditValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (_dcConexaoAtiva != null)
                {
                    // Same write-back as the host handler; this editor also lower-cases typed
                    // input.
                    _dcConexaoAtiva.Usuario = txtUsuario.Text;
                }
            }
            catch (System.Exception _exErro)
            {
                Classes.TratarErro.ExibirMensagem(_exErro, this, sender, e);
                throw;
            }
        }
        #endregion private void txtUsuario_EditValueChanged

        #region private void frmGerenciarConexaoDB_KeyDown
        /// <summary>
        /// KeyPreview is set on the form, so these keys arrive even while a child editor has focus.
        /// </summary>
        void frmGerenciarConexaoDB_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.F7)
                {
                    // F7 closes with Yes without calling SalvarConexoes, so edits since the last
                    // save are not persisted by this form.
                    DialogResult = System.Windows.Forms.DialogResult.Yes;
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.F8)
                {
                    // F8 runs the same save-and-prompt path as the Salvar button.
                    CarregarConexoes();
                }
            }
            catch (System.Exception _exErro)
            {
                Classes.TratarErro.ExibirMensagem(_exErro, this, sender, e);
                throw;
            }
        }
        #endregion private void frmGerenciarConexaoDB_KeyDown

        #region private void chcRelatoriosNovoFormato_CheckedChanged(object sender, System.EventArgs e)
        private void chcRelatoriosNovoFormato_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (_dcConexaoAtiva != null)
                {
                    // Ignored while no profile has been clicked or added.
                    _dcConexaoAtiva.RelatoriosFormatoNovo = chcRelatoriosNovoFormato.Checked;
                }
            }
            catch (System.Exception _exErro)
            {
                Classes.TratarErro.ExibirMensagem(_exErro, this, sender, e);
                throw;
            }
        }
        #endregion private void chcRelatoriosNovoFormato_CheckedChanged(object sender, System.EventArgs e)

        #region private void btnSair_Click
        void btnSair_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Closes the modal window with No. Nothing is saved here, so unsaved edits remain
                // only in the in-memory list.
                DialogResult = System.Windows.Forms.DialogResult.No;
            }
            catch (System.Exception _exErro)
            {
                Classes.TratarErro.ExibirMensagem(_exErro, this, sender, e);
                throw;
            }
        }
        #endregion private void btnSair_Click

        #region protected override void Dispose(bool disposing)
        /// <summary>
        /// Handles Dispose Events.
        /// </summary>
        /// <param name="disposing">Whether we are disposing</param>
        /// <purpose rule="WFD_CONVENTIONS">
        /// Configured by the WinForms designer.
        /// </purpose>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    // Nothing in this class assigns components, so it stays null and this call is
                    // skipped as the code stands; base.Dispose still runs.
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                base.Dispose(disposing);
            }
            catch (System.Exception _exErro)
            {
                Classes.TratarErro.ExibirMensagem(_exErro, this, disposing);
                throw;
            }
        }
        #endregion protected override void Dispose(bool disposing)

        #region InitializeComponent
        /// <summary>
        /// Initialize.
        /// </summary>
        /// <purpose rule="WFD_CONVENTIONS">
        /// Configured by the WinForms desginer
        /// </purpose>
        private void InitializeComponent()
        {
            try
            {
                this.lcbUrl = new DevExpress.XtraEditors.ListBoxControl();
                this.gcDados = new DevExpress.XtraEditors.GroupControl();
                this.btnAdicionar = new DevExpress.XtraEditors.SimpleButton();
                this.btnRemover = new DevExpress.XtraEditors.SimpleButton();
                this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
                this.lbBanco = new System.Windows.Forms.Label();
                this.gcConexao = new DevExpress.XtraEditors.GroupControl();
                this.chcRelatoriosNovoFormato = new DevExpress.XtraEditors.CheckEdit();
                this.lblUsuario = new System.Windows.Forms.Label();
                this.txtUsuario = new DevExpress.XtraEditors.TextEdit();
                this.lblUrl = new System.Windows.Forms.Label();
                this.txtHost = new DevExpress.XtraEditors.TextEdit();
                this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
                this.btnSair = new DevExpress.XtraEditors.SimpleButton();

                ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.lcbUrl)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcDados)).BeginInit();
                this.gcDados.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcConexao)).BeginInit();
                this.gcConexao.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.chcRelatoriosNovoFormato.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).BeginInit();
                this.SuspendLayout();

                // 
                // imgLogo
                //
                this.imgLogo.Size = new System.Drawing.Size(327, 66);
                // 
                // lcbUrl
                // 
                this.lcbUrl.Dock = System.Windows.Forms.DockStyle.Fill;
                this.lcbUrl.Location = new System.Drawing.Point(5, 23);
                this.lcbUrl.Name = "lcbUrl";
                this.lcbUrl.Size = new System.Drawing.Size(317, 100);
                this.lcbUrl.TabIndex = 0;
                this.lcbUrl.Click += new System.EventHandler(this.lcbUrl_Click);
                this.lcbUrl.SelectedIndexChanged += new System.EventHandler(this.lcbUrl_SelectedIndexChanged);
                // 
                // gcDados
                // 
                this.gcDados.Controls.Add(this.lcbUrl);
                this.gcDados.Location = new System.Drawing.Point(0, 66);
                this.gcDados.Name = "gcDados";
                this.gcDados.Size = new System.Drawing.Size(327, 131);
                this.gcDados.TabIndex = 4;
                this.gcDados.Text = "Conexões configuradas";
                // 
                // btnAdicionar
                // 
                this.btnAdicionar.Location = new System.Drawing.Point(19, 129);
                this.btnAdicionar.Name = "btnAdicionar";
                this.btnAdicionar.Size = new System.Drawing.Size(98, 23);
                this.btnAdicionar.TabIndex = 1;
                this.btnAdicionar.Text = "Adicionar";
                this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
                // 
                // btnRemover
                // 
                this.btnRemover.Location = new System.Drawing.Point(123, 129);
                this.btnRemover.Name = "btnRemover";
                this.btnRemover.Size = new System.Drawing.Size(98, 23);
                this.btnRemover.TabIndex = 1;
                this.btnRemover.Text = "Remover";
                // 
                // txtDescricao
                // 
                this.txtDescricao.EnterMoveNextControl = true;
                this.txtDescricao.Location = new System.Drawing.Point(11, 33);
                this.txtDescricao.Name = "txtDescricao";
                this.txtDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.txtDescricao.Size = new System.Drawing.Size(305, 20);
                this.txtDescricao.TabIndex = 2;
                this.txtDescricao.EditValueChanged += new System.EventHandler(this.txtDescricao_EditValueChanged);
                // 
                // lbBanco
                // 
                this.lbBanco.AutoSize = true;
                this.lbBanco.Location = new System.Drawing.Point(11, 15);
                this.lbBanco.Name = "lbBanco";
                this.lbBanco.Size = new System.Drawing.Size(51, 13);
                this.lbBanco.TabIndex = 9;
                this.lbBanco.Text = "Descrição:";
                // 
                // gcConexao
                // 
                this.gcConexao.Controls.Add(this.chcRelatoriosNovoFormato);
                this.gcConexao.Controls.Add(this.lblUsuario);
                this.gcConexao.Controls.Add(this.txtUsuario);
                this.gcConexao.Controls.Add(this.lblUrl);
                this.gcConexao.Controls.Add(this.txtHost);
                this.gcConexao.Controls.Add(this.lbBanco);
                this.gcConexao.Controls.Add(this.txtDescricao);
                this.gcConexao.Location = new System.Drawing.Point(0, 200);
                this.gcConexao.Name = "gcConexao";
                this.gcConexao.Size = new System.Drawing.Size(327, 145);
                this.gcConexao.TabIndex = 6;
                this.gcConexao.Text = "Conexão";
                // 
                // chcRelatoriosNovoFormato
                // 
                this.chcRelatoriosNovoFormato.EnterMoveNextControl = true;
                this.chcRelatoriosNovoFormato.Location = new System.Drawing.Point(10, 118);
                this.chcRelatoriosNovoFormato.Name = "checkEdit1";
                this.chcRelatoriosNovoFormato.Properties.Caption = "Relatórios no formato novo";
                this.chcRelatoriosNovoFormato.Size = new System.Drawing.Size(305, 19);
                this.chcRelatoriosNovoFormato.TabIndex = 12;
                this.chcRelatoriosNovoFormato.TabStop = false;
                this.chcRelatoriosNovoFormato.CheckedChanged += new System.EventHandler(this.chcRelatoriosNovoFormato_CheckedChanged);
                // 
                // lblUsuario
                // 
                this.lblUsuario.AutoSize = true;
                this.lblUsuario.Location = new System.Drawing.Point(11, 59);
                this.lblUsuario.Name = "lblUsuario";
                this.lblUsuario.Size = new System.Drawing.Size(46, 13);
                this.lblUsuario.TabIndex = 11;
                this.lblUsuario.Text = "Usuário:";
                // 
                // txtUsuario
                // 
                this.txtUsuario.EnterMoveNextControl = true;
                this.txtUsuario.Location = new System.Drawing.Point(11, 72);
                this.txtUsuario.Name = "txtUsuario";
                this.txtUsuario.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
                this.txtUsuario.Size = new System.Drawing.Size(305, 20);
                this.txtUsuario.TabIndex = 2;
                this.txtUsuario.EditValueChanged += new System.EventHandler(this.txtUsuario_EditValueChanged);
                // 
                // lblUrl
                // 
                this.lblUrl.AutoSize = true;
                this.lblUrl.Location = new System.Drawing.Point(11, 99);
                this.lblUrl.Name = "lblUrl";
                this.lblUrl.Size = new System.Drawing.Size(26, 13);
                this.lblUrl.TabIndex = 13;
                this.lblUrl.Text = "Host:";
                // 
                // txtHost
                // 
                this.txtHost.EnterMoveNextControl = true;
                this.txtHost.Location = new System.Drawing.Point(11, 113);
                this.txtHost.Name = "txtHost";
                this.txtHost.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
                this.txtHost.Size = new System.Drawing.Size(305, 20);
                this.txtHost.TabIndex = 2;
                this.txtHost.EditValueChanged += new System.EventHandler(this.txtHost_EditValueChanged);
                // 
                // btnSalvar
                // 
                this.btnSalvar.Image = global::Gestor.Properties.Resources.salvar;
                this.btnSalvar.Location = new System.Drawing.Point(123, 317);
                this.btnSalvar.Name = "btnSalvar";
                this.btnSalvar.Size = new System.Drawing.Size(98, 23);
                this.btnSalvar.TabIndex = 1;
                this.btnSalvar.Text = "Salvar";
                this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
                // 
                // btnClose
                // 
                this.btnSair.Image = global::Gestor.Properties.Resources.sair;
                this.btnSair.Location = new System.Drawing.Point(227, 317);
                this.btnSair.Name = "btnClose";
                this.btnSair.Size = new System.Drawing.Size(98, 23);
                this.btnSair.TabIndex = 1;
                this.btnSair.Text = "Sair";
                this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
                // 
                // frmGerenciarConexaoDB
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.ClientSize = new System.Drawing.Size(327, 371);
                this.Controls.Add(this.btnSalvar);
                this.Controls.Add(this.btnSair);
                this.Controls.Add(this.gcConexao);
                this.Controls.Add(this.btnRemover);
                this.Controls.Add(this.btnAdicionar);
                this.Controls.Add(this.gcDados);
                this.KeyPreview = true;
                this.Name = "frmGerenciarConexaoDB";
                this.Text = "Gerenciar Conexões - Banco de Dados";
                this.Load += new System.EventHandler(this.CarregarDados_Click);
                this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGerenciarConexaoDB_KeyDown);
                this.Controls.SetChildIndex(this.imgLogo, 0);
                this.Controls.SetChildIndex(this.gcDados, 0);
                this.Controls.SetChildIndex(this.btnAdicionar, 0);
                this.Controls.SetChildIndex(this.btnRemover, 0);
                this.Controls.SetChildIndex(this.gcConexao, 0);
                this.Controls.SetChildIndex(this.btnSair, 0);
                this.Controls.SetChildIndex(this.btnSalvar, 0);

                ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.lcbUrl)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcDados)).EndInit();
                this.gcDados.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gcConexao)).EndInit();
                this.gcConexao.ResumeLayout(false);
                this.gcConexao.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.chcRelatoriosNovoFormato.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).EndInit();
                this.ResumeLayout(false);
            }
            catch (System.Exception _exErro)
            {
                Classes.TratarErro.ExibirMensagem(_exErro, this);
                throw;
            }
        }
        #endregion InitializeComponent

        #region components
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion components

        #region declaração de botões
        /// <summary>
        /// Control declarations.
        /// </summary>
        /// <purpose rule="WFD_CONVENTIONS">
        /// Configured by the WinForms designer.
        /// </purpose>
        private DevExpress.XtraEditors.ListBoxControl lcbUrl;
        private DevExpress.XtraEditors.GroupControl gcDados;
        private DevExpress.XtraEditors.SimpleButton btnAdicionar;
        private DevExpress.XtraEditors.SimpleButton btnRemover;
        private DevExpress.XtraEditors.GroupControl gcConexao;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private System.Windows.Forms.Label lbBanco;
        private System.Windows.Forms.Label lblUsuario;
        private DevExpress.XtraEditors.TextEdit txtUsuario;
        private DevExpress.XtraEditors.TextEdit txtHost;
        private System.Windows.Forms.Label lblUrl;
        private DevExpress.XtraEditors.SimpleButton btnSair;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        /// <summary>
        /// Created empty, then replaced on Load by the loaded list. That list is both the list
        /// box's DataSource and what SalvarConexoes writes, and additions go straight into it.
        /// </summary>
        private System.Collections.Generic.List<Classes.DadosConexao> _lstConexoes = new System.Collections.Generic.List<Classes.DadosConexao>();
        private DevExpress.XtraEditors.CheckEdit chcRelatoriosNovoFormato;
        /// <summary>
        /// The profile the editors write into. It is null until a profile is added or a list entry
        /// is clicked, and it is reset to null when a click finds nothing selected.
        /// </summary>
        private Classes.DadosConexao _dcConexaoAtiva;
        #endregion 
    }
    #endregion frmGerenciarConexaoDB
}
