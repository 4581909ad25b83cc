using System;
using System.Linq.Expressions;

namespace Gestor
{
    /// <summary>
    /// Nome da propriedade que a expressão lê (x => x.Nome dá "Nome"), para os critérios e layouts por nome.
    /// </summary>
    public static class Propriedade
    {
        public static string NomePropriedade<T>(Expression<Func<T, object>> expressao)
        {
            Expression corpo = expressao.Body;
            if (corpo is UnaryExpression conversao)
                corpo = conversao.Operand;
            return ((MemberExpression)corpo).Member.Name;
        }
    }
}
