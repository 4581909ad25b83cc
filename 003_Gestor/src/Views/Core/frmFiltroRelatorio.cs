using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using FastReport;
using FastReport.Data;
using Gestor.Classes;
using Gestor.Controles;
using Gestor.Utilitarios;

namespace Gestor.Views.Core
{
    /// <summary>
    /// Base das telas de filtro de relatório (TelasRelatorios/frmFiltro*). A tela derivada põe seus
    /// controles de filtro e, em GerarRelatorio, passa cada um aos métodos abaixo, que montam a
    /// condição SQL (Filtro, com os valores em parâmetros), a descrição dos filtros e o agrupamento.
    /// ExibirRelatorio roda o relatório CodigoRelatorio (Relatorios\CODIGO.frx) com eles: o texto
    /// [Filtro] do SQL das tabelas do relatório recebe a condição e [Agrupamento] a expressão do
    /// agrupamento escolhido.
    /// </summary>
    public partial class frmFiltroRelatorio : XtraForm
    {
        private readonly List<RelatorioAgrupamento> agrupamentosRelatorio = new List<RelatorioAgrupamento>();

        /// <summary>Textos dos agrupamentos, na ordem em que foram adicionados, para os combos de agrupamento.</summary>
        public List<string> Agrupamentos = new List<string>();
        public FiltroSQL Filtro = new FiltroSQL();
        public Dictionary<string, object> ParametrosSQL = new Dictionary<string, object>();
        public List<string> FiltrosDescricao = new List<string>();
        public RelatorioAgrupamento Agrupamento;
        public DateTime? DataInicial;
        public DateTime? DataFinal;

        public frmFiltroRelatorio()
        {
            InitializeComponent();
            CodigoRelatorio = GetType().Name.Replace("frmFiltro", "");
        }

        /// <summary>Código do relatório: o arquivo Relatorios\CODIGO.frx.</summary>
        public string CodigoRelatorio { get; set; }

        /// <summary>O último relatório gerado.</summary>
        public Report Relatorio { get; private set; }

        /// <summary>Cada tela monta seus filtros aqui; a base só gera o relatório com o que já foi montado.</summary>
        public virtual void GerarRelatorio()
        {
            ExibirRelatorio();
        }

        public void LimparFiltros()
        {
            Filtro = new FiltroSQL();
            ParametrosSQL.Clear();
            FiltrosDescricao.Clear();
            Agrupamento = null;
            DataInicial = DataFinal = null;
        }

        public void ExibirRelatorio()
        {
            var relatorio = new Report();
            relatorio.Load(Path.Combine("Relatorios", CodigoRelatorio + ".frx"));
            relatorio.SetParameterValue("DataInicial", DataInicial);
            relatorio.SetParameterValue("DataFinal", DataFinal);
            relatorio.SetParameterValue("Filtros", string.Join(Environment.NewLine, FiltrosDescricao));
            relatorio.SetParameterValue("Agrupamento", Agrupamento?.Texto);

            string condicao = Filtro.ToString();
            foreach (var tabela in relatorio.Dictionary.DataSources.OfType<TableDataSource>())
            {
                tabela.SelectCommand = tabela.SelectCommand
                    .Replace("[Filtro]", string.IsNullOrEmpty(condicao) ? "1 = 1" : condicao)
                    .Replace("[Agrupamento]", Agrupamento?.Expressao ?? "1");
                foreach (var p in ParametrosSQL)
                    tabela.Parameters.Add(new CommandParameter { Name = p.Key, Value = p.Value });
                if (DataInicial.HasValue)
                {
                    tabela.Parameters.Add(new CommandParameter { Name = "@DataInicial", Value = DataInicial.Value });
                    tabela.Parameters.Add(new CommandParameter { Name = "@DataFinal", Value = DataFinal.Value.Date.AddDays(1).AddTicks(-1) });
                }
            }

            Relatorio = relatorio;
            relatorio.Show(true, this);
        }

        public void RelatorioAnalitico() { ExibirRelatorio(); }
        public void E_ExecutarRelatorio() { ExibirRelatorio(); }
        public void Abrir() { ExibirRelatorio(); }

        #region Período

        public void SetFiltroPeriodo(FiltroPeriodo periodo)
        {
            DataInicial = periodo.DataInicial;
            DataFinal = periodo.DataFinal;
            FiltrosDescricao.Add(string.Format("Período: {0:dd/MM/yyyy} a {1:dd/MM/yyyy}", DataInicial, DataFinal));
        }

        public void AtribuirFiltroPeriodo(FiltroPeriodo periodo) { SetFiltroPeriodo(periodo); }
        public void AjustarPeriodo(FiltroPeriodo periodo) { SetFiltroPeriodo(periodo); }
        public void AdicionarPeriodo(FiltroPeriodo periodo) { SetFiltroPeriodo(periodo); }
        public void FiltrarPorPeriodo(FiltroPeriodo periodo) { SetFiltroPeriodo(periodo); }
        public void CarregarPeriodoPadraoRelatorio(FiltroPeriodo periodo) { SetFiltroPeriodo(periodo); }
        public void PreencherAgrupamentosPeriodo(FiltroPeriodo periodo) { SetFiltroPeriodo(periodo); }
        public void DefinirDataPeriodo(FiltroPeriodo periodo) { SetFiltroPeriodo(periodo); }
        public void AddFiltro(FiltroPeriodo periodo) { SetFiltroPeriodo(periodo); }
        public void DefinirPeriodo(frmFiltroRelatorio tela, FiltroPeriodo periodo) { tela.SetFiltroPeriodo(periodo); }

        #endregion

        #region Filtros

        /// <summary>campo IN (os valores), com os valores em parâmetros; sem valores, nenhum filtro.</summary>
        public void AdicionarCondicao(string campo, string descricao, IList<object> valores, string textoValores)
        {
            if (string.IsNullOrEmpty(campo) || valores.Count == 0)
                return;
            var nomes = new List<string>();
            foreach (var valor in valores)
            {
                string nome = "@f" + ParametrosSQL.Count;
                ParametrosSQL[nome] = valor;
                nomes.Add(nome);
            }
            Filtro.And(string.Concat(campo, " IN (", string.Join(", ", nomes), ")"));
            FiltrosDescricao.Add(string.Concat(descricao, ": ", textoValores));
        }

        public void SetFiltro(CheckedComboBoxEdit combo, string campo, string descricao)
        {
            var marcados = combo.Properties.Items.Where(i => i.CheckState == CheckState.Checked).ToList();
            // Todos ou nenhum marcado: nenhum filtro.
            if (marcados.Count == combo.Properties.Items.Count)
                return;
            AdicionarCondicao(campo, descricao, marcados.Select(i => i.Value).ToList(), string.Join(", ", marcados.Select(i => i.ToString())));
        }

        public void SetFiltro(LookUpEdit lookup, string campo, string descricao)
        {
            if (lookup.EditValue == null)
                return;
            AdicionarCondicao(campo, descricao, new List<object> { lookup.EditValue }, lookup.Text);
        }

        public void AddFiltro(CheckedComboBoxEdit combo, string campo, string descricao) { SetFiltro(combo, campo, descricao); }
        public void AddFiltro(LookUpEdit lookup, string campo, string descricao) { SetFiltro(lookup, campo, descricao); }
        public void FiltrarPor(CheckedComboBoxEdit combo, string campo, string descricao) { SetFiltro(combo, campo, descricao); }
        public void AdicionarFiltro(CheckedComboBoxEdit combo, string campo, string descricao) { SetFiltro(combo, campo, descricao); }
        public void FiltrarCheckedComboBox(CheckedComboBoxEdit combo, string campo, string descricao) { SetFiltro(combo, campo, descricao); }
        public void AdicionarEntidades(CheckedComboBoxEdit combo, string campo, string descricao) { SetFiltro(combo, campo, descricao); }
        public void DefinirStatus(CheckedComboBoxEdit combo) { SetFiltro(combo, "status", "Status"); }

        public void DefinirCliente(LookUpEditBase lookup)
        {
            if (lookup.EditValue == null)
                return;
            AdicionarCondicao("id_cliente", "Cliente", new List<object> { lookup.EditValue }, lookup.Text);
        }

        #endregion

        #region Agrupamentos

        public void AdicionarAgrupamento(string texto, string expressao, string descricao)
        {
            agrupamentosRelatorio.Add(new RelatorioAgrupamento { Texto = texto, Expressao = expressao, Descricao = descricao });
            Agrupamentos.Add(texto);
        }

        public void AddAgrupamento(string texto, string expressao, string descricao) { AdicionarAgrupamento(texto, expressao, descricao); }
        public void AddOptions(string texto, string expressao, string descricao) { AdicionarAgrupamento(texto, expressao, descricao); }

        public void AgruparPeriodoRelatorio(params string[] periodos)
        {
            foreach (var periodo in periodos)
                AdicionarAgrupamento(periodo, periodo, periodo);
        }

        /// <summary>O agrupamento escolhido no combo (pelo índice, na ordem de Agrupamentos).</summary>
        public void SetAgrupamento(ComboBoxEdit combo)
        {
            if (combo.SelectedIndex < 0 || combo.SelectedIndex >= agrupamentosRelatorio.Count)
                return;
            Agrupamento = agrupamentosRelatorio[combo.SelectedIndex];
            FiltrosDescricao.Add("Agrupamento: " + Agrupamento.Texto);
        }

        public void AddFiltro(ComboBoxEdit combo) { SetAgrupamento(combo); }
        public void ConcatenarFiltroComboBoxPadrao(ComboBoxEdit combo) { SetAgrupamento(combo); }
        public void FiltrarAgrupamento(ComboBoxEdit combo) { SetAgrupamento(combo); }
        public void AgruparPor(ComboBoxEdit combo) { SetAgrupamento(combo); }
        public void AdicionarOpcoesAgrupamentos(ComboBoxEdit combo) { SetAgrupamento(combo); }

        #endregion

        #region Centros de custo e empresa

        public void DefinirCentroCusto(frmFiltroRelatorio tela)
        {
            var marcados = tela.CentrosDeCusto.Items.Where(i => i.CheckState == CheckState.Checked).ToList();
            if (marcados.Count == tela.CentrosDeCusto.Items.Count)
                return;
            tela.AdicionarCondicao("id_centro_custo", "Centro de custo", marcados.Select(i => i.Value).ToList(), string.Join(", ", marcados.Select(i => i.ToString())));
        }

        #endregion

        private void btnGerar_Click(object sender, EventArgs e)
        {
            LimparFiltros();
            GerarRelatorio();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Os controles da tela derivada ficam acima dos botões: a altura cresce o que for preciso.
        /// </summary>
        private void frmFiltroRelatorio_Load(object sender, EventArgs e)
        {
            var opcionais = new Control[] { pnlBotoes, cboEmp, lblCentro, CentrosDeCusto, PosicoesParceiro };
            int fundo = Controls.Cast<Control>().Where(c => !opcionais.Contains(c)).Select(c => c.Bottom).DefaultIfEmpty(0).Max();
            if (fundo > ClientSize.Height - pnlBotoes.Height)
                ClientSize = new Size(ClientSize.Width, fundo + pnlBotoes.Height);
        }

        /// <summary>frmFiltroAjusteSintetico pede esta ordenação; nada diz quais opções são.</summary>
        public void AdicionarOpcoesOrderbym2() { throw new NotSupportedException("frmFiltroRelatorio.AdicionarOpcoesOrderbym2"); }

        /// <summary>frmFiltroVendaDesconto enche com estes os combos venda.tipo e venda.tipo_grupo; nada diz quais são os valores.</summary>
        public void CarregarTipos(CheckedComboBoxEdit combo) { throw new NotSupportedException("frmFiltroRelatorio.CarregarTipos"); }
        public void CarregarTiposGrupo(CheckedComboBoxEdit combo) { throw new NotSupportedException("frmFiltroRelatorio.CarregarTiposGrupo"); }
    }
}
