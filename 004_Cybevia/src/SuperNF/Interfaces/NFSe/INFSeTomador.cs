namespace SuperNF.Interfaces.NFSe
{
    public interface INFSeTomador
    {
        string CpfCnpj { get; set; }
        string RazaoSocial { get; set; }
        string InscricaoMunicipal { get; set; }
        string InscricaoEstadual { get; set; }
        string Logradouro { get; set; }
        string Numero { get; set; }
        string Complemento { get; set; }
        string Bairro { get; set; }
        string NomeMunicipio { get; set; }
        string CodigoMunicipio { get; set; }
        string Uf { get; set; }
        string CEP { get; set; }
        string CodigoPais { get; set; }
        string NomePais { get; set; }
        string Telefone { get; set; }
        string Email { get; set; }
    }
}
