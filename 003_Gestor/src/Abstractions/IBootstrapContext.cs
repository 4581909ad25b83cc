/*
 * Gives each bootstrap step read-only access to the argument list and a string-to-string parameter
 * map.
 */
using System.Collections.Generic;

namespace Gestor.Abstractions
{
    public interface IBootstrapContext
    {
        IReadOnlyList<string> Args { get; }
        IReadOnlyDictionary<string, string> Parametros { get; }
    }
}
