namespace Gestor.Enums
{
    /// <summary>
    /// Modo de uso da estação; 0 é o modo padrão.
    /// </summary>
    public enum ConfiguracaoModoUsuarioEnum
    {
        Avancado = 1
    }
}
