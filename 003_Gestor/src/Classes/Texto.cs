namespace Gestor
{
    /// <summary>
    /// Textos ocultos por número, como StringTable: ficam ocultos (valor padrão).
    /// </summary>
    public static class Texto
    {
        public static string get(int indice) { return null; }

        /// <summary>
        /// Mensagens por nome (frmNotaFiscal.Vendas): o texto não vem no código, fica oculto.
        /// </summary>
        public static class Messages
        {
            public static readonly string MsgOperacaoSucesso = null;
        }
    }
}
