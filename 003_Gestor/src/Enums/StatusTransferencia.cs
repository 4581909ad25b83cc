namespace Gestor.Enums
{
    /// <summary>
    /// Situação da transferência entre contas na tela de transferência.
    /// </summary>
    public enum StatusTransferencia
    {
        Rascunho
    }
}
