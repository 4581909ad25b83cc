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

        // The certificate choice (frmSelecaoCertificado, first option: a PFX file): its button opens the file dialog,
        // asks the file's password in the InputBox, reads the certificate through FiscalController, shows its name,
        // and Continuar closes with OK. A timer answers the two dialogs (and closes the error box a failed read shows).
        [Fact]
        public void Certificate_choice_reads_the_picked_pfx_file_with_its_password()
        {
            var arquivo = Path.Combine(Path.GetTempPath(), "sistema_certificado.pfx");
            File.WriteAllBytes(arquivo, PFX);
            using (var frm = new Gestor.Views.Sistema.frmSelecaoCertificado())
            using (var timer = new Timer { Interval = 200 })
            {
                frm.Show();
                timer.Tick += (s, e) =>
                {
                    foreach (Form dialogo in Application.OpenForms.Cast<Form>().ToList())
                        if (dialogo.Text == "Open")
                            try
                            {
                                dialogo.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = arquivo;
                                dialogo.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                            }
                            catch (InvalidOperationException) { dialogo.Close(); }
                        else if (dialogo is Gestor.Views.Core.InputBox)
                        {
                            dialogo.Controls.Find("txtMessage", true).Single().Text = "1234";
                            dialogo.DialogResult = DialogResult.OK;
                        }
                        else if (dialogo.GetType().Name == "MessageBoxForm")
                            dialogo.Close();
                };
                timer.Start();
                ((RadioGroup)frm.Controls.Find("rgOrigem", true).Single()).SelectedIndex = 0;
                var caminho = (ButtonEdit)frm.Controls.Find("txtCaminho", true).Single();
                caminho.PerformClick(caminho.Properties.Buttons[0]);
                timer.Stop();

                Assert.True(frm.Certificado.HasPrivateKey);
                Assert.Equal("CN=LOJA MODELO LTDA", caminho.Text);
                ((SimpleButton)frm.Controls.Find("btnContinuar", true).Single()).PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
        }

        // The report configuration dialog lists the program's own reports for the object "Padrão" and the reports saved
        // in MariaDB (RelatorioController) for "Personalizado"; what is picked and typed goes into the configuration.
        [Fact]
        public void Report_configuration_dialog_lists_the_reports_of_the_chosen_object_and_edits_the_configuration()
        {
            Banco("sistema_relatorio",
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

        // A self-signed certificate with its key, password 1234.
        private static readonly byte[] PFX = Convert.FromBase64String(
                "MIIEaQIBAzCCBC8GCSqGSIb3DQEHAaCCBCAEggQcMIIEGDCCAjcGCSqGSIb3DQEHBqCCAigwggIkAgEAMIICHQYJKoZIhvcNAQcBMBwGCiqGSIb3DQEMAQMw" +
                "DgQIYq8gtsa1KzgCAggAgIIB8FWUEe6MM4vtgr61hFd+Z8cLJK/pLFSGB7Yyvet+XwMPVPGI5DATdN81NstnBf07s+6F1PFA8XkHtFBdlSJh8/c4KRiNpI2W" +
                "IrhyJAEzLqBX/MPapETJURod+40O0aC+RzN1NktV4AaGJ7qCB7Kq9vYMAvNuFA7LabCYH1xHcIchjy52+dXgoITs+Li1WXKcVtQwM0+r/etobmrwGFFX7dtw" +
                "DS1nr85HMxaSJP8Ke0gRp8k8PJdN22DvAbEB8HYmfYBwKBZ9TqMZsLt2WOfKczop+7T1e1z0s+OTBM3AyHNcNbDMGKmVr+oI153JWpIns5zQ6MUtLxRoxxuC" +
                "lTCA+rAc4k/QT3pbipJ9llffzeE0zC4K3D7T+mSmpkzH6+anJweuEZfJbxTT6dqa1HxaY6nMiOSw5AtbfA0/fIoGpivSNkxqECBlLqgBhzchn6FX6t8MaEGP" +
                "I+69UCksbVppkzi3nv7Bs8vzEAxxiT4gyMCiy1vJIhrJN00XUM4+7AkDqm7iDDD1JFwYW4N1xjk2KjvmZSGoIJ7ePR7iDJeHgYQoE8UHoLFdRdMW1SfMnc/I" +
                "WJRf2hS6SUThkwSUgwElybOumg++drEXUdeEaTu/Qm1Y43TVtDdBAbMZN1bj/OaYOoQ/n/D7QsflYLkLSmqkWjQwggHZBgkqhkiG9w0BBwGgggHKBIIBxjCC" +
                "AcIwggG+BgsqhkiG9w0BDAoBAqCCAYYwggGCMBwGCiqGSIb3DQEMAQMwDgQI7IMWwxKlOPUCAggABIIBYJmW4MHrm/7JsA+ECV269KqUx0X/rzvreimx0JGX" +
                "hJOrOnIyZUQfMEN0ftGHr9Y+rfuD5U62p/FyN3fssnfHiRXitPuMVeTx8PDXNleSY6TCBg+CFZhqjp6K3i1dVhRQcgUPaFytf0ZwGKfyE46799+uoiHpFXZ6" +
                "yA8EZvHgytTtSiH4b3vuzDyrzy52IwNr4R/w793hwr3/5WMXzotRrF+33R1+DqiwYrltRSMJuhdmktppYAUEZPYJuajs4jfz2bp/4YvUfsVZtVnu8FK49z8D" +
                "iBzx3I6aFeV5CugUo6g1LxLVNKxQaZk5gdp+BkE4Xr05gH74uedktlgZHPOPJY8RJ8oC7F06iwzHvsqmVYNo4GdgyMc2UEvbucJhtIU634kYRo9enyA+rTgv" +
                "ABbzeF013Z7+v/1rZbNCCVgp3F/uUe7G9IKsI+toKs9FfpO0+x95cqG5DuYa+HZipj5EcRYxJTAjBgkqhkiG9w0BCRUxFgQUQZyDxrPsEeYzzyQMmbHvV/ds" +
                "lP8wMTAhMAkGBSsOAwIaBQAEFLMJywmrEJbjrL2RoGi36dsjN3HxBAgHBlfv/BvBqwICCAA=");
    }
}
