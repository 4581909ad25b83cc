using System.ComponentModel.DataAnnotations;

namespace Gestor.Enums
{
    /// <summary>
    /// Explicit values from 1 keep stored numbers stable if members are reordered or inserted.
    /// </summary>
    public enum TipoImpressaoEnum
    {
        SemGeracao = 1,
        Retrato = 2,
        Paisagem = 3,
        Simplificado = 4,
        NFCe = 5,
        MsgEletronica = 6
    }
}
