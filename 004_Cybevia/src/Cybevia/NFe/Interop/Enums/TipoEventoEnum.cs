/*
 * Names the event kinds with explicit integer values from 0 to 28, so each number stays the same
 * even if members are reordered. Renumbering an existing member changes the meaning of any value
 * already stored or exchanged.
 */
namespace Cybevia.NFe.Interop.Enums
{
    /// <summary>
    /// Indica o tipo de evento da NFe
    /// </summary>
    public enum TipoEventoEnum
    {
        teCCe = 0,
        teCancelamento = 1,
        teManifDestConfirmacao = 2,
        teManifDestCiencia = 3,
        teManifDestDesconhecimento = 4,
        teManifDestOperNaoRealizada = 5,
        teEncerramento = 6,
        teEPEC = 7,
        teInclusaoCondutor = 8,
        teMultiModal = 9,
        teRegistroPassagem = 10,
        teRegistroPassagemBRId = 11,
        teEPECNFe = 12,
        teRegistroCTe = 13,
        teRegistroPassagemNFeCancelado = 14,
        teRegistroPassagemNFeRFID = 15,
        teCTeCancelado = 16,
        teMDFeCancelado = 17,
        teVistoriaSuframa = 18,
        tePedProrrog1 = 19,
        tePedProrrog2 = 20,
        teCanPedProrrog1 = 21,
        teCanPedProrrog2 = 22,
        teEventoFiscoPP1 = 23,
        teEventoFiscoPP2 = 24,
        teEventoFiscoCPP1 = 25,
        teEventoFiscoCPP2 = 26,
        /// <summary>
        /// Value 27 sits apart from the other passage-registration members at 10, 11, 14 and 15, so
        /// numeric order does not group related events.
        /// </summary>
        teRegistroPassagemNFe = 27,
        teConfInternalizacao = 28
    }
}
