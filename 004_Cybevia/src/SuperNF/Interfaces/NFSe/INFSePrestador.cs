namespace SuperNF.Interfaces.NFSe
{
    public interface INFSePrestador
    {
        string Cnpj { get; set; }
        string InscricaoMunicipal { get; set; }
        string RazaoSocial { get; set; }
        string UF { get; set; }
        string Endereco { get; set; }
        string Senha { get; set; }
        string FraseSecreta { get; set; }
    }
}
