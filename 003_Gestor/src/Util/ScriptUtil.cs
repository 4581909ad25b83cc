/*
 * Compiles and runs the C# maintenance scripts found in the scripts folder, each one time per
 * database. ExecutarScripts opens an NHibernate session and looks up each .cs file by name among
 * the ExecucaoScript records. Files already recorded are skipped, and the rest are compiled and
 * invoked through ScriptExec, then recorded and flushed. Whether it ran now or earlier, a handled
 * file is moved into a Backup subfolder by ApagaArquivoBackup. Failures are logged per file, so
 * one bad script does not stop the others.
 */
using Gestor.Modelos;
using Dapper;
using MySql.Data.MySqlClient;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.IO;
using System.Reflection;

namespace Gestor.Ferramentas
{
    /// <summary>
    /// Gerencia a execução dos scripts de manutenção do sistema, localizados na pasta [sistema]\Scripts\*.cs
    /// </summary>
    public static class ScriptUtil
    {
        /// <summary>
        /// Executa os scripts C# que vão na pasta Scripts, se o script ainda não tiver sido executado.
        /// </summary>
        public static void ExecutarScripts()
        {
            ISession Sessao = null;
            try
            {
                // Without a session nothing happens at all; the scripts folder is not even
                // created.
                Sessao = FabLib.tenant.ObterSessao();
                if (Sessao != null)
                {
                    var Caminho = SistemaUtil.CaminhoScripts();
                    // Creating the folder on first use lets the directory listing below return an
                    // empty list instead of throwing.
                    if (!Directory.Exists(Caminho))
                        Directory.CreateDirectory(Caminho);

                    var diretorioInfo = new DirectoryInfo(Caminho);
                    if (diretorioInfo != null)
                    {
                        // GetFiles without a pattern lists only top-level files, so the Backup
                        // subfolder is not scanned. The extension comparison is case-sensitive, so
                        // a file ending in .CS is ignored.
                        var ListaArqCompilar = diretorioInfo.GetFiles()
                            .Where(n => { return n.Extension == ".cs"; })
                            .ToList();

                        if (ListaArqCompilar.Count() > 0)
                        {
                            foreach (FileInfo item in ListaArqCompilar)
                            {
                                try
                                {
                                    // A matching record means the script has already run, so the
                                    // file is only moved to Backup.
                                    var script = Sessao.CreateCriteria<ExecucaoScript>()
                                            .Add(Restrictions.Like("NomeArquivo", item.Name))
                                            .SetMaxResults(1)
                                            .UniqueResult<ExecucaoScript>();

                                    if (script != null)
                                    {
                                        // Move o arquivo do script já executado para a pasta de backup.
                                        ApagaArquivoBackup(item);
                                        continue;
                                    }

                                    var Script = File.ReadAllText(item.FullName);
                                    // The first type in the script must expose a public static
                                    // ExecutarScript method that accepts the configuration object
                                    // as its only argument. Any exception here skips both saving
                                    // and moving, so the file stays in place and is retried on the
                                    // next start.
                                    ScriptUtil.ScriptExec(Script, false, "ExecutarScript", "", new object[1] { AppInfo.Configuracao });

                                    var execscript = new ExecucaoScript();

                                    execscript.NomeArquivo = Path.GetFileName(item.FullName);
                                    execscript.DataHora = DateTime.Now;
                                    // The new record is saved on the session, so the script is
                                    // skipped on the next start.
                                    execscript.ExecutarSempre = true;
                                    Sessao.Save(execscript);
                                    // Flushing before the move writes the record first. If the
                                    // move then fails, the next start finds the record and only
                                    // moves the file.
                                    Sessao.Flush();

                                    // Move o arquivo do script executado para a pasta de backup.
                                    ApagaArquivoBackup(item);
                                }
                                catch (Exception ex)
                                {
                                    String MsgErro = ex.Message;
                                    // Reflection wraps exceptions thrown inside the script in a
                                    // TargetInvocationException, so the real cause is usually in
                                    // these inner messages. Two levels are included.
                                    String MsgInterna = (ex.InnerException != null) ? ex.InnerException.Message : "";
                                    String MsgInterna2 = (ex.InnerException != null && ex.InnerException.InnerException != null) ? ex.InnerException.InnerException.Message : "";
                                    String MensagemErro = @"Erro ao executar o arquivo: " + MsgErro + " - " + item.Name +
                                        ". Verifique a sintaxe do arquivo." + " - " + MsgInterna + " - " + MsgInterna2 +
                                        ". Se houver uma nova versão deste arquivo ela será copiada e ser executada automaticamente a partir da próxima vez que abrir o sistema.";

                                    ErrorLog.GravarErroSimples(ex, MensagemErro);
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                // Reached when getting the session, creating the folder or listing its files
                // fails. In that case no script is processed.
                ErrorLog.GravarErroSimples(e, "Erro ao executar os scripts.");
            }
        }

        /// <summary>
        /// Moves the file into a Backup subfolder of the scripts path rather than deleting it. An
        /// earlier backup with the same name is deleted first because File.Move throws when the
        /// target already exists.
        /// </summary>
        private static void ApagaArquivoBackup(FileInfo fileToDelete)
        {
            string destino = "";
            string destinoArquivo = "";

            destino = Path.Combine(SistemaUtil.CaminhoScripts(), "Backup");
            if (!Directory.Exists(destino))
            {
                var diTemp = Directory.CreateDirectory(destino);
            }

            destinoArquivo = Path.Combine(destino, fileToDelete.Name);

            if (File.Exists(destinoArquivo))
            {
                File.Delete(destinoArquivo);
            }

            File.Move(fileToDelete.FullName, destinoArquivo);
        }

        /// <summary>
        /// Compiles the source text in memory and invokes one public method by name. When
        /// instanciarClasse is true, it calls the method on a new instance, which needs a public
        /// parameterless constructor; otherwise it calls it statically. Compile errors are joined
        /// one per line into a single exception message.
        /// </summary>
        public static void ScriptExec(string script, bool instanciarClasse, string funcao, string classe = "", object[] parametros = null)
        {
            var parms = new CompilerParameters();
            parms.GenerateExecutable = false;
            parms.GenerateInMemory = true;
            parms.TreatWarningsAsErrors = false;
            // System.dll is the only assembly added explicitly, so scripts that use types from
            // other assemblies fail to compile.
            parms.ReferencedAssemblies.Add("System.dll");

            CompilerResults results = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(parms, script);

            if (results.Errors.HasErrors)
            {
                string AllErrors = "";
                foreach (CompilerError CompErr in results.Errors)
                    AllErrors = AllErrors + CompErr.ToString() + System.Environment.NewLine;
                throw new Exception(AllErrors);
            }

            Module module = results.CompiledAssembly.GetModules()[0];
            if (module != null)
            {
                Type meuTipo = null;
                // With no class name, the first type the module returns is used. A module with no
                // types throws IndexOutOfRangeException here.
                if (String.IsNullOrEmpty(classe))
                    meuTipo = module.GetTypes()[0];
                else
                    meuTipo = module.GetType(classe);

                if (meuTipo != null)
                {
                    // GetMethod with only a name finds public members and throws
                    // AmbiguousMatchException if that name is overloaded.
                    MethodInfo MinhaFuncao = meuTipo.GetMethod(funcao);
                    if (MinhaFuncao != null)
                    {
                        if (instanciarClasse)
                        {
                            Object instancia = Activator.CreateInstance(meuTipo);
                            MinhaFuncao.Invoke(instancia, parametros);
                        }
                        else
                        {
                            // A null target works only for static methods; for an instance method,
                            // Invoke throws TargetException.
                            MinhaFuncao.Invoke(null, parametros);
                        }
                    }
                    else
                        throw new Exception("Não foi possível acessar a função ExecutarScript");
                }
                else
                    throw new Exception("Não foi possível acessar o nome da classe.");
            }
            else
                throw new Exception("Não foi possível acessar o módulo que contém o script. Verifique a variável 'scriptToExecute'");
        }
    }
}
