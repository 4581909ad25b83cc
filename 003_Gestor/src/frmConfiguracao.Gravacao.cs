/*
 * Saves and edits the application's settings from this form and picks its digital certificate.
 * Saving first commits the bound Configuracao record through NHibernate, then writes several form
 * controls to named parameters, then publishes the record as AppInfo.Configuracao, which the later
 * certificate reload and integration sync read, so that assignment must come before them. Any
 * exception during saving shows one error box and skips the success message. The certificate
 * button either takes a certificate file plus password or picks one from the user's certificate
 * store, depending on Comum.AplicarCertificado.
 */
using DevExpress.XtraEditors.Controls;
using Gestor.Enums;
using Gestor.Modelos;
using Cybevia.NFe.Interop.Enums;
using NHibernate;
using Singletons;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmConfiguracao : DevExpress.XtraEditors.XtraForm
    {
        private void SaveConfiguration(object sender, EventArgs e)
        {
            try
            {                
                // The as-cast yields null when Current is not a Configuracao; the next line then
                // throws, and the catch below reports it.
                Configuracao conf = bindingSource.Current as Configuracao;

                conf.permitirEditarNotaImpressaVezes = conf.permitirEditarNotaImpressaVezes + IntConstants.GetIndex(190524);

                // An empty license falls back to the record's Codigo as text, so Codigo 15 gives
                // "15".
                if (Auxiliar.StringEhVazio(conf.LicencaGestor))
                    conf.LicencaGestor = conf.Codigo.ToString();

                // Maps combo indexes 0 to 3 onto commission types; any other index, including -1
                // with nothing selected, leaves Comissao as it was.
                switch (this.comboBox11.SelectedIndex)
                {
                    case 0:
                        conf.Comissao = TipoComissaoEntregaEnum.Nenhum;
                        break;
                    case 1:
                        conf.Comissao = TipoComissaoEntregaEnum.Venda;
                        break;
                    case 2:
                        conf.Comissao = TipoComissaoEntregaEnum.Entrega;
                        break;
                    case 3:
                        conf.Comissao = TipoComissaoEntregaEnum.VendaEntrega;
                        break;
                }

                // EndEdit pushes pending control edits into the bound object, so the value still
                // being typed is included in the save.
                bindingSource.EndEdit();
                ISession sessao = InternalHolder010.OpenSession();
                // SaveOrUpdate inserts or updates by identifier, and Flush sends the SQL
                // immediately rather than waiting for the session to flush later.
                sessao.SaveOrUpdate(bindingSource.Current);
                sessao.Flush();

                // Each call stores a control's value under a key and group from StringTable; check
                // boxes store one of two stored strings depending on Checked.
                Funcoes.GravarParametro(StringTable.GetString(244113), ativoCheckEdit.Checked ? StringTable.GetString(32100) : StringTable.GetString(36107), StringTable.GetString(244148));
                Funcoes.GravarParametro(StringTable.GetString(280199), comboBox15.Text, StringTable.GetString(244148));
                Funcoes.GravarParametro(StringTable.GetString(158775), regimeComboBox.Text, StringTable.GetString(244148));
                Funcoes.GravarParametro(StringTable.GetString(280212), descricaoTextEdit.Text, StringTable.GetString(244148));
                Funcoes.GravarParametro(StringTable.GetString(280227), comboBox13.Text, StringTable.GetString(244148));
                Funcoes.GravarParametro(StringTable.GetString(246183), checkBox18.Checked ? StringTable.GetString(32100) : StringTable.GetString(36107), StringTable.GetString(246218));

                // The type test skips the series parameter when nothing, or something other than a
                // NotaFiscalSerie, is selected.
                if (notaFiscalSerieLookUpEdit.EditValue is NotaFiscalSerie)
                {
                    NotaFiscalSerie serie = notaFiscalSerieLookUpEdit.EditValue as NotaFiscalSerie;
                    Funcoes.GravarParametro(StringTable.GetString(280248), serie.Serie, StringTable.GetString(280259));
                }

                AppInfo.Configuracao = (Configuracao)bindingSource.Current;

                // The certificate is reloaded only when the saved type equals a stored string, so
                // switching certificate takes effect without restarting.
                if (AppInfo.Configuracao.TipoCertificado == StringTable.GetString(11301))
                    Funcoes.CarregarCertificado();

                // Sync runs only when the configuration is not restricted and both the integration
                // key and address are filled in.
                if (!hasRestrictedConfig
                    && !Auxiliar.StringEhVazio(AppInfo.Configuracao.ChaveIntegracao)
                    && !Auxiliar.StringEhVazio(AppInfo.Configuracao.EnderecoIntegracao))
                {
                    Auxiliar.MostrarAguarde(this);
                    try
                    {
                        Auxiliar.DefinirMensagemAguarde(StringTable.GetString(280268));
                        SincronizarIntegracao();
                    }
                    finally
                    {
                        // If SincronizarIntegracao throws, this line still runs before control
                        // goes to the catch block.
                        Auxiliar.FecharAguarde();
                    }
                }

                // Runs after any sync and before the success box, so that box appears only when
                // every earlier step succeeded.
                AtualizarDadosConfiguracao();

                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(Recurso.SystemMessage.MSG_S0199, Recurso.SystemNonModulo.NOM_G0013, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Auxiliar.SalvarFormulario(this);
            }
            catch (Exception ex)
            {
                // The exception text is appended to the error message; nothing already saved or
                // written is undone.
                DevExpress.XtraEditors.XtraMessageBox.Show(Recurso.SystemMessage.MSG_E0049 + ex.Message, Recurso.SystemNonModulo.NOM_G0013, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConfirmClose(object sender, EventArgs e)
        {
            // Only a Yes answer calls SalvarFormulario; No leaves the form untouched.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(Recurso.SystemMessage.MSG_S0054, Recurso.SystemNonModulo.NOM_G0013, MessageBoxButtons.YesNo) == DialogResult.Yes)
                Auxiliar.SalvarFormulario(this);
        }

        private void RunPlaceholder()
        {
        }

        private void OnPlaceholderClick(object sender, EventArgs e)
        {
            RunPlaceholder();
        }

        private void OnPaintPanel(object sender, PaintEventArgs e)
        {
        }

        private void OnLoadPlaceholder(object sender, EventArgs e)
        {
        }

        private void OnCertificateButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            Configuracao cfg = null;
            OpenFileDialog arqSalvar = null;
            frmInputBox formInputBox = null;
            SuperNF.NFe nf = null;
            X509Certificate2Collection certColecao = null;

            cfg = bindingSource.Current as Configuracao;                

            // Either a certificate file is chosen and opened with a password, or one is taken from
            // the user's store and only its serial number is kept.
            if (Comum.AplicarCertificado())
            {
                arqSalvar = Common.OpenFileDialogFiltroCertificado();

                // Cancelling the file dialog or the password box leaves the configuration
                // unchanged.
                if (arqSalvar.ShowDialog() == DialogResult.OK)
                {
                    formInputBox = Funcoes.InputBox("Certificado A1", "Informe a senha do certificado:", "", BotaoInputBox.Ambos);

                    if (formInputBox.DialogResult == DialogResult.OK)
                    {
                        try
                        {
                            // Library, file and password are set before the validity property is
                            // read, so a wrong password or bad file throws there and none of the
                            // three fields below are written.
                            nf = RetornarSenhaCertificado.INSTANCE;

                            nf.Biblioteca = TipoBibliotecaEnum.libOpenSSL;
                            nf.Certificado = arqSalvar.FileName;
                            nf.CertificadoSenha = formInputBox.retorno;
                            bool validadeVerificada = nf.VerificarValidadeCertificado;
                            
                            buttonEdit01.Text = nf.Certificado_Subject;
                            passwordEdit.Text = formInputBox.retorno;
                            cfg.CertificadoArquivo = Funcoes.ObterUmCertficado(arqSalvar.FileName);
                        }
                        catch (Exception ex)
                        {
                            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao abrir o certificado: " + ex.Message, Recurso.SystemNonModulo.NOM_G0013, MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            else
            {
                // SingleSelection lets the user pick at most one certificate; cancelling returns
                // an empty collection, so the serial is kept as it was.
                certColecao = X509Certificate2UI.SelectFromCollection(X509Certificate2UserStore.Collection, "Certificados", "Selecione um certificado digital para acessar a NF-e:", X509SelectionFlag.SingleSelection);

                if (certColecao.Count > 0)
                {
                    cfg.CertificadoSerial = certColecao[0].GetSerialNumberString();
                }
            }
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            // The form is opened first, then the configuration is loaded, then the initial-form
            // integration runs.
            Auxiliar.AbrirForm(this, Recurso.SystemNonModulo.NOM_G0356);
            Funcoes.CarregarConfiguracao();
            Auxiliar.IntegrarFormInicial(this);
        }

        private void OnShownPlaceholder(object sender, EventArgs e)
        {
        }
    }
}
