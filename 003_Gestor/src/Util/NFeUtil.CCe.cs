using System;
using Gestor.Classes;
using Gestor.Modelos;
using SuperNF.Classes;

namespace Gestor.Ferramentas
{
    public static partial class NFeUtil
    {
        /// <summary>
        /// Envia a carta de correção (evento CC-e) da nota da correção; o órgão é a UF da chave de acesso.
        /// </summary>
        public static NFeRetornoEvento EnviarCCe(NotaFiscalCorrecao correcao)
        {
            var nota = correcao.NotaFiscal;
            return RetornarComponenteNFe().EventoNFe(nota.ChaveAcesso, AppInfo.Configuracao.CNPJ_CPF.SomenteNumeros(), DateTime.Now,
                correcao.Correcao, nota.Protocolo, Cybevia.NFe.Interop.Enums.TipoEventoEnum.teCCe, nota.ChaveAcesso.Substring(0, 2));
        }
    }
}
