/*
 * Shows one bank remittance of boletos in a form. The remittance passed to the constructor becomes
 * the binding source's data, and on Load its boletos are fetched from the financial controller by
 * the remittance Id and shown in the grid. Two buttons write text files. Salvar writes the
 * remittance's stored file text as it is. Exportar first asks for confirmation, has the controller
 * generate a formatted remittance, and saves that under the generated file name.
 */
using Gestor.Classes;
using Gestor.Controllers.Financeiro;
using Gestor.Models.Financeiro;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Gestor.Views.Financeiro
{
    public class frmRemessaBancariaDados : Core.JanelaSemDados
    {
        /// <summary>
        /// Set once in the constructor; its Id drives the grid query and its ArquivoRemessa text is
        /// what Salvar writes.
        /// </summary>
        private RemessaBoleto remessa;
        private IContainer components;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.GridControl boletoRemessaGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView boletoRemessaGridView;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private BindingSource remessaBindingSource;
        private DevExpress.XtraEditors.SimpleButton btnExportar;
        private FinanceiroController financeiroController = new FinanceiroController();

        public frmRemessaBancariaDados(RemessaBoleto remessa)
        {
            InitializeComponent();
            this.remessa = remessa;
            // Replaces the design-time type set in InitializeComponent with this instance, so
            // anything bound to remessaBindingSource reads this remittance.
            remessaBindingSource.DataSource = remessa;
        }

        private void CarregarBoletos()
        {
            // The grid shows whatever list the controller returns for this Id.
            boletoRemessaGrid.DataSource = financeiroController.ListarBoletosPorRemessa(remessa.Id);
        }

        private void frmRemessaBancariaDados_Load(object sender, EventArgs e)
        {
            CarregarBoletos();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {

            using (var arquivo = new SaveFileDialog())
            {
                if (arquivo.ShowDialog() == DialogResult.OK)
                {
                    // Writes the stored text without regenerating it; a cancelled dialog writes
                    // nothing.
                    Utils.Global.ReadWriteTxtFile(arquivo.FileName, remessa.ArquivoRemessa);
                }
            }

        }

        private void btnExportar_Click(object sender, EventArgs e)
        {

            // Only Yes proceeds; No and Cancel both leave without generating anything.
            if (MessageBox.Show("Deseja realmente exportar a remessa em arquivo texto?", "Pergunta!", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Generation runs before the save dialog opens, so it happens even if the user
                // then cancels saving.
                var response = financeiroController.GerarRemessa(remessa);
                using (var SaveFileDialog = new SaveFileDialog())
                {
                    SaveFileDialog.Filter = "Arquivo REM (CNAB Bradesco) Itaú (*.REM)|*.REM";
                    // Suggests the generated name; the filter lists only .REM files.
                    SaveFileDialog.FileName = response.NomeArquivo;

                    if (SaveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        Utils.Global.ReadWriteTxtFile(SaveFileDialog.FileName, response.RemessaFormatada);
                        // Reached only after the file has been written.
                        LoadRemessa.showDialog("Remessa gerada com sucesso", null, null);
                    }
                }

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
        /// Wires the Click handlers of btnSalvar and btnExportar and the form's Load handler.
        /// BeginInit/EndInit bracket the binding source and grid setup.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            label1 = new Label();
            label2 = new Label();
            remessaBindingSource = new BindingSource(components);
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            label8 = new Label();
            btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            boletoRemessaGrid = new DevExpress.XtraGrid.GridControl();
            boletoRemessaGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            btnFechar = new DevExpress.XtraEditors.SimpleButton();
            btnExportar = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)remessaBindingSource).BeginInit();
            ((ISupportInitialize)boletoRemessaGrid).BeginInit();
            ((ISupportInitialize)boletoRemessaGridView).BeginInit();
            SuspendLayout();

            remessaBindingSource.DataSource = typeof(RemessaBoleto);

            btnSalvar.Click += new EventHandler(btnSalvar_Click);

            boletoRemessaGrid.MainView = boletoRemessaGridView;
            boletoRemessaGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                boletoRemessaGridView});

            boletoRemessaGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                gridColumn1,
                gridColumn2,
                gridColumn3,
                gridColumn4});
            boletoRemessaGridView.GridControl = boletoRemessaGrid;

            btnExportar.Click += new EventHandler(btnExportar_Click);

            Controls.Add(btnExportar);
            Controls.Add(btnFechar);
            Controls.Add(boletoRemessaGrid);
            Controls.Add(simpleButton1);
            Controls.Add(btnSalvar);
            Controls.Add(label7);
            Controls.Add(label8);
            Controls.Add(label5);
            Controls.Add(label6);
            Controls.Add(label3);
            Controls.Add(label4);
            Controls.Add(label2);
            Controls.Add(label1);
            Load += new EventHandler(frmRemessaBancariaDados_Load);
            ((ISupportInitialize)remessaBindingSource).EndInit();
            ((ISupportInitialize)boletoRemessaGrid).EndInit();
            ((ISupportInitialize)boletoRemessaGridView).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

    }

}
