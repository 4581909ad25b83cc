/*
 * Lists budgets (Orcamento records) in a grid and lets the user filter them by number, date range,
 * free-text search, status and employee. The constructor ties the form to frmOrcamento and
 * Orcamento, fills the grid once from a fixed query, then restores the saved grid layout. The
 * search button hands AtualizarRegistros to Aguarde.Executar. CarregarRegistros builds a MySQL
 * SELECT over Orcamento joined to people and vehicles, adds each active filter through FiltroSQL
 * and runs it with Dapper, binding the control values as named parameters.
 */
using Dapper;
using DevExpress.XtraEditors;
using Gestor.Controllers.Venda;
using Gestor.Controles;
using Gestor.Models.Venda;
using Gestor.Models.Pessoas;
using Gestor.Utilitarios;
using Gestor.Views.Core;
using Gestor.Views.Venda;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Listagens
{
	public partial class frmListaOrcamentoOldPar : ListaPadrao
	{
		private OrcamentoController orcamentoController;

		private IContainer components;

		private GroupControl groupControl1;

		/// <summary>
		/// Index 0 filters on DataPagamento; any other index filters on DataSaida.
		/// </summary>
		private ComboBoxEdit cboTipoData;

		private Label label1;

		private DateEdit dtDataFinal;

		private Label label2;

		private DateEdit dtDataInicial;

		private ComboBoxEdit comboBoxEdit1;

		private Label label3;

		private TextEdit txtNumero;

		/// <summary>
		/// Only the first three items are read; each checked one allows a Status value of 0, 1 or
		/// 2.
		/// </summary>
		private CheckedComboBoxEdit cboStatus;

		private Label label4;

		private Label label5;

		private ButtonEdit buttonEdit1;

		private SimpleButton btnPesquisar;

		private Label label6;

		private TextEdit txtPesquisa;

		/// <summary>
		/// Index 0 turns the text search off; indices 1 to 5 pick what txtPesquisa is matched
		/// against in CarregarRegistros.
		/// </summary>
		private ComboBoxEdit cboTipoPesquisa;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;

		/// <summary>
		/// Set up as an employee lookup in the constructor; its EditValue is read as an integer id.
		/// </summary>
		private LookUpEdit lkpPessoa;

		private Label label7;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;

		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;

		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;

		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;

		public frmListaOrcamentoOldPar()
		{
			orcamentoController = new OrcamentoController();
			InitializeComponent();
			// Must run after InitializeComponent, which creates lkpPessoa.
			lkpPessoa.AsLookup<Pessoa>(Lookup.Funcionario, null, null);
			ConfigurarTela();
			TipoFormulario = typeof(frmOrcamento);
			TipoRegistro = typeof(Orcamento);
			gridRegistros.Name = NomeGrid.ORCAMENTO.ToString();

			// The first grid content comes from this fixed query on orcamentocab (zero total,
			// started after a fixed cutoff, highest code first), not from the filters built in
			// CarregarRegistros.
			BuscarDadosGrid("select * from orcamentocab WHERE val_total = 0 and datahora_inicio > '2022-07-25' order by cod_orcamento desc");

			base.RestaurarLayout();


			// Preselects the status combo by the Fechado enum's description text rather than by
			// its numeric value.
			cmbStatus.EditValue = Enums.StatusOrcamentoEnum.Fechado.GetEnumDescription();
		}

		private void btnPesquisar_Click(object sender, EventArgs e)
		{
			Aguarde.Executar(this, new Action(AtualizarRegistros), "");
		}

		public override System.Collections.IList CarregarRegistros()
		{
			DateTime dataInicial = dtDataInicial.DateTime;
			DateTime dataFinal = dtDataFinal.DateTime;
			// DateEdit.DateTime reads as DateTime.MinValue when the editor is empty, so an empty
			// end date is widened to MaxValue and BETWEEN has no upper limit. An empty start date
			// stays MinValue and so sets no lower limit either.
			if (dataFinal == DateTime.MinValue)
			{
				dataFinal = DateTime.MaxValue;
			}
			// The result is used as the column list between SELECT and FROM.
			string sQLWhere = UtilSQL.ObterCampos(typeof(Orcamento), null, "Subfix");
			// SQL_NO_CACHE asks MySQL not to answer from its query cache. The outer joins keep
			// budgets that lack a client, beneficiary, employee or vehicle, and the aliases cli,
			// benef, func and vei are the ones the filters below refer to.
			string query = string.Concat("SELECT SQL_NO_CACHE ", sQLWhere, " FROM Orcamento sfix \r\n                                            LEFT OUTER JOIN pessoas cli ON cli.idPessoas = sfix.Pessoas_idCliente \r\n                                            LEFT OUTER JOIN pessoas benef ON benef.idPessoas = sfix.Pessoas_idBeneficiario \r\n                                            LEFT OUTER JOIN pessoas func ON func.idPessoas = sfix.Pessoas_idFuncionario \r\n                                            LEFT OUTER JOIN veiculos vei ON vei.idVeiculos = sfix.Veiculos_idVeiculo");
			FiltroSQL filtroSql = new FiltroSQL();
			if (!string.IsNullOrEmpty(txtNumero.Text))
			{
				// A number search also drops rows with Status 3, whatever the status checkboxes
				// say.
				filtroSql.Adicionar("sfix.NumeroOrcamento=@NumeroOrigem and sfix.Status<>3");
			}
			// The date condition is added on every call, so the query is always limited to a date
			// range.
			filtroSql.Adicionar(string.Concat((cboTipoData.SelectedIndex == 0) ? "sfix.DataPagamento between @dataInicial and @dataFinal" : "sfix.DataSaida between @dataInicial and @dataFinal", ""));
			// Cases 1 to 4 use LIKE with the text wrapped in %, so 'abc' becomes '%abc%' and
			// matches any name or plate containing it. Case 5 needs an exact plate. Empty text
			// adds no condition even when a type is chosen.
			if (cboTipoPesquisa.SelectedIndex > 0)
			{
				if (!string.IsNullOrEmpty(txtPesquisa.Text))
				{
					switch (cboTipoPesquisa.SelectedIndex)
					{
					case 1:
						filtroSql.Adicionar("cli.Nome like @PesquisaParcial");
						break;
					case 2:
						filtroSql.Adicionar("vei.Placa like @PesquisaParcial");
						break;
					case 3:
						filtroSql.Adicionar("benef.Nome like @PesquisaParcial");
						break;
					case 4:
						filtroSql.Adicionar("func.Nome like @PesquisaParcial");
						break;
					case 5:
						filtroSql.Adicionar("vei.Placa = @Pesquisa");
						break;
					}
				}
			}
			// Checked statuses go into their own FiltroSQL through AdicionarOu and are added as
			// one group. For example, checking items 0 and 2 gives sfix.Status=0 and sfix.Status=2
			// as alternatives. With nothing checked, no status condition is added and every status
			// is listed.
			if (cboStatus.Properties.Items.Count(i => i.CheckState == CheckState.Checked) > 0)
			{
				FiltroSQL v = new FiltroSQL();
				if (cboStatus.Properties.Items[0].CheckState == CheckState.Checked)
				{
					v.AdicionarOu("sfix.Status=0");
				}
				if (cboStatus.Properties.Items[1].CheckState == CheckState.Checked)
				{
					v.AdicionarOu("sfix.Status=1");
				}
				if (cboStatus.Properties.Items[2].CheckState == CheckState.Checked)
				{
					v.AdicionarOu("sfix.Status=2");
				}
				filtroSql.AdicionarFiltro(v);
			}
			if (lkpPessoa.EditValue != null)
			{
				// The lookup is filled with Funcionario, so the id is matched against the employee
				// column.
				filtroSql.Adicionar("func.idPessoas =@Pessoas_idCliente");
			}
			string sqlFiltro = filtroSql.ObterSql();
			// WHERE is appended only when FiltroSQL returned some text.
			if (!string.IsNullOrEmpty(sqlFiltro))
			{
				query = string.Concat(query, Environment.NewLine, "WHERE ", sqlFiltro);
			}
			// Every parameter is supplied on each call even when its filter is off, and
			// Convert.ToInt32 turns a null lookup value into 0. Dapper maps each row onto
			// Orcamento, and ToList produces the IList this override returns.
			return Conexao.ObterConexao().Query<Orcamento>(query, new
			{
				NumeroOrigem = txtNumero.Text,
				Pesquisa = txtPesquisa.Text,
				PesquisaParcial = string.Concat("%", txtPesquisa.Text, "%"),
				dataInicial = dataInicial,
				dataFinal = dataFinal,
				Pessoas_idCliente = Convert.ToInt32(lkpPessoa.EditValue)
			}).ToList();
		}
	}
}
