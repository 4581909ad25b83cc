using System;
using System.Linq;
using NHibernate;
using MySql.Data.MySqlClient;

namespace Gestor.Ferramentas{
    /// <summary>
    /// Rotinas auxiliares visando facilitar a manipulação de dados no banco MySql.
    /// </summary> 
    public static class DB{
        #region "Métodos de Apoio"

        /// <summary>
        /// Cria um command para contar o número de registros em uma tabela, permitindo a inserção de um filtro.
        /// Exemplo: 
        ///          DB.Count("ramos_atividade") 
        ///          DB.Count("ramos_atividade", "id", "id > 10")
        /// </summary>
        /// <param name="nomeTabela">Nome da tabela do banco de dados.</param>
        /// <param name="nomeCampo">Nome do campo a ser contado (geralmente igual ao seu índice), adequando 'id' como valor default.</param> 
        /// <param name="filtro">Condição para o filtro (ex.: campo1 = 'É nulo'; campo1 like '4300000000%', etc)</param> 
        public static int Count(string nomeTabela, string nomeCampo = "id", string filtro = ""){
            MySqlCommand cmd = null;
            int result = 0;

            try{
                cmd = NH.Sessao.Connection.CreateCommand() as MySqlCommand;
                // Table, field and filter are joined into the SQL text exactly as given, so each
                // must already be valid SQL for this query.
                cmd.CommandText = "select count(" + nomeCampo + ") from " + nomeTabela + "";

                // A null or empty filter counts every row. Otherwise the filter text follows
                // "where" unchanged.
                if ( !String.IsNullOrEmpty(filtro) ){
                    cmd.CommandText = cmd.CommandText + " where " + filtro;
                }
                // Convert.ToInt32 throws an OverflowException if the count is larger than
                // Int32.MaxValue.
                result = System.Convert.ToInt32(cmd.ExecuteScalar());
            }catch (System.Exception ex){
                FENNOREL.Erros.Functions.ReportError(ex, nomeTabela, nomeCampo, filtro, cmd, result);
                throw;
            }finally{ 
                // If the connection's command is not a MySqlCommand, the as-cast gives null and
                // CommandText throws. The null check here covers that case.
                if (cmd != null) 
                    cmd.Dispose(); 
            }
            return result;
        }

        /// <summary>
        /// Executa uma query SQL na base de dados e retorna o número de registros afetados
        /// </summary>
        public static int ExecutarQuery(string querySQL) {
            try {
                var comando = NH.Sessao.Connection.CreateCommand() as MySqlCommand;
                comando.CommandText = querySQL;
                return comando.ExecuteNonQuery();
            } catch (System.Exception ex) {
                // The query text is reported, then the original exception is rethrown with its
                // stack intact.
                FENNOREL.Erros.Functions.ReportError(ex, querySQL);
                throw;
            }
        }
        #endregion

    }

}
