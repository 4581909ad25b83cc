using System;
using System.Linq;
using System.Runtime.Serialization;
using Gestor;
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Ferramentas;
using Gestor.Modelos;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Regras de negócio em que os trabalhos do Gestor se apoiam: juros e multa de títulos em atraso,
    /// períodos dos filtros, vencimentos das faturas de contrato e campos obrigatórios das janelas.
    /// </summary>
    public class RegrasNegocioTests
    {
        private const string Servidor = "Server=127.0.0.1;Port=3306;Uid=root;Pwd=010466;SslMode=None";

        // The configuration's constructor reads hidden values: the rules read only the fields set here.
        private static void ComConfiguracao(int carencia, TipoPrecoEnum tipoJuros, Action acao)
        {
            var anterior = AppInfo.Configuracao;
            AppInfo.Configuracao = (Configuracao)FormatterServices.GetUninitializedObject(typeof(Configuracao));
            AppInfo.Configuracao.CarenciaMultaJuros = carencia;
            AppInfo.Configuracao.TipoJurosReceberPagar = tipoJuros;
            try { acao(); }
            finally { AppInfo.Configuracao = anterior; }
        }

        // Simple interest (the configured default) runs by the day at a thirtieth of the monthly rate on what is
        // left to receive, the fine is flat; neither is charged within the grace days.
        [Fact]
        public void Late_receivable_gets_daily_interest_and_a_flat_fine_only_after_the_grace_days()
        {
            ComConfiguracao(3, TipoPrecoEnum.Simples, () =>
            {
                var receber = new Receber { ValorTotal = 1000m, ValorRecebido = 400m, PercentualJuros = 3m, PercentualMulta = 2m };
                receber.DataVencimento = DateTime.Now.AddDays(-10).AddHours(-1);
                Assert.Equal(6.00m, receber.ValorJuros);
                Assert.Equal(12.00m, receber.ValorMulta);

                receber.DataVencimento = DateTime.Now.AddDays(-3).AddHours(-1);
                Assert.Equal(0m, receber.ValorJuros);
                Assert.Equal(0m, receber.ValorMulta);
            });
        }

        // Compound interest grows the monthly rate over the months late, part-months counted by their days.
        [Fact]
        public void Compound_interest_compounds_the_monthly_rate_over_the_months_late()
        {
            ComConfiguracao(0, TipoPrecoEnum.Composto, () =>
            {
                var receber = new Receber { ValorTotal = 1000m, PercentualJuros = 3m, DataVencimento = new DateTime(2026, 1, 10) };
                Assert.Equal(60.90m, receber.PrevisaoJuros(new DateTime(2026, 3, 10)));
                Assert.Equal(14.41m, receber.PrevisaoJuros(new DateTime(2026, 1, 25)));
                Assert.Equal(1060.90m, receber.PrevisaoValorCorrigido(new DateTime(2026, 3, 10)));
            });
        }

        // From a due date in February the months late are counted by the calendar: Feb 1 to Sep 1 is seven.
        [Fact]
        public void Compound_interest_counts_calendar_months_from_a_february_due_date()
        {
            ComConfiguracao(0, TipoPrecoEnum.Composto, () =>
            {
                var receber = new Receber { ValorTotal = 1000m, PercentualJuros = 3m, DataVencimento = new DateTime(2026, 2, 1) };
                Assert.Equal(229.87m, receber.PrevisaoJuros(new DateTime(2026, 9, 1)));
            });
        }

        // The period filter: a month runs from its first day to its last, a week ends at the end of its seventh day,
        // next week starts seven days after this week's first day, and a final date before the initial one is refused.
        [Fact]
        public void Period_filter_gives_this_and_next_month_and_week_and_an_inverted_period_is_refused()
        {
            var hoje = DateTime.Today;
            var mes = RetornoFiltroPeriodo.GetDadosPeriodo(TipoPeriodoEnum.EsteMes);
            Assert.Equal(new DateTime(hoje.Year, hoje.Month, 1), mes.DataInicial);
            Assert.Equal(new DateTime(hoje.Year, hoje.Month, 1).AddMonths(1).AddDays(-1), mes.DataFinal.Date);

            var proximo = RetornoFiltroPeriodo.GetDadosPeriodo(TipoPeriodoEnum.ProximoMes);
            Assert.Equal(new DateTime(hoje.Year, hoje.Month, 1).AddMonths(1), proximo.DataInicial);
            Assert.Equal(proximo.DataInicial.AddMonths(1).AddSeconds(-1), proximo.DataFinal);

            var semana = RetornoFiltroPeriodo.GetDadosPeriodo(TipoPeriodoEnum.EstaSemana);
            var seguinte = RetornoFiltroPeriodo.GetDadosPeriodo(TipoPeriodoEnum.ProximaSemana);
            Assert.InRange(hoje, semana.DataInicial, semana.DataFinal);
            Assert.Equal(semana.DataInicial.AddDays(7), seguinte.DataInicial);
            Assert.Equal(semana.DataFinal.AddDays(7), seguinte.DataFinal);
            Assert.Equal(new TimeSpan(23, 59, 59), semana.DataFinal.TimeOfDay);

            ValidacaoUtil.ValidarDataInicialFinal(hoje, hoje);
            Assert.Throws<Exception>(() => ValidacaoUtil.ValidarDataInicialFinal(hoje, hoje.AddDays(-1)));
        }

        // A contract's invoices ("Gerar fatura"): monthly ones fall due on the day given, or the month's last day
        // when it is shorter; the "Personalizada" ones every given number of months from the first due date.
        [Fact]
        public void Contract_invoices_fall_due_on_the_given_day_of_each_month_or_every_given_months()
        {
            // The window's pickers read the titles, cost centres and account plans through the program's connection.
            using (var cx = new MySqlConnection(Servidor))
            {
                cx.Open();
                foreach (string sql in new[]
                {
                    "DROP DATABASE IF EXISTS teste_regras_fatura",
                    "CREATE DATABASE teste_regras_fatura",
                    "USE teste_regras_fatura",
                    "CREATE TABLE titulo (id INT PRIMARY KEY, descricao VARCHAR(40))",
                    "CREATE TABLE plano_conta (id INT PRIMARY KEY, identificacao VARCHAR(20), descricao VARCHAR(40))",
                    "CREATE TABLE CentroCusto (id INT PRIMARY KEY, identificacao VARCHAR(20), descricao VARCHAR(40))",
                })
                    new MySqlCommand(sql, cx).ExecuteNonQuery();
            }
            Conexao.SetConexao(new MySqlConnection(Servidor + ";Database=teste_regras_fatura"));

            System.Collections.Generic.List<Gestor.Models.Servico.ContratoFatura> Gerar(int frequencia, string dias)
            {
                using (var frm = new Gestor.Views.Servico.frmGerarFatura())
                {
                    Campo<DevExpress.XtraEditors.ComboBoxEdit>(frm, "cbFrequenciaCobrancaMeses").SelectedIndex = frequencia;
                    Campo<DevExpress.XtraEditors.TextEdit>(frm, "txtQtdFatura").Text = "3";
                    Campo<DevExpress.XtraEditors.TextEdit>(frm, "txtQtdDiasVencimento").Text = dias;
                    Campo<DevExpress.XtraEditors.SearchLookUpEdit>(frm, "cbTitulo").EditValue = new Gestor.Models.Financeiro.Titulo { Id = 7 };
                    Campo<DevExpress.XtraEditors.TextEdit>(frm, "txtValor").Text = "150";
                    Campo<DevExpress.XtraEditors.DateEdit>(frm, "dtPrimeiroVencimento").DateTime = new DateTime(2026, 2, 10);
                    frm.GetType().GetMethod("GerarFatura", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(frm, null);
                    return frm.ListaFaturas;
                }
            }

            var mensais = Gerar(0, "30");
            Assert.Equal(new[] { new DateTime(2026, 2, 10), new DateTime(2026, 3, 30), new DateTime(2026, 4, 30) }, mensais.Select(f => f.DataVencimento));
            Assert.All(mensais, f => Assert.Equal(150m, f.Valor));
            Assert.All(mensais, f => Assert.Equal(7, f.TituloId));

            var trimestrais = Gerar(1, "3");
            Assert.Equal(new[] { new DateTime(2026, 2, 10), new DateTime(2026, 5, 10), new DateTime(2026, 8, 10) }, trimestrais.Select(f => f.DataVencimento));
        }

        private static T Campo<T>(object form, string nome)
        {
            return (T)form.GetType().GetField(nome, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
        }

        // A window's required fields (those with a Tag) are checked in tab order: the first empty one is named in
        // the error, a picker counts as empty until it has a value, and fields without a Tag are not required.
        [Fact]
        public void Required_fields_are_checked_in_tab_order_and_the_first_empty_one_is_named()
        {
            var painel = new System.Windows.Forms.Panel();
            var descricao = new DevExpress.XtraEditors.TextEdit { Tag = "Descrição", TabIndex = 1 };
            var cliente = new DevExpress.XtraEditors.LookUpEdit { Tag = "Cliente", TabIndex = 0 };
            var observacao = new DevExpress.XtraEditors.TextEdit { TabIndex = 2 };
            painel.Controls.AddRange(new System.Windows.Forms.Control[] { descricao, observacao, cliente });

            Assert.Equal("Favor preencher o campo Cliente", Assert.Throws<Exception>(() => ValidacaoUtil.ValidarControlesTag(painel)).Message);
            cliente.EditValue = 5;
            Assert.Equal("Favor preencher o campo Descrição", Assert.Throws<Exception>(() => ValidacaoUtil.ValidarControlesTag(painel)).Message);
            descricao.Text = "Garantia";
            ValidacaoUtil.ValidarControlesTag(painel);
        }
    }
}
