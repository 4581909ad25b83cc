/*
 * Appends a text entry about a fiscal note to a per-day log, with errors kept apart from other
 * entries. GerarLogFiscal first asks validarLogFiscal whether to write. That needs a title or
 * message and the GerarLog setting turned on. It then builds the text with getConteudoLogFiscal
 * and passes it to FileUtil.FileAppendText. When no message is given, the entry describes the note
 * through its own fields.
 */
using Gestor.Enums.Logs;
using Gestor.Modelos;
using System;
using System.IO;

namespace Gestor.Ferramentas.Logs
{
    public static class LogFiscalUtil
    {
        #region .: Members :.

        /// <summary>
        /// Computed once when the class is first used, so later changes to LogUtil.Log_Path are not
        /// picked up here.
        /// </summary>
        private static string _pathLogFiscal = Path.Combine(LogUtil.Log_Path, "Fiscal\\");

        #endregion

        #region .: Methods (public) :.

        /// <summary >
        /// Metodo que faz a gravação do log fiscal com os valores informados.
        /// </summary >
        /// <param name="nfe" ></param >
        /// <param name="tipoLog" ></param >
        /// <param name="titulo" ></param >
        /// <param name="mensagem" ></param >
        /// <param name="retorno" ></param >
        public static void GerarLogFiscal(this NotaFiscal nfe, TipoLogFiscalEnum tipoLog, string titulo = "", string mensagem = "",
                                          string retorno = "")
        {
            try
            {
                if (!validarLogFiscal(titulo, mensagem))
                {
                    return;
                }

                var conteudo = getConteudoLogFiscal(nfe, titulo, mensagem, retorno);

                // Month and day are padded to two digits, so month 3 and day 5 become 03 and 05.
                // This keeps the names sortable by date.
                var endereco = string.Format("LogEventoFiscal{0}{1:00}{2:00}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

                var fileLog = Path.Combine(_pathLogFiscal, endereco);

                if (!fileLog.EndsDirectory())
                {
                    var dirFile = new DirectoryInfo(fileLog);
                }

                var nomeArquivo = string.Empty;

                // Only Error goes to the Error file; every other log type shares the Info file.
                if (tipoLog == TipoLogFiscalEnum.Error)
                {
                    nomeArquivo = "Error";
                }
                else
                {
                    nomeArquivo = "Info";
                }

                // The dated name serves as a folder, giving paths such as Fiscal\LogEventoFiscal
                // plus the date, then \Error or \Info, with no extension.
                FileUtil.FileAppendText(Path.Combine(fileLog, nomeArquivo), conteudo);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region .: Methods (private) :.

        /// <summary >
        /// Metodo que verifica se o log fiscal esta habilitado.
        /// </summary >
        /// <param name="titulo" ></param >
        /// <param name="mensagem" ></param >
        private static bool validarLogFiscal(string titulo, string mensagem)
        {
            try
            {
                // With both title and message empty, nothing is written, even when a return text
                // is given.
                if (mensagem.IsEmpty() && titulo.IsEmpty())
                {
                    return false;
                }

                // Past that check the global GerarLog setting alone decides, so turning it off
                // silences every fiscal log.
                return AppInfo.Configuracao.GerarLog;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary >
        /// Metodo que retorna o conteudo do log fiscal com os valores informados.
        /// </summary >
        /// <param name="titulo" ></param >
        /// <param name="mensagem" ></param >
        /// <param name="retorno" ></param >
        /// <returns ></returns >
        private static string getConteudoLogFiscal(NotaFiscal nfe, string titulo, string mensagem, string retorno)
        {
            try
            {
                var conteudo = "[Título]: " + titulo + Environment.NewLine +
                               "[Data]: " + DateTime.Now.ToString() + Environment.NewLine +
                               "[Mensagem]: " + Environment.NewLine;

                if (!mensagem.IsEmpty())
                {
                    conteudo += mensagem;
                }
                else
                {
                    // Each field goes on its own line because index {8} is the line break, reused
                    // after every value. N2 shows ValorTotal with two decimals, so 1234.5 becomes
                    // 1,234.50 under an English culture.
                    conteudo += "[INFO NFE]" + Environment.NewLine +
                                string.Format("Número: {0}{8}Emissão: {1}{8}Série: {2}{8}Modelo: {3}{8}Chave: {4}{8}Empresa: {5}{8}Valor: {6}{8}Situação: {7}{8}",
                                              nfe.Numero, nfe.DataEmissao.ToString(), nfe.Serie, nfe.Modelo, nfe.ChaveNfe,
                                              nfe.Empresa, nfe.ValorTotal.ToString("N2"), nfe.Situacao, Environment.NewLine);
                }

                if (!retorno.IsEmpty())
                {
                    conteudo += "[Retorno]: " + retorno + ";" + Environment.NewLine;
                }

                // A dashed line and a blank line close each entry, so appended entries stay apart
                // in the shared file.
                return conteudo + "----------------------------------------" + Environment.NewLine + Environment.NewLine;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    }
}
