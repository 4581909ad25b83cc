/*
 * Generic CRUD helpers over IDbConnection, built on Dapper, plus small RestSharp parameter
 * helpers. The static constructor registers a column-to-property map once, before any method here
 * runs, and every read relies on it. Reads build SELECT text from the type's table name and an
 * optional filter. Salvar is the write entry point: it validates the record, then either inserts
 * it (and stores the generated id back into it) or updates it by Id, and runs AposSalvar only when
 * the record ends with a positive id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using Dapper;
using Gestor.Atributos;
using Gestor.Classes;
using Gestor.Models.Core;
using Newtonsoft.Json;
using RestSharp;

namespace Gestor
{
    public static class CRUDExtensions
    {
        /// <summary>
        /// As consultas leem cada coluna na propriedade que a marca com [Column] (cidade_id -> CidadeId), senão na de mesmo nome.
        /// </summary>
        static CRUDExtensions()
        {
            // SqlMapper.TypeMapProvider is global, so this mapping applies to every Dapper query
            // in the process, not only the ones in this class; the [Column] match is tried first
            // and the plain property name is only the fallback.
            SqlMapper.TypeMapProvider = tipo => new CustomPropertyTypeMap(tipo, (t, coluna) =>
                t.GetProperties().FirstOrDefault(p => string.Equals(((System.ComponentModel.DataAnnotations.Schema.ColumnAttribute)Attribute.GetCustomAttribute(p, typeof(System.ComponentModel.DataAnnotations.Schema.ColumnAttribute)))?.Name, coluna, StringComparison.OrdinalIgnoreCase))
                ?? t.GetProperties().FirstOrDefault(p => string.Equals(p.Name, coluna, StringComparison.OrdinalIgnoreCase)));
        }

        #region Get

        public static T Get<T>(this IDbConnection conexao, int id)
        {
            // Delegates to the filtered overload, binding the id through the anonymous object so
            // @Id is a parameter.
            return Get<T>(conexao, "Id = @Id", new { Id = id });
        }

        public static T Get<T>(this IDbConnection conexao, string filtro, object param)
        {
            var tipoAlvo = typeof(T);
            // When the type carries IgnorarIdAttribute, "Id" is passed to ObterNomeTabela as an
            // ignored field; otherwise null is passed.
            var ignorarCampoIdAttr = tipoAlvo.GetAtributoClasse<IgnorarIdAttribute>();
            var camposIgnorados = (ignorarCampoIdAttr != null) ? new[] { "Id" } : null;
            var instrucao = $"SELECT * FROM {tipoAlvo.ObterNomeTabela(camposIgnorados)}";
            // A blank or whitespace filter means no WHERE, so the first row of the table is
            // returned.
            if (!string.IsNullOrWhiteSpace(filtro))
            {
                instrucao = $"{instrucao} WHERE {filtro}";
            }
            instrucao = $"{instrucao} LIMIT 1";

            // FirstOrDefault yields default(T), null for classes, when no row matches.
            return conexao.Query<T>(instrucao, param, null, buffered: true).FirstOrDefault();
        }

        /// <summary>
        /// Unlike Get, there is no LIMIT, so an empty filter returns the whole table.
        /// </summary>
        public static IEnumerable<T> GetAll<T>(this IDbConnection conexao, string filtro = "", object param = null)
        {
            var instrucao = $"SELECT * FROM {typeof(T).ObterNomeTabela()}";
            if (!string.IsNullOrWhiteSpace(filtro))
            {
                instrucao = $"{instrucao} WHERE {filtro}";
            }
            return conexao.Query<T>(instrucao, param, null, buffered: true);
        }

        #endregion

        #region Insert

        public static string GerarInstrucaoInsert(ModeloBase registro, bool ignorarCampoId)
        {
            var tipoAlvo = registro.ObterTipo();

            string[] camposIgnorados = null;
            if (ignorarCampoId)
            {                
                camposIgnorados = new string[] { "Id" };
            };

            //Retorna todos os campos de escrita
            var propriedadesMapeadas = tipoAlvo.ObterMapeamento(camposIgnorados).Where(p => !p.SomenteLeitura);

            var campos = string.Join(", ", propriedadesMapeadas.Select(p => p.NomeColuna));
            var valores = string.Join(", ", propriedadesMapeadas.Select(p => $"@{p.NomePropriedade}"));

            var nomeTabela = registro.ObterNomeTabela();
            // The table name is checked only after the column lists are built; a blank name throws
            // instead of producing "INSERT INTO  (...)".
            if (string.IsNullOrWhiteSpace(nomeTabela))
            {
                throw new Exception($"{tipoAlvo.Name} não pode ser processada por não ter um nome de tabela valido!");
            }

            var retorno = string.Join(
                string.Empty,
                "INSERT INTO ",
                nomeTabela,
                " (",
                campos,
                ") VALUES (",
                valores,
                ")");

            return retorno;
        }

        #endregion

        public static void Inserir(this IDbConnection conexao, ModeloBase registro, bool ignorarCampoId, IDbTransaction transacao = null,
            bool ignorarLog = false)
        {
            var instrucaoInsert = GerarInstrucaoInsert(registro, ignorarCampoId);
            // The id comes from LAST_INSERT_ID, run in the same batch on the same connection.
            var idGerado = conexao.Query<int>(instrucaoInsert + "; SELECT LAST_INSERT_ID()", registro, transacao, buffered: true)
                .FirstOrDefault();

            // If the query returns no row, FirstOrDefault gives 0 and the record's id is set to 0.
            registro.DefinirId(idGerado);
        }

        #region Atualizar

        public static void Atualizar(this IDbConnection conexao, ModeloBase registro, bool ignorarCampoId, IDbTransaction transacao = null,
            bool ignorarLog = false)
        {
            var tipoAlvo = registro.ObterTipo();

            string[] camposIgnorados = null;
            if (ignorarCampoId)
            {
                camposIgnorados = new string[] { "Id" };
            }

            var propriedadesMapeadas = tipoAlvo.ObterMapeamento(camposIgnorados)
                .Where(p => !p.SomenteLeitura)
                .ToList();           

            var nomeTabela = registro.ObterNomeTabela();
            var sql = $"UPDATE {nomeTabela} SET ";
            var primeiraColuna = true;
            // Any column literally named "Id" is skipped even when ignorarCampoId is false, so the
            // key only appears in the WHERE clause.
            for (var i = 0; i <= (propriedadesMapeadas.Count - 1); i++)
            {
                if (propriedadesMapeadas[i].NomeColuna != "Id")
                {
                    // The flag, rather than the loop index, decides the comma, because skipped Id
                    // columns would otherwise leave a leading ", ".
                    if (!primeiraColuna)
                    {
                        sql = string.Concat(sql, ", ");
                    }
                    sql = string.Concat(sql, propriedadesMapeadas[i].NomeColuna, " = @", propriedadesMapeadas[i].NomePropriedade);
                    primeiraColuna = false;
                }
            }
            sql = string.Concat(sql, " WHERE Id = @Id");

            var idAlvo = conexao.Execute(sql, registro, transacao);

            // The log entry is written after the UPDATE, using the record's current id and its
            // ToString().
            if (!ignorarLog)
            {
                var id = registro.ObterId();
                LogUtils.RegistrarLog(nomeTabela, "Alteração", id.ToString(), registro.ToString());
            }
        }
        #endregion //Atualizar

        public static void ValidarModel(ModeloBase registro)
        {
            var validationContext = new ValidationContext(registro);
            var resultadosValicacao = new List<ValidationResult>();
            // The final true makes the validator check every property's attributes, not only
            // [Required].
            Validator.TryValidateObject(registro, validationContext, resultadosValicacao, true);

            var resultadosValicacaoCustomizada = new ValidationContextResults();
            registro.ValidarModelo(resultadosValicacaoCustomizada);
            // Attribute errors and the model's own ValidarModelo errors are merged, so a single
            // exception carries both.
            resultadosValicacao.AddRange(resultadosValicacaoCustomizada.Results);

            if (resultadosValicacao.Count > 0)
            {
                throw new ValidationResultsException(resultadosValicacao);
            }
        }

        public static void Salvar(this IDbConnection conexao, ModeloBase registro, bool ignorarCampoId, 
            IDbTransaction transacao = null, bool ignorarLog = false)
        {
            //Valida registro de acordo com atributos e validações customisadas
            CRUDExtensions.ValidarModel(registro);

            // Id 0 marks a new record; any other value, negative included, goes to UPDATE.
            if (registro.ObterId() == 0)
            {
                conexao.Inserir(registro, ignorarCampoId, transacao, ignorarLog);
            }
            else
            {
                conexao.Atualizar(registro, ignorarCampoId, transacao, ignorarLog);
            }

            // Re-read after the write: an insert that got no generated id leaves 0 and AposSalvar
            // is skipped.
            if (registro.ObterId() > 0)
            {
                registro.AposSalvar();
            }
        }

        public static void AddPost(this List<Parameter> parametros, string nome, object conteudo)
        {
            // GetOrPost lets RestSharp send the value in the body or query depending on the
            // request method; Add below forces the query string.
            var parametro = new Parameter(nome, conteudo, ParameterType.GetOrPost);
            parametros.Add(parametro);
        }

        public static void Add(this List<Parameter> parametros, string nome, object conteudo)
        {
            var parametro = new Parameter(nome, conteudo, ParameterType.QueryString);
            parametros.Add(parametro);
        }

        /// <summary>
        /// UPDATE do registro pelo Id na tabela informada, com as colunas mapeadas (como Atualizar); devolve as linhas alteradas.
        /// </summary>
        public static int Update(this IDbConnection conexao, string tabela, ModeloBase registro, IDbTransaction transacao = null)
        {
            // "Id" is excluded both by the ignore list and by the column filter; the table name
            // comes from the caller rather than from the record's type.
            var colunas = registro.ObterTipo().ObterMapeamento(new[] { "Id" })
                .Where(p => !p.SomenteLeitura && p.NomeColuna != "Id")
                .Select(p => string.Concat(p.NomeColuna, " = @", p.NomePropriedade));
            return conexao.Execute($"UPDATE {tabela} SET {string.Join(", ", colunas)} WHERE Id = @Id", registro, transacao);
        }
    }
}
