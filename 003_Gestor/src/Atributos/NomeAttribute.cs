using System;

namespace Gestor.Atributos
{
    /// <summary>
    /// Atributo para associar um nome a uma propriedade.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = false)]
    public class NomeAttribute : Attribute
    {
        /// <summary>
        /// Applied at most once per property or class; the name is stored without checking.
        /// </summary>
        public NomeAttribute(string nome)
        {
            Nome = nome;
        }

        /// <summary>
        /// Nome associado.
        /// </summary>
        public string Nome { get; set; }
    }
}
