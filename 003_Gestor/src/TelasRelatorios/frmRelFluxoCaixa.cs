/*
 * A report filter screen that, on each report run, turns the chosen period and an optional
 * checking account into SQL parameters. The constructor loads every ContaCorrente from the current
 * session into the binding source behind the account lookup. GerarRelatorio clears Parametros,
 * adds both period ends, adds the account id if one is picked, then calls HabilitarVisualizacao.
 * Errors are shown through Mensagem.Erro and rethrown.
 */
using System;
using System.ComponentModel;
using Gestor.Modelos;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Gestor.TelasRelatorios
{
    public class frmRelFluxoCaixa : frmGerarRelatorio
    {
        /// <summary>
        /// Dates are passed as eight-digit year-month-day text rather than as date values.
        /// </summary>
        private const string FormatoDataParametro = "yyyyMMdd";

        public frmRelFluxoCaixa()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the binding source and sets its
            // DataSource to only the ContaCorrente type.
            contaCorrenteBindingSource.DataSource = Sessao.CurrentHibernateSession.CreateCriteria<ContaCorrente>().List<ContaCorrente>();
        }
        
        
        private void frmRelAgendamentos_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception erro)
            {
                Mensagem.Erro(erro, this); 
                throw;
            }
        }

        public override void GerarRelatorio()
        {
            try
            {
                //adicionar os parâmetros na lista que será enviada para a tela de visualização
                Parametros.Clear();
                var inicio = filtroPeriodo1.Inicio;
                Parametros.Add("@inicioVencimento".ParametroSql(inicio.ToString(FormatoDataParametro)));
                var fim = filtroPeriodo1.Fim;
                Parametros.Add("@fimVencimento".ParametroSql(fim.ToString(FormatoDataParametro)));

                // EditValue starts as an empty string, so @ContaBancaria is added only once the
                // user picks an account.
                if (searchLookUpEdit1.EditValue is ContaCorrente)
                {
                    var contaCorrente = searchLookUpEdit1.EditValue as ContaCorrente;
                    Parametros.Add("@ContaBancaria".ParametroSql(contaCorrente.Id));
                }
      
                // Comes last so the parameter list is complete before viewing is enabled.
                HabilitarVisualizacao();
            }
            catch (Exception erro)
            {
                Mensagem.Erro(erro, this);
                throw;
            }
          
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    components?.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception erro)
            {
                Mensagem.Erro(erro, this, disposing);
                throw;
            }
          
        }

        #region Windows Form Designer generated code


        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            filtroPeriodo1 = new Gestor.Controles.FiltroPeriodo();
            searchLookUpEdit1 = new DevExpress.XtraEditors.SearchLookUpEdit();
            resultGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            filterGroup = new DevExpress.XtraEditors.GroupControl();
            contaCorrenteBindingSource = new System.Windows.Forms.BindingSource(components);
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)contaCorrenteBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)resultGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)filterGroup).BeginInit();
            filterGroup.SuspendLayout();
            SuspendLayout();
            // 
            // filtroPeriodo1
            // 
            filtroPeriodo1.Location = new System.Drawing.Point(3, 30);
            filtroPeriodo1.Name = "filtroPeriodo1";
            filtroPeriodo1.Size = new System.Drawing.Size(352, 25);
            filtroPeriodo1.TabIndex = 1;
            // 
            // searchLookUpEdit1
            // 
            searchLookUpEdit1.EditValue = "";
            searchLookUpEdit1.Location = new System.Drawing.Point(0, 32);
            searchLookUpEdit1.Name = "searchLookUpEdit1";
            searchLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            searchLookUpEdit1.Properties.DataSource = contaCorrenteBindingSource;
            searchLookUpEdit1.Properties.DisplayMember = "Numero";
            searchLookUpEdit1.Properties.ValueMember = "";
            searchLookUpEdit1.Properties.View = resultGrid;
            searchLookUpEdit1.Size = new System.Drawing.Size(355, 22);
            searchLookUpEdit1.TabIndex = 3;
            // 
            // resultGrid
            // 
            resultGrid.Columns.AddRange(new GridColumn[] { gridColumn9 });
            resultGrid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            resultGrid.Name = "gridView2";
            resultGrid.OptionsSelection.InvertSelection = true;
            resultGrid.OptionsView.ShowGroupPanel = false;
            // 
            // filterGroup
            // 
            filterGroup.Controls.Add(searchLookUpEdit1);
            filterGroup.Location = new System.Drawing.Point(5, 63);
            filterGroup.Name = "groupControl3";
            filterGroup.Size = new System.Drawing.Size(358, 59);
            filterGroup.TabIndex = 5;
            filterGroup.Text = "Conta Corrente";
            // 
            // contaCorrenteBindingSource
            // 
            contaCorrenteBindingSource.DataSource = typeof(Gestor.Modelos.ContaCorrente);
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "Número";
            gridColumn9.FieldName = "Numero";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 0;
            // 
            // frmRelFluxoCaixa
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            ClientSize = new System.Drawing.Size(1354, 758);
            Controls.Add(filterGroup);
            Controls.Add(filtroPeriodo1);
            Name = "frmRelFluxoCaixa";
            Load += frmRelAgendamentos_Load;
            Controls.SetChildIndex(filtroPeriodo1, 0);
            Controls.SetChildIndex(filterGroup, 0);
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)contaCorrenteBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)resultGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)filterGroup).EndInit();
            filterGroup.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion

        private IContainer components;

        private Controles.FiltroPeriodo filtroPeriodo1;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView resultGrid;
        private DevExpress.XtraEditors.GroupControl filterGroup;
        private System.Windows.Forms.BindingSource contaCorrenteBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
    }
}
