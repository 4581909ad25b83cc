/*
 * Pushes product data from the application into the PDV database and reads back one value from it.
 * Each method gets its connection from ConexaoUtil.RetornarConexao with
 * ConfiguracaoApp.ConnectionStringPDV and formats resource SQL with the name of
 * ConnectionHolder.Conexao.Database. On failure, each method hands its locals to ExceptionLogger
 * and then rethrows. The single-product overload of ExportarProdutosPDV feeds the list overload,
 * which inserts or updates each product and then queues its ID in
 * AtualizarFilialDeProdutoDependentesCache. The parameterless overload only deletes, when the
 * UsuarioID check returns 0, and then queues 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using Dapper;
using NHibernate;
using NHibernate.Linq;
using NFe.Classes;
using NFe.Utils;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.ProdutoServico.Arma;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Identificacao;
using NFe.Classes.Informacoes.Observacoes;
using NFe.Classes.Informacoes.RetiradaEntrega;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes.Informacoes.Transporte.Lacre;
using NFe.Classes.Informacoes.Transporte.Vol;
using NFe.Servicos;
using NFe.Servicos.WebReferences.Autorizacao;
using Gestor.Modelos;
using Gestor.Controles;
using System.Net.NetworkInformation;
using Gestor.Classes;
using System.ServiceModel;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using static Gestor.Modelos.Enumerador.ServidorEnumerador;
using Singletons;

namespace Gestor.Ferramentas
{
    public static partial class PDVUtil
    {
        /// <summary>
        /// Copies product references into produtoreferenciapdv in two steps: a Dapper query selects
        /// the rows, then one parameterized insert-or-update runs over them. A produtoID of 0 or
        /// less exports the references of every matching product; a positive value limits the query
        /// to that one product.
        /// </summary>
        public static void ExportarReferencias(int produtoID = 0)
        {
            // Declared outside the try so the catch can log whichever statements were built before
            // the failure.
            string sql = "";
            string sqlr = "";
            int? idRet = null;
            CommandType? commandType = null;

            // Only items whose TipoItem equals TipoProduto.Produto are selected, and the NOT IN
            // subquery skips references whose ID already exists in produtoreferenciapdv.
            try
            {
                //Para o PDV só é necessário exportar as Referências de produtos. Serviços nunca.
                sql = "SELECT rep.ProdutoReferenciaID as ReferenciaID, rep.ProdutoID, rep.Referencia, rep.UnidadeID, rep.Quantidade, LOWER(un.sigla) as SiglaUnidade from produtoreferencia rep " +
                    "INNER JOIN produto p on p.ProdutoID = rep.ProdutoID " +
                    "inner join Unidade un on un.UnidadeID = rep.UnidadeID " +
                    "where p.TipoItem = '" + (int)TipoProduto.Produto + "' and p.DataAlteracao >= ?DataUltimaConsulta and rep.ProdutoReferenciaID not in (select ProdutoReferenciaPDVID from produtoreferenciapdv) ";
                // The filter is appended only for positive IDs, so the default 0 never restricts
                // the export.
                if (produtoID > 0)
                {
                    sql += " and p.ProdutoID = ?ProdutoID ";
                }

                IDbConnection conn = ConexaoUtil.RetornarConexao(ConfiguracaoApp.ConnectionStringPDV);
                string strCmd = sql;
                var parametros = new { ProdutoID = produtoID };
                idRet = null;
                int? timeout = idRet;
                commandType = null;
                // Returns dynamic rows whose column aliases, such as ReferenciaID and
                // SiglaUnidade, become the property names read by the @ parameters of the insert
                // below.
                var _query = conn.Query(strCmd, parametros, null, true, timeout, commandType).ToList();

                // On a key collision the IF expressions replace Referencia, UnidadeID and
                // Quantidade only when the stored DataModificacao is earlier than
                // @DataUltimaConsulta; otherwise the old values stay. DataModificacao is set to
                // NOW() on every collision either way. The unit's lowercase sigla, not its numeric
                // ID, is written into UnidadeID.
                sqlr = string.Format("INSERT into produtoreferenciapdv (ProdutoReferenciaPDVID, Referencia, UnidadeID, Quantidade, ProdutoID) " +
                    "VALUES(@ReferenciaID, @Referencia, @SiglaUnidade, @Quantidade, @ProdutoID) " +
                    "ON DUPLICATE KEY UPDATE Referencia = IF(DataModificacao < @DataUltimaConsulta, @Referencia, Referencia), " +
                    "UnidadeID = IF(DataModificacao < @DataUltimaConsulta, @SiglaUnidade, UnidadeID), Quantidade = IF(DataModificacao < @DataUltimaConsulta, @Quantidade, Quantidade), DataModificacao = NOW();", ConnectionHolder.Conexao.Database);

                IDbConnection connPDV = ConexaoUtil.RetornarConexao(ConfiguracaoApp.ConnectionStringPDV);
                string strCmdr = sqlr;
                idRet = null;
                int? timeout1 = idRet;
                commandType = null;
                // Because the parameter is the list of rows, Dapper runs the statement once per
                // row and returns the summed affected-row count; an empty list runs nothing.
                int _query2 = connPDV.Execute(strCmdr, _query, null, timeout1, commandType);
            }
            catch (Exception ex)
            {
                // The bare throw rethrows the original exception with its stack trace after
                // logging.
                ExceptionLogger.GravarExcecao(ex, produtoID, sql, sqlr, idRet, commandType);
                throw;
            }
        }

        /// <summary>
        /// Deletes products from the PDV database with SQL_EXCLUIR_PRODUTOS_ANTIGOS, but only when
        /// ConexaoUtil.UsuarioID with an empty filter returns 0; any other result leaves the PDV
        /// untouched and queues nothing.
        /// </summary>
        public static void ExportarProdutosPDV()
        {
            MySqlCommand cmdDel = null;
            try
            {
                IDbConnection conn = ConexaoUtil.RetornarConexao(ConfiguracaoApp.ConnectionStringPDV);
                //Exclui os produtos do PDV que não são vendáveis ou já foram excluídos no Cloud, não permitindo serem vendidos. 
                if (ConexaoUtil.UsuarioID(ConfiguracaoApp.ConnectionStringPDVUpload, ConfiguracaoApp.SenhaPDVUpload, "") == 0)
                {
                    // The command comes from a separate RetornarConexao call and is disposed by
                    // the using block once the delete has run.
                    using (cmdDel = ConexaoUtil.RetornarConexao(ConfiguracaoApp.ConnectionStringPDV).CreateCommand() as MySqlCommand)
                    {
                        cmdDel.CommandText = string.Format(UtilArquivoResources.SQL_EXCLUIR_PRODUTOS_ANTIGOS, ConnectionHolder.Conexao.Database);
                        cmdDel.ExecuteNonQuery();
                    }
                    // Queued only after the delete succeeds; an exception in the delete skips this
                    // and goes to the catch.
                    AtualizarFilialDeProdutoDependentesCache.AdicionarFila(0);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, cmdDel);
                throw;
            }
        }

        //Método chamado quando um único produto é alterado.
        //Nesse momento podemos enviar a alteração diretamente para o PDV
        public static void ExportarProdutosPDV(Produto produto, bool abrirTransacao = true)
        {
            // Wraps the product in a one-item list so it follows the same insert-or-update,
            // transaction and cache-queue path as a batch. The list overload logs a failure first,
            // then this catch logs it again with the product.
            try
            {
                ExportarProdutosPDV(new Produto[] { produto }.ToList(), abrirTransacao);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, produto, abrirTransacao);
                throw;
            }
        }

        /// <summary>
        /// Writes each product to the PDV in list order, choosing INSERT or UPDATE per product.
        /// With abrirTransacao true, all statements share one transaction that commits after the
        /// last product and rolls back on any failure. With false, products written before a
        /// failure stay written. An empty list runs no command.
        /// </summary>
        public static void ExportarProdutosPDV(List<Produto> listaProdutos, bool abrirTransacao = true)
        {
            IDbConnection connPDV = null;
            IDbTransaction trans = null;
            MySqlCommand command = null;

            // Declared outside the loop so the outer catch logs the tax code of the last product
            // reached; cfop and origem are passed to the logger but are not assigned in this
            // method.
            string situacaoTributaria = "";
            decimal? cfop = null;
            int? origem = null;

            try
            {
                connPDV = ConexaoUtil.RetornarConexao(ConfiguracaoApp.ConnectionStringPDV);
                trans = null;
                if (abrirTransacao)
                    trans = connPDV.BeginTransaction();

                try
                {
                    foreach (Produto p in listaProdutos)
                    {
                        // A fresh command per product keeps one product's parameters out of the
                        // next; the using block disposes it after execution.
                        using (command = connPDV.CreateCommand() as MySqlCommand)
                        {
                            // A result of 0 for the filter ProdutoPDVID = <ID> selects the insert
                            // resource, any other result the update resource; for ProdutoID 42 the
                            // filter text is ProdutoPDVID = 42.
                            if (ConexaoUtil.UsuarioID(ConfiguracaoApp.ConnectionStringPDVUpload, ConfiguracaoApp.SenhaPDVUpload, "ProdutoPDVID = " + p.ProdutoID) == 0)
                            {
                                // CRIAR COMANDO INSERT
                                command.CommandText += UtilArquivoResources.SQL_INSERIR_PRODUTO;
                            }
                            else
                            {
                                // CRIAR COMANDO DE UPDATE
                                command.CommandText = UtilArquivoResources.SQL_ATUALIZAR_PRODUTO;
                            }

                            MySqlParameterCollection param = command.Parameters;

                            param.AddWithValue("@Produto", p.ProdutoID);
                            param.AddWithValue("@Descricao", p.Descricao);
                            param.AddWithValue("@Referencia", p.Referencia);
                            param.AddWithValue("@PrecoVenda", p.ValorVenda);
                            param.AddWithValue("@PrecoCusto", p.ValorCusto);
                            param.AddWithValue("@Estoque", p.Estoque);
                            param.AddWithValue("@NCM", p.NCM);
                            // A product's own barcode takes priority; the Tributo barcode is used
                            // only when the product's barcode is null or empty. With no Tributo
                            // the value is null, as in the CFOP, Origem and CST
                            // lines.
                            param.AddWithValue("@CodigoBarrasTributaria", string.IsNullOrEmpty(p.CodigoBarras) ? (p.Tributo == null ? null : p.Tributo.CodigoBarras) : p.CodigoBarras);
                            param.AddWithValue("@Unidade", p.Unidade == null ? null : p.Unidade.Sigla);
                            param.AddWithValue("@CEST", p.CEST);
                            param.AddWithValue("@CFOP", p.Tributo == null ? null : (decimal?)p.Tributo.CFOP);
                            param.AddWithValue("@Marca", p.Marca);
                            param.AddWithValue("@Ativo", p.Ativo);
                            param.AddWithValue("@Vendavel", p.Vendavel);
                            param.AddWithValue("@PesoLiquido", p.PesoLiquido);
                            param.AddWithValue("@PesoBruto", p.PesoBruto);
                            param.AddWithValue("@Fracionavel", p.Fracionavel);
                            param.AddWithValue("@Balanca", p.Balanca);
                            param.AddWithValue("@Origem", p.Tributo == null ? null : (int?)p.Tributo.Origem);
                            param.AddWithValue("@ExTIPI", p.ExTIPI);
                            param.AddWithValue("@CodigoBeneficioFiscal", p.CodigoBeneficioFiscal);
                            // Simples Nacional configurations send the CSOSN, all others the CST,
                            // both through the same @CST parameter. For example, with any
                            // configuration other than Simples_Nacional, Tributo.CST is sent. A
                            // missing Tributo sends null.
                            situacaoTributaria = (int)AppInfo.Configuracao.ConfiguracaoID != (int)ConfiguracaoID.Simples_Nacional ? (p.Tributo == null ? null : p.Tributo.CST) : (p.Tributo == null ? null : p.Tributo.CSOSN);
                            param.AddWithValue("@CST", situacaoTributaria);

                            int _linhaAfetada = command.ExecuteNonQuery();
                        }
                        // Queued per product right after its statement runs, so IDs of products
                        // written before a later failure stay queued even when the transaction is
                        // rolled back.
                        AtualizarFilialDeProdutoDependentesCache.AdicionarFila(p.ProdutoID);
                    }
                    // Reached only after every product in the list has been written.
                    if (abrirTransacao)
                        trans.Commit();
                }
                catch (Exception ex)
                {
                    // trans is null when abrirTransacao is false, so no rollback is attempted then
                    // and earlier writes remain.
                    if (abrirTransacao && trans != null)
                        trans.Rollback();
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                // The exception rethrown by the inner catch lands here and is logged with the
                // connection, transaction, last command and tax values before being rethrown
                // again.
                ExceptionLogger.GravarExcecao(ex, listaProdutos, abrirTransacao, connPDV, trans, command, situacaoTributaria, cfop, origem);
                throw;
            }
        }

        /// <summary>
        /// Deletes payment plans from the PDV with SQL_EXCLUIR_PLANO_PAGAMENTOS_ANTIGO under the
        /// same rule as the product delete: only when UsuarioID with an empty filter returns 0.
        /// Unlike the product delete, nothing is queued afterwards.
        /// </summary>
        public static void ExportarPlanosPagPDV()
        {
            IDbConnection connPDV = null;
            MySqlCommand cmdDel = null;
            try
            {
                connPDV = ConexaoUtil.RetornarConexao(ConfiguracaoApp.ConnectionStringPDV);
                if (ConexaoUtil.UsuarioID(ConfiguracaoApp.ConnectionStringPDVUpload, ConfiguracaoApp.SenhaPDVUpload, "") == 0)
                {
                    using (cmdDel = connPDV.CreateCommand() as MySqlCommand)
                    {
                        cmdDel.CommandText = string.Format(UtilArquivoResources.SQL_EXCLUIR_PLANO_PAGAMENTOS_ANTIGO, ConnectionHolder.Conexao.Database);
                        cmdDel.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, connPDV, cmdDel);
                throw;
            }
        }

        public static int RetornarContaCorrentePadrao(int usuarioID)
        {
            MySqlCommand cmd = null;
            int usuario = 0;

            try
            {
                // The connection is cast to MySqlConnection to obtain a MySqlCommand; only the
                // command is disposed by the using block.
                using (cmd = (ConexaoUtil.RetornarConexao(ConfiguracaoApp.ConnectionStringPDV) as MySqlConnection).CreateCommand())
                {
                    // QUERY MYSQL
                    cmd.CommandText = string.Format(UtilArquivoResources.SQL_RETORNAR_CONTA_CORRENTE_PADRAO, ConnectionHolder.Conexao.Database);

                    MySqlParameter p1 = cmd.Parameters.AddWithValue("@UsuarioID", usuarioID);

                    usuario = Conversao.ToInt32(cmd.ExecuteScalar());
                }

                return usuario;

            }
            catch (Exception ex)
            {
                // usuario starts at 0, so a failure before the scalar is converted logs 0 here.
                ExceptionLogger.GravarExcecao(ex, usuarioID, cmd, usuario);
                throw;
            }
        }


    }
}
