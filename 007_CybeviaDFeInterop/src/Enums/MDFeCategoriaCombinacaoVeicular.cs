/*
 * Axle-count categories whose values skip 3, 5 and 9, so values cannot be computed from the axle
 * count; zero is not a member.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum MDFeCategoriaCombinacaoVeicular
    {
        VeiculoComercial02Eixos = 2,
        VeiculoComercial03Eixos = 4,
        VeiculoComercial04Eixos = 6,
        VeiculoComercial05Eixos = 7,
        VeiculoComercial06Eixos = 8,
        VeiculoComercial07Eixos = 10,
        VeiculoComercial08Eixos = 11,
        VeiculoComercial09Eixos = 12,
        VeiculoComercial10Eixos = 13,
        VeiculoComercialAcima10Eixos = 14
    }
}
