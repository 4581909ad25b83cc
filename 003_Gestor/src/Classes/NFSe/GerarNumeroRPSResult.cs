/*
 * Groups an RPS number, a lot number and a series starting number.
 */
namespace Gestor.Classes.NFSe
{
    public class GerarNumeroRPSResult
    {
        public int NumeroRPS { get; set; }
        public int NumeroLote { get; set; }
        public int NumeroInicialSerie { get; set; }
    }
}
