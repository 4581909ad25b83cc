using System.Collections.Generic;

namespace Gestor
{
    /// <summary>
    /// Textos da janela principal por chave.
    /// </summary>
    public static class IdiomaResxExtensao
    {
        private static readonly Dictionary<string, string> textos = new Dictionary<string, string>
        {
            { "frmPrincipal_cnlEmpresa", "Empresa: {0}" },
            { "frmPrincipal_cnlFuncionario", "Funcionário: {0}" },
            { "frmPrincipal_vencimento", "Vencimento da licença: {0}" },
            { "frmPrincipal_certificado_homologacao", "Nenhum certificado digital configurado: as notas serão emitidas em homologação." },
            { "frmPrincipal_certificado_valido", "O certificado digital vence em {0} dia(s)." },
            { "Rodape_versao", "Versão: " },
            { "Rodape_validade", "Validade" },
            { "notificacao", "Notificação" },
        };

        /// <summary>
        /// O texto da chave; a própria chave quando não há texto (nomes como "My" e "NFCe").
        /// </summary>
        public static string GetValue(string chave)
        {
            string texto;
            return textos.TryGetValue(chave, out texto) ? texto : chave;
        }
    }
}
