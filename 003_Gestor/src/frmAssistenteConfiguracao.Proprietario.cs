/*
 * Loads the saved configuration into the wizard's controls, keeps the owner fields editable only
 * while checkCriarUsuario is checked, and checks the owner data before the wizard leaves the
 * database page. It also jumps to finalPage when finishRequested is set. The handlers share the
 * form's configuration and session objects and its wizard controls. Every method wraps its work in
 * try/catch, logs the failure through ExceptionLogger and rethrows it.
 */
using System;
using DevExpress.XtraWizard;
using NHibernate;
using NHibernate.Criterion;
using Gestor.Modelos;
using Singletons;

namespace Gestor;

/// <summary>
/// Formulário que guia o usuário pelas primeiras etapas de configuração do sistema.
/// </summary>
public partial class frmAssistenteConfiguracao : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Preenche os campos do assistente com a configuração atual
    /// </summary>
    private void BindSettingsToControls(object sender, EventArgs e)
    {
        try
        {
            // The SQL credential fields are refreshed even when configuration is null, so they are
            // set whether or not saved settings exist.
            UpdateSqlCredentialFields();

            // With no configuration loaded, the remaining controls keep their current values.
            if (configuration != null)
            {
                buttonCertificado.Text = configuration.gstrCaminhoCertificado;
                certificateNameEdit.Text = configuration.NFE_CertificadoDigital;
                databaseNameEdit.Text = configuration.gstrIPServidor;
                passwordEdit.Text = configuration.gstrCodProdutorRuralMDFe;
                autoConfigCheck.Checked = configuration.blnCriarSeriesNFCe;
                checkNotaServicos.Checked = configuration.blnCriarUsuarioAdmin;
            }
        }
        catch (Exception ex)
        {
            ExceptionLogger.LogHandlerError(ex, this, sender, e);
            // A bare throw rethrows the same exception with its original stack trace after it has
            // been logged.
            throw;
        }
    }

    /// <summary>
    /// Atualiza as opções quando a configuração automática é alterada
    /// </summary>
    private void UpdateManualOption(object sender, EventArgs e)
    {
        try
        {
            // The certificate fields are updated on every change, whether the box was checked or
            // unchecked.
            UpdateCertificateFields();

            // Unchecking automatic configuration also clears checkNotaServicos, while checking it
            // again leaves checkNotaServicos as it is.
            if (!autoConfigCheck.Checked)
            {
                checkNotaServicos.Checked = false;
            }
        }
        catch (Exception ex)
        {
            ExceptionLogger.LogHandlerError(ex, this, sender, e);
            throw;
        }
    }

    /// <summary>
    /// Libera os dados do proprietário somente quando o usuário será criado
    /// </summary>
    private void LoadCheckedFlags()
    {
        try
        {
            // Each field is read-only exactly when checkCriarUsuario is unchecked, so checking the
            // box unlocks all four fields and unchecking it locks them again without clearing
            // their text.
            ownerEmailEdit.Properties.ReadOnly = !checkCriarUsuario.Checked;
            ownerNameEdit.Properties.ReadOnly = !checkCriarUsuario.Checked;
            textUsuario.Properties.ReadOnly = !checkCriarUsuario.Checked;
            ownerPhoneEdit.Properties.ReadOnly = !checkCriarUsuario.Checked;
        }
        catch (Exception ex)
        {
            ExceptionLogger.LogGetterError(ex, this);
            throw;
        }
    }

    /// <summary>
    /// Has the same body as HandleFlagsChanged, and both only reapply the read-only rules in
    /// LoadCheckedFlags.
    /// </summary>
    private void HandleFlagsRefresh(object sender, EventArgs e)
    {
        try
        {
            LoadCheckedFlags();
        }
        catch (Exception ex)
        {
            ExceptionLogger.LogHandlerError(ex, this, sender, e);
            throw;
        }
    }

    /// <summary>
    /// Valida os dados do usuário informados na página do banco de dados
    /// </summary>
    private void ValidateDatabasePage(object sender, WizardPageValidatingEventArgs e)
    {
        try
        {
            // Only forward moves are checked, so this handler never blocks going back with
            // incomplete data.
            if (e.Direction == Direction.Forward)
            {
                // When no user will be created, the page passes without any checks.
                if (checkCriarUsuario.Checked)
                {
                    // The checks run in field order and stop at the first failure, so only one
                    // message is shown. For example, with the email filled and the name empty, the
                    // name message appears and ownerNameEdit receives focus.
                    if (string.IsNullOrEmpty(ownerEmailEdit.Text))
                    {
                        e.ErrorText = StringTable.GetString(161433);
                        ownerEmailEdit.Focus();
                        e.Valid = false;
                        return;
                    }

                    if (string.IsNullOrEmpty(ownerNameEdit.Text))
                    {
                        e.ErrorText = StringTable.GetString(161478);
                        ownerNameEdit.Focus();
                        e.Valid = false;
                        return;
                    }

                    if (string.IsNullOrEmpty(textUsuario.Text))
                    {
                        e.ErrorText = StringTable.GetString(156255);
                        textUsuario.Focus();
                        e.Valid = false;
                        return;
                    }

                    if (string.IsNullOrEmpty(ownerPhoneEdit.Text))
                    {
                        e.ErrorText = StringTable.GetString(161529);
                        ownerPhoneEdit.Focus();
                        e.Valid = false;
                        return;
                    }

                    // textUsuario and ownerPhoneEdit must hold identical text, and a mismatch puts
                    // focus on ownerPhoneEdit.
                    if (textUsuario.Text != ownerPhoneEdit.Text)
                    {
                        e.ErrorText = StringTable.GetString(161606);
                        ownerPhoneEdit.Focus();
                        e.Valid = false;
                        return;
                    }

                    // Verifica se já existe um correntista com o mesmo nome
                    ICriteria criteria = session.CreateCriteria<Correntista>()
                        .Add(Restrictions.Eq(StringTable.GetString(116183), ownerNameEdit.Text));
                    // The count projection makes the database return the number of matching
                    // Correntista rows instead of loading the entities.
                    IProjection[] projections = new IProjection[1];
                    projections[0] = Projections.ProjectionList().Add(Projections.Count(StringTable.GetString(11224)));

                    // Reading Value runs the query at once, and any count above zero blocks the
                    // page because the name already exists.
                    if (criteria.SetProjection(projections).FutureValue<int>().Value > 0)
                    {
                        e.ErrorText = StringTable.GetString(161713);
                        e.Valid = false;
                        ownerNameEdit.Focus();
                        return;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            ExceptionLogger.LogHandlerError(ex, this, sender, e);
            throw;
        }
    }

    private void HandleFlagsChanged(object sender, EventArgs e)
    {
        try
        {
            LoadCheckedFlags();
        }
        catch (Exception ex)
        {
            ExceptionLogger.LogHandlerError(ex, this, sender, e);
            throw;
        }
    }

    /// <summary>
    /// Repete a senha do administrador a partir da confirmação quando ela não foi informada
    /// </summary>
    private void ValidatePasswordMatch(object sender, EventArgs e)
    {
        try
        {
            // The confirmation is copied only when the password box is empty and the confirmation
            // has text, so an existing password is never overwritten.
            if (string.IsNullOrEmpty(adminPasswordEdit.Text))
            {
                if (!string.IsNullOrEmpty(adminPasswordConfirmEdit.Text))
                {
                    adminPasswordEdit.Text = adminPasswordConfirmEdit.Text;
                }
            }
        }
        catch (Exception ex)
        {
            ExceptionLogger.LogHandlerError(ex, this, sender, e);
            throw;
        }
    }

    /// <summary>
    /// Exibe a página inicial do assistente quando há conexão com o banco de dados
    /// </summary>
    private void ShowInitialPage(object sender, EventArgs e)
    {
        try
        {
            // With no session, the wizard stays on whichever page is already selected.
            if (session != null)
            {
                wizard.SelectedPage = welcomePage;
            }
        }
        catch (Exception ex)
        {
            ExceptionLogger.LogHandlerError(ex, this, sender, e);
            throw;
        }
    }

    private void ShowPageHelp(object sender, EventArgs e)
    {
        try
        {
            StaticHolder064.Invoke(IntConstants.GetIndex(90040));
        }
        catch (Exception ex)
        {
            ExceptionLogger.LogHandlerError(ex, this, sender, e);
            throw;
        }
    }

    /// <summary>
    /// Ao finalizar, pula direto da página do banco de dados para a página final
    /// </summary>
    private void HandlePageChanging(object sender, WizardPageChangingEventArgs e)
    {
        try
        {
            // Only a move onto databasePage while finishRequested is set is intercepted, and every
            // other page change proceeds normally.
            if (e.Page == databasePage && finishRequested)
            {
                // Cancelling the pending change and then selecting finalPage directly skips
                // databasePage.
                e.Cancel = true;
                // ValidateWizardPage and this handler are detached before finalPage is selected,
                // so the assignment below does not validate databasePage or re-enter this method,
                // and the shortcut does not run again afterwards.
                databasePage.PageValidating -= new WizardPageValidatingEventHandler(ValidateWizardPage);
                wizard.SelectedPageChanging -= new WizardPageChangingEventHandler(HandlePageChanging);
                wizard.SelectedPage = finalPage;
                wizard.Text = StringTable.GetString(155252);
            }
        }
        catch (Exception ex)
        {
            ExceptionLogger.LogHandlerError(ex, this, sender, e);
            throw;
        }
    }

    protected override void Dispose(bool disposing)
    {
        try
        {
            // components is released only on explicit disposal, not from a finalizer, and is
            // skipped when it is null.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        catch (Exception ex)
        {
            // Logs the failure with the disposing flag before rethrowing.
            ExceptionLogger.LogSetterError(ex, this, disposing);
            throw;
        }
    }
}
