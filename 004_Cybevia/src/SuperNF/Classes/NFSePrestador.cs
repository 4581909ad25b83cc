/*
 * Plain holder for issuer data. NFSe.Enviar turns null fields into empty strings and parses UF as
 * an integer, sending 0 when UF is not numeric.
 */
using SuperNF.Interfaces.NFSe;

namespace SuperNF.Classes
{
    public class NFSePrestador : INFSePrestador
    {
        public string Cnpj { get; set; }

        public string InscricaoMunicipal { get; set; }

        public string RazaoSocial { get; set; }

        public string UF { get; set; }

        public string Endereco { get; set; }
        public string Senha { get; set; }

        public string FraseSecreta { get; set; }
    }
}
