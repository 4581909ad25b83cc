/*
 * Builds the text of a SQL condition by appending expressions, joined with AND or OR, onto one
 * private string. Each public And and Or overload turns its input into one expression and passes
 * it to AdiconarCondicao. That method adds a connector only when text is already stored. Nested
 * FiltroSQL instances are read through ToString and wrapped in parentheses, so their inner
 * connectors stay grouped. Field values are concatenated as given, so callers supply any quoting.
 */
using System.Linq;

namespace Gestor.Utilitarios
{
    public partial class FiltroSQL
    {
        private enum TipoCondicao { Or, And };
        private string condicoes = string.Empty;

        public FiltroSQL()
        {
        }

        /// <summary>
        /// Maps the enum to its connector text and returns an empty string for any other value.
        /// </summary>
        private string GetConector(TipoCondicao condicao)
        {
            switch (condicao)
            {
                case TipoCondicao.And:
                    return " AND ";
                case TipoCondicao.Or:
                    return " OR ";
            }

            return string.Empty;
        }

        /// <summary>
        /// The first expression is stored alone and each later one is prefixed by its connector, so
        /// call order decides the text. For example, And("a=1") then Or("b=2") gives "a=1" and then
        /// "a=1  OR  b=2".
        /// </summary>
        private void AdiconarCondicao(string expr, TipoCondicao condicao)
        {
            if (!string.IsNullOrEmpty(this.condicoes))
            {
                this.condicoes = string.Concat(this.condicoes, " ", GetConector(condicao), " ");
            }

            this.condicoes = string.Concat(this.condicoes, expr);
        }

        /// <summary>
        /// Builds an equality such as "ID = 5" from the field and value exactly as passed.
        /// </summary>
        public void And(string campo, string valor)
        {
            this.And(string.Concat(campo, " = ", valor));
        }

        public void And(string expr)
        {
            this.AdiconarCondicao(expr, TipoCondicao.And);
        }

        /// <summary>
        /// The other filter is wrapped even when it is empty, which adds "()".
        /// </summary>
        public void And(FiltroSQL filtro)
        {
            string isolarFiltro = filtro.ToString();

            this.AdiconarCondicao("(" + isolarFiltro + ")", TipoCondicao.And);
        }

        /// <summary>
        /// Does nothing when both filters are empty. Otherwise it wraps each non-empty filter and
        /// joins them with AND, so "x" and "y" become "((x) AND (y))".
        /// </summary>
        public void And(FiltroSQL filtro1, FiltroSQL filtro2)
        {
            string isolarFiltro1 = filtro1.ToString(),
                   isolarFiltro2 = filtro2.ToString();

            if (string.IsNullOrEmpty(isolarFiltro1) && string.IsNullOrEmpty(isolarFiltro2))
            {
                return;
            }
            else
            {
                string newFiltro = string.Empty;
                if (!string.IsNullOrEmpty(isolarFiltro1))
                {
                    newFiltro = string.Concat(newFiltro, "(", isolarFiltro1, ")");
                }

                if (!string.IsNullOrEmpty(newFiltro) && !string.IsNullOrEmpty(isolarFiltro2))
                {
                    newFiltro = string.Concat(newFiltro, " AND ");
                }

                if (!string.IsNullOrEmpty(isolarFiltro2))
                {
                    newFiltro = string.Concat(newFiltro, "(", isolarFiltro2, ")");
                }

                this.AdiconarCondicao("(" + newFiltro + ")", TipoCondicao.And);
            }
        }

        public void Or(string expr)
        {
            this.AdiconarCondicao(expr, TipoCondicao.Or);
        }

        public void Or(string campo, string valor)
        {
            this.Or(string.Concat(campo, " = ", valor));
        }

        public void Or(FiltroSQL filtro)
        {
            string isolarFiltro = filtro.ToString();

            this.AdiconarCondicao("(" + isolarFiltro + ")", TipoCondicao.Or);
        }

        public void Or(FiltroSQL filtro1, FiltroSQL filtro2)
        {
            // ToString(true) returns each non-empty filter already in parentheses and returns
            // empty ones as empty strings.
            string isolarFiltro1 = filtro1.ToString(true),
                   isolarFiltro2 = filtro2.ToString(true);

            // Empty parts are dropped before joining, so "x" and "" give just "(x)". Filters "x"
            // and "y" give "(x) OR (y)".
            string newFiltro = string.Join(" OR ", new[] { isolarFiltro1, isolarFiltro2 }.Where(f => !string.IsNullOrEmpty(f)));
            if (!string.IsNullOrEmpty(newFiltro))
            {
                this.AdiconarCondicao(newFiltro, TipoCondicao.Or);
            }
        }

        public override string ToString()
        {
            return this.condicoes;
        }

        /// <summary>
        /// Returns empty when there are no conditions, whatever the flag, so callers never receive
        /// "()".
        /// </summary>
        public string ToString(bool isolarCondicao)
        {
            if (string.IsNullOrEmpty(this.condicoes))
            {
                return string.Empty;
            }

            if (isolarCondicao)
            {
                return "(" + this.condicoes + ")";
            }
            else
            {
                return this.condicoes;
            }
        }
    }
}
