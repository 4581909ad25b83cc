/*
 * Event handlers for the main ribbon form's menu items, each of which opens one window. Some pass
 * this form as owner to a static Visualizar call, along with form or model types and captions that
 * are either literals or looked up in StringTable by number. Others create a modal dialog, show it
 * with ShowDialog and then dispose of it. The handlers keep no fields of their own; they read only
 * AppInfo.Configuracao and AppInfo.Funcionario. Only the cash-receipt handler has a branch that
 * can stop before opening its window.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;
using Gestor.Pesquisas;
using Singletons;

namespace Gestor
{
    public partial class frmPrincipal : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void OpenMovement(object sender, EventArgs e)
        {
            // In the Padrao closing mode this opens the movement search and movement form pair;
            // any other mode goes to SangriaRetiradaDinheiroCaixaMostrarForm instead, passing an
            // empty action as its argument.
            if (AppInfo.Configuracao.AberturaFechamentoCaixa == TipoEncerramento.Padrao)
                frmMovimento.Visualizar(this, typeof(frmPesquisarMovimento), typeof(frmMovimento), StringTable.GetString(256065), null, null, "");
            else
                SangriaRetiradaDinheiroCaixaMostrarForm(() => { });
        }

        private void OpenAccountTransfer(object sender, EventArgs e)
        {
            frmTransferenciaConta.Visualizar(this, typeof(Pesquisas.frmPesquisarTransferenciaConta), typeof(frmTransferenciaConta), StringTable.GetString(342718), null, null, "");
        }

        private void ShowTransferDialog(object sender, EventArgs e)
        {
            // This and the next handler build the same dialog, differing only in the transfer type
            // given to its constructor: Normal here, Indevido below.
            DialogResult resultado = new DFLancamentoManual(TipoTransferenciaEnum.Normal).ShowDialog();
        }

        private void ShowSecondTransferDialog(object sender, EventArgs e)
        {
            DialogResult resultado = new DFLancamentoManual(TipoTransferenciaEnum.Indevido).ShowDialog();
        }

        private void ShowDefaultDialog(object sender, EventArgs e)
        {
            new DFTransferenciaContaEmprestimo().ShowDialog();
        }

        private void OpenColorGrid(object sender, EventArgs e)
        {
            // The color grid and size grid handlers each pass a form type and a model type, an
            // empty caption and three true flags.
            frmGradeCor.Visualizar(this, typeof(frmGradeCor), typeof(GradeCor), "", true, true, true);
        }

        private void OpenSizeGrid(object sender, EventArgs e)
        {
            frmGradeTamanho.Visualizar(this, typeof(frmGradeTamanho), typeof(GradeTamanho), "", true, true, true);
        }

        private void EmptyHandler(object sender, EventArgs e)
        {
        }

        private void OpenBrowser(object sender, EventArgs e)
        {
            // The variable is declared before the try so the finally block can reach it; the
            // null-conditional dispose covers a constructor that throws before assignment.
            frmNavegador e2 = null;
            try
            {
                // The address is a string-table prefix joined directly to the absolute path of
                // Senhas.html in the application's startup folder.
                e2 = new frmNavegador(string.Concat(StringTable.GetString(342815), Path.Combine(Application.StartupPath, "Senhas.html")));
                DialogResult dialogResult = e2.ShowDialog();
            }
            finally
            {
                e2?.Dispose();
            }
        }

        private void ProcessCashReceipt(object sender, EventArgs e)
        {
            // The logged-in employee is used by default and is replaced only when the
            // configuration setting demands a password prompt.
            Correntista funcionario = AppInfo.Funcionario;
            if (AppInfo.Configuracao.IsBloquearImportarNfePesquisaRapida)
            {
                using (frmSenhaVenda frmSenhaVenda = new frmSenhaVenda())
                {
                    // Any result other than OK, such as cancelling the prompt, returns without
                    // opening the receipt form.
                    if (frmSenhaVenda.ShowDialog() != DialogResult.OK)
                        return;
                    funcionario = frmSenhaVenda.Funcionario;
                    // Permission is checked for the employee identified by the password prompt,
                    // not for the logged-in one, so a different user can authorize the receipt.
                    if (!AppValidations.HasAccess(StringTable.GetString(231002), funcionario, TipoPermissaoEnum.Acessar, "", true))
                    {
                        // On denial the user sees a message and the handler returns; the receipt
                        // form is not opened.
                        DialogResult que = Mensagem.ShowDialog(" Importar XML", "Seu usuário não tem permissão! Tente novamente!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
            }
            // Whichever employee was settled on above is handed to the receipt form, and the using
            // block disposes of the form once its modal session ends.
            using (frmRecebimentoCaixa frmRecebimentoCaixa = new frmRecebimentoCaixa(funcionario))
            {
                frmRecebimentoCaixa.ShowDialog();
            }
        }

        private void OpenShipping(object sender, EventArgs e)
        {
            // This follows the same create, show and dispose-in-finally pattern as the browser
            // handler, so the form is released even if ShowDialog throws.
            frmExpedicao e2 = null;
            try
            {
                e2 = new frmExpedicao();
                DialogResult resultado = e2.ShowDialog();
            }
            finally
            {
                e2?.Dispose();
            }
        }

        private void OpenChequeSearch(object sender, EventArgs e)
        {
            // Search-style screens such as cheques, transport documents, transformations and
            // boletos pass a search form type, an edit form type, a caption and two nulls.
            frmPesquisarCheque.Visualizar(this, typeof(frmPesquisarCheque), typeof(frmCheque), StringTable.GetString(343130), null, null, "");
        }

        private void OpenCardRecharge(object sender, EventArgs e)
        {
            frmRecargaCartao e2 = null;
            try
            {
                e2 = new frmRecargaCartao();
                DialogResult resultado = e2.ShowDialog();
            }
            finally
            {
                e2?.Dispose();
            }
        }

        private void OpenTransportDocumentSearch(object sender, EventArgs e)
        {
            frmPesquisarCTe.Visualizar(this, typeof(frmPesquisarCTe), typeof(frmConhecimentoTransporte), StringTable.GetString(41275), null, null, "");
        }

        private void OpenCompany(object sender, EventArgs e)
        {
            // Register-style screens such as company, country, bank and invoice message pass two
            // string-table captions and three true flags, rather than a second form type.
            frmEmpresa.Visualizar(this, typeof(frmEmpresa), StringTable.GetString(35741), StringTable.GetString(343143), true, true, true);
        }

        private void OpenCountry(object sender, EventArgs e)
        {
            frmPais.Visualizar(this, typeof(frmPais), StringTable.GetString(134494), StringTable.GetString(163799), true, true, true);
        }

        private void OpenLabels(object sender, EventArgs e)
        {
            frmEtiquetas e2 = null;
            try
            {
                e2 = new frmEtiquetas();
                DialogResult resultado = e2.ShowDialog();
            }
            finally
            {
                e2?.Dispose();
            }
        }

        private void OpenTransformationSearch(object sender, EventArgs e)
        {
            frmPesquisarTransformacao.Visualizar(this, typeof(frmPesquisarTransformacao), typeof(frmTransformacao), StringTable.GetString(148505), null, null, "");
        }

        private void OpenBank(object sender, EventArgs e)
        {
            frmInstituicaoFinanceira.Visualizar(this, typeof(frmInstituicaoFinanceira), StringTable.GetString(57601), StringTable.GetString(57096), true, true, true);
        }

        private void OpenBoletoSearch(object sender, EventArgs e)
        {
            frmPesquisarBoleto.Visualizar(this, typeof(frmPesquisarBoleto), typeof(frmBoleto), StringTable.GetString(263734), null, null, "");
        }

        private void OpenDbConnectionManager(object sender, EventArgs e)
        {
            frmGerenciarConexaoDB e2 = null;
            try
            {
                e2 = new frmGerenciarConexaoDB();
                DialogResult resultado = e2.ShowDialog();
            }
            finally
            {
                e2?.Dispose();
            }
        }

        private void OpenWarrantyTerms(object sender, EventArgs e)
        {
            // The warranty handlers pass literal Portuguese captions, not string-table lookups, so
            // these texts are fixed in the code.
            frmGarantiaTermo.Visualizar(this, typeof(frmGarantiaTermo), "Formularios", "Termo de Garantia", true, true, true);
        }

        private void OpenWarranty(object sender, EventArgs e)
        {
            frmGarantia.Visualizar(this, typeof(frmGarantia), "Painéis", "Painel de Garantias", true, true, true);
        }

        private void OpenInvoiceMessage(object sender, EventArgs e)
        {
            frmNotaFiscalMensagem.Visualizar(this, typeof(frmNotaFiscalMensagem), StringTable.GetString(343093), StringTable.GetString(227933), true, true, true);
        }
    }
}
