using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using CentralGestor.Workers;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    public class CentralWorkersTests : IDisposable
    {
        // The employee a test takes out of AppInfo is put back afterwards.
        private readonly Gestor.Modelos.Correntista funcionario = Gestor.AppInfo.Funcionario;
        public void Dispose() { Gestor.AppInfo.Funcionario = funcionario; }

        // The mobile integration worker reads the products whose sync sequence is past the last one sent
        // (integracao_mobile.ini, none here) through Gestor's session and sends them to the mobile
        // service; stubs/CentralServer stands in for it and stores the request.
        [Fact]
        public void Mobile_integration_worker_pushes_the_changed_products_to_the_local_mobile_service()
        {
            BancoGestor.Criar();
            using (var sessao = Gestor.SessionFactory.OpenSession())
            {
                var cmd = sessao.Connection.CreateCommand();
                // Products other tests saved in the shared database are cleared: this one is the only change to push.
                cmd.CommandText = "SET FOREIGN_KEY_CHECKS = 0; DELETE FROM PRODUTOS; INSERT INTO PRODUTOS (ID, GTIN, DESCRICAO, PVENDA, ID_RETAGUARDA) VALUES (7, '7891000100103', 'PARAFUSO SEXTAVADO', 1.25, 3); SET FOREIGN_KEY_CHECKS = 1";
                cmd.ExecuteNonQuery();
            }
            // The worker reads through the program's shared session, which may still hold a product of that id an earlier test loaded.
            Gestor.SessionFactory.GetSession().Clear();

            string dados = Path.Combine(Path.GetTempPath(), "teste_central_" + Guid.NewGuid().ToString("N"));
            var info = new ProcessStartInfo("python3", Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs/CentralServer/server.py"))) { UseShellExecute = false };
            info.EnvironmentVariables["CENTRAL_PORT"] = "18191";
            info.EnvironmentVariables["CENTRAL_DADOS"] = dados;
            Environment.SetEnvironmentVariable("MOBILE_URL", "http://127.0.0.1:18191/Mobile.svc");
            using (var servidor = Process.Start(info))
            {
                try
                {
                    var worker = new IntegracaoMobileWorker();
                    var log = new System.Collections.Generic.List<string>();
                    worker.OnLog += (sender, e, texto) => log.Add(texto);
                    // The send IniciarWorker runs at once; its 20 s timer, which nothing stops, is left out so that it does
                    // not tick inside the tests that come after.
                    var enviar = typeof(IntegracaoMobileWorker).GetMethod("EnviarProdutos", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    for (int tentativa = 0; ; tentativa++)
                    {
                        try { enviar.Invoke(worker, null); break; }
                        catch (System.Reflection.TargetInvocationException e) when (e.InnerException is System.ServiceModel.EndpointNotFoundException && tentativa < 50) { System.Threading.Thread.Sleep(100); }
                    }
                    Assert.Contains("IntegracaoMobileWorker: 1 produto(s) a ser(em) enviado(s)", log);
                    string pedido = File.ReadAllText(Directory.GetFiles(Path.Combine(dados, "mobile"), "CadastrarProdutos-*.xml").Single());
                    Assert.Contains("7891000100103", pedido);
                    Assert.Contains("PARAFUSO SEXTAVADO", pedido);
                }
                finally
                {
                    servidor.Kill();
                    Environment.SetEnvironmentVariable("MOBILE_URL", null);
                    // The worker records the last sequence it sent beside the program; the next run starts with none.
                    File.Delete(Path.Combine(System.Windows.Forms.Application.StartupPath, "integracao_mobile.ini"));
                }
            }
        }

        // A company database with one terminal, listed in conexoes.ini (the file the workers read), and
        // stubs/CentralServer on the given port, storing what it receives under dados.
        private static Process BancoEServidor(string porta, string dados, string conexao)
        {
            using (var cx = new MySqlConnection("server=127.0.0.1;user id=root;password=010466;SslMode=none;"))
            {
                cx.Open();
                new MySqlCommand("DROP DATABASE IF EXISTS teste_liberacao; CREATE DATABASE teste_liberacao; USE teste_liberacao; "
                    + "CREATE TABLE configuracao (id INT, nome_fantasia TEXT, razao_social TEXT, cnpj_cpf TEXT, ie_rg TEXT, regime_tributario TEXT, logradouro TEXT, numero TEXT, bairro TEXT, uf TEXT, telefone TEXT, celular TEXT, cep TEXT); "
                    + "INSERT INTO configuracao (id, cnpj_cpf) VALUES (1, '11222333000181'); "
                    + "CREATE TABLE terminal (id INT, nome_computador TEXT, ip TEXT, codigo_terminal TEXT, ultimo_acesso DATETIME, data_validade DATETIME, bloqueado INT, serial TEXT, atualizar_licenca INT); "
                    + "INSERT INTO terminal VALUES (1, 'CAIXA01', '127.0.0.1', 'T1', NOW(), NOW(), 0, '', 0)", cx).ExecuteNonQuery();
            }
            File.WriteAllText("conexoes.ini", "[conexao1]\ndescricao=TESTE\nservidor=127.0.0.1\nbanco_dados=teste_liberacao\npadrao=true\n" + conexao);
            var info = new ProcessStartInfo("python3", Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs/CentralServer/server.py"))) { UseShellExecute = false };
            info.EnvironmentVariables["CENTRAL_PORT"] = porta;
            info.EnvironmentVariables["CENTRAL_DADOS"] = dados;
            var servidor = Process.Start(info);
            System.Threading.Thread.Sleep(1000);
            return servidor;
        }

        // The licence worker asks the licence service about the company of each connection; the
        // stand-in always refuses, so every terminal of the database is blocked.
        [Fact]
        public void Licence_worker_blocks_the_terminals_when_the_licence_service_refuses()
        {
            Environment.SetEnvironmentVariable("LIBERACAO_URL", "http://127.0.0.1:18192/Liberacao.svc");
            using (var servidor = BancoEServidor("18192", Path.GetTempPath(), ""))
            {
                try
                {
                    new LiberacaoWorker().VerificarLiberacao(null);
                    using (var cx = new MySqlConnection("server=127.0.0.1;user id=root;password=010466;SslMode=none;database=teste_liberacao"))
                    {
                        cx.Open();
                        Assert.Equal(1, Convert.ToInt32(new MySqlCommand("SELECT bloqueado FROM terminal WHERE id = 1", cx).ExecuteScalar()));
                    }
                }
                finally
                {
                    servidor.Kill();
                    Environment.SetEnvironmentVariable("LIBERACAO_URL", null);
                    File.Delete("conexoes.ini");
                }
            }
        }

        // A connection with automatic backup never made is due at once: the worker dumps the database
        // into its folder, uploads the file to the S3 endpoint (stubs/CentralServer) under the company's
        // CNPJ and records the day in conexoes.ini.
        [Fact]
        public void Backup_worker_dumps_the_database_and_uploads_it_to_the_local_endpoint()
        {
            string dados = Path.Combine(Path.GetTempPath(), "teste_backup_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dados);
            Environment.SetEnvironmentVariable("S3_URL", "http://127.0.0.1:18193");
            using (var servidor = BancoEServidor("18193", dados, "backup_automatico=true\ndiretorio_backup=" + dados + "\n"))
            {
                try
                {
                    var worker = new BackupWorker();
                    var log = new System.Collections.Generic.List<string>();
                    worker.OnLog += (sender, e, texto) => log.Add(texto);
                    worker.EfetuarBackup(null);
                    Assert.Contains("BackupWorker: backup enviado com sucesso", log);
                    string enviado = Directory.GetFiles(Path.Combine(dados, "s3"), "*", SearchOption.AllDirectories).Single();
                    Assert.Contains(Path.Combine("11222333000181", "bancodados"), enviado);
                    Assert.Contains("data_ultimo_backup=" + DateTime.Today.ToShortDateString(), File.ReadAllText("conexoes.ini"));
                }
                finally
                {
                    servidor.Kill();
                    Environment.SetEnvironmentVariable("S3_URL", null);
                    File.Delete("conexoes.ini");
                }
            }
        }

        // A tick in which no connection is due (the backup was made today) leaves the worker free: once the
        // connection is due again, the next tick makes its backup.
        [Fact]
        public void Backup_worker_makes_a_due_backup_after_a_tick_in_which_none_was_due()
        {
            string dados = Path.Combine(Path.GetTempPath(), "teste_backup_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dados);
            Environment.SetEnvironmentVariable("S3_URL", "http://127.0.0.1:18194");
            using (var servidor = BancoEServidor("18194", dados, "backup_automatico=true\ndiretorio_backup=" + dados + "\ndata_ultimo_backup=" + DateTime.Today.ToShortDateString() + "\n"))
            {
                try
                {
                    var worker = new BackupWorker();
                    var log = new System.Collections.Generic.List<string>();
                    worker.OnLog += (sender, e, texto) => log.Add(texto);
                    worker.EfetuarBackup(null);
                    Assert.Empty(log);

                    File.WriteAllLines("conexoes.ini", File.ReadAllLines("conexoes.ini").Where(l => !l.StartsWith("data_ultimo_backup")));
                    worker.EfetuarBackup(null);
                    Assert.Contains("BackupWorker: backup enviado com sucesso", log);
                }
                finally
                {
                    servidor.Kill();
                    Environment.SetEnvironmentVariable("S3_URL", null);
                    File.Delete("conexoes.ini");
                }
            }
        }

        // A till sale left open and unsynced is billed into the back office: the worker finds it and
        // FaturarVenda makes its invoiced quote and marks the sale synced. The quote reads the server's
        // date through Gestor's shared connection, which frmPrincipal.IniciarWorkers sets as here.
        [Fact]
        public void Sync_worker_bills_an_unsynced_till_sale_into_the_back_office()
        {
            BancoGestor.Criar();
            // CentralGestor has no logged employee: an order it bills has none (other tests leave one in AppInfo).
            Gestor.AppInfo.Funcionario = null;
            var venda = new Gestor.Modelos.PDVVenda { Data = DateTime.Today, Status = Gestor.Enums.StatusPDVVendaEnum.Aberta, ValorLiquido = 12.5m, ClienteNome = "JOSE DA SILVA" };
            using (var sessao = Gestor.SessionFactory.OpenSession())
            {
                sessao.Save(venda);
                sessao.Flush();
            }
            Gestor.Conexao.SetConexao(new MySqlConnection(Gestor.SessionFactory.MontarConnectionString(Gestor.SessionFactory.Servidor, Gestor.SessionFactory.BancoDados)));
            var worker = new SincronizacaoWorker();
            var log = new System.Collections.Generic.List<string>();
            worker.OnLog += (sender, e, texto) => log.Add(texto);
            worker.SincronizarDados(null);
            using (var sessao = Gestor.SessionFactory.OpenSession())
            {
                var orcamento = sessao.QueryOver<Gestor.Modelos.Orcamento>().Where(o => o.PDV_Venda.Id == venda.Id).SingleOrDefault();
                Assert.True(orcamento != null, string.Join("\n", log));
                Assert.Equal(Gestor.Enums.StatusOrcamentoEnum.Faturado, orcamento.Status);
                Assert.Equal(12.5m, orcamento.ValorTotal);
                Assert.True(sessao.Get<Gestor.Modelos.PDVVenda>(venda.Id).Sincronizado);
            }
        }
    }
}
