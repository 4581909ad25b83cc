/*
 * Loads local pdv_movimento rows into Movimento objects and copies a movimento's abertura and
 * fechamento to the Gestor database. CarregarMovimentos runs a shared SELECT and maps each row
 * through ReaderToMovimento. SincronizarAbertura inserts the remote movimento row and its opening
 * transfer inside a transaction, then sets the local sinc_abertura flag. SincronizarFechamento
 * relies on that remote row already existing, because it finds it by CodigoRetaguarda. It then
 * rewrites the row's closing values and títulos, records the closing transfer and sets
 * sinc_fechamento. Both sync methods resolve the user's and the company's default accounts through
 * private helpers that throw when a value is missing.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;

namespace BrilaDex.Modelos
{
    /// <summary>
    /// Mirrors one pdv_movimento row. SincAbertura and SincFechamento record whether each half has
    /// been copied to the Gestor database, and CodigoRetaguarda is the key that links the local row
    /// to its remote row.
    /// </summary>
    public class Movimento
    {
        public int ID { get; set; }
        public int UsuarioID { get; set; }
        public DateTime? DataAbertura { get; set; }
        public string HoraAbertura { get; set; }
        public DateTime? DataFechamento { get; set; }
        public string HoraFechamento { get; set; }
        public decimal ValorAbertura { get; set; }
        public decimal TotalSuprimento { get; set; }
        public decimal TotalSangria { get; set; }
        public decimal TotalEntrada { get; set; }
        public decimal TotalSaida { get; set; }
        public decimal Saldo { get; set; }
        public string Status { get; set; }
        public bool SincAbertura { get; set; }
        public bool SincFechamento { get; set; }
        public string CodigoRetaguarda { get; set; }

        /// <summary>
        /// The column names here must match the names ReaderToMovimento reads. The query has no
        /// WHERE clause so that CarregarMovimentos can append one.
        /// </summary>
        private static string sqlMovimento = @"SELECT mov.id, mov.usuario_id, mov.data_abertura, mov.hora_abertura, mov.data_fechamento, mov.hora_fechamento,
                                mov.total_suprimento, mov.total_sangria, mov.total_entrada, mov.total_saida, mov.saldo, mov.status,
                                mov.sinc_abertura, mov.sinc_fechamento, mov.codigo_retaguarda, mov.valor_abertura
                                FROM pdv_movimento mov";

        /// <summary>
        /// Loads this movimento's local títulos by building the filter text from ID, for example
        /// "movimento_id = 7" when ID is 7.
        /// </summary>
        public List<MovimentoTitulo> CarregarTitulos(Conexao conexao)
        {
            return MovimentoTitulo.CarregarMovTitulos(conexao, string.Format("movimento_id = {0}", ID));
        }

        /// <summary>
        /// Dates go through Util.ToDateTime. The numeric and boolean columns use Convert, which
        /// throws InvalidCastException on a NULL value, so those columns must hold values.
        /// </summary>
        private static Movimento ReaderToMovimento(MySqlDataReader reader)
        {
            return new Movimento()
            {
                ID = Convert.ToInt32(reader["id"]),
                UsuarioID = Convert.ToInt32(reader["usuario_id"]),
                DataAbertura = Util.ToDateTime(reader["data_abertura"]),
                HoraAbertura = Convert.ToString(reader["hora_abertura"]),
                DataFechamento = Util.ToDateTime(reader["data_fechamento"]),
                HoraFechamento = Convert.ToString(reader["hora_fechamento"]),
                TotalSuprimento = Convert.ToDecimal(reader["total_suprimento"]),
                TotalSangria = Convert.ToDecimal(reader["total_sangria"]),
                TotalEntrada = Convert.ToDecimal(reader["total_entrada"]),
                TotalSaida = Convert.ToDecimal(reader["total_saida"]),
                Saldo = Convert.ToDecimal(reader["saldo"]),
                Status = Convert.ToString(reader["status"]),
                SincAbertura = Convert.ToBoolean(reader["sinc_abertura"]),
                SincFechamento = Convert.ToBoolean(reader["sinc_fechamento"]),
                CodigoRetaguarda = Convert.ToString(reader["codigo_retaguarda"]),
                ValorAbertura = Convert.ToDecimal(reader["valor_abertura"])
            };
        }

        /// <summary>
        /// The filter is raw SQL placed after WHERE. A null or empty filter returns every row, and
        /// no matching rows gives an empty list rather than null.
        /// </summary>
        public static List<Movimento> CarregarMovimentos(Conexao conexao, string filtro)
        {
            List<Movimento> retLista = new List<Movimento>();

            using (MySqlCommand cmd = conexao.CreateCommand())
            {
                cmd.CommandText = sqlMovimento;
                if (!string.IsNullOrEmpty(filtro))
                {
                    cmd.CommandText += " WHERE " + filtro;
                }
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        retLista.Add(ReaderToMovimento(reader));
                    }
                }
            }
            return retLista;
        }

        /// <summary>
        /// Counts the local pdv_venda rows of this movimento whose sincronizado flag is false.
        /// SincronizarFechamento uses this as its gate.
        /// </summary>
        private int RetornarTotalVendasNaoSincronizadas(Conexao conexao)
        {
            using (MySqlCommand cmd = conexao.CreateCommand())
            {
                cmd.CommandText = "SELECT COUNT(id) FROM pdv_venda WHERE movimento_id = @movimento_id AND sincronizado IS FALSE";
                cmd.Parameters.AddWithValue("movimento_id", ID);
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Resolves the remote movimento id by matching CodigoRetaguarda. The closing update and
        /// the título and transfer inserts all key on the id it returns.
        /// </summary>
        private int GetMovimentoGestor(Conexao conexao)
        {
            int retMovimentoId = 0;

            using (MySqlCommand cmd = conexao.CreateCommand())
            {
                cmd.CommandText = string.Format("SELECT id FROM {0}.movimento WHERE codigo_retaguarda = @codigo_retaguarda", "cybevia_gestor");
                cmd.Parameters.AddWithValue("codigo_retaguarda", CodigoRetaguarda);
                retMovimentoId = Util.ToInt32(cmd.ExecuteScalar());
            }

            // A zero result is treated as "not found", so the caller stops before any remote
            // write.
            if (retMovimentoId == 0)
            {
                throw new Exception(string.Format("Erro ao sincronizar fechamento do movimento: Movimento não localizado no Gestor: {0}", CodigoRetaguarda));
            }

            return retMovimentoId;
        }

        /// <summary>
        /// Returns false and writes nothing while any sale of this movimento is unsynced. Returns
        /// true once every step has run. Any failing step throws, and the local sinc_fechamento
        /// flag is then left unset.
        /// </summary>
        public bool SincronizarFechamento(Conexao conexao)
        {
            Util.Debug(string.Format("Iniciando sincronização do fechamento {0}", ID));

            if (this.RetornarTotalVendasNaoSincronizadas(conexao) > 0)
            {
                return false;
            }

            int movIdGestor = GetMovimentoGestor(conexao);
            // Saldo físico is the summed saldo of the títulos whose tipo_titulo is 'Dinheiro'. It
            // is stored on the remote row and is also the amount of the closing transfer.
            decimal saldoFisico = CarregarValorSaldoFisicoMovimento(conexao);

            using (MySqlCommand cmd = conexao.CreateCommand())
            {
                // Status is sent as the literal "Fechado" whatever the local Status holds. The
                // totals and Saldo come from this object's fields as loaded.
                cmd.CommandText = string.Format(@"UPDATE {0}.movimento SET data_fechamento = @data_fechamento, hora_fechamento = @hora_fechamento, 
                                    status = @status, total_entrada = @total_entrada, total_saida = @total_saida, saldo = @saldo, saldo_fisico = @saldo_fisico
                                    WHERE id = @id", "cybevia_gestor");
                cmd.Parameters.AddWithValue("data_fechamento", DataFechamento);
                cmd.Parameters.AddWithValue("hora_fechamento", HoraFechamento);
                cmd.Parameters.AddWithValue("status", "Fechado");
                cmd.Parameters.AddWithValue("total_entrada", TotalEntrada);
                cmd.Parameters.AddWithValue("total_saida", TotalSaida);
                cmd.Parameters.AddWithValue("saldo", Saldo);
                cmd.Parameters.AddWithValue("saldo_fisico", saldoFisico);
                cmd.Parameters.AddWithValue("id", movIdGestor);

                // Zero affected rows means the remote id no longer matched a row.
                if (cmd.ExecuteNonQuery() == 0)
                {
                    throw new Exception("Erro ao sincronizar fechamento do movimento: A consulta retornou um resultado não esperado.");
                }
            }

            // The remote títulos are cleared before they are reinserted, so running this again
            // does not duplicate them. A delete that affects no rows is normal here, so its count
            // is not checked.
            using (MySqlCommand cmd = conexao.CreateCommand())
            {
                //Exclui registros de titulos conforme id do movimento.
                cmd.CommandText = string.Format("DELETE FROM {0}.movimento_titulo WHERE movimento_id = @id", "cybevia_gestor");
                cmd.Parameters.AddWithValue("id", movIdGestor);
                cmd.ExecuteNonQuery();
            }

            // Títulos are read from the local table by the local ID, but each one is inserted
            // under the remote movimento id.
            foreach (var titulo in this.CarregarTitulos(conexao))
            {
                using (MySqlCommand cmd = conexao.CreateCommand())
                {
                    //Insere o titulo na tabela movimento_titulo
                    cmd.CommandText = string.Format(@"INSERT INTO {0}.movimento_titulo (valor_entrada, valor_saida, titulo_id, movimento_id)
                                        VALUES (@valor_entrada, @valor_saida, @titulo_id, @movimento_id)", "cybevia_gestor");
                    cmd.Parameters.AddWithValue("valor_entrada", titulo.ValorEntrada);
                    cmd.Parameters.AddWithValue("valor_saida", titulo.ValorSaida);
                    cmd.Parameters.AddWithValue("titulo_id", titulo.TituloID);
                    cmd.Parameters.AddWithValue("movimento_id", movIdGestor);

                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        throw new Exception("Erro ao sincronizar fechamento dos títulos do movimento: A consulta retornou um resultado não esperado.");
                    }
                }
            }

            // Each of these lookups throws when its value is missing, so no transfer is written
            // without both accounts and the company account's movimento.
            int contaCorrenteIdUsuario = this.GetContaCorrentePadraoUsuario(conexao);
            int contaCorrenteIDEmpresa = this.GetContaCorrentePadraoEmpresa(conexao);
            int movimentoContaIdEmpresa = this.GetMovimentoContaCorrentePadraoEmpresa(conexao, contaCorrenteIDEmpresa);

            using (MySqlCommand cmd = conexao.CreateCommand())
            {
                //Insere a transferencia de conta para o fechamento do caixa
                cmd.CommandText = string.Format(@"INSERT INTO {0}.transferencia_conta (historico, valor, tipo, data_transferencia, hora_transferencia, conta_origem_id, 
                                    conta_destino_id, movimento_id, mov_origem_id, mov_destino_id)
                                    VALUES (@historico, @valor, @tipo, @data, @hora, @conta_origem, @conta_destino, @movimento, @mov_origem_id, @mov_destino_id)", "cybevia_gestor");
                // Money flows from the user's account to the company's account. For example, with
                // saldoFisico 75.50 the transfer records 75.50 leaving the user account, with
                // mov_origem set to the remote movimento and mov_destino set to the company
                // account's movimento.
                cmd.Parameters.AddWithValue("historico", "FECHAMENTO DE CAIXA");
                cmd.Parameters.AddWithValue("valor", saldoFisico);
                cmd.Parameters.AddWithValue("tipo", "Fechamento");
                cmd.Parameters.AddWithValue("data", DataFechamento);
                cmd.Parameters.AddWithValue("hora", HoraFechamento);
                cmd.Parameters.AddWithValue("conta_destino", contaCorrenteIDEmpresa);
                cmd.Parameters.AddWithValue("conta_origem", contaCorrenteIdUsuario);
                cmd.Parameters.AddWithValue("movimento", movIdGestor);
                cmd.Parameters.AddWithValue("mov_origem_id", movIdGestor);
                cmd.Parameters.AddWithValue("mov_destino_id", movimentoContaIdEmpresa);

                if (cmd.ExecuteNonQuery() == 0)
                {
                    throw new Exception("Erro ao sincronizar fechamento de caixa do movimento. A consulta retorno um valor inesperado.");
                }
            }

            // The local flag is set last, so it becomes 1 only after every remote write has
            // succeeded.
            using (MySqlCommand cmd = conexao.CreateCommand())
            {
                //Atualiza o registro deste movimento para informar que a sincronização do fechamento foi efetuada.
                cmd.CommandText = @"UPDATE pdv_movimento SET sinc_fechamento = 1 WHERE id = @id";
                cmd.Parameters.AddWithValue("id", ID);
                if (cmd.ExecuteNonQuery() == 0)
                {
                    throw new Exception("Erro ao atualizar fechamento do movimento local: A consulta retornou um resultado não esperado.");
                }
            }

            Util.Debug(string.Format("Finalizando sincronização do fechamento {0}", ID));

            return true;
        }

        /// <summary>
        /// Sums the saldo of this movimento's local títulos of tipo 'Dinheiro', using the local ID.
        /// </summary>
        private decimal CarregarValorSaldoFisicoMovimento(Conexao conexao)
        {
            return MovimentoTitulo.CarregarSaldoFisicoMovimento(conexao, this.ID);
        }

        /// <summary>
        /// Reads the conta_padrao_id setting. A DBNull value throws. A value that does not parse as
        /// an integer makes this return 0 without an error.
        /// </summary>
        private int GetContaCorrentePadraoEmpresa(Conexao conexao)
        {
            object valorConfig = Util.RetornarConfiguracao(conexao, "conta_padrao_id");
            if (valorConfig is DBNull)
            {
                throw new Exception("Nenhuma conta-corrente informada nos parâmetros da aplicação.");
            }
            int contaId = 0;
            int.TryParse(valorConfig.ToString(), out contaId);
            return contaId;
        }

        /// <summary>
        /// Looks up the default account of the movimento's UsuarioID and treats 0 as "not
        /// configured".
        /// </summary>
        private int GetContaCorrentePadraoUsuario(Conexao conexao)
        {
            int ccUsuarioId = Util.RetornarContaCorrentePadrao(conexao, UsuarioID);
            if (ccUsuarioId == 0)
            {
                throw new Exception("Conta-corrente padrão não definida para o funcionário.");
            }
            return ccUsuarioId;
        }

        /// <summary>
        /// Finds the movimento currently linked to the company's default account. The optional
        /// usuarioId is passed through unchanged, and 0 means no such movimento was found.
        /// </summary>
        private int GetMovimentoContaCorrentePadraoEmpresa(Conexao conexao, int idContaCorrentePadraoEmpresa, int? usuarioId = null)
        {
            int movContaId = Util.RetornoMovimentoContaCorrente(conexao, idContaCorrentePadraoEmpresa, usuarioId);
            if (movContaId == 0)
            {
                throw new Exception("Movimento para a conta corrente padrão do sistema não iniciado.");
            }
            return movContaId;
        }

        /// <summary>
        /// Creates the remote movimento and its opening transfer, then sets the local sinc_abertura
        /// flag. All three writes either commit together or are rolled back. It returns true on
        /// success and rethrows any failure.
        /// </summary>
        public bool SincronizarAbertura(Conexao conexao)
        {
            Util.Debug(string.Format("Iniciando sincronização da abertura {0}", ID));

            int contaCorrenteIdUsuario = this.GetContaCorrentePadraoUsuario(conexao);
            int contaCorrenteIDEmpresa = this.GetContaCorrentePadraoEmpresa(conexao);
            int movimentoContaIdEmpresa = this.GetMovimentoContaCorrentePadraoEmpresa(conexao, contaCorrenteIDEmpresa);

            // Begun after the account lookups, so a throw there leaves no transaction open.
            MySqlTransaction transaction = conexao.Connection.BeginTransaction();

            try
            {
                int movIdGestor = 0;

                using (MySqlCommand cmd = conexao.CreateCommand())
                {
                    cmd.CommandText = string.Format(@"INSERT INTO {0}.movimento (data_abertura, hora_abertura, valor_abertura,
                                        status, codigo_retaguarda, total_entrada, total_saida, saldo, saldo_fisico,
                                        funcionario_id, conta_corrente_id)
                                        VALUES (@data_abertura, @hora_abertura, @valor_abertura, @status, @codigo_retaguarda,
                                        @total_entrada, @total_saida, @saldo, @saldo_fisico, @funcionario_id, @conta_corrente_id)",
                                            "cybevia_gestor");
                    cmd.Parameters.AddWithValue("data_abertura", DataAbertura);
                    cmd.Parameters.AddWithValue("hora_abertura", HoraAbertura);
                    cmd.Parameters.AddWithValue("valor_abertura", ValorAbertura);
                    // The remote row starts with status "Aberto" and zero totals and saldos. The
                    // closing sync later overwrites these.
                    cmd.Parameters.AddWithValue("status", "Aberto");
                    cmd.Parameters.AddWithValue("codigo_retaguarda", CodigoRetaguarda);
                    cmd.Parameters.AddWithValue("total_entrada", 0m);
                    cmd.Parameters.AddWithValue("total_saida", 0m);
                    cmd.Parameters.AddWithValue("saldo", 0m);
                    cmd.Parameters.AddWithValue("saldo_fisico", 0m);
                    cmd.Parameters.AddWithValue("funcionario_id", UsuarioID);
                    cmd.Parameters.AddWithValue("conta_corrente_id", contaCorrenteIdUsuario);

                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        throw new Exception("Erro ao sincronizar abertura do movimento: A consulta retornou um valor não esperado durante a inserção.");
                    }
                    // The new remote id taken from LastInsertedId becomes both the movimento of
                    // the transfer and its destination movimento.
                    movIdGestor = (int)cmd.LastInsertedId;
                }

                using (MySqlCommand cmd = conexao.CreateCommand())
                {
                    //Insere a transferencia de conta para a abertura do caixa
                    cmd.CommandText = string.Format(@"INSERT INTO {0}.transferencia_conta (historico, valor, tipo, data_transferencia, hora_transferencia, conta_origem_id, 
                                    conta_destino_id, movimento_id, mov_origem_id, mov_destino_id)
                                    VALUES (@historico, @valor, @tipo, @data, @hora, @conta_origem, @conta_destino, @movimento, @mov_origem_id, @mov_destino_id)", "cybevia_gestor");
                    // The direction is the reverse of the closing transfer. For example, a
                    // ValorAbertura of 100.00 moves from the company account, taken from the
                    // company account's movimento, into the user's account and the new remote
                    // movimento, with tipo "Suprimento".
                    cmd.Parameters.AddWithValue("historico", "ABERTURA DE CAIXA");
                    cmd.Parameters.AddWithValue("valor", ValorAbertura);
                    cmd.Parameters.AddWithValue("tipo", "Suprimento");
                    cmd.Parameters.AddWithValue("data", DataAbertura);
                    cmd.Parameters.AddWithValue("hora", HoraAbertura);
                    cmd.Parameters.AddWithValue("conta_destino", contaCorrenteIdUsuario);
                    cmd.Parameters.AddWithValue("conta_origem", contaCorrenteIDEmpresa);
                    cmd.Parameters.AddWithValue("movimento", movIdGestor);
                    cmd.Parameters.AddWithValue("mov_origem_id", movimentoContaIdEmpresa);
                    cmd.Parameters.AddWithValue("mov_destino_id", movIdGestor);

                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        throw new Exception("Erro ao sincronizar abertura do movimento/efetuar suprimento: A consulta retornou um valor não esperado durante a inserção.");
                    }
                }

                using (MySqlCommand cmd = conexao.CreateCommand())
                {
                    //Atualiza registro local efetuando a confirmação de que o movimento foi sincronizado neste caixa
                    cmd.CommandText = @"UPDATE pdv_movimento SET sinc_abertura = 1 WHERE id = @id";
                    cmd.Parameters.AddWithValue("id", ID);
                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        throw new Exception("Erro ao atualizar registro local do movimento: A consulta retornou um valor não esperado durante a atualização.");
                    }
                }
                // Commit runs only after the remote insert, the transfer and the local flag update
                // have all succeeded.
                transaction.Commit();

                Util.Debug(string.Format("Finalizando sincronização da abertura {0}", ID));

                return true;
            }
            catch(Exception ex)
            {
                // Any failure inside the try, including a zero row count that was turned into an
                // exception, undoes all three writes before the error propagates.
                transaction.Rollback();
                throw ex;
            }
        }
    }
}
