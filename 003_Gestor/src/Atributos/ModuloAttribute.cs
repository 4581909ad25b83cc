using System;

namespace Gestor.Atributos
{
    /// <summary>
    /// Atributo para associar um modulo ao modelo.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ModuloAttribute : Attribute
    {
        /// <summary>
        /// Applied to classes; AllowMultiple is left at its default of false.
        /// </summary>
        public ModuloAttribute(string nome)
        {
            Nome = nome;
        }

        /// <summary>
        /// Nome do módulo.
        /// </summary>
        public string Nome { get; set; }
    }
}
