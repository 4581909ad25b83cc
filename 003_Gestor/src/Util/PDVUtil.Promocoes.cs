/*
 * Copies promotions, reference tables and PDV settings between the zentanex3, locomocao and gestor
 * schemas, and adds missing PDV permissions for active users. The bulk exports of promotions,
 * cities, the NCM table and movement types each open a connection from AplicacaoUtilModel.Conexao
 * and act only when DBUtil.ContarRegistros on Zentanex3Db returns zero. The list overload of
 * ExportarPromocoes routes each promotion by a per-id count, writing either
 * zentanex3.produtoPromocao or locomocao.promocao, then refreshes its configuration copy; the
 * single-promotion overload delegates to it. VerificarInserirPermissoes grants the entries of
 * PERMISSOES_PDV, and HabilitarPdvOffline sets a parameter flag and warns that it takes effect
 * only after an upload.
 */
using Dapper;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Gestor.Modelos;
using MySql.Data.MySqlClient;
using Singletons;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Ferramentas
{
    public static partial class PDVUtil
    {
        /// <summary>
        /// Permission names that VerificarInserirPermissoes grants to every active user; a new
        /// entry here is inserted on the next run for each user whose check finds none. There are
        /// 13 entries, so a user holding none of them gets 13 inserts.
        /// </summary>
        public static readonly string[] PERMISSOES_PDV =
        {
            "CadPromocao","CadConfigPromoCod","CadConfigPromoQtd","CadConfigPromoSub","CadConfigPromoKit","CadConfigPromoCli","CadConfigPromoNFCe","CadConfigPromoPro","CadConfigPromoCom","CadConfigPromoCupom","CadConfigPromoVenda","CadConfigPromoMensagem",
            "GerenciadorPLU"
        };

        /// <summary>
        /// Rebuilds this local system's rows in locomocao.promocao from zentanex3.produtoPromocao,
        /// copying precoPromocao into valor and stamping each row with the id from
        /// DefinirIdLocalSistemaDB.
        /// </summary>
        public static void ExportarPromocoes()
        {
            IDbConnection dbconn = null;
            try
            {
                dbconn = DBConexao.CriarConexao(AplicacaoUtilModel.Conexao);

                // With an empty filter the count covers the whole Zentanex3Db source; any nonzero
                // result makes the method return without touching locomocao.
                if (DBUtil.ContarRegistros("Zentanex3Db", "id", "") == 0)
                {
                    //Deleta todas as promoções da locomoção
                    const string sql = "DELETE FROM locomocao.promocao WHERE id_local_sistema = {0}";
                    // The delete runs first, so promotions no longer present in produtoPromocao
                    // also disappear from this system's rows once the insert below reloads the
                    // current set.
                    dbconn.Execute(string.Format(sql, AplicacaoUtilView.DefinirIdLocalSistemaDB(ConnectionHolder.Banco)));

                    //Insere todas as promoções na locomoção
                    const string sql2 = @"INSERT INTO locomocao.promocao(id, descricao, dataInicio, dataFinal, valor, id_local_sistema)
                    (SELECT id, descricao, dataInicio, dataFinal, precoPromocao, {0} FROM zentanex3.produtoPromocao);";
                    dbconn.Execute(string.Format(sql2, AplicacaoUtilView.DefinirIdLocalSistemaDB(ConnectionHolder.Banco)));
                }
            }
            catch (Exception ex)
            {

                // throw; rethrows the original exception with its stack trace intact; nothing is
                // logged or cleaned up here.
                throw;
            }
        }

        /// <summary>
        /// Upserts each promotion on a fresh connection inside one transaction and commits once
        /// after the whole list. An exception in any iteration jumps to the catch, which calls
        /// DBUtil.RollBackCatch and rethrows. An empty list commits an empty transaction. A null
        /// list throws at the foreach after BeginTransaction and takes the same catch path.
        /// </summary>
        public static void ExportarPromocoes(List<Promocao> listaPromocao)
        {
            IDbConnection dbconn = null;
            IDbTransaction dbtrans = null;

            try
            {
                dbconn = DBConexao.CriarConexao(AplicacaoUtilModel.Conexao);

                dbtrans = dbconn.BeginTransaction();

                foreach (Promocao promocao in listaPromocao)
                {
                    string query;
                    // A promotion counts as a head-office one when ContarRegistros finds no row
                    // with its id. In that case it is upserted into zentanex3.produtoPromocao.
                    // Otherwise it goes to locomocao.promocao.
                    bool eMatriz = (DBUtil.ContarRegistros("Zentanex3Db", "id", string.Format("id = {0}", promocao.Id)) == 0);

                    if (eMatriz)
                    {
                        // ON DUPLICATE KEY UPDATE turns the insert into an update of every non-key
                        // column when the id already exists, so exporting the same promotion twice
                        // with unchanged data leaves the same row.
                        query = @"INSERT zentanex3.produtoPromocao(id, descricao, dataInicio, dataFinal, desconto, desconto_editavel, precoPromocao) 
                                                    VALUES(@id, @descricao, @dataInicio, @dataFinal, @desconto, @desconto_editavel, @precoPromocao) 
                                                    ON DUPLICATE KEY UPDATE 
														descricao = values(descricao),
														dataInicio = values(dataInicio),
														dataFinal = values(dataFinal),
														desconto = values(desconto),
														desconto_editavel = values(desconto_editavel),
														precoPromocao = values(precoPromocao)";
                    }
                    else
                    {
                        // Unlike the head-office table, this one stores the price in valor and
                        // records id_local_sistema, which here comes from the promotion itself
                        // rather than from DefinirIdLocalSistemaDB.
                        query = @"INSERT locomocao.promocao(id, descricao, dataInicio, dataFinal, desconto_editavel,  desconto, valor, id_local_sistema) 
                                                VALUES(@id, @descricao, @dataInicio, @dataFinal, @desconto_editavel, @desconto, @valor, @id_local_sistema) 
                                                ON DUPLICATE KEY UPDATE 
													descricao = values(descricao),
													dataInicio = values(dataInicio),
													dataFinal = values(dataFinal),
													desconto_editavel = values(desconto_editavel),
													desconto = values(desconto),
													id_local_sistema = values(id_local_sistema),
													valor = values(valor)";
                    }

                    // One parameter object serves both queries: precoPromocao and valor both carry
                    // PrecoPromocao, so each statement finds the name it uses. For example, a
                    // PrecoPromocao of 9.90 lands in produtoPromocao.precoPromocao for a
                    // head-office promotion, or in promocao.valor otherwise.
                    var parametro = new
                    {
                        id = promocao.Id,
                        descricao = promocao.Descricao,
                        dataInicio = promocao.DataInicio,
                        dataFinal = promocao.DataFinal,
                        desconto_editavel = promocao.DescontoEditavel,
                        desconto = promocao.Desconto,
                        precoPromocao = promocao.PrecoPromocao,
                        valor = promocao.PrecoPromocao,
                        id_local_sistema = promocao.IdLocalSistema
                    };

                    dbconn.Execute(query, parametro);


                    // Only non-head-office promotions have their locomocao configuration cleared
                    // first. The copy below then recreates it, so one with no source configuration
                    // ends up with none. Head-office promotions keep any existing row, and the
                    // upsert updates it.
                    if (!eMatriz)
                    {
                        dbconn.Execute(@"DELETE FROM locomocao.promocaoConfiguracao WHERE promocao = @id", new
                        {
                            id = promocao.Id
                        });
                    }

                    // The configuration row is copied from zentanex3.produtoPromocaoConfiguracao
                    // by promotion id and stamped with the local-system id. If that table has no
                    // row for the id, nothing is inserted.
                    dbconn.Execute(string.Format(@"INSERT INTO locomocao.promocaoConfiguracao (promocao, cliente_all, comanda_all, usuario_all, kitPromocional_all, cupomFiscal_all, configPreco_all, configCodigo_all, 
                                                                                       configQuantidade_all, configSubsequente_all, configKit_all, configCliente_all, configNFCe_all,
                                                                                       configProduto_all, configCompraVenda_all, configCupomFiscal_all, configVenda_all, 
                                                                                       mensagemPromocao_all, usuarioResponsavel_all, controlePreco_all, quantidadeMaximaVenda_all,
                                                                                       quantidadeMaximaVenda, id_local_sistema)
                                     SELECT id, cliente_all, comanda_all, usuario_all, kitPromocional_all, cupomFiscal_all, configPreco_all, configCodigo_all, 
                                                                                       configQuantidade_all, configSubsequente_all, configKit_all, configCliente_all, configNFCe_all,
                                                                                       configProduto_all, configCompraVenda_all, configCupomFiscal_all, configVenda_all, 
                                                                                       mensagemPromocao_all, usuarioResponsavel_all, controlePreco_all, quantidadeMaximaVenda_all,
                                                                                       quantidadeMaximaVenda, {0} FROM zentanex3.produtoPromocaoConfiguracao
                                     WHERE zentanex3.produtoPromocaoConfiguracao.id = @id 
                                     ON DUPLICATE KEY UPDATE
													cliente_all = values(cliente_all), 
													comanda_all = values(comanda_all), 
													usuario_all = values(usuario_all), 
													kitPromocional_all = values(kitPromocional_all), 
													cupomFiscal_all = values(cupomFiscal_all), 
													configPreco_all = values(configPreco_all), 
													configCodigo_all = values(configCodigo_all),
													configQuantidade_all = values(configQuantidade_all), 
													configSubsequente_all = values(configSubsequente_all), 
													configKit_all = values(configKit_all), 
													configCliente_all = values(configCliente_all),
													configNFCe_all = values(configNFCe_all), configProduto_all = values(configProduto_all),
                                                    configCompraVenda_all = values(configCompraVenda_all), configCupomFiscal_all = values(configCupomFiscal_all), 
													configVenda_all = values(configVenda_all), mensagemPromocao_all = values(mensagemPromocao_all), 
													usuarioResponsavel_all = values(usuarioResponsavel_all), 
													controlePreco_all = values(controlePreco_all), 
													quantidadeMaximaVenda_all = values(quantidadeMaximaVenda_all), 
													quantidadeMaximaVenda = values(quantidadeMaximaVenda),
													id_local_sistema = values(id_local_sistema)
											", AplicacaoUtilView.DefinirIdLocalSistemaDB(ConnectionHolder.Banco)), new
                    {
                        id = promocao.Id
                    });
                }

                // The single commit is reached only if every statement for every promotion in the
                // list succeeded.
                dbtrans.Commit();

            }
            catch (Exception ex)
            {
                // The transaction handle may still be null here if CriarConexao or
                // BeginTransaction threw before it was assigned.
                DBUtil.RollBackCatch(dbtrans);
                throw;
            }

        }

        /// <summary>
        /// Exports one promotion by wrapping it in a one-element list, so it gets the same routing,
        /// configuration copy and transaction as a batch. A null argument still produces a
        /// one-element list and fails when the loop reads its Id.
        /// </summary>
        public static void ExportarPromocoes(Promocao promocao)
        {
            try
            {
                ExportarPromocoes(new[] { promocao }.ToList());
            }
            catch (Exception ex)
            {

                throw;
            }

        }

        /// <summary>
        /// Runs the zentanex3.exportarCidades stored procedure, gated by the same whole-source zero
        /// count on the id column as the parameterless ExportarPromocoes. What the procedure copies
        /// is decided on the database side.
        /// </summary>
        public static void ExportarCidadesPDV()
        {
            IDbConnection dbconn = null;
            MySqlCommand comando = null;
            try
            {
                dbconn = DBConexao.CriarConexao(AplicacaoUtilModel.Conexao);

                if (DBUtil.ContarRegistros("Zentanex3Db", "id", "") == 0)
                {
                    using (comando = dbconn.CreateCommand() as MySqlCommand)
                    {
                        comando.CommandText = string.Format(@"call zentanex3.exportarCidades()", AplicacaoUtilView.DefinirIdLocalSistemaDB(ConnectionHolder.Banco));
                        int i = comando.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Calls zentanex3.exportarNCMs under the same kind of gate, except that the count is taken
        /// on the codigo column instead of id.
        /// </summary>
        public static void ExportarTabelaNCM()
        {
            IDbConnection dbconn = null;
            string query = "";

            try
            {
                dbconn = DBConexao.CriarConexao(AplicacaoUtilModel.Conexao);

                if (DBUtil.ContarRegistros("Zentanex3Db", "codigo", "") == 0)
                {
                    query = string.Format(@"call zentanex3.exportarNCMs()", AplicacaoUtilView.DefinirIdLocalSistemaDB(ConnectionHolder.Banco));
                    dbconn.Execute(query);
                }
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Gives every active user in gestor.usuarios each PERMISSOES_PDV entry that is missing,
        /// inserting it with origem 'PDV' and the current date for both dtInclusao and dtAlteracao.
        /// The work scales as users times permissions: 3 active users mean 39 ContarRegistros calls
        /// and at most 39 inserts.
        /// </summary>
        public static void VerificarInserirPermissoes()
        {
            MySqlCommand comando = null;
            List<int> listaIds = null;
            try
            {
                using (comando = DBConexao.CriarConexao(AplicacaoUtilModel.Conexao).CreateCommand() as MySqlCommand)
                {
                    comando.CommandText = string.Format(@"SELECT id FROM gestor.usuarios WHERE inativo = false", AplicacaoUtilView.DefinirIdLocalSistemaDB(ConnectionHolder.Banco));
                    listaIds = new List<int>();
                    // All ids are buffered into listaIds and the reader is disposed before any
                    // per-user check runs, so no later command is issued while the reader still
                    // holds the connection.
                    using (MySqlDataReader rs = comando.ExecuteReader())
                    {

                        while (rs.Read())
                        {
                            listaIds.Add(Convert.ToInt32(rs["id"]));
                        }
                    }

                    foreach (int idUsuario in listaIds)
                    {
                        foreach (string perss in PERMISSOES_PDV)
                        {
                            // A zero count for this user and permission pair triggers the insert;
                            // any other count, including more than one matching row, skips it.
                            if (DBUtil.ContarRegistros(string.Format("Zentanex3Db", AplicacaoUtilView.DefinirIdLocalSistemaDB(ConnectionHolder.Banco)), "id", string.Format("usuario = {0} AND permissao = '{1}'", idUsuario, perss)) == 0)
                            {
                                // Each insert opens its own connection, which is disposed as soon
                                // as the row is written, apart from the connection behind the
                                // outer command.
                                using (IDbConnection conexaoInsert = DBConexao.CriarConexao(AplicacaoUtilModel.Conexao))
                                using (MySqlCommand comandoInsert = conexaoInsert.CreateCommand() as MySqlCommand)
                                {
                                    comandoInsert.CommandText = string.Format(@"INSERT INTO gestor.permissoes
                                                    (usuario, permissao, origem, dtInclusao, dtAlteracao)
                                                    VALUES(@usuario, @permissao, @origem, CURDATE(), CURDATE());", AplicacaoUtilView.DefinirIdLocalSistemaDB(ConnectionHolder.Banco));
                                    // Parameters are bound by name, so the order in which they are
                                    // added does not have to match the VALUES list.
                                    comandoInsert.Parameters.Add(new MySqlParameter("permissao", perss));
                                    comandoInsert.Parameters.Add(new MySqlParameter("origem", "PDV"));
                                    comandoInsert.Parameters.Add(new MySqlParameter("usuario", idUsuario));
                                    int i = comandoInsert.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Sets permitirPdvOffline to TRUE on every row of gestor.parametros, since the UPDATE has
        /// no WHERE clause, while a wait form is shown. The wait form is closed once the update has
        /// run and before the blocking warning appears. The warning tells the user that the flag
        /// only takes effect after the upload to locomocao under Preferencias/PDV.
        /// </summary>
        public static void HabilitarPdvOffline()
        {
            MySqlCommand comando = null; string query = "";
            try
            {
                SplashScreenManager.ShowDefaultWaitForm(null, "Habilitando PDV offline...");

                using (comando = DBConexao.CriarConexao(AplicacaoUtilModel.Conexao).CreateCommand() as MySqlCommand)
                {
                    query = $@"UPDATE gestor.parametros SET permitirPdvOffline= TRUE;";
                    comando.CommandText = query;
                    comando.ExecuteNonQuery();
                }

                SplashScreenManager.CloseForm();

                DialogResult msgBoxResult2 = XtraMessageBox.Show("Essa configuração so sera efetivada ao realizar o Upload para locomocao em: Preferencias/PDV\n Atenção realizar backup após o download e upload ", "ATENÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Calls the zentanex3.exportarTipoMovimentacao procedure under the same whole-source zero
        /// count on the id column as ExportarCidadesPDV.
        /// </summary>
        public static void ExportarTipoMovimentacao()
        {
            IDbConnection dbconn = null;
            MySqlCommand comando = null;
            try
            {
                dbconn = DBConexao.CriarConexao(AplicacaoUtilModel.Conexao);

                if (DBUtil.ContarRegistros("Zentanex3Db", "id", "") == 0)
                {
                    using (comando = dbconn.CreateCommand() as MySqlCommand)
                    {
                        comando.CommandText = string.Format(@"call zentanex3.exportarTipoMovimentacao()", AplicacaoUtilView.DefinirIdLocalSistemaDB(ConnectionHolder.Banco));
                        int i = comando.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }

        }
    }
}
