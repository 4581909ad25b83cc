using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Gestor
{
    /// <summary>
    /// Validação do acesso: mostra a mensagem recebida e confere a licença de novo
    /// (AppHelper.ValidaLicenca), dizendo se ela foi validada.
    /// </summary>
    public class frmValidarAcesso : XtraForm
    {
        private LabelControl lblMensagem;
        private SimpleButton btnValidar;

        public frmValidarAcesso(string mensagem)
        {
            InitializeComponent();
            lblMensagem.Text = string.IsNullOrEmpty(mensagem) ? "Valide o acesso ao sistema." : mensagem;
        }

        private void btnValidar_Click(object sender, EventArgs e)
        {
            bool valida;
            try
            {
                valida = AppHelper.ValidaLicenca();
            }
            catch (Exception ex)
            {
                lblMensagem.Text = ex.Message;
                return;
            }
            lblMensagem.Text = valida ? "Licença validada." : "A licença não foi validada.";
            if (valida)
                DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblMensagem = new LabelControl();
            this.btnValidar = new SimpleButton();
            this.SuspendLayout();
            this.lblMensagem.Location = new System.Drawing.Point(12, 15);
            this.lblMensagem.Name = "lblMensagem";
            this.btnValidar.Location = new System.Drawing.Point(308, 50);
            this.btnValidar.Name = "btnValidar";
            this.btnValidar.Size = new System.Drawing.Size(90, 25);
            this.btnValidar.Text = "Validar";
            this.btnValidar.Click += new EventHandler(this.btnValidar_Click);
            this.ClientSize = new System.Drawing.Size(410, 87);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.btnValidar);
            this.Name = "frmValidarAcesso";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Validar Acesso";
            this.ResumeLayout(false);
        }
    }
}
