/*
 * Holds the shared model for records read from pdv_sangria or pdv_suprimento, chosen by Tipo. It
 * also syncs one record as a transfer between the user's and the company's default accounts.
 * CarregarRegistros picks the table through GetNomeTabela and maps rows with the reader helper.
 * Sangria and Suprimento wrap the result in typed objects. Sincronizar resolves the user, the
 * remote movimento and both accounts. It then calls Util.EfetuarTransferenciaConta and marks the
 * local row as synced.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;

namespace BrilaDex.Modelos
{
    public class SangriaSuprimentoBase
    {
        public int ID { get; set; }
        public DateTime Data { get; set; }
        public string Hora { get; set; }
        public decimal Valor { get; set; }
        public string Historico { get; set; }
        public bool Sincronizado { get; set; }
        public string CodigoRetaguarda { get; set; }
        public int MovimentoID { get; set; }
        /// <summary>
        /// Selects both the table (through GetNomeTabela) and the transfer direction, so it must be
        /// set before Sincronizar runs.
        /// </summary>
        public TipoSangriaSuprimentoBaseEnum Tipo { get; set; }

        /// <summary>
        /// Tipo is not read from the row and keeps its default here. The Sangria and Suprimento
        /// loaders set it on the copies they build.
        /// </summary>
        private static SangriaSuprimentoBase ReaderToSangriaSuprimentoBase(MySqlDataReader reader)
        {
            return new SangriaSuprimentoBase()
            {
                ID = Util.ToInt32(reader["id"]),
                Data = Util.ToDateTime(reader["data"]),
                Hora = reader["hora"].ToString(),
                Valor = Util.ToDecimal(reader["valor"]),
                Historico = reader["historico"].ToString(),
                Sincronizado = Convert.ToBoolean(reader["sincronizado"]),
                CodigoRetaguarda = reader["codigo_retaguarda"].ToString(),
                MovimentoID = Util.ToInt32(reader["movimento_id"])
            };
        }

        /// <summary>
        /// Any value other than Sangria or Suprimento throws, so both the loaders and the final
        /// update fail for an unset Tipo.
        /// </summary>
        private static string GetNomeTabela(TipoSangriaSuprimentoBaseEnum tipo)
        {
            switch (tipo)
            {
                case TipoSangriaSuprimentoBaseEnum.Sangria:
                    return "pdv_sangria";
                case TipoSangriaSuprimentoBaseEnum.Suprimento:
                    return "pdv_suprimento";
                default:
                    throw new Exception("Tipo não definido.");
            }
        }

        /// <summary>
        /// The table name comes only from the enum switch. The filter, however, is raw SQL appended
        /// after WHERE, and a null or empty filter returns every row.
        /// </summary>
        protected static List<SangriaSuprimentoBase> CarregarRegistros(Conexao conexao, string filtro, TipoSangriaSuprimentoBaseEnum tipo)
        {
            List<SangriaSuprimentoBase> retLista = new List<SangriaSuprimentoBase>();

            using (MySqlCommand cmd = conexao.CreateCommand())
            {
                cmd.CommandText = string.Format("SELECT id, data, hora, valor, historico, sincronizado, codigo_retaguarda, movimento_id FROM {0}", GetNomeTabela(tipo));
                if (!string.IsNullOrEmpty(filtro))
                {
                    cmd.CommandText += " WHERE " + filtro;
                }
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        retLista.Add(ReaderToSangriaSuprimentoBase(reader));
                    }
                }
            }
            return retLista;
        }

        /// <summary>
        /// Finds the user through the owning pdv_movimento row rather than storing it on the
        /// record.
        /// </summary>
        private int RetornarIDUsuario(Conexao conexao)
        {
            using(MySqlCommand cmd = conexao.CreateCommand())
            {
                cmd.CommandText = @"SELECT pdv_usuario.id
                                    FROM pdv_usuario
                                    INNER JOIN pdv_movimento ON pdv_movimento.usuario_id = pdv_usuario.id
                                    WHERE pdv_movimento.id = @idMovimento";
                cmd.Parameters.AddWithValue("idMovimento", MovimentoID);
                return Util.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Throws if the user has no default account or if either movimento is missing. The
        /// sincronizado flag is set only after the transfer call returns.
        /// </summary>
        public void Sincronizar(Conexao conexao)
        {
            Util.Debug(string.Format("Iniciando sincronização do {0} {1}", Tipo.ToString().ToLower(), ID));

            int usuarioId = RetornarIDUsuario(conexao);

            int movimentoGestorId = Util.RetornarMovimentoGestor(conexao, MovimentoID);

            int contaCorrenteOrigem = 0;
            int contaCorrenteDestino = 0;
            int movimentoContaOrigem = 0;
            int movimentoContaDestino = 0;

            int contaCorrenteUsuario = Util.RetornarContaCorrentePadrao(conexao, usuarioId);
            if (contaCorrenteUsuario == 0)
            {
                throw new Exception("Conta-padrão não definida para o usuário.");
            }

            // The company account comes straight from the conta_padrao_id setting.
            int contaCorrenteEmpresa = Util.ToInt32(Util.RetornarConfiguracao(conexao, "conta_padrao_id"));

            // For a Suprimento, money flows company to user: the origin movimento is the company
            // account's movimento and the destination is the remote movimento. A Sangria takes the
            // else branch and reverses both pairs, so 30.00 moves from the user account and remote
            // movimento to the company account and its movimento.
            if (Tipo == TipoSangriaSuprimentoBaseEnum.Suprimento)
            {
                contaCorrenteOrigem = contaCorrenteEmpresa; //Conta de origem é a conta da empresa
                contaCorrenteDestino = contaCorrenteUsuario; //Conta de destino é a conta do usuario.
                movimentoContaOrigem = Util.RetornoMovimentoContaCorrente(conexao, contaCorrenteOrigem);
                movimentoContaDestino = movimentoGestorId;
            }
            else
            {
                contaCorrenteOrigem = contaCorrenteUsuario;
                contaCorrenteDestino = contaCorrenteEmpresa;
                movimentoContaOrigem = movimentoGestorId;
                movimentoContaDestino = Util.RetornoMovimentoContaCorrente(conexao, contaCorrenteDestino);
            }

            // A 0 from either movimento lookup is treated as "not found" and stops the sync before
            // the transfer is written.
            if (movimentoContaOrigem == 0)
            {
                throw new Exception("Erro ao sincronizar transferencia entre contas. Movimento para a conta de origem não encontrado.");
            }

            if (movimentoContaDestino == 0)
            {
                throw new Exception("Erro ao sincronizar transferencia entre contas. Movimento para a conta de destino não encontrado");                    
            }

            Util.EfetuarTransferenciaConta(conexao, Tipo.ToString(), usuarioId, contaCorrenteOrigem, contaCorrenteDestino, 
                movimentoContaDestino,
                movimentoContaOrigem,
                Valor, Historico);

            using (MySqlCommand cmd = conexao.CreateCommand())
            {
                // The table comes from Tipo again, so the record updated is in the same table it
                // was loaded from.
                cmd.CommandText = string.Format("UPDATE {0} SET sincronizado = 1 WHERE id = @idMovimento", GetNomeTabela(Tipo));
                cmd.Parameters.AddWithValue("idMovimento", ID);
                if (cmd.ExecuteNonQuery() == 0)
                {
                    throw new Exception(string.Format("Erro ao sincronizar {0}: A consulta retornou um resultado não esperado.", Tipo.ToString()));
                }
            }

            Util.Debug(string.Format("Finalizando sincronização do {0} {1}", Tipo.ToString().ToLower(), ID));
        }
    }
}
