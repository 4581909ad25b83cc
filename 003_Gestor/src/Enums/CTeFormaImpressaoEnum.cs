/*
 * Two members: Paisagem is 0 and the default, and Retrato is 1.
 */
namespace Gestor.Enums
{
    public enum CTeFormaImpressaoEnum
    {
        Paisagem,
        Retrato
    }
}
