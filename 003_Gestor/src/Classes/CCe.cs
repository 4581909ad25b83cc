using Cybevia.DFe.Interop.Interfaces;
using Gestor.Modelos;
using System;

namespace Gestor.Classes
{
    /// <summary>
    /// Carta de correção do CT-e (ConhecimentoTransporteEvento.CartaCorrecaoCTe / ImprimirCartaCorrecaoCTe).
    /// O código não diz como o documento da carta é lido do evento, como o retorno é obtido nem em que
    /// formato a data do protocolo é escrita.
    /// </summary>
    public static class CCe
    {
        public static Cybevia.DFe.Interop.Classes.CTe.CTe LerEnvioCCeConhecimentoTransporte(ConhecimentoTransporteEvento evento)
        {
            throw new NotSupportedException("CCe.LerEnvioCCeConhecimentoTransporte não está oculto, mas nada no código diz o que faz.");
        }

        public static IDFeRetornoCartaCorrecao ObterRetornoCCe(Cybevia.DFe.Interop.Classes.CTe.CTe cte)
        {
            throw new NotSupportedException("CCe.ObterRetornoCCe não está oculto, mas nada no código diz o que faz.");
        }

        public static string EscreverDataCCe(this string data)
        {
            throw new NotSupportedException("CCe.EscreverDataCCe não está oculto, mas nada no código diz o que faz.");
        }
    }
}
