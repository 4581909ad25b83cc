/*
 * Payment contract implemented by MDFeInfPag. It covers payee, contract value, a nullable advance,
 * component and instalment lists, and bank details.
 */
using System.Collections.Generic;

namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeInfPag
    {
        string xNome { get; set; }
        string CNPJCPF { get; set; }
        int idEstrangeiro { get; set; }
        List<IMDFeComp> Comp { get; set; }
        decimal vContrato { get; set; }
        string indAltoDesemp { get; set; }
        string indPag { get; set; }
        decimal? vAdiant { get; set; }
        List<IMDFeInfPrazo> infPrazo { get; set; }
        IMDFeInfBanc infBanc { get; set; }
    }
}
