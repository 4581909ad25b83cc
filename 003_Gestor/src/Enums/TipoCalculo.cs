/*
 * Values run from -1 to 3; default(TipoCalculo) is Valor (0), not Nenhum (-1).
 */
using System.ComponentModel;
namespace Gestor.Enums
{
    public enum TipoCalculo
    {
        [Description("Nenhum")]
        Nenhum = -1,

        [Description("Valor (R$)")]
        Valor = 0,
        
        [Description("Porcentagem (%)")]
        Percentual = 1,
        /// <summary>
        /// Original and PRO_RATA_DIA carry no Description attribute.
        /// </summary>
        Original = 2,
        PRO_RATA_DIA = 3
    }
}
