/*
 * Identifies one event through ChaveAcesso, CNPJEmitente, DataHoraEvento and SequencialEvento, and
 * carries its changes as a list of ICTeCartaCorrecaoItem.
 */
namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    using System.Collections.Generic;
    public interface ICTeCartaCorrecao
    {
        string ChaveAcesso
        {
            get;
            set;
        }

        string CNPJEmitente
        {
            get;
            set;
        }

        /// <summary>
        /// Typed as a string, not DateTime, so the text format is left to whoever produces and
        /// reads it.
        /// </summary>
        string DataHoraEvento
        {
            get;
            set;
        }

        int SequencialEvento
        {
            get;
            set;
        }
        /// <summary>
        /// Being a settable list, it can be replaced whole or left null; the interface guarantees
        /// neither.
        /// </summary>
        List<ICTeCartaCorrecaoItem> ItemCartaCorrecao
        {
            get;
            set;
        }
    }
}
