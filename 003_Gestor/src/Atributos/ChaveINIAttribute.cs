using System;

namespace Gestor.Atributos
{
    /// <summary>
    /// Atributo utilizado para informar em qual campo do INI determinada propriedade do modelo deve ser salvo.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ChaveINIAttribute : Attribute
    {
        /// <summary>
        /// Names the INI key for a property; it is stored as given, without checking.
        /// </summary>
        public ChaveINIAttribute(string chave)
        {
            Chave = chave;
        }

        /// <summary>
        /// Chave
        /// </summary>
        public string Chave { get; set; }
    }

    /// <summary>
    /// A marker only, applied to properties; it carries no key or section.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IdIniAttribute : Attribute
    {
        public IdIniAttribute()
        {
        }
    }
}
