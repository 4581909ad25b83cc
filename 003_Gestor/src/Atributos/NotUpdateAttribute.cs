using System;

namespace Gestor.Atributos
{
    /// <summary>
    /// Atributo utilizado para informar que uma determinada propriedade não deve ser persistida na base de dados, durante o UPDATE.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class NotUpdateAttribute : Attribute
    {
        /// <summary>
        /// A marker only: its presence on a property excludes that property from updates.
        /// </summary>
        public NotUpdateAttribute()
        {

        }
    }
}
