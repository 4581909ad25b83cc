/*
 * Road section of a manifest. It holds RNTRC and CIOT as strings, one traction vehicle, a list of
 * trailer entries and the IMDFeANTT block.
 */
using System.Collections.Generic;

namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeRodo
    {
        #region Propriedades
            string RNTRC { get; set; }
            /// <summary>
            /// A single CIOT string lives here, while IMDFeANTT.infCIOT holds a list of IMDFeCiot
            /// entries.
            /// </summary>
            string CIOT { get; set; }
            IMDFeVeicTracao veicTracao { get; set; }
            List<IMDFeVeicReboque> veicReboque { get; set; }
            IMDFeANTT infANTT { get; set; }
            
        #endregion Propriedades
    }
}
