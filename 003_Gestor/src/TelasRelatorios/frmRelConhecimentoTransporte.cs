/*
 * Report form built on frmGerarRelatorio around a single FiltroPeriodo control. When a report is
 * generated, it adds the filter's start and end emission dates as labelled text to Parametros and
 * then calls LancarRelatorio with itself.
 */
using Gestor.Controles;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor.TelasRelatorios
{
    public class frmRelConhecimentoTransporte : frmGerarRelatorio
    {
        private System.ComponentModel.IContainer components;
        private FiltroPeriodo filtroPeriodo;
        public frmRelConhecimentoTransporte()
        {
            InitializeComponent();
        }
        public override void GerarRelatorio()
        {
            List<string> parametrosInicio = Parametros;
            var rotuloInicio = "Data Inicial emissão: ";
            System.DateTime data = filtroPeriodo.DataInicio;
            // Keeps only the date part, so the added text shows day/month/year with no time.
            data = data.Date;
            parametrosInicio.Add(rotuloInicio + data.ToString("dd/MM/yyyy"));
            var parametrosFim = Parametros;
            var rotuloFim = "Data Final emissão: ";
            data = filtroPeriodo.DataFim;
            data = data.Date;
            // The end date is added after the start date and formatted the same way.
            parametrosFim.Add(rotuloFim + data.ToString("dd/MM/yyyy"));
            // Runs only after both date entries are added, so the report receives them.
            LancarRelatorio(this);
        }
        private void frmRelConhecimentoTransporte_Load( object sender, System.EventArgs e)
        {
            // Sets Periodo to 0 again each time the form loads, the same value InitializeComponent
            // sets.
            filtroPeriodo.Periodo = 0;
        }
        protected override void Dispose( bool disposing)
        {
            if( disposing)
            {
                if( components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            filtroPeriodo = new FiltroPeriodo();
            SuspendLayout();
            filtroPeriodo.Periodo = 0;
            filtroPeriodo.Location = new System.Drawing.Point(3, 3);
            filtroPeriodo.Name = "Gestor.Cte.Dacte.Base.DaCte.BaseDaCte";
            filtroPeriodo.Size = new System.Drawing.Size(254, 50);
            filtroPeriodo.TabIndex = 0;
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(484, 562);
            Controls.Add(filtroPeriodo);
            Name = "frmRelConhecimentoTransporte";
            Text = "DaCte Range Documento";
            Load += new System.EventHandler(frmRelConhecimentoTransporte_Load);
            Controls.SetChildIndex(filtroPeriodo, 0);
            ResumeLayout(false);
        }
    }
}
