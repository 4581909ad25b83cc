/*
 * A dialog for picking one or more sales. Enter in the search box queries sales joined with their
 * clients, filtered by sale number when the text parses as an integer and by client name
 * otherwise. The results fill the upper grid, minus any sales already picked. Enter on a result
 * row moves that sale into ListaVendas, which the lower grid shows. Selecionar closes with OK only
 * when something has been picked, and the caller then reads ListaVendas.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Gestor.Properties;
using Dapper;
using Gestor.Modelos;

namespace Gestor.SelecaoRegistro
{
    public class frmSelecaoVenda : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the picked sales. The constructor binds the lower grid to this exact list
        /// instance.
        /// </summary>
        private List<Orcamento> listaVendas;

        private IContainer components = null;
        private Panel pnlPesquisa;
        private Label lblPesq;
        private TextBox txtPesq;
        private Panel pnlBotoes;
        private Label lblInfo;
        private SimpleButton btnCancelar;
        private Panel pnlEspaco;
        private SimpleButton btnSelecaoNormal;
        private Panel pnlItens;
        private GridControl gridControlItens;
        private GridView gridViewItens;
        private Panel pnlPrincipal;
        private GridControl gridControlPrincipal;
        private GridView gridViewPrincipal;
        private GridColumn colidVenda;
        private GridColumn colNome;
        private GridColumn colData;
        private GridColumn colEntrega;
        private GridColumn colStatus;
        private GridColumn colValorTotal;
        private GridColumn colValorPago;
        private GridColumn colItensIDVenda;
        private GridColumn colItensNome;
        private GridColumn colItensData;
        private GridColumn colItensEntrega;
        private GridColumn colItensStatus;
        private GridColumn colItensValorTotal;
        private GridColumn colItensValorPago;

        #region  Construtor
        public frmSelecaoVenda()
        {
            InitializeComponent();
            ListaVendas = new List<Orcamento>();
            // The grid is bound to the list object itself, so later additions only need a refresh
            // to appear. A list assigned through the setter would not be shown.
            gridControlItens.DataSource = ListaVendas;
        }
        #endregion

        #region /$metodos publicos$/
        public List<Orcamento> ListaVendas
        {
            get { return listaVendas; }
            set { listaVendas = value; }
        }
        #endregion

        #region /$gridview principal$/
        private void btnCancelar_Click(object sender, EventArgs e) => DialogResult = DialogResult.Cancel;

        /// <summary>
        /// KeyPreview is set, so the form sees Esc before the focused control. Esc first moves
        /// focus from the grid back to the search box, and a second Esc in the search box cancels.
        /// </summary>
        private void frmSelecaoVenda_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Escape) return;

            if (gridControlPrincipal.Focused) { txtPesq.Focus(); return; }

            if (txtPesq.Focused) DialogResult = DialogResult.Cancel;
        }

        private void txtPesq_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ConsultarVendas();
                return;
            }
            // Down moves into the result grid. Up on the grid's first row comes back here.
            if (e.KeyCode == Keys.Down) gridControlPrincipal.Focus();
        }

        private void ConsultarVendas()
        {
            var cnn = Conexao.ObterConexao();

            string sql = "SELECT v.IDVenda, v.idCliente, v.Status, v.Entrega, v.Data, v.valorTotal, v.valorPago, c.Nome " +
                         "FROM TBVendas AS v JOIN TBCliente AS c ON c.idCliente = v.idCliente";
            object parametros = null;

            // acrescenta filtro se texto não for branco
            if (!string.IsNullOrWhiteSpace(txtPesq.Text))
            {
                string filtro = string.Empty;
                int num = 0;
                // Numeric text such as "12" becomes v.IDVenda LIKE '%12%', which matches 12, 120
                // and 312. Only the parsed number enters the SQL text. Other text is passed as
                // @nome wrapped in %, and since the box upper-cases input, typing ana searches
                // '%ANA%'.
                if (int.TryParse(txtPesq.Text, out num))
                    filtro += $"v.IDVenda LIKE '%{num}%'";
                else
                {
                    filtro += "c.Nome LIKE @nome";
                    parametros = new { nome = "%" + txtPesq.Text + "%" };
                }
                // Blank text adds no WHERE clause, so every sale is loaded.
                sql = string.Concat(sql, Environment.NewLine, "WHERE ", filtro);
            }

            var vendas = cnn.Query<Orcamento>(sql, parametros).ToList();

            gridControlPrincipal.DataSource = vendas;

            // Hides results that are already in ListaVendas.
            RemoverSelecionados();
        }

        private void RemoverSelecionados()
        {
            // If the data source is not a List<Orcamento>, the cast gives null and nothing
            // changes. Otherwise rows whose IDVenda is already picked are dropped, so with 7
            // picked, sale 7 disappears.
            var lista = gridControlPrincipal.DataSource as List<Orcamento>;
            if (lista != null)
            {
                gridControlPrincipal.DataSource = null;
                gridControlPrincipal.DataSource = lista.Where(o => !ListaVendas.Any(v => v.IDVenda == o.IDVenda)).ToList();
            }
        }

        private void gridControlPrincipal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // Only on row handle 0 does Up leave the grid; on other rows the grid moves up
                // normally.
                if (gridViewPrincipal.FocusedRowHandle == 0)
                {
                    txtPesq.Focus();
                    return;
                }
            }
            else if (e.KeyCode == Keys.Return && gridViewPrincipal.RowCount > 0)
            {
                // The handle is saved so that after the picked row is removed, focus returns to
                // the same position, which now holds the next sale.
                int linha = gridViewPrincipal.FocusedRowHandle;
                var row = gridViewPrincipal.GetFocusedRow() as Orcamento;
                ListaVendas.Add(row);
                RemoverSelecionados();
                // The lower grid shares ListaVendas, so it only needs a redraw here.
                gridControlItens.RefreshDataSource();
                gridViewPrincipal.FocusedRowHandle = linha;
            }
        }

        /// <summary>
        /// Scans the view's rows in order and returns the index of the first DataRow that is Equal
        /// to the given one, or 0 when there is no match.
        /// </summary>
        private int EncontrarRegistro(DevExpress.XtraGrid.Views.Grid.GridView gv, DataRow dataRow)
        {
            int result;
            for (int i = 0; i <= gv.RowCount - 1; i += 1)
            {
                if (Equals(dataRow, gv.GetDataRow(i)))
                {
                    result = i;
                    return result;
                }
            }
            result = 0;
            return result;
        }
        #endregion

        #region /$gridview itens filho$/
        private void btnSelecaoNormal_Click(object sender, EventArgs e)
        {
            // Without any pick, a confirmation box is shown but DialogResult is not set, so the
            // form stays open.
            if (ListaVendas.Count > 0)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            MessageBox.Show("Confirma registro selecionado?", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The docking order puts search at the top, buttons at the bottom, the picked grid above
        /// the buttons, and the results filling the rest. Both grids bind the same Orcamento
        /// fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlPesquisa = new Panel();
            this.lblPesq = new Label();
            this.txtPesq = new TextBox();
            this.pnlBotoes = new Panel();
            this.lblInfo = new Label();
            this.btnCancelar = new SimpleButton();
            this.pnlEspaco = new Panel();
            this.btnSelecaoNormal = new SimpleButton();
            this.pnlItens = new Panel();
            this.gridControlItens = new GridControl();
            this.gridViewItens = new GridView();
            this.colItensIDVenda = new GridColumn();
            this.colItensNome = new GridColumn();
            this.colItensData = new GridColumn();
            this.colItensEntrega = new GridColumn();
            this.colItensStatus = new GridColumn();
            this.colItensValorTotal = new GridColumn();
            this.colItensValorPago = new GridColumn();
            this.pnlPrincipal = new Panel();
            this.gridControlPrincipal = new GridControl();
            this.gridViewPrincipal = new GridView();
            this.colidVenda = new GridColumn();
            this.colNome = new GridColumn();
            this.colData = new GridColumn();
            this.colEntrega = new GridColumn();
            this.colStatus = new GridColumn();
            this.colValorTotal = new GridColumn();
            this.colValorPago = new GridColumn();
            this.pnlPesquisa.SuspendLayout();
            this.pnlBotoes.SuspendLayout();
            this.pnlItens.SuspendLayout();
            ((ISupportInitialize)(this.gridControlItens)).BeginInit();
            ((ISupportInitialize)(this.gridViewItens)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((ISupportInitialize)(this.gridControlPrincipal)).BeginInit();
            ((ISupportInitialize)(this.gridViewPrincipal)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPesquisa
            // 
            this.pnlPesquisa.Controls.Add(this.lblPesq);
            this.pnlPesquisa.Controls.Add(this.txtPesq);
            this.pnlPesquisa.Dock = DockStyle.Top;
            this.pnlPesquisa.Location = new Point(0, 0);
            this.pnlPesquisa.Margin = new Padding(3, 3, 3, 3);
            this.pnlPesquisa.Name = "pnlPesquisa";
            this.pnlPesquisa.Size = new Size(784, 40);
            this.pnlPesquisa.TabIndex = 0;
            // 
            // lblPesq
            // 
            this.lblPesq.AutoSize = true;
            this.lblPesq.Location = new Point(12, 13);
            this.lblPesq.Name = "lblPesq";
            this.lblPesq.Size = new Size(56, 13);
            this.lblPesq.TabIndex = 0;
            this.lblPesq.Text = "Pesquisar:";
            // 
            // txtPesq
            // 
            this.txtPesq.CharacterCasing = CharacterCasing.Upper;
            this.txtPesq.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtPesq.Location = new Point(80, 9);
            this.txtPesq.Margin = new Padding(3, 3, 3, 3);
            this.txtPesq.Name = "txtPesq";
            this.txtPesq.Size = new Size(690, 23);
            this.txtPesq.TabIndex = 1;
            this.txtPesq.KeyDown += new KeyEventHandler(this.txtPesq_KeyDown);
            // 
            // pnlBotoes
            // 
            this.pnlBotoes.Controls.Add(this.lblInfo);
            this.pnlBotoes.Controls.Add(this.btnCancelar);
            this.pnlBotoes.Controls.Add(this.pnlEspaco);
            this.pnlBotoes.Controls.Add(this.btnSelecaoNormal);
            this.pnlBotoes.Dock = DockStyle.Bottom;
            this.pnlBotoes.Location = new Point(0, 521);
            this.pnlBotoes.Margin = new Padding(3, 3, 3, 3);
            this.pnlBotoes.Name = "pnlBotoes";
            this.pnlBotoes.Padding = new Padding(5);
            this.pnlBotoes.Size = new Size(784, 40);
            this.pnlBotoes.TabIndex = 3;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new Font("Tahoma", 8.25F);
            this.lblInfo.Location = new Point(8, 13);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(300, 13);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Enter: seleciona a venda   Esc: volta / sai";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Dock = DockStyle.Right;
            this.btnCancelar.Image = Resources.cancelar;
            this.btnCancelar.Location = new Point(574, 5);
            this.btnCancelar.Margin = new Padding(3, 3, 3, 3);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(100, 30);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            // 
            // pnlEspaco
            // 
            this.pnlEspaco.Dock = DockStyle.Right;
            this.pnlEspaco.Location = new Point(674, 5);
            this.pnlEspaco.Margin = new Padding(3, 3, 3, 3);
            this.pnlEspaco.Name = "pnlEspaco";
            this.pnlEspaco.Size = new Size(5, 30);
            this.pnlEspaco.TabIndex = 2;
            // 
            // btnSelecaoNormal
            // 
            this.btnSelecaoNormal.Dock = DockStyle.Right;
            this.btnSelecaoNormal.Image = Resources.confirmar;
            this.btnSelecaoNormal.Location = new Point(679, 5);
            this.btnSelecaoNormal.Margin = new Padding(3, 3, 3, 3);
            this.btnSelecaoNormal.Name = "btnSelecaoNormal";
            this.btnSelecaoNormal.Size = new Size(100, 30);
            this.btnSelecaoNormal.TabIndex = 3;
            this.btnSelecaoNormal.Text = "Selecionar";
            this.btnSelecaoNormal.Click += new EventHandler(this.btnSelecaoNormal_Click);
            // 
            // pnlItens
            // 
            this.pnlItens.Controls.Add(this.gridControlItens);
            this.pnlItens.Dock = DockStyle.Bottom;
            this.pnlItens.Location = new Point(0, 321);
            this.pnlItens.Margin = new Padding(3, 3, 3, 3);
            this.pnlItens.Name = "pnlItens";
            this.pnlItens.Size = new Size(784, 200);
            this.pnlItens.TabIndex = 2;
            // 
            // gridControlItens
            // 
            this.gridControlItens.Dock = DockStyle.Fill;
            this.gridControlItens.EmbeddedNavigator.Margin = new Padding(3, 3, 3, 3);
            this.gridControlItens.Location = new Point(0, 0);
            this.gridControlItens.MainView = this.gridViewItens;
            this.gridControlItens.Margin = new Padding(3, 3, 3, 3);
            this.gridControlItens.Name = "gridControlItens";
            this.gridControlItens.Size = new Size(784, 200);
            this.gridControlItens.TabIndex = 0;
            this.gridControlItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItens});
            // 
            // gridViewItens
            // 
            this.gridViewItens.Columns.AddRange(new GridColumn[] {
            this.colItensIDVenda,
            this.colItensNome,
            this.colItensData,
            this.colItensEntrega,
            this.colItensStatus,
            this.colItensValorTotal,
            this.colItensValorPago});
            this.gridViewItens.GridControl = this.gridControlItens;
            this.gridViewItens.Name = "gridViewItens";
            this.gridViewItens.OptionsView.ShowGroupPanel = false;
            // 
            // colItensIDVenda
            // 
            this.colItensIDVenda.Caption = "Código";
            this.colItensIDVenda.FieldName = "IDVenda";
            this.colItensIDVenda.Name = "colItensIDVenda";
            this.colItensIDVenda.OptionsColumn.AllowEdit = false;
            this.colItensIDVenda.VisibleIndex = 0;
            // 
            // colItensNome
            // 
            this.colItensNome.Caption = "Cliente";
            this.colItensNome.FieldName = "Nome";
            this.colItensNome.Name = "colItensNome";
            this.colItensNome.OptionsColumn.AllowEdit = false;
            this.colItensNome.VisibleIndex = 1;
            // 
            // colItensData
            // 
            this.colItensData.Caption = "Data";
            this.colItensData.FieldName = "Data";
            this.colItensData.Name = "colItensData";
            this.colItensData.OptionsColumn.AllowEdit = false;
            this.colItensData.VisibleIndex = 2;
            // 
            // colItensEntrega
            // 
            this.colItensEntrega.Caption = "Entrega";
            this.colItensEntrega.FieldName = "Entrega";
            this.colItensEntrega.Name = "colItensEntrega";
            this.colItensEntrega.OptionsColumn.AllowEdit = false;
            this.colItensEntrega.VisibleIndex = 3;
            // 
            // colItensStatus
            // 
            this.colItensStatus.Caption = "Status";
            this.colItensStatus.FieldName = "Status";
            this.colItensStatus.Name = "colItensStatus";
            this.colItensStatus.OptionsColumn.AllowEdit = false;
            this.colItensStatus.VisibleIndex = 4;
            // 
            // colItensValorTotal
            // 
            this.colItensValorTotal.Caption = "Valor Total";
            this.colItensValorTotal.FieldName = "valorTotal";
            this.colItensValorTotal.Name = "colItensValorTotal";
            this.colItensValorTotal.OptionsColumn.AllowEdit = false;
            this.colItensValorTotal.VisibleIndex = 5;
            // 
            // colItensValorPago
            // 
            this.colItensValorPago.Caption = "Valor Pago";
            this.colItensValorPago.FieldName = "valorPago";
            this.colItensValorPago.Name = "colItensValorPago";
            this.colItensValorPago.OptionsColumn.AllowEdit = false;
            this.colItensValorPago.VisibleIndex = 6;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.gridControlPrincipal);
            this.pnlPrincipal.Dock = DockStyle.Fill;
            this.pnlPrincipal.Location = new Point(0, 40);
            this.pnlPrincipal.Margin = new Padding(3, 3, 3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new Size(784, 281);
            this.pnlPrincipal.TabIndex = 1;
            // 
            // gridControlPrincipal
            // 
            this.gridControlPrincipal.Dock = DockStyle.Fill;
            this.gridControlPrincipal.EmbeddedNavigator.Margin = new Padding(3, 3, 3, 3);
            this.gridControlPrincipal.Location = new Point(0, 0);
            this.gridControlPrincipal.MainView = this.gridViewPrincipal;
            this.gridControlPrincipal.Margin = new Padding(3, 3, 3, 3);
            this.gridControlPrincipal.Name = "gridControlPrincipal";
            this.gridControlPrincipal.Size = new Size(784, 281);
            this.gridControlPrincipal.TabIndex = 0;
            this.gridControlPrincipal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPrincipal});
            this.gridControlPrincipal.KeyDown += new KeyEventHandler(this.gridControlPrincipal_KeyDown);
            // 
            // gridViewPrincipal
            // 
            this.gridViewPrincipal.Columns.AddRange(new GridColumn[] {
            this.colidVenda,
            this.colNome,
            this.colData,
            this.colEntrega,
            this.colStatus,
            this.colValorTotal,
            this.colValorPago});
            this.gridViewPrincipal.GridControl = this.gridControlPrincipal;
            this.gridViewPrincipal.Name = "gridViewPrincipal";
            this.gridViewPrincipal.OptionsBehavior.Editable = false;
            this.gridViewPrincipal.OptionsBehavior.ReadOnly = true;
            this.gridViewPrincipal.OptionsView.ShowGroupPanel = false;
            // 
            // colidVenda
            // 
            this.colidVenda.Caption = "Venda";
            this.colidVenda.FieldName = "IDVenda";
            this.colidVenda.Name = "colidVenda";
            this.colidVenda.OptionsColumn.AllowEdit = false;
            this.colidVenda.VisibleIndex = 0;
            // 
            // colNome
            // 
            this.colNome.Caption = "Cliente";
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.OptionsColumn.AllowEdit = false;
            this.colNome.VisibleIndex = 1;
            // 
            // colData
            // 
            this.colData.Caption = "Data";
            this.colData.FieldName = "Data";
            this.colData.Name = "colData";
            this.colData.OptionsColumn.AllowEdit = false;
            this.colData.VisibleIndex = 2;
            // 
            // colEntrega
            // 
            this.colEntrega.Caption = "Entrega";
            this.colEntrega.FieldName = "Entrega";
            this.colEntrega.Name = "colEntrega";
            this.colEntrega.OptionsColumn.AllowEdit = false;
            this.colEntrega.VisibleIndex = 3;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.VisibleIndex = 4;
            // 
            // colValorTotal
            // 
            this.colValorTotal.Caption = "Valor Total";
            this.colValorTotal.FieldName = "valorTotal";
            this.colValorTotal.Name = "colValorTotal";
            this.colValorTotal.OptionsColumn.AllowEdit = false;
            this.colValorTotal.VisibleIndex = 5;
            // 
            // colValorPago
            // 
            this.colValorPago.Caption = "Valor Pago";
            this.colValorPago.FieldName = "valorPago";
            this.colValorPago.Name = "colValorPago";
            this.colValorPago.OptionsColumn.AllowEdit = false;
            this.colValorPago.VisibleIndex = 6;
            // 
            // frmSelecaoVenda
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 561);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.pnlItens);
            this.Controls.Add(this.pnlBotoes);
            this.Controls.Add(this.pnlPesquisa);
            this.KeyPreview = true;
            this.Name = "frmSelecaoVenda";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Seleção de Vendas";
            this.WindowState = FormWindowState.Normal;
            this.KeyDown += new KeyEventHandler(this.frmSelecaoVenda_KeyDown);
            this.pnlPesquisa.ResumeLayout(false);
            this.pnlPesquisa.PerformLayout();
            this.pnlBotoes.ResumeLayout(false);
            this.pnlBotoes.PerformLayout();
            this.pnlItens.ResumeLayout(false);
            ((ISupportInitialize)(this.gridControlItens)).EndInit();
            ((ISupportInitialize)(this.gridViewItens)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            ((ISupportInitialize)(this.gridControlPrincipal)).EndInit();
            ((ISupportInitialize)(this.gridViewPrincipal)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
