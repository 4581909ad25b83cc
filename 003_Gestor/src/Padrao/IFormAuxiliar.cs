/*
 * Declares untyped slots for an auxiliary object, a return object and a parameter list.
 */
using System.Collections.Generic;

namespace Gestor.Padrao
{
    public interface IFormAuxiliar
    {
        object ObjetoAuxiliar { get; set; }
        object ObjetoRetorno { get; set; }
        List<object> Params { get; set; }
    }
}
