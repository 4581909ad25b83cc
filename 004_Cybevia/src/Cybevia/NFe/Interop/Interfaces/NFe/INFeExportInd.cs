namespace Cybevia.NFe.Interop.Interfaces.NFe
{
    public interface INFeExportInd
    {
        /// <summary>
        /// Export registration number.
        /// </summary>
        string nRE { get; set; }

        /// <summary>
        /// Chave de Acesso
        /// </summary>
        string chNFe { get; set; }

        /// <summary>
        /// Quantidade do item realmente exportado
        /// </summary>
        double qExport { get; set; }

        /// <summary>
        /// Pedido do Cliente
        /// </summary>
        double xPed { get; set; }

        /// <summary>
        /// Item do Pedido do Cliente
        /// </summary>
        int nItemPed { get; set; }
    }
}
