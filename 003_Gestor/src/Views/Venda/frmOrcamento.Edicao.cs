/*
 * Handles the product-entry and budget-editing side of the budget form. A product code typed into
 * txtCodigoProduto is resolved through orcamentoController, checked, and turned into a selected
 * product plus a quantity, a price dialog or a focus move. The Incluir, Editar, SetObjeto and
 * TravarDestravarCampos overrides keep the current Orcamento record, the controller, the item grid
 * and the locked state of the fields in step. Status changes and printing are gated by the
 * record's document type and status.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using Dapper;
using static Gestor.Functions.Validacoes;
using Gestor.Controllers.Pessoas;
using Gestor.Controllers.Estoque;
using Gestor.Classes;
using Gestor.Views.Estoque;
using Gestor.Views.Financeiro;
using Gestor.Controllers.Financeiro;
using DevExpress.XtraPrinting;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Utils;
using Gestor.Models.Financeiro;
using Gestor.Controllers.Venda;
using Gestor.Models.Sistema;
using Gestor.Models.Estoque;
using Gestor.Controllers.Sistema;
using Dapper.Contrib.Extensions;
using static System.Windows.Forms.LinkLabel;
using Gestor.Models.Venda;
using Gestor.Models.Pessoas;
using Gestor.Views.Pessoas;
using NFe.Classes.Informacoes;
using Gestor.Controllers.Venda;
using Gestor.Views.Core;
using NFe.Classes.Informacoes.Pagamento;
using DevExpress.Utils.VisualEffects;

using System.Threading.Tasks;
using NFe.Classes.Contador;

namespace Gestor.Views.Venda
{
    public partial class frmOrcamento : JanelaDados
    {
        #region "Métodos"
        /// <summary>
        /// Clears every product-entry field and the selected product, and hides the stock item, so
        /// that no value from the previous product remains after a failed lookup.
        /// </summary>
        private void ConfigurarCamposDeProduto() {
            txtDescricaoProduto.Reset();
            txtValorUnitario.EditValue = "";
            Quantidade.EditValue = "";
            txtDescontoItem.EditValue = "";
            txtTotalItem.EditValue = "";
            txtEstoque.Reset();
            lblInformacaoProduto.Text = "";
            ProdutoSelecionado.EditValue = null;
            lciEstoque.Visibility = ConverterVisibilidade(false);
        }

        private void ConfigurarFormulario() {
        }
        #region "Verificações"
        /// <summary>
        /// Runs CalcularTotal on a task-pool task and returns the task without waiting for it.
        /// </summary>
        private Task<decimal> BuscarTotal() {
            return Task.Factory.StartNew<decimal>(new Func<decimal>(CalcularTotal));
        }
        private void VerificarTotal() {
            // Blocks until the task finishes, so ExibirTotal always receives a completed task.
            Task<decimal> tarefa = BuscarTotal();
            Task.WaitAny(tarefa);
            ExibirTotal(tarefa);
        }
        #endregion
        #region "Eventos"

        //Le o código de barras do produto e chama a pesquisa por código de barras.
        private void txtCodigoProduto_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                try {
                    if (!string.IsNullOrEmpty(txtCodigoProduto.Text)) {
                        // Drops any previous selection and lookup data before searching, so a
                        // failed search cannot leave the old product active.
                        produtoSelecionadoAoDigitarCodigo = null;
                        ProdutoSelecionado.Properties.DataSource = null;
                        //Busca o produto por coódigo
                        LocalizarProdutoResult produto = orcamentoController.LocalizarProduto(txtCodigoProduto.Text);
                        // A null Produto means the code matched nothing, which leads to the
                        // message and the field reset in the else branch below.
                        if (produto.Produto != null) {
                            // Inactive and blocked products are rejected by throwing, and the
                            // catch at the end of this handler shows the message.
                            if (produto.Produto.Inativo) {
                                throw new Exception("Produto não possui código GTIN");
                            }

                            if (produto.Produto.Bloqueado) {
                                throw new Exception("000017");
                            }
                            //Configura o produto selecionado com o produto pesquisado pelo código de barras
                            produtoSelecionadoAoDigitarCodigo = produto.Produto;

                            NormalizarCodigoID();

                            // A label value means the code came from a scale label, so the
                            // quantity is derived from the label instead of being typed.
                            if (produto.ValorEtiqueta.HasValue) {
                                if (Globais.Configuracoes.Balanca_TipoEtiqueta == TipoEtiquetaBalanca.Preco) {
                                    // This stops before the division below when the price is zero.
                                    if (produtoSelecionadoAoDigitarCodigo.PrecoVenda == decimal.Zero) {
                                        throw new Exception("");
                                    }
                                    // Price labels give quantity = label value / sale price, so a
                                    // value of 12.50 at a price of 25.00 gives 0.5 before
                                    // RemoverMascara(3, true) is applied.
                                    decimal quantidade = (produto.ValorEtiqueta.Value / produtoSelecionadoAoDigitarCodigo.PrecoVenda).RemoverMascara(3, true);
                                    Quantidade.Text = quantidade.ToString("");
                                } else if (Globais.Configuracoes.Balanca_TipoEtiqueta == TipoEtiquetaBalanca.Peso) {
                                    // Weight labels divide by 1000, so a label value of 1500 gives
                                    // 1.5 before RemoverMascara(3, true) is applied.
                                    decimal quantidade = (produto.ValorEtiqueta.Value / 1000).RemoverMascara(3, true);
                                    Quantidade.Text = quantidade.ToString("");
                                } else {
                                    throw new Exception("");
                                }
                                // With the quantity already known from the label, the handler goes
                                // straight to the status update.
                                AtualizarStatusOrcamento();
                            } else if (produtoSelecionadoAoDigitarCodigo.PrecoLivre && Globais.Permissoes.AlterarPreco) {
                                this.AbrirJanela(new System.Action(InformarPrecoProduto), "");
                            } else {
                                bool setfocus = Quantidade.Focus();
                            }
                        } else {
                            MessageBox.Show("000015", "000016" + txtCodigoProduto.Text);
                            ConfigurarCamposDeProduto();
                            txtCodigoProduto.ResetText();
                            txtCodigoProduto.Focus();
                        }
                    }
                } catch (Exception ex) {
                    // Shows the inner exception's message when there is one, and otherwise the
                    // exception's own message.
                    string erro = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
                    MessageBox.Show("000031", erro);
                }
            }
        }

        private void AtualizarBadgeItens() {
            // The badge shows the item count only while btnItens is visible and the list holds at
            // least one item. In every other case it is hidden.
            if (btnItens.Visibility == BarItemVisibility.Always) {
                int quantidadeItens = this.RegistroAtual<Orcamento>().ListaItens.Count;
                if (quantidadeItens > 0) {
                    badgeItens.Properties.Text = quantidadeItens.ToString();
                    badgeItens.Visible = true;
                    return;
                }
            }
            badgeItens.Visible = false;
        }

        private bool ValidarDocumentoCliente() {
            Orcamento orcamento = this.RegistroAtual<Orcamento>();
            // NFe and NFCe documents need a CPF/CNPJ. When it is empty, the user is warned and
            // focus moves to the customer field, and the method returns false.
            if (orcamento.TipoDocumento == TipoDocumento.NFe || orcamento.TipoDocumento == TipoDocumento.NFCe) {
                if (string.IsNullOrEmpty(orcamento.CpfCnpj)) {
                    MessageBox.Show("000078", "Atenção");
                    bool setfocus = PessoaId.Focus();
                    return false;
                }
            }
            return true;
        }

        #endregion

        //Pesquisa os dados da linha focúsada e traz para tela.
        public override void SetObjeto(object objeto) {
            // The base call runs first so that RegistroAtual returns the new object. The
            // controller then receives that object before the items are loaded and the badge is
            // recounted.
            base.SetObjeto(objeto);
            Orcamento orcamento = this.RegistroAtual<Orcamento>();
            orcamentoController.SetOrcamento(orcamento);
            CarregarItens();
            AtualizarBadgeItens();
        }

        private void frmVenda_KeyUp(object sender, EventArgs e) {
        }

        //Insere os dados do objeto.
        public override void Incluir() {
            base.Incluir();
            Orcamento orcamento = this.RegistroAtual<Orcamento>();

            // When a customer is required, the chosen person fills both PessoaId and ClienteId. If
            // the selection returns null, Cancelar is called. Otherwise the configured final
            // consumer is used.
            if (Globais.Configuracoes.Orcamento_SolicitarCliente) {
                Pessoa retorno = orcamentoController.SelecionarCliente();
                if (retorno != null) {
                    orcamento.PessoaId = retorno.Id;
                    orcamento.ClienteId = retorno.Id;
                    cliente = retorno;
                } else {
                    Cancelar();
                }
            } else {
                orcamento.PessoaId = Globais.ConsumidorFinal.Id;
                orcamento.ClienteId = Globais.ConsumidorFinal.Id;
                cliente = Globais.ConsumidorFinal;
            }

            orcamento.UsuarioId = Globais.Usuario.Id;

            if (Globais.Configuracoes.Orcamento_DefinirTipoDocumento) {
                // A non-zero default document type is applied and focus goes to the customer
                // field. Otherwise focus goes to the product code field.
                if (Globais.Configuracoes.Orcamento_TipoDocumentoPadrao != 0) {
                    orcamento.TipoDocumento = Globais.Configuracoes.Orcamento_TipoDocumentoPadrao;
                    this.FocarCampo(PessoaId);
                    return;
                }
            }
            this.FocarCampo(txtCodigoProduto);
        }

        //Edita os dados do objeto.
        public override void Editar() {
            base.Editar();
            Orcamento orcamento = this.RegistroAtual<Orcamento>();
            // For an unsaved NFe budget without a CPF/CNPJ, focus goes to the customer field. A
            // saved budget always focuses the product code field.
            if (orcamento.Id == 0) {
                if (orcamento.TipoDocumento == TipoDocumento.NFe) {
                    if (string.IsNullOrEmpty(orcamento.CpfCnpj)) {
                        this.FocarCampo(PessoaId);
                        return;
                    }
                }
            } else {
                this.FocarCampo(txtCodigoProduto);
            }
        }

        /// <summary>
        /// Trava ou destrava os campos conforme o status do orçamento, destravando-os quando ele estiver Pendente
        /// </summary>
        /// <param name="travar">Valor que determina se é para travar ou destravar os campos</param>
        public override void TravarDestravarCampos(bool travar) {
            Orcamento orcamento = this.RegistroAtual<Orcamento>();
            // A missing record or a Pendente status overrides the argument and forces the fields
            // to unlock. The customer lookup stays disabled when the configuration requires a
            // customer to be chosen at inclusion.
            if (orcamento == null || orcamento.StatusOrcamento == Enums.StatusOrcamentoEnum.Pendente) {
                travar = false;
                lkpPessoa.Enabled = !Globais.Configuracoes.Orcamento_SolicitarCliente;
            }

            chkEntregar.TravarCampo(travar);
            txtObservacao.TravarCampo(travar);
            lkpNatureza.TravarCampo(travar);
            txtDesconto.TravarCampo(travar);
            btnEditTransportadora.TravarCampo(travar);
            txtFrete.TravarCampo(travar);
            txtSeguro.TravarCampo(travar);
            txtDespesas.TravarCampo(travar);
            txtValidade.TravarCampo(travar);
            txtReferencia.TravarCampo(travar);
            cmbTipoDocumento.TravarCampo(travar);
            lkpCondicaoPagamento.TravarCampo(travar);
            chkDescontoEspecial.TravarCampo(travar);
            // The buttons are refreshed before the base call, which receives the possibly
            // overridden value.
            AtualizarBotoes();

            base.TravarDestravarCampos(travar);
        }
        #endregion

        #region "Ações"
        private void frmOrcamentoImprimir() {
            // Finalized budgets use their own print path. Afterwards the grid and totals are
            // refreshed in both cases.
            if (this.RegistroAtual<Orcamento>().StatusOrcamento == Enums.StatusOrcamentoEnum.Finalizado) {
                ImprimirOrcamentoFinalizado();
            } else {
                ImprimirOrcamento();
            }
            gridItens.RefreshDataSource();
            AtualizarTotais();
        }
        private void frmOrcamentoBtnImprimir(object sender, ItemClickEventArgs e) {
            frmOrcamentoImprimir();
        }

        private void AtualizarStatusOrcamento() {
            // The status window opens only after the customer document check passes.
            if (!ValidarDocumentoCliente()) {
                return;
            }
            
            this.AbrirJanela(new Func<System.Action>(ConfirmarStatusOrcamento));
        }

        private void btnAtualizar_status(object sender, EventArgs e) {
            AtualizarStatusOrcamento();
        }
        #endregion
    }
}
