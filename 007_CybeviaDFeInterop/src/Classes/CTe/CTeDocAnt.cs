/*
 * Holds the previous-document groups of a CT-e. CTeDocAnt owns a list of issuers. Each CTeIdDocAnt
 * keeps paper and electronic documents in separate lists. The constructors create these lists
 * empty, so callers can add entries without checking for null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeDocAnt : ICTeDocAnt
    {

        public List<ICTeEmiDocAnt> emiDocAnt { get; set; }

        public CTeDocAnt()
        {
            emiDocAnt = new List<ICTeEmiDocAnt>();
        }

    }

    public class CTeIdDocAnt : ICTeIdDocAnt
    {
        public List<ICTeIdDocAntPap> IdDocAntPap { get; set; }
        public List<ICTeIdDocAntEle> idDocAntEle { get; set; }

        public CTeIdDocAnt()
        {
            IdDocAntPap = new List<ICTeIdDocAntPap>();
            idDocAntEle = new List<ICTeIdDocAntEle>();
        }
    }



    public class CTeIdDocAntEle : ICTeIdDocAntEle
    {
        /// <summary>
        /// An electronic document is identified only by this key.
        /// </summary>
        public string chCTe { get; set; }
    }
}
