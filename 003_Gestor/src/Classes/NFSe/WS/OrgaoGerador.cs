/*
 * Names the issuing body by municipality code and state abbreviation.
 */
namespace Gestor.Classes.NFSe.WS
{
    public class OrgaoGerador
    {
        public string CodigoMunicipio { get; set; }
        public string Uf { get; set; }
    }
}
