/*
 * Contracts for previous documents. A holder lists issuers, and each identification keeps paper
 * and electronic entries in separate lists.
 */
using System.Collections.Generic;

namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    public interface ICTeDocAnt
    {
        List<ICTeEmiDocAnt> emiDocAnt { get; set; }
    }

    public interface ICTeIdDocAnt
    {
        List<ICTeIdDocAntPap> IdDocAntPap { get; set; }
        List<ICTeIdDocAntEle> idDocAntEle { get; set; }
    }


    public interface ICTeIdDocAntEle
    {
        string chCTe { get; set; }
    }

}
