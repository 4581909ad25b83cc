/*
 * Holds one BaixaRetirar record, with its client, status and pickup date, and keeps it in sync
 * with the MySQL tables BaixaRetirar and BaixaRetirarItem. SalvarDAO decides between insert and
 * update from Codigo, and an insert writes the new key back into Codigo. ProcessarBaixaDAO lowers
 * each item's Saldo by its Quantidade, and EstornarBaixaDAO resets Saldo to Quantidade. Each of
 * the two then writes a new status to both the object and the database inside one transaction.
 * ExcluirRegistroDAO removes the item rows before the header row unless the record is
 * ParcialFinalizado, and ListaItens loads item rows that point back to this instance.
 */
using Gestor.Enums;
using Gestor.Interfaces;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;

namespace Gestor.Modelos
{
    public partial class BaixaRetirar : Modelo, IRegistroExclusao
    {
        public BaixaRetirar()
        {
        }

        /// <summary>
        /// Zero-pads Codigo to six characters, so Codigo 42 gives "000042" and a larger number such
        /// as 1234567 is left as is.
        /// </summary>
        public virtual string Numero => Codigo.ToString().PadLeft(6, '0');

        private Correntista _cliente;
        /// <summary>
        /// A null Cliente is allowed: Salvar and Inserir then send a null value for the Cliente
        /// column through Cliente?.Id.
        /// </summary>
        public virtual Correntista Cliente
        {
            get { return _cliente; }
            set { _cliente = value; }
        }

        private StatusRetirarEnum _status;
        /// <summary>
        /// Persisted as the enum member's name text through Status.ToString(), not as its numeric
        /// value.
        /// </summary>
        public virtual StatusRetirarEnum Status
        {
            get { return _status; }
            set { _status = value; }
        }

        private DateTime _dataRetirada;
        /// <summary>
        /// No SQL in this class reads or writes this value; the only assignment here is the reset
        /// to DateTime.MinValue in EstornarBaixaDAO.
        /// </summary>
        public virtual DateTime DataRetirada
        {
            get { return _dataRetirada; }
            set { _dataRetirada = value; }
        }

        public virtual string DadosCliente
        {
            get
            {
                // Formats as Id padded to six digits, then name and formatted document, e.g. Id 7
                // gives "000007 - " followed by the name and document. It returns an empty string
                // when there is no client.
                return Cliente != null ? string.Format("{0:000000} - {1} {2}", Cliente.Id, Cliente.Nome, Util.FormatarCNPJCPF(Cliente.CPF_CNPJ)) : "";
            }
        }

        /// <summary>
        /// Calls PodeSerEditado first, then reports whether the record has been stored, using the
        /// same Codigo &gt; 0 rule that SalvarDAO uses to choose between update and insert.
        /// </summary>
        public virtual bool ExcluirRegistro()
        {
            PodeSerEditado();
            return Codigo > 0;
        }

        #region DAO

        /// <summary>
        /// Builds a fresh list on each call and returns it empty when no rows match. The reader and
        /// command are disposed in finally whether or not reading fails, and any error is rethrown
        /// unchanged.
        /// </summary>
        public virtual List<BaixaRetirarItem> ListaItens()
        {
            List<BaixaRetirarItem> itens = null;

            MySqlCommand execSql = null;
            MySqlDataReader dr = null;

            try
            {
                itens = new List<BaixaRetirarItem>();

                // The inner join drops any item whose Produto row no longer exists, so such items
                // never appear in the list.
                execSql = Conexao.ObterConexao().GerarExecSql(@"select			
			BaixaRetirarItem.Codigo,
			BaixaRetirarItem.Produto,
			Produto.Nome as ProdutoNome,
			Produto.Codigo as ProdutoCodigo,
			BaixaRetirarItem.Quantidade,
			BaixaRetirarItem.Saldo
			from BaixaRetirarItem
			inner join Produto on BaixaRetirarItem.Produto = Produto.Codigo 
			where BaixaRetirarItem.BaixaRetirar = @p1");

                execSql.Parameters.AddWithValue("@p1", this.Codigo);

                dr = execSql.ExecuteReader();

                while (dr.Read())
                {
                    BaixaRetirarItem baixaRetirarItem = new BaixaRetirarItem();
                    baixaRetirarItem.SetCodigo(TrataDados.ParaInt(dr["Codigo"]));
                    baixaRetirarItem.ProdutoID = TrataDados.ParaInt(dr["Produto"]);
                    // Each item references this same instance rather than a reloaded copy of the
                    // header.
                    baixaRetirarItem.BaixaRetirar = this;
                    baixaRetirarItem.ProdutoNome = TrataDados.ParaStringOuNulo(dr["ProdutoNome"]);
                    baixaRetirarItem.ProdutoCodigo = TrataDados.ParaInt(dr["ProdutoCodigo"]);
                    baixaRetirarItem.Quantidade = TrataDados.ParaDecimal(dr["Quantidade"]);
                    baixaRetirarItem.Saldo = TrataDados.ParaDecimal(dr["Saldo"]);
                    itens.Add(baixaRetirarItem);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                if (dr != null)
                {
                    dr.Dispose();
                }

                if (execSql != null)
                {
                    execSql.Dispose();
                }
            }

            return itens;
        }

        /// <summary>
        /// Updates Status and Cliente of the existing row keyed by Codigo. When ExecuteNonQuery
        /// reports zero rows, the row is treated as changed or deleted and an exception is thrown.
        /// </summary>
        private void Salvar()
        {
            MySqlCommand execSql = null;

            try
            {
                execSql = Conexao.ObterConexao().GerarExecSql(
                @"Update BaixaRetirar													
			set Status = @p1,
			Cliente = @p2
			where Codigo = @p3");
                execSql.Parameters.AddWithValue("@p1", Status.ToString());
                execSql.Parameters.AddWithValue("@p2", Cliente?.Id);
                execSql.Parameters.AddWithValue("@p3", Codigo);
                if (execSql.ExecuteNonQuery() == 0)
                {
                    throw new Exception("Não é possível atualizar, pois o registro foi alterado ou excluído!");
                }

            }
            catch
            {
                throw;
            }
            finally
            {
                if (execSql != null)
                {
                    execSql.Dispose();
                }
            }

        }

        /// <summary>
        /// Inserts a new header with Status and Cliente only. Afterwards the connector's
        /// LastInsertedId, cast to int, becomes Codigo, so later SalvarDAO calls take the update
        /// path.
        /// </summary>
        private void Inserir()
        {
            MySqlCommand execSql = null;
            try
            {
                execSql = Conexao.ObterConexao().GerarExecSql(
                @"Insert into  BaixaRetirar(					
			Status,
			Cliente)
			values(
			@p1,
			@p2)
			");
                execSql.Parameters.AddWithValue("@p1", Status.ToString());
                execSql.Parameters.AddWithValue("@p2", Cliente?.Id);
                if (execSql.ExecuteNonQuery() == 0)
                {
                    throw new Exception("Não foi possível inserir o registro!");
                }

                SetCodigo((int)execSql.LastInsertedId);
            }
            catch
            {
                throw;
            }
            finally
            {
                if (execSql != null)
                {
                    execSql.Dispose();
                }
            }

        }

        /// <summary>
        /// For example, a new object with Codigo 0 goes to Inserir and receives its key; calling
        /// SalvarDAO again then runs Salvar against that key.
        /// </summary>
        public virtual void SalvarDAO()
        {
            if (Codigo > 0)
            {
                Salvar();
            }
            else
            {
                Inserir();
            }
        }

        /// <summary>
        /// Undoes a processed write-off by setting each item's stored Saldo back to the item's
        /// in-memory Quantidade, for example Quantidade 10 with Saldo 4 becomes Saldo 10. It then
        /// reopens the header as Aberto. The item updates and the status update are committed
        /// together or rolled back together.
        /// </summary>
        public virtual void EstornarBaixaDAO()
        {
            MySqlTransaction tran = Conexao.ObterConexao().Transacao();
            if (Itens.Count == 0)
            {
                throw new Exception("Não é possível efetuar o estorno, pois não existem itens na baixa para retirar.");
            }

            try
            {
                foreach (BaixaRetirarItem baixaRetirarItem in Itens)
                {
                    using (MySqlCommand execSql = Conexao.ObterConexao().GerarExecSql(@"update BaixaRetirarItem set Saldo= @p1 where Codigo = @p2"))
                    {
                        execSql.Parameters.AddWithValue("@p1", baixaRetirarItem.Quantidade);
                        execSql.Parameters.AddWithValue("@p2", baixaRetirarItem.Codigo);
                        if (execSql.ExecuteNonQuery() == 0)
                        {
                            throw new Exception("Não é possível efetuar o estorno pois o registro foi alterado ou excluido!");
                        }
                    }
                }

                //ATUALIZA O STATUS DA BAIXA PARA ABERTO
                Status = StatusRetirarEnum.Aberto;
                using (MySqlCommand execSqlStatus = Conexao.ObterConexao().GerarExecSql(@"update BaixaRetirar set Status = @p1 where codigo = @p2"))
                {
                    execSqlStatus.Parameters.AddWithValue("@p1", StatusRetirarEnum.Aberto.ToString());
                    execSqlStatus.Parameters.AddWithValue("@p2", Codigo);
                    if (execSqlStatus.ExecuteNonQuery() == 0)
                    {
                        throw new Exception("Não é possível efetuar a alteração do status da baixa pois o registro foi alterado ou excluido!");
                    }
                }

                // Clears the pickup date only on the object; no database column is touched here.
                DataRetirada = DateTime.MinValue;

                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Checks each item against a freshly read Saldo before subtracting, so a Saldo changed
        /// since loading is still respected. Every item update and the final status change share
        /// one transaction: if any item lacks enough saldo, the earlier deductions are rolled back.
        /// </summary>
        public virtual void ProcessarBaixaDAO()
        {
            if (Itens.Count == 0)
            {
                throw new Exception("Não é possível efetuar a baixa, pois não existem itens na baixa para retirar.");
            }

            MySqlTransaction tran = Conexao.ObterConexao().Transacao();
            try
            {
                foreach (BaixaRetirarItem baixaRetirarItem in Itens)
                {
                    using (MySqlCommand execSql = Conexao.ObterConexao().GerarExecSql(@"select Saldo, Quantidade from BaixaRetirarItem where Codigo = @p1"))
                    {
                        execSql.Parameters.AddWithValue("@p1", baixaRetirarItem.Codigo);

                        // The using block closes the reader before the update command runs,
                        // because MySql.Data does not allow another command on a connection while
                        // a reader is open on it.
                        using (MySqlDataReader dr = execSql.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                decimal saldo = TrataDados.ParaDecimal(dr["Saldo"]);
                                decimal quantidade = TrataDados.ParaDecimal(dr["Quantidade"]);
                                // The amount free to pick up is the stored saldo. For example,
                                // saldo 6 means asking for 7 throws and asking for 6 passes.
                                decimal diferenca = saldo;
                                if ((diferenca) < baixaRetirarItem.Quantidade)
                                {
                                    // Placeholders map as {0} product name, {1} available saldo
                                    // and {2} requested quantity.
                                    throw new Exception(string.Format("Não é possível efetuar a baixa da quantidade {2} do produto {0}, pois o saldo do produto é de {1} ", baixaRetirarItem.ProdutoNome, diferenca, baixaRetirarItem.Quantidade));
                                }

                            }
                            else
                            {
                                // No row means the item was removed after it was loaded, so the
                                // whole write-off is rejected.
                                throw new Exception(string.Format("Não é possível efetuar a baixa do produto {0} pois o registro foi alterado  ou excluído!", baixaRetirarItem.ProdutoNome));
                            }
                        }
                    }

                    // Subtracts in SQL from the stored value, so saldo 10 with quantity 4 stores
                    // 6.
                    using (MySqlCommand execSqlBaixa = Conexao.ObterConexao().GerarExecSql(@"update BaixaRetirarItem set Saldo= Saldo - @p1 where Codigo = @p2"))
                    {
                        execSqlBaixa.Parameters.AddWithValue("@p1", baixaRetirarItem.Quantidade);
                        execSqlBaixa.Parameters.AddWithValue("@p2", baixaRetirarItem.Codigo);
                        if (execSqlBaixa.ExecuteNonQuery() == 0)
                        {
                            throw new Exception("Não é possível efetuar o estorno pois o registro foi alterado ou excluido!");
                        }
                    }
                }

                //ATUALIZA O STATUS DA BAIXA PARA PARCIAL/FINALIZADO
                Status = StatusRetirarEnum.ParcialFinalizado;
                // The status becomes ParcialFinalizado after any successful run, whether or not
                // the remaining saldo reaches zero.
                using (MySqlCommand execSqlStatus = Conexao.ObterConexao().GerarExecSql(@"update BaixaRetirar set Status = @p1 where codigo = @p2"))
                {
                    execSqlStatus.Parameters.AddWithValue("@p1", StatusRetirarEnum.ParcialFinalizado.ToString());
                    execSqlStatus.Parameters.AddWithValue("@p2", Codigo);
                    if (execSqlStatus.ExecuteNonQuery() == 0)
                    {
                        throw new Exception("Não é possível efetuar a alteração do status da baixa pois o registro foi alterado ou excluido!");
                    }
                }

                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Refuses to delete a record whose stock has already been deducted (ParcialFinalizado).
        /// Otherwise it deletes the item rows first and then the header row they reference through
        /// their BaixaRetirar column, both in one transaction.
        /// </summary>
        public virtual void ExcluirRegistroDAO()
        {
            if (Status == StatusRetirarEnum.ParcialFinalizado)
            {
                throw new Exception("Não é possível efetuar a exclusão, pois a peça de produtos já foi baixada.");
            }

            MySqlTransaction tran = Conexao.ObterConexao().Transacao();
            try
            {
                using (MySqlCommand execSqlProdutosItem = Conexao.ObterConexao().GerarExecSql(@"delete from BaixaRetirarItem where BaixaRetirar = @p1"))
                {
                    execSqlProdutosItem.Parameters.AddWithValue("@p1", Codigo);
                    // Zero deleted items is accepted when the in-memory Itens list is also empty,
                    // so a header that never had items can still be deleted. If items were
                    // expected but none were found, the record is treated as changed.
                    if (execSqlProdutosItem.ExecuteNonQuery() == 0)
                    {
                        if (Itens.Count > 0)
                        {
                            throw new Exception("Não é possível efetuar a exclusão pois o registro foi alterado ou excluído!");
                        }
                    }
                }

                using (MySqlCommand execSql = Conexao.ObterConexao().GerarExecSql(@"delete from BaixaRetirar where Codigo=@p1"))
                {
                    execSql.Parameters.AddWithValue("@p1", Codigo);
                    // Zero rows here means the header is already gone, which rolls back the item
                    // deletion as well.
                    if (execSql.ExecuteNonQuery() == 0)
                    {
                        throw new Exception("Não é possível efetuar a exclusão pois o registro foi alterado ou excluído!");
                    }
                }

                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw ex;
            }
        }
        #endregion
    }
}
