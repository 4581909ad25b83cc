/*
 * Drives a modal dialog that builds one invoice line item for a product, either for a new line or
 * for editing an existing one. The caller puts the product in ObjetoAuxiliar and can pass a CFOP
 * and a preselected description in Params, then shows the form. On Load, BuscarProduto fills the
 * fields and lookups from the product and the database, and CalcularTotalItem keeps the total
 * field current as quantity, price, discount or unit change. On save, bt_salvar_Click validates
 * the input, rebuilds a NotaFiscalItem, computes its taxes, stores it in ObjetoRetorno and closes
 * with OK. A plus button on the description lookup opens a registration form and reloads the
 * descriptions when it closes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;
using Gestor.Padrao;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmAuxAdicionarProdutoNFe : XtraForm, IFormAuxiliar
    {
        /// <summary>
        /// Holds the product set by the caller; BuscarProduto and bt_salvar_Click both read it back
        /// as a Produto.
        /// </summary>
        object _objetoAuxiliar;
        /// <summary>
        /// Receives the NotaFiscalItem built on save, and is assigned before DialogResult so the
        /// caller finds it once the dialog closes.
        /// </summary>
        object _objetoRetorno;
        /// <summary>
        /// Positional arguments: index 0 is used as the CFOP and index 1 as the description to
        /// preselect; either may be null.
        /// </summary>
        List<object> _parametros;
        public object ObjetoAuxiliar { get { return _objetoAuxiliar; } set { _objetoAuxiliar = value; } }
        public object ObjetoRetorno { get { return _objetoRetorno; } set { _objetoRetorno = value; } }
        public List<object> Params { get { return _parametros; } set { _parametros = value; } }
        /// <summary>
        /// Set only by the editing constructor; when it is non-null, its unit and CFOP win over the
        /// product defaults in BuscarProduto.
        /// </summary>
        NotaFiscalItem _notaFiscalItem = null;
        Produto _produto;

        public frmAuxAdicionarProdutoNFe()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Editing mode: the fields are filled before Load, so the "only if empty" checks in
        /// BuscarProduto keep these values instead of the product defaults. Params starts as an
        /// empty list, so no CFOP or description override applies unless the caller adds them.
        /// </summary>
        public frmAuxAdicionarProdutoNFe(NotaFiscalItem item)
        {
            InitializeComponent();
            this.Text = "Alterar produto da nota";
            bt_salvar.Text = "Salvar";
            tx_q_entrada.EditValue = item.Quantidade.ToString();
            tx_v_unit.EditValue = item.ValorUnitario.ToString();
            tx_v_desconto.EditValue = item.ValorDesconto.ToString();
            tx_observacao.EditValue = item.Observacao;
            ck_usar_st.Checked = item.UsarSubstituicaoTributaria;

            _notaFiscalItem = item;
            this.Params = new List<object>();
        }

        /// <summary>
        /// Loads every description, sorted, into the lookup, then separately reads the descriptions
        /// linked to the product through ProdutoDescricaoAdicional.
        /// </summary>
        private void CarregarDescricoesAdicionais(Produto produto = null)
        {
            IList<DescricaoAdicional> list = null;
            List<DescricaoAdicional> lstDest = null;
            try
            {
                list = SessaoAtual.RepositorioGenerico().QueryOver<DescricaoAdicional>().OrderBy(i => i.Descricao).Asc.List<DescricaoAdicional>();
                var criteria = SessaoAtual.RepositorioGenerico().CreateCriteria<ProdutoDescricaoAdicional>().
                    CreateAlias("DescricaoAdicional", "DescricaoAdicional");
                // Only Id and Descricao are projected, and AliasToBean turns each row into a new
                // DescricaoAdicional carrying just those two values.
                var projecoes = new NHibernate.Criterion.IProjection[]
                {
                    NHibernate.Criterion.Projections.ProjectionList().
                        Add(NHibernate.Criterion.Projections.Property("DescricaoAdicional.Id"), "Id").
                        Add(NHibernate.Criterion.Projections.Property("DescricaoAdicional.Descricao"), "Descricao")
                };
                var lstDestTmp = criteria.
                    SetProjection(projecoes).
                    SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean<DescricaoAdicional>()).
                    Add(NHibernate.Criterion.Restrictions.Eq("Produto", produto)).
                    List<DescricaoAdicional>();
                lstDest = lstDestTmp.OrderBy(i => i.Descricao).ToList();

                ca_DescAdicional.DataSource = list;

                if (lstDest != null)
                {
                    // A product with exactly one linked description gets it preselected; with zero
                    // or several, the selection is left as it is.
                    if (lstDest.Count() == 1)
                        leDescAdicional.EditValue = lstDest.FirstOrDefault();
                }

                // The lookup becomes read-only when there are no descriptions to choose from.
                leDescAdicional.Properties.ReadOnly = ((ca_DescAdicional.DataSource as List<DescricaoAdicional>).Count == 0);
            }
            catch (Exception ex)
            {
                Global.Log.GravarErros(ex, this, produto, list, lstDest);
                throw;
            }
        }

        /// <summary>
        /// Load handler. Without a Produto in ObjetoAuxiliar, it tells the user and closes the form
        /// before touching any field.
        /// </summary>
        private void BuscarProduto(object sender, EventArgs e)
        {
            IList<ProdutoUnidade> lstSalva = null;
            Unidade unidadePadrao = null;
            decimal valor = 0;
            try
            {
                if (ObjetoAuxiliar == null || !(ObjetoAuxiliar is Produto))
                {
                    DialogResult resposta = XtraMessageBox.Show("Selecione um produto.", "Cybevia ERP", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                    return;
                }

                // These handlers make the lookups show the Descricao of the selected object as
                // their text.
                leTributo.CustomDisplayText += FormatarTributo;
                leDescAdicional.CustomDisplayText += FormatarDescricao;

                // Errors in this block are shown to the user and close the form instead of being
                // logged and rethrown; execution then goes on to the tax and description lookups
                // below.
                try
                {
                    _produto = this.ObjetoAuxiliar as Produto;

                    tx_descricao.EditValue = _produto.Descricao;

                    // Each default below is applied only when the field is still empty, so values
                    // preset by the editing constructor survive.
                    if (string.IsNullOrEmpty(tx_observacao.Text))
                        tx_observacao.EditValue = _produto.InformacoesAdicionais;

                    // The tax-substitution checkbox stays disabled unless this configuration flag
                    // is on.
                    if (AppInfo.Configuracao.ImportacaoComprasImportarUltimaNCM)
                        ck_usar_st.Enabled = true;

                    if (string.IsNullOrEmpty(tx_v_unit.Text))
                    {
                        valor = _produto.ValorVenda;
                        tx_v_unit.EditValue = valor.ToString("n2");
                    }

                    if (string.IsNullOrEmpty(tx_q_entrada.Text))
                        tx_q_entrada.EditValue = "1";

                    if (string.IsNullOrEmpty(tx_v_desconto.Text))
                    {
                        string desconto;
                        // The default discount comes from the product's percentage; for example,
                        // ValorVenda 50 and PercentualDesconto 10 give 50 * 10 / 100 = 5, shown as
                        // 5.00. A zero or negative percentage leaves the field blank.
                        if (!(_produto.PercentualDesconto > 0))
                        {
                            desconto = string.Empty;
                        }
                        else
                        {
                            valor = Funcoes.ArredondarDecimais(_produto.ValorVenda * _produto.PercentualDesconto / 100, 2, false);
                            desconto = valor.ToString("n2");
                        }
                        tx_v_desconto.EditValue = desconto;
                    }

                    // Refresh reloads the product, and the description in Params[1] when there is
                    // one, from the database before their associations are queried.
                    SessaoAtual.RepositorioGenerico().Refresh(_produto);

                    if (Params.Count > 1)
                    {
                        if (Params[1] != null)
                            SessaoAtual.RepositorioGenerico().Refresh(Params[1]);
                    }

                    // The unit list is the product's own ProdutoUnidade rows plus one extra entry
                    // for the product's default unit; that entry exists only in this in-memory
                    // list.
                    lstSalva =
                        SessaoAtual.RepositorioGenerico().CreateCriteria<ProdutoUnidade>()
                            .Add(NHibernate.Criterion.Restrictions.Eq("Produto", _produto))
                            .List<ProdutoUnidade>();

                    unidadePadrao =
                        SessaoAtual.RepositorioGenerico().CreateCriteria<Unidade>()
                            .Add(NHibernate.Criterion.Restrictions.IdEq(_produto.Unidade.Id))
                            .UniqueResult<Unidade>();

                    var unidadeSalva = new ProdutoUnidade();
                    unidadeSalva.Unidade = unidadePadrao;

                    lstSalva.Add(unidadeSalva);

                    ca_Unidade.DataSource =
                        lstSalva.Select(i => i.Unidade).
                            ToList();

                    // In editing mode the item's saved unit is selected; otherwise the default
                    // unit is. Setting this raises EditValueChanged, which recalculates the total.
                    leUnidade.EditValue = (_notaFiscalItem != null && _notaFiscalItem.Unidade != null) ? _notaFiscalItem.Unidade : unidadePadrao;
                    tx_v_total.EditValue = "";
                    leTributo.EditValue = _produto.Tributo;

                    // CFOP priority: a non-null Params[0], then the edited item's CFOP, then the
                    // CFOP of the product's tax rule.
                    if (Params != null && Params.Count > 0 && Params[0] != null)
                        tx_cfop.EditValue = Params[0].ToString();
                    else
                        tx_cfop.EditValue = _notaFiscalItem != null ? _notaFiscalItem.CFOP : _produto.Tributo.CFOP;

                    if (Params != null && Params.Count > 1)
                        leDescAdicional.EditValue = Params[1];

                    // Fills the total from the defaults that were just set.
                    CalcularTotalItem();
                }
                catch (Exception ex)
                {
                    DialogResult resposta = XtraMessageBox.Show(ex.Message, "Cybevia ERP", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                }

                ca_Tributo.DataSource = SessaoAtual.RepositorioGenerico().QueryOver<Tributo>().List<Tributo>();
                CarregarDescricoesAdicionais(_produto);

                // The caller's description takes precedence over the product's preselected one.
                if (Params != null && Params.Count > 1 && Params[1] != null)
                    leDescAdicional.EditValue = Params[1];

                // The plus button's refresh callback reloads the description lists after the
                // registration form closes.
                this.AdicionarBotaoAbrirCadastro(leDescAdicional, typeof(frmDescricaoAdicional), new Action(() => { CarregarDescricoesAdicionais(); }), null);
            }
            catch (Exception ex)
            {
                Global.Log.GravarErros(ex, this, sender, e, lstSalva, unidadePadrao, valor);
                throw;
            }
        }

        /// <summary>
        /// Recomputes the displayed total from the text fields: unit price times quantity times the
        /// unit factor, minus the discount. A field that fails to parse counts as zero.
        /// </summary>
        private void CalcularTotalItem()
        {
            decimal valorUnitario = 0;
            decimal quantidade = 0;
            decimal total = 0;
            decimal desconto = 0;
            decimal fator = 1;
            ProdutoUnidade produtoUnidade = null;
            try
            {
                decimal.TryParse(tx_v_unit.Text, out valorUnitario);
                bool quantidadeValida = decimal.TryParse(tx_q_entrada.Text, out quantidade);
                bool descontoValido = decimal.TryParse(tx_v_desconto.Text, out desconto);

                // The factor comes from the product's ProdutoUnidade row for the selected unit;
                // when there is no row, as with the extra default entry, the factor stays 1.
                if (leUnidade.EditValue != null)
                {
                    produtoUnidade =
                        SessaoAtual.RepositorioGenerico().CreateCriteria<ProdutoUnidade>()
                            .Add(NHibernate.Criterion.Restrictions.Eq("Unidade", leUnidade.EditValue as Unidade))
                            .Add(NHibernate.Criterion.Restrictions.Eq("Produto", _produto))
                            .SetMaxResults(1)
                            .UniqueResult<ProdutoUnidade>();

                    if (produtoUnidade != null)
                    {
                        fator = produtoUnidade.Fator;
                    }
                }

                // A zero price or zero quantity shows 0,00 and skips the formula.
                if (valorUnitario == 0)
                {
                    tx_v_total.EditValue = "0,00";
                    return;
                }

                if (quantidade == 0)
                {
                    tx_v_total.EditValue = "0,00";
                    return;
                }

                // For example, price 10, quantity 3, factor 12 and discount 5 give 10 * (3 * 12) -
                // 5 = 355, shown with two decimals.
                total = (valorUnitario * (quantidade * fator)) - desconto;

                tx_v_total.EditValue = total.ToString("n2");
            }
            catch (Exception ex)
            {
                Global.Log.GravarErros(ex, this, valorUnitario, quantidade, total, desconto, fator, produtoUnidade);
                throw;
            }
        }

        /// <summary>
        /// Recalculates the total when focus leaves the unit price field.
        /// </summary>
        private void tx_v_unit_Leave(object sender, EventArgs e)
        {
            try
            {
                CalcularTotalItem();
            }
            catch (Exception ex)
            {
                Global.Log.GravarErros(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Recalculates the total when focus leaves the quantity field.
        /// </summary>
        private void tx_q_entrada_Leave(object sender, EventArgs e)
        {
            try
            {
                CalcularTotalItem();
            }
            catch (Exception ex)
            {
                Global.Log.GravarErros(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Validates the input and builds a fresh NotaFiscalItem. In editing mode the original item
        /// is not changed; the caller gets a new one through ObjetoRetorno.
        /// </summary>
        private void bt_salvar_Click(object sender, EventArgs e)
        {
            decimal quantidade = 0;
            decimal valorUnitario = 0;
            decimal desconto = 0;
            Produto produto = null;
            decimal fator = 1;
            Unidade unidade = null;
            decimal valorBruto = 0;
            decimal valorTotal = 0;
            NotaFiscalItem notaFiscalItem = null;
            ProdutoUnidade produtoUnidade = null;
            try
            {
                bool valorUnitarioValido = decimal.TryParse(tx_v_unit.Text, out valorUnitario);
                bool quantidadeValida = decimal.TryParse(tx_q_entrada.Text, out quantidade);
                bool descontoValido = decimal.TryParse(tx_v_desconto.Text, out desconto);

                // Zero quantity, including text that does not parse, is refused and focus goes
                // back to the quantity field.
                if (quantidade == 0)
                {
                    DialogResult resposta =
                        XtraMessageBox.Show("A quantidade de entrada não pode ser 0.", "Cybevia ERP",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    tx_q_entrada.Focus();
                    return;
                }

                if (desconto < 0)
                {
                    XtraMessageBox.Show("O desconto não pode ser negativo.",
                        "Cybevia ERP", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    tx_v_desconto.Focus();
                    return;
                }

                // The discount cap uses quantity times unit price without the unit factor; for
                // example, price 10 and quantity 2 allow at most 20.
                if (desconto > (quantidade * valorUnitario))
                {
                    XtraMessageBox.Show("O desconto não pode ser maior que o valor do item.",
                        "Cybevia ERP", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    tx_v_desconto.Focus();
                    return;
                }

                produto = ObjetoAuxiliar as Produto;

                // A product without a Codigo is refused, and the dialog stays open.
                if (string.IsNullOrEmpty(produto.Codigo))
                {
                    DialogResult resposta = XtraMessageBox.Show("Selecione um produto válido.",
                        "Cybevia ERP", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                fator = 1;
                unidade = leUnidade.EditValue as Unidade;
                if (unidade != null)
                {
                    produtoUnidade =
                        SessaoAtual.RepositorioGenerico().CreateCriteria<ProdutoUnidade>()
                            .Add(NHibernate.Criterion.Restrictions.Eq("Produto", produto))
                            .Add(NHibernate.Criterion.Restrictions.Eq("Unidade", unidade))
                            .SetMaxResults(1)
                            .UniqueResult<ProdutoUnidade>();

                    if (produtoUnidade != null)
                    {
                        fator = produtoUnidade.Fator;
                    }
                }

                // The gross and net values are each rounded to two places; for example, price
                // 2.50, quantity 4 and factor 1 give 10.00 gross, and a discount of 1.25 leaves
                // 8.75 net.
                valorBruto = Funcoes.ArredondarDecimais(valorUnitario * (quantidade * fator), 2, false);
                valorTotal = Funcoes.ArredondarDecimais(valorBruto - desconto, 2, false);

                notaFiscalItem = new NotaFiscalItem();
                notaFiscalItem.Descricao = tx_descricao.Text;
                notaFiscalItem.Produto = produto;
                notaFiscalItem.Quantidade = quantidade;
                notaFiscalItem.ValorUnitario = valorUnitario;
                notaFiscalItem.ValorLiquido = valorTotal;
                notaFiscalItem.ValorBruto = valorBruto;
                notaFiscalItem.ValorTotal = valorTotal;
                // The tax rule must be set first, because the CST and both rates below are read
                // from it.
                notaFiscalItem.Tributo = (Tributo)leTributo.EditValue;
                notaFiscalItem.CST = Funcoes.ObterCST(notaFiscalItem.Tributo, false, notaFiscalItem.Produto);
                notaFiscalItem.CFOP = tx_cfop.Text;
                notaFiscalItem.Origem = notaFiscalItem.Produto.Origem;
                notaFiscalItem.AliquotaICMS = notaFiscalItem.Tributo.AliquotaICMS;
                notaFiscalItem.AliquotaIPI = notaFiscalItem.Tributo.AliquotaIPI;
                notaFiscalItem.Unidade = unidade;
                notaFiscalItem.DescricaoAdicional = (DescricaoAdicional)leDescAdicional.EditValue;
                notaFiscalItem.ValorDesconto = desconto;

                // The observation is saved only when tax substitution is checked; otherwise it is
                // cleared to null even if the field holds text.
                if (ck_usar_st.Checked)
                {
                    notaFiscalItem.UsarSubstituicaoTributaria = true;
                    notaFiscalItem.Observacao = tx_observacao.Text;
                }
                else
                {
                    notaFiscalItem.UsarSubstituicaoTributaria = false;
                    notaFiscalItem.Observacao = null;
                }

                notaFiscalItem.NCM = produto.NCM;
                notaFiscalItem.CodigoBarras = produto.CodigoBarra;
                // Weights scale with quantity and are rounded to three places; for example, a net
                // weight of 0.25 times 3 gives 0.750.
                notaFiscalItem.PesoLiquido = Funcoes.ArredondarDecimais(produto.PesoLiquido * quantidade, 3, false);
                notaFiscalItem.PesoBruto = Funcoes.ArredondarDecimais(produto.PesoBruto * quantidade, 3, false);
                notaFiscalItem.CEST = produto.CEST;
                notaFiscalItem.EXTIPI = produto.EXTIPI;
                // Runs after every value and rate has been set, since the tax calculation reads
                // them from the item.
                notaFiscalItem.CalcularImpostos();

                this.ObjetoRetorno = notaFiscalItem;
                // Setting DialogResult on a modal form closes it and returns OK to the caller.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                Global.Log.GravarErros(ex, this, sender, e, quantidade, valorUnitario, desconto, produto, fator, unidade, valorBruto, valorTotal, notaFiscalItem, produtoUnidade);
                throw;
            }
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches the form from any control and cancels the dialog.
        /// </summary>
        private void frmAuxAdicionarProdutoNFe_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }
            }
            catch (Exception ex)
            {
                Global.Log.GravarErros(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Closes the dialog with Cancel and leaves ObjetoRetorno unset.
        /// </summary>
        private void btCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                Global.Log.GravarErros(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// A new unit can bring a different factor, so the total is recomputed.
        /// </summary>
        private void leUnidade_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                CalcularTotalItem();
            }
            catch (Exception ex)
            {
                Global.Log.GravarErros(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Adds a plus button to a popup editor; for any other control it does nothing. The handler
        /// receives clicks from every button on the editor, so AbrirCadastro checks the button
        /// kind.
        /// </summary>
        public void AdicionarBotaoAbrirCadastro(Control controle, Type tpForm, Action funcAtualizar, object[] listaParams = null)
        {
            EditorButton botao = null;
            try
            {
                if (controle is PopupBaseEdit)
                {
                    PopupBaseEdit edit = controle as PopupBaseEdit;
                    botao = new EditorButton(ButtonPredefines.Plus);
                    int indice = edit.Properties.Buttons.Add(botao);
                    edit.ButtonClick += new ButtonPressedEventHandler((s, args) => AbrirCadastro(s, args, tpForm, funcAtualizar, listaParams));
                }
            }
            catch (Exception ex)
            {
                Global.Log.GravarErros(ex, this, controle, tpForm, funcAtualizar, listaParams, botao);
                throw;
            }
        }

        /// <summary>
        /// Opens the registration form for the editor's current value, runs the refresh callback,
        /// then selects the returned object if it has a positive Id.
        /// </summary>
        private void AbrirCadastro(object sender, ButtonPressedEventArgs e, Type tpForm, Action funcAtualizar, object[] listaParams = null)
        {
            PopupBaseEdit edit = null;
            object valor = null;
            object retorno = null;
            try
            {
                if (e.Button.Kind == ButtonPredefines.Plus)
                {
                    edit = sender as PopupBaseEdit;
                    // An EditValue that is the string equal to NullText counts as no selection, so
                    // the registration form opens to add a new record instead of editing one.
                    if (!(edit.EditValue is string) || !string.Equals(edit.EditValue.ToString(), edit.Properties.NullText))
                        valor = edit.EditValue;
                    else
                        valor = null;

                    retorno = AbrirFormCadastro(tpForm, valor, listaParams, false);
                    funcAtualizar();

                    if (retorno != null)
                    {
                        if (retorno is Modelo && (retorno as Modelo).Id > 0)
                            edit.EditValue = retorno;
                    }
                }
            }
            catch (Exception ex)
            {
                Global.Log.GravarErros(ex, this, sender, e, tpForm, funcAtualizar, listaParams, edit, valor, retorno);
                throw;
            }
        }

        /// <summary>
        /// Creates the form through Funcoes.CriarObjeto with the given arguments and returns its
        /// Objeto after the form closes.
        /// </summary>
        public object AbrirFormCadastro(Type frmCadastro, object objeto, object[] listaParams = null, bool limparSessaoJanelaDados = false)
        {
            JanelaPadrao frm = null;
            try
            {
                frm = (JanelaPadrao)Funcoes.CriarObjeto(frmCadastro, listaParams);
                frm.LimparSessaoJanelaDados = limparSessaoJanelaDados;

                // No object means insert mode; otherwise the record is opened for editing.
                if (objeto is DBNull || objeto == null)
                {
                    var situacao = frm.ShowDialog(Enums.SituacaoNavegadorEnum.Incluir, true);
                }
                else
                {
                    // NHibernate lazy proxies are swapped for the real entity before the form
                    // receives them.
                    if (objeto is NHibernate.Proxy.INHibernateProxy)
                        objeto = SessaoAtual.RepositorioGenerico().GetSessionImplementation().PersistenceContext.Unproxy(objeto);

                    frm.Abrir(objeto, true);
                }

                return frm.Objeto;
            }
            catch (Exception ex)
            {
                Global.Log.GravarErros(ex, this, frmCadastro, objeto, listaParams, limparSessaoJanelaDados, frm);
                throw;
            }
        }

        /// <summary>
        /// Runs before the key is added, so it looks at the current text. For example, if the text
        /// converts to 1.2345, the invariant form "1.2345" splits into a part of four digits and
        /// further keys are blocked.
        /// </summary>
        private void ValidarCaracterDigitadoQtdEntrada(object sender, KeyPressEventArgs e)
        {
            decimal txQuantidadeEntrada = 0;
            string[] v = null;
            try
            {
                txQuantidadeEntrada = Funcoes.ConverterParaDecimal(tx_q_entrada.Text.Trim(), 0, true);
                string texto = txQuantidadeEntrada.ToString(CultureInfo.InvariantCulture);
                v = texto.Split(new char[] { '.' });
                int casasDecimais;
                if (v.Length <= 1)
                    casasDecimais = 0;
                else
                    casasDecimais = v[1].Length;

                // Backspace (character 8) and the comma still go through once four decimal places
                // are reached.
                if (casasDecimais >= 4 && e.KeyChar != (char)8)
                {
                    if (e.KeyChar != ',')
                        e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                Global.Log.GravarErros(ex, this, sender, e, txQuantidadeEntrada, v);
                throw;
            }
        }

        /// <summary>
        /// Recalculates the total on every change to the discount, not only when focus leaves the
        /// field.
        /// </summary>
        private void tx_v_desconto_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                CalcularTotalItem();
            }
            catch (Exception ex)
            {
                Global.Log.GravarErros(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// The observation field and its label are enabled only while the box is checked, and only
        /// when the same configuration flag as in BuscarProduto is on.
        /// </summary>
        private void ck_usar_st_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (AppInfo.Configuracao.ImportacaoComprasImportarUltimaNCM)
                {
                    if (ck_usar_st.Checked)
                    {
                        tx_observacao.Enabled = true;
                        label14.Enabled = true;
                        return;
                    }
                    tx_observacao.Enabled = false;
                    label14.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Global.Log.GravarErros(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Shows the tax rule's Descricao in place of the default text; null and DBNull values keep
        /// the default text.
        /// </summary>
        private static void FormatarTributo(object sender, CustomDisplayTextEventArgs e)
        {
            try
            {
                if (e.Value != null && !(e.Value is DBNull))
                    e.DisplayText = (e.Value as Tributo).Descricao;
            }
            catch (Exception ex)
            {
                Global.Log.GravarErros(ex, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Shows the description's Descricao text in the lookup; null and DBNull values keep the
        /// NullText prompt.
        /// </summary>
        private static void FormatarDescricao(object sender, CustomDisplayTextEventArgs e)
        {
            try
            {
                if (e.Value != null && !(e.Value is DBNull))
                    e.DisplayText = (e.Value as DescricaoAdicional).Descricao;
            }
            catch (Exception ex)
            {
                Global.Log.GravarErros(ex, sender, e);
                throw;
            }
        }
    }
}
