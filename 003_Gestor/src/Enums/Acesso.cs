namespace Gestor.Enums
{
    /// <summary>
    /// Acessos de tela que a Seguranca verifica pelo número.
    /// </summary>
    public enum Acesso
    {
        TelaConcBancariaDadosInsere,
        TelaConcBancariaDadosAltera,
        TelaConcBancariaDadosDesmarcaTodos,
        TelaConcBancariaDadosMarcarTodos,
        TelaConcBancariaDadosCheque,
        TelaConcBancariaDadosCriaPagar,
        TelaConcBancariaDadosIdConciliacao
    }
}
