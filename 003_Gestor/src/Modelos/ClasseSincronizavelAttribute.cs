using System;

namespace Gestor.Modelos
{
    /// <summary>
    /// Marca um modelo cujos registros entram na sincronização.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ClasseSincronizavelAttribute : Attribute
    {
    }
}
