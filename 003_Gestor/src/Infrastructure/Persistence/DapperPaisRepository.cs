/*
 * Reads and writes sis_pais rows with Dapper, using the Connection and Transaction supplied by
 * BaseRepository. Every select reuses one column list that aliases the snake_case columns to Pais
 * property names. Writes go through the overridden InsertCore and UpdateCore hooks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using Gestor.Modelos;
using Gestor.Repositorios;

namespace Gestor.Infrastructure.Persistence
{
    public sealed class DapperPaisRepository : BaseRepository<Pais>, IPaisRepository
    {
        protected override string TableName
        {
            get
            {
                try { return "sis_pais"; }
                catch (Exception ex) { throw; }
            }
        }

        // Mapeia SNAKE → alias Dapper (nomes de propriedades)
        const string CAMPOS_SELECT = "id AS Id, nome AS Nome, codigo AS Codigo, codigo_retaguarda AS CodigoRetaguarda, seq_sincronizacao AS SequenciaSincronizacao";

        /// <summary>
        /// Returns null when no row has this id.
        /// </summary>
        public override Pais GetById(int id)
        {
            try
            {
                return Connection.QuerySingleOrDefault<Pais>(
                    $"SELECT {CAMPOS_SELECT} FROM sis_pais WHERE id = @Id",
                    new { Id = id }, Transaction);
            }
            catch (Exception ex) { throw; }
        }

        /// <summary>
        /// The utf8mb4_general_ci collation compares names without regard to case, so "brasil"
        /// matches "Brasil". When several rows match, rows whose computed _E flag is true sort
        /// first, then the rest by name. LIMIT 1 keeps a single row, so QuerySingleOrDefault never
        /// receives duplicates.
        /// </summary>
        public Pais GetByNome(string nome)
        {
            try
            {
                return Connection.QuerySingleOrDefault<Pais>(
                    $"SELECT {CAMPOS_SELECT}, ORD(UPPER(nome)) = 69 AS _E FROM sis_pais WHERE nome = @Nome COLLATE utf8mb4_general_ci ORDER BY _E DESC, nome LIMIT 1",
                    new { Nome = nome }, Transaction);
            }
            catch (Exception ex) { throw; }
        }

        public override IEnumerable<Pais> List(string whereSql = null, object parameters = null)
        {
            string sql = null;
            try
            {
                sql = $"SELECT {CAMPOS_SELECT} FROM sis_pais";

                // whereSql is appended verbatim after WHERE, so values go in through parameters as
                // placeholders. Example: "codigo = @Codigo" with new { Codigo = 55 }.
                if (!whereSql.IsNull()) sql += $" WHERE {whereSql}";

                // The buffered query followed by ToList reads every row before returning, so the
                // reader is closed before the caller starts iterating.
                return Connection.Query<Pais>(sql, parameters, Transaction, true).ToList();
            }
            catch (Exception ex) { throw; }
        }

        protected override int InsertCore(Pais entity)
        {
            int id = 0;
            try
            {
                // The INSERT and SELECT LAST_INSERT_ID() run as one command on the same
                // connection, so the id read back is the one this insert generated.
                // seq_sincronizacao is not supplied.
                id = Connection.QuerySingle<int>(
                    @"INSERT INTO sis_pais (nome, codigo, codigo_retaguarda) 
                  VALUES (@Nome, @Codigo, @CodigoRetaguarda);
                  SELECT LAST_INSERT_ID();",
                    entity, Transaction);

                entity.Id = id;

                return id;
            }
            catch (Exception ex) { throw; }
        }

        /// <summary>
        /// Returns true when at least one row with entity.Id was affected, and false when no row
        /// has that id.
        /// </summary>
        protected override bool UpdateCore(Pais entity)
        {
            try
            {
                return Connection.Execute(
                    @"UPDATE sis_pais
                  SET nome=@Nome, codigo=@Codigo, codigo_retaguarda=@CodigoRetaguarda
                  WHERE id=@Id",
                    entity, Transaction) > 0;
            }
            catch (Exception ex) { throw; }
        }
    }
}
