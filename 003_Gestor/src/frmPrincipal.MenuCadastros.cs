/*
 * Holds the click handlers for the main ribbon window's menus and navigation bar, each turning a
 * click into one call to an opening helper kept elsewhere in this class. Most entries call
 * AbrirFormulario with a form type, then either a model type or a caption string, then a window
 * title and the same flags true, false, false. Search entries give AbrirFormularioPesquisaModal a
 * search form type and a second form type. A few entries show a dialog directly, leave the system
 * through Program, or rerun the window's Show handler.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraNavBar;
using Gestor.Modelos.Estoque;

namespace Gestor
{
    public partial class frmPrincipal : RibbonForm
    {
        /// <summary>
        /// The second argument here is a model type, Fabricante, instead of the caption string most
        /// entries pass; the Unidade and SubgrupoProduto entries follow the same pattern.
        /// </summary>
        private void OpenManufacturerForm(object sender, EventArgs e)
        {
            AbrirFormulario(typeof(frmFabricante), typeof(Fabricante), "Fabricante - Cadastro", true, false, false);
        }

        private void ReservedMenuClick(object sender, EventArgs e)
        {
        }

        private void OpenInvoiceCorrectionForm(object sender, EventArgs e)
        {
            // Caption and title are the same text here, which is the usual shape for entries that
            // pass no model type.
            AbrirFormulario(typeof(frmNotaFiscalCorrecao), "Nota Fiscal Eletrônica - Carta de Correção", "Nota Fiscal Eletrônica - Carta de Correção", true, false, false);
        }

        private void OpenUnitForm(object sender, EventArgs e)
        {
            AbrirFormulario(typeof(frmUnidade), typeof(Unidade), "Unidade - Cadastro", true, false, false);
        }

        private void ExecuteDefaultAction(object sender, EventArgs e)
        {
            // Hands this main form to Program.SairSistema, which leaves the system.
            Program.SairSistema(this);
        }

        private void OpenServiceOrderStatusForm(object sender, EventArgs e)
        {
            AbrirFormulario(typeof(frmOrdemServicoStatus), "Atendimento - Status", "Atendimento - Status", true, false, false);
        }

        private void OpenAppointmentSearch(object sender, EventArgs e)
        {
            // Pairs a search form with a second form type; every search entry in this file passes
            // the same trailing null, null and empty string.
            AbrirFormularioPesquisaModal(typeof(Pesquisas.frmPesquisarAgendamento), typeof(frmAgendamento), "Agendamento - Pesquisa", null, null, "");
        }

        private void OpenAccountHolderSearch(object sender, EventArgs e)
        {
            AbrirFormularioPesquisaModal(typeof(Pesquisas.frmPesquisarCorrentistas), typeof(frmCorrentista), "Correntista - Pesquisa", null, null, "");
        }

        private void OpenAccountHolderGroupForm(object sender, EventArgs e)
        {
            AbrirFormulario(typeof(frmGrupoCorrentista), "Grupo de Correntistas - Cadastro", "Grupo de Correntistas - Cadastro", true, false, false);
        }

        private void OpenTitleForm(object sender, EventArgs e)
        {
            // The form type comes from the Views.Financeiro namespace, while most other forms here
            // are named without a namespace.
            AbrirFormulario(typeof(Views.Financeiro.frmTitulo), "Título - Pesquisa", "Título - Pesquisa", true, false, false);
        }

        private void OpenCityForm(object sender, EventArgs e)
        {
            AbrirFormulario(typeof(frmCidade), "Cidade - Cadastro", "Cidade - Cadastro", true, false, false);
        }

        private void OpenUserGroupForm(object sender, EventArgs e)
        {
            AbrirFormulario(typeof(frmGrupoUsuario), "Grupo de Usuários - Cadastro", "Grupo de Usuários - Cadastro", true, false, false);
        }

        private void OpenStockAdjustmentForm(object sender, EventArgs e)
        {
            AbrirFormulario(typeof(frmAjusteEstoque), "Ajuste de Estoque - Pesquisa", "Ajuste de Estoque - Pesquisa", true, false, false);
        }

        private void OpenStockRecalculationForm(object sender, EventArgs e)
        {
            // This is the one entry in this file that uses AbrirFormularioModal, and it passes
            // null as the second argument.
            AbrirFormularioModal(typeof(frmRecalcularEstoque), null);
        }

        private void OpenPaymentPlanForm(object sender, EventArgs e)
        {
            AbrirFormulario(typeof(frmPlanoPagamento), "Plano de Pagamento - Pesquisa", "Plano de Pagamento - Pesquisa", true, false, false);
        }

        private void ShowDefaultDialog2(object sender, EventArgs e)
        {
            // ShowDialog blocks until the about dialog closes, so the main window does nothing
            // else meanwhile.
            new frmSobre().ShowDialog();
        }

        private void ShowLocalReport(object sender, EventArgs e)
        {
            // The using block disposes the report form as soon as its modal ShowDialog call
            // returns.
            using (var frmRelatorio = new frmRelatorioLocal()) 
                frmRelatorio.ShowDialog();
        }

        private void ShowSecondaryDialog(object sender, EventArgs e)
        {
            // Like the about dialog, this help window is created and shown modally in one
            // expression.
            new frmAssistentAjuda().ShowDialog();
        }

        private void OpenProductSubgroupForm(object sender, EventArgs e)
        {
            AbrirFormulario(typeof(Views.Estoque.frmProdutoSubgrupo), typeof(SubgrupoProduto), "Subgrupo Produto - Cadastro", true, false, false);
        }

        private void EmptyActionHandler(object sender, EventArgs e)
        {
        }

        private void OpenOrderTableSearch(object sender, EventArgs e)
        {
            // The form paired with the tables and orders search is frmPedido.
            AbrirFormularioPesquisaModal(typeof(Pesquisas.frmPesquisarMesasPedidos), typeof(frmPedido), "Mesas/Pedidos - Pesquisa", null, null, "");
        }

        private void OpenCurrentAccountForm(object sender, EventArgs e)
        {
            AbrirFormulario(typeof(frmContaCorrente), "Conta Corrente - Cadastro", "Conta Corrente - Cadastro", true, false, false);
        }

        private void OpenInvoiceSearch(object sender, EventArgs e)
        {
            AbrirFormularioPesquisaModal(typeof(Pesquisas.frmPesquisarNFe), typeof(frmNotaFiscal), "Nota Fiscal Eletrônica - Pesquisa", null, null, "");
        }

        private void OpenStockPurchaseAdjustmentSearch(object sender, EventArgs e)
        {
            AbrirFormularioPesquisaModal(typeof(Pesquisas.frmPesquisarCompraAjuste), typeof(frmMovimentacaoEstoque), "Compra/Ajuste de Estoque - Pesquisa", null, null, "");
        }

        private void OpenInvoiceCorrectionSecondary(object sender, EventArgs e)
        {
            // This opens the same form with the same title as OpenInvoiceCorrectionForm, so both
            // menu entries lead to one screen.
            AbrirFormulario(typeof(frmNotaFiscalCorrecao), "Nota Fiscal Eletrônica - Carta de Correção", "Nota Fiscal Eletrônica - Carta de Correção", true, false, false);
        }

        private void OpenNeighborhoodForm(object sender, EventArgs e)
        {
            AbrirFormulario(typeof(frmBairro), "Bairro - Pesquisa", "Bairro - Pesquisa", true, false, false);
        }

        private void OnNavLinkClick(object sender, NavBarLinkEventArgs e)
        {
            // Reruns the window's Show handler and passes null in place of the navigation bar's
            // sender and link arguments.
            frmPrincipal_Show(null, null);
        }
    }
}
