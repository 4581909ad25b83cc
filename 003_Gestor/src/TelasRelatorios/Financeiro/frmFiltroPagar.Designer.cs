using System;

namespace Gestor.TelasRelatorios.Financeiro
{
    partial class frmFiltroPagar
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// COnstrutor da tela
        /// </summary>
        public frmFiltroPagar()
        {
            InicializarComponent();
        }

        void cboEmp_EditValueChanged(object sender, EventArgs e)
        {
            if (!CancelarEventoComboFilial())
            {
                var tl = cboEmp.GetSelectedDataRow() as TipoLiquidacao;
            }
        }

        /// <summary>
        /// Método utilizado para liberar componentes e campos.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Método utilizado para inicilaizar os componentes da tela
        /// </summary>
        private void InicializarComponent()
        {
            this.SuspendLayout();

            // frmFiltroReceber
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(530, 390);
            this.Name = "frmFiltroReceber";

            cboEmp.EditValueChanged += new System.EventHandler(cboEmp_EditValueChanged);

            chkVisAnalitico.Visible = true;
            /// Status Financeiro do Contas a Pagar não invoca o PDVS Finalizado. Os pagamentos são gerados para itens que são pagamentos em conjunto 
            /// são dividos em outro registros o que faz o valor não ser  compatível com a listagem de contaas pagar e não concilia com o relatório 
            /// do fechamento de caixa
            chkSomentePDVFinalizado.Visible = false;

            ckbListarCanceladas.Visible = chkSomentePDVFinalizado.Visible = false;

            ckbOutra.Visible = true;
            this.ckbOutra.Location = new System.Drawing.Point(3, 127);

            cboEmp.Size = new System.Drawing.Size(240, 21);
            cboEmp.Properties.DropDownRows = 20;

            tlbEtiquetasArq.Visible = false;

            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
