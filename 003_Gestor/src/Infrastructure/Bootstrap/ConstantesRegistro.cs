namespace Gestor.Infrastructure.Bootstrap
{
    /// <summary>
    /// Chave e nomes dos valores do registro lidos na inicialização.
    /// </summary>
    public static class ConstantesRegistro
    {
        public const string CHAVE = @"Software\Gestor";
        public const string TIPO_BANCO_USADO = "TipoBancoUsado";
        public const string GERAR_SQL = "GerarSql";
        public const string USUARIO_SBD = "UsuarioSBD";
        public const string VALOR_SIM = "S";
    }
}
