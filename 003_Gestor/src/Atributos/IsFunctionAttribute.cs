using System;

namespace Gestor.Atributos
{
    /// <summary>
    /// Indica que a propriedade do modelo é uma função.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IsFunctionAttribute : Attribute
    {
        /// <summary>
        /// A marker only; it takes no argument and holds no value.
        /// </summary>
        public IsFunctionAttribute()
        {
        }
    }
}
