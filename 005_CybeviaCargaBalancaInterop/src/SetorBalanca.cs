/*
 * Plain sector holder; BalancaProduto creates one per product in its constructor.
 */
namespace Cybevia.CargaBalanca.Interop
{
    public class SetorBalanca : ISetorBalanca
    {
        public int Codigo { get; set; }
        public string Descricao { get; set; }
    }
}
