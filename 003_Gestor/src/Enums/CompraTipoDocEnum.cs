/*
 * Purchase document types numbered from 1, so the default 0 matches no member.
 */
namespace Gestor.Enums
{
    public enum CompraTipoDocEnum
    {
        SemDocumento = 1,
        NFe = 2,
        NFProdutor = 3,
        NotaFiscal = 4
    }
}
