/*
 * Plain holder for the intermediary's name, CPF/CNPJ and municipal registration, all stored as
 * strings.
 */
using SuperNF.Interfaces.NFSe;

namespace SuperNF.Classes
{
    public class NFSeIntermediario : INFSeIntermediario
    {
        public string RazaoSocial { get; set; }

        public string CpfCnpj { get; set; }

        public string InscricaoMunicipal { get; set; }
    }
}
