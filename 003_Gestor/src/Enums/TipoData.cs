namespace Gestor.Dominio.Enumeradores
{
    /// <summary>De que data parte o período de um FiltroPeriodo (frmRelTotalCompraAjuste): só o valor que os chamadores usam.</summary>
    public enum TipoData
    {
        DataAtual
    }
}
