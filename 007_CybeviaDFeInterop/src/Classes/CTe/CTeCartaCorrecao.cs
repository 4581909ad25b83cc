/*
 * Data holder for one CT-e correction event: identifying fields plus a list of changed items. The
 * constructor creates the list empty, so callers can add items to it without a null check.
 */
using System.Collections.Generic;
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeCartaCorrecao : ICTeCartaCorrecao 
    {
        public string ChaveAcesso { get; set; }
        public string CNPJEmitente { get; set; }
        /// <summary>
        /// Kept as a string, so this class enforces no date format.
        /// </summary>
        public string DataHoraEvento { get; set; }
        public int SequencialEvento { get; set; }

        public List<ICTeCartaCorrecaoItem> ItemCartaCorrecao { get; set; }

        public CTeCartaCorrecao()
        {
            ItemCartaCorrecao = new List<ICTeCartaCorrecaoItem>();
        }
    }
}
