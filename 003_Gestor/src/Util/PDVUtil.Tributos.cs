/*
 * Copies tax rules, movement types and the links between them into the database reached through a
 * session opened from InternalHolder010. The overloads that take a list open one transaction and
 * write each item with INSERT or REPLACE, depending on whether a WUtil.ToInt lookup for that item
 * returns 0. They confirm the transaction only after the last item and cancel it on any failure.
 * The overloads without parameters copy a whole table from the database named by
 * ConnectionHolder.Banco in one statement, without a transaction, and only when their lookup with
 * an empty filter returns 0.
 */
using Gestor.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using Singletons;

namespace Gestor.Ferramentas
{
    public static partial class PDVUtil
    {
        /// <summary>
        /// Exporta os tipos de movimentos deste computador para o banco de dados.
        /// </summary>
        /// <param name="lista">Lista de tipos movimentos que serão exportados para o banco de dados.</param>
        public static void ExportarTipoMovimentacao(List<TipoMovimentacao> lista)
        {
            // Each call opens its own session and connection. The transaction begun on it is
            // confirmed only once every item in the list has gone through the loop.
            IDbConnection conexao = WDBUtil.ObterConexao(InternalHolder010.OpenSession());
            IDbTransaction tran = conexao.BeginTransaction();
            try
            {
                foreach (TipoMovimentacao r in lista)
                {
                    using (MySqlCommand comando = conexao.CreateCommand() as MySqlCommand)
                    {
                        // The lookup result picks the statement. 0 takes INSERT; any other value
                        // takes REPLACE, which in MySQL deletes the row holding the same key and
                        // inserts the new one, so all listed columns are rewritten from r. For
                        // r.Id = 5, the filter passed is the string-table prefix followed by "5".
                        if (WUtil.ToInt(StringTable.GetString(421638), "id", StringTable.GetString(384771) + r.Id) == 0)
                        {
                            comando.CommandText = "INSERT INTO tipo_movimentacao (id, descricao, limiteusuario, limiteusuariochavesangria, limiteusuariosupervisor, limiteusuariosupervisorsangria, qtdemaxsangria, saldoinicial, tipo, exclusivo) VALUES (@id, @descricao, @limiteusuario, @limiteusuariochavesangria, @limiteusuariosupervisor, @limiteusuariosupervisorsangria, @qtdemaxsangria, @saldoinicial, @tipo, @exclusivo);";
                        }
                        else
                        {
                            comando.CommandText = "REPLACE INTO tipo_movimentacao (id, descricao, limiteusuario, limiteusuariochavesangria, limiteusuariosupervisor, limiteusuariosupervisorsangria, qtdemaxsangria, saldoinicial, tipo, exclusivo) VALUES (@id, @descricao, @limiteusuario, @limiteusuariochavesangria, @limiteusuariosupervisor, @limiteusuariosupervisorsangria, @qtdemaxsangria, @saldoinicial, @tipo, @exclusivo);";
                        }
                        comando.Parameters.AddWithValue("id", r.Id);
                        comando.Parameters.AddWithValue("descricao", r.Descricao);
                        comando.Parameters.AddWithValue("limiteusuario", r.LimiteUsuario);
                        comando.Parameters.AddWithValue("limiteusuariochavesangria", r.LimiteUsuarioChaveSangria);
                        comando.Parameters.AddWithValue("limiteusuariosupervisor", r.LimiteUsuarioSupervisor);
                        comando.Parameters.AddWithValue("limiteusuariosupervisorsangria", r.LimiteUsuarioSupervisorSangria);
                        comando.Parameters.AddWithValue("qtdemaxsangria", r.QtdeMaxSangria);
                        comando.Parameters.AddWithValue("saldoinicial", r.SaldoInicial);
                        comando.Parameters.AddWithValue("tipo", r.Tipo);
                        comando.Parameters.AddWithValue("exclusivo", r.Exclusivo);
                        comando.Parameters.AddWithValue(StringTable.GetString(427841), r.Observacao);
                        // Runs once per item, so a list of n items costs n lookups and n
                        // statements on this connection.
                        comando.ExecuteNonQuery();
                    }
                }
                // Reached only after every item has been written. An empty list reaches here with
                // no statement run and confirms a transaction with no changes.
                WDBUtil.ConfirmarTransacao(tran);
            }
            catch (Exception ex)
            {
                // A failure in the lookup, in building a parameter or in the statement undoes the
                // rows this call already wrote, then passes the exception on to the caller.
                WDBUtil.CancelarTransacao(tran);
                throw ex;
            }
        }

        /// <summary>
        /// Exporta as tributações deste computador para o banco de dados.
        /// </summary>
        public static void ExportarTributos()
        {
            // Unlike the list overload, this one uses no transaction, because the copy is a single
            // statement.
            IDbConnection conexao = WDBUtil.ObterConexao(InternalHolder010.OpenSession());

            // The copy runs only when this lookup, given an empty filter, returns 0. Any other
            // result skips it and the method returns without touching tributo.
            if (WUtil.ToInt(StringTable.GetString(427880), "id", "") == 0)
            {
                using (MySqlCommand comando = conexao.CreateCommand() as MySqlCommand)
                {
                    // SELECT * copies every column by position, so tributo here and tributo in the
                    // database named by ConnectionHolder.Banco need the same columns in the same
                    // order, or the statement fails.
                    comando.CommandText = string.Format("INSERT INTO tributo SELECT * FROM {0}.tributo", Convert.ToString(ConnectionHolder.Banco));
                    comando.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Exporta as tributações deste computador para o banco de dados.
        /// </summary>
        /// <param name="lista">Lista de tributações que serão exportadas para o banco de dados.</param>
        public static void ExportarTributos(List<Tributo> lista)
        {
            IDbConnection conexao = WDBUtil.ObterConexao(InternalHolder010.OpenSession());
            IDbTransaction tran = conexao.BeginTransaction();
            try
            {
                foreach (Tributo r in lista)
                {
                    using (MySqlCommand comando = conexao.CreateCommand() as MySqlCommand)
                    {
                        // The same INSERT-or-REPLACE choice as for movement types, using the
                        // string-table entry that the parameterless tributo copy also checks. For
                        // r.Id = 12, the filter is the prefix followed by "12".
                        if (WUtil.ToInt(StringTable.GetString(427880), "id", StringTable.GetString(384771) + r.Id) == 0)
                        {
                            comando.CommandText = "INSERT INTO tributo (id, descricao, const_PIS, const_PIS_Saida, const_PIS_Entrada, const_COFINS, const_COFINS_Saida, const_COFINS_Entrada, indice_ATACADO, indice_VAREJO) VALUES (@id, @descricao, @const_PIS, @const_PIS_Saida, @const_PIS_Entrada, @const_COFINS, @const_COFINS_Saida, @const_COFINS_Entrada, @indice_ATACADO, @indice_VAREJO);";
                        }
                        else
                        {
                            comando.CommandText = "REPLACE INTO tributo (id, descricao, const_PIS, const_PIS_Saida, const_PIS_Entrada, const_COFINS, const_COFINS_Saida, const_COFINS_Entrada, indice_ATACADO, indice_VAREJO) VALUES (@id, @descricao, @const_PIS, @const_PIS_Saida, @const_PIS_Entrada, @const_COFINS, @const_COFINS_Saida, @const_COFINS_Entrada, @indice_ATACADO, @indice_VAREJO);";
                        }
                        // Each placeholder in the chosen statement gets one value from r. The
                        // const_ columns take the CST properties, and the two indice columns take
                        // the wholesale and retail indices.
                        comando.Parameters.AddWithValue("id", r.Id);
                        comando.Parameters.AddWithValue("descricao", r.Descricao);
                        comando.Parameters.AddWithValue("const_PIS", r.CSTPIS);
                        comando.Parameters.AddWithValue("const_PIS_Saida", r.CSTPISSaida);
                        comando.Parameters.AddWithValue("const_PIS_Entrada", r.CSTPISEntrada);
                        comando.Parameters.AddWithValue("const_COFINS", r.CSTCOFINS);
                        comando.Parameters.AddWithValue("const_COFINS_Saida", r.CSTCOFINSSaida);
                        comando.Parameters.AddWithValue("const_COFINS_Entrada", r.CSTCOFINSEntrada);
                        comando.Parameters.AddWithValue("indice_ATACADO", r.IndiceAtacado);
                        comando.Parameters.AddWithValue("indice_VAREJO", r.IndiceVarejo);
                        comando.ExecuteNonQuery();
                    }
                }
                // Confirms all rows of the list together. If any row failed earlier, control never
                // gets here.
                WDBUtil.ConfirmarTransacao(tran);
            }
            catch (Exception ex)
            {
                // Rolls back every tributo row this call has written so far, so the list is stored
                // completely or not at all.
                WDBUtil.CancelarTransacao(tran);
                throw ex;
            }
        }

        /// <summary>
        /// Exporta as tributações x tipo de movimento deste computador para o banco de dados.
        /// </summary>
        public static void ExportarTributoTipoMovimentacao()
        {
            IDbConnection conexao = WDBUtil.ObterConexao(InternalHolder010.OpenSession());

            // The same guard as the tributo copy, with its own string-table entry. Only a result
            // of 0 lets the bulk copy run.
            if (WUtil.ToInt(StringTable.GetString(432065), "id", "") == 0)
            {
                using (MySqlCommand comando = conexao.CreateCommand() as MySqlCommand)
                {
                    // Both sides name only IDTributo and IDTipoMovimentacao. Any other column in
                    // the target table gets its default rather than a value from the source.
                    comando.CommandText = string.Format("INSERT INTO tributo_tipo_movimentacao (IDTributo, IDTipoMovimentacao) SELECT IDTributo, IDTipoMovimentacao FROM {0}.tributo_tipo_movimentacao", Convert.ToString(ConnectionHolder.Banco));
                    comando.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Exporta as tributações x tipo de movimento deste computador para o banco de dados.
        /// </summary>
        /// <param name="lista">Lista de tributações x tipo de movimento que serão exportadas para o banco de dados.</param>
        public static void ExportarTributoTipoMovimentacao(List<TributoTipoMovimentacao> lista)
        {
            IDbConnection conexao = WDBUtil.ObterConexao(InternalHolder010.OpenSession());
            IDbTransaction tran = conexao.BeginTransaction();
            try
            {
                foreach (TributoTipoMovimentacao r in lista)
                {
                    using (MySqlCommand comando = conexao.CreateCommand() as MySqlCommand)
                    {
                        // Decides INSERT or REPLACE per link from the lookup on r.Id. The
                        // statements themselves store only the two linked ids.
                        if (WUtil.ToInt(StringTable.GetString(432065), "id", StringTable.GetString(384771) + r.Id) == 0)
                        {
                            comando.CommandText = "INSERT INTO tributo_tipo_movimentacao (IDTributo, IDTipoMovimentacao) VALUES (@idtributo, @idtipomovimentacao);";
                        }
                        else
                        {
                            comando.CommandText = "REPLACE INTO tributo_tipo_movimentacao (IDTributo, IDTipoMovimentacao) VALUES (@idtributo, @idtipomovimentacao);";
                        }
                        comando.Parameters.AddWithValue("id", r.Id);
                        // Only the ids of the linked tax rule and movement type reach the table. A
                        // null Tributo or TipoMovimentacao throws here, inside the try, and so
                        // rolls back the whole list.
                        comando.Parameters.AddWithValue("idtributo", r.Tributo.Id);
                        comando.Parameters.AddWithValue("idtipomovimentacao", r.TipoMovimentacao.Id);
                        comando.ExecuteNonQuery();
                    }
                }
                // All links in the list are confirmed at once, after the loop finishes.
                WDBUtil.ConfirmarTransacao(tran);
            }
            catch (Exception ex)
            {
                // Rolls back all links written by this call before the exception reaches the
                // caller.
                WDBUtil.CancelarTransacao(tran);
                throw ex;
            }
        }

        /// <summary>
        /// Exporta as tributações x tipo de movimento deste computador para o banco de dados.
        /// </summary>
        public static void ExportarTributoTipoMovsai()
        {
            // Same single-statement pattern as the other parameterless copies, with no
            // transaction, this time for tributo_tipo_movsai.
            IDbConnection conexao = WDBUtil.ObterConexao(InternalHolder010.OpenSession());

            // This guard uses its own string-table entry. When the lookup returns anything other
            // than 0, nothing is copied.
            if (WUtil.ToInt(StringTable.GetString(434065), "id", "") == 0)
            {
                using (MySqlCommand comando = conexao.CreateCommand() as MySqlCommand)
                {
                    // Copies the IDTributo and IDTipoMovimentacao pairs from tributo_tipo_movsai
                    // in the database named by ConnectionHolder.Banco into the table of the same
                    // name on this connection.
                    comando.CommandText = string.Format("INSERT INTO tributo_tipo_movsai (IDTributo, IDTipoMovimentacao) SELECT IDTributo, IDTipoMovimentacao FROM {0}.tributo_tipo_movsai", Convert.ToString(ConnectionHolder.Banco));
                    comando.ExecuteNonQuery();
                }
            }
        }
    }
}
