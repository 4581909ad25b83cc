using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Models.Relatorios;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    // Screens of the Sistema and Relatorios families. The start-up picker runs as the program runs it; nothing in the
    // program opens the others, so each is made as its constructor asks and run through its own handlers.
    public class SistemaFamiliaTests
    {
        private const string Servidor = "Server=127.0.0.1;Port=3306;Uid=root;Pwd=010466;SslMode=None";

        private static void Banco(string banco, params string[] comandos)
        {
            using (var cx = new MySqlConnection(Servidor))
            {
                cx.Open();
                foreach (string sql in new[] { "DROP DATABASE IF EXISTS " + banco, "CREATE DATABASE " + banco, "USE " + banco }.Concat(comandos))
                    new MySqlCommand(sql, cx).ExecuteNonQuery();
            }
            Gestor.Conexao.SetConexao(new MySqlConnection(Servidor + ";Database=" + banco));
        }

        // The picker's controls are named through hidden strings: they are read from its fields.
        private static object Campo(object form, string nome)
        {
            return form.GetType().GetField(nome, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
        }

        // Start-up, Program.Main's first step (ConnectionBootstrapper): when neither the arguments nor the registry name
        // a connection, the picker (frmSelecionarDB) lists those of conexoes.ini starting on the default one, and the one
        // picked becomes the program's database. A timer answers the picker; the registry holds the database type as
        // start.sh writes it.
        [Fact]
        public void Start_up_picker_lists_the_connection_file_and_the_picked_connection_becomes_the_database()
        {
            Banco("sistema_loja");
            using (var chave = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Gestor"))
                chave.SetValue("TipoBancoUsado", "MySQL");
            File.WriteAllLines("conexoes.ini", new[] { "[conexao1]", "descricao=Loja", "servidor=127.0.0.1", "banco_dados=sistema_loja", "porta=3306",
                "[conexao2]", "descricao=Matriz", "servidor=10.0.0.2", "banco_dados=sistema_matriz", "padrao=True" });
            string servidor = Gestor.SessionFactory.Servidor, banco = Gestor.SessionFactory.BancoDados, porta = Gestor.SessionFactory.Porta;
            string[] listadas = null;
            string inicial = null;
            var passo = new Gestor.Infrastructure.Bootstrap.ConnectionBootstrapper();
            try
            {
                using (var timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) =>
                    {
                        var frm = Application.OpenForms.OfType<Gestor.frmSelecionarDB>().FirstOrDefault();
                        if (frm == null) return;
                        timer.Stop();
                        try
                        {
                            var conexoes = (ComboBoxEdit)Campo(frm, "cbConexoes");
                            listadas = conexoes.Properties.Items.Cast<object>().Select(c => c.ToString()).ToArray();
                            inicial = conexoes.SelectedItem?.ToString();
                            conexoes.SelectedIndex = 0;
                            ((SimpleButton)Campo(frm, "btOK")).PerformClick();
                        }
                        finally
                        {
                            // Closing the picker otherwise ends the process (AplicacaoHelper.Finalizar): the test fails instead.
                            if (frm.DialogResult != DialogResult.OK) { frm.DadosConexao = new Gestor.DadosConexao(); frm.DialogResult = DialogResult.OK; }
                        }
                    };
                    timer.Start();
                    passo.Executar(new Contexto());
                }
                Assert.Equal(new[] { "Loja", "Matriz" }, listadas);
                Assert.Equal("Matriz", inicial);
                Assert.Equal("Loja", passo.DadosConexaoResolvida.Descricao);
                Assert.Equal("sistema_loja", Gestor.SessionFactory.BancoDados);
                Assert.Equal("sistema_loja", Gestor.Conexao.GetConexao().Database);
            }
            finally
            {
                File.Delete("conexoes.ini");
                Gestor.SessionFactory.Servidor = servidor;
                Gestor.SessionFactory.BancoDados = banco;
                Gestor.SessionFactory.Porta = porta;
                Gestor.SessionFactory.ResetSessionFactory();
            }
        }

        // The lists that read on a connection of their own (Db.NewConnection, e.g. FiscalController's events of a DF-e
        // manifestation) open it from the program's connection as the start-up sets it, with the same login.
        [Fact]
        public void A_new_connection_from_the_program_connection_reads_its_database()
        {
            Banco("sistema_nova_conexao", "CREATE TABLE manifestacao_dfe_evento (id INT PRIMARY KEY, manifestacao_dfe_id INT, retorno VARCHAR(40))",
                "INSERT INTO manifestacao_dfe_evento VALUES (1, 9, 'Evento registrado')");
            Gestor.Conexao.SetConexao(new MySqlConnection(Gestor.SessionFactory.MontarConnectionString("127.0.0.1", "sistema_nova_conexao")));
            Assert.Equal(new[] { "Evento registrado" }, new Gestor.Controllers.Fiscal.FiscalController().ListarManifestacaoDFeEvento(9).Select(e => e.Retorno));
        }

        // Conexao.GetNovaConexao opens on the server of the connection data it is given, not on the one the program held.
        [Fact]
        public void A_new_connection_opens_on_the_server_it_is_given()
        {
            Banco("sistema_conexao_dada");
            var atual = Gestor.Conexao.DadosConexao;
            Gestor.Conexao.DadosConexao = new Gestor.DadosConexao { Servidor = "10.0.0.2", BancoDados = "sistema_matriz" };
            try
            {
                using (var cx = Gestor.Conexao.GetNovaConexao(new Gestor.DadosConexao { Servidor = "127.0.0.1", BancoDados = "sistema_conexao_dada" }))
                    Assert.Equal("sistema_conexao_dada", cx.Database);
            }
            finally
            {
                Gestor.Conexao.DadosConexao = atual;
            }
        }

        private class Contexto : Gestor.Abstractions.IBootstrapContext
        {
            public System.Collections.Generic.IReadOnlyList<string> Args => new string[0];
            public System.Collections.Generic.IReadOnlyDictionary<string, string> Parametros => new System.Collections.Generic.Dictionary<string, string>();
        }

        // The audit detail shows a log entry (Models/Sistema/RegistroLog, the "log" table) saved and read back through
        // the program's CRUDController; its history text is shown with Windows line breaks.
        [Fact]
        public void Audit_detail_shows_a_log_entry_saved_in_the_database()
        {
            Banco("sistema_log", "CREATE TABLE log (id INT AUTO_INCREMENT PRIMARY KEY, tabela VARCHAR(40), operacao VARCHAR(20), codigo_registro INT, usuario VARCHAR(20), data_hora DATETIME, historico TEXT)");
            var controller = new Gestor.Controllers.Core.CRUDController();
            var log = new Gestor.Models.Sistema.RegistroLog { Tabela = "produto", Operacao = "Alteração", CodigoRegistro = 42, Usuario = "maria", DataHora = new DateTime(2026, 5, 4, 10, 30, 0), Historico = "Preço: 10\nPreço: 12" };
            controller.Inserir(log);

            using (var frm = new Gestor.Views.Sistema.frmAuditoriaDetalhe(controller.Get<Gestor.Models.Sistema.RegistroLog>(log.Id)))
            {
                frm.Show();
                Func<string, object> valor = nome => ((BaseEdit)frm.Controls.Find(nome, true).Single()).EditValue;
                Assert.Equal(new object[] { "produto", "Alteração", 42, "maria", new DateTime(2026, 5, 4, 10, 30, 0), "Preço: 10\r\nPreço: 12" },
                    new[] { "txtTabela", "txtAcao", "txtIdRegistro", "txtUsuario", "dtDataHora", "memoDescricao" }.Select(valor));
            }
        }

        // CRUDController.Sum over a filter no row matches gives 0 (the database's SUM gives NULL there).
        [Fact]
        public void Sum_of_a_filter_that_matches_no_row_is_zero()
        {
            Banco("sistema_log_soma", "CREATE TABLE log (id INT AUTO_INCREMENT PRIMARY KEY, tabela VARCHAR(40), operacao VARCHAR(20), codigo_registro INT, usuario VARCHAR(20), data_hora DATETIME, historico TEXT)",
                "INSERT INTO log (tabela, codigo_registro) VALUES ('produto', 42)");
            var controller = new Gestor.Controllers.Core.CRUDController();
            Assert.Equal(42m, controller.Sum<Gestor.Models.Sistema.RegistroLog>("WHERE tabela = @tabela", new { tabela = "produto" }, "codigo_registro"));
            Assert.Equal(0m, controller.Sum<Gestor.Models.Sistema.RegistroLog>("WHERE tabela = @tabela", new { tabela = "cliente" }, "codigo_registro"));
        }

        // CRUDController.Max over a filter no row matches gives 0 (the database's MAX gives NULL there), so the next code is 1.
        [Fact]
        public void Max_of_a_filter_that_matches_no_row_is_zero()
        {
            Banco("sistema_log_maximo", "CREATE TABLE log (id INT AUTO_INCREMENT PRIMARY KEY, tabela VARCHAR(40), operacao VARCHAR(20), codigo_registro INT, usuario VARCHAR(20), data_hora DATETIME, historico TEXT)",
                "INSERT INTO log (tabela, codigo_registro) VALUES ('produto', 42)");
            var controller = new Gestor.Controllers.Core.CRUDController();
            Assert.Equal(42, controller.Max<Gestor.Models.Sistema.RegistroLog>("codigo_registro", "WHERE tabela = @tabela", new { tabela = "produto" }));
            Assert.Equal(0, controller.Max<Gestor.Models.Sistema.RegistroLog>("codigo_registro", "WHERE tabela = @tabela", new { tabela = "cliente" }));
        }

        // The report configuration dialog lists the program's own reports for the object "Padrão" and the reports saved
        // in MariaDB (RelatorioController) for "Personalizado"; what is picked and typed goes into the configuration.
        [Fact]
        public void Report_configuration_dialog_lists_the_reports_of_the_chosen_object_and_edits_the_configuration()
        {
            Banco("relatorio_configuracao",
                "CREATE TABLE relatorio (id INT AUTO_INCREMENT PRIMARY KEY, descricao VARCHAR(40), grupo INT, subgrupo VARCHAR(20), conteudo_relatorio BLOB, codigo VARCHAR(20))",
                "INSERT INTO relatorio (id, descricao, grupo) VALUES (7, 'Fechamento de caixa', 0)");
            // An existing configuration, its texts filled (Mono's binding, unlike .NET's, throws pushing an empty editor
            // back into a null text).
            var configuracao = new ConfiguracaoRelatorio { Modulo = "VENDA", Descricao = "Vendas", Destino = "" };
            using (var frm = new Gestor.Views.Relatorios.frmAdicionarEditarConfiguracaoRelatorio(configuracao))
            {
                frm.Show();
                var relatorios = (SearchLookUpEdit)frm.Controls.Find("slMensagem", true).Single();
                Assert.Same(Gestor.AppInfo.ListaRelatorios, relatorios.Properties.DataSource);

                ((ComboBoxEdit)frm.Controls.Find("cbObjeto", true).Single()).SelectedIndex = 1;
                Assert.Equal(new[] { 7 }, ((System.Collections.IEnumerable)relatorios.Properties.DataSource).Cast<Relatorio>().Select(r => r.Id));
                relatorios.EditValue = 7;
                frm.Controls.Find("txtDescricao", true).Single().Text = "Caixa semanal";
                ((ComboBoxEdit)frm.Controls.Find("cbPeriodicidade", true).Single()).SelectedIndex = 1;
                ((ButtonEdit)frm.Controls.Find("beDestino", true).Single()).EditValue = "gerencia@loja.com";

                Assert.Equal(new object[] { 1, 7, "Caixa semanal", 1, "gerencia@loja.com" },
                    new object[] { configuracao.Objeto, configuracao.IdRelatorio, configuracao.Descricao, configuracao.Periodicidade, configuracao.Destino });
            }
        }
    }
}
