/*
 * TipoImpressaoEnum numbers fourteen members 1 to 14, and none of them carries a Display
 * attribute.
 */
using System.ComponentModel.DataAnnotations;

namespace Gestor.Enums
{
    public enum TipoImpressaoEnum
    {
        SemGeracao = 1,
        Retrato = 2,
        Paisagem = 3,
        Simplificado = 4,
        NFCe = 5,
        MsgEletronica = 6,
        DANFENFC_e = 7,
        DANFENFC_eEmMsgEletronica = 8,
        DANFE_NFCe = 9,
        DANFSeDetalhado = 10,
        DANFSeFatura = 11,
        Danfe_Normal_Retrato = 12,
        /// <summary>
        /// SemGeracaoDeDanfe (13) is a separate value from SemGeracao (1), and the same holds for
        /// each similarly named pair here.
        /// </summary>
        SemGeracaoDeDanfe = 13,
        SimplificadoRetrato = 14
    }
}
