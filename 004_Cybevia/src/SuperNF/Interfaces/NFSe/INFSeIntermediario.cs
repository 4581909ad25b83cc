namespace SuperNF.Interfaces.NFSe
{
    public interface INFSeIntermediario
    {
        string RazaoSocial { get; set; }
        string CpfCnpj { get; set; }
        string InscricaoMunicipal { get; set; }
    }
}
