/*
 * Plain holder for a product's barcode, description and NCM strings, outside the Modelo hierarchy.
 */
namespace Gestor.Modelos
{
    public class DadosProduto
    {

        public string CodigoBarra { get; set; }
        public string Descricao { get; set; }
        public string NCM { get; set; }


        public DadosProduto()
        {

        }
    }
}
