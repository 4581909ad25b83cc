/*
 * Builds and prints product labels: the user picks a label layout from a combo filled by
 * EtiquetaServico, adds products with a label quantity each through two dialogs, and prints them.
 * The product list is the shared state: it is bound to the grid, changed by the add, delete and
 * double-click handlers, replaced by the clear button, and read by Imprimir. Imprimir turns each
 * product into one table row per label, loads the chosen layout into a Stimulsoft report,
 * registers the data and prints. Printing starts from the Imprimir button, after its checks, or
 * from F5.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Forms;
using Gestor.Forms.Etiqueta;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;
using Gestor.Padrao;
using Stimulsoft.Report;

namespace Gestor
{
    public class frmEtiquetas : JanelaSemDados
    {
        private IContainer components;
        private GroupControl grpEtiqueta;
        private ComboBoxEdit cmbEtiqueta;
        private Label lblEtiqueta;
        private GroupControl grpProdutos;
        private GridControl grdProdutos;
        private GridView grdView;
        private GridColumn colNome;
        private GridColumn colCodigo;
        private GridColumn colQuantidade;
        private Panel pnlBotoes;
        private SimpleButton btnNovoProduto;
        private SimpleButton btnVisualizar;
        private Panel pnlEspaco;
        private BindingSource bsGrupo;
        private BindingSource bsSubgrupo;
        private SimpleButton btnImprimir;
        private SimpleButton btnCancelar;
        private GridColumn colLote;

        /// <summary>
        /// Products queued for printing, with their label counts. It is replaced by a new list in
        /// btnVisualizar_Click, so code reads this property each time instead of keeping a
        /// reference.
        /// </summary>
        private IList<ProdutoEtiqueta> listaProdutos { get; set; }

        public frmEtiquetas()
        {
            InitializeComponent();
            listaProdutos = new List<ProdutoEtiqueta>();
        }

        /// <summary>
        /// Runs from the button captioned "Limpar". On Yes it binds a new empty list, which empties
        /// the grid.
        /// </summary>
        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Deseja visualizar a etiqueta selecionada?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    DialogResult.Yes)
                {
                    grdView.RefreshData();
                    listaProdutos = new List<ProdutoEtiqueta>();
                    grdProdutos.DataSource = listaProdutos;
                    grdView.Focus();
                    grdView.ShowEditor();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Binds the grid to the same list instance that the add and delete handlers change later.
        /// It also fills the layout combo with the objects Imprimir reads back from SelectedItem.
        /// </summary>
        private void frmEtiquetas_Load(object sender, EventArgs e)
        {
            grdProdutos.DataSource = listaProdutos;
            cmbEtiqueta.Properties.Items.AddRange(EtiquetaServico.ListarEtiquetas());
        }

        /// <summary>
        /// Fills a DataSet named "Etiqueta" with one row per label and prints it through the layout
        /// selected in the combo. If the selection is not a Modelos.Etiqueta, nothing prints and no
        /// error is raised.
        /// </summary>
        private void Imprimir()
        {
            var dataset = new DataSet("Etiqueta");
            var dataTable = dataset.Tables.Add("Etiqueta");

            dataTable.Columns.Add("Nome");
            dataTable.Columns.Add("Codigo");
            dataTable.Columns.Add("Preco");
            dataTable.Columns.Add("Ean");
            dataTable.Columns.Add("Fabricacao");
            dataTable.Columns.Add("Lote");
            dataTable.Columns.Add("Observacao");
            dataTable.Columns.Add("DescricaoCompleta");
            dataTable.Columns.Add("Validade");
            dataTable.Columns.Add("Unidade");
            dataTable.Columns.Add("PrecoPromocional");
            dataTable.Columns.Add("Peso");
            dataTable.Columns.Add("Fator");

            foreach (ProdutoEtiqueta etiqueta in listaProdutos)
            {
                // Repeats the product once per label: a QtdeEtiqueta of 3 runs i = 0, 1, 2 and
                // adds three identical rows. A quantity of 0 or less adds none.
                for (int i = 0; i <= etiqueta.QtdeEtiqueta - 1; i++)
                {
                    var linha = dataTable.NewRow();

                    linha["Nome"] = etiqueta.Nome;
                    // Zero-pads the code to six characters, so 42 becomes "000042". Longer codes
                    // are left as they are.
                    linha["Codigo"] = etiqueta.Produto.Codigo.ToString().PadLeft(6, '0');
                    // "N2" always gives two decimals, with separators from the current culture.
                    linha["Preco"] = etiqueta.Produto.Preco.ToString("N2");
                    linha["Ean"] = etiqueta.Produto.Ean;
                    linha["Fabricacao"] = string.Empty;
                    linha["Lote"] = string.Empty;
                    linha["Observacao"] = string.Empty;
                    linha["DescricaoCompleta"] = etiqueta.Produto.DescricaoCompleta;

                    // A missing expiry date prints as an empty string instead of a date.
                    DateTime? validade = etiqueta.Produto.Validade;

                    if (validade != null)
                    {
                        validade = etiqueta.Produto.Validade;

                        DateTime dataValidade = validade.GetValueOrDefault();

                        linha["Validade"] = dataValidade.ToShortDateString();
                    }
                    else
                    {
                        linha["Validade"] = "";
                    }

                    linha["Unidade"] = etiqueta.Produto.Unidade;
                    linha["PrecoPromocional"] = etiqueta.Produto.PrecoPromocional;
                    linha["Peso"] = etiqueta.Produto.Peso;

                    // Without packaging stock data, Fator is not set, so the row keeps DBNull for
                    // that column.
                    if (etiqueta.Produto.EstoquePorEmbalagem != null)
                    {
                        linha["Fator"] = etiqueta.Produto.EstoquePorEmbalagem.FatorConversao;
                    }

                    dataTable.Rows.Add(linha);
                }
            }

            var report = cmbEtiqueta.SelectedItem as Modelos.Etiqueta;

            if (report != null)
            {
                // Looks up the stored layout by the display name of the combo item.
                var relatorio = EtiquetaServico.CarregarRelatorio(report.Nome);

                if (relatorio != null)
                {
                    var stiReport = new StiReport();
                    stiReport.Load(relatorio.Conteudo);
                    // Clears the data stored with the loaded layout, so the report reads only the
                    // DataSet registered next, under the name "Etiqueta".
                    stiReport.DataStore.Clear();
                    stiReport.RegData(dataset.DataSetName, "", dataset);
                    stiReport.Dictionary.Synchronize();
                    stiReport.Print();
                }
                else
                {
                    // Shown as a warning by whichever caller started the print.
                    throw new Exception("Relatorio não encontrado " + report.Nome);
                }
            }
        }

        /// <summary>
        /// Checks that a layout is chosen and at least one product is queued before printing.
        /// Errors from these checks or from Imprimir appear as a warning box.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbEtiqueta.EditValue == null)
                {
                    throw new Exception("Não foi selecionado o tipo de etiqueta.");
                }

                if (listaProdutos.Count == 0)
                {
                    throw new Exception("A etiqueta deve conter ao menos um produto.");
                }

                Imprimir();
            }
            catch (Exception ex)
            {
                DialogResult dr = MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// F5 calls Imprimir directly, without the two checks that btnImprimir_Click runs first.
        /// With an empty list and a layout chosen, it prints a report with no rows. Escape closes
        /// the form as Cancel.
        /// </summary>
        private void frmRotulos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                try
                {
                    Imprimir();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Wired to the grid control's KeyDown. Delete removes the focused product after a Yes
        /// answer. A negative row handle means no data row has focus.
        /// </summary>
        private void grdView_KeyDown(object sender, KeyEventArgs e)
        {
            ProdutoEtiqueta produtoSelecionado = null;

            if (e.KeyCode == Keys.Delete && grdView.FocusedRowHandle > -1)
            {
                produtoSelecionado = (grdView.GetFocusedRow()) as ProdutoEtiqueta;

                if (produtoSelecionado != null)
                {
                    var res = MessageBox.Show("Deseja realmente excluir o item selecionado?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (res == DialogResult.Yes)
                    {
                        // RefreshDataSource makes the grid reload the changed list.
                        grdProdutos.BeginUpdate();

                        bool excluido = listaProdutos.Remove(produtoSelecionado);

                        grdProdutos.RefreshDataSource();

                        grdProdutos.EndUpdate();
                    }
                }
            }
        }

        /// <summary>
        /// Edits the focused product through the helper dialog, which opens with its current name
        /// and quantity. On OK the object in the list is changed in place.
        /// </summary>
        private void grdView_DoubleClick(object sender, EventArgs e)
        {
            ProdutoEtiqueta produtoSelecionado = null;

            produtoSelecionado = (grdView.GetFocusedRow()) as ProdutoEtiqueta;

            if (produtoSelecionado != null)
            {
                using (frmAuxiliarProdutoEtiqueta frmAuxiliar = new frmAuxiliarProdutoEtiqueta())
                {
                    frmAuxiliar.CarregarTela(produtoSelecionado.Nome);
                    frmAuxiliar.AlterarQtd(produtoSelecionado.QtdeEtiqueta);

                    if (frmAuxiliar.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        produtoSelecionado.Edit(frmAuxiliar.RetornaDados());
                        produtoSelecionado.AlteraQtd(frmAuxiliar.RetornaQtd());
                    }
                }
            }
        }

        /// <summary>
        /// Opens the product picker. Each pick opens the quantity dialog, and only an OK there
        /// queues the product.
        /// </summary>
        private void btnNovoProduto_Click(object sender, EventArgs e)
        {
            using (frmSelecionarProduto frm = new frmSelecionarProduto())
            {
                // Runs once for each selection while the picker is still open. It captures frm so
                // it can close the picker after a successful add.
                frm.OnSelecionarObjeto += delegate(object sender2, EventArgs e2, object produtoSelecionado)
                {
                    Produto produto = produtoSelecionado as Produto;

                    using (frmAuxiliarProdutoEtiqueta frmAuxiliar = new frmAuxiliarProdutoEtiqueta())
                    {
                        frmAuxiliar.CarregarTela(produto.Nome);

                        if (frmAuxiliar.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            var produtoEtiqueta = new ProdutoEtiqueta();

                            produtoEtiqueta.SetProduto(produtoSelecionado as Produto);
                            produtoEtiqueta.Edit(frmAuxiliar.RetornaDados());
                            produtoEtiqueta.AlteraQtd(frmAuxiliar.RetornaQtd());

                            grdProdutos.BeginUpdate();

                            listaProdutos.Add(produtoEtiqueta);

                            // Reassigns the same list as the data source inside
                            // BeginUpdate/EndUpdate, so the grid shows the new row.
                            grdProdutos.DataSource = listaProdutos;

                            grdProdutos.EndUpdate();

                            // Closes the picker only after an item is added. If the quantity
                            // dialog is cancelled, the picker stays open for another choice.
                            frm.Close();
                        }
                    }
                };

                frm.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only, so products change only through the add, delete and double-click
        /// handlers. colCodigo reads the nested path Produto.Codigo from each ProdutoEtiqueta.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.grpEtiqueta = new GroupControl();
            this.cmbEtiqueta = new ComboBoxEdit();
            this.lblEtiqueta = new Label();
            this.grpProdutos = new GroupControl();
            this.grdProdutos = new GridControl();
            this.grdView = new GridView();
            this.colNome = new GridColumn();
            this.colCodigo = new GridColumn();
            this.colQuantidade = new GridColumn();
            this.colLote = new GridColumn();
            this.pnlBotoes = new Panel();
            this.btnVisualizar = new SimpleButton();
            this.pnlEspaco = new Panel();
            this.btnNovoProduto = new SimpleButton();
            this.bsGrupo = new BindingSource(this.components);
            this.bsSubgrupo = new BindingSource(this.components);
            this.btnImprimir = new SimpleButton();
            this.btnCancelar = new SimpleButton();
            ((ISupportInitialize)(this.imgLogo)).BeginInit();
            ((ISupportInitialize)(this.grpEtiqueta)).BeginInit();
            this.grpEtiqueta.SuspendLayout();
            ((ISupportInitialize)(this.cmbEtiqueta.Properties)).BeginInit();
            ((ISupportInitialize)(this.grpProdutos)).BeginInit();
            this.grpProdutos.SuspendLayout();
            ((ISupportInitialize)(this.grdProdutos)).BeginInit();
            ((ISupportInitialize)(this.grdView)).BeginInit();
            this.pnlBotoes.SuspendLayout();
            ((ISupportInitialize)(this.bsGrupo)).BeginInit();
            ((ISupportInitialize)(this.bsSubgrupo)).BeginInit();
            this.SuspendLayout();
            // 
            // imgLogo
            // 
            this.imgLogo.Margin = new Padding(3, 3, 3, 3);
            this.imgLogo.Size = new Size(600, 60);
            // 
            // grpEtiqueta
            // 
            this.grpEtiqueta.Controls.Add(this.cmbEtiqueta);
            this.grpEtiqueta.Controls.Add(this.lblEtiqueta);
            this.grpEtiqueta.Location = new Point(12, 66);
            this.grpEtiqueta.Name = "grpEtiqueta";
            this.grpEtiqueta.Size = new Size(576, 58);
            this.grpEtiqueta.TabIndex = 1;
            this.grpEtiqueta.Text = "Etiqueta";
            // 
            // cmbEtiqueta
            // 
            this.cmbEtiqueta.Location = new Point(70, 28);
            this.cmbEtiqueta.Name = "cmbEtiqueta";
            this.cmbEtiqueta.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbEtiqueta.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbEtiqueta.Size = new Size(495, 20);
            this.cmbEtiqueta.TabIndex = 0;
            // 
            // lblEtiqueta
            // 
            this.lblEtiqueta.AutoSize = true;
            this.lblEtiqueta.Location = new Point(10, 31);
            this.lblEtiqueta.Name = "lblEtiqueta";
            this.lblEtiqueta.Size = new Size(50, 13);
            this.lblEtiqueta.TabIndex = 1;
            this.lblEtiqueta.Text = "Etiqueta:";
            // 
            // grpProdutos
            // 
            this.grpProdutos.Controls.Add(this.grdProdutos);
            this.grpProdutos.Controls.Add(this.pnlBotoes);
            this.grpProdutos.Location = new Point(12, 130);
            this.grpProdutos.Name = "grpProdutos";
            this.grpProdutos.Size = new Size(576, 290);
            this.grpProdutos.TabIndex = 2;
            this.grpProdutos.Text = "Produtos";
            // 
            // grdProdutos
            // 
            this.grdProdutos.Dock = DockStyle.Fill;
            this.grdProdutos.Location = new Point(2, 21);
            this.grdProdutos.MainView = this.grdView;
            this.grdProdutos.Name = "grdProdutos";
            this.grdProdutos.Size = new Size(572, 232);
            this.grdProdutos.TabIndex = 0;
            this.grdProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
            this.grdProdutos.DoubleClick += new EventHandler(this.grdView_DoubleClick);
            this.grdProdutos.KeyDown += new KeyEventHandler(this.grdView_KeyDown);
            // 
            // grdView
            // 
            this.grdView.Columns.AddRange(new GridColumn[] {
            this.colNome,
            this.colCodigo,
            this.colQuantidade,
            this.colLote});
            this.grdView.GridControl = this.grdProdutos;
            this.grdView.Name = "grdView";
            this.grdView.OptionsBehavior.Editable = false;
            this.grdView.OptionsBehavior.ReadOnly = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // colNome
            // 
            this.colNome.Caption = "Produto";
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 0;
            this.colNome.Width = 300;
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "Produto.Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 1;
            this.colCodigo.Width = 80;
            // 
            // colQuantidade
            // 
            this.colQuantidade.Caption = "Quantidade";
            this.colQuantidade.FieldName = "QtdeEtiqueta";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.Visible = true;
            this.colQuantidade.VisibleIndex = 2;
            this.colQuantidade.Width = 80;
            // 
            // colLote
            // 
            this.colLote.Caption = "Lote";
            this.colLote.FieldName = "Lote";
            this.colLote.Name = "colLote";
            this.colLote.Visible = true;
            this.colLote.VisibleIndex = 3;
            // 
            // pnlBotoes
            // 
            this.pnlBotoes.Controls.Add(this.btnVisualizar);
            this.pnlBotoes.Controls.Add(this.pnlEspaco);
            this.pnlBotoes.Controls.Add(this.btnNovoProduto);
            this.pnlBotoes.Dock = DockStyle.Bottom;
            this.pnlBotoes.Location = new Point(2, 253);
            this.pnlBotoes.Name = "pnlBotoes";
            this.pnlBotoes.Size = new Size(572, 35);
            this.pnlBotoes.TabIndex = 1;
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Dock = DockStyle.Right;
            this.btnVisualizar.Location = new Point(342, 0);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new Size(110, 35);
            this.btnVisualizar.TabIndex = 2;
            this.btnVisualizar.Text = "Limpar";
            this.btnVisualizar.Click += new EventHandler(this.btnVisualizar_Click);
            // 
            // pnlEspaco
            // 
            this.pnlEspaco.Dock = DockStyle.Right;
            this.pnlEspaco.Location = new Point(452, 0);
            this.pnlEspaco.Name = "pnlEspaco";
            this.pnlEspaco.Size = new Size(10, 35);
            this.pnlEspaco.TabIndex = 1;
            // 
            // btnNovoProduto
            // 
            this.btnNovoProduto.Dock = DockStyle.Right;
            this.btnNovoProduto.Location = new Point(462, 0);
            this.btnNovoProduto.Name = "btnNovoProduto";
            this.btnNovoProduto.Size = new Size(110, 35);
            this.btnNovoProduto.TabIndex = 0;
            this.btnNovoProduto.Text = "Novo Produto";
            this.btnNovoProduto.Click += new EventHandler(this.btnNovoProduto_Click);
            // 
            // bsGrupo
            // 
            this.bsGrupo.DataSource = typeof(GrupoProduto);
            // 
            // bsSubgrupo
            // 
            this.bsSubgrupo.DataSource = typeof(SubgrupoProduto);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Image = global::Gestor.Properties.Resources.imprimir;
            this.btnImprimir.Location = new Point(362, 428);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new Size(110, 35);
            this.btnImprimir.TabIndex = 3;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new EventHandler(this.btnImprimir_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Image = global::Gestor.Properties.Resources.cancelar;
            this.btnCancelar.Location = new Point(478, 428);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(110, 35);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            // 
            // frmEtiquetas
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(600, 472);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.grpProdutos);
            this.Controls.Add(this.grpEtiqueta);
            this.Margin = new Padding(3, 3, 3, 3);
            this.Name = "frmEtiquetas";
            this.Text = "Etiquetas";
            this.Load += new EventHandler(this.frmEtiquetas_Load);
            this.KeyDown += new KeyEventHandler(this.frmRotulos_KeyDown);
            this.Controls.SetChildIndex(this.imgLogo, 0);
            this.Controls.SetChildIndex(this.grpEtiqueta, 0);
            this.Controls.SetChildIndex(this.grpProdutos, 0);
            this.Controls.SetChildIndex(this.btnImprimir, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            ((ISupportInitialize)(this.imgLogo)).EndInit();
            ((ISupportInitialize)(this.grpEtiqueta)).EndInit();
            this.grpEtiqueta.ResumeLayout(false);
            this.grpEtiqueta.PerformLayout();
            ((ISupportInitialize)(this.cmbEtiqueta.Properties)).EndInit();
            ((ISupportInitialize)(this.grpProdutos)).EndInit();
            this.grpProdutos.ResumeLayout(false);
            ((ISupportInitialize)(this.grdProdutos)).EndInit();
            ((ISupportInitialize)(this.grdView)).EndInit();
            this.pnlBotoes.ResumeLayout(false);
            ((ISupportInitialize)(this.bsGrupo)).EndInit();
            ((ISupportInitialize)(this.bsSubgrupo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
