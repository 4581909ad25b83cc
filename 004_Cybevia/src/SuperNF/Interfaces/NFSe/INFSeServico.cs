namespace SuperNF.Interfaces.NFSe
{
    public interface INFSeServico
    {
        INFSeValores Valores { get; set; }
        string ItemListaServico { get; set; }
        string CodigoTributacaoMunicipio { get; set; }
        string Discriminacao { get; set; }
        string CodigoMunicipio { get; set; }
        string ExigibilidadeISS { get; set; }
        string CodigoPais { get; set; }
        string MunicipioIncidencia { get; set; }
    }
}
