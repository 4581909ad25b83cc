/*
 * Sets up and runs the product editing window, whose constructor links lookup editors, grids,
 * masks and parameter-driven layout to a single ProdutoController before loading stock and price
 * lists. Leaving a pricing field after editing it parses the field texts to decimals and writes
 * values computed by CalculoUtil back onto the current Produto record. Incluir, Cancelar and
 * SetObjeto each call the base behaviour first and then AtivarGrupo, with SetObjeto also reloading
 * the total label, stock and price lists. Fiscal messages are loaded only when their tab is
 * opened, and each edited message row is saved at once.
 */
using Gestor.Classes;
using Gestor.Controles;
using Gestor.Controllers.Estoque;
using Gestor.Enums;
using Gestor.Models.Estoque;
using Gestor.Models.Fiscal;
using Gestor.Models.Pessoas;
using Gestor.Ferramentas;
using Gestor.Ferramentas.Mask;
using Gestor.Views.Core;
using Gestor.Views.Fiscal;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;
using System.Windows.Forms;
using Gestor.Views.Pessoas;

namespace Gestor.Views.Estoque
{
    /// <inheritdoc />
    public partial class frmProduto : JanelaDados
    {
        /// <inheritdoc />
        public frmProduto()
        {
            // The product name starts empty here, and Incluir clears it again for each new record.
            nomeProduto = string.Empty;
            InitializeComponent();

            leFabricante.AsLookup<Fabricante>(Lookup.GetLookupPadrao<Fabricante>(), typeof(frmRegistroBasico));
            leFamilia.AsLookup<Familia>(Lookup.GetLookupPadrao<Familia>(), typeof(frmRegistroBasico));
            leProdutoGrupo.AsLookup<ProdutoGrupo>(Lookup.GetLookupPadrao<ProdutoGrupo>(), typeof(frmRegistroBasico));
            // The fornecedor lookup uses the supplier-specific Lookup.Fornecedor source and opens
            // frmPessoa with three true arguments, unlike the standard lookups above.
            leFornecedor.AsLookup<Pessoa>(Lookup.Fornecedor, typeof(frmPessoa), new object[] { true, true, true });
            leTributo.AsLookup<Tributo>(Lookup.GetLookupPadrao<Tributo>());
            rsleMsgFiscal.AsLookup<MsgFiscal>(Lookup.GetLookupPadrao<MsgFiscal>());
            leUnidade.AsLookup<Unidade>(Lookup.Unidade, typeof(frmUnidade));
            leProdutoMarca.AsLookup<ProdutoMarca>(Lookup.ProdutoMarca, typeof(frmRegistroBasico));

            leFornecedor.AddBotaoLimpar();
            leFabricante.AddBotaoLimpar();
            leFamilia.AddBotaoLimpar();
            leProdutoGrupo.AddBotaoLimpar();
            leTabelaPreco.AddBotaoLimpar();
            leProdutoMarca.AddBotaoLimpar();

            // The controller must exist before the grids below, because each AsTable call receives
            // it and every grid shares this one instance.
            controller = new ProdutoController();

            grdEstoque.AsTable(controller);
            grvEstoque.As();
            grdEstoque.As();

            // Inicializa as máscaras
            btnCodigoBarras.AsTextEdit();
            btnLinkFoto.As(TipoMascaraEnum.Decimal, 2);
            mstTributoAliquota.As(TipoMascaraEnum.Decimal, 2);

            btnLinkFoto.AsTextEdit();

            // The extra search button is added only when the NCM search parameter is on;
            // leNCMTEC_ButtonClick opens the NCM picker for any button pressed on this editor.
            if (ParametroUtil.Parametros.UsarPesquisaNCM)
            {
                leNCMTEC.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Search));
            }

            // When the fiscal module is off, the whole fiscal group is hidden rather than
            // disabled.
            lcgFiscal.Visibility = ParametroUtil.Parametros.ModuloFiscal
                ? LayoutVisibility.Always
                : LayoutVisibility.Never;

            grdListaPrecos.AsTable(controller);
            grdMsgFiscal.AsTable(controller);
            grdTributacao.AsTable(controller);
            grdFornecedores.AsTable(controller);

            SetLabelTotal();
            CarregarEstoque();

            repLookupUnidadeProduto.AsLookup<Unidade>(Lookup.Unidade);

            CarregarListaPrecos();
        }

        private void CalcularCusto()
        {
            var registroAtual = RegistroAtual<Produto>();

            decimal valorTotalDolar;
            decimal valorTotalReal;

            // A text that fails to parse, including an empty box, leaves the value at zero, so the
            // cost is computed from 0 for that currency.
            decimal.TryParse(txtCustoMedioDolar.Text, out valorTotalDolar);
            decimal.TryParse(txtCustoMedioReal.Text, out valorTotalReal);

            // CalculoUtil.Custo combines the dollar and real averages, and the result is stored on
            // the record, not in a text box.
            registroAtual.SetCusto(CalculoUtil.Custo(valorTotalDolar, valorTotalReal));
        }
        
        /// <inheritdoc />
        public override void Incluir()
        {
            base.Incluir();
            
            AtivarGrupo();
            
            leNCMTEC.Focus();

            tcgProduto.SelectedTabPage = layoutControlGroup1;
            // Marks the form as being in insert mode and clears the remembered product name for
            // the new record.
            _estaSendoIncluido = true;
            nomeProduto = "";
        }

        /// <inheritdoc />
        public override void Cancelar()
        {
            base.Cancelar();
            AtivarGrupo();
        }

        /// <inheritdoc />
        public override void SetObjeto(object objeto)
        {
            base.SetObjeto(objeto);
            AtivarGrupo();
            SetLabelTotal();
            CarregarEstoque();
            CarregarListaPrecos();
        }

        private void CarregarDocumentosFiscais()
        {
            var produto = RegistroAtual<Produto>();

            // With no current product, the binding source is given null so the grid shows no rows
            // from a previous record.
            object msgFiscals;            
            if (produto != null)
            {
                msgFiscals = controller.GetAll<ProdutoMsgFiscal>(produto);
            }
            else
                msgFiscals = null;
            
            bndProdutoMsgFiscal.DataSource = msgFiscals;
        }

        private void CalcularPreco()
        {
            var registroAtual = RegistroAtual<Produto>();

            decimal valorCustoTotal;
            decimal valorPreco;

            // Same parsing rule as in CalcularCusto: unreadable cost or price text counts as zero.
            decimal.TryParse(txtCustoTotal.Text, out valorCustoTotal);
            decimal.TryParse(txtPreco.Text, out valorPreco);

            registroAtual.SetPrecoVenda(CalculoUtil.PrecoVenda(valorCustoTotal, valorPreco));
        }

        private void CalcularMargemLucro()
        {
            var registroAtual = RegistroAtual<Produto>();

            var valorTotalDolar = txtCustoMedioDolar.Text.ToDecimal();
            var valorCustoTotal = txtCustoTotal.Text.ToDecimal();

            // Unlike the other calculations, this one parses with the ToDecimal extension, passing
            // the dollar average, the total cost and a fixed 100.
            registroAtual.SetMargemLucro(CalculoUtil.MargemLucro(valorTotalDolar, valorCustoTotal, 100));
        }

        private void CalcularDescontoTabela()
        {
            var registroAtual = RegistroAtual<Produto>();

            decimal valorCustoTotal;
            decimal precoCompra;
            decimal valorTotalDolar;

            decimal.TryParse(txtCustoTotal.Text, out valorCustoTotal);
            decimal.TryParse(txtPrecoCompra.Text, out precoCompra);
            decimal.TryParse(txtCustoMedioDolar.Text, out valorTotalDolar);

            // The table discount is derived from three inputs (dollar average, total cost and
            // purchase price), each zero when its text does not parse.
            registroAtual.SetDescontoTabela(CalculoUtil.DescontoTabela(valorTotalDolar, valorCustoTotal, precoCompra));
        }
       
        private void txtCustoMedioDolar_Leave(object sender, EventArgs e)
        {
            // IsModified keeps a plain tab through the field from recalculating and overwriting
            // stored values; cost is recomputed before price because CalcularPreco takes its cost
            // from txtCustoTotal.
            if (txtCustoMedioDolar.IsModified)
            {
                CalcularCusto();
                CalcularPreco();
            }
        }

        private void txtCustoMedioReal_Leave(object sender, EventArgs e)
        {
            if (txtCustoMedioReal.IsModified)
            {
                CalcularCusto();
                CalcularPreco();
            }
        }

        private void txtPreco_Leave(object sender, EventArgs e)
        {
            if (txtPreco.IsModified)
            {
                CalcularPreco();
            }
        }

        private void txtPrecoCompra_Leave(object sender, EventArgs e)
        {
            // Only the purchase price change triggers the discount; cost and sale price are left
            // untouched here.
            if (txtPrecoCompra.IsModified)
            {
                CalcularDescontoTabela();
            }
        }

        private void frmProduto_KeyUp(object sender, KeyEventArgs e)
        {
            // F2 jumps to the first tab and puts the cursor in the dollar cost field.
            if (e.KeyCode == Keys.F2)
            {
                tcgProduto.SelectedTabPage = layoutControlGroup1;
                txtCustoMedioDolar.Focus();
            }
        }

        private void leNCMTEC_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (var form = new frmSelecionarNCM())
            {
                // A cancelled dialog changes nothing, and the using block disposes the picker in
                // both cases.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.RegistroAtual<Produto>().SetNCM(form.TributoSelecionado.Codigo);
                }  
            }
            
        }

        private void grvMsgFiscal_RowUpdated(object sender, RowObjectEventArgs e)
        {
            if (e.Row is ProdutoMsgFiscal mf)
            {
                // A ProdutoId of zero means the row is not yet linked, so it takes the current
                // product's id before being saved.
                if (mf.ProdutoId == 0)
                {
                    mf.SetProduto(RegistroAtual<Produto>().GetId());
                }

                // Each updated row is saved immediately through the shared controller, outside the
                // form's main save.
                controller.Save(mf, null);
            }
        }

        private void tcgProduto_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            // Loading on tab selection means the messages are fetched again each time the tab is
            // opened.
            if (e.Page == tpgMsgFiscal)
            {
                CarregarDocumentosFiscais();
            }
        }
    }

}
