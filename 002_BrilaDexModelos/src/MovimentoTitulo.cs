/*
 * Reads the títulos linked to a movimento from the local pdv_movimento_titulo table. It also
 * computes the cash balance of a movimento from them. Movimento uses the list to rebuild the
 * remote títulos and uses the sum as saldo físico.
 */
using MySql.Data.MySqlClient;
using System.Collections.Generic;

namespace BrilaDex.Modelos
{
    public class MovimentoTitulo
    {
        public int ID { get; set; }
        public int TituloID { get; set; }
        public int MovimentoID { get; set; }
        public decimal ValorEntrada { get; set; }
        public decimal ValorSaida { get; set; }
        public decimal Saldo { get; set; }
        public decimal ValorConferencia { get; set; }
        public decimal ValorDiferenca { get; set; }
        public string DescricaoTitulo { get; set; }

        /// <summary>
        /// The column valor_conferido maps to ValorConferencia and diferenca maps to
        /// ValorDiferenca. DescricaoTitulo is not read here and stays null.
        /// </summary>
        private static MovimentoTitulo ReaderToMovimentoTitulo(MySqlDataReader reader)
        {
            return new MovimentoTitulo()
            {
                ID = Util.ToInt32(reader["id"]),
                TituloID = Util.ToInt32(reader["titulo_id"]),
                MovimentoID = Util.ToInt32(reader["movimento_id"]),
                ValorEntrada = Util.ToDecimal(reader["valor_entrada"]),
                ValorSaida = Util.ToDecimal(reader["valor_saida"]),
                Saldo = Util.ToDecimal(reader["saldo"]),
                ValorConferencia = Util.ToDecimal(reader["valor_conferido"]),
                ValorDiferenca = Util.ToDecimal(reader["diferenca"])
            };
        }

        /// <summary>
        /// The filter is raw SQL appended after WHERE. Null or empty loads every row, and an empty
        /// result gives an empty list.
        /// </summary>
        public static List<MovimentoTitulo> CarregarMovTitulos(Conexao conexao, string filtro)
        {
            List<MovimentoTitulo> retLista = new List<MovimentoTitulo>();

            using(MySqlCommand cmd = conexao.CreateCommand())
            {
                cmd.CommandText = @"SELECT mov_tit.id, mov_tit.titulo_id, mov_tit.movimento_id, mov_tit.valor_entrada, mov_tit.valor_saida,
                                    mov_tit.saldo, mov_tit.valor_conferido, mov_tit.diferenca
                                    FROM pdv_movimento_titulo mov_tit";
                if (!string.IsNullOrEmpty(filtro))
                {
                    cmd.CommandText += " WHERE " + filtro;
                }
                using(MySqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        retLista.Add(ReaderToMovimentoTitulo(reader));
                    }
                }
            }

            return retLista;
        }

        /// <summary>
        /// Sums only the títulos joined to a pdv_titulo whose tipo_titulo is 'Dinheiro'. For
        /// example, saldos of 50.00 and 25.50 give 75.50. When no rows match, SUM yields NULL,
        /// which does not parse, so the method returns 0.
        /// </summary>
        public static decimal CarregarSaldoFisicoMovimento(Conexao conexao, int movimentoId)
        {
            decimal saldoFisico = 0;

            using(MySqlCommand cmd = conexao.CreateCommand())
            {
                cmd.CommandText = string.Format(@"SELECT SUM(mov_tit.saldo) FROM pdv_movimento_titulo mov_tit 
                    INNER JOIN pdv_titulo ti ON ti.id = mov_tit.titulo_id 
                    WHERE ti.tipo_titulo = 'Dinheiro' 
                    AND mov_tit.movimento_id = {0}", movimentoId);
                decimal.TryParse(cmd.ExecuteScalar().ToString(), out saldoFisico);
            }

            return saldoFisico;
        }
    }
}
