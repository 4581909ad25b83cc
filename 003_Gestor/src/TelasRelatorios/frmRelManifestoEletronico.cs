/*
 * Builds report parameters from a period filter: the start and end dates are cut to midnight,
 * formatted with the same pattern and appended to the inherited Parametros list under separate
 * prefixes, and then ExibirRelatorio shows the report.
 */
using System;
using System.Collections.Generic;
using Singletons;

namespace Gestor.TelasRelatorios
{
    public partial class frmRelManifestoEletronico : frmGerarRelatorio
    {
        public frmRelManifestoEletronico()
        {
            InitializeComponent();
        }

        public override void GerarRelatorio()
        {
            DateTime data;

            List<string> parametros = Parametros;
            string parametroInicial = StringTable.GetString(192301);
            data = filtroPeriodo.DataInicial;
            // Date drops the time of day, so the parameter holds only the calendar day.
            data = data.Date;
            parametros.Add(string.Concat(parametroInicial, data.ToString(StringTable.GetString(192334))));

            List<string> parametrosFinal = Parametros;
            string parametroFinal = StringTable.GetString(192355);
            data = filtroPeriodo.DataFinal;
            data = data.Date;
            parametrosFinal.Add(string.Concat(parametroFinal, data.ToString(StringTable.GetString(192334))));

            ExibirRelatorio();
        }

        private void frmRelManifestoEletronico_Load(object sender, EventArgs e)
        {
            // Load runs after InitializeComponent, so this index replaces the one the designer
            // set.
            filtroPeriodo.IndicePeriodo = IntConstants.GetIndex(243784);
        }
    }
}
