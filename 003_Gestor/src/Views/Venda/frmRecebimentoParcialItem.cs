/*
 * A borderless window for partly receiving the items of an Orcamento. At load it fetches the items
 * into a grid where only the received quantity can be edited, and a label shows the running total
 * to receive. Pressing Continue or Enter checks each row with a quantity against the same limit
 * that row validation uses. It then opens frmFechamentoVenda with the summed total and saves the
 * edited items only when that dialog returns OK. Any exception along that path is shown as a save
 * error and the window stays open.
 */
using DevExpress.Utils.Helpers;
using Gestor.Controllers;
using Gestor.Controllers.Venda;
using Gestor.Models.Venda;
using Gestor.Views.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Views.Venda
{
    public class frmRecebimentoParcialItem : JanelaSemDados
    {
        /// <summary>
        /// Set once by the constructor. Its Id selects the items to load, and the object itself is
        /// passed on to the closing dialog.
        /// </summary>
        private Orcamento orcamento;
        private IContainer components;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton btnFinalizar;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colUMComercial;
        private DevExpress.XtraGrid.Columns.GridColumn colDesconto;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTxtDecimais;
        private DevExpress.XtraGrid.Columns.GridColumn colQtdReceber;
        private Label lbNumero;
        private Label lbQtdRestante;
        private DevExpress.XtraGrid.Columns.GridColumn colValorRateado;
        private DevExpress.XtraGrid.Columns.GridColumn colValorSubRestante;
        private DevExpress.XtraGrid.Columns.GridColumn colValorRateadoFinal;

        /// <summary>
        /// The same instance loads the items at Load and saves the received rows in Paginar.
        /// </summary>
        private OrcamentoController controller = new OrcamentoController();

        public frmRecebimentoParcialItem(Orcamento orcamento)
        {
            InitializeComponent();
            this.orcamento = orcamento;
            // Gives the Recebido editor a decimal mask with two places.
            repositoryTxtDecimais.SetConfigurations(Enums.TipoMascaraEnum.Decimal, 2);
            gridView1.SetDefaultConfigurations();
        }

        private void Recebimento_Load(object sender, EventArgs e)
        {
            // The later handlers read the grid's DataSource back as a List<OrcamentoItem>, so the
            // bound items must keep that type.
            var itens = controller.ObterItensRecebimentoParcial(orcamento.Id, "RecebimentoParcial");
            gridControl1.SetGridDataSource(itens);

            // With nothing to receive, the user is warned and the window closes with OK at once.
            if (itens.Count() == 0)
            {
                var result = DevExpress.XtraEditors.XtraMessageBox.Show(GestorLang.msgSelecioneParaProsseguir, GestorLang.Atencao, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close(DialogResult.OK);
            }
        }


        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only edits to the Recebido column refresh the label. It sums TotalReceber over every
            // row, not only the edited one. For example, 2.5 and 1 show as "3.5", and 3 shows as
            // "3".
            if (e.Column == colQtdReceber)
            {
                var itens = (gridView1.DataSource as List<OrcamentoItem>);

                lbQtdRestante.Text = itens.Sum(x => x.TotalReceber).ToString("0.##");
            }
        }

        private void gridView1_ValidateEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {

        }

        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            var rowData = e.Row as OrcamentoItem;
            if (rowData != null)
            {
                // The limit is Quantidade minus QuantidadeRestante. With 10 and 4 the limit is 6,
                // so a Recebido of 7 rejects the row with the insufficient-quantity text.
                var qtdDisponivel = rowData.Quantidade - rowData.QuantidadeRestante;

                if (rowData.Recebido > qtdDisponivel)
                {
                    e.ErrorText = GestorLang.msgQtdeAtualInsuficiente;
                    e.Valid = false;
                }
            }
        }

        private void gridView1_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // Ignore stops the grid from showing its own error handling for an editor value it
            // rejects.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        private void gridView1_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {

        }

        private void gridView1_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // Every focus move is sent back to Recebido, the only column that can be edited.
            gridView1.FocusedColumn = colQtdReceber;
        }

        private void SimpleButton1_Click(object sender, EventArgs e)
        {

        }

        private void Paginar()
        {
            try
            {
                // Where is lazy, so Count, the foreach, Sum and ToList each filter the rows again
                // on the current Recebido values.
                var itens = (gridView1.DataSource as List<OrcamentoItem>).Where(x => x.Recebido > 0);
                if (itens.Count() == 0)
                {
                    throw new Exception(GestorLang.msgSelecioneParaProsseguir);
                }

                foreach (var item in itens)
                {
                    // Checks again, per row being received, the same limit as ValidateRow. The
                    // first row over the limit ends the whole attempt through the catch below.
                    var qtdRestante = item.Quantidade - item.QuantidadeRestante;
                    if (item.Recebido > qtdRestante)
                    {
                        throw new Exception(string.Format(GestorLang.msg_item_qtd_insuficiente, item.Produto, "${theme:ControlDefaultFont}"));
                    }
                }
                // TotalReceber of the selected rows only. This becomes the amount handed to the
                // closing dialog.
                var total = itens.Sum(x => x.TotalReceber);

                using (var venda = new frmFechamentoVenda(orcamento, false, total))
                {
                    if (venda.ShowDialog() == DialogResult.OK)
                    {
                        // Saving happens only after the closing dialog confirms. If it is
                        // cancelled, nothing is saved and the grid keeps its edits.
                        controller.SaveList(itens.ToList());
                        AppMessages.MensagemSucesso(GestorLang.msgAlteracoesSalvas);
                        Close(DialogResult.OK);
                    }
                }
            }
            catch (Exception ex)
            {
                AppMessages.MensagemErro(GestorLang.erroSalvarRegistro, ex.Message);
            }
        }

        private void btnPaginar(object sender, EventArgs e)
        {
            Paginar();
        }

        private void frmRecebimentoParcialItem_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, the form sees Enter first. PostEditor commits the cell being
            // typed into, so Paginar reads the new Recebido value.
            if (e.KeyCode == Keys.Enter)
            {
                gridView1.PostEditor();
                Paginar();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Designer layout. colValorSubRestante is unbound and is computed from
        /// ValorVendaSubRestante, while colValorRateadoFinal is never made visible.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmRecebimentoParcialItem));
            this.btnFinalizar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUMComercial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtdReceber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryTxtDecimais = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorRateado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorSubRestante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lbNumero = new System.Windows.Forms.Label();
            this.lbQtdRestante = new System.Windows.Forms.Label();
            this.colValorRateadoFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTxtDecimais)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFinalizar
            // 
            this.btnFinalizar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFinalizar.ImageOptions.SvgImage")));
            this.btnFinalizar.Location = new System.Drawing.Point(907, 1084);
            this.btnFinalizar.Name = "btnFinalizar";
            this.btnFinalizar.Size = new System.Drawing.Size(168, 42);
            this.btnFinalizar.TabIndex = 7;
            this.btnFinalizar.Text = "Continuar";
            this.btnFinalizar.Click += new System.EventHandler(this.btnPaginar);
            // 
            // simpleButton2
            // 
            this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton2.ImageOptions.SvgImage")));
            this.simpleButton2.Location = new System.Drawing.Point(1081, 1082);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(160, 46);
            this.simpleButton2.TabIndex = 8;
            this.simpleButton2.Text = "${StaticLang.Close}";
            this.simpleButton2.Click += new System.EventHandler(this.SimpleButton1_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(18, 17);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryTxtDecimais});
            this.gridControl1.Size = new System.Drawing.Size(1237, 1010);
            this.gridControl1.TabIndex = 13;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProduto,
            this.colUMComercial,
            this.colQtdReceber,
            this.colDesconto,
            this.colValorRateado,
            this.colValorSubRestante,
            this.colValorRateadoFinal});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView1_InvalidRowException);
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            this.gridView1.ValidateEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView1_ValidateEditor);
            this.gridView1.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gridView1_InvalidValueException);
            this.gridView1.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridView1_FocusedColumnChanged);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // colProduto
            // 
            this.colProduto.Caption = "${StaticLang.Name}";
            this.colProduto.FieldName = "Produto";
            this.colProduto.Name = "colProduto";
            this.colProduto.OptionsColumn.AllowEdit = false;
            this.colProduto.OptionsColumn.AllowFocus = false;
            this.colProduto.Visible = true;
            this.colProduto.VisibleIndex = 0;
            this.colProduto.Width = 95;
            // 
            // colUMComercial
            // 
            this.colUMComercial.Caption = "${StaticLang.Unit}";
            this.colUMComercial.FieldName = "UnidadeMedida";
            this.colUMComercial.Name = "colUMComercial";
            this.colUMComercial.OptionsColumn.AllowEdit = false;
            this.colUMComercial.OptionsColumn.AllowFocus = false;
            this.colUMComercial.Visible = true;
            this.colUMComercial.VisibleIndex = 1;
            this.colUMComercial.Width = 60;
            // 
            // colQtdReceber
            // 
            this.colQtdReceber.Caption = "Recebimento";
            this.colQtdReceber.ColumnEdit = this.repositoryTxtDecimais;
            this.colQtdReceber.DisplayFormat.FormatString = "0.##";
            this.colQtdReceber.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQtdReceber.FieldName = "Recebido";
            this.colQtdReceber.Name = "colQtdReceber";
            this.colQtdReceber.Visible = true;
            this.colQtdReceber.VisibleIndex = 2;
            this.colQtdReceber.Width = 90;
            // 
            // repositoryTxtDecimais
            // 
            this.repositoryTxtDecimais.AutoHeight = false;
            this.repositoryTxtDecimais.Name = "repositoryTxtDecimais";
            // 
            // colDesconto
            // 
            this.colDesconto.Caption = "${StaticLang.Discount}";
            this.colDesconto.DisplayFormat.FormatString = "0.##";
            this.colDesconto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDesconto.FieldName = "PorcentagemTotalComDesconto";
            this.colDesconto.Name = "colDesconto";
            this.colDesconto.OptionsColumn.AllowEdit = false;
            this.colDesconto.OptionsColumn.AllowFocus = false;
            this.colDesconto.Visible = true;
            this.colDesconto.VisibleIndex = 3;
            this.colDesconto.Width = 80;
            // 
            // colValorRateado
            // 
            this.colValorRateado.Caption = "${StaticLang.Price}";
            this.colValorRateado.DisplayFormat.FormatString = "0.##";
            this.colValorRateado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValorRateado.FieldName = "ValorVendaComDesconto";
            this.colValorRateado.Name = "colValorRateado";
            this.colValorRateado.OptionsColumn.AllowEdit = false;
            this.colValorRateado.OptionsColumn.AllowFocus = false;
            this.colValorRateado.Visible = true;
            this.colValorRateado.VisibleIndex = 4;
            this.colValorRateado.Width = 90;
            // 
            // colValorSubRestante
            // 
            this.colValorSubRestante.Caption = "Valor Restante";
            this.colValorSubRestante.DisplayFormat.FormatString = "0.##";
            this.colValorSubRestante.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValorSubRestante.FieldName = "colValorSubRestante";
            this.colValorSubRestante.Name = "colValorSubRestante";
            this.colValorSubRestante.OptionsColumn.AllowEdit = false;
            this.colValorSubRestante.OptionsColumn.AllowFocus = false;
            this.colValorSubRestante.UnboundExpression = "[ValorVendaSubRestante]";
            this.colValorSubRestante.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colValorSubRestante.Visible = true;
            this.colValorSubRestante.VisibleIndex = 5;
            this.colValorSubRestante.Width = 90;
            // 
            // lbNumero
            // 
            this.lbNumero.AutoSize = true;
            this.lbNumero.Font = new System.Drawing.Font("${theme:ControlDefaultFont}", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumero.Location = new System.Drawing.Point(29, 1085);
            this.lbNumero.Name = "lbNumero";
            this.lbNumero.Size = new System.Drawing.Size(91, 46);
            this.lbNumero.TabIndex = 218;
            this.lbNumero.Text = "label3";
            // 
            // lbQtdRestante
            // 
            this.lbQtdRestante.AutoSize = true;
            this.lbQtdRestante.Font = new System.Drawing.Font("${theme:ControlDefaultFont}", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbQtdRestante.Location = new System.Drawing.Point(272, 1101);
            this.lbQtdRestante.Name = "lbQtdRestante";
            this.lbQtdRestante.Size = new System.Drawing.Size(128, 13);
            this.lbQtdRestante.TabIndex = 222;
            this.lbQtdRestante.Text = "Quantidade total a receber";
            // 
            // colValorRateadoFinal
            // 
            this.colValorRateadoFinal.Caption = "${StaticLang.TotalValue}";
            this.colValorRateadoFinal.FieldName = "ValorVendaRateado";
            this.colValorRateadoFinal.Name = "colValorRateadoFinal";
            // 
            // frmRecebimentoParcialItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1299, 1140);
            this.Controls.Add(this.lbQtdRestante);
            this.Controls.Add(this.lbNumero);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.btnFinalizar);
            this.Controls.Add(this.simpleButton2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmRecebimentoParcialItem";
            this.Text = "frmRecebimentoParcialItem";
            this.Load += new System.EventHandler(this.Recebimento_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRecebimentoParcialItem_KeyDown);
            this.Controls.SetChildIndex(this.simpleButton2, 0);
            this.Controls.SetChildIndex(this.btnFinalizar, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            this.Controls.SetChildIndex(this.lbNumero, 0);
            this.Controls.SetChildIndex(this.lbQtdRestante, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTxtDecimais)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Designer
    }
}
