/*
 * Values are implicit, 0 to 5 in declared order, so reordering members changes them, and SELECAO
 * is 4 while Selecao is 5.
 */
using System.ComponentModel.DataAnnotations;

namespace Gestor.Enums
{
    public enum TipoListaEnum
    {
        Listagem,
        SelecaoRegistro,
        Padrao,
        PagarESepara,
        SELECAO,
        Selecao
    }
}
