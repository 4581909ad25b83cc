/*
 * Event handlers for a setup wizard form, covering a checklist of initial-data tables,
 * forward-page validation, a skin preview carousel and certificate selection. The checklist is
 * built by counting rows per entity and enabling only the entries whose tables still need data.
 * The skin handlers share currentPageIndex over the skins list, and each change goes through
 * ShowSkinPreview. The remaining handlers toggle editor availability from check boxes or fill the
 * certificate button from the user's certificate store.
 */
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraWizard;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;
using NHibernate;

namespace Gestor
{
    public partial class frmAssistenteConfiguracao : XtraForm
    {
        #region Eventos
        private void LoadTableChecklist(object sender, EventArgs e)
        {
            bool itensMarcados = true;

            try
            {
                // The row-count queries run between BloquearControle and LiberarControle; the
                // catch block also calls LiberarControle so a failed query does not leave the form
                // blocked.
                this.BloquearControle();

                // Cidade is the only table whose entry is enabled by differing from an exact count
                // (5570) rather than by being empty. Every later check treats a table with zero
                // rows as still needing initial data.
                checkedListBoxControlItens.Items[0].Enabled = QuantidadeDadosTabela<Cidade>() != 5570;
                // Item indexes are tied to the order of entries in the checklist, so reordering or
                // inserting entries requires updating every index here.
                checkedListBoxControlItens.Items[1].Enabled = QuantidadeDadosTabela<NaturezaOperacao>() == 0;
                checkedListBoxControlItens.Items[2].Enabled = QuantidadeDadosTabela<Tributo>() == 0;
                checkedListBoxControlItens.Items[3].Enabled = QuantidadeDadosTabela<TaxClassification>() == 0;
                checkedListBoxControlItens.Items[4].Enabled = QuantidadeDadosTabela<PlanoConta>() == 0;
                checkedListBoxControlItens.Items[5].Enabled = QuantidadeDadosTabela<Unidade>() == 0;
                checkedListBoxControlItens.Items[6].Enabled = QuantidadeDadosTabela<Titulo>() == 0;
                checkedListBoxControlItens.Items[7].Enabled = QuantidadeDadosTabela<PlanoPagamento>() == 0;
                checkedListBoxControlItens.Items[8].Enabled = QuantidadeDadosTabela<RegraFiscal>() == 0;
                checkedListBoxControlItens.Items[9].Enabled = QuantidadeDadosTabela<GrupoUsuario>() == 0;
                checkedListBoxControlItens.Items[10].Enabled = QuantidadeDadosTabela<Pais>() == 0;

                this.LiberarControle();

                // Enabled entries start unchecked and disabled ones start checked, so a table that
                // already has data shows as done and cannot be toggled.
                foreach (CheckedListBoxItem item in checkedListBoxControlItens.Items)
                {
                    item.CheckState = item.Enabled ? CheckState.Unchecked : CheckState.Checked;

                    if (!item.Enabled)
                        itensMarcados = false;
                }

                // The databasePage2 button is enabled only when nothing is checked, which happens
                // only when every table still lacks data.
                if (checkedListBoxControlItens.CheckedItemsCount == 0)
                    CtrlParentEx.EnableButton(wizard, databasePage2);
                else
                {
                    if (itensMarcados)
                        XtraMessageBox.Show(Configuracao.configTextos.DispensarDadosIniciais, Configuracao.configTextos.MensagemInformacao, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
            }
            catch (Exception ex)
            {
                this.LiberarControle();
                XtraMessageBox.Show(ex.Message, Configuracao.configTextos.MensagemInformacao, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void HandleUnusedEvent(object sender, EventArgs e)
        {
        }

        private void ValidateWizardPage(object sender, WizardPageValidatingEventArgs e)
        {
            // Only forward navigation is validated; moving back leaves e.Valid untouched.
            if (e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                if (isDatabaseConfigured)
                    e.Valid = true;
                else
                {
                    // Any authentication mode other than index 0 returns without setting e.Valid.
                    if (authenticationMode.SelectedIndex == 0)
                    {
                        if (XtraMessageBox.Show(Configuracao.configTextos.TemCertezaDispensarDadosBasicos, Configuracao.configTextos.MensagemInformacao, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Without a base city, the page is accepted straight away, finalPage
                            // is allowed to advance and finishRequested is reset, so
                            // ApplyConfiguration is skipped.
                            if (!FUNCoes.ExisteCidadeBase())
                            {
                                finalPage.AllowNext = true;
                                e.Valid = true;
                                finishRequested = false;
                                return;
                            }

                            // After ApplyConfiguration, an open session also lets the connection
                            // page advance; the page is accepted either way.
                            ApplyConfiguration();

                            if (session != null)
                            {
                                connectionPage.AllowNext = true;
                                e.Valid = true;
                                return;
                            }

                            e.Valid = true;
                            return;
                        }
                    }
                    else
                        return;

                    // Reached when the user answers No to the confirmation, which still accepts
                    // the page.
                    e.Valid = true;
                    return;
                }
            }

        }

        private void SelectDefaultSkin(object sender, EventArgs e)
        {
            // SingleOrDefault throws if the default skin appears more than once in skins; if it is
            // absent, currentPageIndex keeps its previous value.
            var skinContainer = skins.Where(a => a == Utilitarios.Funcoes.scCorFundoPadrão).SingleOrDefault();

            if (skinContainer != null)
                currentPageIndex = skins.IndexOf(skinContainer);

            ShowSkinPreview(currentPageIndex);
        }

        private void ShowSkinPreview(int index)
        {
            // index must be a valid position in skins, or the list indexer throws.
            var skin = skins[index];

            if (skin != null)
            {
                skinNameLabel.Text = skin.SkinName;

                // For a skin named X, the preview path is BaseDirectory\img\Cabecalho\X.png.
                string caminho = Path.Combine(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "img", "Cabecalho"), skin.SkinName + ".png");

                // When no image file is found, the preview keeps whatever image it showed before.
                if (FUNFilialEmpresa.HasFormImage(caminho))
                {
                    skinPreview.Image = Image.FromFile(caminho);
                    skinPreview.SizeMode = PictureBoxSizeMode.StretchImage;
                }
            }
        }

        private void ShowNextSkin(object sender, EventArgs e)
        {
            // Wraps around: with 4 skins, moving next from index 3 returns to 0.
            if (currentPageIndex >= skins.Count - 1)
            {
                currentPageIndex = 0;
            }
            else
            {
                currentPageIndex = currentPageIndex + 1;
            }

            ShowSkinPreview(currentPageIndex);
        }

        private void ShowPreviousSkin(object sender, EventArgs e)
        {
            // Wraps around: with 4 skins, moving back from index 0 goes to 3.
            if (currentPageIndex == 0)
            {
                currentPageIndex = skins.Count - 1;
            }
            else
            {
                currentPageIndex = currentPageIndex - 1;
            }

            ShowSkinPreview(currentPageIndex);
        }

        private void SelectCertificate(object sender, ButtonPressedEventArgs e)
        {
            // Opens the current user's personal certificate store; OpenExistingOnly makes this
            // fail rather than create the store if it does not exist.
            var store = new System.Security.Cryptography.X509Certificates.X509Store("MY", System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);
            store.Open(System.Security.Cryptography.X509Certificates.OpenFlags.OpenExistingOnly);
            var chosen = System.Security.Cryptography.X509Certificates.X509Certificate2UI.SelectFromCollection(store.Certificates, "", "Selecione um certificado", System.Security.Cryptography.X509Certificates.X509SelectionFlag.SingleSelection);

            // Cancelling the dialog returns an empty collection and leaves the button text as it
            // was.
            if (chosen.Count > 0)
            {
                // Shows the subject's distinguished name, not a friendly name.
                buttonCertificado.Text = chosen[0].SubjectName.Name;
            }
        }

        private void UpdateSqlCredentialFields()
        {
            // Both editors become unavailable while checkNotaServicos is checked.
            databaseNameEdit.Enabled = checkNotaServicos.Checked == false;
            passwordEdit.Enabled = checkNotaServicos.Checked == false;
        }

        private void UpdateCertificateFields()
        {
            // Both certificate controls become unavailable while autoConfigCheck is checked.
            certificateNameEdit.Enabled = autoConfigCheck.Checked == false;
            buttonCertificado.Enabled = autoConfigCheck.Checked == false;
        }

        private void OnAuthModeChanged(object sender, EventArgs e)
        {
            // Re-evaluates the credential editors whenever the authentication mode changes.
            UpdateSqlCredentialFields();
        }
        #endregion Eventos
    }
}
