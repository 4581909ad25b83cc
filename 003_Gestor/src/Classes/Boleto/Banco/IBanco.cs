using Cybevia.Boleto.Interop.Enums;

namespace Gestor.Classes.Boleto.Banco
{
    /// <summary>
    /// Interface para definição das regras de cada instituição bancária.
    /// </summary>
    public interface IBanco
    {
        /// <summary>
        /// Retorna o tipo de ocorrência relacionada ao código de ocorrência.
        /// </summary>
        /// <param name="codigoOcorrencia"></param>
        /// <returns></returns>
        TipoOcorrenciaEnum GetTipoOcorrencia(string codigoOcorrencia);
    }
}
