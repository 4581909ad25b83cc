/*
 * Holds one product lookup result: description, GTIN, thumbnail and price, plus nested NCM and
 * brand objects.
 */
namespace Gestor.Classes.CatalogoProduto
{
    public class ConsultaEANResult
    {
        public string Description { get; set; }

        public string GTIN { get; set; }

        public string Thumbnail { get; set; }

        /// <summary>
        /// Price is a string, so nothing here parses it as a number or checks its format.
        /// </summary>
        public string Price { get; set; }

        public ConsultaEANNCMResult NCM { get; set; }

        public ConsultaEANMarcaResult Brand { get; set; }
    }

    public class ConsultaEANNCMResult
    {
        public string Code { get; set; }

        public string Description { get; set; }

        public string FullDescription { get; set; }
    }

    public class ConsultaEANMarcaResult
    {
        public string Name { get; set; }

        public string Image { get; set; }
    }
}
