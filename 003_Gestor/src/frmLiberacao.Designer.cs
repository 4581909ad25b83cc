using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Gestor
{
    public partial class frmLiberacao : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtCNPJ;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtNumeroSerie;
        private DevExpress.XtraEditors.SimpleButton btnBuscar;
        private DevExpress.XtraEditors.SimpleButton btnSair;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txtToken;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.SimpleButton btnEnviar;

        public frmLiberacao(String strMensagemLiberacao="")
        {
            InitializeComponent();
            if (!strMensagemLiberacao.Vazia())
                label2.Text = strMensagemLiberacao;
            else
                label2.Text = "Informe o Token a ser utilizado para autenticar o Sistema.";
        }

        private void frmLiberacao_Load(object sender, EventArgs e)
        {
            try
            {
                txtNumeroSerie.Text = ((Gestor.Properties.Settings)AppInfo.Configuracao).NroSerie;
                txtCNPJ.Text = Protecao.RetornaCNPJEmpresaOnLine();

            }
            catch (Exception erro)
            {
                throw;
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                ImportarTokenOnline();
            }
            catch (Exception erro)
            {
                throw;
            }
        }

        private void ImportarTokenOnline()
        {
            try
            {
               
                try
                {
                    Protecao.ImportarToken(txtToken.Text, ((Gestor.Properties.Settings)AppInfo.Configuracao).NroSerie);
                    DateTime date = Protecao.DataVencimento;
                    DialogResult result = XtraMessageBox.Show("-28.Ok. Sistema liberado até " + date.ToShortDateString(), "Ok.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DialogResult = DialogResult.OK;

                    
                }
                catch (Exception ex)
                {
                    DialogResult result = XtraMessageBox.Show(ex.BuscaMensagemErro(), "Ops.", MessageBoxButtons.OK, MessageBoxIcon.Error);


                }

            }
            catch (Exception e)
            {
                throw;
            }
        }

        private void EnviarToken()
        {
            Gestor.LiberacaoSvc.RetornoLiberacao retorno = null;

            try
            {
                try
                {
                    DialogResult result = XtraMessageBox.Show("-29.Deseja realmente enviar o token?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        Espera.Mostrar(null, "-30.Liberando o Sistema. Acessando o serviço. Aguarde por favor...");
                        retorno = new Lic().AtivarLicenca(txtNumeroSerie.Text, txtCNPJ.Text, "9.99.99.99");
                        if (retorno == null)
                            throw new Exception("-31.Falha ao enviar o Token.");

                        if (!retorno.Success)
                            throw new Exception(retorno.CodeMessage);

                        Espera.Fechar();
                        txtToken.Text = retorno.AuthMessage;

                        ImportarTokenOnline();
                    }
                }
                catch (Exception ex)
                {
                    Espera.Fechar();
                    DialogResult result = XtraMessageBox.Show(ex.BuscaMensagemErro(), "Ops.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception e)
            {
                throw;
            }
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            try
            {
                EnviarToken();
            }
            catch (Exception erro)
            {
                throw;
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult = DialogResult.Cancel;
            }
            catch (Exception erro)
            {
                throw;
            }
        }

        private void frmLiberacao_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    EnviarToken();
                    return;
                }

                if (e.KeyCode == Keys.Up)
                {
                    ImportarTokenOnline();
                    return;
                }

                if (e.KeyCode == Keys.Escape)
                {
                    DialogResult = DialogResult.Cancel;
                    return;
                }
            }
            catch (Exception erro)
            {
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

    }
}
