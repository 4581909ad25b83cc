/*
 * Exports a FastReport report to a PDF in the temp folder and emails it to addresses entered in a
 * token editor. On load the dialog shows the report's name parameter, fills the editor's token
 * list from PessoaController.ListarEmails and sets a default message. The send button and one key
 * both call EnviarEmail, which splits the editor's value into recipients and builds
 * DadosEnvioEmail. Inside Aguarde.Executar it then writes the PDF, attaches its path, sends
 * through SistemaController, notifies and sets DialogResult. Errors raised in EnviarEmail are
 * shown through Mensagens.Erro.
 */
using DevExpress.XtraEditors;
using FastReport;
using FastReport.Export.Pdf;
using Gestor.Classes;
using Gestor.Controllers.Pessoas;
using Gestor.Controllers.Sistema;
using Gestor.Views.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Views.Relatorios
{
    public class frmRelatorioEmail : JanelaSemDados
    {
        /// <summary>
        /// Set by the constructor and read by both the Load handler and GerarPdf, so a null report
        /// throws when the form loads.
        /// </summary>
        private Report relatorio;
        private IContainer components;
        private TokenEdit tokenEmails;
        private Label lblDestinatarios;
        private SimpleButton btnEnviar;
        private SimpleButton btnCancelar;
        private Label lblRelatorio;
        private Label lblNomeRelatorio;
        private MemoEdit memoMensagem;
        private Label lblMensagem;
        private PessoaController pessoaController = new PessoaController();
        private SistemaController sistemaController = new SistemaController();

        public frmRelatorioEmail(Report relatorio)
        {
            InitializeComponent();
            this.relatorio = relatorio;
        }

        /// <summary>
        /// The file name is the current time in a Constantes format plus a Constantes suffix, and
        /// each export option is on when its Constantes integer is nonzero.
        /// </summary>
        private string GerarPdf()
        {
            string diretorio = Path.GetTempPath();
            string nomeArquivo = DateTime.Now.ToString(Constantes.Texto(125406)) + Constantes.Texto(125427);
            // Plain concatenation works because Path.GetTempPath returns a path ending in a
            // directory separator.
            string caminho = diretorio + nomeArquivo;
            PDFExport pdfExport = new PDFExport();
            pdfExport.ShowProgress = Constantes.Inteiro(55820) != 0;
            pdfExport.Author = Constantes.Texto(117770);
            pdfExport.Title = Constantes.Texto(125436);
            pdfExport.EmbeddingFonts = Constantes.Inteiro(55824) != 0;
            pdfExport.Compressed = Constantes.Inteiro(55828) != 0;
            pdfExport.OpenAfterExport = Constantes.Inteiro(55832) != 0;
            relatorio.Export(pdfExport, caminho);
            return caminho;
        }

        private void EnviarEmail()
        {
            try
            {
                // Checked before ToString, because a null EditValue would throw there.
                if (tokenEmails.EditValue == null || tokenEmails.EditValue.ToString() == string.Empty)
                    throw new Exception(Constantes.Texto(125461));
                string emails = tokenEmails.EditValue.ToString();
                // The separator array's size, index and character all come from Constantes, and
                // must match how the editor joins its tokens into EditValue.
                char[] separadores = new char[Constantes.Inteiro(55836)];
                separadores[Constantes.Inteiro(55840)] = (char)Constantes.Inteiro(55844);
                List<string> destinatarios = emails.Split(separadores).ToList();
                if (destinatarios.Count == 0)
                    throw new Exception(Constantes.Texto(125510));
                DadosEnvioEmail dados = new DadosEnvioEmail();
                dados.Destinatarios = destinatarios;
                dados.Assunto = Constantes.Texto(125557);
                dados.Mensagem = memoMensagem.Text;
                // The PDF is created only after the recipients pass validation, so a rejected send
                // leaves no temporary file behind.
                Aguarde.Executar(this, () =>
                {
                    dados.Anexos.Add(GerarPdf());
                    sistemaController.EnviarEmail(dados);
                    Notificacao.Exibir(Constantes.Texto(155861), null, null);
                    // In WinForms, giving DialogResult any value other than None closes a modal
                    // form.
                    DialogResult = (DialogResult)Constantes.Inteiro(213912);
                }, "");
            }
            catch (Exception ex)
            {
                Mensagens.Erro(Constantes.Texto(125594), ex.Message);
            }
        }

        private void btnEnviar_Click(object sender, EventArgs e) => EnviarEmail();

        private void tokenEmails_ValidateToken(object sender, TokenEditValidateTokenEventArgs e)
        {
            // A null value is decided by one Constantes flag alone. Otherwise emptiness becomes 1
            // or 0 and is valid only when it equals another constant.
            e.IsValid = e.Value == null
                ? Constantes.Inteiro(55852) != 0
                : (string.IsNullOrEmpty(e.Value.ToString()) ? 1 : 0) == Constantes.Inteiro(55848);
        }

        private void frmRelatorioEmail_Load(object sender, EventArgs e)
        {
            object nomeRelatorio = relatorio.GetParameterValue(Constantes.Texto(125635));
            lblNomeRelatorio.Text = nomeRelatorio == null ? null : nomeRelatorio.ToString();
            // Each listed address becomes one token through AdicionarToken.
            pessoaController.ListarEmails(Constantes.Inteiro(55856)).ToList().ForEach(new Action<string>(AdicionarToken));
            memoMensagem.Text = Constantes.Texto(125654);
        }

        private void frmRelatorioEmail_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the key whose code matches this constant sends, through the same validation as
            // the button.
            if ((int)e.KeyCode != Constantes.Inteiro(55860))
                return;
            this.EnviarEmail();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRelatorioEmail));
            this.tokenEmails = new TokenEdit();
            this.lblDestinatarios = new Label();
            this.btnEnviar = new SimpleButton();
            this.btnCancelar = new SimpleButton();
            this.lblRelatorio = new Label();
            this.lblNomeRelatorio = new Label();
            this.memoMensagem = new MemoEdit();
            this.lblMensagem = new Label();
            ((ISupportInitialize)this.tokenEmails.Properties).BeginInit();
            ((ISupportInitialize)this.memoMensagem.Properties).BeginInit();
            this.SuspendLayout();
            this.tokenEmails.Location = new Point(Constantes.Inteiro(55864), Constantes.Inteiro(55868));
            this.tokenEmails.Name = Constantes.Texto(125842);
            this.tokenEmails.Properties.Appearance.Font = new Font(Constantes.Texto(10329), Constantes.Real(55872), (FontStyle)Constantes.Inteiro(55876), (GraphicsUnit)Constantes.Inteiro(55880), (byte)Constantes.Inteiro(55884));
            this.tokenEmails.Properties.Appearance.Options.UseFont = Constantes.Inteiro(55888) != 0;
            this.tokenEmails.Properties.EditMode = (TokenEditMode)Constantes.Inteiro(55892);
            string[] separadores = new string[Constantes.Inteiro(55896)];
            separadores[Constantes.Inteiro(55900)] = Constantes.Texto(12313);
            this.tokenEmails.Properties.Separators.AddRange(separadores);
            this.tokenEmails.Properties.ValidateToken += new TokenEditValidateTokenEventHandler(this.tokenEmails_ValidateToken);
            this.tokenEmails.Size = new Size(Constantes.Inteiro(55904), Constantes.Inteiro(55908));
            this.tokenEmails.TabIndex = Constantes.Inteiro(55912);
            this.lblDestinatarios.AutoSize = Constantes.Inteiro(55916) != 0;
            this.lblDestinatarios.Location = new Point(Constantes.Inteiro(55920), Constantes.Inteiro(55924));
            this.lblDestinatarios.Name = Constantes.Texto(32506);
            this.lblDestinatarios.Size = new Size(Constantes.Inteiro(55928), Constantes.Inteiro(55932));
            this.lblDestinatarios.TabIndex = Constantes.Inteiro(55936);
            this.lblDestinatarios.Text = Constantes.Texto(125859);
            this.btnEnviar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject(Constantes.Texto(44358));
            this.btnEnviar.Location = new Point(Constantes.Inteiro(55940), Constantes.Inteiro(55944));
            this.btnEnviar.Name = Constantes.Texto(44427);
            this.btnEnviar.Size = new Size(Constantes.Inteiro(55948), Constantes.Inteiro(55952));
            this.btnEnviar.TabIndex = Constantes.Inteiro(55956);
            this.btnEnviar.Text = Constantes.Texto(44452);
            this.btnEnviar.Click += new EventHandler(this.btnEnviar_Click);
            this.btnCancelar.DialogResult = (DialogResult)Constantes.Inteiro(55960);
            this.btnCancelar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject(Constantes.Texto(44481));
            this.btnCancelar.Location = new Point(Constantes.Inteiro(55964), Constantes.Inteiro(55968));
            this.btnCancelar.Name = Constantes.Texto(44548);
            this.btnCancelar.Size = new Size(Constantes.Inteiro(55972), Constantes.Inteiro(55976));
            this.btnCancelar.TabIndex = Constantes.Inteiro(55980);
            this.btnCancelar.Text = Constantes.Texto(44571);
            this.lblRelatorio.AutoSize = Constantes.Inteiro(55984) != 0;
            this.lblRelatorio.Location = new Point(Constantes.Inteiro(55988), Constantes.Inteiro(55992));
            this.lblRelatorio.Name = Constantes.Texto(32010);
            this.lblRelatorio.Size = new Size(Constantes.Inteiro(55996), Constantes.Inteiro(56000));
            this.lblRelatorio.TabIndex = Constantes.Inteiro(56004);
            this.lblRelatorio.Text = Constantes.Texto(125904);
            this.lblNomeRelatorio.AutoSize = Constantes.Inteiro(56008) != 0;
            this.lblNomeRelatorio.Font = new Font(Constantes.Texto(10329), Constantes.Real(56012), (FontStyle)Constantes.Inteiro(56016), (GraphicsUnit)Constantes.Inteiro(56020), (byte)Constantes.Inteiro(56024));
            this.lblNomeRelatorio.Location = new Point(Constantes.Inteiro(56028), Constantes.Inteiro(56032));
            this.lblNomeRelatorio.Name = Constantes.Texto(125925);
            this.lblNomeRelatorio.Size = new Size(Constantes.Inteiro(56036), Constantes.Inteiro(56040));
            this.lblNomeRelatorio.TabIndex = Constantes.Inteiro(56044);
            this.lblNomeRelatorio.Text = Constantes.Texto(53375);
            this.memoMensagem.Location = new Point(Constantes.Inteiro(56048), Constantes.Inteiro(56052));
            this.memoMensagem.Name = Constantes.Texto(125950);
            this.memoMensagem.Size = new Size(Constantes.Inteiro(56056), Constantes.Inteiro(56060));
            this.memoMensagem.TabIndex = Constantes.Inteiro(56064);
            this.lblMensagem.AutoSize = Constantes.Inteiro(56068) != 0;
            this.lblMensagem.Location = new Point(Constantes.Inteiro(56072), Constantes.Inteiro(56076));
            this.lblMensagem.Name = Constantes.Texto(44283);
            this.lblMensagem.Size = new Size(Constantes.Inteiro(56080), Constantes.Inteiro(56084));
            this.lblMensagem.TabIndex = Constantes.Inteiro(56088);
            this.lblMensagem.Text = Constantes.Texto(125973);
            this.AutoScaleDimensions = new SizeF(Constantes.Real(56092), Constantes.Real(56096));
            this.ClientSize = new Size(Constantes.Inteiro(56100), Constantes.Inteiro(56104));
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.memoMensagem);
            this.Controls.Add(this.lblNomeRelatorio);
            this.Controls.Add(this.lblRelatorio);
            this.Controls.Add(this.btnEnviar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.lblDestinatarios);
            this.Controls.Add(this.tokenEmails);
            this.FormBorderStyle = (FormBorderStyle)Constantes.Inteiro(56108);
            this.MaximizeBox = Constantes.Inteiro(56112) != 0;
            this.MinimizeBox = Constantes.Inteiro(56116) != 0;
            this.Name = Constantes.Texto(125992);
            this.Text = Constantes.Texto(126027);
            this.Load += new EventHandler(this.frmRelatorioEmail_Load);
            this.KeyDown += new KeyEventHandler(this.frmRelatorioEmail_KeyDown);
            this.Controls.SetChildIndex(this.tokenEmails, Constantes.Inteiro(56120));
            this.Controls.SetChildIndex(this.lblDestinatarios, Constantes.Inteiro(56124));
            this.Controls.SetChildIndex(this.btnCancelar, Constantes.Inteiro(56128));
            this.Controls.SetChildIndex(this.btnEnviar, Constantes.Inteiro(56132));
            this.Controls.SetChildIndex(this.lblRelatorio, Constantes.Inteiro(56136));
            this.Controls.SetChildIndex(this.lblNomeRelatorio, Constantes.Inteiro(56140));
            this.Controls.SetChildIndex(this.memoMensagem, Constantes.Inteiro(56144));
            this.Controls.SetChildIndex(this.lblMensagem, Constantes.Inteiro(56148));
            ((ISupportInitialize)this.tokenEmails.Properties).EndInit();
            ((ISupportInitialize)this.memoMensagem.Properties).EndInit();
            this.ResumeLayout(Constantes.Inteiro(56152) != 0);
            this.PerformLayout();
        }

        /// <summary>
        /// Adds to the editor's token list with no duplicate check, so an address listed twice
        /// gives two tokens, each using the address as both description and value.
        /// </summary>
        private void AdicionarToken(string email)
        {
            TokenEditTokenCollection tokens = this.tokenEmails.Properties.Tokens;
            TokenEditToken token = new TokenEditToken();
            token.Description = email;
            token.Value = email;
            tokens.Add(token);
        }
    }
}
