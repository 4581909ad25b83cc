/*
 * Pairs a ClienteMercos with a ClienteCybeviaId that may be null.
 */
namespace Gestor.Modelos.Mercos.Integracao
{
    public class IntegracaoClientesMercos
    {
        public ClienteMercos ClienteMercos { get; set; }

        public int? ClienteCybeviaId { get; set; }
    }
}
