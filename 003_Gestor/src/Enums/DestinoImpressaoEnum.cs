/*
 * Five members numbered 0 to 4; ImpressoraPadraoWindows is 0 and so the default.
 */
namespace Gestor.Enums
{
    public enum DestinoImpressaoEnum
    {
        ImpressoraPadraoWindows,
        VisualizarEmTela,
        SelecaoUsuario,
        Arquivo,
        Impressora
    }
}
