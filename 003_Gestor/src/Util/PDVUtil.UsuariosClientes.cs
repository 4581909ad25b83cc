/*
 * Copies account-holder records (Correntista) into the sistemacliente table of the PDV MySQL
 * database. For users and for clients, the single-record overload wraps the record in a
 * one-element list and hands it to the list overload. The list overload opens a transaction on the
 * PDV connection and picks INSERT or UPDATE for each record by counting rows with the same code.
 * It then binds parameters, and it commits after the loop or rolls back and rethrows. The
 * parameterless exports and ExportarPermissoes instead fill SQL templates from Global with the
 * database name from ConnectionHolder.Conexao and run them as one statement.
 */
using Dapper;
using Gestor.Enums;
using Gestor.Modelos;
using MySql.Data.MySqlClient;
using Singletons;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Gestor.Ferramentas
{
    public static partial class PDVUtil
    {
        /// <summary>
        /// Exports one user by going through the list overload, so a single user gets the same
        /// transaction and insert-or-update handling as a batch.
        /// </summary>
        public static void ExportarUsuariosPDV(Correntista usuario)
        {
            Correntista[] listaUsuarios = new Correntista[1]; // Criando uma lista com 1 usuário para reusar o método de exportação
            listaUsuarios[0] = usuario; // Adicionando o usuário na lista

            ExportarUsuariosPDV(listaUsuarios.ToList());
        }

        /// <summary>
        /// Writes every user in the list inside one transaction, so if one user fails, none of the
        /// users are written. An empty list runs no commands and commits an empty transaction.
        /// </summary>
        public static void ExportarUsuariosPDV(List<Correntista> listaUsuarios)
        {
            IDbConnection conn = null;
            IDbTransaction trans = null;

            // The transaction on the next line is started on this connection. Each command below
            // is created from the same connection, so its statements run inside that transaction.
            conn = MySqlUtil.ConverterConexao(MySqlUtil.GetPDVConn());
            trans = conn.BeginTransaction();

            try
            {
                foreach (var usuario in listaUsuarios)
                {
                    using (MySqlCommand command = conn.CreateCommand() as MySqlCommand)
                    {
                        // Turns the code into a string and counts the rows that already have it. A
                        // count of zero inserts the user with its code. Any other count updates
                        // the existing row with that code, and the code itself stays unchanged.
                        if (DapperUtil.ExecuteScalar<int>(@"select count(AUSIS_Codigo) from sistemacliente where AUSIS_Codigo = @Codigo", "@Codigo", string.Format("{0}", usuario.Codigo)) == 0)
                            // Inserir o usuário novo
                            command.CommandText = @"INSERT INTO sistemacliente SET 
                        AUSIS_Codigo = @Codigo,
                        `AUSIS_Nome` = @Nome, 
                        `AUSIS_StatusSistema` = @Status,
                        `AUSIS_Ativo` = @Ativo,
                        `AUSIS_Restrito` = @Restrito,
                        `AUSIN_TipoUser` = @TipoUser";
                        else
                            // Atualizar o usuário existente
                            command.CommandText = @"UPDATE sistemacliente SET
                        `AUSIS_Nome` = @Nome,
                        `AUSIS_StatusSistema` = @Status,
                        `AUSIS_Ativo` = @Ativo,
                        `AUSIS_Restrito` = @Restrito,
                        `AUSIN_TipoUser` = @TipoUser
                        WHERE AUSIS_Codigo = @Codigo";

                        // The same parameter names are used for both statements. INSERT sets
                        // AUSIS_Codigo from @Codigo, and UPDATE uses @Codigo only in its WHERE
                        // clause.
                        command.Parameters.AddWithValue("@Codigo", usuario.Codigo);
                        command.Parameters.AddWithValue("@Nome", usuario.Nome);
                        // The system status is always written as "1", whatever the user's own data
                        // holds.
                        command.Parameters.AddWithValue("@Status","1");
                        // Flags are stored as text, for example Ativo false becomes "0" and true
                        // becomes "1". Restrito on the next line follows the same rule.
                        command.Parameters.AddWithValue("@Ativo",(usuario.Ativo == false? "0" : "1"));
                        command.Parameters.AddWithValue("@Restrito", (usuario.Restrito == false ? "0" : "1"));
                        command.Parameters.AddWithValue("@TipoUser", usuario.TipoCorrentista.ToString());
                        command.Parameters.AddWithValue("@AdmAldaraSWUser", usuario.indAdm == 0 ? "" : usuario.indAdm.ToString());

                        command.ExecuteNonQuery();
                    }
                }

                // The commit is reached only after every user's command has run. An exception in
                // any iteration skips it and goes to the rollback.
                trans.Commit();
            }
            catch (Exception ex)
            {
                // Undoes every insert and update made so far for this list before the exception
                // reaches the caller.
                trans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Runs a bulk user conversion on the PDV database, but only when the count query below
        /// finds no matching row.
        /// </summary>
        public static void ExportarUsuariosPDV()
        {
            IDbConnection conexao = MySqlUtil.ConverterConexao(MySqlUtil.GetPDVConn());
            if (DapperUtil.ExecuteScalar<int>(@"select count(AUSIS_Codigo) from sistemacliente where AUSIS_Codigo = @Codigo", "@Codigo", "") == 0)
            {
                using (MySqlCommand comando = conexao.CreateCommand() as MySqlCommand)
                {
                    // The Global.CONV_Correntista template gets the current database name of
                    // ConnectionHolder.Conexao in its {0} slot, so the conversion SQL can refer to
                    // tables in that database.
                    comando.CommandText = string.Format(Global.CONV_Correntista.ToString(), ConnectionHolder.Conexao.Database);

                    var retorno = comando.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Copies permissions with one templated statement. It checks the PDV connection first
        /// through VerificarConexaoPDV.
        /// </summary>
        public static void ExportarPermissoes(bool incrementarSequencial = false)
        {
            MySqlUtil.VerificarConexaoPDV();
            using (MySqlCommand comando = MySqlUtil.ConverterConexao(MySqlUtil.GetPDVConn()).CreateCommand() as MySqlCommand)
            {
                comando.CommandText = string.Format(Global.CONV_Permissao.ToString(), ConnectionHolder.Conexao.Database);
                // When this is requested, a row whose key already exists has its AUSIS_Codigo
                // raised by one, for example 7 becomes 8, instead of the INSERT failing on the
                // duplicate. This relies on MySQL's ON DUPLICATE KEY UPDATE clause.
                if (incrementarSequencial)
                    comando.CommandText += " ON DUPLICATE KEY UPDATE AUSIS_Codigo = AUSIS_Codigo + 1";

                var i = comando.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Exports one client by going through the list overload, so it shares that overload's
        /// transaction and insert-or-update logic.
        /// </summary>
        public static void ExportarClientesPDV(Correntista cliente)
        {
            Correntista[] listaClientes = new Correntista[1]; // Criando uma lista com 1 cliente para reusar o método de exportação
            listaClientes[0] = cliente; // Adicionando o cliente na lista

            ExportarClientesPDV(listaClientes.ToList());
        }

        /// <summary>
        /// Writes every client in the list inside one transaction and uses the same
        /// insert-or-update choice as the user export. It writes address, contact, document and
        /// birth-date columns instead of the status and user-type columns.
        /// </summary>
        public static void ExportarClientesPDV(List<Correntista> listaClientes)
        {
            IDbConnection conn = null;
            IDbTransaction trans = null;

            // Never assigned, so it serves as the null value written for clients that have no
            // city.
            int? cidade = null;
            TipoPessoaEnum tipoPessoa;

            conn = MySqlUtil.ConverterConexao(MySqlUtil.GetPDVConn());
            trans = conn.BeginTransaction();

            try
            {
                foreach (var cliente in listaClientes)
                {
                    using (MySqlCommand command = conn.CreateCommand() as MySqlCommand)
                    {
                        // A count of zero inserts the client with its code, and any other count
                        // updates the row with that code.
                        if (DapperUtil.ExecuteScalar<int>(@"select count(AUSIS_Codigo) from sistemacliente where AUSIS_Codigo = @Codigo", "@Codigo", string.Format("{0}", cliente.Codigo)) == 0)
                            // Inserir o cliente novo
                            command.CommandText = @"INSERT INTO sistemacliente SET 
                        AUSIS_Codigo = @Codigo,
                        `AUSIS_Nome` = @Nome,
                        `AUSIS_Bairro` = @Bairro,
                        `AUSIS_Endereco` = @Endereco,
                        `AUSIS_InscricaoEstadual` = @InscricaoEstadual,
                        `AUSIS_Telefone` = @Telefone,
                        `AUSIS_Email` = @Email,
                        `AUSIS_Cidade` = @Cidade,
                        `AUSIS_Foto` = @Foto,
                        `AUSIS_ClienteSic` = @ClienteSic,
                        `AUSIS_Ativo` = @Ativo,
                        `AUSIN_TipoPessoa` = @TipoPessoa,
                        `AUSIS_CNPJCPF` = @CNPJCPF,
                        `AUSIS_DataNascimento` = @DataNascimento,
                        `AUSIS_Restrito` = @Restrito,
                        `AUSIS_IndAdm` = @IndAdm";
                        else
                            // Atualizar o cliente existente
                            command.CommandText = @"UPDATE sistemacliente SET 
                        `AUSIS_Nome` = @Nome,
                        `AUSIS_Bairro` = @Bairro,
                        `AUSIS_Endereco` = @Endereco,
                        `AUSIS_InscricaoEstadual` = @InscricaoEstadual,
                        `AUSIS_Telefone` = @Telefone,
                        `AUSIS_Email` = @Email,
                        `AUSIS_Cidade` = @Cidade,
                        `AUSIS_Foto` = @Foto,
                        `AUSIS_ClienteSic` = @ClienteSic,
                        `AUSIS_Ativo` = @Ativo,
                        `AUSIN_TipoPessoa` = @TipoPessoa,
                        `AUSIS_CNPJCPF` = @CNPJCPF,
                        `AUSIS_DataNascimento` = @DataNascimento,
                        `AUSIS_Restrito` = @Restrito,
                        `AUSIS_IndAdm` = @IndAdm
                        WHERE AUSIS_Codigo = @Codigo";

                        command.Parameters.AddWithValue("@Codigo", cliente.Codigo);
                        command.Parameters.AddWithValue("@Nome", cliente.Nome);
                        command.Parameters.AddWithValue("@Bairro", cliente.Bairro);
                        command.Parameters.AddWithValue("@Endereco", cliente.Endereco);
                        command.Parameters.AddWithValue("@InscricaoEstadual", cliente.InscricaoEstadual);
                        command.Parameters.AddWithValue("@Telefone", cliente.Telefone);
                        command.Parameters.AddWithValue("@Email", cliente.Email);
                        // Writes the city's Codigo when the client has a city; otherwise it writes
                        // the null held in cidade.
                        command.Parameters.AddWithValue("@Cidade", cliente.Cidade == null ? cidade : cliente.Cidade.Codigo);
                        command.Parameters.AddWithValue("@Foto", cliente.Foto);
                        command.Parameters.AddWithValue("@ClienteSic", cliente.ClienteSic);
                        // Unlike the user export, Ativo and Restrito are passed as they are, not
                        // turned into "0" or "1".
                        command.Parameters.AddWithValue("@Ativo", cliente.Ativo);
                        tipoPessoa = cliente.TipoPessoa;
                        // The person type is stored as its enum text, not its number.
                        command.Parameters.AddWithValue("@TipoPessoa", tipoPessoa.ToString());
                        command.Parameters.AddWithValue("@CNPJCPF", cliente.CNPFCPF);
                        command.Parameters.AddWithValue("@DataNascimento", cliente.DataNascimento);
                        command.Parameters.AddWithValue("@Restrito", cliente.Restrito);
                        command.Parameters.AddWithValue("@IndAdm", cliente.indAdm);

                        command.ExecuteNonQuery();
                    }
                }

                // Committed only after every client's command has run. Any exception rolls back
                // the whole list.
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Runs the bulk client conversion from the Global.CONV_Cliente template, but only when the
        /// count query finds no matching row.
        /// </summary>
        public static void ExportarClientesPDV()
        {
            IDbConnection conn = MySqlUtil.ConverterConexao(MySqlUtil.GetPDVConn());
            if (DapperUtil.ExecuteScalar<int>(@"select count(AUSIS_Codigo) from sistemacliente where AUSIS_Codigo = @Codigo", "@Codigo", "") == 0)
            {
                using (MySqlCommand command = conn.CreateCommand() as MySqlCommand)
                {
                    // Puts the current database name into the {0} slot of the template before
                    // running it.
                    command.CommandText = string.Format(Global.CONV_Cliente.ToString(), ConnectionHolder.Conexao.Database);
                    command.ExecuteNonQuery();
                }
            }
        }
    }
}
