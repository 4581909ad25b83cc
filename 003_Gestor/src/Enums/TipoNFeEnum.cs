/*
 * TipoNFeEnum has four members, and _0_Entrada is 3 and _1_Saida is 4, not 0 and 1 as the prefixes
 * might suggest.
 */
using System.ComponentModel.DataAnnotations;

namespace Gestor.Enums
{
    public enum TipoNFeEnum
    {
        Entrada = 1,
        Saida = 2,
        _0_Entrada = 3,
        _1_Saida = 4
    }
}
