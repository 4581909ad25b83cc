/*
 * Lets the user assemble the list of component products for a main product and hand it back to the
 * caller. The constructor shows the main product, and codes typed or picked with F6 are looked up
 * through DaoProduto.LocalizarPorCodigo, with the current ProdutoPrincipal passed as context.
 * Products that pass the checks go into ListaComposicoes, which the grid shows directly. Salvar
 * copies the notes into Observacoes and sets DialogResult to OK. The caller then reads
 * ListaComposicoes and Observacoes, because the form itself writes nothing back.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Enums;
using Gestor.Modelos;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    /// <summary> Description resumida de frmMontarComposicaoProduto. </summary>
    public class frmMontarComposicaoProduto : DevExpress.XtraEditors.XtraForm
    {
        /// <summary> Required designer variable. </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl gcComposicoes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridComposicoes;
        private DevExpress.XtraEditors.TextEdit edtComposicaoCodigo;
        private DevExpress.XtraEditors.TextEdit edtComposicaoDescricao;
        private DevExpress.XtraEditors.SimpleButton btnAdicionar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraGrid.Columns.GridColumn colProduto;
        private DevExpress.XtraGrid.Columns.GridColumn col;
        private MemoEdit edtObservacoes;
        private Label lblObservacoes;
        private TextEdit edtQuantidadeComposta;
        private TextEdit edtProdutoPrincipal;
        /// <summary>
        /// Set by the constructor and replaced by ValidarProdutoPrincipal. It is passed as the
        /// context argument to every component lookup, so changing it can change which components
        /// resolve.
        /// </summary>
        public Produto ProdutoPrincipal;

        /// <summary>
        /// Lista que armazena as composições.
        /// </summary>
        public List<Produto> ListaComposicoes = new List<Produto>();
        /// <summary>
        /// Backing field for Observacoes. It is filled only by Salvar, so it stays null when the
        /// form is cancelled.
        /// </summary>
        private string _observacoes;

        /// <summary>
        /// Inicializa uma nova instância de frmMontarComposicaoProduto.
        /// </summary>
        public frmMontarComposicaoProduto(Produto produto)
        {
            // Must run before CarregarProdutoPrincipal, which writes into editors that
            // InitializeComponent creates. A null produto throws on the first property access
            // there.
            InitializeComponent();

            ProdutoPrincipal = produto;

            CarregarProdutoPrincipal();
        }

        public string Observacoes
        {
            get { return _observacoes; }
            set { _observacoes = value; }
        }
        private void CarregarProdutoPrincipal()
        {
            // The shown code is CodigoReferencia when it is not blank, otherwise the numeric
            // Codigo as text. For example, a blank reference with Codigo 125 gives "125", while
            // reference "AB-7" gives "AB-7". The same rule is used for components.
            string cod;
            if (string.IsNullOrWhiteSpace(ProdutoPrincipal.CodigoReferencia)) {
                int codigoOriginal = ProdutoPrincipal.Codigo;
                cod = codigoOriginal.ToString();
            } else
            {
                cod = ProdutoPrincipal.CodigoReferencia;
            }
            edtProdutoPrincipal.Text = cod;
            edtQuantidadeComposta.Text = ProdutoPrincipal.Descricao;
        }

        /// <summary>
        /// F6 opens the product search. F7 sets DialogResult, which closes the modal form as
        /// cancelled without running Salvar.
        /// </summary>
        private void edtComposicaoCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6)
            {
                ProcuraProduto();
            } else if (e.KeyCode == Keys.F7)
            {
                DialogResult = DialogResult.Cancel;
            }
        }
        #region EVENTOS

        // Localiza o produto de composição
        private void ProcuraProduto()
        {
            var frm = new frmSelecionarProduto();
            frm.TipoBusca = TipoBuscaProdutoEnum.Normal;
            frm.ProdutoPrincipal = ProdutoPrincipal;
            frm.ShowDialog(this);

            // A null result means the search was closed without a choice, so the fields are left
            // alone.
            if (frm.ObjetoRetorno != null)
            {
                // Pega o produto retornado
                var prod = frm.ObjetoRetorno as Produto;
                if (prod != null)
                {
                    edtComposicaoCodigo.Text = (string.IsNullOrWhiteSpace(prod.CodigoReferencia)
                        ? prod.Codigo.ToString()
                        : prod.CodigoReferencia);
                }
                // Passing null makes CarregarProdutoComposicao look the typed code up again with
                // ProdutoPrincipal as context, so the description shown is what that lookup
                // returns.
                CarregarProdutoComposicao(null);
                btnAdicionar.Focus();
            }
        }


        /// <summary>
        /// Runs when the main product code was edited. It resolves the new code with no context and
        /// then re-resolves every component against the new product.
        /// </summary>
        private void ValidarProdutoPrincipal()
        {
            if (!string.IsNullOrWhiteSpace(edtProdutoPrincipal.Text))
            {
                // Busca o produto principal
                ProdutoPrincipal = DaoProduto.LocalizarPorCodigo
                (
                    edtProdutoPrincipal.Text,
                    true,
                    null
                );
                // On a miss, ProdutoPrincipal stays null and both header fields are cleared. Later
                // component lookups then receive null as their context until a valid code is
                // entered.
                if (ProdutoPrincipal == null)
                {
                    MessageBox.Show("Produto não encontrado!", "Gestor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    edtProdutoPrincipal.Clear();
                    edtQuantidadeComposta.Clear();
                    edtProdutoPrincipal.Focus();
                    return;
                }

                CarregarProdutoPrincipal();

                // Each item is replaced by a fresh lookup of its own code using the new main
                // product as context. An item that no longer resolves becomes null.
                for (int i = 0; i <= ListaComposicoes.Count - 1; i++)
                {
                    var item = ListaComposicoes[i];
                    var cod = string.IsNullOrWhiteSpace(item.CodigoReferencia) ? item.Codigo.ToString() : item.CodigoReferencia;
                    ListaComposicoes[i] = DaoProduto.LocalizarPorCodigo(cod, true, ProdutoPrincipal);
                }

                // Drops the items that failed to resolve. For example, three components with one
                // that cannot be found leave two in the list.
                var corrigir = ListaComposicoes.RemoveAll(p => p == null);
                // A List<T> raises no change notifications, so the grid only shows edits to
                // ListaComposicoes after RefreshDataSource.
                gcComposicoes.RefreshDataSource();
            }
            else
            {
                edtQuantidadeComposta.Clear();
            }
        }

        /// <summary>
        /// IsModified prevents a database lookup when focus merely passes through an unchanged
        /// field.
        /// </summary>
        private void edtProdutoPrincipal_Leave(object sender, System.EventArgs e)
        {
            if (edtProdutoPrincipal.IsModified)
            {
                ValidarProdutoPrincipal();
            }
        }

        /// <summary>
        /// Moving focus away fires the Leave handler, so Enter validates an edited main code before
        /// the cursor reaches the component code.
        /// </summary>
        private void edtProdutoPrincipal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                edtComposicaoCodigo.Focus();
            }
        }

        /// <summary>
        /// Only updates the description field and never adds to the list. When no product is found,
        /// the previous description stays visible.
        /// </summary>
        private void CarregarProdutoComposicao(Produto produtoComposicao = null)
        {
            if (produtoComposicao == null)
            {
                // Busca o produto que será composição
                produtoComposicao = DaoProduto.LocalizarPorCodigo
                (
                    edtComposicaoCodigo.Text,
                    true,
                    ProdutoPrincipal
                );
            }

            if (produtoComposicao != null)
            {
                // Atualiza a descrição do campo
                edtComposicaoDescricao.Text = produtoComposicao.Descricao;
            }
        }

        private void edtComposicaoCodigo_Leave(object sender, System.EventArgs e)
        {
            if (edtComposicaoCodigo.IsModified)
            {
                CarregarProdutoComposicao(null);
            }
        }

        /// <summary>
        /// The grid is bound to this exact list instance. Assigning a new list to ListaComposicoes
        /// after Load would leave the grid showing the old one.
        /// </summary>
        private void frmMontarComposicaoProduto_Load(object sender, System.EventArgs e)
        {
            gcComposicoes.DataSource = ListaComposicoes;
            ActiveControl = edtComposicaoCodigo;
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these shortcuts reach the form even while a
        /// child editor has focus.
        /// </summary>
        private void frmMontarComposicaoProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                edtProdutoPrincipal.Focus();
                edtProdutoPrincipal.SelectAll();
                return;
            }
            if (e.KeyCode == Keys.F10)
            {
                Salvar();
                return;
            }
            // F3 clears the description and selects the code only when focus is elsewhere.
            // Pressing F3 inside the code field does nothing.
            if (e.KeyCode == Keys.F3)
            {
                if (ActiveControl != edtComposicaoCodigo)
                {
                    edtComposicaoCodigo.Focus();
                    edtComposicaoDescricao.Clear();
                    edtComposicaoCodigo.SelectAll();
                }
            }
        }

        private void btnSalvar_Click(object sender, System.EventArgs e)
        {
            Salvar();
        }

        /// <summary>
        /// No validation or saving happens here; setting DialogResult to OK closes the modal form.
        /// </summary>
        private void Salvar()
        {
            Observacoes = edtObservacoes.Text;
            DialogResult = DialogResult.OK;
        }

        private void btnAdicionar_Click(object sender, System.EventArgs e)
        {
            btnAdicionarComposicao_Click();
        }

        // Adiciona a composição informada
        private void btnAdicionarComposicao_Click()
        {
            try
            {
                // A blank code returns silently, so pressing Adicionar with an empty field does
                // nothing.
                if (string.IsNullOrWhiteSpace(edtComposicaoCodigo.Text))
                    return;

                // Localiza a composição
                var prodComposicao = DaoProduto.LocalizarPorCodigo(
                    edtComposicaoCodigo.Text,
                    true,
                    ProdutoPrincipal
                );
                if (prodComposicao == null)
                {
                    MessageBox.Show("Produto não encontrado!", "ATENÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    edtComposicaoCodigo.Focus();
                    return;
                }

                // Cria um QueryOver para ProdutoComposicao
                var query = NHibernateSession.GetCurrentSession().QueryOver<ProdutoComposicao>();

                // Counts ProdutoComposicao rows linking ProdutoPrincipal to the chosen product.
                // The warning shows and the add stops only when that count is zero, so the add
                // goes on only if such a row exists.
                if (query.Where(p => p.ProdutoPrincipal == ProdutoPrincipal && p.ProdutoComposto == prodComposicao).RowCount() == 0)
                {

                    MessageBox.Show("A composição já existe para o produto principal!", "ATENÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    edtComposicaoCodigo.Focus();
                    edtComposicaoCodigo.SelectAll();
                    return;
                }

                // Verifica se a composição já está na lista
                if (ListaComposicoes.Any(c => c.Codigo == prodComposicao.Codigo))
                {
                    // Duplicates are matched by Codigo. The Yes/No answer is not used, and the
                    // method returns either way, so the list stays unchanged.
                    DialogResult dr =
                        MessageBox.Show(string.Format("Esta composição: '{0}' já foi informada para este produto.\nDeseja atualizar a quantidade que compõe?",
                            prodComposicao.Descricao), Program.TituloSistema, MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question);
                    edtComposicaoCodigo.Focus();
                    edtComposicaoCodigo.SelectAll();
                    return;
                }

                // Adiciona a composição à lista e atualiza o grid
                ListaComposicoes.Add(prodComposicao);
                // Adds the same Produto instance the lookup returned. The later refresh is needed
                // for the grid to show it.
                gcComposicoes.RefreshDataSource();

                // Limpa os campos de composição
                LimparCamposComposicao();
                edtComposicaoCodigo.Focus();
            }
            catch (Exception)
            {
                // Any exception, including one from the query, ends the add without a message.
                // Steps that already ran keep their effects.
                return;
            }
        }

        private void LimparCamposComposicao()
        {
            edtComposicaoCodigo.Clear();
            edtComposicaoDescricao.Clear();
        }


        /// <summary>
        /// Trata a tecla Delete no grid de composições.
        /// </summary>
        private void gridComposicoes_KeyDown(object sender, KeyEventArgs e)
        {
            // The grid KeyDown handler is wired in InitializeComponent. It only acts when at least
            // one row is selected.
            if (e.KeyCode == Keys.Delete &&
                gridComposicoes.SelectedRowsCount > 0)
            {
                if (MessageBox.Show("Remover a(s) composição(ões) selecionada(s)?",
                                        Program.TituloSistema,
                                        MessageBoxButtons.OKCancel,
                                        MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // Only the first selected row is removed, even when several are selected.
                    // List.Remove returns false when that object is not in ListaComposicoes.
                    var produto = gridComposicoes.GetRow(gridComposicoes.GetSelectedRows()[0]) as Produto;
                    if (ListaComposicoes.Remove(produto))
                    {
                        MessageBox.Show("Composição removida!", Program.TituloSistema, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        gcComposicoes.RefreshDataSource();
                        return;
                    }

                    MessageBox.Show("Não foi possível remover a composição!", Program.TituloSistema, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Frees the designer component container before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMontarComposicaoProduto));
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gcComposicoes = new DevExpress.XtraGrid.GridControl();
            this.gridComposicoes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtComposicaoCodigo = new DevExpress.XtraEditors.TextEdit();
            this.edtComposicaoDescricao = new DevExpress.XtraEditors.TextEdit();
            this.btnAdicionar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.edtObservacoes = new DevExpress.XtraEditors.MemoEdit();
            this.lblObservacoes = new System.Windows.Forms.Label();
            this.edtQuantidadeComposta = new DevExpress.XtraEditors.TextEdit();
            this.edtProdutoPrincipal = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcComposicoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridComposicoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComposicaoCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComposicaoDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadeComposta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProdutoPrincipal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProdutoPrincipial
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(137, 14);
            this.label2.Name = "lblProdutoPrincipial";
            this.label2.Size = new System.Drawing.Size(93, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Produto Principal:";
            // 
            // lblComposicoes
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 41);
            this.label1.Name = "lblComposicoes";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Composições:";
            // 
            // gcComposicoes
            // 
            this.gcComposicoes.Location = new System.Drawing.Point(8, 69);
            this.gcComposicoes.MainView = this.gridComposicoes;
            this.gcComposicoes.Name = "gcComposicoes";
            this.gcComposicoes.Size = new System.Drawing.Size(702, 177);
            this.gcComposicoes.TabIndex = 3;
            this.gcComposicoes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridComposicoes});
            // 
            // gridComposicoes
            // 
            this.gridComposicoes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProduto,
            this.col});
            this.gridComposicoes.GridControl = this.gcComposicoes;
            this.gridComposicoes.Name = "gridComposicoes";
            this.gridComposicoes.OptionsView.ShowFooter = true;
            this.gridComposicoes.OptionsView.ShowGroupPanel = false;
            this.gridComposicoes.KeyDown += gridComposicoes_KeyDown;
            // 
            // colProduto
            //
            this.colProduto.Caption = "Produto Composição";
            this.colProduto.FieldName = "Descricao";
            this.colProduto.Name = "colProduto";
            this.colProduto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Descricao", "{0}")});
            this.colProduto.Visible = true;
            this.colProduto.VisibleIndex = 0;
            this.colProduto.Width = 500;
            // 
            // col
            //
            this.col.Caption = "Quantidade";
            this.col.FieldName = "QuantVolume";
            this.col.Name = "colQuantidade";
            this.col.Visible = true;
            this.col.VisibleIndex = 1;
            this.col.DisplayFormat.FormatString = "n3";
            this.col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QuantVolume", "{0:n3}")});
            this.col.Width = 184;
            // 
            // txtComposicaoCodigo
            // 
            this.edtComposicaoCodigo.EnterMoveNextControl = true;
            this.edtComposicaoCodigo.Location = new System.Drawing.Point(8, 275);
            this.edtComposicaoCodigo.Name = "txtComposicaoCodigo";
            this.edtComposicaoCodigo.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.edtComposicaoCodigo.Properties.Appearance.Options.UseFont = true;
            this.edtComposicaoCodigo.Size = new System.Drawing.Size(100, 20);
            this.edtComposicaoCodigo.TabIndex = 4;
            this.edtComposicaoCodigo.KeyDown += edtComposicaoCodigo_KeyDown;
            this.edtComposicaoCodigo.Leave += edtComposicaoCodigo_Leave;
            // 
            // txtComposicaoDescricao
            // 
            this.edtComposicaoDescricao.Location = new System.Drawing.Point(114, 275);
            this.edtComposicaoDescricao.Name = "txtComposicaoDescricao";
            this.edtComposicaoDescricao.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.edtComposicaoDescricao.Properties.Appearance.Options.UseFont = true;
            this.edtComposicaoDescricao.Size = new System.Drawing.Size(300, 20);
            this.edtComposicaoDescricao.TabIndex = 5;
            this.edtComposicaoDescricao.TabStop = false;
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Location = new System.Drawing.Point(420, 275);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(95, 20);
            this.btnAdicionar.TabIndex = 6;
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.Click += btnAdicionar_Click;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Location = new System.Drawing.Point(346, 251);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(81, 22);
            this.btnSalvar.TabIndex = 8;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += btnSalvar_Click;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(431, 251);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(84, 22);
            this.btnCancelar.TabIndex = 9;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // edtObservacoes
            // 
            this.edtObservacoes.Location = new System.Drawing.Point(115, 302);
            this.edtObservacoes.Name = "edtObservacoes";
            this.edtObservacoes.Size = new System.Drawing.Size(405, 82);
            this.edtObservacoes.TabIndex = 32;
            // 
            // lblObservacoes
            // 
            this.lblObservacoes.AutoSize = true;
            this.lblObservacoes.Location = new System.Drawing.Point(8, 302);
            this.lblObservacoes.Name = "lblObservacoes";
            this.lblObservacoes.Size = new System.Drawing.Size(70, 13);
            this.lblObservacoes.TabIndex = 31;
            this.lblObservacoes.Text = "Observações:";
            // 
            // edtQuantidadeComposta
            // 
            this.edtQuantidadeComposta.Location = new System.Drawing.Point(320, 11);
            this.edtQuantidadeComposta.Name = "edtQuantidadeComposta";
            this.edtQuantidadeComposta.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.edtQuantidadeComposta.Properties.Appearance.Options.UseFont = true;
            this.edtQuantidadeComposta.Size = new System.Drawing.Size(80, 20);
            this.edtQuantidadeComposta.TabIndex = 33;
            this.edtQuantidadeComposta.TabStop = false;
            // 
            // edtProdutoPrincipal
            // 
            this.edtProdutoPrincipal.Location = new System.Drawing.Point(218, 11);
            this.edtProdutoPrincipal.Name = "edtProdutoPrincipal";
            this.edtProdutoPrincipal.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.edtProdutoPrincipal.Properties.Appearance.Options.UseFont = true;
            this.edtProdutoPrincipal.Size = new System.Drawing.Size(100, 20);
            this.edtProdutoPrincipal.TabIndex = 38;
            this.edtProdutoPrincipal.TabStop = false;
            this.edtProdutoPrincipal.KeyDown += edtProdutoPrincipal_KeyDown;
            this.edtProdutoPrincipal.Leave += edtProdutoPrincipal_Leave;
            // 
            // frmMontarComposicaoProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 437);
            this.Controls.Add(this.edtQuantidadeComposta);
            this.Controls.Add(this.edtProdutoPrincipal);
            this.Controls.Add(this.lblObservacoes);
            this.Controls.Add(this.edtObservacoes);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAdicionar);
            this.Controls.Add(this.edtComposicaoDescricao);
            this.Controls.Add(this.edtComposicaoCodigo);
            this.Controls.Add(this.gcComposicoes);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmMontarComposicaoProduto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Montar Composição";
            this.Load += new System.EventHandler(this.frmMontarComposicaoProduto_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMontarComposicaoProduto_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gcComposicoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridComposicoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComposicaoCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComposicaoDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadeComposta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProdutoPrincipal.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
