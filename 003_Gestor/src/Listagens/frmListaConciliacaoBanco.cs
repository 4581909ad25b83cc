/*
 * Lists bank reconciliations in a read-only grid, opens them for viewing, and imports new ones
 * from a file. CarregarRegistros queries rows of the type held in NomeTabela through Dapper.
 * Editar loads the focused row's items before opening the detail dialog. The Importar button runs
 * btnIncluir_ItemClick, which builds a reconciliation from the chosen file and then refreshes the
 * list.
 */
namespace Gestor.Listagens
{
    using Controllers.Financeiro;
    using Dapper;
    using Models.Financeiro;
    using System;
    using System.Linq;

    public class frmListaConciliacaoBanco : Views.Core.ListaPadrao
    {
        private readonly FinanceiroController financeiroController;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarLargeButtonItem btnImportar;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colBanco;
        private DevExpress.XtraGrid.Columns.GridColumn colDataInicial;
        private DevExpress.XtraGrid.Columns.GridColumn colDataFinal;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;

        public frmListaConciliacaoBanco()
        {
            this.financeiroController = new FinanceiroController();
            
            InitializeComponent();
            // Set after InitializeComponent; CarregarRegistros builds its query from this type, so
            // it must be set before any load.
            this.NomeTabela = typeof(ConciliacaoBanco);
        }

        public override void Editar()
        {
            var obj = gvRegistros.GetFocusedRow() as ConciliacaoBanco;            

            // With no focused row, or a row of another type, the as cast yields null and nothing
            // opens.
            if (obj != null)
            {
                // Dapper reads @IdConciliacaoBanco from the matching property of obj, so only the
                // focused record's items are loaded.
                obj.Items = this.financeiroController.GetAll<ConciliacaoBancoItem>("WHERE IdConciliacaoBanco = @IdConciliacaoBanco", obj).ToList();

                using (var form = new Views.Financeiro.frmConciliacaoBancoDados(obj))
                    form.ShowDialog();
            }
        }

        private void btnIncluir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (var open = new System.Windows.Forms.OpenFileDialog())
                {
                    if (open.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        using (var view = new Views.Financeiro.frmConciliacaoBancoDados(this.financeiroController.ObterPorArquivo(open.FileName)))
                        {
                            view.ShowDialog();
                            // Refreshes the list after the dialog closes, whatever its result.
                            this.btnAtualizar.PerformClick();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Helpers.MsgBox.mstrMensagem("Ocorreu um erro: ", ex.Message);
            }
        }

        public override System.Collections.IList CarregarRegistros()
        {
            var sql = Dapper.Contrib.Extensions.SqlBuilderExtensions.Build(this.NomeTabela, null, "*");
            // The custom filter text is appended directly after the built SELECT and becomes part
            // of the query.
            var param = $"{sql}{this.filtrosPersonalizados}";            
            return Dapper.SqlMapper.Query<Models.Financeiro.ConciliacaoBanco>
                    (this.GetMySqlConnection(), param, null, null, true, null, null).ToList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null)) { this.components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaConciliacaoBanco));
            this.btnImportar = new DevExpress.XtraBars.BarLargeButtonItem();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBanco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridRegistros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRegistros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Size = new System.Drawing.Size(1000, 45);
            // 
            // gridRegistros
            // 
            this.gridRegistros.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridRegistros.Location = new System.Drawing.Point(0, 83);
            this.gridRegistros.Size = new System.Drawing.Size(1000, 400);
            // 
            // gvRegistros
            // 
            this.gvRegistros.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colBanco,
            this.colDataInicial,
            this.colDataFinal,
            this.colDescricao});
            this.gvRegistros.DetailHeight = 284;
            this.gvRegistros.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvRegistros.OptionsBehavior.Editable = false;
            this.gvRegistros.OptionsBehavior.ReadOnly = true;
            this.gvRegistros.OptionsLayout.Columns.StoreAllOptions = true;
            this.gvRegistros.OptionsLayout.Columns.StoreAppearance = true;
            this.gvRegistros.OptionsLayout.StoreAllOptions = true;
            this.gvRegistros.OptionsLayout.StoreAppearance = true;
            this.gvRegistros.OptionsLayout.StoreDataSettings = true;
            this.gvRegistros.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // barManager1
            // 
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnImportar});
            this.barManager1.MaxItemId = 11;
            // 
            // bar2
            // 
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImportar)});
            // 
            // btnIncluir
            // 
            this.btnIncluir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluir.ImageOptions.Image")));
            this.btnIncluir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnEditar
            // 
            this.btnEditar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEditar.ImageOptions.Image")));
            this.btnEditar.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // 
            // btnExcluir
            // 
            this.btnExcluir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluir.ImageOptions.Image")));
            this.btnExcluir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnImportar
            // 
            this.btnImportar.Caption = "Importar";
            this.btnImportar.Id = 10;
            this.btnImportar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnImportar.ImageOptions.SvgImage")));
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIncluir_ItemClick);
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "IdConciliacaoBanco";
            this.colCodigo.MinWidth = 25;
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 94;
            // 
            // colBanco
            // 
            this.colBanco.Caption = "Banco";
            this.colBanco.FieldName = "Banco";
            this.colBanco.MinWidth = 25;
            this.colBanco.Name = "colBanco";
            this.colBanco.Visible = true;
            this.colBanco.VisibleIndex = 1;
            this.colBanco.Width = 200;
            // 
            // colDataInicial
            // 
            this.colDataInicial.Caption = "Data Inicial";
            this.colDataInicial.FieldName = "DataInicial";
            this.colDataInicial.MinWidth = 25;
            this.colDataInicial.Name = "colDataInicial";
            this.colDataInicial.Visible = true;
            this.colDataInicial.VisibleIndex = 2;
            this.colDataInicial.Width = 120;
            // 
            // colDataFinal
            // 
            this.colDataFinal.Caption = "Data Final";
            this.colDataFinal.FieldName = "DataFinal";
            this.colDataFinal.MinWidth = 25;
            this.colDataFinal.Name = "colDataFinal";
            this.colDataFinal.Visible = true;
            this.colDataFinal.VisibleIndex = 3;
            this.colDataFinal.Width = 120;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.MinWidth = 25;
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 4;
            this.colDescricao.Width = 300;
            // 
            // frmListaConciliacaoBanco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.ClientSize = new System.Drawing.Size(1000, 505);
            this.Name = "frmListaConciliacaoBanco";
            this.Text = "Conciliação Bancária";
            ((System.ComponentModel.ISupportInitialize)(this.gridRegistros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRegistros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
