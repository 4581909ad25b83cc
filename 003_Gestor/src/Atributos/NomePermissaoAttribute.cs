using System;

namespace Gestor.Atributos
{
    /// <summary>
    /// Atributo para associar um nome de permissão a uma classe.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class NomePermissaoAttribute : Attribute
    {
        /// <summary>
        /// Applied to classes only; the name is stored as given, without checking.
        /// </summary>
        public NomePermissaoAttribute(string nome)
        {
            Nome = nome;
        }

        /// <summary>
        /// Nome da permissão.
        /// </summary>
        public string Nome { get; set; }
    }
}
