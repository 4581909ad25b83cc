using System.Text.RegularExpressions;

namespace Gestor.Utilitarios
{
    /// <summary>Conector de um filtro composto.</summary>
    public enum Concatenar
    {
        AND,
        OR
    }

    /// <summary>
    /// Os nomes com que as telas montam e leem o FiltroSQL: os de "e" (And), os de "ou" (Or) e os
    /// que leem as condições (ToString), mais Filtrar, que as dá com WHERE.
    /// </summary>
    public partial class FiltroSQL
    {
        public void Adicionar(string expr) { And(expr); }
        public void AdicionarFiltro(string expr) { And(expr); }
        public void AdicionarFiltro(FiltroSQL filtro) { And(filtro); }
        public void AddCondicional(string expr) { And(expr); }
        public void AddTabelaCondicional(string expr) { And(expr); }
        public void AddTabelaCondicional(FiltroSQL filtro) { And(filtro); }
        public void Escrever(string expr) { And(expr); }
        public void Escrever(FiltroSQL filtro) { And(filtro); }
        public void AddGrupo(FiltroSQL filtro) { And(filtro); }

        public void AddFiltroComposto(string expr, Concatenar conector)
        {
            if (conector == Concatenar.OR)
                Or("(" + expr + ")");
            else
                And("(" + expr + ")");
        }

        public void AddOr(string expr) { Or(expr); }
        public void AdicionarOu(string expr) { Or(expr); }
        public void AdicionarFiltroOr(string expr) { Or(expr); }

        /// <summary>Acrescenta o texto como está (com o seu conector, "AND ..."); WhereTrim tira o conector do começo.</summary>
        public string Add
        {
            set { this.condicoes = string.Concat(this.condicoes, " ", value).Trim(); }
        }

        public string WhereTrim()
        {
            return Regex.Replace(this.condicoes, @"^\s*(AND|OR)\s+", "", RegexOptions.IgnoreCase);
        }

        public string ToSQL() { return ToString(); }
        public string ObterQuery() { return ToString(); }
        public string ObterFiltroSQL() { return ToString(); }
        public string ObterSql() { return ToString(); }
        public string ObterSQL() { return ToString(); }
        public string ObterFiltro() { return ToString(); }
        public string gerarCondicional() { return ToString(); }

        /// <summary>As condições com WHERE, ou vazio sem condições.</summary>
        public string Filtrar()
        {
            return string.IsNullOrEmpty(this.condicoes) ? string.Empty : "WHERE " + this.condicoes;
        }
    }

    /// <summary>Os filtros montados pelas listagens com parâmetros de texto.</summary>
    public static class FiltroSQLComando
    {
        public static void AddParametro(FiltroSQL filtro, string expr) { filtro.And(expr); }
        public static void AddParametro(FiltroSQL filtro, FiltroSQL outro) { filtro.And(outro); }
        public static void AddParametroOu(FiltroSQL filtro, string expr) { filtro.Or(expr); }
        public static string ObterStringParametros(FiltroSQL filtro) { return filtro.ToString(); }

        /// <summary>filtro.Add(condição) das listagens: entra com AND (a propriedade Add recebe o texto já com o conector).</summary>
        public static void Add(this FiltroSQL filtro, string expr) { filtro.And(expr); }
        public static void Add(this FiltroSQL filtro, FiltroSQL outro) { filtro.And(outro); }
    }
}
