/*
 * Reads a semicolon-separated text file of NCM rows into NCM objects and bulk-inserts them in one
 * database transaction. ImportarArquivoNCM first calls ParseTabelaIBPT, then inserts every parsed
 * row through InserirSemLog with foreign-key checks turned off, and commits or rolls back as a
 * unit. After a commit, it stores the first row's version, key and start date as system properties
 * through SistemaController. It returns the row count, key, version and elapsed time. A file with
 * no data rows returns Quantidade 0 without touching the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Dapper;
using Gestor.Classes;
using Gestor.Controllers.Core;
using Gestor.Controllers.Sistema;
using Gestor.Models.Fiscal;
using SharpBal;

namespace Gestor.Controllers.Fiscal;

    public class NCMController : CRUDController
    {
        public NCMController()
        {
            inicializarControllerParaUsoInterno(true);
        }

        /// <summary>
        /// Columns are mapped by position. When a line has fewer columns, the remaining properties
        /// keep their defaults. A missing file throws before anything is read.
        /// </summary>
        public List<NCM> ParseTabelaIBPT(string pathArquivo)
        {
            if (!File.Exists(pathArquivo))
                throw new Exception("Arquivo não encontrado!");

            var linhasArquivo = File.ReadAllLines(pathArquivo);

            var listaNCMs = new List<NCM>();

            for (var index = 0; index <= linhasArquivo.Length - 1; index += 1)
            {
                // Only the first line is tested. If characters 1 to 8 are not numeric, that line
                // is skipped as a header. A first line shorter than nine characters makes
                // Substring throw.
                if (index == 0)
                    if (!linhasArquivo[index].Substring(1, 8).IsNumber()) continue;

                var linha = linhasArquivo[index];
                var colunas = linha.Split(';');

                var ncm = new NCM();

                if (colunas.Length >= 1) ncm.Codigo = colunas[0];

                if (colunas.Length >= 2) ncm.Excecao = colunas[1];

                if (colunas.Length >= 3) ncm.Descricao = colunas[2];

                if (colunas.Length >= 4)
                {
                    ncm.Ex = colunas[3];
                    // Removes at most one leading and one trailing zero. For example, "010"
                    // becomes "10" and then "1", while a single "0" is kept.
                    if (ncm.Ex.Length > 1)
                    {
                        if (ncm.Ex.First() == '0') ncm.Ex = ncm.Ex.Remove(0, 1);
                        if (ncm.Ex.Last() == '0') ncm.Ex = ncm.Ex.Remove(ncm.Ex.Length - 1, 1);
                    }
                }

                // The dot is swapped for a comma because the pt-br culture reads the comma as the
                // decimal separator, so "13.45" parses as 13.45. A non-numeric value throws and
                // aborts the whole parse.
                if (colunas.Length >= 5)
                    ncm.Taxa_Federal_Importados =
                        decimal.Parse(colunas[4].Trim().Replace('.', ','), new CultureInfo("pt-br"));

                if (colunas.Length >= 6)
                    ncm.Taxa_Federal_Nacionais =
                        decimal.Parse(colunas[5].Trim().Replace('.', ','), new CultureInfo("pt-br"));

                if (colunas.Length >= 7)
                    ncm.Taxa_Estadual =
                        decimal.Parse(colunas[6].Trim().Replace('.', ','), new CultureInfo("pt-br"));

                if (colunas.Length >= 8)
                    ncm.Taxa_Municipal =
                        decimal.Parse(colunas[7].Trim().Replace('.', ','), new CultureInfo("pt-br"));

                DateTime inicioVigencia;
                // The date is read as year-month-day. A value that fails to parse leaves the
                // property at its default, with no error.
                if (colunas.Length >= 9)
                    if (DateTime.TryParseExact(colunas[8], "yyyy-MM-d", new CultureInfo("pt-br"),
                            DateTimeStyles.AssumeLocal, out inicioVigencia))
                        ncm.Iicio_Vigencia = inicioVigencia;

                DateTime fimVigencia;
                if (colunas.Length >= 10)
                    if (DateTime.TryParseExact(colunas[9], "yyyy-MM-d", new CultureInfo("pt-br"),
                            DateTimeStyles.AssumeLocal, out fimVigencia))
                        ncm.Fim_Vigencia = fimVigencia;

                if (colunas.Length >= 11) ncm.Chave = colunas[10];
                if (colunas.Length >= 12) ncm.Versao = colunas[11];
                if (colunas.Length >= 13) ncm.Fonte = colunas[12];

                listaNCMs.Add(ncm);
            }

            return listaNCMs;
        }

        public RetornoImportacaoNCM ImportarArquivoNCM(string pathArquivo)
        {
            var listaNCMs = ParseTabelaIBPT(pathArquivo);

            if (listaNCMs.Count() > 0)
            {
                IDbConnection conexao = GetBancoDados();
                var transacao = conexao.BeginTransaction();

                var sw = new Stopwatch();
                try
                {
                    sw.Start();

                    // Foreign-key checks are switched off for the inserts and switched back on in
                    // the finally block, whether the import succeeds or fails.
                    conexao.Execute("SET foreign_key_checks = 0;", null, transacao);
                    var qtFKDesativadas =
                        conexao.Execute("select count(*) from ncm_fonte where NCM_Id in (select NCM_Id from ncm);", null, transacao);
                    // Every row is inserted inside the same transaction. The first exception rolls
                    // back all of them and is rethrown to the caller.
                    listaNCMs.ForEach(p =>
                    {
                        InserirSemLog(p, transacao, false);
                        Thread.Sleep(0);
                    });

                    transacao.Commit();
                }
                catch (Exception ex)
                {
                    transacao.Rollback();
                    throw ex;
                }
                finally
                {
                    conexao.Execute("SET foreign_key_checks = 1;");
                }

                // These properties are written only after a successful commit, and they all come
                // from the first parsed row.
                var systemController = new SistemaController();
                systemController.SetarPropriedade("marca_conf_versao", listaNCMs.First().Versao);
                systemController.SetarPropriedade("tabelaibpt_acquiredon", listaNCMs.First().Chave);
                systemController.SetarPropriedade("tabelaibpt_lastcheckedon", listaNCMs.First().Iicio_Vigencia.ToShortDateString());

                sw.Stop();

                var retorno = new RetornoImportacaoNCM();
                retorno.Quantidade = listaNCMs.Count();
                retorno.Identificador = listaNCMs.First().Chave;
                retorno.Versao = listaNCMs.First().Versao;
                // The elapsed time covers the inserts, the commit and the property updates.
                retorno.TempoImportacaoNCMs = sw.Elapsed.ToString();

                return retorno;
            }

            return new RetornoImportacaoNCM { Quantidade = 0 };
        }
    }
