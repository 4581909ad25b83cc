/*
 * Builds a report form that filters an account statement by one checking account and a date
 * period. The constructor fills the account lookup from a session query. GerarRelatorio then turns
 * the chosen account and period into "name=value" strings appended to Parametros before handing
 * off to the base form's report generation. Exceptions are logged with the method's state and
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Gestor.Controles;
using Gestor.Modelos;
using Singletons;

namespace Gestor.TelasRelatorios
{
    public class frmRelExtratoContaCorrente : frmGerarRelatorio
    {
        private IContainer components;
        private GroupControl filterGroup;
        private LookUpEdit lucContaCorrente;
        private FiltroPeriodo filtroPeriodo;
        private BindingSource contaCorrenteBindingSource;

        public frmRelExtratoContaCorrente() : base()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which creates the binding source; this list
            // replaces the type-only schema set there.
            contaCorrenteBindingSource.DataSource = InternalHolder010.OpenSession().CreateCriteria<ContaCorrente>().List<ContaCorrente>();
        }
        
        public override void GerarRelatorio()
        {
            ContaCorrente contaCorrente = null;
            DateTime dataInicial = DateTime.MinValue;
            DateTime translation = DateTime.MinValue;
            try
            {
                // The lookup yields the bound ContaCorrente object; no selection, or a row of
                // another type, becomes null and stops the report with a warning.
                contaCorrente = lucContaCorrente.GetSelectedDataRow() as ContaCorrente;
                if (contaCorrente == null)
                {
                    XtraMessageBox.Show("Selecione a conta corrente.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    lucContaCorrente.Focus();
                    return;
                }
                DateTime dataFinal;
                // The opening balance is dated the day before the period start: a start on the
                // 10th gives DataSaldoInicial on the 9th. With no start date it stays at
                // DateTime.MinValue.
                if (filtroPeriodo.DataInicial > DateTime.MinValue)
                {
                    dataFinal = filtroPeriodo.DataInicial;                
                    dataInicial = dataFinal.AddDays(-1);
                }
                Parametros.Add("Criterio=" + "[VGS].CodigoConta_int = " + contaCorrente.Id);            
                List<string> parametrosPeriodo = Parametros;
                string strDataInicial = "CriterioData=";
                translation = filtroPeriodo.DataInicial;
                // With no start date this still sends the minimum date, formatted as 0001-01-01.
                string date = translation.ToString("yyyy-MM-dd");
                parametrosPeriodo.Add(strDataInicial + date);
                List<string> periodoParametros = Parametros;
                string str1 = "DataEmissao=";
                translation = filtroPeriodo.DataFinal;
                // The end date is passed with a strict "<" against the following day, so emissions
                // dated on DataFinal itself fall inside the filter.
                date = "< " + translation.Date.AddDays(1).ToString("yyyy-MM-dd");
                periodoParametros.Add(str1 + date);
                Parametros.Add("DataSaldoInicial=" + dataInicial.ToString("yyyy-MM-dd"));
                base.GerarRelatorio();
            }
            catch (Exception exce)
            {
                // Logs the values gathered so far; translation holds whichever period date was
                // read last.
                ExceptionLogger.LogMethodError(exce, this, contaCorrente, dataInicial, translation);
                throw;
            }
        }

        private void frmFluxoCaixa_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception exce)
            {
                ExceptionLogger.LogEventError(exce, this, sender, e);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {                    
                    if (components != null)
                    {
                        // Disposing the container also disposes the binding source, which was
                        // created with it as its container.
                        components.Dispose();
                    }
                    
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, disposing);
                throw;
            }
        }

        private void InitializeComponent()
        {
            try
            {
                components = new Container();
                filterGroup = new GroupControl();
                lucContaCorrente = new LookUpEdit();
                contaCorrenteBindingSource = new BindingSource(components);
                filtroPeriodo = new FiltroPeriodo();
                ((ISupportInitialize)filterGroup).BeginInit();
                filterGroup.SuspendLayout();
                ((ISupportInitialize)lucContaCorrente.Properties).BeginInit();
                ((ISupportInitialize)contaCorrenteBindingSource).BeginInit();
                SuspendLayout();
                // 
                // filterGroup
                // 
                filterGroup.Controls.Add(lucContaCorrente);
                filterGroup.Location = new Point(12, 88);
                filterGroup.Name = "filterGroup";
                filterGroup.Size = new Size(360, 60);
                filterGroup.TabIndex = 1;
                filterGroup.Text = "Conta Corrente";
                // 
                // lucContaCorrente
                // 
                lucContaCorrente.Location = new Point(10, 28);
                lucContaCorrente.Name = "lucContaCorrente";
                lucContaCorrente.Properties.Buttons.AddRange(new EditorButton[] {
                    new EditorButton(ButtonPredefines.Combo)});
                lucContaCorrente.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                    new LookUpColumnInfo("Descricao", "Descrição")});
                lucContaCorrente.Properties.DataSource = contaCorrenteBindingSource;
                lucContaCorrente.Properties.DisplayMember = "Descricao";
                lucContaCorrente.Properties.ValueMember = "CodigoConta_int";
                lucContaCorrente.Size = new Size(340, 20);
                lucContaCorrente.TabIndex = 0;
                // 
                // contaCorrenteBindingSource
                // 
                contaCorrenteBindingSource.DataSource = typeof(ContaCorrente);
                // 
                // filtroPeriodo
                // 
                filtroPeriodo.Location = new Point(12, 12);
                filtroPeriodo.Name = "filtroPeriodo";
                filtroPeriodo.Size = new Size(360, 70);
                filtroPeriodo.TabIndex = 0;
                // 
                // frmRelExtratoContaCorrente
                // 
                AutoScaleDimensions = new SizeF(6F, 13F);
                ClientSize = new Size(384, 200);
                Controls.Add(filtroPeriodo);
                Controls.Add(filterGroup);
                Name = "frmRelExtratoContaCorrente";
                Load += new EventHandler(frmFluxoCaixa_Load);
                Controls.SetChildIndex(filterGroup, 0);
                Controls.SetChildIndex(filtroPeriodo, 0);
                ((ISupportInitialize)filterGroup).EndInit();
                filterGroup.ResumeLayout(false);
                ((ISupportInitialize)lucContaCorrente.Properties).EndInit();
                ((ISupportInitialize)contaCorrenteBindingSource).EndInit();
                ResumeLayout(false);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }
    }
}
