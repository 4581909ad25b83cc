using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using CentralGestor.Workers;
using Gestor;
using Gestor.Enums;
using Gestor.Modelos;
using Xunit;

namespace Tests
{
    public class DocFiscalUpdateWorkersTests
    {
        // A note left EmCancelamento is found by the worker's query, looked up by key (the native stand-in
        // finds it authorised) and cancelled; the next tick's query stores the update and finds nothing pending.
        // Gestor's ConfigurationBootstrapper would load AppInfo.Configuracao, but Configuracao's constructor
        // sets its defaults through hidden calls, so the settings the look-up uses are set here.
        [Fact]
        public void DocFiscal_worker_cancels_a_pending_note_the_web_service_finds_authorised()
        {
            BancoGestor.Criar();
            var configuracao = (Configuracao)FormatterServices.GetUninitializedObject(typeof(Configuracao));
            configuracao.UF = "PB"; configuracao.NFE_Ambiente = "2"; configuracao.CNPJ_CPF = "12.345.678/0001-99";
            AppInfo.Configuracao = configuracao;
            var nf = new NotaFiscal { Numero = "123", Serie = new NotaFiscalSerie { Serie = "1", Modelo = "65" }, Status = StatusNotaFiscalEnum.EmCancelamento,
                ChaveAcesso = "25261212345678000199650010000001231000012345", DataEmissao = DateTime.Today };
            using (var sessao = SessionFactory.OpenSession())
            {
                sessao.Save(nf.Serie);
                sessao.Save(nf);
                sessao.Flush();
            }

            var worker = new DocFiscalWorker();
            var log = new List<string>();
            worker.OnLog += (sender, e, texto) => log.Add(texto);
            worker.CorrigirNFePendente();
            worker.CorrigirNFePendente();

            Assert.True(log.Count == 2, string.Join("\n", log));
            Assert.Equal("DocFiscalWorker: Retorno da correção da NF-e 123-1: NF-e cancelada.", log[1]);
            using (var sessao = SessionFactory.OpenSession())
            {
                var gravada = sessao.Get<NotaFiscal>(nf.Id);
                Assert.Equal(StatusNotaFiscalEnum.Cancelada, gravada.Status);
                Assert.Equal(135, gravada.cStatCancelamento);
                Assert.Contains("110111", gravada.XML_Cancelamento);
            }
        }

        // An executable of the maker dropped in the updates folder is registered with its product and version.
        // The worker's watcher reads the folder from central_config.ini, whose reads come back empty here
        // (hidden buffer size), so the test raises the watcher's Changed handler as the watcher would.
        [Fact]
        public void Update_worker_registers_the_makers_update_file_dropped_in_its_folder()
        {
            BancoGestor.Criar();
            string pasta = Path.Combine(Path.GetTempPath(), "teste_updates_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            var parametros = new System.CodeDom.Compiler.CompilerParameters(new[] { "System.dll" }, Path.Combine(pasta, "GestorUpdate.exe")) { GenerateExecutable = true };
            var compilado = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(parametros,
                "using System.Reflection; [assembly: AssemblyCompany(\"Cybevia Tecnologia\")] [assembly: AssemblyProduct(\"Gestor \")] "
                + "[assembly: AssemblyVersion(\"3.1.0.57\")] [assembly: AssemblyFileVersion(\"3.1.0.57\")] class Update { static void Main() { } }");
            Assert.False(compilado.Errors.HasErrors);

            var changed = typeof(UpdateWorker).GetMethod("Fsw_Changed", BindingFlags.Instance | BindingFlags.NonPublic);
            changed.Invoke(new UpdateWorker(), new object[] { null, new FileSystemEventArgs(WatcherChangeTypes.Changed, pasta, "GestorUpdate.exe") });

            using (var sessao = SessionFactory.OpenSession())
            {
                var atualizacao = sessao.QueryOver<Atualizacao>().Where(a => a.Arquivo == "GestorUpdate.exe").SingleOrDefault();
                Assert.NotNull(atualizacao);
                Assert.Equal("Gestor", atualizacao.Produto);
                Assert.Equal(57, atualizacao.Versao);
            }
            Directory.Delete(pasta, true);
        }

        // An executable of another vendor dropped in the updates folder is not an update: the worker logs so and
        // registers nothing, and the watcher's handler returns normally.
        [Fact]
        public void Update_worker_logs_and_skips_another_vendors_executable_dropped_in_its_folder()
        {
            BancoGestor.Criar();
            string pasta = Path.Combine(Path.GetTempPath(), "teste_updates_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            var parametros = new System.CodeDom.Compiler.CompilerParameters(new[] { "System.dll" }, Path.Combine(pasta, "OutroPrograma.exe")) { GenerateExecutable = true };
            var compilado = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(parametros,
                "using System.Reflection; [assembly: AssemblyCompany(\"Outra Empresa\")] [assembly: AssemblyProduct(\"Outro\")] "
                + "[assembly: AssemblyVersion(\"1.0.0.3\")] [assembly: AssemblyFileVersion(\"1.0.0.3\")] class Programa { static void Main() { } }");
            Assert.False(compilado.Errors.HasErrors);

            var worker = new UpdateWorker();
            var log = new List<string>();
            worker.OnLog += (sender, e, texto) => log.Add(texto);
            var changed = typeof(UpdateWorker).GetMethod("Fsw_Changed", BindingFlags.Instance | BindingFlags.NonPublic);
            changed.Invoke(worker, new object[] { null, new FileSystemEventArgs(WatcherChangeTypes.Changed, pasta, "OutroPrograma.exe") });

            Assert.Contains("UpdateWorker: Arquivo informado não é um update válido #1.", log);
            using (var sessao = SessionFactory.OpenSession())
                Assert.Equal(0, sessao.QueryOver<Atualizacao>().Where(a => a.Arquivo == "OutroPrograma.exe").RowCount());
            Directory.Delete(pasta, true);
        }
    }
}
