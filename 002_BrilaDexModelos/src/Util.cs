using MySql.Data.MySqlClient;
using System;

namespace BrilaDex.Modelos
{
    /// <summary>
    /// Value conversions for reader columns (DBNull and null give 0, false or DateTime.MinValue) and
    /// the back-office look-ups and transfer shared by the till records.
    /// </summary>
    public static class Util
    {
        public static void Debug(string mensagem)
        {
            System.Diagnostics.Debug.WriteLine(string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now, mensagem));
        }

        private static bool Nulo(object valor)
        {
            return valor == null || valor is DBNull;
        }

        public static decimal ToDecimal(object valor)
        {
            return Nulo(valor) ? 0 : Convert.ToDecimal(valor);
        }

        public static int ToInt32(object valor)
        {
            return Nulo(valor) ? 0 : Convert.ToInt32(valor);
        }

        public static int? ToInt32Null(object valor)
        {
            return Nulo(valor) ? (int?)null : Convert.ToInt32(valor);
        }

        public static DateTime ToDateTime(object valor)
        {
            return Nulo(valor) ? DateTime.MinValue : Convert.ToDateTime(valor);
        }

        public static bool ToBool(object valor)
        {
            return !Nulo(valor) && Convert.ToBoolean(valor);
        }

        /// <summary>
        /// Column of the single back-office settings row; DBNull when the row or the value is
        /// missing.
        /// </summary>
        public static object RetornarConfiguracao(Conexao conexao, string campo)
        {
            using (MySqlCommand cmd = conexao.CreateCommand())
            {
                cmd.CommandText = string.Format("SELECT {0} FROM cybevia_gestor.configuracao LIMIT 1", campo);
                return cmd.ExecuteScalar() ?? DBNull.Value;
            }
        }

        /// <summary>
        /// Default current account of the person (cashier); 0 when none is flagged.
        /// </summary>
        public static int RetornarContaCorrentePadrao(Conexao conexao, int usuarioId)
        {
            using (MySqlCommand cmd = conexao.CreateCommand())
            {
                cmd.CommandText = "SELECT conta_corrente_id FROM cybevia_gestor.pessoa_conta_corrente WHERE pessoa_id = @pessoa_id AND padrao = 1 LIMIT 1";
                cmd.Parameters.AddWithValue("pessoa_id", usuarioId);
                return ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Back-office session of a local till session, matched by codigo_retaguarda; 0 while the
        /// opening is not synced.
        /// </summary>
        public static int RetornarMovimentoGestor(Conexao conexao, int movimentoId)
        {
            using (MySqlCommand cmd = conexao.CreateCommand())
            {
                cmd.CommandText = @"SELECT gestor.id FROM cybevia_gestor.movimento gestor
                                    INNER JOIN pdv_movimento mov ON mov.codigo_retaguarda = gestor.codigo_retaguarda
                                    WHERE mov.id = @movimento_id";
                cmd.Parameters.AddWithValue("movimento_id", movimentoId);
                return ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Latest open back-office session of the account (of that person, when given); 0 when none
        /// is open.
        /// </summary>
        public static int RetornoMovimentoContaCorrente(Conexao conexao, int contaCorrenteId, int? usuarioId = null)
        {
            using (MySqlCommand cmd = conexao.CreateCommand())
            {
                cmd.CommandText = "SELECT id FROM cybevia_gestor.movimento WHERE conta_corrente_id = @conta_corrente_id AND status = 'Aberto'";
                if (usuarioId.HasValue)
                {
                    cmd.CommandText += " AND funcionario_id = @funcionario_id";
                    cmd.Parameters.AddWithValue("funcionario_id", usuarioId.Value);
                }
                cmd.CommandText += " ORDER BY id DESC LIMIT 1";
                cmd.Parameters.AddWithValue("conta_corrente_id", contaCorrenteId);
                return ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Records a transfer between two accounts, dated now. The cashier's session is the
        /// destination of a top-up (Suprimento) and the source of anything else, as for the
        /// opening and closing transfers.
        /// </summary>
        public static void EfetuarTransferenciaConta(Conexao conexao, string tipo, int usuarioId, int contaOrigemId, int contaDestinoId,
            int movimentoDestinoId, int movimentoOrigemId, decimal valor, string historico)
        {
            DateTime agora = DateTime.Now;
            using (MySqlCommand cmd = conexao.CreateCommand())
            {
                cmd.CommandText = @"INSERT INTO cybevia_gestor.transferencia_conta (historico, valor, tipo, data_transferencia, hora_transferencia, conta_origem_id,
                                    conta_destino_id, movimento_id, mov_origem_id, mov_destino_id)
                                    VALUES (@historico, @valor, @tipo, @data, @hora, @conta_origem, @conta_destino, @movimento, @mov_origem_id, @mov_destino_id)";
                cmd.Parameters.AddWithValue("historico", historico);
                cmd.Parameters.AddWithValue("valor", valor);
                cmd.Parameters.AddWithValue("tipo", tipo);
                cmd.Parameters.AddWithValue("data", agora.Date);
                cmd.Parameters.AddWithValue("hora", agora.ToString("HH:mm:ss"));
                cmd.Parameters.AddWithValue("conta_origem", contaOrigemId);
                cmd.Parameters.AddWithValue("conta_destino", contaDestinoId);
                cmd.Parameters.AddWithValue("movimento", tipo == "Suprimento" ? movimentoDestinoId : movimentoOrigemId);
                cmd.Parameters.AddWithValue("mov_origem_id", movimentoOrigemId);
                cmd.Parameters.AddWithValue("mov_destino_id", movimentoDestinoId);
                if (cmd.ExecuteNonQuery() == 0)
                {
                    throw new Exception(string.Format("Erro ao efetuar transferência entre contas ({0}): A consulta retornou um resultado não esperado.", tipo));
                }
            }
        }
    }
}
