namespace Gestor
{
    /// <summary>
    /// Mensagens dos controllers fiscais.
    /// </summary>
    public static class MensagensSistema
    {
        public const string ConfiguracoesEmBranco = "As configurações fiscais da empresa não foram informadas.";
    }
}
