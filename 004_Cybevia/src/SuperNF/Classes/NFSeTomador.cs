using SuperNF.Interfaces.NFSe;

namespace SuperNF.Classes
{
    public class NFSeTomador : INFSeTomador
    {
        public string CpfCnpj { get; set; }
        public string RazaoSocial { get; set; }
        public string InscricaoMunicipal { get; set; }
        public string InscricaoEstadual { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public string NomeMunicipio { get; set; }
        public string CodigoMunicipio { get; set; }
        public string Uf { get; set; }
        public string CEP { get; set; }
        public string CodigoPais { get; set; }
        public string NomePais { get; set; }
        public string Telefone { get; set; }
        public string Email { get; set; }
    }
}
