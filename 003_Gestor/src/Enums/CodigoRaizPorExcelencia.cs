namespace Gestor.Enums
{
    /// <summary>
    /// Raízes dos centros de custo: ContasPagarReceber é a raiz geral, a escolha "Nenhum" (Id 0) de
    /// frmCentroCustoPai, sob a qual o centro fica sem pai.
    /// </summary>
    public enum CodigoRaizPorExcelencia
    {
        ContasPagarReceber
    }
}
