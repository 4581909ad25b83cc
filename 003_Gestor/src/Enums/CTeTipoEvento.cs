/*
 * Thirty-four members numbered implicitly, from teCCe at 0 to Autorizado at 33, so inserting a
 * member anywhere but the end changes the integer of every member after it.
 */
namespace Gestor.Enums
{
    public enum CTeTipoEvento
    {
        teCCe,
        teCancelamento,
        teManifDestConfirmacao,
        teManifDestCiencia,
        teManifDestDesconhecimento,
        teManifDestOperNaoRealizada,
        teEncerramento,
        teEPEC,
        teInclusaoCondutor,
        teMultiModal,
        teRegistroPassagem,
        teRegistroPassagemBRId,
        teEPECNFe,
        teRegistroCTe,
        teRegistroPassagemNFeCancelado,
        teRegistroPassagemNFeRFID,
        teCTeCancelado,
        teMDFeCancelado,
        teVistoriaSuframa,
        tePedProrrog1,
        tePedProrrog2,
        teCanPedProrrog1,
        teCanPedProrrog2,
        teEventoFiscoPP1,
        teEventoFiscoPP2,
        teEventoFiscoCPP1,
        teEventoFiscoCPP2,
        teRegistroPassagemNFe,
        teConfInternalizacao,
        teCTeAutorizado,
        teMDFeAutorizado,
        tePrestDesacordo,
        teGTV,
        /// <summary>
        /// Autorizado, value 33, is the only member without the te prefix.
        /// </summary>
        Autorizado
    }
}
