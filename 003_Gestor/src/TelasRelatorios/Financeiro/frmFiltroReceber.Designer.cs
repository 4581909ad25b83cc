using System;

namespace Gestor.TelasRelatorios.Financeiro
{
    partial class frmFiltroReceber
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// COnstrutor da tela
        /// </summary>
        public frmFiltroReceber()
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

        private void InicializarComponent()
        {
            this.SuspendLayout();

            // frmFiltroReceber
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(530, 390);
            this.Name = "frmFiltroReceber";

            cboEmp.EditValueChanged += new System.EventHandler(cboEmp_EditValueChanged);

            cboEmp.Size = new System.Drawing.Size(240, 21);
            cboEmp.Properties.DropDownRows = 20;

            tlbEtiquetasArq.Visible = false;

            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
