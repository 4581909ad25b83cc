/*
 * Sets up the order (orçamento/pedido) screen and handles picking a product and refreshing toolbar
 * buttons from the current record. The constructor fills the order-type combo according to the
 * logged-in user's permissions and binds the lookups, date filter, status grid and product flyout.
 * Choosing a product in the flyout fills the description, unit, quantity and conversion factor
 * fields, then either raises a promotion alert or moves focus to the quantity. The conclude and
 * return-to-stock buttons are recalculated from the current Orcamento's Status and StatusRetirada.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Gestor.Classes;
using Gestor.Controles;
using Gestor.Controllers.Core;
using Gestor.Controllers.Estoque;
using Gestor.Controllers.Financeiro;
using Gestor.Controllers.Venda;
using Gestor.Enums;
using Gestor.Models;
using Gestor.Models.Core;
using Gestor.Models.Estoque;
using Gestor.Models.Outros;
using Gestor.Models.Pessoas;
using Gestor.Models.Venda;
using Gestor.Views.Core;
using Serilog;
using ITransportadoraNfePedido = Gestor.Models.Venda.ITransportadoraNfePedido;
using SharpBal;

namespace Gestor.Views.Venda
{
    public partial class frmOrcamento : JanelaDados
    {
        FlyoutProduto flyout = new FlyoutProduto();

        /// <summary>
        /// Status colouring for the orders grid: both entries read the Status column, one mapping
        /// StatusOrcamentoEnum values and the other, with the last flag set, StatusRetiradaEnum
        /// values, each onto the CorSemaforoEnum colour sequence.
        /// </summary>
        private ConfiguracaoStatusGrid[] _configuracaoStatusPagina = new ConfiguracaoStatusGrid[]
        {
            new ConfiguracaoStatusGrid(nameof(Orcamento.Status), StatusResultado.Sequencia(typeof(StatusOrcamentoEnum)), Semaforo.Sequencia(typeof(CorSemaforoEnum)), false),
            new ConfiguracaoStatusGrid(nameof(Orcamento.Status), StatusResultado.Sequencia(typeof(StatusRetiradaEnum)), Semaforo.Sequencia(typeof(CorSemaforoEnum)), true)
        };

        private OrcamentoController controller = new OrcamentoController();

        private ProdutoController pc = new ProdutoController();

        FlyoutPanel flyoutProduto = new FlyoutPanel();
        public frmOrcamento()
        {
            InitializeComponent();

            chaveTexto = "";
            cultura = "";

            lueCliente.AsLookupCliente();

            // tipos de pedido disponiveis conforme as permissões do usuário
            if (UsuarioLogado.Instancia.Administrador)
            {
                // Order types are only added for administrators; CalculoTerca and Balca also need
                // their own permissions, so a non-administrator gets no entries here.
                cbTipoPedido.Properties.Items.Add(TipoPedidoOrcamentoEnum.Orcamento);
                cbTipoPedido.Properties.Items.Add(TipoPedidoOrcamentoEnum.Pedido);

                if (UsuarioLogado.Instancia.Administrador)
                {
                    if (UsuarioLogado.Instancia.PodeUtilizarPedidoCalculoTerca)
                    {
                        cbTipoPedido.Properties.Items.Add(TipoPedidoOrcamentoEnum.CalculoTerca);
                    }
                    if (UsuarioLogado.Instancia.PodeUtilizarPedidoBalcao)
                    {
                        cbTipoPedido.Properties.Items.Add(TipoPedidoOrcamentoEnum.Balca);
                    }
                }
            }

            lueFuncionarioResponsavel.AsLookup<Pessoa>(Lookup.Funcionario);
            lueTipoMovimentacao.AsLookup<TipoMovimentacao>(Lookup.TipoMovimentacao);

            cbFiltroData.ConfigurarFiltroData(false);
            ucPeriodo.VincularFiltroData(cbFiltroData);

            // Without permission the responsible employee stays read-only, keeping whatever value
            // the record brings.
            if (!UsuarioLogado.Instancia.PodeAlterarFuncionarioResponsavel)
            {
                lueFuncionarioResponsavel.Enabled = false;
            }

            // Administrators see the main panel and the label is hidden; everyone else gets the
            // reverse.
            lciPainelPrincipal.Visibility = UsuarioLogado.Instancia.Administrador ? LayoutVisibility.Always : LayoutVisibility.Never;
            lblPainelPrincipal.Visibility = UsuarioLogado.Instancia.Administrador ? LayoutVisibility.Never : LayoutVisibility.Always;

            chaveLayout = "";
            this.ConfigurarJanela(false);

            // Applies the initial state of the walk-in customer checkbox, so only one of the name
            // box and the customer lookup is visible from the start.
            AlternarCampoCliente();

            // Links the grid to the status settings above so the Status column is drawn with its
            // traffic-light colours.
            gridControlPedidos.ConfigurarStatus(gridViewPedidos, _configuracaoStatusPagina);

            tbOpcoesAdministrador.Visibility = UsuarioLogado.Instancia.Administrador ? BarItemVisibility.Always : BarItemVisibility.Never;

            // The flyout's events are wired here: selecting a product fills the item fields, and
            // hiding it clears the toggle buttons. Closing on an outside click is off, so it stays
            // open while the user edits other fields.
            flyout = new FlyoutProduto();
            flyout.SelecionarRegistro += Flyout_SelecionarRegistro;
            flyout.OwnerControl = this;
            flyout.Hidden += Flyout_Hidden;
            flyout.Parent = this;
            flyout.Options.CloseOnOuterClick = false;

            // Adds a search button to the postal code box that calls TxtCep_Consultado.
            txtCep.SearchButton(TxtCep_Consultado);
        }

        #region Balança

        /// <summary>
        /// Only the Marte_SS50D model gets its own scale device; any other model falls back to the
        /// default one.
        /// </summary>
        private BalancaDevice ObterBalanca(ModeloEnum modelo)
        {
            if (modelo == ModeloEnum.Marte_SS50D)
            {
                return CriarBalancaMarte();
            }
            return CriarBalancaPadrao();
        }

        #endregion

        private void Flyout_SelecionarRegistro(object sender, EventArgs e, object item)
        {
            // A null selection leaves the current product and fields unchanged.
            if (item == null)
                return;

            // The flyout passes an object, so it is cast to Produto before its Id is copied to the
            // product code box.
            ProdutoSelecionado = item as Produto;
            txtProdutoId.Text = ProdutoSelecionado?.Id.ToString();
            CarregarProdutoSelecionado();

            // When the promotion warning is enabled, the alert offers AbrirPromocaoProduto and the
            // method returns before focusing the quantity; otherwise focus goes straight to the
            // quantity.
            if (ProdutoSelecionado.EmPromocao)
            {
                if (ParametrosSistema.Instancia.MostrarAvisoProdutoPromocao)
                {
                    Alerta.Show(this, AbrirPromocaoProduto, "Este produto está em promoção.");
                    return;
                }
            }

            calcQtd.Focus();
        }

        /// <summary>
        /// Unchecks both toggle buttons so they match the panel when it closes by any means.
        /// </summary>
        private void Flyout_Hidden(object sender, FlyoutPanelEventArgs e) { btnMostrarFlyoutProduto.Checked = false; btnMostrarFlyoutProduto2.Checked = false; }

        /// <summary>
        /// Picks the settings key for the caption text: one key for NFe orders, another for
        /// ordinary orders and quotes.
        /// </summary>
        string keySaveTexto(bool isnfe)
        {
            if (!isnfe)
            {
                return "ORCAMENTO_PEDIDO_TEXTO_LEGENDA";
            }

            return "PEDIDO_NFE_TEXTO_LEGENDA";
        }

        private void AlternarCampoCliente()
        {
            // For a walk-in customer the record gets the user's default customer id, and the
            // free-text name box replaces the lookup and takes focus.
            if (chkClienteAvulso.Checked)
            {
                this.RegistroAtual<Orcamento>().ClienteId = UsuarioLogado.Instancia.ClientePadraoId;
                txtNomeCliente.Visible = true;
                txtNomeCliente.Dock = DockStyle.Fill;
                lueCliente.Visible = false;
                txtNomeCliente.Focus();
                txtNomeCliente.BringToFront();
                return;
            }

            txtNomeCliente.Visible = false;
            lueCliente.Visible = true;
            lueCliente.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The Concluido and Cancelado branches set tbDevolverEstoque, but
        /// OcultarBotaoDevolverEstoque runs afterwards and overrides that.
        /// </summary>
        private void AtualizarBotaoConcluirPedido()
        {
            if (this.RegistroAtual<Orcamento>() != null)
            {
                if (this.RegistroAtual<Orcamento>().Status == StatusOrcamentoEnum.Concluido)
                {
                    // A finished or cancelled order keeps its caption and icon even though the
                    // button is hidden.
                    tbConcluirPedido.Visibility = BarItemVisibility.Never;
                    tbConcluirPedido.Caption = "Concluído";
                    tbConcluirPedido.ImageOptions.Image = Properties.Resources.Concluido;
                    tbDevolverEstoque.Visibility = BarItemVisibility.Always;
                }
                else if (this.RegistroAtual<Orcamento>().Status == StatusOrcamentoEnum.Cancelado)
                {
                    tbConcluirPedido.Visibility = BarItemVisibility.Never;
                    tbConcluirPedido.Caption = "Cancelado";
                    tbConcluirPedido.ImageOptions.Image = Properties.Resources.Cancelado;
                    tbDevolverEstoque.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    this.tbConcluirPedido.Visibility = BarItemVisibility.Always;
                }
            }
            else
            {
                this.tbConcluirPedido.Visibility = BarItemVisibility.Never;
            }

            OcultarBotaoDevolverEstoque();
        }

        /// <summary>
        /// Starts hidden and is shown only when there is a record whose pickup status is no longer
        /// Pendente, so the final visibility depends on StatusRetirada alone.
        /// </summary>
        private void OcultarBotaoDevolverEstoque()
        {
            tbDevolverEstoque.Visibility = BarItemVisibility.Never;

            var pedido = this.RegistroAtual<Orcamento>();
            if (pedido != null)
            {
                if (pedido.StatusRetirada != StatusRetiradaEnum.Pendente)
                {
                    tbDevolverEstoque.Visibility = BarItemVisibility.Always;
                }
            }
        }

        private void Controle_Click(object sender, EventArgs e)
        {

        }

        private void CarregarProdutoSelecionado()
        {
            if (ProdutoSelecionado != null)
            {
                txtDescricaoProduto.Text = ProdutoSelecionado.Descricao;
                // Each newly selected product starts at quantity 1 with the reference-unit field
                // cleared.
                calcQtd.EditValue = decimal.One;
                calcUnidadeReferencia.EditValue = "";

                decimal valorVenda = ProdutoSelecionado.ValorVenda;
                lbValorVenda.Text = valorVenda.ToString();

                // unidades disponiveis para o produto
                lueUnidade.Properties.DataSource = controller.ListarUnidadesProduto(ProdutoSelecionado.Id, ProdutoSelecionado.UnidadeId);
                lueUnidade.EditValue = ProdutoSelecionado.UnidadeId;

                // SingleOrDefault gives null when no reference matches and throws when more than
                // one does.
                var produtoUnidadeAtual = ProdutoUnidadeReferencias.GetAll<ProdutoUnidadeReferencia>("", null).Where(UnidadeReferenciaDoProduto).SingleOrDefault();

                if (produtoUnidadeAtual != null)
                {
                    // A positive factor from the matching reference wins; for example a factor of
                    // 12 fills both factor fields with 12.
                    if (produtoUnidadeAtual.Fator > decimal.Zero)
                    {
                        calcFator.EditValue = produtoUnidadeAtual.Fator;
                        calcFatorPadrao.EditValue = produtoUnidadeAtual.Fator;
                        return;
                    }
                }

                // When there is no matching reference or its factor is 0 or less, both fields take
                // the product's own FatorConversao.
                calcFator.EditValue = ProdutoSelecionado.FatorConversao;
                calcFatorPadrao.EditValue = ProdutoSelecionado.FatorConversao;
            }
        }
    }
}
