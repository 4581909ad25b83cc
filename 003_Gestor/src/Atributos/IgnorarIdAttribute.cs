/*
 * Class-level marker attribute carrying no data; only its presence matters.
 */
using System;

namespace Gestor.Atributos
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class IgnorarIdAttribute : Attribute
    {
        public IgnorarIdAttribute()
        {
        }
    }
}
