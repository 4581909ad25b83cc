/*
 * One infNFe entry: chave, PIN and dPrev. dPrev is a non-nullable DateTime, so it defaults to
 * DateTime.MinValue.
 */
using System;
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeInfNFe : ICTeInfNFe
    {
        public string chave { get; set; }
        public DateTime dPrev { get; set; }
        public string PIN { get; set; }
    }
}
