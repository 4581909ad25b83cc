using Gestor.Enums;

namespace Gestor
{
    /// <summary>
    /// O número de um documento como texto (Contrato.NumeroReceber): o próprio número.
    /// </summary>
    public static class TipoNumeroStrHelper
    {
        public static string ToString(TipoDocumentoEnum tipo, int numero) => numero.ToString();
    }
}
