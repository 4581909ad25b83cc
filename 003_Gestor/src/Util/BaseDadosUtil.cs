/*
 * Backs up and restores the application's MySQL database by way of a zip archive that holds two
 * files: a SQL dump and an INI file with details about the dump. BackupMySQL writes both files
 * into the backup folder, packs them at the root of a new zip and deletes the loose copies.
 * RestaurarMySQL extracts the same two entries into a temporary folder, can drop and recreate the
 * database, imports the dump and removes the temporary files. Restaurar and Backup are entry
 * points over these two; Restaurar adds a file prompt and a single retry. All four methods log
 * their inputs and locals through LogError and rethrow any exception.
 */
using Ionic.Utils.Zip;
using MySql.Data.MySqlClient;
using System;
using System.IO;
using System.Windows.Forms;

namespace Gestor.Ferramentas
{
    /// <summary>
    /// Classe para operações de backup e restauração da base de dados
    /// </summary>
    public static class BaseDadosUtil
    {
        #region Métodos Públicos

        /// <summary>
        /// Método para backup da base de dados
        /// </summary>
        /// <returns>True em caso de sucesso</returns>
        public static bool Backup()
        {
            try
            {
                // The fixed arguments are an empty user, splash on, the default folder, a
                // password-protected zip, no prefix, the application's connection string and no
                // progress. BackupMySQL either returns a path built with Path.Combine from a
                // non-empty file name or throws, so a failed backup reaches the caller as an
                // exception rather than as false.
                return !BackupMySQL("", true, "", true, "", "", 0, null).EstaVazio();
            }
            catch (Exception ex)
            {
                ex.LogError();
                // A bare throw rethrows the same exception with its original stack trace after it
                // has been logged.
                throw;
            }
        }

        /// <summary>
        /// Método para restauração do backup da base de dados
        /// </summary>
        /// <param name="arquivoBkp">Arquivo de backup para restauração. Caso não exista, solicita para usuário selecionar o arquivo</param>
        /// <param name="criarDb">Se true, ira deletar e recriar a base de dados com o banco utilizado no backup</param>
        /// <param name="exibirSplash">Se true, ira exibir o splash da aplicação</param>
        /// <param name="qtdRestauracao">Quantidade de tentativas de restauração, passo deixar 0</param>
        /// <param name="intervaloProgresso">Intervalho de linhas para mostrar o progresso. Válido apenas para backup/restauração MySQL</param>
        /// <param name="progressChange">Ação com o progresso do backup. Válido apenas para backup/restauração MySQL</param>
        /// <returns>True em caso de sucesso</returns>
        public static bool Restaurar(String arquivoBkp = "", Boolean criarDb = false, Boolean exibirSplash = true, Int32 qtdRestauracao = 0, Int32 intervaloProgresso = 0, Action<ImportProgressArgs> progressChange = null)
        {
            OpenFileDialog dialog = null;

            var resultado = false;

            Exception e = null;

            try
            {
                // An empty or nonexistent path, which is also the default argument, opens a file
                // picker instead. Cancelling the picker returns false and restores nothing.
                if (!File.Exists(arquivoBkp))
                {
                    dialog = new OpenFileDialog();

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        arquivoBkp = dialog.FileName;
                    }
                    else
                    {
                        return false;
                    }
                }

                try
                {
                    resultado = RestaurarMySQL(arquivoBkp, criarDb, exibirSplash, intervaloProgresso, progressChange);
                }
                catch (Exception ex)
                {
                    e = ex;

                    // qtdRestauracao starts at 0, so only the first attempt can retry. The
                    // recursive call passes 1, and a second failure skips this block and is
                    // rethrown. A restore therefore runs at most twice.
                    if (qtdRestauracao < 1)
                    {
                        var msg = e.Message;
                        var msg2 = "An unhandled win32 exception has occurred in your application.";

                        // A retry happens only when the exception message contains this exact
                        // text. Any other failure is rethrown immediately, even on the first
                        // attempt.
                        if (msg.IndexOf(msg2) >= 0)
                        {
                            // An adjustment query runs on a new session before the second attempt.
                            // The recursive call then repeats the whole restore, including
                            // extraction and the optional drop and recreate.
                            SessionFactory.OpenSession().CreateSQLQuery(Constantes.QUERY_AJUSTE_RESTAURACAO).ExecuteUpdate();

                            return Restaurar(arquivoBkp, criarDb, exibirSplash, ++qtdRestauracao, intervaloProgresso, progressChange);
                        }
                    }

                    throw e;
                }

                return resultado;
            }
            catch (Exception ex)
            {
                // dialog, resultado and the caught inner exception are logged with the arguments,
                // so the log shows whether the file came from the picker and whether a retry
                // happened.
                ex.LogError(arquivoBkp, criarDb, exibirSplash, qtdRestauracao, intervaloProgresso, progressChange, dialog, resultado, e);
                throw;
            }
        }

        /// <summary>
        /// Método para restauração do backup MySQL da base de dados
        /// </summary>
        /// <param name="arquivoBkp">Arquivo de backup para restauração</param>
        /// <param name="criarDb">Se true, ira deletar e recriar a base de dados com o banco utilizado no backup</param>
        /// <param name="exibirSplash">Se true, ira exibir o splash da restauração</param>
        /// <param name="intervaloProgresso">Intervalo de linhas para mostrar o progresso</param>
        /// <param name="progressChange">Ação com o progresso do backup</param>
        /// <returns></returns>
        public static Boolean RestaurarMySQL(String arquivoBkp = "", Boolean criarDb = false, Boolean exibirSplash = true, Int32 intervaloProgresso = 0, Action<ImportProgressArgs> progressChange = null)
        {
            // nomeArquivoOld holds the temporary extraction folder, not a file. nomeArquivoNew is
            // the extracted SQL dump and backupPath is the extracted INI file.
            String nomeArquivoOld = null, nomeArquivoNew = null, backupPath = null;
            MySqlConnection conn = null;
            MySqlCommand cmd = null;

            MySqlConnection connTo = null;
            MySqlCommand cmdTo = null;
            MySqlBackup mb = null;

            var resultado = false;

            try
            {
                try
                {
                    if (exibirSplash)
                    {
                        VariaveisSplash.Atualizar(Tarefa: Constantes.VISUAL_SPLASH_RESTAURANDO_BACKUP);
                    }

                    nomeArquivoOld = Path.Combine(ArquivoUtil.ObterCompleteApplicationPath(), Constantes.PASTA_BACKUP, Constantes.PASTA_TEMPORARIA_RESTAURACAO);
                    nomeArquivoNew = Path.Combine(nomeArquivoOld, Constantes.NOME_ARQUIVO_BACKUP_SQL);
                    backupPath = Path.Combine(nomeArquivoOld, Constantes.NOME_ARQUIVO_BACKUP_SRCCS);

                    // Leftover copies from an earlier run are deleted, so the import reads only
                    // what is extracted from this archive.
                    if (File.Exists(nomeArquivoNew))
                    {
                        File.Delete(nomeArquivoNew);
                    }

                    if (File.Exists(backupPath))
                    {
                        File.Delete(backupPath);
                    }

                    if (exibirSplash)
                    {
                        VariaveisSplash.Tarefa = Constantes.VISUAL_SPLASH_EXTRAINDO;
                    }

                    ZipFile zip = new ZipFile(arquivoBkp);

                    // The password is set whether or not the archive was created with one. The
                    // archive must contain entries named exactly as BackupMySQL stores them at its
                    // root.
                    zip.Password = Constantes.NOME_ARQUIVO_BACKUP_SENHA_EXTRACAO;
                    zip.Extract(Constantes.NOME_ARQUIVO_BACKUP_SQL, nomeArquivoOld);
                    zip.Extract(Constantes.NOME_ARQUIVO_BACKUP_SRCCS, nomeArquivoOld);

                    if (exibirSplash)
                    {
                        VariaveisSplash.Tarefa = Constantes.VISUAL_SPLASH_CRIANDO_BANCO;
                    }

                    // When criarDb is set, the drop-and-recreate statement runs on its own
                    // connection before the import. That connection comes from
                    // RetornarConnectionString(true); the import below uses the false variant.
                    if (criarDb)
                    {
                        using (conn = new MySqlConnection(SessionFactory.RetornarConnectionString(true)))
                        {
                            using (cmd = new MySqlCommand())
                            {
                                cmd.Connection = conn;

                                conn.Open();

                                cmd.CommandText = Constantes.QUERY_DELETA_RECRIA_BASE;
                                cmd.ExecuteNonQuery();

                                conn.Close();
                            }
                        }
                    }

                    if (exibirSplash)
                    {
                        VariaveisSplash.Tarefa = Constantes.VISUAL_SPLASH_RESTAURANDO;
                    }

                    using (connTo = new MySqlConnection(SessionFactory.RetornarConnectionString(false)))
                    {
                        using (cmdTo = new MySqlCommand())
                        {
                            using (mb = new MySqlBackup(cmdTo))
                            {
                                // intervaloProgresso only decides whether progress is reported.
                                // Its value is not passed to MySqlBackup. Progress events are
                                // wired only when it is positive and a callback is given.
                                if (intervaloProgresso > 0 && progressChange != null)
                                {
                                    mb.ExportInfo.GetTotalRowsBeforeExport = true;
                                    mb.ImportProgressChanged += (sender, e) => progressChange.Invoke(e);
                                }

                                cmdTo.Connection = connTo;

                                connTo.Open();

                                // The dump is executed against the open connection. Any SQL error
                                // propagates out of the using blocks, which dispose the command
                                // and connection.
                                mb.ImportFromFile(nomeArquivoNew);

                                connTo.Close();
                            }
                        }
                    }

                    if (File.Exists(nomeArquivoNew))
                        File.Delete(nomeArquivoNew);

                    if (File.Exists(backupPath))
                        File.Delete(backupPath);

                    // Directory.Delete without the recursive flag needs an empty folder, which is
                    // why both extracted files are removed first.
                    if (Directory.Exists(nomeArquivoOld))
                        Directory.Delete(nomeArquivoOld);

                    // Memory is freed on both the success path and the failure path before the
                    // result is returned or the exception moves outward.
                    MemUtil.FreeMemory();

                    resultado = true;
                }
                catch (Exception ex)
                {
                    MemUtil.FreeMemory();
                    throw ex;
                }

                // resultado becomes true only after the import and cleanup finish. Every failure
                // ends in an exception, so this method never returns false.
                return resultado;
            }
            catch (Exception ex)
            {
                ex.LogError(arquivoBkp, criarDb, exibirSplash, intervaloProgresso, progressChange, nomeArquivoOld, nomeArquivoNew, backupPath, conn, cmd, connTo, cmdTo, mb, resultado);
                throw;
            }
        }

        /// <summary>
        /// Método para backup MySQL da base de dados
        /// </summary>
        /// <param name="usuarioOperacao">Usuário de operação do backup. Caso nulo, utiliza o funcionário da aplicação</param>
        /// <param name="exibirSplash">Se true, ira exibir o splash do backup</param>
        /// <param name="diretorio">Diretório para criação do arquivo de backup</param>
        /// <param name="utilizarSenha">Criará um zipado com senha</param>
        /// <param name="prefixoArquivo">Prefixo do arquivo do backup</param>
        /// <param name="connectionString">String de conexão. Caso não informada, utiliza a da aplicação</param>
        /// <param name="intervaloProgresso">Intervalo de linhas para mostrar o progresso</param>
        /// <param name="progressChange">Ação com o progresso do backup</param>
        /// <returns></returns>
        public static String BackupMySQL(String usuarioOperacao = "", Boolean exibirSplash = true, String diretorio = "", Boolean utilizarSenha = false, String prefixoArquivo = "", String connectionString = "", Int32 intervaloProgresso = 0, Action<ExportProgressArgs> progressChange = null)
        {
            String caminhoBkp = null, backupSQLPath = null, backupSrcCSPath = null, arquivo = null, arquivoBackup = null;
            ZipFile zip = null;
            DateTime dataAtual = default(DateTime);
            Int32 contadorBkp = 0;
            MySqlConnection conn = null;
            MySqlCommand cmd = null;
            MySqlBackup mb = null;
            Int64 tamanhoArquivo = 0;

            try
            {
                if (exibirSplash)
                {
                    VariaveisSplash.Atualizar(Tarefa: Constantes.VISUAL_SPLASH_BACKUP);
                }

                // The backup folder under the application path is created if needed. The dump and
                // the INI file are written there even when diretorio sends the zip somewhere else.
                caminhoBkp = Path.Combine(ArquivoUtil.ObterCompleteApplicationPath(), Constantes.PASTA_BACKUP);

                if (!Directory.Exists(caminhoBkp))
                {
                    DirectoryInfo path = Directory.CreateDirectory(caminhoBkp);
                }

                backupSQLPath = Path.Combine(ArquivoUtil.ObterCompleteApplicationPath(), Constantes.PASTA_BACKUP, Constantes.NOME_ARQUIVO_BACKUP_SQL);
                backupSrcCSPath = Path.Combine(ArquivoUtil.ObterCompleteApplicationPath(), Constantes.PASTA_BACKUP, Constantes.NOME_ARQUIVO_BACKUP_SRCCS);

                dataAtual = DataHoraUtil.DataHoraAtual();
                arquivo = dataAtual.ToString(Constantes.ARQUIVO_DATA_HORA);
                // Random.Next has an exclusive upper bound, so the suffix is a four-digit number
                // from 1000 to 9998. It lowers the chance of two backups made within the same
                // timestamp getting the same name. For example, a formatted timestamp followed by
                // 4821 and the backup extension.
                contadorBkp = new Random().Next(1000, 9999);
                arquivo = arquivo + contadorBkp.ToString() + Constantes.EXTENSAO_ARQUIVO_BACKUP;

                // With a prefix, the name becomes prefix, then the ANTI_UNDERLINE constant, then
                // the timestamped name.
                arquivo = (!prefixoArquivo.EstaVazio()) ? prefixoArquivo + Constantes.ANTI_UNDERLINE + arquivo : arquivo;

                arquivoBackup = (diretorio.EstaVazio()) ? Path.Combine(ArquivoUtil.ObterCompleteApplicationPath(), Constantes.PASTA_BACKUP, arquivo) : Path.Combine(diretorio, arquivo);

                if (File.Exists(backupSQLPath))
                {
                    File.Delete(backupSQLPath);
                }

                if (File.Exists(backupSrcCSPath))
                {
                    File.Delete(backupSrcCSPath);
                }

                if (exibirSplash)
                {
                    VariaveisSplash.Tarefa = Constantes.VISUAL_SPLASH_EXPORTANDO;
                }

                // An empty connectionString falls back to SessionFactory.ConnectionString. The
                // resolved value is what LogError records on failure.
                connectionString = connectionString.EstaVazio() ? SessionFactory.ConnectionString : connectionString;

                using (conn = new MySqlConnection(connectionString))
                {
                    using (cmd = new MySqlCommand())
                    {
                        using (mb = new MySqlBackup(cmd))
                        {
                            // The rules are the same as for the restore: events are wired only for
                            // a positive interval with a callback, and the interval value is not
                            // used further.
                            if (intervaloProgresso > 0 && progressChange != null)
                            {
                                mb.ExportInfo.GetTotalRowsBeforeExport = true;
                                mb.ExportProgressChanged += (sender, e) => progressChange.Invoke(e);
                            }

                            cmd.Connection = conn;

                            conn.Open();

                            mb.ExportToFile(backupSQLPath);

                            conn.Close();
                        }
                    }
                }

                // The INI file records the backup time, the operating user and the dump size, plus
                // a fixed entry in a second section. It travels in the zip beside the dump.
                ArquivoINI backupInfoIni = new ArquivoINI(backupSrcCSPath);

                dataAtual = DataHoraUtil.DataHoraAtual();

                backupInfoIni.GravarInformacao(
                    Constantes.CHAVE_BACKUP_INFO,
                    Constantes.IDENTIFICADOR_RAZAO,
                    dataAtual.ToString(Constantes.FORMATO_DATA_HORA)
                );

                // Only a null usuarioOperacao falls back to AppInfo.Funcionario. An empty string,
                // as Backup passes, is written as it is.
                backupInfoIni.GravarInformacao(
                    Constantes.CHAVE_BACKUP_INFO,
                    Constantes.IDENTIFICADOR_USUARIO,
                    usuarioOperacao ?? AppInfo.Funcionario.ToString()
                );

                // The size is read after the export finishes, so it is the byte length of the
                // completed dump file.
                tamanhoArquivo = new FileInfo(backupSQLPath).Length;

                backupInfoIni.GravarInformacao(
                    Constantes.CHAVE_BACKUP_INFO,
                    Constantes.IDENTIFICADOR_APARTALHO,
                    tamanhoArquivo.ToString()
                );

                backupInfoIni.GravarInformacao(
                    Constantes.CHAVE_BACKUP_INFO_IGNORE,
                    Constantes.IDENTIFICADOR_BACKUP_INFO_IGNORE,
                    Constantes.TEXTO_BACKUP_INFO_IGNORE
                );

                if (exibirSplash)
                {
                    VariaveisSplash.Tarefa = Constantes.VISUAL_SPLASH_ZIPANDO;
                }

                zip = new ZipFile(arquivoBackup);

                if (utilizarSenha)
                {
                    zip.Password = Constantes.NOME_ARQUIVO_BACKUP_SENHA_EXTRACAO;
                }

                // An empty directory name puts both files at the root of the archive, where
                // RestaurarMySQL looks for them by bare file name.
                ZipEntry localSec = zip.AddFile(backupSQLPath, "");
                ZipEntry srcInfo = zip.AddFile(backupSrcCSPath, "");

                zip.Save();

                // The loose files are deleted only after Save succeeds. If zipping fails they stay
                // in place, and the next backup deletes them before exporting.
                File.Delete(backupSQLPath);
                File.Delete(backupSrcCSPath);

                if (exibirSplash)
                {
                    // The splash is closed only on success. On failure the exception is logged and
                    // rethrown.
                    VariaveisSplash.Fechar();
                }

                // The result is the full path of the new zip, either in the application's backup
                // folder or in diretorio.
                return arquivoBackup;
            }
            catch (Exception ex)
            {
                ex.LogError(usuarioOperacao, exibirSplash, diretorio, utilizarSenha, prefixoArquivo, connectionString, intervaloProgresso, progressChange, caminhoBkp, backupSQLPath, backupSrcCSPath, arquivo, arquivoBackup, zip, dataAtual, contadorBkp, conn, cmd, mb, tamanhoArquivo);
                throw;
            }
        }

        #endregion
    }
}
