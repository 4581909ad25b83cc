namespace Gestor.Infrastructure.Bootstrap
{
    /// <summary>
    /// Trechos de mensagens de erro do banco que a inicialização reconhece.
    /// </summary>
    public static class ConstantesEx
    {
        /// <summary>
        /// Tabela de informações do banco, cuja falta de acesso pede a validação dos dias de acesso.
        /// </summary>
        public const string INFORMACOES_BANCO = "informacoes_banco";
    }
}
