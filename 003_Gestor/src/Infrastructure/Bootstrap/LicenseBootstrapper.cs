/*
 * Checks the license for the given CNPJ/CPF unless LicenseValidator exempts it, and records the
 * outcome in DeveAbortar for the caller to act on.
 */
using System;
using System.Windows.Forms;
using Gestor.Abstractions;

namespace Gestor.Infrastructure.Bootstrap
{
    public sealed class LicenseBootstrapper : IBootstrapStep
    {
        private readonly string cnpjCpf;

        public LicenseBootstrapper(string cnpjCpf)
        {
            this.cnpjCpf = cnpjCpf;
        }

        public string Nome { get { return "Validação da licença"; } }

        public bool DeveAbortar { get; private set; }

        public void Executar(IBootstrapContext contexto)
        {
            if (!LicenseValidator.PrecisaValidarLicenca(cnpjCpf))
                return;

            try
            {
                // A false result sets DeveAbortar. An exception instead shows the error and the
                // access-validation form, then validates once more.
                if (!AppHelper.ValidaLicenca())
                    DeveAbortar = true;
            }
            catch (Exception exception)
            {
                Mensagem.Erro(ErrorHelper.ObterMensagemErro(exception), Application.ProductName);
                new frmValidarAcesso("").ShowDialog();
                DeveAbortar = !LicencaValidaAposAcesso();
            }
        }

        /// <summary>
        /// Any exception on this second attempt counts as an invalid license, so DeveAbortar
        /// becomes true.
        /// </summary>
        private static bool LicencaValidaAposAcesso()
        {
            try
            {
                return AppHelper.ValidaLicenca();
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
