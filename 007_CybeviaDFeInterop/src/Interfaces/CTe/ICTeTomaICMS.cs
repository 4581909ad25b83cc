/*
 * Tax document referenced for the service taker: NFe key or issuer document, model, series,
 * subseries, number, value and date.
 */
using System;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    public interface ICTeTomaICMS
    {
        string refNFe { get; set; }
        string CNPJCPF { get; set; }

        string mod { get; set; }
        int serie { get; set; }

        int subserie { get; set; }
        int nro { get; set; }

        decimal valor { get; set; }
        DateTime dEmi { get; set; }

    }
}
