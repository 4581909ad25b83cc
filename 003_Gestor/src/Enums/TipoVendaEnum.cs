namespace Gestor.Enums
{
    /// <summary>Tipo de venda da configuração (frmOrcamento.ProcessBudget): só o valor que os chamadores usam.</summary>
    public enum TipoVendaEnum
    {
        AVista
    }
}
