using SuperNF.Interfaces.NFSe;

namespace SuperNF.Classes
{
    public class NFSeServico : INFSeServico
    {
        public INFSeValores Valores { get; set; }
        public string ItemListaServico { get; set; }
        public string CodigoTributacaoMunicipio { get; set; }
        public string Discriminacao { get; set; }
        public string CodigoMunicipio { get; set; }
        public string ExigibilidadeISS { get; set; }
        public string CodigoPais { get; set; }
        public string MunicipioIncidencia { get; set; }

        public NFSeServico()
        {
            Valores = new NFSeValores();
        }
    }
}
