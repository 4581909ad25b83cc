/*
 * Builds a label-printing dialog for one stock movement. The constructor turns each movement item
 * into grid rows, binds them to the grid, and the user ticks rows in the "marca" column and picks
 * a label type from the combo filled on Load. Printing expands each ticked row into one data row
 * per unit, fills a dataset and shows it through the stored report named by the chosen label type.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Modelos;
using Gestor.Padrao;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public class frmMovimentacaoEstoqueEtiqueta : JanelaSemDados
    {
        /// <summary>
        /// Grid data source; the editable "marca" column writes its tick back to these same
        /// objects, which ImprimirEtiquetas then filters on.
        /// </summary>
        List<EtiquetaItem> Lista = new List<EtiquetaItem>();

        private IContainer components;
        private Label label1;
        private Label lblCodigoMovimentacao;
        private GroupControl grpTipoEtiqueta;
        private ComboBoxEdit cbTipoEtiqueta;
        private Label lblTipoEtiqueta;
        private GridControl gridEtiquetas;
        private GridView gridView1;
        private GridColumn colMarca;
        private GridColumn colProduto;
        private SimpleButton btnImprimir;
        private SimpleButton btnCancelar;
        private GridColumn colQuantidade;

        public frmMovimentacaoEstoqueEtiqueta(MovimentacaoEstoque movEstoque)
        {
            InitializeComponent();

            // Six-digit zero padding, e.g. Id 42 shows as "000042".
            lblCodigoMovimentacao.Text = movEstoque.Id.ToString().PadLeft(6, '0');

            foreach (MovimentacaoEstoqueItem lMItem in movEstoque.Items)
            {
                // Items with grade entries give one row per entry, carrying that entry's quantity,
                // colour and size; otherwise the item gives a single row with its own quantity and
                // empty grade text.
                if (lMItem.Grades.Count > 0)
                    Lista.AddRange(lMItem.Grades.Select(f => new EtiquetaItem()
                    {
                        produto = lMItem.Produto,
                        quantidade = f.Quantidade,
                        grades = CarregarEtiquetas.DescricaoGrade(lMItem.Produto, f.Cor, f.TamanhoColuna),
                        cor = f.Cor.Nome,
                        tamanho = f.TamanhoColuna.Nome,
                        grade = true
                    }));
                else
                    Lista.Add(new EtiquetaItem()
                    {
                        produto = lMItem.Produto,
                        quantidade = lMItem.Quantidade,
                        grades = "",
                        grade = false
                    });
            }

            gridEtiquetas.DataSource = Lista;
            gridView1.BestFitColumns();
        }

        private void ImprimirEtiquetas()
        {
            DataSet ds = CarregarEtiquetas.CarregarDataSet("Etiquetas");

            DataTable tabela = ds.Tables["Etiquetas"];

            tabela.Columns.Add("CodigoBarras");
            tabela.Columns.Add("Codigo");
            tabela.Columns.Add("Preco");
            tabela.Columns.Add("Descricao");
            tabela.Columns.Add("Grade");
            tabela.Columns.Add("Cor");
            tabela.Columns.Add("Tamanho");
            tabela.Columns.Add("NCM");
            tabela.Columns.Add("UltimaCompra");

            // Only rows ticked in the grid are printed.
            foreach (var etq in Lista.Where(f => f.marca))
            {
                // Math.Max prints at least one label even at zero or negative quantity; quantity 3
                // gives three identical rows.
                for (int qtd = 0; qtd < Math.Max(etq.quantidade, 1); qtd++)
                {
                    DataRow drEtq = tabela.NewRow();

                    // Values go by index, so indices 0 to 8 match the nine columns added above
                    // only while the loaded table brings no columns of its own; keep both lists in
                    // the same order.
                    drEtq[0] = etq.produto.CodigoBarras;
                    drEtq[1] = etq.produto.Id.ToString().PadLeft(6, '0');
                    drEtq[2] = etq.produto.PrecoVenda.ToString("N2");
                    drEtq[3] = etq.produto.Nome;
                    drEtq[4] = etq.grades;
                    drEtq[5] = etq.cor;
                    drEtq[6] = etq.tamanho;
                    drEtq[7] = etq.produto.CodigoNCM;
                    drEtq[8] = etq.produto.DataUltimaCompra.HasValue ? etq.produto.DataUltimaCompra.Value.ToShortDateString() : "";

                    tabela.Rows.Add(drEtq);
                }
            }

            // With no label type selected the table is built but nothing is shown.
            Etiqueta etiqueta = cbTipoEtiqueta.SelectedItem as Etiqueta;

            if (etiqueta != null)
            {
                Relatorio rel = Relatorio.ObterPorNome(etiqueta.NomeRelatorio);

                // A label type whose report name is not found raises an error to the caller.
                if (rel != null)
                {
                    StiReport report = new StiReport();

                    // The template's own data sources are replaced by this dataset under its name,
                    // and the dictionary is synchronized so the report sees the added columns.
                    report.LoadFromString(rel.RelatorioXml);
                    report.DataSources.Clear();
                    report.RegData(ds.DataSetName, "", ds);
                    report.Dictionary.Synchronize();

                    report.ShowWithRibbonGUI();
                }
                else
                    throw new ExcecaoPersonalizada($"O relatório {etiqueta.NomeRelatorio} selecionado não foi encontrado.");
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Guards printing so a label type is always chosen first; otherwise only a notice is
            // shown.
            if (cbTipoEtiqueta.SelectedItem is Etiqueta)
                ImprimirEtiquetas();
            else
                Popup($"Por favor, selecione um tipo de etiqueta", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmMovimentacaoEstoqueEtiqueta_Load(object sender, EventArgs e)
        {
            // The combo stays empty until the form loads.
            cbTipoEtiqueta.Properties.Items.AddRange(CarregarEtiquetas.ObterEtiquetas());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// imgLogo comes from the base form; it is only resized and placed in the child order here.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            lblCodigoMovimentacao = new Label();
            grpTipoEtiqueta = new GroupControl();
            cbTipoEtiqueta = new ComboBoxEdit();
            lblTipoEtiqueta = new Label();
            gridEtiquetas = new GridControl();
            gridView1 = new GridView();
            colMarca = new GridColumn();
            colProduto = new GridColumn();
            btnImprimir = new SimpleButton();
            btnCancelar = new SimpleButton();
            colQuantidade = new GridColumn();
            ((ISupportInitialize)imgLogo).BeginInit();
            ((ISupportInitialize)grpTipoEtiqueta).BeginInit();
            grpTipoEtiqueta.SuspendLayout();
            ((ISupportInitialize)cbTipoEtiqueta.Properties).BeginInit();
            ((ISupportInitialize)gridEtiquetas).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // imgLogo
            // 
            imgLogo.Size = new Size(48, 48);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(66, 12);
            label1.Name = "label1";
            label1.Size = new Size(76, 13);
            label1.TabIndex = 1;
            label1.Text = "Movimentação:";
            // 
            // lblCodigoMovimentacao
            // 
            lblCodigoMovimentacao.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblCodigoMovimentacao.Location = new Point(66, 28);
            lblCodigoMovimentacao.Name = "lblCodigoMovimentacao";
            lblCodigoMovimentacao.Size = new Size(150, 23);
            lblCodigoMovimentacao.TabIndex = 2;
            lblCodigoMovimentacao.Text = "000000";
            lblCodigoMovimentacao.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // grpTipoEtiqueta
            // 
            grpTipoEtiqueta.Controls.Add(cbTipoEtiqueta);
            grpTipoEtiqueta.Controls.Add(lblTipoEtiqueta);
            grpTipoEtiqueta.Location = new Point(12, 66);
            grpTipoEtiqueta.Name = "grpTipoEtiqueta";
            grpTipoEtiqueta.Size = new Size(560, 60);
            grpTipoEtiqueta.TabIndex = 3;
            grpTipoEtiqueta.Text = "Tipo de Etiqueta";
            // 
            // cbTipoEtiqueta
            // 
            cbTipoEtiqueta.Location = new Point(70, 29);
            cbTipoEtiqueta.Name = "cbTipoEtiqueta";
            cbTipoEtiqueta.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            cbTipoEtiqueta.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbTipoEtiqueta.Size = new Size(478, 20);
            cbTipoEtiqueta.TabIndex = 1;
            // 
            // lblTipoEtiqueta
            // 
            lblTipoEtiqueta.AutoSize = true;
            lblTipoEtiqueta.Location = new Point(12, 32);
            lblTipoEtiqueta.Name = "lblTipoEtiqueta";
            lblTipoEtiqueta.Size = new Size(50, 13);
            lblTipoEtiqueta.TabIndex = 0;
            lblTipoEtiqueta.Text = "Etiqueta:";
            // 
            // gridEtiquetas
            // 
            gridEtiquetas.Location = new Point(12, 132);
            gridEtiquetas.MainView = gridView1;
            gridEtiquetas.Name = "gridEtiquetas";
            gridEtiquetas.Size = new Size(560, 282);
            gridEtiquetas.TabIndex = 4;
            gridEtiquetas.ViewCollection.AddRange(new BaseView[] {
                gridView1});
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] {
                colMarca,
                colProduto,
                colQuantidade});
            gridView1.GridControl = gridEtiquetas;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colMarca
            // 
            colMarca.Caption = "Imprimir";
            colMarca.FieldName = "marca";
            colMarca.Name = "colMarca";
            colMarca.Visible = true;
            colMarca.VisibleIndex = 0;
            colMarca.Width = 60;
            // 
            // colProduto
            // 
            colProduto.Caption = "produto";
            colProduto.FieldName = "produto";
            colProduto.Name = "colProduto";
            colProduto.OptionsColumn.AllowEdit = false;
            colProduto.OptionsColumn.AllowFocus = false;
            colProduto.Visible = true;
            colProduto.VisibleIndex = 1;
            colProduto.Width = 380;
            // 
            // btnImprimir
            // 
            btnImprimir.Image = Properties.Resources.Imprimir;
            btnImprimir.Location = new Point(416, 426);
            btnImprimir.Name = "btnImprimir";
            btnImprimir.Size = new Size(75, 23);
            btnImprimir.TabIndex = 5;
            btnImprimir.Text = "Imprimir";
            btnImprimir.Click += new EventHandler(btnImprimir_Click);
            // 
            // btnCancelar
            // 
            btnCancelar.Image = Properties.Resources.Cancelar;
            btnCancelar.Location = new Point(497, 426);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(75, 23);
            btnCancelar.TabIndex = 6;
            btnCancelar.Text = "Cancelar";
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            // 
            // colQuantidade
            // 
            colQuantidade.Caption = "quantidade";
            colQuantidade.FieldName = "quantidade";
            colQuantidade.Name = "colQuantidade";
            colQuantidade.OptionsColumn.AllowEdit = false;
            colQuantidade.OptionsColumn.AllowFocus = false;
            colQuantidade.Visible = true;
            colQuantidade.VisibleIndex = 2;
            // 
            // frmMovimentacaoEstoqueEtiqueta
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(584, 461);
            Controls.Add(btnCancelar);
            Controls.Add(btnImprimir);
            Controls.Add(gridEtiquetas);
            Controls.Add(grpTipoEtiqueta);
            Controls.Add(lblCodigoMovimentacao);
            Controls.Add(label1);
            Name = "frmMovimentacaoEstoqueEtiqueta";
            Text = "Etiquetas da Movimentação";
            Load += new EventHandler(frmMovimentacaoEstoqueEtiqueta_Load);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(lblCodigoMovimentacao, 1);
            Controls.SetChildIndex(grpTipoEtiqueta, 2);
            Controls.SetChildIndex(imgLogo, 3);
            Controls.SetChildIndex(gridEtiquetas, 4);
            Controls.SetChildIndex(btnImprimir, 5);
            Controls.SetChildIndex(btnCancelar, 6);
            ((ISupportInitialize)imgLogo).EndInit();
            ((ISupportInitialize)grpTipoEtiqueta).EndInit();
            grpTipoEtiqueta.ResumeLayout(false);
            grpTipoEtiqueta.PerformLayout();
            ((ISupportInitialize)cbTipoEtiqueta.Properties).EndInit();
            ((ISupportInitialize)gridEtiquetas).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
