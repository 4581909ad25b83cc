namespace Gestor.Enums
{
    /// <summary>
    /// Tipo do correntista (Correntista.TipoCorrentista); 0 fica para o correntista sem tipo.
    /// </summary>
    public enum TipoCorrentista
    {
        Veiculo = 1
    }
}
