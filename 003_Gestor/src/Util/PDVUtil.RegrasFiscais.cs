/*
 * Writes fiscal tax settings into MySQL tables, choosing between an insert and an update for each
 * list item. Both list-based methods open a connection from BaseBanco and start one transaction.
 * They create a fresh command for each item and commit only after every item has run. On any
 * exception they roll back and rethrow, and their finally block disposes the transaction and
 * closes the connection. The parameterless ExportarRegraFiscal has no loop or transaction: it runs
 * one SQL resource script, gated on a count query.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Mail;
using DevExpress.XtraGrid.Columns;
using Gestor;
using Gestor.Modelos;
using Gestor.Properties;
using DevExpress.XtraGrid.Views.Layout;
using Gestor.Enums;
using Singletons;

namespace Gestor.Ferramentas
{
    public static partial class PDVUtil
    {
        /// <summary>
        /// Upserts each item into tributos_icms_pis_cofins, keyed by the item's Id and its state's
        /// Id. An empty list commits an empty transaction. A null list throws inside the try, so
        /// the transaction is rolled back and the exception rethrown.
        /// </summary>
        public static void ExportarTributoTipoMovSai(List<TributoTipoMovimentacaoSai> lista)
        {
            IDbConnection conexao = null;
            IDbTransaction transacao = null;
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            conexao = BaseBanco.OpenSession().Connection;
            transacao = conexao.BeginTransaction();
            try
            {
                foreach (TributoTipoMovimentacaoSai itemTributo in lista)
                {
                    // A new command is created and disposed for each item, so no parameters or
                    // text carry over from one item to the next.
                    using (comando = conexao.CreateCommand() as MySql.Data.MySqlClient.MySqlCommand)
                    {
                        // The existence check runs on comando, in this transaction, with both keys bound.
                        comando.CommandText = "Select Count(*) From tributos_icms_pis_cofins Where Cst = @paramcst And Codigo_estadual = @paramestadual ";
                        comando.Parameters.AddWithValue("@paramcst", StringTable.GetString(384771) + itemTributo.Id);
                        comando.Parameters.AddWithValue("@paramestadual", itemTributo.Estado.Id);
                        long existentes = Convert.ToInt64(comando.ExecuteScalar());
                        // Clearing the parameters and the text lets the same command be reused for
                        // the write. Without Clear, re-adding @paramcst and @paramestadual would
                        // bind duplicate names.
                        comando.Parameters.Clear();
                        comando.CommandText = string.Empty;
                        // For example, a count of 0 inserts a row with state code, CST and CSOSN.
                        // A count of 1 or more updates CSOSN on every row matching both keys.
                        if (existentes == 0)
                        {
                            comando.CommandText += "insert into tributos_icms_pis_cofins ( codigo_estadual, cst, csosn) values ( @paramestadual, @paramcst, @paramcsosn)";
                        }
                        else
                        {
                            comando.CommandText = "Update tributos_icms_pis_cofins set csosn = @paramcsosn where cst = @paramcst And codigo_estadual = @paramestadual";
                        }
                        comando.Parameters.AddWithValue("@paramcst", itemTributo.Id);
                        comando.Parameters.AddWithValue("@paramestadual", itemTributo.Estado.Id);
                        // CSOSN is the only non-key column named in either statement text.
                        comando.Parameters.AddWithValue("@paramcsosn", itemTributo.CSOSN);
                        comando.Parameters.AddWithValue(StringTable.GetString(399275), itemTributo.CST);
                        comando.Parameters.AddWithValue(StringTable.GetString(399239), itemTributo.CFOP);
                        comando.Parameters.AddWithValue(StringTable.GetString(399254), itemTributo.CSTPIS);
                        comando.Parameters.AddWithValue(StringTable.GetString(439819), itemTributo.CSTCOFINS);
                        comando.Parameters.AddWithValue(StringTable.GetString(439834), itemTributo.AliquotaICMS);
                        comando.Parameters.AddWithValue(StringTable.GetString(439869), itemTributo.AliquotaPIS);
                        comando.Parameters.AddWithValue(StringTable.GetString(432035), itemTributo.AliquotaCOFINS);
                        comando.Parameters.AddWithValue(StringTable.GetString(431937), itemTributo.ModalidadeBC);
                        comando.Parameters.AddWithValue(StringTable.GetString(439914), itemTributo.CodigoBeneficio);
                        comando.Parameters.AddWithValue(StringTable.GetString(432056), itemTributo.Descricao);
                        comando.ExecuteNonQuery();
                    }
                }
                // Commit runs once, only after every item's statement has executed without
                // throwing.
                transacao.Commit();
            }
            catch (Exception ex)
            {
                // The exception is rethrown after rolling back, so the caller still sees the
                // failure.
                transacao.Rollback();
                throw ex;
            }
            finally
            {
                // Runs after commit or rollback alike, so the connection is closed on every path
                // out of the try.
                transacao.Dispose();
                conexao.Close();
            }
        }

        /// <summary>
        /// Runs the GESTOR_EXPORTAR_REGRAFISCAL_001.sql script only when Sistema.Execute returns
        /// zero for the count query. PRCHelper.SQL builds the script text from the database name
        /// held by ConnectionHolder.Conexao, while the command itself runs on the BaseBanco
        /// connection.
        /// </summary>
        public static void ExportarRegraFiscal()
        {
            IDbConnection conexao = null;
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            conexao = BaseBanco.OpenSession().Connection;
            try
            {
                //Atualiza as regras
                if (Sistema.Execute("Select Count(*) From sat_script_comando Where cmd_byte = ''", "@paramcst", "") == 0)
                {
                    using (comando = conexao.CreateCommand() as MySql.Data.MySqlClient.MySqlCommand)
                    {
                        comando.CommandText = Gestor.Properties.Resources.PRCHelper.SQL("GESTOR_EXPORTAR_REGRAFISCAL_001.sql", ConnectionHolder.Conexao.Database);
                        comando.ExecuteNonQuery();
                    }
                }
            }
            finally
            {
                // There is no catch block, so exceptions propagate unchanged, and the connection
                // is still closed.
                conexao.Close();
            }
        }
        /// <summary>
        /// For each rule, picks one of two statement texts read from StringTable, depending on
        /// whether Sistema.Execute returns zero for the count query. That query is bound with the
        /// rule's Id behind a prefix string.
        /// </summary>
        public static void ExportarRegraFiscal(List<RegraFiscal> lista)
        {
            IDbConnection conexao = null;
            IDbTransaction transacao = null;
            MySql.Data.MySqlClient.MySqlCommand comando = null;
            conexao = BaseBanco.OpenSession().Connection;
            transacao = conexao.BeginTransaction();

            try
            {
                foreach (RegraFiscal itemregra in lista)
                {
                    using (comando = conexao.CreateCommand() as MySql.Data.MySqlClient.MySqlCommand)
                    {
                        if (Sistema.Execute(
                            "Select Count(*) From sat_script_comando Where cmd_byte = ''", "@paramcst", StringTable.GetString(384771) + itemregra.Id) == 0)
                        {
                            // A count of zero selects the first text, otherwise the second. Both
                            // run with the same twelve parameters bound below.
                            comando.CommandText += StringTable.GetString(441842);
                        }
                        else
                        {
                            comando.CommandText = StringTable.GetString(443810);
                        }
                        comando.Parameters.AddWithValue("@paramcst", itemregra.Id);
                        comando.Parameters.AddWithValue("@paramcodestadualorigem", itemregra.OrigemUfCodigoEstadual);
                        comando.Parameters.AddWithValue("@paramembalagem100", itemregra.Embalagem100);
                        // TipoRegraFiscal and TipoCalculoPISCOFINS are bound by their ToString
                        // names, not their numeric values.
                        comando.Parameters.AddWithValue("@paramTipoRegraFiscal", itemregra.TipoRegraFiscal.ToString());
                        comando.Parameters.AddWithValue("@paramcsticms", itemregra.CSTICMS);
                        comando.Parameters.AddWithValue("@paramcsosn", itemregra.CSOSN);
                        comando.Parameters.AddWithValue("@paramVst", itemregra.Vst);
                        comando.Parameters.AddWithValue("@paramcstpisCofins", itemregra.CSTPISCOFINS);
                        comando.Parameters.AddWithValue("@paramTipoCalculoPISCOFINS", itemregra.TipoCalculoPISCOFINS.ToString());
                        comando.Parameters.AddWithValue("@paramdescricaosat", itemregra.DescricaoSat);
                        comando.Parameters.AddWithValue("@paramitemremessa", itemregra.ItemRemessa);
                        comando.Parameters.AddWithValue("@parampedidoconsumunitario", itemregra.PedidoConsumUnitario);
                        comando.ExecuteNonQuery();
                    }
                }
                // As in ExportarTributoTipoMovSai, commit happens once, after the whole list has
                // been processed.
                transacao.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back and rethrows, so one failing rule stops the loop and surfaces to the
                // caller.
                transacao.Rollback();
                throw ex;
            }
            finally
            {
                // Disposes the transaction and closes the connection whether the loop committed or
                // failed.
                transacao.Dispose();
                conexao.Close();
            }
        }
    }
}
