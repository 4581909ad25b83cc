/*
 * Opens the main form's modules: menu and ribbon event handlers and public Abrir* entry points
 * each start one screen. Most route through AbrirPesquisa, which receives a search form type, a
 * detail form type, a string from StringTable and optional parameter arrays, or through
 * AbrirSemPesquisa, which receives one form type. AbrirFuncaoPorCodigo maps integer codes to the
 * public openers. ShowLogin swaps the logged-in employee in AppInfo after closing every MDI child.
 * Each method wraps its work in a try whose catch passes the exception and the method's arguments
 * or locals to chamarMensagemErroGenerico and then rethrows it.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using Gestor.Modelos;
using Gestor.Repositorios;
using Cybevia.CargaBalanca.Interop;
using Cybevia.DFe.Interop;
using Cybevia.License;
using Cybevia.NFe.Interop;
using Cybevia.SINPED.Interop;
using Newtonsoft.Json;
using Singletons;
using Gestor.Views.Outros;
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmPrincipal : RibbonForm
    {
        /// <summary>
        /// Opens frmPrecoPautaProduto directly, with no search screen in front, passing false for
        /// all three flags of AbrirSemPesquisa.
        /// </summary>
        private void OpenPrecoPautaProduto(object sender, System.EventArgs e)
        {
            try
            {
                this.AbrirSemPesquisa(typeof(frmPrecoPautaProduto), "", StringTable.GetString(163812), false, false, false);
                return;
            }
            catch (Exception ex)
            {
                this.chamarMensagemErroGenerico(ex, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Opens the same search and detail pair as AbrirMDFe, with the same StringTable key.
        /// Unlike AbrirMDFe, it also passes sender and e to the error handler.
        /// </summary>
        private void OpenManifestoEletronicoSearch(object sender, System.EventArgs e)
        {
            try
            {
                this.AbrirPesquisa(typeof(Gestor.Pesquisas.frmPesquisaManifestoEletronico), typeof(frmManifestoEletronico), StringTable.GetString(112059), null, null, "");
                return;
            }
            catch (Exception ex)
            {
                this.chamarMensagemErroGenerico(ex, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Only calls LicencaUtil.AbrirConta. Any exception is reported with the click arguments
        /// and then propagates to the caller.
        /// </summary>
        private void RunMainAction(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cybevia.License.LicencaUtil.AbrirConta();
                return;
            }
            catch (Exception ex)
            {
                this.chamarMensagemErroGenerico(ex, sender, e);
                throw;
            }
        }

        /// <summary>
        /// The try block is empty, so the catch cannot run and the click has no effect.
        /// </summary>
        private void HandleEmptyClick(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.chamarMensagemErroGenerico(ex, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Locals are declared before the try so the catch can pass their current state (the
        /// dialog, the child array and the loop position) to the error handler.
        /// </summary>
        private void ShowLogin(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmLoginInterface7 loginForm = default(frmLoginInterface7);
            Form[] children = default(Form[]);
            int index = default(int);
            try
            {
                // Choosing No leaves the session unchanged: no dialog opens and no child form is
                // touched.
                if (XtraMessageBox.Show("Deseja trocar o funcionário logado?", "Aviso!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    loginForm = new frmLoginInterface7();
                    try
                    {
                        if (loginForm.ShowDialog() == DialogResult.OK)
                        {
                            // MdiChildren returns an array taken before the loop starts, so
                            // closing forms inside the loop does not change what is being
                            // iterated.
                            children = this.MdiChildren;
                            index = 0;
                            for (; index < children.Length; index += 1)
                            {
                                children[index].Close();
                            }
                            // The employee is replaced only after every open child has been asked
                            // to close. Screens opened under the previous login are therefore not
                            // left open under the new one.
                            AppInfo.Funcionario = loginForm.Funcionario;
                            this.ValidateCertificateStatus();
                        }
                    }
                    finally
                    {
                        // The finally disposes the login dialog whether it returned OK, was
                        // cancelled or threw.
                        if (loginForm != null)
                        {
                            loginForm.Dispose();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every handler here reports and then rethrows, so the same exception reaches the
                // code that raised the event.
                this.chamarMensagemErroGenerico(ex, sender, e, loginForm, children, index);
                throw;
            }
        }

        /// <summary>
        /// Opens the CT-e correction letter form with all three flags set to true. It differs from
        /// AbrirCCeCTe only in these flags.
        /// </summary>
        private void OpenCCeCTeEditor(object sender, System.EventArgs e)
        {
            try
            {
                this.AbrirSemPesquisa(typeof(frmConhecimentoTransporteCCe)
						, "Carta de Correção - CT-e"
						, StringTable.GetString(343432), true, true, true);
                return;
            }
            catch (Exception ex)
            {
                this.chamarMensagemErroGenerico(ex, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Despite its name, this opens the product search by delegating to AbrirProdutos. That
        /// method reports its own exception before it reaches this catch.
        /// </summary>
        private void OpenSettingsModule(object sender, System.EventArgs e)
        {
            try
            {
                this.AbrirProdutos();
                return;
            }
            catch (Exception ex)
            {
                this.chamarMensagemErroGenerico(ex, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Delegates to AbrirNF and opens the NF-e search with the frmNotaFiscal detail form.
        /// </summary>
        private void OpenReportModule(object sender, System.EventArgs e)
        {
            try
            {
                this.AbrirNF();
                return;
            }
            catch (Exception ex)
            {
                this.chamarMensagemErroGenerico(ex, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Its body matches OpenCCeCTeEditor exactly: same form, caption, key and true flags.
        /// </summary>
        private void OpenCCeCTeViewer(object sender, System.EventArgs e)
        {
            try
            {
                this.AbrirSemPesquisa(typeof(frmConhecimentoTransporteCCe),
						"Carta de Correção - CT-e"
						, StringTable.GetString(343432), true, true, true);
                return;
            }
            catch (Exception ex)
            {
                this.chamarMensagemErroGenerico(ex, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Like HandleEmptyClick, the try is empty, so the handler does nothing.
        /// </summary>
        private void HandleNoActionClick(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.chamarMensagemErroGenerico(ex, sender, e);
                throw;
            }
        }

        /// <summary>
        /// The dialog's result is ignored. The form is shown modally and then always disposed in
        /// the finally.
        /// </summary>
        private void ShowXmlManager(object sender, System.EventArgs e)
        {
            frmGerenciamentoXML xmlForm = default(frmGerenciamentoXML);
            try
            {
                xmlForm = new frmGerenciamentoXML();
                try
                {
                    xmlForm.ShowDialog();
                }
                finally
                {
                    if (xmlForm != null)
                    {
                        xmlForm.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                this.chamarMensagemErroGenerico(ex, sender, e, xmlForm);
                throw;
            }
        }

        /// <summary>
        /// LoadFavoriteMenus runs only when the dialog closes with OK, so cancelling leaves the
        /// current favorite menus as they are.
        /// </summary>
        private void ShowMenuManager(object sender, System.EventArgs e)
        {
            frmGerenciarMenu menuForm = default(frmGerenciarMenu);
            try
            {
                menuForm = new frmGerenciarMenu();
                try
                {
                    if (menuForm.ShowDialog() == DialogResult.OK)
                    {
                        this.LoadFavoriteMenus();
                    }
                }
                finally
                {
                    if (menuForm != null)
                    {
                        menuForm.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                this.chamarMensagemErroGenerico(ex, sender, e, menuForm);
                throw;
            }
        }

        /// <summary>
        /// Takes one of three paths, decided by configuration. In restaurant mode it opens the
        /// tables/orders search. With AtivarVendaCliente it opens a new frmOrcamento directly,
        /// optionally after a password dialog. Otherwise it opens the quote search.
        /// </summary>
        public void AbrirVendas()
        {
            Correntista correntista = default(Correntista);
            frmSenhaVenda senhaVenda = default(frmSenhaVenda);
            frmOrcamento orcamento = default(frmOrcamento);
            try
            {
                // This check comes first, so restaurant mode wins even when AtivarVendaCliente is
                // also on.
                if (AppInfo.Configuracao.TipoTelaRestauranteFastFood == Enums.TipoTelaRestauranteFastFoodEnum.TentarRestaurante)
                {
                    this.AbrirPesquisa(typeof(Gestor.Pesquisas.frmPesquisarMesasPedidos), typeof(frmPedido), StringTable.GetString(176675), null, null, "");
                    return;
                }
                if (AppInfo.Configuracao.AtivarVendaCliente)
                {
                    // The correntista stays null unless ObrigarClienteFavoritoVendas is set. In
                    // that case frmOrcamento is built with no correntista.
                    correntista = null;
                    if (AppInfo.Configuracao.ObrigarClienteFavoritoVendas)
                    {
                        senhaVenda = new frmSenhaVenda();
                        try
                        {
                            // Cancelling the password dialog returns before any quote form is
                            // created. The finally still disposes the dialog.
                            if (senhaVenda.ShowDialog() != DialogResult.OK)
                            {
                                return;
                            }
                            // The dialog's Funcionario property is what gets passed to
                            // frmOrcamento as its correntista.
                            correntista = senhaVenda.Funcionario;
                        }
                        finally
                        {
                            if (senhaVenda != null)
                            {
                                senhaVenda.Dispose();
                            }
                        }
                    }
                    orcamento = new frmOrcamento(correntista);
                    try
                    {
                        // The quote form opens modally in Incluir mode. The return inside the try
                        // skips the search fallback below, but the finally still disposes the
                        // form.
                        orcamento.ShowDialog(Gestor.Enums.SituacaoNavegadorEnum.Incluir, false);
                        return;
                    }
                    finally
                    {
                        if (orcamento != null)
                        {
                            orcamento.Dispose();
                        }
                    }
                }
                // Reached only when neither of the branches above returned, that is, when not in
                // restaurant mode and AtivarVendaCliente is off.
                this.AbrirPesquisa(typeof(Gestor.Pesquisas.frmPesquisarOrcamento), typeof(frmOrcamento), StringTable.GetString(176675), null, null, "");
            }
            catch (Exception ex)
            {
                // No sender or event arguments exist here, so the three locals are what gets
                // reported. Any of them may still be null, depending on how far the method got.
                this.chamarMensagemErroGenerico(ex, correntista, senhaVenda, orcamento);
                throw;
            }
        }

        public void AbrirCorrentistas()
        {
            try
            {
                this.AbrirPesquisa(typeof(Gestor.Pesquisas.frmPesquisarCorrentistas), typeof(frmCorrentista), StringTable.GetString(135807), null, null, "");
                return;
            }
            catch (Exception ex)
            {
                this.chamarMensagemErroGenerico(ex);
                throw;
            }
        }

        /// <summary>
        /// Shares its search and detail forms with AbrirReceber. Only the enum value in the
        /// parameter array and the StringTable key differ.
        /// </summary>
        public void AbrirPagar()
        {
            object[] parametros = default(object[]);
            try
            {
                // A one-element array holds TipoReceberPagarEnum.Pagar. The same array instance is
                // passed as both parameter arguments of AbrirPesquisa.
                object[] valores = new object[1];
                valores[0] = Enums.TipoReceberPagarEnum.Pagar;
                parametros = valores;
                this.AbrirPesquisa(typeof(Gestor.Pesquisas.frmPesquisarPagarReceber), typeof(frmReceberPagar), StringTable.GetString(261324), parametros, parametros, "");
                return;
            }
            catch (Exception ex)
            {
                this.chamarMensagemErroGenerico(ex, parametros);
                throw;
            }
        }

        public void AbrirReceber()
        {
            object[] parametros = default(object[]);
            try
            {
                // Same construction as AbrirPagar, with Receber as the single element. For
                // example, [Receber] goes to both the search form and the detail form.
                object[] valores = new object[1];
                valores[0] = Enums.TipoReceberPagarEnum.Receber;
                parametros = valores;
                this.AbrirPesquisa(typeof(Gestor.Pesquisas.frmPesquisarPagarReceber), typeof(frmReceberPagar), StringTable.GetString(36019), parametros,
                    parametros
                    , "");
                return;
            }
            catch (Exception ex)
            {
                this.chamarMensagemErroGenerico(ex, parametros);
                throw;
            }
        }

        public void AbrirOS()
        {
            try
            {
                this.AbrirPesquisa(typeof(Gestor.Pesquisas.frmPesquisarOrdemServico), typeof(frmOrdemServico), StringTable.GetString(343499), null, null, "");
                return;
            }
            catch (Exception ex)
            {
                this.chamarMensagemErroGenerico(ex);
                throw;
            }
        }

        public void AbrirCTe()
        {
            try
            {
                this.AbrirPesquisa(typeof(Gestor.Pesquisas.frmPesquisarCTe), typeof(frmConhecimentoTransporte), StringTable.GetString(41275), null, null, "");
                return;
            }
            catch (Exception ex)
            {
                this.chamarMensagemErroGenerico(ex);
                throw;
            }
        }

        public void AbrirMDFe()
        {
            try
            {
                this.AbrirPesquisa(typeof(Gestor.Pesquisas.frmPesquisaManifestoEletronico), typeof(frmManifestoEletronico), StringTable.GetString(112059), null, null, "");
                return;
            }
            catch (Exception ex)
            {
                this.chamarMensagemErroGenerico(ex);
                throw;
            }
        }

        public void AbrirProdutos()
        {
            try
            {
                this.AbrirPesquisa(typeof(Gestor.Pesquisas.frmPesquisarProduto), typeof(frmProduto), StringTable.GetString(12023), null, null, "");
                return;
            }
            catch (Exception ex)
            {
                this.chamarMensagemErroGenerico(ex);
                throw;
            }
        }

        public void AbrirNF()
        {
            try
            {
                this.AbrirPesquisa(typeof(Gestor.Pesquisas.frmPesquisarNFe), typeof(frmNotaFiscal), StringTable.GetString(41254), null, null, "");
                return;
            }
            catch (Exception ex)
            {
                this.chamarMensagemErroGenerico(ex);
                throw;
            }
        }

        /// <summary>
        /// Uses false for all three flags, unlike the two CCe CT-e event handlers, which pass true,
        /// true, true.
        /// </summary>
        public void AbrirCCeCTe()
        {
            try
            {
                this.AbrirSemPesquisa(typeof(frmConhecimentoTransporteCCe), "Carta de Correção - CT-e", StringTable.GetString(343432), false, false, false);
                return;
            }
            catch (Exception ex)
            {
                this.chamarMensagemErroGenerico(ex);
                throw;
            }
        }

        public void AbrirCCeNFe()
        {
            try
            {
                this.AbrirSemPesquisa(typeof(frmNotaFiscalCorrecao), "Carta de Correção - NF-e", StringTable.GetString(341520), false, false, false);
                return;
            }
            catch (Exception ex)
            {
                this.chamarMensagemErroGenerico(ex);
                throw;
            }
        }

        /// <summary>
        /// Maps codes 0 to 10 to openers. For example, 3 calls AbrirReceber and 9 calls
        /// AbrirCCeCTe. Any other value, such as -1 or 11, hits default and nothing happens.
        /// </summary>
        public void AbrirFuncaoPorCodigo(int codigoFuncao)
        {
            try
            {
                switch (codigoFuncao)
                {
                    default:
                        {
                            break;
                        }

                    case 0:
                        {
                            this.AbrirVendas();
                            break;
                        }

                    case 1:
                        {
                            this.AbrirCorrentistas();
                            break;
                        }

                    case 2:
                        {
                            this.AbrirPagar();
                            break;
                        }

                    case 3:
                        {
                            this.AbrirReceber();
                            break;
                        }

                    case 4:
                        {
                            this.AbrirOS();
                            break;
                        }

                    case 5:
                        {
                            this.AbrirCTe();
                            break;
                        }

                    case 6:
                        {
                            this.AbrirMDFe();
                            break;
                        }

                    case 7:
                        {
                            this.AbrirProdutos();
                            break;
                        }

                    case 8:
                        {
                            this.AbrirNF();
                            break;
                        }

                    case 9:
                        {
                            this.AbrirCCeCTe();
                            break;
                        }

                    case 10:
                        {
                            this.AbrirCCeNFe();
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // The called opener has already passed the exception to chamarMensagemErroGenerico
                // before rethrowing. It is reported a second time here, together with the code
                // that was requested.
                this.chamarMensagemErroGenerico(ex, codigoFuncao);
                throw;
            }
        }

        /// <summary>
        /// Opens frmTipoMovimentacao directly with flags true, true, false. No other
        /// AbrirSemPesquisa call here uses this combination.
        /// </summary>
        private void OpenTipoMovimentacao(object sender, System.EventArgs e)
        {
            try
            {
                this.AbrirSemPesquisa(typeof(frmTipoMovimentacao), "Tipo de Movimentação", StringTable.GetString(143961), true, true, false);
                return;
            }
            catch (Exception ex)
            {
                this.chamarMensagemErroGenerico(ex, sender, e);
                throw;
            }
        }
    }
}
