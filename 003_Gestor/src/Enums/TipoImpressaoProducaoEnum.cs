/*
 * TipoImpressaoProducaoEnum starts with Agrupar = 0, so a field of this type that is never set
 * reads as Agrupar.
 */
using System.ComponentModel.DataAnnotations;

namespace Gestor.Enums
{
    public enum TipoImpressaoProducaoEnum
    {
        Agrupar = 0,
        /// <summary>
        /// Only NaoAgrupar and ModoFicha carry Display names, and the other four members have none.
        /// </summary>
        [Display(Name = "Nao agrupar")]
        NaoAgrupar = 1,
        [Display(Name = "Modo ficha")]
        ModoFicha = 2,
        AoFinalizarSeparacao = 3,
        ParaSeparacao = 4,
        PedidoDiretamente = 5
    }
}
