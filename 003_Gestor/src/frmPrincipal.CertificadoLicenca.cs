/*
 * Runs when the main form loads. It fills the ribbon and status captions with company, employee,
 * version and license expiry, and warns when the license or the configured digital certificate is
 * close to or past expiry. It then loads menus, dashboards and the period, and either opens the
 * dashboard as an MDI child or shows the form, depending on a group permission. After that it
 * starts a license check whose callbacks show status buttons or lock the protection.
 */
using DevExpress.XtraBars;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Cybevia.License;
using Gestor.Classes;
using System.Security.Cryptography.X509Certificates;
using Gestor.Enums;


namespace Gestor
{
    public partial class frmPrincipal : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// The first caption lines accept a null configuration or employee. The certificate check
        /// and the menu labels read both directly, so they must be loaded before this runs.
        /// </summary>
        private void ValidateCertificateStatus()
        {
            string nomeFantasiaConfiguracao = AppInfo.Configuracao != null ? AppInfo.Configuracao.NomeFantasia : string.Empty;
            string nomeFuncionario = AppInfo.Funcionario != null ? AppInfo.Funcionario.Nome : string.Empty;

            ConfigurationItem.Caption = string.Format(IdiomaResxExtensao.GetValue("frmPrincipal_cnlEmpresa"), nomeFantasiaConfiguracao);
            EmployeeItem.Caption = string.Format(IdiomaResxExtensao.GetValue("frmPrincipal_cnlFuncionario"), nomeFuncionario);
            CurrentDateItem.Caption = string.Concat(IdiomaResxExtensao.GetValue("Rodape_versao"), ObterVersao());
            // The renew button is shown only when there is at least one renewal notice.
            RenewButtonItem.Visibility = AppInfo.ObterAvisosRenovacao().Count > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;

            string caminhoLogo = AppInfo.ObterCaminhoLogo();
            // The logo is replaced only when the file exists. A missing file leaves the current
            // image in place.
            if (File.Exists(caminhoLogo))
            {
                LogoPictureBox.Image = Image.FromFile(caminhoLogo);
            }

            string dataVencimento = Protecao.DataVencimento.ToShortDateString();
            // TimeSpan.Days truncates toward zero. An expiry 2.9 days ahead gives 2, and one 0.5
            // days past gives 0, so the warning below already fires when less than one day
            // remains.
            System.TimeSpan diff = Protecao.DataVencimento - DateTime.Now;
            int diasRestantes = diff.Days;

            ExpirationItem.Caption = string.Format(IdiomaResxExtensao.GetValue("frmPrincipal_vencimento"), dataVencimento, diasRestantes);

            if (diasRestantes <= 0)
            {
                DialogResult result = MessageBox.Show(string.Format(IdiomaResxExtensao.GetValue("frmPrincipal_vencimento"), diasRestantes), IdiomaResxExtensao.GetValue("Rodape_validade"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            X509Store store = new X509Store(IdiomaResxExtensao.GetValue("My"), StoreLocation.CurrentUser);
            try
            {
                // The store is opened before searching and closed at the end of this block.
                store.Open(OpenFlags.ReadWrite);

                // With no certificate name configured, an informational message is shown and no
                // expiry check is done.
                if (string.IsNullOrEmpty(AppInfo.Configuracao.NFE_CertificadoDigital))
                {
                    MessageBox.Show(IdiomaResxExtensao.GetValue("frmPrincipal_certificado_homologacao"), IdiomaResxExtensao.GetValue("notificacao"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // validOnly is false, so expired certificates are also returned and their
                    // expiry can still be reported. Only the first match is checked.
                    var listacerts = store.Certificates.Find(X509FindType.FindBySubjectName, AppInfo.Configuracao.NFE_CertificadoDigital, false);
                    if (AppFuncoes.ListaHelper.Any(listacerts))
                    {
                        var certificado = listacerts[0];
                        if (certificado != null)
                        {
                            diff = certificado.NotAfter - DateTime.Now;
                            int diasCertificado = diff.Days;

                            // The threshold defaults to 30 days. A failed TryParse sets it to 0,
                            // and a threshold of 0 turns off the warning in the configured branch.
                            // For example, "15" with 10 days left warns with 10, while "abc" gives
                            // no warning.
                            int diasParaVencer = 30;
                            if (!string.IsNullOrEmpty(AppInfo.Configuracao.DiasMostarParaVencimentoCertificadoNFSe))
                            {
                                bool result = int.TryParse(AppInfo.Configuracao.DiasMostarParaVencimentoCertificadoNFSe, out diasParaVencer);
                            }

                            // With no threshold configured, the warning fires when fewer than the
                            // default 30 days remain.
                            if (string.IsNullOrEmpty(AppInfo.Configuracao.DiasMostarParaVencimentoCertificadoNFSe))
                            {
                                if (diasCertificado < diasParaVencer)
                                {
                                    DialogResult result = MessageBox.Show("", IdiomaResxExtensao.GetValue("notificacao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            else if (!string.IsNullOrEmpty(AppInfo.Configuracao.DiasMostarParaVencimentoCertificadoNFSe) && diasParaVencer != 0 && diasCertificado < diasParaVencer)
                            {
                                // A negative day count means the certificate has already expired.
                                if (diasCertificado < 0)
                                {
                                    DialogResult result = MessageBox.Show("", IdiomaResxExtensao.GetValue("notificacao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    DialogResult result = MessageBox.Show(string.Format(IdiomaResxExtensao.GetValue("frmPrincipal_certificado_valido"), diasCertificado), IdiomaResxExtensao.GetValue("notificacao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }
                }
                store.Close();
            }
            finally
            {
                // Dispose runs even if opening or searching the store throws.
                if (store != null)
                {
                    store.Dispose();
                }
            }

            // These loads come before the dashboard or the form is shown, so the menus are filled
            // when it appears.
            LoadOperacoesParaMenu();
            LoadDashboards();
            LoadPeriodo();

            // Users with this group permission get the logo and the dashboard as an MDI child.
            // Everyone else only gets the form shown.
            if (AppInfo.VerificarPermissaoPorGrupo(IdiomaResxExtensao.GetValue("NFCe"), TipoPermissaoEnum.Cadastrar))
            {
                LogoPictureBox.Visible = true;

                frmDashboardV2 frmDB = frmDashboardV2.ObterInstancia();
                frmDB.FormClosed += HandleFormClosedLast;
                frmDB.MdiParent = this;
                frmDB.Show();
            }
            else
            {
                this.Show();
            }

            // All four permission menu items are labelled with the employee's login.
            PermissionMenuItemOne.Text = string.Concat(AppInfo.Funcionario.Login, "");
            PermissionMenuItemFour.Text = string.Concat(AppInfo.Funcionario.Login, "");
            PermissionMenuItemTwo.Text = string.Concat(AppInfo.Funcionario.Login, "");
            PermissionMenuItemThree.Text = string.Concat(AppInfo.Funcionario.Login, "");
            ConfigurationMenuItem.Text = AppInfo.Configuracao.RazaoSocial;
        }

        private void OnFormShownReserved(object sender, EventArgs e)
        {
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            // Validation runs before the license check, so the captions are set before any license
            // callback changes button visibility.
            ValidateCertificateStatus();
            StartLicenseCheck();
        }

        private void StartLicenseCheck()
        {
            // All three handlers are attached before Check, so no outcome is raised without a
            // listener.
            LicenseChecker checker = new LicenseChecker();
            checker.OnLocked += HandleLicenseLocked;
            checker.OnError += HandleLicenseError;
            checker.OnLicensed += HandleLicensed;

            LicenseRequest request = new LicenseRequest();
            request.MachineName = Environment.MachineName;
            request.Version = AppInfo.VersaoDB.ToString();
            request.ProductCode = Protecao.ProductCode;
            request.Document = AppInfo.Configuracao.CNPJ_CPF;
            checker.Check(request);
        }

        private void HandleLicensed(LicenseResponse response)
        {
            // A response that is not licensed changes nothing here.
            if (response.IsLicensed)
            {
                LicensedButtonItem.Visibility = BarItemVisibility.Always;
            }
        }

        private void HandleLicenseError(string mensagem)
        {
            // The error message is ignored; the only effect is showing the alert button.
            LicenseAlertButtonItem.Visibility = BarItemVisibility.Always;
        }

        private void HandleLicenseLocked(LicenseResponse response)
        {
            // Protection is locked first, then the alert button is shown.
            Protecao.Bloquear();
            LicenseAlertButtonItem.Visibility = BarItemVisibility.Always;
        }
    }
}
