/*
 * Collects a company's registration data in the initial setup wizard and saves it, together with a
 * first configuration record, inside one database transaction, then continues to the
 * admin-password change. A CNPJ lookup fills the same page's editors. It tries one web query and
 * falls back to a second only when the first yields nothing. A CEP lookup result can likewise fill
 * the address editors. Wizard navigation moves the step tabs only after a check for the chosen
 * direction passes, then syncs the step radio, the forward/back buttons and a second check.
 */
using Bunifu.UI.WinForms.BunifuTextbox;
using Dapper;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Gestor.Classes;
using Gestor.Controllers.Cadastros;
using Gestor.Controllers.Financeiro;
using Gestor.Controllers.Sistema;
using Gestor.Enums;
using Gestor.Models.Cadastros;
using Gestor.Models.Financeiro;
using Gestor.Models.Sistema;
using Gestor.Properties;
using Gestor.Views.Core;
using Gestor.Views.Sistema;
using HtmlAgilityPack;
using MySql.Data.MySqlClient;
using Serilog;
using System;
using System.Data;
using System.Security.Cryptography.X509Certificates;
using System.ServiceProcess;
using System.Windows.Forms;


using Telerik.WinControls;
using DevExpress.XtraGrid.Views.Grid;
using RestSharp;
using RestSharp.Extensions;
using FastReport;

namespace Gestor.Views.Sistema
{
    public partial class frmConfiguracaoInicial : JanelaSemDados
    {
        /// <summary>
        /// Passed to the navigation checks so they can tell a forward step from a backward one.
        /// </summary>
        public enum NavegacaoDirecaoEnum
        {
            Proximo,

            Anterior
        }

        /// <summary>
        /// Both required-field checks throw before any transaction is begun. Any exception, from
        /// validation or from saving, is only logged: the user sees no message and the
        /// admin-password step does not run.
        /// </summary>
        private void SalvarDadosIniciaisPrimeiroUsuario()
        {
            IDbTransaction myTransacao = null;
            try
            {
                if (txtNomeFantasia.Text.IsBlank())
                {
                    throw new Exception("Preencha o CPF/CNPJ da empresa.");
                };
                if (ccfe226586f57f461f9ac3615ce3a8c64.Text.IsBlank())
                {
                    throw new Exception("Preencha o nome do empresário ou razão social da empresa.");
                };

                // Begun before any write so the company and its configuration are committed
                // together or not at all.
                myTransacao = conexaoBanco.BeginTransaction();

                SistemaController myController = new SistemaController();

                // The combo index is shifted by one, so index 0 becomes enum value 1 and index 2
                // becomes value 3.
                RegimeTributarioEnum myRegime = (RegimeTributarioEnum)(cbxRegimeTributario.SelectedIndex + 1);

                Empresa myEmpresa = new Empresa();
                myEmpresa.Razao = txtRazaoSocial.Text;
                myEmpresa.Fantasia = txtNomeFantasia.Text;
                // Index 0 of the person-type combo means legal entity; any other index means
                // natural person.
                myEmpresa.Tipo = c06be8149b25aef35b6b359d632934598.SelectedIndex == 0 ? TipoPessoaEnum.Juridica : TipoPessoaEnum.Fisica;
                myEmpresa.Cnpj_Cpf = ccfe226586f57f461f9ac3615ce3a8c64.Text;
                myEmpresa.Ie = txtInscricaoEstadual.Text;
                myEmpresa.Email = txtEmail.Text;
                myEmpresa.RegimeTributario = myRegime;
                myEmpresa.Cep = txtCep.Text;
                myEmpresa.Endereco = txtEndereco.Text;
                myEmpresa.Numero = txtNumero.Text;
                myEmpresa.Bairro = txtBairro.Text;
                myEmpresa.Uf = cbxUF.Text;
                myEmpresa.Telefone = txtTelefone.Text;
                myEmpresa.CodigoRegiao = txtCodigoRegiao.Text;
                myEmpresa.TipoRegime = (RegimeTributarioEspecialEnum)1;
                // The city id is assigned only when a city is selected; otherwise CidadeId keeps
                // whatever the new Empresa holds.
                if (lkpCidade.EditValue != null)
                {
                    myEmpresa.CidadeId = lkpCidade.EditValue.ToInt();
                }
               
                myController.SalvarNovoUsuario(myEmpresa, myTransacao);


                Configuracao myConfiguracao = new Configuracao();

                myConfiguracao.Empresa = 1;
                myConfiguracao.Usuario = 1;
                myConfiguracao.ExibirTelaUsuariosAtivosAoIniciar = 1;

                // myEmpresa.Id is read after SalvarNovoUsuario so the configuration is saved
                // against the company just written, in the same transaction.
                myController.SalvarConfiguracoes(myEmpresa.Id, myConfiguracao, myTransacao);

                // The password step follows the commit, so it is reached only when both saves
                // succeeded.
                myTransacao.Commit();
                AbrirBancoAlterarSenhaAdminUsuario();

            }
            catch (Exception ex)
            {
                Log.Error("Houve um erro ao gravar os dados da empresa {@ex}", ex.GetMessageRecursivaInnerException());
            }
            finally
            {
                // Disposing rolls back a transaction that was begun and not committed.
                myTransacao?.Dispose();
            }
        }

        /// <summary>
        /// Fills only the address editors from a CEP lookup. The city is selected by the IBGE code
        /// placed in the lookup's edit value, and number, CEP and other fields are left untouched.
        /// </summary>
        private void CarregarDadosEmpresa(RetornoConsultaCEP bodyJson)
        {

            txtEndereco.EditValue = bodyJson.Logradouro;
            txtBairro.EditValue = bodyJson.Bairro;
            cbxUF.EditValue = bodyJson.Uf;
            lkpCidade.EditValue = bodyJson.CodigoIbge;
        }

        /// <summary>
        /// The page changes only when the forward check returns true. After the move, the radio and
        /// the buttons are synced to the newly selected page before the follow-up check runs.
        /// </summary>
        private void NavegarAvancar()
        {
            if (ProximaAnteriorEssencial(NavegacaoDirecaoEnum.Proximo))
            {
                tabEtapas.SelectNextPage();
                DefinirRadioAberta(tabEtapas.SelectedPage);
                ControleAvancarRetroceder();
                var confirmado = ProximaConfiguracaoEssencial(NavegacaoDirecaoEnum.Proximo);

            }
        }

        /// <summary>
        /// Mirror of NavegarAvancar for the backward direction, with the same order of steps.
        /// </summary>
        private void NavegarVoltar()
        {
            if (ProximaAnteriorEssencial(NavegacaoDirecaoEnum.Anterior))
            {
                tabEtapas.SelectPrevPage();
                DefinirRadioAberta(tabEtapas.SelectedPage);
                ControleAvancarRetroceder();
                var confirmado = ProximaConfiguracaoEssencial(NavegacaoDirecaoEnum.Anterior);

            }
        }

        /// <summary>
        /// Clears the page before querying so values from an earlier lookup cannot mix with the new
        /// result.
        /// </summary>
        private void ConsultarCnpjNaSefaz()
        {
            RetornoConsultaCNPJ myJson = null;
            try
            {
                foreach (var item in pageDadosEmpresa.Controls)
                {
                    Control myControlTgp = (Control)item;

                    if (myControlTgp is TextEdit)
                    {
                        // CEP, email and telephone keep what the user typed; every other text
                        // editor on the page is reset.
                        if (myControlTgp.Name != "txtCep" && myControlTgp.Name != "txtEmail" && myControlTgp.Name != "txtTelefone")
                        {
                            myControlTgp.ResetText();
                        }
                    }

                    cbxUF.ResetText();
                    lkpCidade.EditValue = null;

                }

                // Exceptions from this first query are swallowed, so a failure leaves myJson null
                // and lets the fallback run.
                myJson = CnpjController.ObterJsonDaConsultaCnpj(ccfe226586f57f461f9ac3615ce3a8c64.Text);
                if (myJson != null)
                {
                    Notificacao.Exibir("Consulta na BrasilAPI\r\nnenhum resultado encontrado com o conteúdo informado.", ca954f675414da06f5a7563648108a45a, this);
                }

            }
            catch
            {

            }

            // The fallback runs only when the first query returned null or threw.
            if (myJson == null)
            {
                try
                {
                    myJson = CnpjController.ObterJsonDaConsultaCnpjSimples(ccfe226586f57f461f9ac3615ce3a8c64.Text);
                    if (myJson != null)
                    {
                        // A CAPTCHA status is logged rather than notified, but the object is still
                        // non-null and so still reaches the form fill below.
                        if (myJson.status == "CAPTCHA")
                        {
                            Log.Error("Consulta na ReceitaWS {@mensagem}", myJson.mensagem);
                        }
                        else
                        {
                            Notificacao.Exibir("Consulta na ReceitaWS", ca954f675414da06f5a7563648108a45a, this);
                        }

                    }
                }
                catch
                {
                }
            }

            // When both queries yield nothing, the editors stay cleared from the loop above.
            if (myJson != null)
            {
                txtRazaoSocial.EditValue = myJson.RazaoSocial;
                txtNomeFantasia.EditValue = myJson.NomeFantasia;
                txtInscricaoEstadual.EditValue = myJson.InscricaoEstadual;
                txtEndereco.EditValue = myJson.Logradouro;
                txtNumero.EditValue = myJson.Numero;
                txtBairro.EditValue = myJson.Bairro;
                cbxUF.EditValue = myJson.Uf;
                // A missing city clears the lookup; otherwise the lookup is set by the city's Id.
                lkpCidade.EditValue = myJson.Cidade == null ? (int?)null : myJson.Cidade.Id;
                txtCep.EditValue = myJson.Cep;
            }
        }
    }
}
