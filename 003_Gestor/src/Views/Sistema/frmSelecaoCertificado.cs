/*
 * Lets the user pick a certificate and closes with OK only once one is held, so the caller can
 * read Certificado afterwards. The ellipsis button on txtCaminho does the loading, using the radio
 * group's choice, and shows the certificate's name in that read-only field. Continuar checks that
 * a certificate was set.
 */
using Gestor.Controllers.Fiscal;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace Gestor.Views.Sistema
{
    public partial class frmSelecaoCertificado : Core.JanelaSemDados
    {
        FiscalController fiscalController = new FiscalController();
        X509Certificate2 _certificado;

        public frmSelecaoCertificado()
        {
            InitializeComponent();
        }

        public X509Certificate2 Certificado
        {
            get => _certificado;
            set => _certificado = value;
        }

        /// <summary>
        /// Index 0 reads bytes and asks for a password. Index 1 takes a certificate straight from
        /// the controller. Any other index, such as -1 with nothing selected, does nothing.
        /// </summary>
        private void btnAbrir_Click(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (rgOrigem.SelectedIndex == 0)
            {
                var arquivo = fiscalController.SelecionarCertificado();

                // A null or empty byte array means nothing was chosen, so no password prompt
                // appears.
                if (arquivo != null && arquivo.Length != 0)
                {
                    var input = Views.Core.InputBox.Show("Senha do certificado", "Digite a senha do certificado", true);

                    if (input.DialogResult == DialogResult.OK)
                    {
                        try
                        {
                            this.Certificado = fiscalController.ObterCertificadoPorByte(arquivo, input.Text);

                            txtCaminho.Text = fiscalController.ObterNomeCertificado(this.Certificado);
                        }
                        catch (Exception ex)
                        {
                            // If loading throws, for example on a wrong password, Certificado
                            // keeps its earlier value because the assignment never ran.
                            Controllers.Sistema.Util.AlertBox.Show("Falha", ex.Message);
                        }
                    }
                }
            }
            else if (rgOrigem.SelectedIndex == 1)
            {
                // This is assigned even when null, which clears an earlier pick while txtCaminho
                // still shows the old name.
                Certificado = fiscalController.SelecionarStore();

                if (this.Certificado != null)
                {
                    txtCaminho.Text = fiscalController.ObterNomeCertificado(this.Certificado);
                }
            }
        }

        private void btnContinuar_Click(object sender, EventArgs e)
        {
            // Without a certificate the dialog stays open.
            if (this.Certificado == null)
            {
                Controllers.Sistema.Util.AlertBox.Show("Selecionar", "Selecione um certificado válido para continuar");
                return;
            }

            this.DialogResult = DialogResult.OK;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
