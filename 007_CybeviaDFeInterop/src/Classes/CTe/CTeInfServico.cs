/*
 * Holds the free-text service description and the cargo quantity for a CT-e service record.
 */
using System.Xml.Serialization;
using Cybevia.DFe.Interop.Interfaces.CTe;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    public class CTeInfServico : ICTeInfServico
    {

        public string xDesc {get;set;}

        /// <summary>
        /// Peso total dos volumes
        /// </summary>
        public decimal qCarga { get; set; }


    }
}
