/*
 * Event handlers for the main ribbon form, each wrapped in the same try/catch. Most of them open a
 * child form through AbrirForm, passing the form's type, a name string, a caption and three flags.
 * Each flag is computed by testing an IntConstants.GetIndex entry against zero. Several handlers
 * instead pass the value returned by a holder's Invoke to StaticHolder31.Call. OpenPromotionForm
 * first checks the company configuration, and ShowComposedMessage builds a string from the
 * configuration before passing it on. Apart from `this` and the static AppInfo members, the
 * handlers share no state, so they can fire in any order.
 */
using DevExpress.Data.Helpers;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using FastReport.Export.RichText;
using FiscalBr.EFDFiscal;
using HtmlAgilityPack;
using Ionic.Zip;
using Cybevia.CargaBalanca.Interop;
using Cybevia.Consulta.Interop;
using Cybevia.DFe.Interop;
using Cybevia.NFe.Interop;
using Cybevia.SINPED.Interop;
using Cybevia.SINPED.Interop.Arquivos;
using NFe.Utils;
using Singletons;
using Gestor.Views.Financeiro;
using Gestor.Views.Outros;
using Gestor.Views.Servico;
using System;
using System.Data;
using System.IO.Ports;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;
using System.Xml.Schema;

namespace Gestor
{
    public partial class frmPrincipal : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Opens frmCentroCusto through AbrirForm. The three flags follow the same sequence of keys
        /// as every other AbrirForm handler in this class.
        /// </summary>
        private void OpenCostCenterForm(object sender, EventArgs e)
        {
            try
            {
                // Each flag is true whenever its GetIndex entry is nonzero. If GetIndex(224952)
                // returns 0, the first flag is false, while 1 or -1 makes it true. The three keys
                // used here step by four: 224952, 224956, 224960.
                this.AbrirForm(typeof(frmCentroCusto), "frmCentroCusto", "Centro de Custo", IntConstants.GetIndex(224952) != 0, IntConstants.GetIndex(224956) != 0, IntConstants.GetIndex(224960) != 0);
            }
            catch (Exception e__)
            {               
                // The failure is reported together with the form, sender and event args. The bare
                // throw then rethrows the same exception object with its original stack trace, so
                // the failure still reaches whatever raised the event. Without the throw, the
                // exception would stop here once it was reported.
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }

        private void OpenChartOfAccountsForm(object sender, EventArgs e)
        {
            try
            {
                // Follows the same pattern, continuing the key sequence with 224964, 224968 and
                // 224972 for the three flags.
                this.AbrirForm(typeof(frmPlanoConta), "frmPlanoConta", "Plano de Contas", IntConstants.GetIndex(224964) != 0, IntConstants.GetIndex(224968) != 0, IntConstants.GetIndex(224972) != 0);
            }
            catch (Exception e__)
            {               
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }

        private void OpenInvoiceVoidForm(object sender, EventArgs e)
        {
            try
            {
                // Opens frmNotaFiscalInutilizacao with keys 224976, 224980 and 224984. Its failure
                // path is the same as in every other handler here.
                this.AbrirForm(typeof(frmNotaFiscalInutilizacao), "frmNotaFiscalInutilizacao", "Notas Fiscais de Serviço Inutilizadas", IntConstants.GetIndex(224976) != 0, IntConstants.GetIndex(224980) != 0, IntConstants.GetIndex(224984) != 0);
            }
            catch (Exception e__)
            {               
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// The only handler in this class that can stop before opening its form, depending on the
        /// company configuration.
        /// </summary>
        private void OpenPromotionForm(object sender, EventArgs e)
        {
            try
            {
                // EstaConfigurada is evaluated against AppInfo.Configuracao each time the handler
                // runs, so changes to the configuration take effect on the next click.
                if (!Infrastructure.Bootstrap.ConfiguracaoValidator.EstaConfigurada(AppInfo.Configuracao))
                {
                    // Shows an OK-only warning box titled with AppInfo.NOME_SISTEMA. The return
                    // that follows means AbrirForm is never reached while the check fails.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Existem configurações pendentes na empresa, verifique se a mesmas estão registradas.", AppInfo.NOME_SISTEMA, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // This handler's flag keys are 224996, 225000 and 225004.
                this.AbrirForm(typeof(frmPromocao), "frmPromocao", "Produtos dentro da Promoção", IntConstants.GetIndex(224996) != 0, IntConstants.GetIndex(225000) != 0, IntConstants.GetIndex(225004) != 0);
            }
            catch (Exception e__)
            {               
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }

        private void OpenPrintProfileForm(object sender, EventArgs e)
        {
            try
            {
                // Opens frmImpressaoPerfil, passing its type, its name string and the caption,
                // plus flags from keys 225008 to 225016.
                this.AbrirForm(typeof(frmImpressaoPerfil), "formImpressaoPerfil", "Perfil de Impressão", IntConstants.GetIndex(225008) != 0, IntConstants.GetIndex(225012) != 0, IntConstants.GetIndex(225016) != 0);
            }
            catch (Exception e__)
            {               
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }

        private void ShowStartupDialog(object sender, EventArgs e)
        {
            try
            {
                // Holder23.Invoke runs first, and its return value becomes the argument to
                // StaticHolder31.Call. The value that call returns is stored as a DialogResult.
                DialogResult result = StaticHolder31.Call(Holder23.Invoke());
            }
            catch (Exception e__)
            {               
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }

        private void OpenEmailSettingsForm(object sender, EventArgs e)
        {
            try
            {
                // Opens frmConfiguracaoEmail with flags from keys 225020, 225024 and 225028.
                this.AbrirForm(typeof(frmConfiguracaoEmail), "frmConfiguracaoEmail", "Configuração de Email", IntConstants.GetIndex(225020) != 0, IntConstants.GetIndex(225024) != 0, IntConstants.GetIndex(225028) != 0);
            }
            catch (Exception e__)
            {               
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }

        private void ShowInfoDialog(object sender, EventArgs e)
        {
            try
            {
                // Same two-step call as ShowStartupDialog, with SingletonHolder03919 as the
                // source, except that StaticHolder31.Call's return value is not stored.
                StaticHolder31.Call(SingletonHolder03919.Invoke());
            }
            catch (Exception e__)
            {               
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }

        private void OpenAccountantForm(object sender, EventArgs e)
        {
            try
            {
                // The name string passed here is "Contador", and the flags come from keys 225032
                // to 225040.
                this.AbrirForm(typeof(frmContador), "Contador", "Contador", IntConstants.GetIndex(225032) != 0, IntConstants.GetIndex(225036) != 0, IntConstants.GetIndex(225040) != 0);
            }
            catch (Exception e__)
            {               
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }

        private void OpenInventoryForm(object sender, EventArgs e)
        {
            try
            {
                // Opens frmInventario with flags from keys 225044, 225048 and 225052.
                this.AbrirForm(typeof(frmInventario), "frmInventario", "Inventário", IntConstants.GetIndex(225044) != 0, IntConstants.GetIndex(225048) != 0, IntConstants.GetIndex(225052) != 0);
            }
            catch (Exception e__)
            {               
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }

        private void HandleEmptyActionOne(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception e__)
            {               
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Takes DevExpress NavBarLinkEventArgs rather than plain EventArgs, and passes them on
        /// unchanged to the error handler if something fails.
        /// </summary>
        private void RunNavBarLinkAction(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                // Passes this form to AppInfo.ExpandirContrairMenu and does nothing else.
                AppInfo.ExpandirContrairMenu(this);
            }
            catch (Exception e__)
            {               
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }

        private void ShowWarningDialog(object sender, EventArgs e)
        {
            try
            {
                // Same two-step call as ShowStartupDialog, with WarningDialogHolder.Invoke
                // supplying the argument to StaticHolder31.Call.
                DialogResult result = StaticHolder31.Call(WarningDialogHolder.Invoke());
            }
            catch (Exception e__)
            {               
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }

        private void ShowConfirmDialog(object sender, EventArgs e)
        {
            try
            {
                // Same two-step call, with InstanceHolder0098.Invoke as the source. The result is
                // again typed as a DialogResult.
                DialogResult result = StaticHolder31.Call(InstanceHolder0098.Invoke());
            }
            catch (Exception e__)
            {               
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }

        private void ShowQuestionDialog(object sender, EventArgs e)
        {
            try
            {
                // Same two-step call, with Holder0285.Invoke as the source.
                DialogResult result = StaticHolder31.Call(Holder0285.Invoke());
            }
            catch (Exception e__)
            {               
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }

        private void ShowErrorDialog(object sender, EventArgs e)
        {
            try
            {
                // Same two-step call, with SingletonHolder00314.Invoke as the source, and
                // StaticHolder31.Call's return value is not kept.
                StaticHolder31.Call(SingletonHolder00314.Invoke());
            }
            catch (Exception e__)
            {               
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }

        private void HandleEmptyActionTwo(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception e__)
            {               
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }

        private void ShowComposedMessage(object sender, EventArgs e)
        {
            try
            {
                // Reads a string from AppInfo.Configuracao through SingletonHolder01321.Call.
                // Later steps work on this value.
                string valor = SingletonHolder01321.Call(AppInfo.Configuracao);
                // The calls nest, so the innermost one runs first. It takes valor with StringTable
                // entry 115931, its result is used with entry 61368, and that result is used with
                // entry 14485. Every step passes an empty string as its third argument.
                valor = InstanceHolder01311.Call(InstanceHolder01311.Call(InstanceHolder01311.Call(valor, StringTable.GetString(115931), ""), StringTable.GetString(61368), ""), StringTable.GetString(14485), "");

                // SingletonHolder09215.Invoke combines StringTable entry 342409 with the processed
                // valor. SingletonHolder14022.Invoke wraps that combined result, and
                // StaticHolder31.Call receives the wrapped value.
                DialogResult result = StaticHolder31.Call(SingletonHolder14022.Invoke(SingletonHolder09215.Invoke(StringTable.GetString(342409), valor)));
            }
            catch (Exception e__)
            {               
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }

        private void OpenAnimalBreedForm(object sender, EventArgs e)
        {
            try
            {
                // Opens frmAnimalRaca with flags from keys 225056, 225060 and 225064.
                this.AbrirForm(typeof(frmAnimalRaca), "frmAnimalRaca", "Raça de Animais", IntConstants.GetIndex(225056) != 0, IntConstants.GetIndex(225060) != 0, IntConstants.GetIndex(225064) != 0);
            }
            catch (Exception e__)
            {               
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }

        private void OpenAnimalForm(object sender, EventArgs e)
        {
            try
            {
                // Opens frmAnimal with flags from keys 225068, 225072 and 225076.
                this.AbrirForm(typeof(frmAnimal), "frmAnimal", "Cadastro de Animais", IntConstants.GetIndex(225068) != 0, IntConstants.GetIndex(225072) != 0, IntConstants.GetIndex(225076) != 0);
            }
            catch (Exception e__)
            {               
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }

        private void OpenContractForm(object sender, EventArgs e)
        {
            try
            {
                // Opens frmContrato with flags from keys 225080, 225084 and 225088.
                this.AbrirForm(typeof(frmContrato), "frmContrato", "Contratos", IntConstants.GetIndex(225080) != 0, IntConstants.GetIndex(225084) != 0, IntConstants.GetIndex(225088) != 0);
            }
            catch (Exception e__)
            {               
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }

        private void HandleEmptyActionThree(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception e__)
            {               
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }

        private void HandleEmptyActionFour(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception e__)
            {               
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }

        private void OpenServiceOrderEquipmentTypeForm(object sender, EventArgs e)
        {
            try
            {
                // Opens frmOrdemServicoTipoEquipamento with flags from keys 225092, 225096 and
                // 225100.
                this.AbrirForm(typeof(frmOrdemServicoTipoEquipamento), "frmOrdemServicoTipoEquipamento", "Tipo de Equipamento da Ordem de Serviço", IntConstants.GetIndex(225092) != 0, IntConstants.GetIndex(225096) != 0, IntConstants.GetIndex(225100) != 0);
            }
            catch (Exception e__)
            {               
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }

        private void OpenServiceOrderStatusForm2(object sender, EventArgs e)
        {
            try
            {
                // Opens frmOrdemServicoStatus with flags from keys 225104, 225108 and 225112.
                this.AbrirForm(typeof(frmOrdemServicoStatus), "frmOrdemServicoStatus", "Status da Ordem de Serviço", IntConstants.GetIndex(225104) != 0, IntConstants.GetIndex(225108) != 0, IntConstants.GetIndex(225112) != 0);
            }
            catch (Exception e__)
            {               
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }

        private void ShowDialogMessage(object sender, EventArgs e)
        {
            try
            {
                // Same two-step call as ShowInfoDialog, with InstanceHolder1262.Invoke as the
                // source.
                StaticHolder31.Call(InstanceHolder1262.Invoke());
            }
            catch (Exception e__)
            {               
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }

        private void OpenScaleForm(object sender, EventArgs e)
        {
            try
            {
                // Opens frmBalanca with flags from keys 225116, 225120 and 225124, the highest
                // keys in this class.
                this.AbrirForm(typeof(frmBalanca), "frmBalanca", "Configuracão da Balança", IntConstants.GetIndex(225116) != 0, IntConstants.GetIndex(225120) != 0, IntConstants.GetIndex(225124) != 0);
            }
            catch (Exception e__)
            {               
                AppInfo.globalErro.ErroHandel(e__, this, sender, e);
                throw;
            }
        }
    }
}
