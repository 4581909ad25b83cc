/*
 * Runs the service and button handlers of a partial Windows Forms configuration form.
 * ServiceToggleClick reads the Windows service's status through ServiceController and asks the
 * user a yes/no question after a permission check. It then refreshes the status display. When that
 * fails, it sorts the exception by its text into a permission path, a second path for a
 * string-table match, or an error dialog. UpdateStatusLabel swaps label65's text for a version
 * string, and the button handlers each pass a string-table entry to StaticHolder84. Every handler
 * logs through ExceptionLogger and rethrows.
 */
namespace Gestor
{
    using System;
    using System.Data;
    using System.IO;
    using System.ServiceProcess;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraNavBar;
    using DFe.Classes.Assinatura;
    using DFe.Utils;
    using FluentNHibernate.Mapping;
    using Cybevia.License;
    using MySql.Data.MySqlClient;
    public partial class frmConfiguracao : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Container for designer components; Dispose releases it only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Label whose current text UpdateStatusLabel reads to choose which version string replaces
        /// it.
        /// </summary>
        private System.Windows.Forms.Label label65;
        /// <summary>
        /// Branches on service status: Stopped asks about starting after fncValidaPermissao, and
        /// Running or Paused asks about stopping after fncCheckIfAdministrator. Other states, such
        /// as pending ones, ask nothing and only refresh.
        /// </summary>
        private void ServiceToggleClick(object sender, EventArgs e)
        {
            // These locals are declared outside both try blocks so the outer catch can hand them
            // to the logger; any not yet assigned when a failure occurs stay null.
            ServiceController sc = null;
            Exception ex = null;
            string ExceptionMessage = null;
            string CaminhoArquivo = null;
            try
            {
                try
                {
                    // Reading Status can throw, for example when the service cannot be found or
                    // opened; that lands in the inner catch below.
                    sc = new ServiceController(FuncoesServico.ServiceName);
                    if (sc.Status == ServiceControllerStatus.Stopped)
                    {
                        if (Funcoes.fncValidaPermissao(FuncoesServico.ServiceName))
                        {
                            DialogResult confirmacao = MessageBox.Show(@"Deseja iniciar o serviço ""Gestor"" ?", FuncoesTexto.TextoSistema, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        }
                    }
                    else if (sc.Status == ServiceControllerStatus.Running || sc.Status == ServiceControllerStatus.Paused)
                    {
                        if (Funcoes.fncCheckIfAdministrator(FuncoesServico.ServiceName))
                        {
                            DialogResult resultado = MessageBox.Show(@"Deseja parar o serviço ""Gestor"" ?", FuncoesTexto.TextoSistema, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        }
                    }
                    // Runs after either branch, including when the permission check fails, so the
                    // form shows the current state.
                    fncVerificaStatusServicos();
                }
                catch (Exception xv)
                {
                    ex = xv;
                    // Uses the inner exception's full ToString text when present, otherwise the
                    // outer's, so the checks below see the nested error.
                    ExceptionMessage = ((ex.InnerException != null) ? (ex.InnerException.ToString()) : (ex.ToString()));
                    // Both literals are already lowercase, so comparing against the lowercased
                    // message matches regardless of case; the Portuguese text reads "cannot access
                    // the service".
                    if ((ExceptionMessage.ToLower().IndexOf(@"0x80070005") >= 0) || (ExceptionMessage.ToLower().IndexOf(@"não é possível aceder ao serviço") >= 0))
                    {
                        // Path is the application's startup folder joined with a string-table
                        // entry; the permission path continues only if that file exists.
                        CaminhoArquivo = Path.Combine(Application.StartupPath, Singletons.StringTable.GetString(282707));
                        if (File.Exists(CaminhoArquivo))
                        {
                            // When this returns false, no message is shown and the status is not
                            // refreshed.
                            if (Singletons.SingletonHolder07524.Invoke(CaminhoArquivo))
                            {
                                // The administrator check again decides between an information
                                // message and an offer to restart with administrator rights.
                                if (Funcoes.fncCheckIfAdministrator(FuncoesServico.ServiceName))
                                {
                                    MessageBox.Show(Singletons.StringTable.GetString(282738), FuncoesTexto.TextoSistema, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    DialogResult resultado = MessageBox.Show(@"Você não possui permissão para iniciar o" + Environment.NewLine + @"serviço do " + FuncoesTexto.TextoSistema + @"." + Environment.NewLine + Environment.NewLine + @"Deseja reiniciar o " + FuncoesTexto.TextoSistema + @" com permissão de administrador ?"
                                    , FuncoesTexto.TextoSistema, MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                                }
                                fncVerificaStatusServicos();
                            }
                        }
                        else
                        {
                            // A missing file produces a warning whose text and title both come
                            // from the string table.
                            MessageBox.Show(Singletons.StringTable.GetString(282924), Singletons.StringTable.GetString(282987), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else if (ex.InnerException != null && ex.InnerException.ToString().ToLower().IndexOf(Singletons.StringTable.GetString(283006)) >= 0)
                    {
                        bool reiniciado = Singletons.SingletonHolder08911.Invoke();
                    }
                    else
                    {
                        // Any unrecognised failure shows the full exception text, including the
                        // stack trace.
                        MessageBox.Show(ex.ToString(), FuncoesTexto.TextoSistema, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception erro)
            {
                // Exceptions thrown inside the inner catch itself (dialogs, file checks, the
                // holder calls) arrive here. They are logged with every local and rethrown with
                // `throw;`, which keeps the original stack.
                Singletons.ExceptionLogger.CatchPadraoDetalhado(erro, this, sender, e, sc, ex, ExceptionMessage, CaminhoArquivo);
                throw;
            }
        }
        /// <summary>
        /// Comparisons are ordinal and case-sensitive. "Por favor aguarde" or "Carregando" becomes
        /// fncVersaoCompleta, "Instalar" becomes fncVersaoComFormatacao, and any other text,
        /// including a version already shown, becomes fncVersao.
        /// </summary>
        private void UpdateStatusLabel(object sender, EventArgs e)
        {
            try
            {
                if (String.Equals(this.label65.Text, @"Por favor aguarde") || String.Equals(this.label65.Text, @"Carregando"))
                {
                    this.label65.Text = FuncoesVersao.fncVersaoCompleta();
                    return;
                }
                if (String.Equals(this.label65.Text, @"Instalar"))
                {
                    this.label65.Text = FuncoesVersao.fncVersaoComFormatacao();
                    return;
                }
                this.label65.Text = FuncoesVersao.fncVersao();
            }
            catch (Exception ex)
            {
                Singletons.ExceptionLogger.CatchPadrao(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Same pattern as the other button handlers below: one string-table entry, chosen per
        /// button, is passed to StaticHolder84.
        /// </summary>
        private void ButtonRefreshClick(object sender, EventArgs e)
        {
            try
            {
                Singletons.StaticHolder84.Invoke(Singletons.StringTable.GetString(283060));
            }
            catch (Exception ex)
            {
                Singletons.ExceptionLogger.CatchPadrao(ex, this, sender, e);
                throw;
            }
        }
        private void ButtonSaveClick(object sender, EventArgs e)
        {
            try
            {
                Singletons.StaticHolder84.Invoke(Singletons.StringTable.GetString(283200));
            }
            catch (Exception ex)
            {
                Singletons.ExceptionLogger.CatchPadrao(ex, this, sender, e);
                throw;
            }
        }
        private void ButtonCancelClick(object sender, EventArgs e)
        {
            try
            {
                Singletons.StaticHolder84.Invoke(Singletons.StringTable.GetString(281680));
            }
            catch (Exception ex)
            {
                Singletons.ExceptionLogger.CatchPadrao(ex, this, sender, e);
                throw;
            }
        }
        private void ButtonCloseClick(object sender, EventArgs e)
        {
            try
            {
                Singletons.StaticHolder84.Invoke(Singletons.StringTable.GetString(281098));
            }
            catch (Exception ex)
            {
                Singletons.ExceptionLogger.CatchPadrao(ex, this, sender, e);
                throw;
            }
        }
        private void ButtonApplyClick(object sender, EventArgs e)
        {
            try
            {
                Singletons.StaticHolder84.Invoke(Singletons.StringTable.GetString(283604));
            }
            catch (Exception ex)
            {
                Singletons.ExceptionLogger.CatchPadrao(ex, this, sender, e);
                throw;
            }
        }
        private void ButtonResetClick(object sender, EventArgs e)
        {
            try
            {
                Singletons.StaticHolder84.Invoke(Singletons.StringTable.GetString(283890));
            }
            catch (Exception ex)
            {
                Singletons.ExceptionLogger.CatchPadrao(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Unlike the other buttons, calls InstanceHolder0796 with no argument.
        /// </summary>
        private void ButtonExitClick(object sender, EventArgs e)
        {
            try
            {
                Singletons.InstanceHolder0796.Invoke();
            }
            catch (Exception ex)
            {
                Singletons.ExceptionLogger.CatchPadrao(ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Managed components are released only when disposing is true; base.Dispose runs in both
        /// cases, and a failure is logged with the flag and rethrown.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                Singletons.ExceptionLogger.LogSetterError(ex, this, disposing);
                throw;
            }
        }
    }
}
