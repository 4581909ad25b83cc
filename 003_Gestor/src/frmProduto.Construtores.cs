/*
 * Constructors and plain properties of the product registration form. Besides the bare
 * constructors, two constructors prefill a new product: one from an invoice XML item, one from a
 * Mercos product integration. Each first runs InicializarForm, then edits the Produto at
 * bsDados.Current. Each resolves the unit by matching Sigla through the NHibernate session, and
 * finally shows an information message. InicializarForm sets up fields, checks the permission,
 * loads the lookups, and adjusts the layout by origin.
 */
using System.Collections;
using System.Collections.Generic;

namespace Gestor
{
    using System;
    using System.Linq;
    using NHibernate;
    using NHibernate.Criterion;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Gestor.Classes;
    using Gestor.Modelos;
    using Gestor.Modelos.Estoque;
    using Gestor.Modelos.Mercos;
    using Padrao;
    using Singletons;

    public partial class frmProduto : JanelaPadrao
    {
        #region Propriedades

        /// <summary>
        /// The properties here read and write their private fields directly, with no checks or side
        /// effects.
        /// </summary>
        public bool PermitirAlterarEstoqueInicial
        {
            get
            {
                return permitirAlterarEstoqueInicial;
            }
            set
            {
                permitirAlterarEstoqueInicial = value;
            }
        }

        public virtual decimal ValorVendaInicial
        {
            get
            {
                return valorVendaInicial;
            }
            set
            {
                valorVendaInicial = value;
            }
        }

        public virtual decimal ValorCustoInicial
        {
            get
            {
                return valorCustoInicial;
            }
            set
            {
                valorCustoInicial = value;
            }
        }

        public virtual decimal ValorCompraInicial
        {
            get
            {
                return valorCompraInicial;
            }
            set
            {
                valorCompraInicial = value;
            }
        }

        public virtual decimal MargemLucroInicial
        {
            get
            {
                return margemLucroInicial;
            }
            set
            {
                margemLucroInicial = value;
            }
        }

        public bool RegistroClonado
        {
            get
            {
                return registroClonado;
            }
            set
            {
                registroClonado = value;
            }
        }

        #endregion

        #region Construtores
        public frmProduto(bool permitirAlterarEstoqueInicial)
        {
            InitializeComponent();
            this.PermitirAlterarEstoqueInicial = permitirAlterarEstoqueInicial;
        }

        #endregion

        public frmProduto()
        {
            InitializeComponent();
        }

        public frmProduto(XmlItemNotaFiscal item)
        {
            InitializeComponent();
            this.PermitirAlterarEstoqueInicial = true;
            InicializarForm();
            // If the binding source's current item is not a Produto, nothing is prefilled and no
            // message is shown.
            var produto = bsDados.Current as Produto;

            if (produto != null)
            {
                produto.Descricao = item.Descricao;
                produto.CodigoBarra = item.CodigoBarras;
                produto.Codigo = item.Codigo;
                produto.NCM = item.Ncm;
                produto.CEST = item.Cest;
                decimal valorUnitario = item.ValorUnitario;
                // The unit value is formatted with a StringTable format and parsed back, so the
                // sale price takes whatever rounding that format applies.
                produto.ValorVenda = Convert.ToDecimal(valorUnitario.ToString(StringTable.GetString(45063)));
                // Quantity and unit value go only to labels in the now-visible stock group; they
                // are not written to the product.
                labelSaldoInicial.Text = item.Quantidade.ToString();
                labelValorUnitario.Text = item.ValorUnitarioTexto;
                groupControlEstoque.Visible = true;

                IList<Unidade> unidades = Sessao.CreateCriteria<Unidade>()
                    .Add(Restrictions.Eq("Sigla", item.Unidade)).List<Unidade>();
                // Two or more units sharing the sigla raise a warning with the sigla appended and
                // leave the unit untouched. Exactly one is assigned, and none clears the unit.
                if (unidades.Count > 1)
                    MessageBox.Show(string.Concat(StringTable.GetString(335904), item.Unidade), StringTable.GetString(319437), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (unidades.Count == 1)
                    produto.Unidade = unidades.First();
                else
                    produto.Unidade = null;

                // This message appears whether or not the unit was resolved.
                MessageBox.Show(StringTable.GetString(336015), StringTable.GetString(319437), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public frmProduto(IntegracaoProdutoMercos integracaoProduto)
        {
            InitializeComponent();
            this.PermitirAlterarEstoqueInicial = true;
            InicializarForm();
            // This check runs after InicializarForm, so the form is already set up when the
            // exception is thrown.
            if (integracaoProduto == null || integracaoProduto.ProdutoMercos == null)
                throw new Exception("Para instânciar um novo produto com base no produto Mercos, a integração não pode ser nula e nem definir produtoMercos como nulo");
            ProdutoMercos produtoMercos = integracaoProduto.ProdutoMercos;
            var produto = bsDados.Current as Produto;

            if (produto != null)
            {
                produto.Descricao = produtoMercos.Nome;
                // ProdutoMercos holds no EAN nor purchase price, and Produto no notes field: the
                // platform code goes to the product's reference code (Codigo is the product's Id),
                // and the purchase price stays zero.
                produto.CodigoReferencia = produtoMercos.Codigo;
                produto.ValorCompra = decimal.Zero;
                // A missing PrecoTabela gives zero for both sale and cost; otherwise it goes
                // through the same format-and-parse rounding as the invoice path.
                decimal valorVenda = produtoMercos.PrecoTabela.HasValue
                    ? Convert.ToDecimal(produtoMercos.PrecoTabela.Value.ToString(StringTable.GetString(45063)))
                    : decimal.Zero;
                produto.ValorVenda = valorVenda;
                // Cost is set equal to sale before the margin is recomputed, so for a table price
                // of 50 the margin is derived from 50 and 50.
                produto.ValorCusto = valorVenda;
                produto.RecalcularMagemLucroProduto(produto.ValorCusto, produto.ValorVenda);

                // Unit resolution follows the same rule as the invoice constructor: warn on
                // duplicates, assign a single match, clear on none.
                IList<Unidade> unidades = Sessao.CreateCriteria<Unidade>()
                    .Add(Restrictions.Eq("Sigla", produtoMercos.Unidade)).List<Unidade>();
                if (unidades.Count > 1)
                    MessageBox.Show(string.Concat(StringTable.GetString(335904), produtoMercos.Unidade), StringTable.GetString(319437), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (unidades.Count == 1)
                    produto.Unidade = unidades.First();
                else
                    produto.Unidade = null;

                MessageBox.Show(StringTable.GetString(336015), StringTable.GetString(319437), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Order matters here. Fields are configured before the permission check, and the lookups
        /// are loaded before the origin combo's EditValue is read.
        /// </summary>
        public void InicializarForm()
        {
            ConfigurarCamposIniciais();
            Util.VerificarPermissao(this, "DBSHCADPRO");

            CarregarListas();

            // The code label, code box and search button are shown only when the selected origin
            // equals this StringTable entry.
            bool origemSelecionada = comboBoxOrigem.EditValue.ToString() == StringTable.GetString(319037);
            labelDescricao.Visible = origemSelecionada;
            textEditCodigo.Visible = origemSelecionada;
            buttonPesquisar.Visible = origemSelecionada;

            // With the code box hidden, the description box and its label move into the code's
            // place so no gap is left.
            if (!textEditCodigo.Visible)
            {
                textEditDescricao.Location = textEditCodigo.Location;
                labelDescricaoReferencia.Location = labelDescricao.Location;
            }

            // Each call adds another Plus button and subscribes the click handler again, so this
            // method belongs once per form.
            EditorButton button = new EditorButton(ButtonPredefines.Plus);
            repositoryItemSearchLookUpProduto.Buttons.Add(button);
            repositoryItemSearchLookUpProduto.ButtonClick += repositoryItemSearchLookUpProduto_ButtonClick;

            // The flag ends up true regardless of its earlier value.
            this.PermitirAlterarEstoqueInicial = true;
        }

        /// <summary>
        /// Each lookup is paired with the editor form type that maintains its records and with the
        /// loader that fills it. Only the supplier lookup passes extra parameters to its editor.
        /// </summary>
        private void CarregarListas()
        {
            Util.CarregarComboPadrao(this, lookUpFabricante, typeof(frmFabricante), CarregarFabricantes, null, null);
            Util.CarregarComboPadrao(this, grupoLookUp, typeof(frmGrupoProduto), CarregarGrupos, null, null);
            Util.CarregarComboPadrao(this, lookUpTributo, typeof(frmTributo), CarregarTributos, null, null);
            Util.CarregarComboPadrao(this, categoryLookUp, typeof(frmUnidade), CarregarUnidades, null, null);
            Util.CarregarComboPadrao(this, lookUpFamilia, typeof(frmFamilia), CarregarFamilias, null, null);
            Util.CarregarComboPadrao(this, lookUpSubgrupo, typeof(Views.Estoque.frmProdutoSubgrupo), CarregarSubgrupos, null, null);
            object[] parametrosFornecedor = new object[] { true, true, true };
            Util.CarregarComboPadrao(this, lookUpFornecedor, typeof(frmCorrentista), CarregarFornecedores, parametrosFornecedor, null);
        }

        /// <summary>
        /// The criteria has no restriction, so every Tributo row is loaded, kept in the field and
        /// bound as the lookup's data source.
        /// </summary>
        public void CarregarTributos()
        {
            tributos = Sessao.CreateCriteria<Tributo>().List();
            lookUpTributo.Properties.DataSource = tributos;
        }
    }
}
