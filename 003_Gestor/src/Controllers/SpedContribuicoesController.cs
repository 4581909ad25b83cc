/*
 * Builds the text of a SPED Contribuições file and writes it to disk. GerarSPED first stores the
 * period dates and an open connection in fields, then calls the block builders in a fixed order.
 * It concatenates the blocks that are not blank, counts the pipe-separated fields of that text,
 * and builds a closing block from the count before writing the result. The remaining helpers
 * concatenate records or lines, or use reflection to null out selected properties of an object.
 */
using FiscalBr.Common.Sped;
using Singletons;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Gestor.Controllers
{
    public partial class SpedContribuicoesController
    {
        /// <summary>
        /// The period bounds and the connection are assigned by GerarSPED before any block builder
        /// is called.
        /// </summary>
        private DateTime DataInicial;
        private DateTime DataFinal;
        private DateTime? OptionalDate;
        private IDbConnection Connection;
        private string[] FieldNames;
        private IEnumerable<DocumentoRow> ZeroRecords;
        private IEnumerable<InvoiceRecordC100> ParticipantRecords;
        private IEnumerable<BlockRecord> BlockCRecords;
        private IEnumerable<BlockRecord> BlockDRecords;
        private IEnumerable<BlockRecord> BlockFRecords;
        private IEnumerable<MovimentoRow> BlockMRecords;
        private IEnumerable<MovimentoRow> BlockPRecords;
        private IEnumerable<MovimentoRow> BlockNRecords;
        private Dictionary<string, int> LineCounts;

        public SpedContribuicoesController()
        {
            // Ten column names, all read from StringTable.
            FieldNames = new string[] {
                StringTable.GetString(11224),
                StringTable.GetString(705413),
                StringTable.GetString(705420),
                StringTable.GetString(705435),
                StringTable.GetString(705450),
                StringTable.GetString(705463),
                StringTable.GetString(705476),
                StringTable.GetString(705483),
                StringTable.GetString(705496),
                StringTable.GetString(705509)
            };
            LineCounts = new Dictionary<string, int>();
        }

        /// <summary>
        /// Returns the number of pieces the text splits into on '|', which is one more than the
        /// number of pipes. For example, "|0000|X|" gives 4: an empty piece, "0000", "X" and a
        /// trailing empty piece. Any exception is logged with the input and rethrown.
        /// </summary>
        private int CountFields(string strArquivo)
        {
            try
            {
                var strMsg = strArquivo;
                var saida = strMsg.Split("|".ToCharArray());
                return saida.Length;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, strArquivo);
                throw;
            }
        }

        /// <summary>
        /// Concatenates each record's ToString output with no separator, so an empty sequence
        /// yields an empty string.
        /// </summary>
        private string JoinRecords(IEnumerable<RegistroSped> registros)
        {
            try
            {
                var saida = string.Empty;
                return string.Join(saida, registros.Select(reg => reg.ToString()));
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, registros);
                throw;
            }
        }

        /// <summary>
        /// Concatenates its arguments in order and drops any that are empty or whitespace only.
        /// Kept entries are appended untrimmed, so their own line breaks survive; for example,
        /// ("A\r\n", "  ", "B") gives "A\r\nB".
        /// </summary>
        private string JoinNonEmpty(params string[] linhasArquivo)
        {
            string strMsg = null;
            string[] msg = null;
            int i = 0;
            string linha = null;
            try
            {
                strMsg = string.Empty;
                msg = linhasArquivo;
                for (i = 0; i < msg.Length; i++)
                {
                    linha = msg[i];
                    // Trim is used only for the emptiness test, and the original line is appended.
                    if (!string.IsNullOrEmpty(linha.Trim()))
                    {
                        strMsg += linha;
                    }
                }
                return strMsg;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, linhasArquivo, strMsg, msg, i, linha);
                throw;
            }
        }

        /// <summary>
        /// Sets to null every public property of item whose name is listed in campos, and leaves
        /// all other properties unchanged. This is the complement of SetPropertiesExcluded.
        /// </summary>
        private void SetPropertiesIncluded(object item, params string[] campos)
        {
            PropertyInfo[] propriedades = null;
            int i = 0;
            PropertyInfo prop = null;
            try
            {
                propriedades = item.GetType().GetProperties();
                for (i = 0; i < propriedades.Length; i++)
                {
                    prop = propriedades[i];
                    if (campos.Contains(prop.Name))
                    {
                        prop.SetValue(item, null);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, item, campos, propriedades, i, prop);
                throw;
            }
        }

        /// <summary>
        /// Sets to null every public property of item whose name is not listed in campos, so only
        /// the named properties keep their values.
        /// </summary>
        private void SetPropertiesExcluded(object item, params string[] campos)
        {
            PropertyInfo[] propriedades = null;
            int i = 0;
            PropertyInfo prop = null;
            try
            {
                propriedades = item.GetType().GetProperties();
                for (i = 0; i < propriedades.Length; i++)
                {
                    prop = propriedades[i];
                    if (!campos.Contains(prop.Name))
                    {
                        prop.SetValue(item, null);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, item, campos, propriedades, i, prop);
                throw;
            }
        }

        /// <summary>
        /// Método responsável por gerar o arquivo SPED Contribuições
        /// </summary>
        /// <param name="dataInicial">Data Inicial do período do arquivo</param>
        /// <param name="dataFinal">Data Final do período do arquivo</param>
        /// <param name="nomeArquivo">Nome do arquivo que deseja gerar</param>
        public void GerarSPED(DateTime dataInicial, DateTime dataFinal, string nomeArquivo, bool gerar0900)
        {
            string bloco0000 = null;
            string bloco0100 = null;
            string bloco0110 = null;
            string bloco0140 = null;
            string blocoA001 = null;
            string blocoC001 = null;
            string blocoD001 = null;
            string blocoDetM001 = null;
            string strMsg = null;
            string bloco9900 = null;
            string arquivo = null;
            try
            {
                DataInicial = dataInicial;
                DataFinal = dataFinal;
                // The builders that follow can read this connection and the dates from fields, so
                // these assignments must come first.
                Connection = InternalHolder010.OpenSession().Connection;
                bloco0000 = BuildSpedContribuicoes(gerar0900);
                bloco0100 = BuildContributionFile();
                bloco0110 = GetBloco0110();
                bloco0140 = GetBloco0140();
                blocoA001 = GetBlocoA001();
                blocoC001 = GetBlocoC001();
                blocoD001 = GetBlocoD001();
                blocoDetM001 = GetBlocoDetM001();
                // Blocks are joined in this call order, and any blank block is left out of the
                // file.
                strMsg = JoinNonEmpty(bloco0000, bloco0100, bloco0110, bloco0140,
                                      blocoA001, blocoC001, blocoD001, blocoDetM001);
                // The count is taken before the closing block is appended, so it covers only the
                // text joined above and not the 9900 block itself.
                bloco9900 = GetBloco9900(CountFields(strMsg));
                arquivo = JoinNonEmpty(strMsg, bloco9900);
                // WriteAllText creates the file or overwrites an existing one with the full text.
                File.WriteAllText(nomeArquivo, arquivo);
            }
            catch (Exception ex)
            {
                // Every intermediate string is logged. Those not yet built when the failure
                // happened are still null, which shows how far generation got.
                ExceptionLogger.LogErrorArgs(ex, new object[] { this, dataInicial, dataFinal, nomeArquivo, gerar0900,
                                bloco0000, bloco0100, bloco0110, bloco0140, blocoA001, blocoC001, blocoD001,
                                blocoDetM001, strMsg, bloco9900, arquivo });
                throw;
            }
        }
    }
}
