namespace Gestor.Enums
{
    /// <summary>
    /// Fiscal note state; values are implicit, so appending new states is the only change that
    /// keeps existing values.
    /// </summary>
    public enum StatusNotaFiscalEnum
    {
        Aguardando,
        Enviada,
        Cancelada,
        Denegada,
        Contingencia,
        Erro,
        Inutilizada,
        Confirmada,
        Encerrado
    }
}
