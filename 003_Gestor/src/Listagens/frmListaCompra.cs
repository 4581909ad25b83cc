/*
 * Lists purchase records with their filters and an XML import action. The constructor sets up
 * status colours and the supplier and establishment lookups, and tells the base list which edit
 * form and model type to use. CarregarRegistros builds a SQL query from the filter controls and
 * runs it through Dapper. The Importar XML button opens an NF-e file, shows the import form and
 * saves the returned XML.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Gestor.Classes;
using Gestor.Controles;
using Gestor.Models.Estoque;
using Gestor.Models.Pessoas;
using Gestor.Models.Sistema;
using Gestor.Utilitarios;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Listagens {
    public partial class frmListaCompra : Gestor.Views.Core.ListaPadrao {
        private ConfiguracaoStatusGrid[] colunasStatusGrid;

        public frmListaCompra() {
            // Each entry pairs a status text shown in the grid's Status column with a back and
            // fore colour; the array is handed to FormataStatus at the end of the constructor.
            this.colunasStatusGrid = new ConfiguracaoStatusGrid[] {
                new("Cancelado", ColorTranslator.FromHtml("#D9534F"), Color.White, false),

                new("Importado NFe", ColorTranslator.FromHtml("#5CB85C"), Color.White, false)
            };

            InitializeComponent();
            // The base list gets the edit form and the model type here, so both must be set before
            // it opens records.
            base.tipoView = typeof(Gestor.Views.Estoque.frmCompra);
            base.colunaTipoModel = typeof(Compra);
            this.cmbEstabelecimento.AsLookup<Empresa>(Lookup.Empresa).PermitirLimpar(true);
            this.cmbFornecedor.AsLookup<Pessoa>(Lookup.Fornecedor);
            this.cmbFornecedor.MostrarDataSource(); // Alteração para mostrar o DataSource dentro da GridLookUpEdit;
            (gvRegistros).FormataStatus(grColunaStatus, this.colunasStatusGrid);
        }

        public override IList CarregarRegistros() {
            string tabelaSQL = typeof(Compra).TabelaSQL();
            string query = $"SELECT * FROM {tabelaSQL} WHERE Apagado = 0";

            FiltroSQL filtroPersonalizado = new();
            // This condition is always added. DATE() drops the time part, so a purchase registered
            // late on the final day still falls inside the period.
            filtroPersonalizado.AddTabelaCondicional("DATE(DataCadastro) BETWEEN @Data1 AND @Data2");

            // Text typed in Código filters on the supplier invoice series with a contains match;
            // typing 12 binds param1 as %12%.
            if (!this.txtCodigo.Text.IsNullOrEmpty()) {
                filtroPersonalizado
                    .AddTabelaCondicional("NumeroSerieNotaFiscalFornecedor LIKE @param1");
            }
            // This condition is added only when a supplier is chosen; the bound value is that
            // Pessoa's Id.
            if (cmbFornecedor.EditValue != null) {
                filtroPersonalizado
                    .AddTabelaCondicional("IdFornecedor = @Fornecedor");
            }

            // Convert.ToInt32 turns a null selection into 0, so with no establishment chosen
            // @Empresa = 0 holds and every company passes.
            filtroPersonalizado.AddTabelaCondicional("(@Empresa = 0 OR IdEmpresa = @Empresa)");
            //Adiciona a condição de status quando algum item estiver marcado;
            if (((IEnumerable<CheckedListBoxItem>)this.cbStatus.Properties.Items).Count(c => c.CheckState == CheckState.Checked) > 0) {
                // Statuses are read by position: Items[0] is Cancelado and Items[1] is Importado
                // NFe, so reordering the designer items changes which column each one filters.
                // With nothing checked, no status condition is added.
                FiltroSQL textFiltro = new();
                //Cancelado desmarcado: desconsidera as compras canceladas;
                if (cbStatus.Properties.Items[0].CheckState == CheckState.Unchecked) {
                    textFiltro.AddCondicional("(Cancelado IS NULL OR Cancelado = 0)");
                }
                //Importado NFe desmarcado: desconsidera as compras importadas;
                if (cbStatus.Properties.Items[1].CheckState == CheckState.Unchecked) {
                    textFiltro.AddCondicional("(CompraDevolucao IS NULL OR CompraDevolucao = 0)");
                }
                filtroPersonalizado.AddTabelaCondicional(textFiltro);
            }

            string where = filtroPersonalizado.gerarCondicional();
            // The extra conditions are joined with AND after the fixed Apagado = 0 clause.
            if (!where.IsNullOrEmpty()) { query += Environment.NewLine + " AND " + where; }

            return Dapper.SqlMapper.Query<Compra>(Individuais.RalnoRia.getconexao(),
                    query,
                    new {
                        param1 = "%" + this.txtCodigo.Text + "%",
                        Fornecedor = (this.cmbFornecedor.EditValue as Pessoa)?.Id,
                        Empresa = Convert.ToInt32(this.cmbEstabelecimento.EditValue),
                        Data1 = filtroPeriodo1.DataInicial,
                        Data2 = filtroPeriodo1.DataFinal
                    })
                .ToList();
        }

        private void btnFiltrar_Click(object sender, EventArgs e) {
            this.atualizaListagem();
        }

        private void btnImportarXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                using (OpenFileDialog dialogAberturaNFe = new()) {
                    dialogAberturaNFe.Filter = "NF-e (*.xml)|*.xml";
                    if (dialogAberturaNFe.ShowDialog() == DialogResult.OK) {
                        using (Views.Estoque.frmImportacaoXMLArquivo entrada = new(dialogAberturaNFe.FileName)) {
                            if (entrada.ShowDialog() == DialogResult.OK) {
                                // An empty XML returned from the import form saves nothing and
                                // tells the user instead.
                                if (!string.IsNullOrEmpty(entrada.importacaoXML.xml)) {
                                    ImportacaoXML importacaoXML = new ImportacaoXMLPersistence().CadastraXmlImportacao(entrada.importacaoXML.xml, entrada.importacaoXML.CodigoUsuarioGeracaoCompra);
                                }
                                else {
                                    XtraMessageBox.Show("Falha na geração do XML, tente novamente.", "Importação de XML");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                // The exception text becomes the message box caption, and the fixed sentence
                // becomes its body.
                XtraMessageBox.Show("Não foi possível importar o XML.", ex.Message);
            }
        }
    }
}
