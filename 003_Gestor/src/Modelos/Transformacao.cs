/*
 * Models a stock transformation: a header row in TbTransformacoes that owns a list of destination
 * products, each consuming one or more origin products. ConfirmarProgramacao reserves each
 * origin's planned amount in TbProdutos.QuantidadeProgramadaTransformacao, and EstornarProgramacao
 * releases it. ConfirmarTransformacao then releases the reserve, takes stock from origins and adds
 * the produced amount to destinations, and EstornarTransformacao undoes those stock moves. Status
 * moves along these steps, and each status change is written straight to TbTransformacoes. Most
 * persistence runs as hand-written MySQL commands on the connection from
 * DaoFactory.AbrirConexaoFB, while ExcluirRegistro and the Orcamento lookup go through an
 * NHibernate session.
 */
using Gestor.Enums;
using MySql.Data.MySqlClient;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Modelos
{
    /// <summary>
    /// Header entity of a transformation; the stock work walks DestinoTransformacao and each
    /// destination's Origens.
    /// </summary>
    public class Transformacao : Modelo, Interfaces.IRegistroExclusao
    {

        /// <summary>
        /// Starting with an empty destination list lets the loops run zero times instead of failing
        /// on null, and Data defaults to the moment the object is built.
        /// </summary>
        public Transformacao()
        {
            this.DestinoTransformacao = new List<TransformacaoDestino>();
            this.Data = DateTime.Now;
        }

        public virtual string Descricao { get; set; }
        /// <summary>
        /// Written to the database as the enum name string through ToString, both by AlterarStatus
        /// and by the insert and update commands; the methods here set EDITADA, PROCESSADA and
        /// EFETIVADA.
        /// </summary>
        public virtual StatusTransformacaoEnum Status { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual string Observacoes { get; set; }
        public virtual bool LancarQtdAutomaticamente { get; set; }
        public virtual decimal QtdeAutomaticaProgramada { get; set; }
        public virtual decimal QtdeAutomaticaProduzida { get; set; }
        public virtual OrigemTransformacao Origem { get; set; }
        /// <summary>
        /// When Origem is ORCAMENTO this number is the key used to load the Orcamento in
        /// EstornarEstoque; HasOrigem treats any nonzero value as having an origin document.
        /// </summary>
        public virtual int NumeroDocumentoOrigem { get; set; }
        public virtual string Referencia { get; set; }
        /// <summary>
        /// Each destination carries its own Origens list, and all stock and reserve updates in this
        /// class are driven by walking this list and those nested lists.
        /// </summary>
        public virtual IList<TransformacaoDestino> DestinoTransformacao { get; set; }

        /// <summary>
        /// Exclui definitivamente do bc, o registro do objeto em questão 
        /// </summary>
        public virtual Boolean ExcluirRegistro()
        {
            ISession sessaoHibernate = null;
            ITransaction transacaoHibernate = null;
            string sSQL = string.Empty;

            try
            {
                // The status check runs before any session is opened, so a PROCESSADA
                // transformation is refused without touching the database.
                if (this.Status == StatusTransformacaoEnum.PROCESSADA)
                {
                    throw new Exception("Transformação processada não pode ser excluída!");
                }

                // This path uses an NHibernate session and transaction, not the MySQL transaction
                // used by the confirm and reverse methods.
                sessaoHibernate = DaoFactory.AbrirSessao();
                transacaoHibernate = sessaoHibernate.BeginTransaction();

                try
                {
                    sSQL = string.Empty;
                    sSQL = "DELETE FROM TbTransformacoes ";
                    sSQL = sSQL + " WHERE ";
                    sSQL = sSQL + "Id = :id";

                    // Only the header row is deleted here. The affected row count is not checked,
                    // so a delete that matches no row still commits and returns true.
                    int linhasRetornadas = sessaoHibernate.CreateSQLQuery(sSQL).SetParameter("id", this.Id).ExecuteUpdate();
                    transacaoHibernate.Commit();

                    return true;
                }
                catch (Exception)
                {
                    // Rollback is called only on a transaction that has not yet committed; the
                    // exception is then rethrown to the caller.
                    if (!transacaoHibernate.WasCommitted)
                    {
                        transacaoHibernate.Rollback();
                    }
                    throw;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reserves the planned quantities: LancarProgramacao runs under the wait screen, and the
        /// transaction is committed only if it finishes without throwing; otherwise it is rolled
        /// back and the error rethrown.
        /// </summary>
        public virtual Boolean ConfirmarProgramacao()
        {

            MySqlTransaction transacao = null;

            try
            {
                transacao = DaoFactory.AbrirConexaoFB().BeginTransaction();

                try
                {
                    Executar("Processando...", LancarProgramacao);

                    transacao.Commit();
                }
                catch (Exception)
                {
                    transacao.Rollback();
                    throw;
                }
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reverses ConfirmarProgramacao: every origin's reserved amount is subtracted again, its
        /// QtdDestino is cleared, and the status goes back to EDITADA.
        /// </summary>
        public virtual Boolean EstornarProgramacao()
        {
            try
            {
                MySqlTransaction transacao = DaoFactory.AbrirConexaoFB().BeginTransaction();

                try
                {
                    Executar("Processando...", () =>
                    {
                        foreach (TransformacaoDestino destino in this.DestinoTransformacao)
                        {
                            foreach (TransformacaoOrigem origem in destino.Origens)
                            {
                                // Subtracts exactly what LancarProgramacao added: with QtdDestino
                                // 5 the product's QuantidadeProgramadaTransformacao changes by -5,
                                // and QtdDestino is then set to 0 so a second reversal would move
                                // nothing.
                                this.AjustarQuantidadeProgramada(origem.IdProduto, origem.QtdDestino * -1);
                                origem.QtdDestino = 0;
                                origem.Destino = destino;
                                origem.SalvarDAO();
                            }
                        }

                        this.AlterarStatus(StatusTransformacaoEnum.EDITADA);
                        // The commit happens inside the action, after the status update; an
                        // exception from anywhere in the action reaches the catch below, which
                        // rolls back and rethrows.
                        transacao.Commit();
                    });
                }
                catch (Exception ex)
                {
                    transacao.Rollback();
                    throw ex;
                }
                return true;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Runs in two phases: first every destination is validated without writing anything, then
        /// inside one transaction the reserve is released, origin stock goes down, destination
        /// stock goes up and the status becomes EFETIVADA. Returns false only when the user
        /// declines the composition prompt.
        /// </summary>
        public virtual Boolean ConfirmarTransformacao()
        {
            MySqlTransaction transacao = null;
            IList<TransformacaoDestino> listaDestino = this.DestinoTransformacao;
            try
            {
                // A transformation with no destinations cannot be confirmed; this throws before
                // any query runs.
                if (listaDestino.Count == 0)
                {
                    throw new Exception("Impossível Confirmar a transferência de um Transformação sem Destino");
                }

                foreach (TransformacaoDestino destino in listaDestino)
                {
                    IList<TransformacaoOrigem> listaOrigem = destino.Origens;
                    // Each destination must have a nonzero produced amount, checked before any
                    // write so a single bad destination blocks the whole confirmation.
                    if (destino.QuantidadeProduzida == 0)
                    {
                        throw new Exception("A quantidade produzida não pode ser zero: " + destino.Produto);
                    }

                    Int32 origensCount = 0;
                    // Counts the composition rows registered for the destination product in
                    // tbcompostosubproduto, to compare with how many origins the transformation
                    // lists for it.
                    MySqlCommand comandoComposto = DaoFactory.AbrirConexaoFB().CreateCommand();
                    try
                    {
                        comandoComposto.CommandText = @"select 
count(*)
from 
tbcompostosubproduto 
where tbcompostosubproduto.idproduto = @idproduto";
                        comandoComposto.Parameters.AddWithValue("idproduto", destino.IdProduto);
                        origensCount = Convert.ToInt32(comandoComposto.ExecuteScalar());
                    }
                    finally
                    {
                        if (comandoComposto != null)
                        {
                            comandoComposto.Dispose();
                        }
                    }
                    // A count mismatch is not an error: the user is asked, and answering No
                    // returns false before the transaction opens, so nothing has been changed.
                    if (origensCount != listaOrigem.Count)
                    {
                        if (MessageBox.Show("A quantidade de itens da transformação não é igual à quantidade de itens do composto do produto " + destino.Produto, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return false;
                        }
                    }

                    // At most one origin per destination may have a positive Quantidade: origins
                    // with 3, 0 and 0 pass, while 3 and 2 throw.
                    if (listaOrigem.Count(c => c.Quantidade > 0) > 1)
                    {
                        throw new Exception("Transformação com mais de uma origem é uma operação inválida.");
                    }

                }

                // The transaction opens only after every destination has passed validation, so an
                // exception or a No answer above leaves stock untouched.
                transacao = DaoFactory.AbrirConexaoFB().BeginTransaction();

                try
                {
                    listaDestino = this.DestinoTransformacao;
                    IList<TransformacaoOrigem> listaOrigem;

                    foreach (TransformacaoDestino destino in listaDestino)
                    {
                        listaOrigem = destino.Origens;

                        foreach (TransformacaoOrigem origem in listaOrigem)
                        {
                            //Estorna a quantidade programada para transformação
                            MySqlCommand comandoProgramado = DaoFactory.AbrirConexaoFB().CreateCommand();
                            try
                            {
                                // Releases what LancarProgramacao reserved: with QtdDestino 5 the
                                // product's QuantidadeProgramadaTransformacao drops by 5. Zero
                                // affected rows, meaning no product with that Id, aborts the whole
                                // transaction.
                                comandoProgramado.CommandText = "UPDATE TbProdutos SET QuantidadeProgramadaTransformacao = QuantidadeProgramadaTransformacao - @quantidade WHERE Id = @id";
                                comandoProgramado.Parameters.AddWithValue("quantidade", origem.QtdDestino);
                                comandoProgramado.Parameters.AddWithValue("id", origem.IdProduto);

                                if (comandoProgramado.ExecuteNonQuery() == 0)
                                {
                                    throw new Exception("Não foi possível atualizar a quantidade em Análise do produto");
                                }
                            }
                            finally
                            {
                                if (comandoProgramado != null)
                                {
                                    comandoProgramado.Dispose();
                                }
                            }

                            // Baixa no estoque
                            MySqlCommand comandoOrigem = DaoFactory.AbrirConexaoFB().CreateCommand();
                            try
                            {
                                // Takes the consumed Quantidade out of the origin product's stock;
                                // with Quantidade 4 and stock 10, stock becomes 6.
                                comandoOrigem.CommandText = "UPDATE TbProdutos SET Estoque = Estoque - @quantidade WHERE Id = @id";
                                comandoOrigem.Parameters.AddWithValue("quantidade", origem.Quantidade);
                                comandoOrigem.Parameters.AddWithValue("id", origem.IdProduto);

                                if (comandoOrigem.ExecuteNonQuery() == 0)
                                {
                                    throw new Exception("Não foi possível atualizar a quantidade em Análise do produto");
                                }
                            }
                            finally
                            {
                                if (comandoOrigem != null)
                                {
                                    comandoOrigem.Dispose();
                                }
                            }

                            if (origem.QuantidadeProgramada >= origem.Quantidade)
                            {
                                origem.ValorTotal = origem.QuantidadeProgramada - origem.Quantidade;
                            }
                            else
                            {
                                origem.Quantidade = origem.Quantidade - origem.QuantidadeProgramada;
                            }
                            origem.SalvarDAO();
                        }


                        MySqlCommand comandoDestino = DaoFactory.AbrirConexaoFB().CreateCommand();
                        try
                        {
                            // Adds the destination's QuantidadeProduzida to its product stock
                            // after all of its origins are processed; EstornarEstoque subtracts
                            // the same value later.
                            comandoDestino.CommandText = "UPDATE TbProdutos SET Estoque = Estoque + @quantidade WHERE Id = @id";
                            comandoDestino.Parameters.AddWithValue("quantidade", destino.QuantidadeProduzida);
                            comandoDestino.Parameters.AddWithValue("id", destino.IdProduto);
                            if (comandoDestino.ExecuteNonQuery() == 0)
                            {
                                throw new Exception("Não foi possível atualizar a quantidade em Análise do produto");
                            }
                        }
                        finally
                        {
                            if (comandoDestino != null)
                            {
                                comandoDestino.Dispose();
                            }
                        }
                    }

                    // The status update runs inside the same try as the stock changes, so its
                    // failure also rolls back the transaction.
                    this.AlterarStatus(StatusTransformacaoEnum.EFETIVADA);
                    transacao.Commit();
                }
                catch (Exception ex)
                {
                    //Faz o rollback da transacao
                   
                    transacao.Rollback();
                   
                    throw ex;
                   
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;

            }

        }

        /// <summary>
        /// Runs EstornarEstoque under the wait screen with its own message and returns true when it
        /// completes; failures are rethrown.
        /// </summary>
        public virtual Boolean EstornarTransformacao()
        {
            try
            {
                Executar("Estornando transformação...", EstornarEstoque);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets the in-memory Status first and then updates only the Status column; if no row has
        /// this Id an exception is thrown, but the object keeps the new status.
        /// </summary>
        public virtual void AlterarStatus(Gestor.Enums.StatusTransformacaoEnum novoStatus)
        {
            MySqlCommand comando = null;
            try
            {
                this.Status = novoStatus;
                comando = DaoFactory.AbrirConexaoFB().CreateCommand();

                comando.CommandText = "UPDATE TbTransformacoes SET Status = @status WHERE Id = @id";
                comando.Parameters.AddWithValue("id", this.Id);
                comando.Parameters.AddWithValue("status", novoStatus.ToString());

                if (comando.ExecuteNonQuery() == 0)
                {
                    throw new Exception("Nenhuma linha deletada na tabela de TbTransformacao! ");
                }
            }
            catch (Exception erro)
            {
                throw erro;
            }
            finally
            {
                if (comando != null)
                {
                    comando.Dispose();
                }
            }
        }

        /// <summary>
        /// Loads the destination rows of this transformation straight from TbTransformacoesDestino;
        /// the result is a new list and DestinoTransformacao is not changed.
        /// </summary>
        public virtual IList<TransformacaoDestino> ListaTransfDestino()
        {
            IList<TransformacaoDestino> lista = new List<TransformacaoDestino>();

            MySqlCommand comando = null;
            MySqlDataReader resultado = null;
            try
            {
                comando = DaoFactory.AbrirConexaoFB().CreateCommand();
                comando.CommandText = "SELECT * FROM TbTransformacoesDestino WHERE IdTransformacao = @id";
                comando.Parameters.AddWithValue("id", this.Id);
                resultado = comando.ExecuteReader();

                while (resultado.Read())
                {
                    lista.Add(this.LerDestino(resultado));
                }
            }
            catch (Exception erro)
            {
                throw erro;
            }
            finally
            {
                if (resultado != null)
                {
                    resultado.Dispose();
                }
                if (comando != null)
                {
                    comando.Dispose();
                }
            }

            return lista;
        }

        /// <summary>
        /// Maps one destination row and points it back at this transformation; Convert.ToInt32 and
        /// ToDecimal throw on a DBNull column value.
        /// </summary>
        private TransformacaoDestino LerDestino(MySqlDataReader resultado)
        {
            try
            {
                TransformacaoDestino destino = new TransformacaoDestino();

                destino.Id = Convert.ToInt32(resultado["Id"]);
                destino.QuantidadeProgramada = Convert.ToDecimal(resultado["QuantidadeProgramada"]);
                destino.QuantidadeProduzida = Convert.ToDecimal(resultado["QuantidadeProduzida"]);
                destino.IdProduto = Convert.ToInt32(resultado["ValorManual"]);
                destino.IdProduto = Convert.ToInt32(resultado["IdProduto"]);
                destino.Custo = Convert.ToDecimal(resultado["custo"]);
                destino.Transformacao = this;

                return destino;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Maps one TbTransformacoesOrigem row; every numeric column is read with Convert, so a
        /// DBNull in any of them throws.
        /// </summary>
        private TransformacaoOrigem LerOrigem(MySqlDataReader resultado)
        {
            try
            {
                TransformacaoOrigem origem = new TransformacaoOrigem();
                origem.Id = Convert.ToInt32(resultado["Id"]);
                origem.QuantidadeProgramada = Convert.ToDecimal(resultado["QuantidadeProgramada"]);
                origem.Quantidade = Convert.ToDecimal(resultado["Quantidade"]);
                origem.ValorTotal = Convert.ToDecimal(resultado["ValorTotal"]);
                origem.Custo  = Convert.ToDecimal(resultado["custo"]);
                origem.IdProduto = Convert.ToInt32(resultado["IdProduto"]);
                origem.ProdutoOrigemID = Convert.ToInt32(resultado["idprodutoorigem"]);
                origem.Lote = resultado["lote"] != null ? Convert.ToString(resultado["lote"])  : null;
                origem.QtdDestino = Convert.ToDecimal(resultado["qtddestino"]);
                origem.IdProdutoDestino = Convert.ToInt32(resultado["idprodutodestino"]);
                origem.InfAdicto = Convert.ToInt32(resultado["infadicto"]); 

                return origem;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns every origin row of the transformation, filtered by IdTransformacao only, so
        /// origins of all destinations come back together in one list.
        /// </summary>
        public virtual IList<TransformacaoOrigem> ListaTransfOrigem()
        {
            IList<TransformacaoOrigem> lista = new List<TransformacaoOrigem>();

            MySqlCommand comando = null;
            MySqlDataReader resultado = null;
            try
            {
                comando = DaoFactory.AbrirConexaoFB().CreateCommand();
                comando.CommandText = "SELECT * FROM TbTransformacoesOrigem WHERE IdTransformacao = @id";
                comando.Parameters.AddWithValue("id", this.Id);
                resultado = comando.ExecuteReader();

                while (resultado.Read())
                {
                    lista.Add(this.LerOrigem(resultado));
                }
            }
            catch (Exception erro)
            {
                throw erro;
            }
            finally
            {
                if (resultado != null)
                {
                    resultado.Dispose();
                }
                if (comando != null)
                {
                    comando.Dispose();
                }
            }

            return lista;
        }

        /// <summary>
        /// Inserts the header row with all its columns; Status and Origem are stored as their enum
        /// names.
        /// </summary>
        private void InserirDAO()
        {
            MySqlCommand comando = null;
            StatusTransformacaoEnum status;
            OrigemTransformacao origem;

            try
            {
                comando = DaoFactory.AbrirConexaoFB().CreateCommand();

                comando.CommandText = "INSERT INTO TbTransformacoes (Descricao, Status, Data, Observacoes, LancarQtdAutomaticamente, Origem, QtdeAutomaticaProgramada, QtdeAutomaticaProduzida, NumeroDocumentoOrigem, Referencia) VALUES (@descricao, @status, @data, @observacoes, @lancarqtdautomaticamente, @origem, @qtdeautomaticaprogramada, @qtdeautomaticaproduzida, @numerodocumentoorigem, @referencia)";
                comando.Parameters.AddWithValue("descricao", this.Descricao);
                status = this.Status;
                comando.Parameters.AddWithValue("status", status.ToString());
                comando.Parameters.AddWithValue("data", this.Data);
                comando.Parameters.AddWithValue("observacoes", this.Observacoes);
                comando.Parameters.AddWithValue("lancarqtdautomaticamente", this.LancarQtdAutomaticamente);
                origem = this.Origem;
                comando.Parameters.AddWithValue("origem", origem.ToString());
                comando.Parameters.AddWithValue("qtdeautomaticaprogramada", this.QtdeAutomaticaProgramada);
                comando.Parameters.AddWithValue("qtdeautomaticaproduzida", this.QtdeAutomaticaProduzida);
                comando.Parameters.AddWithValue("numerodocumentoorigem", this.NumeroDocumentoOrigem);
                comando.Parameters.AddWithValue("referencia", this.Referencia);

                if (comando.ExecuteNonQuery() == 0)
                {
                    throw new Exception("Nenhuma linha encontrada na tabela TB_PAIS");
                }

                // Copies the generated key into Id, so a later SalvarDAO call takes the update
                // path instead of inserting again.
                this.Id = (int)comando.LastInsertedId;
            }
            catch (Exception erro)
            {
                throw erro;
            }
            finally
            {
                if (comando != null)
                {
                    comando.Dispose();
                }
            }
        }

        /// <summary>
        /// Rewrites every header column for the row with this Id; throws when no row matches.
        /// </summary>
        private void AtualizarDAO()
        {
            MySqlCommand comando = null;
            StatusTransformacaoEnum status;
            OrigemTransformacao origem;

            try
            {
                comando = DaoFactory.AbrirConexaoFB().CreateCommand();
                comando.CommandText = "UPDATE TbTransformacoes SET Descricao = @descricao, Status = @status, Data = @data, Observacoes = @observacoes, LancarQtdAutomaticamente = @lancarqtdautomaticamente, Origem = @origem, QtdeAutomaticaProgramada = @qtdeautomaticaprogramada, QtdeAutomaticaProduzida = @qtdeautomaticaproduzida, NumeroDocumentoOrigem = @numerodocumentoorigem, Referencia = @referencia WHERE Id = @id";
                comando.Parameters.AddWithValue("id", this.Id);
                comando.Parameters.AddWithValue("descricao", this.Descricao);
                status = this.Status;
                comando.Parameters.AddWithValue("status", status.ToString());
                comando.Parameters.AddWithValue("data", this.Data);
                comando.Parameters.AddWithValue("observacoes", this.Observacoes);
                comando.Parameters.AddWithValue("lancarqtdautomaticamente", this.LancarQtdAutomaticamente);
                origem = this.Origem;
                comando.Parameters.AddWithValue("origem", origem.ToString());
                comando.Parameters.AddWithValue("qtdeautomaticaprogramada", this.QtdeAutomaticaProgramada);
                comando.Parameters.AddWithValue("qtdeautomaticaproduzida", this.QtdeAutomaticaProduzida);
                comando.Parameters.AddWithValue("numerodocumentoorigem", this.NumeroDocumentoOrigem);
                comando.Parameters.AddWithValue("referencia", this.Referencia);

                if (comando.ExecuteNonQuery() == 0)
                {
                    throw new Exception("Nenhuma linha executada na tabela TB_PAIS !");
                }
            }
            catch (Exception erro)
            {
                throw erro;
            }
            finally
            {
                if (comando != null)
                {
                    comando.Dispose();
                }
            }
        }

        /// <summary>
        /// Salva o registro do objeto no bd 
        /// </summary>
        public virtual void SalvarDAO()
        {
            // Id 0 marks an unsaved object: it is inserted and receives its generated Id, and any
            // other Id is updated in place.
            try
            {
                if (this.Id == 0)
                {
                    this.InserirDAO();
                    return;
                }

                this.AtualizarDAO();
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Origins are deleted before the destination row they point to. A destination with no
        /// origins is still removed; the destination delete throws when it affects no rows.
        /// </summary>
        public virtual void RemoverDestinoDAO(TransformacaoDestino destino)
        {
            MySqlCommand comando = null;
            try
            {
                comando = DaoFactory.AbrirConexaoFB().CreateCommand();
                comando.CommandText = "DELETE FROM TbTransformacoesOrigem WHERE IdTransformacaoDestino = @idtransformacaodestino";
                comando.Parameters.AddWithValue("idtransformacaodestino", destino.Id);
                comando.ExecuteNonQuery();
            }
            catch (Exception erro)
            {

                throw erro;
            }
            finally
            {
                if (comando != null)
                {
                    comando.Dispose();
                }
            }

            // This runs after the origin delete, even when it affected no rows. There is no
            // transaction here, so the origin rows stay deleted if this step fails.
            try
            {
                comando = DaoFactory.AbrirConexaoFB().CreateCommand();

                comando.CommandText = "DELETE FROM TbTransformacoesDestino WHERE Id = @idtransformacaodestino";
                comando.Parameters.AddWithValue("idtransformacaodestino", destino.Id);

                if (comando.ExecuteNonQuery() == 0)
                {
                    throw new Exception("Não foi removido o destino da Transformacao!");
                }
            }
            catch (Exception erro)
            {

                throw erro;
            }
            finally
            {
                if (comando != null)
                {
                    comando.Dispose();
                }
            }

        }

        /// <summary>
        /// Adds valor to the product's QuantidadeProgramadaTransformacao; positive values reserve
        /// and negative ones release, so a reserve of 5 followed by a call with -5 returns it to
        /// where it was. Throws when no product has the Id.
        /// </summary>
        private void AjustarQuantidadeProgramada(int idProduto, decimal valor)
        {
            MySqlCommand comando = null;
            try
            {
                comando = DaoFactory.AbrirConexaoFB().CreateCommand();
                comando.CommandText = "UPDATE TbProdutos SET QuantidadeProgramadaTransformacao = QuantidadeProgramadaTransformacao + @quantidade WHERE Id = @id";
                comando.Parameters.AddWithValue("id", idProduto);
                comando.Parameters.AddWithValue("quantidade", valor);

                if (comando.ExecuteNonQuery() == 0)
                {
                    throw new Exception("Erro ao ajustar o custo informado na origem da Transformacao!");
                }
            }
            catch (Exception erro)
            {
                throw erro;
            }
            finally
            {
                if (comando != null)
                {
                    comando.Dispose();
                }
            }
        }

        /// <summary>
        /// For each origin, reserves QuantidadeProgramada on its product, records the same number
        /// in QtdDestino, links the origin to the destination it is listed under and saves it;
        /// after all origins the status becomes PROCESSADA.
        /// </summary>
        private void LancarProgramacao()
        {
            IList<TransformacaoDestino> destinos = this.DestinoTransformacao;
            try
            {
                foreach (TransformacaoDestino destino in destinos)
                {
                    IList<TransformacaoOrigem> listaorigem = destino.Origens;

                    foreach (TransformacaoOrigem origem in listaorigem)
                    {
                        AjustarQuantidadeProgramada(origem.IdProduto, origem.QuantidadeProgramada);
                        // QtdDestino keeps the amount actually reserved, which is what
                        // EstornarProgramacao and ConfirmarTransformacao later subtract, even if
                        // QuantidadeProgramada is edited afterwards.
                        origem.QtdDestino = origem.QuantidadeProgramada;
                        origem.Destino = destino;
                        origem.SalvarDAO();
                    }
                }
                this.AlterarStatus(Gestor.Enums.StatusTransformacaoEnum.PROCESSADA);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reverses ConfirmarTransformacao: destination stock goes down by what was produced,
        /// origin stock goes back up by what was consumed, the quantities are zeroed and the status
        /// returns to EDITADA, all in one MySQL transaction.
        /// </summary>
        private void EstornarEstoque()
        {
            MySqlTransaction transacao = null;
            try
            {

                // A transformation that came from an orcamento can only be reversed when that
                // orcamento is not AGUARDANDO or EM_EDICAO; if no orcamento is found under
                // NumeroDocumentoOrigem, the reversal goes ahead.
                if (this.Origem == OrigemTransformacao.ORCAMENTO)
                {
                    var orcamento = DaoFactory.AbrirSessao().Get<Orcamento>(this.NumeroDocumentoOrigem);
                    if (orcamento != null)
                    {
                        if (orcamento.Status == StatusOrcamentoEnum.AGUARDANDO || orcamento.Status == StatusOrcamentoEnum.EM_EDICAO)
                        {
                            throw new Exception("Origem da transformação não está finalizada.");
                        }
                    }
                }

                transacao = DaoFactory.AbrirConexaoFB().BeginTransaction();
                try
                {
                    IList<TransformacaoDestino> destinos = this.DestinoTransformacao;
                    IList<TransformacaoOrigem> origens;

                    foreach (TransformacaoDestino destino in destinos)
                    {
                        MySqlCommand comandoDestino = DaoFactory.AbrirConexaoFB().CreateCommand();
                        try
                        {
                            // With QuantidadeProduzida 10 the destination product's stock drops by
                            // 10; zero affected rows aborts and rolls back everything.
                            comandoDestino.CommandText = "UPDATE TbProdutos SET Estoque = Estoque - @quantidade WHERE Id = @id";
                            comandoDestino.Parameters.AddWithValue("quantidade", destino.QuantidadeProduzida);
                            comandoDestino.Parameters.AddWithValue("id", destino.IdProduto);
                            if (comandoDestino.ExecuteNonQuery() == 0)
                            {
                                throw new Exception("Não foi possível atualizar a quantidade em Análise do produto");
                            }
                        }
                        finally
                        {
                            if (comandoDestino != null)
                            {
                                comandoDestino.Dispose();
                            }
                        }

                        origens = destino.Origens;
                        foreach (TransformacaoOrigem origem in origens)
                        {

                            MySqlCommand comandoOrigem = DaoFactory.AbrirConexaoFB().CreateCommand();
                            try
                            {
                                // Gives back the consumed amount: with Quantidade 4 the origin
                                // product's stock rises by 4, the reverse of the deduction made
                                // when the transformation was confirmed.
                                comandoOrigem.CommandText = "UPDATE TbProdutos SET Estoque = Estoque + @quantidade WHERE Id = @id";
                                comandoOrigem.Parameters.AddWithValue("quantidade", origem.Quantidade);
                                comandoOrigem.Parameters.AddWithValue("id", origem.IdProduto);
                                if (comandoOrigem.ExecuteNonQuery() == 0)
                                {
                                    throw new Exception("Não foi possível atualizar a quantidade em Análise do produto");
                                }
                            }
                            finally
                            {
                                if (comandoOrigem != null)
                                {
                                    comandoOrigem.Dispose();
                                }
                            }
                            // Zeroing Quantidade, ValorTotal and Custo after the stock is restored
                            // means a second reversal would move no origin stock.
                            origem.Quantidade = 0;
                            origem.ValorTotal = 0;
                            origem.Custo = 0;
                            origem.SalvarDAO();

                        }
                        destino.QuantidadeProduzida = 0;
                        destino.SalvarDAO();

                    }

                    // AlterarStatus writes only the Status column; SalvarDAO then rewrites the
                    // whole header row, status included, before the commit.
                    this.AlterarStatus(Gestor.Enums.StatusTransformacaoEnum.EDITADA);

                    this.SalvarDAO();
                    transacao.Commit();

                }

                catch (Exception ex)
                {
                    transacao.Rollback();
                    throw ex;
                }

            }
            catch (Exception erro)
            {

                throw erro;
            }
        }

        /// <summary>
        /// Executa a ação mostrando a tela de espera com a mensagem (Aguarde).
        /// </summary>
        private static void Executar(string mensagem, Action acao)
        {
            Aguarde.Executar(null, acao, mensagem);
        }

        #region Campos lidos pela tela de transformação (frmTransformacao)
        /// <summary>
        /// These members are not used by any method in this class; the derived ones below only
        /// return values from Id and DestinoTransformacao.
        /// </summary>
        public virtual Gestor.BaseTipoEntidade TipoEntidade { get; set; }
        public virtual Gestor.Enums.TransformacaoEnum TransformacaoEnum { get; set; }
        public virtual Gestor.SituacaoTransformacao Situacao { get; set; }
        public virtual int Transformado { get; set; }
        public virtual decimal Quantidade { get; set; }
        /// <summary>
        /// Codigo is a read-only alias for Id.
        /// </summary>
        public virtual int Codigo { get { return Id; } }
        /// <summary>
        /// Itens, Destino and Desmontados all return the same DestinoTransformacao list object, so
        /// changes made through any of them show up in the others; InsumosMontagem below instead
        /// builds a new flat list of every destination's origins, counting a null Origens as empty.
        /// </summary>
        public virtual IList<TransformacaoDestino> Itens { get { return DestinoTransformacao; } }
        public virtual IList<TransformacaoDestino> Destino { get { return DestinoTransformacao; } }
        public virtual IList<TransformacaoDestino> Desmontados { get { return DestinoTransformacao; } }
        /// <summary>Os insumos (origens) de todos os destinos.</summary>
        public virtual IList<TransformacaoOrigem> InsumosMontagem { get { return DestinoTransformacao.SelectMany(d => d.Origens ?? new List<TransformacaoOrigem>()).ToList(); } }
        /// <summary>A transformação veio de um documento de origem.</summary>
        public virtual bool HasOrigem() { return NumeroDocumentoOrigem != 0; }
        #endregion
    }
}
