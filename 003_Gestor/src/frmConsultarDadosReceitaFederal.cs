/*
 * A modal dialog that looks up a company's registration data by CNPJ/CPF and hands the result back
 * to its caller. The constructor seeds the query fields and shows the data tab only for legal
 * entities. A query runs either through the web-service path (button, or F5) or the UF-based
 * Sintegra path (sync button). Both paths fill the read-only fields, switch to the data tab and
 * store the result in DadosRetorno. Confirming (button, or F6) closes the dialog with OK only
 * after a lookup has stored a result, and the caller then reads DadosRetorno.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Gestor.Enums;
using Gestor.Padrao;
using Cybevia.Consulta;
using Cybevia.Consulta.Interfaces;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Gestor
{
    public class frmConsultarDadosReceitaFederal : JanelaSemDados
    {
        private TipoPessoaEnum tipoDocumento;
        private string destinatarioDocumento;
        /// <summary>Retorno dos dados da classe IDadosEmpresa</summary>
        public object DadosRetorno;

        #region " Controles "

        private System.ComponentModel.IContainer components;
        private TextEdit txtConsultaCNPJCPF;
        private Label lblConsultaCNPJCPF;
        private Label lblCodigo;
        private PictureBox picLogo;
        private Label lblAtualizarLogo;
        private SimpleButton btnConsultar;
        private SimpleButton btnCancelar;
        private XtraTabControl tpcDadosEmpresa;
        private XtraTabPage tpgDadosEmpresa;
        private XtraTabPage tpgConsultaReceitaPessoaJuridica;
        private SimpleButton btnMovimentacoes;
        private Label lblSituacao;
        private TextEdit txtRazaoSocial;
        private Label lblRazaoSocial;
        private TextEdit txtSituacao;
        private TextEdit txtINEstadual;
        private Label lblINEstadual;
        private TextEdit txtNomeFantasia;
        private Label lblNomeFantasia;
        private TextEdit txtDataAbertura;
        private Label lblDataAbertura;
        private TextEdit txtTelefone;
        private Label lblTelefone;
        private TextEdit txtCEP;
        private Label lblCEP;
        private TextEdit txtUFEmpresa;
        private Label lblUFEmpresa;
        private TextEdit txtMunicipio;
        private Label lblMunicipio;
        private TextEdit txtBairro;
        private Label lblBairro;
        private TextEdit txtComplemento;
        private Label lblComplemento;
        private TextEdit txtEndereco;
        private Label lblEndereco;
        private TextEdit txtNroEndereco;
        private Label lblNroEndereco;
        private TextEdit txtCNAE;
        private Label lblCNAE;
        private TextEdit txtEMail;
        private Label lblEMail;
        private TextEdit txtCodigo;
        private XtraTabPage tpgConsultaReceitaPessoaFisica;
        private SimpleButton btnSincronizar;
        private TextEdit txtCNPJCPF;
        private Label lblCNPJCPF;
        private TextEdit txtCNPJCPFEmpresa;
        private Label lblCNPJCPFEmpresa;
        private TextEdit txtUF;
        private Label lblUF;

        #endregion " Controles "

        #region " Campos "

        /// <summary>
        /// A single instance per form, used for the web-service and captcha calls. The Sintegra
        /// lookup is called statically on the class instead.
        /// </summary>
        private ConsultaDados consultaDados = new ConsultaDados();

        #endregion " Campos "

        #region Construtores

        /// <summary>
        /// The same CNPJ/CPF goes into both query tabs, so either lookup can run without retyping.
        /// UF defaults to empty, which leaves the Sintegra state field blank. preencherDados must
        /// run after InitializeComponent, because it overrides the designer's hidden state of the
        /// data tab.
        /// </summary>
        public frmConsultarDadosReceitaFederal(TipoPessoaEnum tipoConsulta, string CNPJCPF, string UF = "")
        {
            InitializeComponent();
            tipoDocumento = tipoConsulta;
            destinatarioDocumento = CNPJCPF;
            txtConsultaCNPJCPF.Text = CNPJCPF;
            txtUF.Text = UF;
            txtCNPJCPF.Text = CNPJCPF;
            preencherDados();
        }

        private void preencherDados()
        {
            // Only PessoaJuridica reveals the data tab. For any other type it stays hidden, as the
            // designer set it.
            tpgDadosEmpresa.PageVisible = tipoDocumento == TipoPessoaEnum.PessoaJuridica;
        }

        #endregion Construtores

        #region Métodos

        /// <summary>
        /// The captcha generator returns a file path, and the generator used depends on the person
        /// type. The picture is replaced only when that file exists, so a missing file leaves the
        /// previous image in place.
        /// </summary>
        void preencherLogo() {
            string logo;
            if (tipoDocumento == TipoPessoaEnum.PessoaFisica) {
                logo = consultaDados.GerarCaptchaCPF();
            } else {
                logo = consultaDados.GerarCaptchaCNPJ();
            }

            string strlogo = logo;

            if (File.Exists(strlogo)) {
                picLogo.Image = Image.FromFile(strlogo);
            }
        }

        #endregion Métodos

        #region Eventos
        /// <summary>
        /// The form sets KeyPreview, so it sees these keys before the focused editor does. F5 and
        /// F6 reach the same methods as the buttons. Escape sets Cancel, which closes a modal
        /// dialog.
        /// </summary>
        private void frmConsultarDadosReceitaFederal_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode) {
                case Keys.F2:
                    tpcDadosEmpresa.SelectedTabPage = tpgConsultaReceitaPessoaJuridica;
                    break;
                case Keys.F3:
                    tpcDadosEmpresa.SelectedTabPage = tpgConsultaReceitaPessoaFisica;
                    break;
                case Keys.F5:
                    consultarCNPJCPF();
                    break;
                case Keys.F6:
                    visualizarTabelasPrecoReceitaFederal();
                    break;
                case Keys.Escape:
                    DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    break;
            }
        }

        private void lblAtualizarLogo_Click(object sender, EventArgs e)
        {
            preencherLogo();
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            consultarCNPJCPF();
        }

        private void consultarCNPJCPF()
        {
            // The mask from the Load handler adds punctuation, so SomenteNumeros keeps only the
            // digits before the call, e.g. "12.345.678/0001-90" becomes "12345678000190". A null
            // result does nothing: no message appears, and the fields and DadosRetorno keep their
            // previous values.
            IDadosEmpresa objIDadosEmpresa = null;

            try {
                objIDadosEmpresa = consultaDados.ConsultaCNPJWS(txtConsultaCNPJCPF.Text.SomenteNumeros());
                if (objIDadosEmpresa != null) {
                    DadosRetorno = objIDadosEmpresa;

                    txtRazaoSocial.Text = objIDadosEmpresa.RazaoSocial;
                    txtNomeFantasia.Text = objIDadosEmpresa.NomeFantasia;
                    txtINEstadual.Text = objIDadosEmpresa.InscricaoEstadual;
                    txtEndereco.Text = objIDadosEmpresa.Endereco;
                    txtComplemento.Text = objIDadosEmpresa.Complemento;
                    txtBairro.Text = objIDadosEmpresa.Bairro;
                    txtMunicipio.Text = objIDadosEmpresa.Cidade;
                    txtUFEmpresa.Text = objIDadosEmpresa.UF;
                    txtCEP.Text = objIDadosEmpresa.CEP;
                    txtTelefone.Text = objIDadosEmpresa.Telefone;
                    txtEMail.Text = objIDadosEmpresa.EndEletronico;
                    txtSituacao.Text = objIDadosEmpresa.SituacaoCadastral;
                    txtCNAE.Text = objIDadosEmpresa.CNAE;
                    txtDataAbertura.Text = objIDadosEmpresa.DataAbertura;
                    txtNroEndereco.Text = objIDadosEmpresa.Numero;

                    tpcDadosEmpresa.SelectedTabPage = tpgDadosEmpresa;
                }
            } catch (Exception ex) {
                // Any failure from the lookup, including validation errors it raises, is shown as
                // a warning, and the dialog stays open.
                XtraMessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodigo.Focus();
            }
        }

        private void btnMovimentacoes_Click(object sender, EventArgs e)
        {
            visualizarTabelasPrecoReceitaFederal();
        }

        private void visualizarTabelasPrecoReceitaFederal()
        {
            // Guards the OK result so the caller never receives a null DadosRetorno on
            // confirmation.
            if (DadosRetorno == null) {
                XtraMessageBox.Show("Consulte uma empresa para ver a movimentação", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnSincronizar_Click(object sender, EventArgs e)
        {
            IDadosEmpresa objIDadosEmpresa = null;
            try {
                // The loading indicator is hidden right after the call and again in the catch
                // block, so it is dismissed whether the lookup succeeds or throws.
                Loading.Exibir(null, "");

                objIDadosEmpresa = ConsultaDados.ConsultarSintegra(txtUF.Text, txtCNPJCPF.Text.SomenteNumeros());
                Loading.Ocultar();

                // If ConsultarSintegra returns null, the first property access throws, and the
                // catch block reports it. This path also fills the CNPJ field, which the
                // web-service path leaves untouched.
                txtRazaoSocial.Text = objIDadosEmpresa.RazaoSocial;
                txtNomeFantasia.Text = objIDadosEmpresa.NomeFantasia;
                txtCNPJCPFEmpresa.Text = objIDadosEmpresa.CNPJ;
                txtINEstadual.Text = objIDadosEmpresa.InscricaoEstadual;
                txtEndereco.Text = objIDadosEmpresa.Endereco;
                txtComplemento.Text = objIDadosEmpresa.Complemento;
                txtBairro.Text = objIDadosEmpresa.Bairro;
                txtMunicipio.Text = objIDadosEmpresa.Cidade;
                txtUFEmpresa.Text = objIDadosEmpresa.UF;
                txtCEP.Text = objIDadosEmpresa.CEP;
                txtTelefone.Text = objIDadosEmpresa.Telefone;
                tpcDadosEmpresa.SelectedTabPage = tpgDadosEmpresa;
                // Assigned only after every field is filled, so an exception part-way through
                // keeps the earlier result.
                DadosRetorno = objIDadosEmpresa;
            } catch (Exception ex) {
                Loading.Ocultar();
                XtraMessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void frmConsultarDadosReceitaFederal_Load(object sender, EventArgs e)
        {
            // The mask is applied on Load, after the constructor has already set the text, so the
            // initial document gets formatted by the mask.
            txtConsultaCNPJCPF.Properties.AplicarMascara(TipoMascaraEnum.CnpjCpf);
        }
        #endregion  Eventos

        #region Designer

        /// <summary>
        /// Disposes the designer's component container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three tab pages, in the order legal-entity query, Sintegra query, then data.
        /// The data and Sintegra pages start hidden. All data fields are read-only, so only the
        /// lookups fill them. The confirm and cancel buttons sit outside the tab control, so they
        /// remain reachable from every page.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtConsultaCNPJCPF = new DevExpress.XtraEditors.TextEdit();
            this.lblConsultaCNPJCPF = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.lblAtualizarLogo = new System.Windows.Forms.Label();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.tpcDadosEmpresa = new DevExpress.XtraTab.XtraTabControl();
            this.tpgDadosEmpresa = new DevExpress.XtraTab.XtraTabPage();
            this.txtCNPJCPFEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.lblCNPJCPFEmpresa = new System.Windows.Forms.Label();
            this.txtNroEndereco = new DevExpress.XtraEditors.TextEdit();
            this.lblNroEndereco = new System.Windows.Forms.Label();
            this.lblCEP = new System.Windows.Forms.Label();
            this.txtCNAE = new DevExpress.XtraEditors.TextEdit();
            this.lblCNAE = new System.Windows.Forms.Label();
            this.txtEMail = new DevExpress.XtraEditors.TextEdit();
            this.lblEMail = new System.Windows.Forms.Label();
            this.txtTelefone = new DevExpress.XtraEditors.TextEdit();
            this.lblTelefone = new System.Windows.Forms.Label();
            this.txtCEP = new DevExpress.XtraEditors.TextEdit();
            this.txtUFEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.lblUFEmpresa = new System.Windows.Forms.Label();
            this.txtMunicipio = new DevExpress.XtraEditors.TextEdit();
            this.lblMunicipio = new System.Windows.Forms.Label();
            this.txtBairro = new DevExpress.XtraEditors.TextEdit();
            this.lblBairro = new System.Windows.Forms.Label();
            this.txtComplemento = new DevExpress.XtraEditors.TextEdit();
            this.lblComplemento = new System.Windows.Forms.Label();
            this.txtEndereco = new DevExpress.XtraEditors.TextEdit();
            this.lblEndereco = new System.Windows.Forms.Label();
            this.txtINEstadual = new DevExpress.XtraEditors.TextEdit();
            this.lblINEstadual = new System.Windows.Forms.Label();
            this.txtNomeFantasia = new DevExpress.XtraEditors.TextEdit();
            this.lblNomeFantasia = new System.Windows.Forms.Label();
            this.txtDataAbertura = new DevExpress.XtraEditors.TextEdit();
            this.lblDataAbertura = new System.Windows.Forms.Label();
            this.txtRazaoSocial = new DevExpress.XtraEditors.TextEdit();
            this.lblRazaoSocial = new System.Windows.Forms.Label();
            this.txtSituacao = new DevExpress.XtraEditors.TextEdit();
            this.lblSituacao = new System.Windows.Forms.Label();
            this.tpgConsultaReceitaPessoaJuridica = new DevExpress.XtraTab.XtraTabPage();
            this.txtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.tpgConsultaReceitaPessoaFisica = new DevExpress.XtraTab.XtraTabPage();
            this.txtUF = new DevExpress.XtraEditors.TextEdit();
            this.lblUF = new System.Windows.Forms.Label();
            this.btnSincronizar = new DevExpress.XtraEditors.SimpleButton();
            this.txtCNPJCPF = new DevExpress.XtraEditors.TextEdit();
            this.lblCNPJCPF = new System.Windows.Forms.Label();
            this.btnMovimentacoes = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsultaCNPJCPF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpcDadosEmpresa)).BeginInit();
            this.tpcDadosEmpresa.SuspendLayout();
            this.tpgDadosEmpresa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCNPJCPFEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNroEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCNAE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCEP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUFEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMunicipio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBairro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtINEstadual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeFantasia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataAbertura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRazaoSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSituacao.Properties)).BeginInit();
            this.tpgConsultaReceitaPessoaJuridica.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo.Properties)).BeginInit();
            this.tpgConsultaReceitaPessoaFisica.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCNPJCPF.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imgLogo
            // 
            this.imgLogo.Size = new System.Drawing.Size(600, 64);
            // 
            // txtConsultaCNPJCPF
            // 
            this.txtConsultaCNPJCPF.EnterMoveNextControl = true;
            this.txtConsultaCNPJCPF.Location = new System.Drawing.Point(15, 38);
            this.txtConsultaCNPJCPF.Name = "txtConsultaCNPJCPF";
            this.txtConsultaCNPJCPF.Properties.Appearance.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtConsultaCNPJCPF.Properties.Appearance.Options.UseFont = true;
            this.txtConsultaCNPJCPF.Size = new System.Drawing.Size(200, 22);
            this.txtConsultaCNPJCPF.TabIndex = 0;
            // 
            // lblConsultaCNPJCPF
            // 
            this.lblConsultaCNPJCPF.AutoSize = true;
            this.lblConsultaCNPJCPF.Location = new System.Drawing.Point(15, 20);
            this.lblConsultaCNPJCPF.Name = "lblConsultaCNPJCPF";
            this.lblConsultaCNPJCPF.Size = new System.Drawing.Size(0, 13);
            this.lblConsultaCNPJCPF.TabIndex = 1;
            this.lblConsultaCNPJCPF.Text = "";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(15, 70);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(0, 13);
            this.lblCodigo.TabIndex = 2;
            this.lblCodigo.Text = "";
            this.lblCodigo.Visible = false;
            // 
            // picLogo
            // 
            this.picLogo.Location = new System.Drawing.Point(15, 116);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(180, 50);
            this.picLogo.TabIndex = 3;
            this.picLogo.TabStop = false;
            this.picLogo.Visible = false;
            // 
            // lblAtualizarLogo
            // 
            this.lblAtualizarLogo.AutoSize = true;
            this.lblAtualizarLogo.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.lblAtualizarLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAtualizarLogo.Location = new System.Drawing.Point(200, 116);
            this.lblAtualizarLogo.Name = "lblAtualizarLogo";
            this.lblAtualizarLogo.Size = new System.Drawing.Size(0, 13);
            this.lblAtualizarLogo.TabIndex = 4;
            this.lblAtualizarLogo.Text = "";
            this.lblAtualizarLogo.Visible = false;
            this.lblAtualizarLogo.Click += new System.EventHandler(this.lblAtualizarLogo_Click);
            // 
            // btnConsultar
            // 
            this.btnConsultar.Image = global::Gestor.Properties.Resources.pesquisar;
            this.btnConsultar.Location = new System.Drawing.Point(225, 36);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(100, 25);
            this.btnConsultar.TabIndex = 5;
            this.btnConsultar.Text = "";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Image = global::Gestor.Properties.Resources.cancelar;
            this.btnCancelar.Location = new System.Drawing.Point(488, 480);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(100, 25);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "";
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // tpcDadosEmpresa
            // 
            this.tpcDadosEmpresa.Location = new System.Drawing.Point(12, 70);
            this.tpcDadosEmpresa.Name = "tpcDadosEmpresa";
            this.tpcDadosEmpresa.SelectedTabPage = this.tpgDadosEmpresa;
            this.tpcDadosEmpresa.Size = new System.Drawing.Size(576, 400);
            this.tpcDadosEmpresa.TabIndex = 0;
            this.tpcDadosEmpresa.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpgConsultaReceitaPessoaJuridica,
            this.tpgConsultaReceitaPessoaFisica,
            this.tpgDadosEmpresa});
            // 
            // tpgDadosEmpresa
            // 
            this.tpgDadosEmpresa.Controls.Add(this.txtCNPJCPFEmpresa);
            this.tpgDadosEmpresa.Controls.Add(this.lblCNPJCPFEmpresa);
            this.tpgDadosEmpresa.Controls.Add(this.txtNroEndereco);
            this.tpgDadosEmpresa.Controls.Add(this.lblNroEndereco);
            this.tpgDadosEmpresa.Controls.Add(this.lblCEP);
            this.tpgDadosEmpresa.Controls.Add(this.txtCNAE);
            this.tpgDadosEmpresa.Controls.Add(this.lblCNAE);
            this.tpgDadosEmpresa.Controls.Add(this.txtEMail);
            this.tpgDadosEmpresa.Controls.Add(this.lblEMail);
            this.tpgDadosEmpresa.Controls.Add(this.txtTelefone);
            this.tpgDadosEmpresa.Controls.Add(this.lblTelefone);
            this.tpgDadosEmpresa.Controls.Add(this.txtCEP);
            this.tpgDadosEmpresa.Controls.Add(this.txtUFEmpresa);
            this.tpgDadosEmpresa.Controls.Add(this.lblUFEmpresa);
            this.tpgDadosEmpresa.Controls.Add(this.txtMunicipio);
            this.tpgDadosEmpresa.Controls.Add(this.lblMunicipio);
            this.tpgDadosEmpresa.Controls.Add(this.txtBairro);
            this.tpgDadosEmpresa.Controls.Add(this.lblBairro);
            this.tpgDadosEmpresa.Controls.Add(this.txtComplemento);
            this.tpgDadosEmpresa.Controls.Add(this.lblComplemento);
            this.tpgDadosEmpresa.Controls.Add(this.txtEndereco);
            this.tpgDadosEmpresa.Controls.Add(this.lblEndereco);
            this.tpgDadosEmpresa.Controls.Add(this.txtINEstadual);
            this.tpgDadosEmpresa.Controls.Add(this.lblINEstadual);
            this.tpgDadosEmpresa.Controls.Add(this.txtNomeFantasia);
            this.tpgDadosEmpresa.Controls.Add(this.lblNomeFantasia);
            this.tpgDadosEmpresa.Controls.Add(this.txtDataAbertura);
            this.tpgDadosEmpresa.Controls.Add(this.lblDataAbertura);
            this.tpgDadosEmpresa.Controls.Add(this.txtRazaoSocial);
            this.tpgDadosEmpresa.Controls.Add(this.lblRazaoSocial);
            this.tpgDadosEmpresa.Controls.Add(this.txtSituacao);
            this.tpgDadosEmpresa.Controls.Add(this.lblSituacao);
            this.tpgDadosEmpresa.Name = "tpgDadosEmpresa";
            this.tpgDadosEmpresa.PageVisible = false;
            this.tpgDadosEmpresa.Size = new System.Drawing.Size(570, 372);
            this.tpgDadosEmpresa.Text = "";
            // 
            // txtCNPJCPFEmpresa
            // 
            this.txtCNPJCPFEmpresa.Location = new System.Drawing.Point(10, 69);
            this.txtCNPJCPFEmpresa.Name = "txtCNPJCPFEmpresa";
            this.txtCNPJCPFEmpresa.Properties.ReadOnly = true;
            this.txtCNPJCPFEmpresa.Size = new System.Drawing.Size(265, 20);
            this.txtCNPJCPFEmpresa.TabIndex = 0;
            // 
            // lblCNPJCPFEmpresa
            // 
            this.lblCNPJCPFEmpresa.AutoSize = true;
            this.lblCNPJCPFEmpresa.Location = new System.Drawing.Point(10, 53);
            this.lblCNPJCPFEmpresa.Name = "lblCNPJCPFEmpresa";
            this.lblCNPJCPFEmpresa.Size = new System.Drawing.Size(0, 13);
            this.lblCNPJCPFEmpresa.TabIndex = 1;
            this.lblCNPJCPFEmpresa.Text = "";
            // 
            // txtNroEndereco
            // 
            this.txtNroEndereco.Location = new System.Drawing.Point(290, 114);
            this.txtNroEndereco.Name = "txtNroEndereco";
            this.txtNroEndereco.Properties.ReadOnly = true;
            this.txtNroEndereco.Size = new System.Drawing.Size(265, 20);
            this.txtNroEndereco.TabIndex = 2;
            // 
            // lblNroEndereco
            // 
            this.lblNroEndereco.AutoSize = true;
            this.lblNroEndereco.Location = new System.Drawing.Point(290, 98);
            this.lblNroEndereco.Name = "lblNroEndereco";
            this.lblNroEndereco.Size = new System.Drawing.Size(0, 13);
            this.lblNroEndereco.TabIndex = 3;
            this.lblNroEndereco.Text = "";
            // 
            // lblCEP
            // 
            this.lblCEP.AutoSize = true;
            this.lblCEP.Location = new System.Drawing.Point(10, 233);
            this.lblCEP.Name = "lblCEP";
            this.lblCEP.Size = new System.Drawing.Size(0, 13);
            this.lblCEP.TabIndex = 4;
            this.lblCEP.Text = "";
            // 
            // txtCNAE
            // 
            this.txtCNAE.Location = new System.Drawing.Point(290, 294);
            this.txtCNAE.Name = "txtCNAE";
            this.txtCNAE.Properties.ReadOnly = true;
            this.txtCNAE.Size = new System.Drawing.Size(265, 20);
            this.txtCNAE.TabIndex = 5;
            // 
            // lblCNAE
            // 
            this.lblCNAE.AutoSize = true;
            this.lblCNAE.Location = new System.Drawing.Point(290, 278);
            this.lblCNAE.Name = "lblCNAE";
            this.lblCNAE.Size = new System.Drawing.Size(0, 13);
            this.lblCNAE.TabIndex = 6;
            this.lblCNAE.Text = "";
            // 
            // txtEMail
            // 
            this.txtEMail.Location = new System.Drawing.Point(10, 294);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Properties.ReadOnly = true;
            this.txtEMail.Size = new System.Drawing.Size(265, 20);
            this.txtEMail.TabIndex = 7;
            // 
            // lblEMail
            // 
            this.lblEMail.AutoSize = true;
            this.lblEMail.Location = new System.Drawing.Point(10, 278);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(0, 13);
            this.lblEMail.TabIndex = 8;
            this.lblEMail.Text = "";
            // 
            // txtTelefone
            // 
            this.txtTelefone.Location = new System.Drawing.Point(290, 249);
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.Properties.ReadOnly = true;
            this.txtTelefone.Size = new System.Drawing.Size(265, 20);
            this.txtTelefone.TabIndex = 9;
            // 
            // lblTelefone
            // 
            this.lblTelefone.AutoSize = true;
            this.lblTelefone.Location = new System.Drawing.Point(290, 233);
            this.lblTelefone.Name = "lblTelefone";
            this.lblTelefone.Size = new System.Drawing.Size(0, 13);
            this.lblTelefone.TabIndex = 10;
            this.lblTelefone.Text = "";
            // 
            // txtCEP
            // 
            this.txtCEP.Location = new System.Drawing.Point(10, 249);
            this.txtCEP.Name = "txtCEP";
            this.txtCEP.Properties.ReadOnly = true;
            this.txtCEP.Size = new System.Drawing.Size(265, 20);
            this.txtCEP.TabIndex = 11;
            // 
            // txtUFEmpresa
            // 
            this.txtUFEmpresa.Location = new System.Drawing.Point(290, 204);
            this.txtUFEmpresa.Name = "txtUFEmpresa";
            this.txtUFEmpresa.Properties.ReadOnly = true;
            this.txtUFEmpresa.Size = new System.Drawing.Size(265, 20);
            this.txtUFEmpresa.TabIndex = 12;
            // 
            // lblUFEmpresa
            // 
            this.lblUFEmpresa.AutoSize = true;
            this.lblUFEmpresa.Location = new System.Drawing.Point(290, 188);
            this.lblUFEmpresa.Name = "lblUFEmpresa";
            this.lblUFEmpresa.Size = new System.Drawing.Size(0, 13);
            this.lblUFEmpresa.TabIndex = 13;
            this.lblUFEmpresa.Text = "";
            // 
            // txtMunicipio
            // 
            this.txtMunicipio.Location = new System.Drawing.Point(10, 204);
            this.txtMunicipio.Name = "txtMunicipio";
            this.txtMunicipio.Properties.ReadOnly = true;
            this.txtMunicipio.Size = new System.Drawing.Size(265, 20);
            this.txtMunicipio.TabIndex = 14;
            // 
            // lblMunicipio
            // 
            this.lblMunicipio.AutoSize = true;
            this.lblMunicipio.Location = new System.Drawing.Point(10, 188);
            this.lblMunicipio.Name = "lblMunicipio";
            this.lblMunicipio.Size = new System.Drawing.Size(0, 13);
            this.lblMunicipio.TabIndex = 15;
            this.lblMunicipio.Text = "";
            // 
            // txtBairro
            // 
            this.txtBairro.Location = new System.Drawing.Point(290, 159);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Properties.ReadOnly = true;
            this.txtBairro.Size = new System.Drawing.Size(265, 20);
            this.txtBairro.TabIndex = 16;
            // 
            // lblBairro
            // 
            this.lblBairro.AutoSize = true;
            this.lblBairro.Location = new System.Drawing.Point(290, 143);
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.Size = new System.Drawing.Size(0, 13);
            this.lblBairro.TabIndex = 17;
            this.lblBairro.Text = "";
            // 
            // txtComplemento
            // 
            this.txtComplemento.Location = new System.Drawing.Point(10, 159);
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Properties.ReadOnly = true;
            this.txtComplemento.Size = new System.Drawing.Size(265, 20);
            this.txtComplemento.TabIndex = 18;
            // 
            // lblComplemento
            // 
            this.lblComplemento.AutoSize = true;
            this.lblComplemento.Location = new System.Drawing.Point(10, 143);
            this.lblComplemento.Name = "lblComplemento";
            this.lblComplemento.Size = new System.Drawing.Size(0, 13);
            this.lblComplemento.TabIndex = 19;
            this.lblComplemento.Text = "";
            // 
            // txtEndereco
            // 
            this.txtEndereco.Location = new System.Drawing.Point(10, 114);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Properties.ReadOnly = true;
            this.txtEndereco.Size = new System.Drawing.Size(265, 20);
            this.txtEndereco.TabIndex = 20;
            // 
            // lblEndereco
            // 
            this.lblEndereco.AutoSize = true;
            this.lblEndereco.Location = new System.Drawing.Point(10, 98);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(0, 13);
            this.lblEndereco.TabIndex = 21;
            this.lblEndereco.Text = "";
            // 
            // txtINEstadual
            // 
            this.txtINEstadual.Location = new System.Drawing.Point(290, 69);
            this.txtINEstadual.Name = "txtINEstadual";
            this.txtINEstadual.Properties.ReadOnly = true;
            this.txtINEstadual.Size = new System.Drawing.Size(265, 20);
            this.txtINEstadual.TabIndex = 22;
            // 
            // lblINEstadual
            // 
            this.lblINEstadual.AutoSize = true;
            this.lblINEstadual.Location = new System.Drawing.Point(290, 53);
            this.lblINEstadual.Name = "lblINEstadual";
            this.lblINEstadual.Size = new System.Drawing.Size(0, 13);
            this.lblINEstadual.TabIndex = 23;
            this.lblINEstadual.Text = "";
            // 
            // txtNomeFantasia
            // 
            this.txtNomeFantasia.Location = new System.Drawing.Point(290, 24);
            this.txtNomeFantasia.Name = "txtNomeFantasia";
            this.txtNomeFantasia.Properties.ReadOnly = true;
            this.txtNomeFantasia.Size = new System.Drawing.Size(265, 20);
            this.txtNomeFantasia.TabIndex = 24;
            // 
            // lblNomeFantasia
            // 
            this.lblNomeFantasia.AutoSize = true;
            this.lblNomeFantasia.Location = new System.Drawing.Point(290, 8);
            this.lblNomeFantasia.Name = "lblNomeFantasia";
            this.lblNomeFantasia.Size = new System.Drawing.Size(0, 13);
            this.lblNomeFantasia.TabIndex = 25;
            this.lblNomeFantasia.Text = "";
            // 
            // txtDataAbertura
            // 
            this.txtDataAbertura.Location = new System.Drawing.Point(290, 339);
            this.txtDataAbertura.Name = "txtDataAbertura";
            this.txtDataAbertura.Properties.ReadOnly = true;
            this.txtDataAbertura.Size = new System.Drawing.Size(265, 20);
            this.txtDataAbertura.TabIndex = 26;
            // 
            // lblDataAbertura
            // 
            this.lblDataAbertura.AutoSize = true;
            this.lblDataAbertura.Location = new System.Drawing.Point(290, 323);
            this.lblDataAbertura.Name = "lblDataAbertura";
            this.lblDataAbertura.Size = new System.Drawing.Size(0, 13);
            this.lblDataAbertura.TabIndex = 27;
            this.lblDataAbertura.Text = "";
            // 
            // txtRazaoSocial
            // 
            this.txtRazaoSocial.Location = new System.Drawing.Point(10, 24);
            this.txtRazaoSocial.Name = "txtRazaoSocial";
            this.txtRazaoSocial.Properties.ReadOnly = true;
            this.txtRazaoSocial.Size = new System.Drawing.Size(265, 20);
            this.txtRazaoSocial.TabIndex = 28;
            // 
            // lblRazaoSocial
            // 
            this.lblRazaoSocial.AutoSize = true;
            this.lblRazaoSocial.Location = new System.Drawing.Point(10, 8);
            this.lblRazaoSocial.Name = "lblRazaoSocial";
            this.lblRazaoSocial.Size = new System.Drawing.Size(0, 13);
            this.lblRazaoSocial.TabIndex = 29;
            this.lblRazaoSocial.Text = "";
            // 
            // txtSituacao
            // 
            this.txtSituacao.Location = new System.Drawing.Point(10, 339);
            this.txtSituacao.Name = "txtSituacao";
            this.txtSituacao.Properties.ReadOnly = true;
            this.txtSituacao.Size = new System.Drawing.Size(265, 20);
            this.txtSituacao.TabIndex = 30;
            // 
            // lblSituacao
            // 
            this.lblSituacao.AutoSize = true;
            this.lblSituacao.Location = new System.Drawing.Point(10, 323);
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Size = new System.Drawing.Size(0, 13);
            this.lblSituacao.TabIndex = 31;
            this.lblSituacao.Text = "";
            // 
            // tpgConsultaReceitaPessoaJuridica
            // 
            this.tpgConsultaReceitaPessoaJuridica.Controls.Add(this.txtCodigo);
            this.tpgConsultaReceitaPessoaJuridica.Controls.Add(this.txtConsultaCNPJCPF);
            this.tpgConsultaReceitaPessoaJuridica.Controls.Add(this.lblConsultaCNPJCPF);
            this.tpgConsultaReceitaPessoaJuridica.Controls.Add(this.lblCodigo);
            this.tpgConsultaReceitaPessoaJuridica.Controls.Add(this.btnConsultar);
            this.tpgConsultaReceitaPessoaJuridica.Controls.Add(this.picLogo);
            this.tpgConsultaReceitaPessoaJuridica.Controls.Add(this.lblAtualizarLogo);
            this.tpgConsultaReceitaPessoaJuridica.Name = "tpgConsultaReceitaPessoaJuridica";
            this.tpgConsultaReceitaPessoaJuridica.Size = new System.Drawing.Size(570, 372);
            this.tpgConsultaReceitaPessoaJuridica.Text = "";
            // 
            // txtCodigo
            // 
            this.txtCodigo.EnterMoveNextControl = true;
            this.txtCodigo.Location = new System.Drawing.Point(15, 88);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Properties.Appearance.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCodigo.Properties.Appearance.Options.UseFont = true;
            this.txtCodigo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigo.Size = new System.Drawing.Size(200, 22);
            this.txtCodigo.TabIndex = 6;
            this.txtCodigo.Visible = false;
            // 
            // tpgConsultaReceitaPessoaFisica
            // 
            this.tpgConsultaReceitaPessoaFisica.Controls.Add(this.txtUF);
            this.tpgConsultaReceitaPessoaFisica.Controls.Add(this.lblUF);
            this.tpgConsultaReceitaPessoaFisica.Controls.Add(this.btnSincronizar);
            this.tpgConsultaReceitaPessoaFisica.Controls.Add(this.txtCNPJCPF);
            this.tpgConsultaReceitaPessoaFisica.Controls.Add(this.lblCNPJCPF);
            this.tpgConsultaReceitaPessoaFisica.Name = "tpgConsultaReceitaPessoaFisica";
            this.tpgConsultaReceitaPessoaFisica.PageVisible = false;
            this.tpgConsultaReceitaPessoaFisica.Size = new System.Drawing.Size(570, 372);
            this.tpgConsultaReceitaPessoaFisica.Text = "";
            // 
            // txtUF
            // 
            this.txtUF.EnterMoveNextControl = true;
            this.txtUF.Location = new System.Drawing.Point(15, 38);
            this.txtUF.Name = "txtUF";
            this.txtUF.Properties.Appearance.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtUF.Properties.Appearance.Options.UseFont = true;
            this.txtUF.Size = new System.Drawing.Size(50, 22);
            this.txtUF.TabIndex = 0;
            // 
            // lblUF
            // 
            this.lblUF.AutoSize = true;
            this.lblUF.Location = new System.Drawing.Point(15, 20);
            this.lblUF.Name = "lblUF";
            this.lblUF.Size = new System.Drawing.Size(0, 13);
            this.lblUF.TabIndex = 1;
            this.lblUF.Text = "";
            // 
            // btnSincronizar
            // 
            this.btnSincronizar.Image = global::Gestor.Properties.Resources.pesquisar;
            this.btnSincronizar.Location = new System.Drawing.Point(285, 36);
            this.btnSincronizar.Name = "btnSincronizar";
            this.btnSincronizar.Size = new System.Drawing.Size(100, 25);
            this.btnSincronizar.TabIndex = 4;
            this.btnSincronizar.Text = "";
            this.btnSincronizar.Click += new System.EventHandler(this.btnSincronizar_Click);
            // 
            // txtCNPJCPF
            // 
            this.txtCNPJCPF.EnterMoveNextControl = true;
            this.txtCNPJCPF.Location = new System.Drawing.Point(75, 38);
            this.txtCNPJCPF.Name = "txtCNPJCPF";
            this.txtCNPJCPF.Properties.Appearance.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCNPJCPF.Properties.Appearance.Options.UseFont = true;
            this.txtCNPJCPF.Size = new System.Drawing.Size(200, 22);
            this.txtCNPJCPF.TabIndex = 2;
            // 
            // lblCNPJCPF
            // 
            this.lblCNPJCPF.AutoSize = true;
            this.lblCNPJCPF.Location = new System.Drawing.Point(75, 20);
            this.lblCNPJCPF.Name = "lblCNPJCPF";
            this.lblCNPJCPF.Size = new System.Drawing.Size(0, 13);
            this.lblCNPJCPF.TabIndex = 3;
            this.lblCNPJCPF.Text = "";
            // 
            // btnMovimentacoes
            // 
            this.btnMovimentacoes.Image = global::Gestor.Properties.Resources.confirmar;
            this.btnMovimentacoes.Location = new System.Drawing.Point(382, 480);
            this.btnMovimentacoes.Name = "btnMovimentacoes";
            this.btnMovimentacoes.Size = new System.Drawing.Size(100, 25);
            this.btnMovimentacoes.TabIndex = 1;
            this.btnMovimentacoes.Text = "";
            this.btnMovimentacoes.Click += new System.EventHandler(this.btnMovimentacoes_Click);
            // 
            // frmConsultarDadosReceitaFederal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(600, 515);
            this.Controls.Add(this.btnMovimentacoes);
            this.Controls.Add(this.tpcDadosEmpresa);
            this.Controls.Add(this.btnCancelar);
            this.KeyPreview = true;
            this.Name = "frmConsultarDadosReceitaFederal";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmConsultarDadosReceitaFederal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmConsultarDadosReceitaFederal_KeyDown);
            this.Controls.SetChildIndex(this.imgLogo, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.tpcDadosEmpresa, 0);
            this.Controls.SetChildIndex(this.btnMovimentacoes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsultaCNPJCPF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpcDadosEmpresa)).EndInit();
            this.tpcDadosEmpresa.ResumeLayout(false);
            this.tpgDadosEmpresa.ResumeLayout(false);
            this.tpgDadosEmpresa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCNPJCPFEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNroEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCNAE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCEP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUFEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMunicipio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBairro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtINEstadual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeFantasia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataAbertura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRazaoSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSituacao.Properties)).EndInit();
            this.tpgConsultaReceitaPessoaJuridica.ResumeLayout(false);
            this.tpgConsultaReceitaPessoaJuridica.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo.Properties)).EndInit();
            this.tpgConsultaReceitaPessoaFisica.ResumeLayout(false);
            this.tpgConsultaReceitaPessoaFisica.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCNPJCPF.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
