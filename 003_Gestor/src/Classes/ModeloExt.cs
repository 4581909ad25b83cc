using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Reflection;
using Gestor.Abstractions;
using Gestor.Atributos;
using Gestor.Classes;
using Gestor.Controllers.Core;
using Gestor.Models.Core;

namespace Gestor
{
    /// <summary>
    /// O que CRUDExtensions e CRUDController pedem dos modelos Dapper (Gestor.Models.*): a tabela
    /// do [Table], as colunas dos [Column], o Id, a validação e os ganchos de gravação.
    /// </summary>
    public static class ModeloExt
    {
        public static Type ObterTipo(this ModeloBase registro) { return registro.GetType(); }
        public static int ObterId(this ModeloBase registro) { return registro.Id; }
        public static void DefinirId(this ModeloBase registro, int id) { registro.Id = id; }
        public static string ObterNomeTabela(this ModeloBase registro) { return registro.GetType().ObterNomeTabela(); }

        /// <summary>
        /// Nome do [Table] do modelo, ou o nome da classe quando não há.
        /// </summary>
        public static string ObterNomeTabela(this Type tipo, string[] camposIgnorados = null)
        {
            return tipo.GetAtributoClasse<TableAttribute>()?.Name ?? tipo.Name;
        }

        /// <summary>
        /// Valor da propriedade pública do atributo (por exemplo "Name" do [Table]), como texto.
        /// </summary>
        public static string ObterCriteriaPropriedade(this Attribute atributo, string propriedade)
        {
            return atributo?.GetType().GetProperty(propriedade)?.GetValue(atributo)?.ToString();
        }

        /// <summary>
        /// Nome da rotina de permissão do modelo: o do [NomePermissao], ou o nome da classe.
        /// </summary>
        public static string NomeTipoModelo(this Type tipo)
        {
            return tipo.GetAtributoClasse<NomePermissaoAttribute>()?.Nome ?? tipo.Name;
        }

        /// <summary>
        /// Colunas das propriedades com [Column], menos as ignoradas; as [IsFunction] são só de leitura.
        /// </summary>
        public static IEnumerable<ColunaPropriedadeMap> ObterMapeamento(this Type tipo, string[] camposIgnorados = null)
        {
            return tipo.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetCustomAttribute<ColumnAttribute>() != null)
                .Where(p => camposIgnorados == null || !camposIgnorados.Contains(p.Name))
                .Select(p => new ColunaPropriedadeMap(p.GetCustomAttribute<ColumnAttribute>().Name ?? p.Name, p.Name,
                    p.GetCustomAttribute<NotUpdateAttribute>() != null, p.GetCustomAttribute<NotInsertAttribute>() != null,
                    p.GetCustomAttribute<IsFunctionAttribute>() != null))
                .ToList();
        }

        public static void Validar(this ModeloBase registro) { CRUDExtensions.ValidarModel(registro); }

        /// <summary>
        /// Validações próprias do modelo, além dos atributos: nenhum modelo acrescenta outras.
        /// </summary>
        public static void ValidarModelo(this ModeloBase registro, ValidationContextResults resultados) { }

        /// <summary>
        /// Gancho antes de apagar: nenhum modelo tem regra própria.
        /// </summary>
        public static void OnBeforeDelete(this ModeloBase registro, CRUDController controller) { }

        public static void AposSalvar(this ModeloBase registro) { registro.PosSalvar(); }

        public static string GerarInsertSQL(this ModeloBase registro, CRUDController controller)
        {
            return CRUDExtensions.GerarInstrucaoInsert(registro, controller.IgnorarCampoId);
        }

        public static List<ValidationResult> ErrosValidacao(this ValidacaoException ex)
        {
            return (ex as ValidationResultsException)?.Resultados ?? new List<ValidationResult>();
        }
    }

    /// <summary>
    /// Atributos de classe e de propriedade lidos por reflexão.
    /// </summary>
    public static class ReflectionExt
    {
        public static T GetAtributoClasse<T>(this Type tipo) where T : Attribute
        {
            return (T)Attribute.GetCustomAttribute(tipo, typeof(T));
        }

        public static List<PropertyInfo> GetPropriedadesComAtributo<T>(this Type tipo) where T : Attribute
        {
            return tipo.GetProperties().Where(p => p.IsDefined(typeof(T), true)).ToList();
        }
    }

    /// <summary>
    /// Erros de validação do modelo, um por linha na mensagem.
    /// </summary>
    public class ValidationResultsException : ValidacaoException
    {
        public ValidationResultsException(List<ValidationResult> resultados)
            : base(string.Join(Environment.NewLine, resultados.Select(r => r.ErrorMessage)))
        {
            Resultados = resultados;
        }

        public List<ValidationResult> Resultados { get; }
    }
}
