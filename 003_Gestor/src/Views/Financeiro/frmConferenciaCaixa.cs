/*
 * Shows a fixed dialog listing titles for a cash check tied to one movement id. On load, every
 * Titulo whose DataCaixa is null becomes a MovimentoTitulo and is appended to the list bound to
 * the grid, so the caller must assign ListaTitulos before the form loads. The form closes with
 * Cancel, or with Retry once the user confirms removing all items; the caller acts on which result
 * it gets.
 */
using Gestor.Controllers.Core;
using Gestor.Models.Financeiro;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor.Views.Financeiro
{
    public class frmConferenciaCaixa : Core.JanelaSemDados
    {
        /// <summary>
        /// Copied into the MovimentoId of every row built on load.
        /// </summary>
        private int _movimentoId;
        private IContainer components = null;
        private LabelControl labelControl1;
        private GridControl gridControl;
        private GridView gridView1;
        private GridColumn colPago;
        private GridColumn colValor;
        private SimpleButton btnLimpar;
        private SimpleButton btnCancelar;
        private CRUDController _crudController = new CRUDController();

        public frmConferenciaCaixa(int movimentoId)
        {
            InitializeComponent();
            _movimentoId = movimentoId;
        }


        /// <summary>
        /// The getter returns null when the grid source is not a List&lt;MovimentoTitulo&gt;, and
        /// Load adds rows through this getter.
        /// </summary>
        public List<MovimentoTitulo> ListaTitulos { get { return gridControl.DataSource as List<MovimentoTitulo>; } set { gridControl.DataSource = value; } }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void frmConferenciaCaixa_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Each matching title adds one row carrying its description and total value.
            var titulos = _crudController.GetAll<Titulo>($"WHERE DataCaixa IS NULL", null);

            foreach (var x in titulos)
            {

                var ListaTitulos = this.ListaTitulos;
                MovimentoTitulo item = new MovimentoTitulo();
                item.Descricao = x.Descricao;
                item.Valor = x.ValorTotal;
                item.MovimentoId = _movimentoId;

                ListaTitulos.Add(item);

            }
        }

        private void gridView1_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // Pago cannot be edited, so focus that lands on it moves to Valor.
            if (e.FocusedColumn == colPago)
            {
                gridView1.FocusedColumn = colValor;
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja realmente remover todos itens?", "Conferência de Caixa", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Setting the result closes the dialog; the rows themselves are left unchanged
                // here.
                DialogResult = DialogResult.Retry;
            }

        }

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

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmConferenciaCaixa));
            labelControl1 = new LabelControl();
            gridControl = new GridControl();
            gridView1 = new GridView();
            colPago = new GridColumn();
            colValor = new GridColumn();
            btnLimpar = new SimpleButton();
            btnCancelar = new SimpleButton();
            ((ISupportInitialize)gridControl).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl1.Location = new Point(12, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(460, 23);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Conferência de Caixa";
            // 
            // gridControl
            // 
            gridControl.Location = new Point(12, 41);
            gridControl.MainView = gridView1;
            gridControl.Name = "gridControl";
            gridControl.Size = new Size(460, 300);
            gridControl.TabIndex = 1;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView1});
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] {
            colPago,
            colValor});
            gridView1.GridControl = gridControl;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(gridView1_FocusedColumnChanged);
            // 
            // colPago
            // 
            colPago.Caption = "Pago";
            colPago.FieldName = "Pago";
            colPago.Name = "colPago";
            colPago.OptionsColumn.AllowEdit = false;
            colPago.OptionsColumn.ReadOnly = true;
            colPago.Visible = true;
            colPago.VisibleIndex = 0;
            colPago.Width = 300;
            // 
            // colValor
            // 
            colValor.Caption = "Valor";
            colValor.DisplayFormat.FormatString = "c2";
            colValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colValor.FieldName = "Valor";
            colValor.Name = "colValor";
            colValor.Visible = true;
            colValor.VisibleIndex = 1;
            colValor.Width = 140;
            // 
            // btnLimpar
            // 
            btnLimpar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnLimpar.ImageOptions.SvgImage");
            btnLimpar.Location = new Point(12, 350);
            btnLimpar.Name = "btnLimpar";
            btnLimpar.Size = new Size(100, 30);
            btnLimpar.TabIndex = 2;
            btnLimpar.Text = "Limpar";
            btnLimpar.Click += new EventHandler(btnLimpar_Click);
            // 
            // btnCancelar
            // 
            btnCancelar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnCancelar.ImageOptions.SvgImage");
            btnCancelar.Location = new Point(372, 350);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(100, 30);
            btnCancelar.TabIndex = 3;
            btnCancelar.Text = "Cancelar";
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            // 
            // frmConferenciaCaixa
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(484, 392);
            Controls.Add(btnLimpar);
            Controls.Add(btnCancelar);
            Controls.Add(gridControl);
            Controls.Add(labelControl1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmConferenciaCaixa";
            Text = "Conferência de Caixa";
            Load += new EventHandler(frmConferenciaCaixa_Load);
            Controls.SetChildIndex(labelControl1, 0);
            Controls.SetChildIndex(gridControl, 0);
            Controls.SetChildIndex(btnCancelar, 0);
            Controls.SetChildIndex(btnLimpar, 0);
            ((ISupportInitialize)gridControl).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
