/*
 * Fills a report filter form and turns its choices into report parameters. On load it reads the
 * distinct recipients and one supplier name per recipient from the MANIFESTACAO table, binds them
 * to the supplier lookup and checks every status. GerarRelatorio then adds name-prefixed entries
 * for event type, period, supplier, recipient type and statuses to Parametros, adds a grouping
 * expression to Agrupamentos and collects display labels in Colunas before calling
 * ExibirRelatorio.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using DevExpress.Utils;
using NHibernate;

namespace Gestor.TelasRelatorios
{
    public partial class frmRelNotaFiscalManifestadas : frmGerarRelatorio
    {
        public frmRelNotaFiscalManifestadas()
        {
            InitializeComponent();
        }

        private void frmRelNotaFiscalManifestadas_Load(object sender, EventArgs e)
        {
            IList<Modelos.Correntista> fornecedores = new List<Modelos.Correntista>();

            // The two queries are read as parallel lists: both are in recipient order and the
            // names query gives one name per non-null recipient, so the supplier name at
            // position i belongs to the i-th non-null recipient value.
            IList<string> cnpjscpfs = Sessao.CreateSQLQuery("SELECT DISTINCT DESTINATARIO FROM MANIFESTACAO ORDER BY DESTINATARIO").List<string>();
            IList<string> NoNames = Sessao.CreateSQLQuery("SELECT MAX(NOMEFORNECEDOR) FROM MANIFESTACAO WHERE DESTINATARIO IS NOT NULL GROUP BY DESTINATARIO ORDER BY DESTINATARIO").List<string>();

            int i = 0;
            foreach (string cnpjcpf in cnpjscpfs)
            {
                // A null recipient is skipped without advancing i; for recipients null, A, B, A
                // takes NoNames[0] and B takes NoNames[1].
                if (cnpjcpf != null)
                {
                    Modelos.Correntista correntista = new Modelos.Correntista();
                    correntista.CPF_CNPJ = cnpjcpf;
                    correntista.RazaoSocial = NoNames[i];
                    fornecedores.Add(correntista);
                    i += 1;
                }
            }

            this.customerBindingSource.DataSource = fornecedores;
            // Every status starts checked, so the pStatus parameter covers all of them unless the
            // user unchecks some.
            this.chkListBoxControl.CheckAll();
        }

        public override void GerarRelatorio()
        {
            // Parametros is cleared so a second run does not carry over entries from the first.
            Parametros.Clear();

            List<string> Colunas = new List<string>();
            string TipoDeManifestacao = string.Empty;

            // Index 0 maps to 210200 and index 1 to 210210; any other index leaves the code empty.
            switch (cboEvento.SelectedIndex)
            {
                case 0:
                    TipoDeManifestacao = "210200";
                    break;
                case 1:
                    TipoDeManifestacao = "210210";
                    break;
            }

            // The parameter carries the 1-based index (index 0 gives TipoDeManifestacao1), while
            // the label carries the event code.
            Parametros.Add("TipoDeManifestacao" + (cboEvento.SelectedIndex + 1));
            Colunas.Add("TipoDeManifestacao" + TipoDeManifestacao);

            Parametros.Add("pInicio" + this.filtroPeriodo.DataInicial.ToString("yyyy-MM-dd"));
            Parametros.Add("pFinal" + this.filtroPeriodo.DataFinal.ToString("yyyy-MM-dd"));
            Colunas.Add("Período:" + this.filtroPeriodo.DataInicial.ToString(" dd/MM/yyyy") + this.filtroPeriodo.DataFinal.ToString(" dd/MM/yyyy"));

            // Only a selected Correntista adds the supplier filter; the parameter uses Nome and
            // the label uses RazaoSocial.
            if (this.chkBoxControl.EditValue is Gestor.Modelos.Correntista)
            {
                Gestor.Modelos.Correntista fornecedor = this.chkBoxControl.EditValue as Gestor.Modelos.Correntista;
                Parametros.Add("pNomeFornecedor" + fornecedor.Nome);
                Colunas.Add("pNomeFornecedor" + fornecedor.RazaoSocial);
            }

            // Index 0 is the blank item, so only choices 1 to 3 add a recipient-type filter and a
            // grouping expression.
            if (this.cboCnpjDest.SelectedIndex > 0)
            {
                Parametros.Add("TipoDestinatario" + this.cboCnpjDest.SelectedIndex);
                Colunas.Add("TipoDestinatario" + this.cboCnpjDest.Text);

                switch (this.cboCnpjDest.SelectedIndex)
                {
                    case 1:
                        // Choice 1 reads two characters starting at position 53 of DESTINATARIO;
                        // choices 2 and 3 read one.
                        Agrupamentos.Add("SUBSTRING(DESTINATARIO, 53, 2) AS TIPO");
                        break;
                    case 2:
                        Agrupamentos.Add("SUBSTRING(DESTINATARIO, 53, 1) AS TIPO");
                        break;
                    case 3:
                        Agrupamentos.Add("SUBSTRING(DESTINATARIO, 53, 1) AS TIPO");
                        break;
                }
            }
            else
            {
                // With no type chosen, the parameter is sent as 0 and an empty grouping entry is
                // added.
                Parametros.Add("TipoDestinatario" + 0);
                Agrupamentos.Add("");
            }

            Parametros.Add("pStatus" + this.chkListBoxControl.Properties.GetCheckedItems());
            Colunas.Add("pStatus" + this.chkListBoxControl.Properties.GetCheckedItems());

            // All labels go into one pColunas parameter, joined by that literal separator string.
            Parametros.Add("pColunas" + string.Join("!@#$%¨&*((*&¨%$#¨", Colunas));

            ExibirRelatorio();
        }
    }
}
