/*
 * Writes PDV terminals, titles and payment plans to the database through MySqlCommands run
 * directly on the connection of a session from InternalHolder010. Each list method begins a
 * transaction and, for every item, counts rows in the matching table by IdInterno to choose
 * between two statement texts. It then binds the item's fields as named parameters and executes.
 * The transaction commits after the loop, and any exception rolls it back and is rethrown. The
 * single-item overloads wrap their argument in a one-element list. The parameterless
 * ExportarTitulosPDV runs TituloDAO.insertTABELAScommandText only when that count is zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Gestor.Modelos;
using NHibernate;
using MySql.Data.MySqlClient;
using System.Data;
using Gestor.Enums;
using Singletons;

namespace Gestor.Ferramentas
{
    public static partial class PDVUtil
    {
        /// <summary>
        /// Items are sent in list order inside one transaction, so either every terminal is written
        /// or, on the first failure, none are. An empty list begins and commits a transaction
        /// without running any command. A null list or null element throws, which triggers the
        /// rollback path.
        /// </summary>
        public static void ExportarTerminaisPDV(List<Gestor.Modelos.TerminalPDV> listaTerminais)
        {
            // The session and its connection live for the whole loop and are released in the
            // finally block, whether or not the export succeeds.
            var sessao = InternalHolder010.OpenSession();
            IDbConnection conexao = sessao.Connection;
            IDbTransaction transacao = conexao.BeginTransaction();
            try
            {
                foreach (Modelos.TerminalPDV terminal in listaTerminais)
                {
                    using (MySqlCommand comando = conexao.CreateCommand() as MySqlCommand)
                    {
                        // The filter passed to Count is a fixed lookup text with the terminal's
                        // IdInterno appended. A zero count selects the first statement text, and
                        // any other count selects the second, so each terminal's row is keyed by
                        // IdInterno.
                        if (DAO.DAOBase.Count("TerminalPDV", "IdInterno", StringTable.GetString(384771) + terminal.IdInterno) == 0)
                        {
                            comando.CommandText += StringTable.GetString(384782);
                        }
                        else
                        {
                            comando.CommandText = StringTable.GetString(385604);
                        }
                        // The same parameters are bound on either branch, so both statement texts
                        // must refer to these parameter names.
                        MySqlParameter idInterno = comando.Parameters.AddWithValue("IdInterno", terminal.IdInterno);
                        MySqlParameter nome = comando.Parameters.AddWithValue("Nome", terminal.Nome);
                        comando.Parameters.AddWithValue("CodTerminal", terminal.CodTerminal);
                        // Ativo does not come from the terminal. It is true exactly when the
                        // looked-up constant is nonzero, so every terminal in the call gets the
                        // same value.
                        MySqlParameter ativo = comando.Parameters.AddWithValue("Ativo", IntConstants.GetIndex(234888) != 0);
                        MySqlParameter dataHoraAtualizacao = comando.Parameters.AddWithValue("DataHoraAtualizacao", terminal.DataHoraAtualizacao);
                        MySqlParameter versaoLancamento = comando.Parameters.AddWithValue("VersaoLancamento", terminal.VersaoLancamento);
                        comando.ExecuteNonQuery();
                    }
                }
                // Commit is reached only when every item's command has executed without throwing.
                transacao.Commit();
            }
            catch (Exception ex)
            {
                // The rollback also undoes the items already written earlier in this call, not
                // just the one that failed.
                transacao.Rollback();
                throw ex;
            }
            finally
            {
                // The transaction is released before the session that owns its connection.
                transacao.Dispose();
                sessao.Dispose();
            }
        }

        /// <summary>
        /// This overload routes a single terminal through the list version, so it shares that
        /// version's transaction and its count-based choice of statement.
        /// </summary>
        public static void ExportarTerminaisPDV(TerminalPDV terminal)
        {
            TerminalPDV[] terminais = new TerminalPDV[] { terminal };
            ExportarTerminaisPDV(terminais.ToList());
        }

        public static void ExportarTitulosPDV(Modelos.Titulo titulo)
        {
            Modelos.Titulo[] titulos = new Titulo[] { titulo };
            ExportarTitulosPDV(titulos.ToList());
        }

        /// <summary>
        /// This follows the same per-item transaction flow as ExportarTerminaisPDV, against the
        /// Titulo table and with a different parameter set.
        /// </summary>
        public static void ExportarTitulosPDV(List<Gestor.Modelos.Titulo> listaTitulos)
        {
            var sessao = InternalHolder010.OpenSession();
            IDbConnection conexao = sessao.Connection;
            IDbTransaction transacao = conexao.BeginTransaction();
            try
            {
                foreach (Modelos.Titulo titulo in listaTitulos)
                {
                    using (MySqlCommand comando = conexao.CreateCommand() as MySqlCommand)
                    {
                        if (DAO.DAOBase.Count("Titulo", "IdInterno", StringTable.GetString(384771) + titulo.IdInterno) == 0)
                        {
                            comando.CommandText += StringTable.GetString(386693);
                        }
                        else
                        {
                            comando.CommandText = StringTable.GetString(387543);
                        }
                        MySqlParameter idInterno = comando.Parameters.AddWithValue("IdInterno", titulo.IdInterno);
                        MySqlParameter nome = comando.Parameters.AddWithValue("Nome", titulo.Nome);
                        // As with terminals, Ativo is taken from the looked-up constant rather
                        // than from the title.
                        comando.Parameters.AddWithValue("Ativo", IntConstants.GetIndex(234908) != 0);
                        MySqlParameter dataHoraAtualizacao = comando.Parameters.AddWithValue("DataHoraAtualizacao", titulo.DataHoraAtualizacao);
                        MySqlParameter versaoLancamento = comando.Parameters.AddWithValue("VersaoLancamento", titulo.VersaoLancamento);
                        // TipoTitulo and RecebimentoTef are bound as their ToString text, so the
                        // stored values are strings, not native types.
                        MySqlParameter tipoTitulo = comando.Parameters.AddWithValue("TipoTitulo", titulo.TipoTitulo.ToString());
                        MySqlParameter recebimentoTef = comando.Parameters.AddWithValue("RecebimentoTef", titulo.RecebimentoTef.ToString());
                        comando.ExecuteNonQuery();
                    }
                }
                transacao.Commit();
            }
            catch (Exception ex)
            {
                transacao.Rollback();
                throw ex;
            }
            finally
            {
                transacao.Dispose();
                sessao.Dispose();
            }
        }

        /// <summary>
        /// This runs without a transaction, and its single command executes only when Count with an
        /// empty filter returns zero. Otherwise the method does nothing.
        /// </summary>
        public static void ExportarTitulosPDV()
        {
            using (var sessao = InternalHolder010.OpenSession())
            {
                IDbConnection conexao = sessao.Connection;
                if (DAO.DAOBase.Count("Titulo", "IdInterno", string.Empty) == 0)
                {
                    using (MySqlCommand comando = conexao.CreateCommand() as MySqlCommand)
                    {
                        comando.CommandText = DAO.TituloDAO.insertTABELAScommandText;
                        comando.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// This follows the same per-item transaction flow for payment plans. Unlike terminals and
        /// titles, Ativo here comes from each plan.
        /// </summary>
        public static void ExportarPlanosPagPDV(List<Gestor.Modelos.PlanoPagamento> listaPlanoPag)
        {
            var sessao = InternalHolder010.OpenSession();
            IDbConnection conexao = sessao.Connection;
            IDbTransaction transacao = conexao.BeginTransaction();
            try
            {
                foreach (Modelos.PlanoPagamento planoPagamento in listaPlanoPag)
                {
                    using (MySqlCommand comando = conexao.CreateCommand() as MySqlCommand)
                    {
                        if (DAO.DAOBase.Count("PlanoPagamento", "IdInterno", StringTable.GetString(384771) + planoPagamento.IdInterno) == 0)
                        {
                            comando.CommandText += StringTable.GetString(389198);
                        }
                        else
                        {
                            comando.CommandText = StringTable.GetString(390366);
                        }
                        MySqlParameter idInterno = comando.Parameters.AddWithValue("IdInterno", planoPagamento.IdInterno);
                        MySqlParameter nome = comando.Parameters.AddWithValue("Nome", planoPagamento.Nome);
                        MySqlParameter ativo = comando.Parameters.AddWithValue("Ativo", planoPagamento.Ativo);
                        MySqlParameter dataHoraAtualizacao = comando.Parameters.AddWithValue("DataHoraAtualizacao", planoPagamento.DataHoraAtualizacao);
                        // A plan with no Titulo or no TituloPdv binds null for the corresponding
                        // internal id instead of throwing.
                        MySqlParameter idTituloInterno = comando.Parameters.AddWithValue("IdTituloInterno", planoPagamento.Titulo?.IdInterno);
                        MySqlParameter idTituloPdvInterno = comando.Parameters.AddWithValue("IdTituloPdvInterno", planoPagamento.TituloPdv?.IdInterno);
                        MySqlParameter versaoLancamento = comando.Parameters.AddWithValue("VersaoLancamento", planoPagamento.VersaoLancamento);
                        comando.ExecuteNonQuery();
                    }
                }
                transacao.Commit();
            }
            catch (Exception ex)
            {
                transacao.Rollback();
                throw ex;
            }
            finally
            {
                transacao.Dispose();
                sessao.Dispose();
            }
        }

        /// <summary>
        /// This overload wraps a single plan in a list, so it runs in its own transaction through
        /// the list version.
        /// </summary>
        public static void ExportarPlanosPagPDV(PlanoPagamento planoPag)
        {
            PlanoPagamento[] planosPag = new PlanoPagamento[] { planoPag };
            ExportarPlanosPagPDV(planosPag.ToList());
        }
    }
}
