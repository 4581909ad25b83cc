/*
 * Saves the setup wizard's results. OnFormLoad writes the connection settings and skin choice to
 * INI files beside the executable, then calls SalvarConfiguracao to store the Configuracao record
 * and optional invoice series in one NHibernate transaction. After that it can create a user, with
 * that user's own cash account, in a second transaction. Each transaction rolls back and shows a
 * message box on error instead of rethrowing. CarregarListas fills the combo box and applies the
 * input masks.
 */
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraWizard;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Ferramentas;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmAssistenteConfiguracao : XtraForm
    {
        /// <summary>
        /// Copies the wizard's editors into the shared configuration object and saves it.
        /// Everything here uses one transaction, so a failure anywhere undoes the records saved
        /// earlier in the call.
        /// </summary>
        private void SalvarConfiguracao()
        {
            ITransaction iTransaction = session.BeginTransaction();
            try
            {
                // On the first run there is no configuration yet. This branch creates the default
                // "CAIXA 1" account and an administrator Correntista, saving both before the
                // configuration that points to them.
                if (configuration == null)
                {
                    configuration = new Configuracao();
                    ContaCorrente contaCorrente = new ContaCorrente();
                    contaCorrente.NomeConta = "CAIXA 1";
                    object id = session.Save(contaCorrente);
                    Correntista gestorUsuario = new Correntista();
                    gestorUsuario.Nome = "ADMINISTRADOR";
                    gestorUsuario.Usuario = "ADMINISTRADOR";
                    gestorUsuario.blnAdministrador = true;
                    object id2 = session.Save(gestorUsuario);
                    configuration.pckUsuario = gestorUsuario;
                    configuration.ContaPadrao = contaCorrente;
                }
                configuration.CNPJ_CPF = adminPasswordConfirmEdit.Text;
                configuration.NomeFantasia = adminPasswordEdit.Text;
                configuration.RazaoSocial = textDocumento.Text;
                configuration.IE_RG = textEditTelefone.Text;
                configuration.InscricaoMunicipal = textEditEndereco.Text;
                configuration.Telefone = comboBoxEditUf.Text;
                configuration.CEP = textBairro.Text;
                configuration.Logradouro = textComplemento.Text;
                configuration.Numero = textEditCidade.Text;
                configuration.VersaoIBPT = comboBoxEditTipo.Text;
                configuration.Cidade = (Cidade)lookUpCidade.EditValue;
                configuration.Email = textCep.Text;
                // An empty combo box leaves RamoAtividade unchanged. Text that names no
                // RamoAtividadeEnum member makes Enum.Parse throw, which rolls back the whole
                // save.
                if (!String.IsNullOrEmpty(comboBoxEditSituacao.Text))
                {
                    configuration.RamoAtividade = (RamoAtividadeEnum)Enum.Parse(typeof(RamoAtividadeEnum), comboBoxEditSituacao.Text);
                }
                configuration.blnCriarSeriesNFCe = autoConfigCheck.Checked;
                configuration.blnCriarUsuarioAdmin = checkNotaServicos.Checked;
                configuration.gstrCaminhoCertificado = buttonCertificado.Text;
                configuration.NFE_CertificadoDigital = certificateNameEdit.Text;
                configuration.NFe_CertificadoSenha = configuration.gstrSenhaPadrao;
                configuration.gstrIPServidor = databaseNameEdit.Text;
                configuration.gstrCodProdutorRuralMDFe = passwordEdit.Text;
                session.Save(configuration);
                // A series is added only when QuantidadeDadosTabela reports that the
                // NotaFiscalSerie table is empty, so existing series are never duplicated.
                if (autoConfigCheck.Checked)
                {
                    if (QuantidadeDadosTabela<NotaFiscalSerie>() == 0)
                    {
                        NotaFiscalSerie notaFiscalSerie = new NotaFiscalSerie();
                        notaFiscalSerie.Serie = "14250";
                        notaFiscalSerie.NumeroInicial = "32100";
                        notaFiscalSerie.stbImprimirDANFE = true;
                        object id3 = session.Save(notaFiscalSerie);
                    }
                }
                // Uses the same empty-table check as the block above but a different Serie value;
                // it also adds nothing when the count is not zero.
                if (checkNotaServicos.Checked)
                {
                    if (QuantidadeDadosTabela<NotaFiscalSerie>() == 0)
                    {
                        NotaFiscalSerie notaFiscalSerie2 = new NotaFiscalSerie();
                        notaFiscalSerie2.Serie = "14415";
                        notaFiscalSerie2.NumeroInicial = "32100";
                        notaFiscalSerie2.stbImprimirDANFE = true;
                        object id4 = session.Save(notaFiscalSerie2);
                    }
                }
                iTransaction.Commit();
            }
            catch (Exception ex)
            {
                // If Commit itself threw, WasCommitted is false and the work is rolled back; a
                // transaction that did commit is not touched.
                if (!iTransaction.WasCommitted)
                {
                    iTransaction.Rollback();
                }
                DialogResult dialogResult = MessageBox.Show(ex.Message, "b9txiGLBL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The order matters: the INI files are written first, then the configuration is saved,
        /// then the optional user is created. SalvarConfiguracao reports its own errors and does
        /// not rethrow, so the user step still runs after a failed save.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            ArquivoINI arquivoINI = new ArquivoINI(Path.Combine(Application.StartupPath, "Config.ini"));
            arquivoINI.Gravar("Banco", "Tipo", SessionFactory.TipoBanco.ToString());
            string servidor;
            // An empty server box falls back to the server the SessionFactory already holds, so
            // the INI always receives a value.
            if (!String.IsNullOrEmpty(firstTextEdit.Text))
            {
                servidor = firstTextEdit.Text;
            }
            else
            {
                servidor = SessionFactory.Servidor;
            }
            arquivoINI.Gravar("Banco", "Servidor", servidor);
            // An empty port box writes 3306.
            arquivoINI.Gravar("Banco", "Porta", String.IsNullOrEmpty(portEdit.Text) ? "3306" : portEdit.Text);
            // The skin is picked by the current page index, and Skin.ini is written only when that
            // slot is not null.
            SkinContainer skin = skins[currentPageIndex];
            if (skin != null)
            {
                new ArquivoINI(Path.Combine(Application.StartupPath, "Skin.ini")).Gravar("Aparencia", "Skin", skin.SkinName);
            }
            SalvarConfiguracao();
            if (checkCriarUsuario.Checked)
            {
                ITransaction iTransaction = session.BeginTransaction();
                try
                {
                    ContaCorrente contaCorrente = new ContaCorrente();
                    // Each new user gets an account named "CAIXA " followed by the login text, for
                    // example "CAIXA MARIA" for the login MARIA.
                    contaCorrente.NomeConta = String.Format("CAIXA {0}", ownerEmailEdit.Text);
                    session.Save(contaCorrente);
                    // UniqueResult returns null when no group is named ADMINISTRADOR, and the user
                    // is then saved with no group.
                    GrupoUsuario grupoUsuario = session.CreateCriteria<GrupoUsuario>()
                        .Add(Restrictions.Eq("Nome", "ADMINISTRADOR"))
                        .SetMaxResults(1)
                        .UniqueResult<GrupoUsuario>();
                    Correntista usuario = new Correntista();
                    usuario.Nome = ownerEmailEdit.Text;
                    usuario.Usuario = ownerEmailEdit.Text;
                    usuario.NomeFantasia = ownerNameEdit.Text;
                    // The password is stored as the output of Criptografar, not as the typed text.
                    usuario.Senha = Criptografia.Criptografar(textUsuario.Text);
                    usuario.GrupoUsuario = grupoUsuario;
                    object id = session.Save(usuario);
                    // This link makes the new account the user's default one. It is saved in the
                    // same transaction as the account and the user, so all three are kept or
                    // undone together.
                    FuncionarioContaCorrente funcionarioContaCorrente = new FuncionarioContaCorrente();
                    funcionarioContaCorrente.Funcionario = usuario;
                    funcionarioContaCorrente.ContaCorrente = contaCorrente;
                    funcionarioContaCorrente.Padrao = true;
                    object id2 = session.Save(funcionarioContaCorrente);
                    iTransaction.Commit();
                }
                catch (Exception ex)
                {
                    if (!iTransaction.WasCommitted)
                    {
                        iTransaction.Rollback();
                    }
                    DialogResult dialogResult = XtraMessageBox.Show(String.Concat("Erro ao criar o usuário: ", ex.Message), "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// AddRange appends on each call, so running this handler twice would list every UF entry
        /// twice.
        /// </summary>
        private void CarregarListas(object sender, EventArgs e)
        {
            ComboBoxItemCollection items = comboBoxEditTipo.Properties.Items;
            object[] array = Cidade.ListaUF;
            items.AddRange(array);
            textCep.Properties.AplicarMascara(TipoMascaraEnum.EMAIL);
            textDocumento.Properties.AplicarMascara(TipoMascaraEnum.EMAIL);
        }
    }
}
