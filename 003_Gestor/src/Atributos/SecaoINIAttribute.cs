using System;

namespace Gestor.Atributos
{
    /// <summary>
    /// Atributo utilizado para informar em qual seção do INI determinado modelo deve ser salvo.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SecaoINIAttribute : Attribute
    {
        /// <summary>
        /// Applied to classes; the section name is stored without checking.
        /// </summary>
        public SecaoINIAttribute(string secao)
        {
            Secao = secao;
        }

        /// <summary>
        /// Seção
        /// </summary>
        public string Secao { get; set; }
    }
}
