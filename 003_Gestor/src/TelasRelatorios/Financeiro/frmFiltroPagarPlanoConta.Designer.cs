using System;

namespace Gestor.TelasRelatorios.Financeiro
{
    partial class frmFiltroPagarPlanoConta
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        Controles.FiltroPeriodo periodo;

        /// <summary>
        /// Construtor
        /// </summary>
        public frmFiltroPagarPlanoConta()
        {
            InicializarComponent();
            periodo.ParametrosExtrasGestao = new string[] { "@pCodCCusto", "@pCodUnidNegocio", "@pCodPlanoConta" };
        }

        private void cboEmp_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Method used for setting Grids and Filters
        /// </summary>
        public override void GerarRelatorio()
        {
            DefinirPeriodo(this, periodo);
            DefinirCentroCusto(this);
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
            periodo = new Gestor.Controles.FiltroPeriodo();
            this.SuspendLayout();

            PosicoesParceiro.Visible = false;

            // 
            // periodo
            // 
            periodo.Dock = System.Windows.Forms.DockStyle.None;
            periodo.Location = new System.Drawing.Point(22, 13);
            periodo.Margin = new System.Windows.Forms.Padding(5);
            periodo.Name = "periodo";
            periodo.Size = new System.Drawing.Size(330, 22);
            periodo.TabIndex = 37;
            periodo.TelaChamada = this.Name;
            // 
            // lblCentro
            // 
            this.lblCentro.Location = new System.Drawing.Point(19, 0);
            // 
            // CentrosDeCusto
            // 
            this.CentrosDeCusto.Location = new System.Drawing.Point(22, 68);
            this.CentrosDeCusto.Size = new System.Drawing.Size(470, 149);
            // 
            // AutoScaleDimensions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            // 
            // ClientSize
            // 
            this.ClientSize = new System.Drawing.Size(530, 274);
            this.Controls.Add(periodo);
            this.Name = "frmFiltroPagarPlanoConta";
            this.Text = "Contas a Pagar por Classificação de Plano de Contas";
            cboEmp.EditValueChanged += new System.EventHandler(cboEmp_EditValueChanged);
            this.Controls.SetChildIndex(CentrosDeCusto, 0);
            this.Controls.SetChildIndex(lblCentro, 0);
            this.Controls.SetChildIndex(periodo, 0);
            this.ResumeLayout(false);
        }
    }
}
