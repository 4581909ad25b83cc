using System;
using System.Collections.Generic;

namespace Gestor.Controllers
{
    public partial class SpedContribuicoesController
    {
        /// <summary>
        /// Os blocos D e 9 que GerarSPED pede são os que GerarBlocoD e GerarBloco9 montam.
        /// </summary>
        private string GetBlocoD001() => GerarBlocoD();

        private string GetBloco9900(int countLinhas) => GerarBloco9(countLinhas);

        /// <summary>
        /// Nada no código diz como estes blocos eram montados (0110 e 0140 já saem no bloco 0 de BuildSpedContribuicoes,
        /// o bloco C em BuildContributionFile; A e M não têm montador).
        /// </summary>
        private string GetBloco0110() => throw new NotSupportedException("SpedContribuicoesController.GetBloco0110 não está oculto, mas nada no código diz o que faz.");

        private string GetBloco0140() => throw new NotSupportedException("SpedContribuicoesController.GetBloco0140 não está oculto, mas nada no código diz o que faz.");

        private string GetBlocoA001() => throw new NotSupportedException("SpedContribuicoesController.GetBlocoA001 não está oculto, mas nada no código diz o que faz.");

        private string GetBlocoC001() => throw new NotSupportedException("SpedContribuicoesController.GetBlocoC001 não está oculto, mas nada no código diz o que faz.");

        private string GetBlocoDetM001() => throw new NotSupportedException("SpedContribuicoesController.GetBlocoDetM001 não está oculto, mas nada no código diz o que faz.");

        private sealed partial class CodeFilters
        {
            /// <summary>
            /// Códigos cujos grupos levam COFINS na apuração (BuildTotals).
            /// </summary>
            public List<string> FirstCodes;
        }

        /// <summary>
        /// Linha de totais da apuração de um grupo de registros C175: código, base do PIS, valor, alíquota e base da COFINS.
        /// </summary>
        private sealed class CofinsApurationRecord<TCodigo, TBasePis, TValorCofins, TAliquota, TBaseCofins>
        {
            public CofinsApurationRecord(TCodigo codigo, TBasePis basePis, TValorCofins valorCofins, TAliquota aliquota, TBaseCofins baseCofins)
            {
                Codigo = codigo;
                BasePis = basePis;
                ValorCofins = valorCofins;
                Aliquota = aliquota;
                BaseCofins = baseCofins;
            }

            public TCodigo Codigo { get; }
            public TBasePis BasePis { get; }
            public TValorCofins ValorCofins { get; }
            public TAliquota Aliquota { get; }
            public TBaseCofins BaseCofins { get; }
        }
    }
}
