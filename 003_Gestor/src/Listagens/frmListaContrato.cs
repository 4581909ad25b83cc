/*
 * Lists contracts in a grid and builds the query that fills it from the filter controls. The
 * constructor ties the form to the contract editor and model and sets row status colours. It also
 * loads non-removed people flagged as clients into the client lookup. The search button hands
 * AtualizarRegistros to ConfigurarBindingSource. CarregarRegistros builds SQL from the contract
 * model plus one condition per active filter, then runs it with Dapper, passing one anonymous
 * object whose property names match the @ placeholders.
 */
using Dapper;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraLayout;
using Gestor.Classes;
using Gestor.Controllers.Core;
using Gestor.Controles;
using Gestor.Models.Pessoas;
using Gestor.Models.Servico;
using Gestor.Utilitarios;
using Gestor.Views.Core;
using Gestor.Views.Servico;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Listagens
{
    public partial class frmListaContrato : ListaPadrao
    {
        private IContainer components;
        private TextEdit gleRegistrosPesquisa;
        private ComboBoxEdit lueCampoFiltro;
        /// <summary>
        /// Two row status styles, each a label with background and text colours and a flag; the
        /// constructor passes them to ConfigurarStatusLinhas together with gcCodigo.
        /// </summary>
        ConfiguracaoStatusGrid[] statusGrid = {new ConfiguracaoStatusGrid("Vigente", Color.SeaGreen, Color.White, false),
                                                new ConfiguracaoStatusGrid("Vencido", Color.Red, Color.White, true)};
        /// <summary>
        /// Used only in the constructor, to read the people for the client lookup.
        /// </summary>
        CRUDController crud = new CRUDController();
        CheckedComboBoxEdit ccbStatus;
        TextEdit txtControleSistema;
        private GridColumn gcFornecedor;
        private GridColumn gcTipo;
        private GridColumn gcSituacao;
        private GridColumn gcOrigem;
        private GridColumn gcValor;
        private GridColumn gcCustos;
        private GridColumn gcData;
        private GridColumn gcVencimento;
        private GridColumn gcVencimentoPrazo;
        private GridColumn gcContaContabil;
        private GridColumn gcCentroCusto;
        private GridColumn gcCentroCusto1;
        private GridColumn gcVencimento2;
        private GridColumn gcAutorizadoPor;
        private GridColumn gcVencimento4;
        private GridColumn gcCodigo;
        private SimpleButton btnBuscar;
        private FiltroPeriodo filtroPeriodo;
        private BindingSource gpessoasDadosBindingSource;
        private GridLookUpEdit gldResponsavel;
        private TileView tvResponsavel;
        private TileViewColumn tvcResponsavel1;
        private TileViewColumn tvcResponsavel2;
        private TileViewColumn tvcResponsavel3;
        private TileViewColumn tvcResponsavel4;
        private LayoutControl layoutControl;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlGroup lcgFiltros;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private GridLookUpEdit gleCliente;
        private TileView tvCliente;
        private TileViewColumn tvcCliente1;
        private TileViewColumn tvcCliente2;
        private TileViewColumn tvcCliente3;
        private TileViewColumn tvcCliente4;
        private TileViewColumn tvcCliente5;
        public frmListaContrato()
        {
            InitializeComponent();
            formularioEdicao = typeof(frmContrato);
            modeloEdicao = typeof(Contrato);

            gvRegistros.ConfigurarStatusLinhas(gcCodigo, statusGrid);

            // Both lookups start empty, so CarregarRegistros adds no client or responsible
            // condition until the user picks one.
            gleCliente.EditValue = null;
            gldResponsavel.EditValue = null;

            // People are read once with the removed-row condition, and the same client subset
            // (EhCliente == 1) feeds both the client lookup and the binding source.
            var pessoas = crud.GetAll<Pessoa>("registro_removido = 0", null);
            gleCliente.Properties.DataSource = pessoas.Where(v => v.EhCliente == 1);
            gpessoasDadosBindingSource.DataSource = pessoas.Where(v => v.EhCliente == 1);

            // Labels for the two period options; CarregarRegistros itself only checks whether the
            // Periodo component is selected.
            filtroPeriodo.Config(new string[2] { "Apenas vigentes", "Incluir vencidos" });
        }
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // Reload goes through the base binding routine, which is given AtualizarRegistros
            // rather than a direct call to CarregarRegistros.
            this.ConfigurarBindingSource(AtualizarRegistros, "");
        }
        public override IList CarregarRegistros()
        {
            // Base SELECT generated from the Contrato model with table alias s; the later
            // conditions refer to s, except the responsible filter, which uses p.
            string query = FuncoesObjeto.ObterQuerySQLPeloObjeto(typeof(Contrato), null, "s");
            string sql = String.Concat("", query, " WHERE s.registro_removido = 0");

            // Conditions are collected here and appended after the removed-row check, so removed
            // contracts are excluded whatever the filters say.
            FiltroSQL filtro = new FiltroSQL();

            if (!String.IsNullOrEmpty(gleRegistrosPesquisa.Text))
            {
                filtro.Add("s.nome LIKE @campoPesquisa");
            }

            // With Periodo selected, rows must fall between DataInicio and DataFim. Otherwise only
            // the month and year of DataInicio count, so a start in the middle of a month matches
            // every row created anywhere in that month of that year.
            string parametroFiltro = filtroPeriodo.ComponentesSelecionados == FiltroPeriodo.Componentes.Periodo ?
                "(s.registro_criado_em BETWEEN @inicio AND @final)"
                : "(MONTH(s.registro_criado_em) = MONTH(@inicio) AND YEAR(s.registro_criado_em) = YEAR(@inicio))";

            filtro.Add(StringUtilidades.ObterParteWHERE(parametroFiltro, "AND"));

            // Index 0 means no flag filter. Indexes 1 to 3 map through campo - 1 to one flag
            // column each; for example, index 2 gives case 1 and s.operadora_consolidada = 1. The
            // flag is added only when txtControleSistema has text, and a higher index adds
            // nothing.
            if (lueCampoFiltro.SelectedIndex > 0)
            {
                if (!String.IsNullOrEmpty(txtControleSistema.Text))
                {
                    int campo = lueCampoFiltro.SelectedIndex;
                    switch (campo - 1)
                    {
                        case 0:
                            filtro.Add("s.destinar_a_renovar = 1");
                            break;
                        case 1:
                            filtro.Add("s.operadora_consolidada = 1");
                            break;
                        case 2:
                            filtro.Add("s.romaneio_do_convenio = 1");
                            break;
                        default: break;
                    }
                }
            }
            // Checked status items form their own OR group. Item 0 selects open contracts
            // (finalizado = 0) and item 1 finished ones, so with both checked the group accepts
            // either. The indexing expects at least two items.
            if (ccbStatus.Properties.Items.Cast<CheckedListBoxItem>().Count(v => v.CheckState == CheckState.Checked) > 0)
            {
                var filtro1 = new FiltroSQL();
                if (ccbStatus.Properties.Items[0].CheckState == CheckState.Checked)
                {
                    filtro1.AddOr("s.finalizado = 0");
                }
                if (ccbStatus.Properties.Items[1].CheckState == CheckState.Checked)
                {
                    filtro1.AddOr("s.finalizado = 1");
                }
                filtro.Add(filtro1);
            }
            // idCliente is still sent when no client is chosen; Convert.ToInt32 of null gives 0,
            // but no condition refers to it then.
            if (gleCliente.EditValue != null)
            {
                filtro.Add("s.id_pessoa = @idCliente");
            }
            // Only a Pessoa value counts as a responsible choice; its Id goes into idPessoa, which
            // is null otherwise.
            if (gldResponsavel.EditValue is Pessoa)
            {
                filtro.Add("p.id_pessoa = @idPessoa");
            }
            string condicoes = filtro.ObterQuery();
            if (!String.IsNullOrEmpty(condicoes))
            {
                // Joined with AND because the base SQL already has a WHERE clause; with no active
                // filter the base query runs as it is.
                sql = String.Concat(sql, Environment.NewLine, " AND ", condicoes);
            }

            var dbConnection = Configuracao.getConnection();
            var responsavel = gldResponsavel.EditValue as Pessoa;
            // Dapper binds each property to the @ placeholder of the same name; properties without
            // a placeholder in the final SQL are passed but not referenced.
            var parametros = new
                {
                    campoPesquisa = String.Concat("%", gleRegistrosPesquisa.Text, "%"),
                    campoPesquisa1 = txtControleSistema.Text,
                    campoPesquisa2 = String.Concat("%", txtControleSistema.Text, "%"),
                    inicio = filtroPeriodo.DataInicio,
                    final = filtroPeriodo.DataFim,
                    idCliente = Convert.ToInt32(gleCliente.EditValue),
                    idPessoa = responsavel == null ? (int?)null : responsavel.Id
                };
            // buffered: true reads all rows before returning, and the rows are copied into a List
            // to satisfy the IList return type.
            return dbConnection.Query<Contrato>(sql, parametros, buffered: true).ToList();
        }
        private void gleRegistrosPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #region Configurações dos campos de data
        private void txtData_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
        }
        private void ccbData_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void rbPeriodo_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void ccbDataSquence_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void txtData_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void ccbDataSquence_ConvertEditValue(object sender, ConvertEditValueEventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// Frees the designer components when disposing, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
