/*
 * Issuer of earlier documents, identified by CNPJ or CPF, IE, UF and name, with its documents
 * under idDocAnt. ICTeIdDocAntPap describes one paper document.
 */
using System;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    public interface ICTeEmiDocAnt
    {
        string CNPJ { get; set; }
        string CPF { get; set; }
        string IE { get; set; }
        string UF { get; set; }
        string xNome { get; set; }


        ICTeIdDocAnt idDocAnt { get; set; }
    }

    public interface ICTeIdDocAntPap
    {
        string tpDoc { get; set; }
        string serie { get; set; }
        string subser { get; set; }
        string nDoc { get; set; }
        DateTime dEmi { get; set; }
    }
}
