/*
 * Records an audit row through the shared NHibernate session when the GravarLog setting is on,
 * stamped with the current employee and local time, in its own serializable transaction; a second
 * helper appends raw text to a file.
 */
using Gestor.Modelos;
using NHibernate;
using System;
using System.Data;
namespace Gestor.Ferramentas
{
    using Log = Gestor.Modelos.Log;

    public static class LogUtil
    {
        public static void GerarLog(string tabela, string codigoRegistro, string operacao, string observacao)
        {
            Log log = null;
            ITransaction trans = null;
            // With GravarLog off, nothing is built or saved.
            if (AppInfo.Configuracao.GravarLog)
            {
                log = new Log();
                log.Tabela                     = tabela;
                log.CodigoRegistro             = codigoRegistro;
                log.Operacao                   = operacao;
                log.Observacao                 = observacao;
                // Id 5 and Nome "Admin" give "5-Admin".
                log.Usuario                    = AppInfo.Funcionario.Id + "-" + AppInfo.Funcionario.Nome;
                log.DataHora                   = System.DateTime.Now;
                trans                          = Sessoes.DaoBase.BeginTransaction(IsolationLevel.Serializable);

                try
                {
                    object strId = Sessoes.DaoBase.Save(log);
                    trans.Commit();
                }
                catch (Exception)
                {
                    // A failure in Save or Commit is undone here and not passed to the caller;
                    // IsActive skips Rollback on a transaction no longer open.
                    if (trans.IsActive)
                        trans.Rollback();
                }
            }
        }

        public static void GerarLogTXT(string msgLog)
        {
            // Appends to log.txt in the working directory, creating it if absent; no line break is
            // added, so callers supply their own separators.
            System.IO.File.AppendAllText(System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "log.txt"), msgLog);
        }
    }
}
