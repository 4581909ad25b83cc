namespace Gestor.Modelos
{
    public partial class NotaFiscal
    {
        /// <summary>
        /// Grava em arquivo o DANFE (PDF) do XML desta nota, como o anexo do e-mail (EnviarEmail) pede.
        /// </summary>
        public virtual bool VisualizarPDF(string arquivo, bool imprimirDireto, string destinoImpressora)
        {
            var danfe = new Controllers.Sistema.RelatorioController().CarregarDANFe("RelatorioDanfe_Retrato_Modelo1_1Via", XML, NFe.Danfe.Base.NFe.ConfiguracaoDanfeNfe.PadraoA4Retrato(null, false, false, false));
            danfe.Prepare();
            danfe.Export(new FastReport.Export.Pdf.PDFExport(), arquivo);
            return true;
        }
    }
}
