using Gestor.Modelos;

namespace Gestor.Classes
{
    /// <summary>
    /// Nomes dos arquivos do CT-e, como NFeUtil.Eventos grava o XML autorizado (chave de acesso + "-cte.xml").
    /// </summary>
    public static class CTE
    {
        public static string ObterNomeArquivoCteOS(ConhecimentoTransporte cte)
        {
            return cte.ChaveAcesso + "-cte.xml";
        }
    }
}
