using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using CentralGestor.Workers;
using Xunit;

namespace Tests
{
    public class CentralWorkersTests
    {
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
                cmd.CommandText = "INSERT INTO PRODUTOS (ID, GTIN, DESCRICAO, PVENDA, ID_RETAGUARDA) VALUES (7, '7891000100103', 'PARAFUSO SEXTAVADO', 1.25, 3)";
                cmd.ExecuteNonQuery();
            }

            string dados = Path.Combine(Path.GetTempPath(), "c4_central_" + Guid.NewGuid().ToString("N"));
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
                    for (int tentativa = 0; ; tentativa++)
                    {
                        try { worker.IniciarWorker(); break; }
                        catch (System.ServiceModel.EndpointNotFoundException) when (tentativa < 50) { System.Threading.Thread.Sleep(100); }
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
                }
            }
        }
    }
}
