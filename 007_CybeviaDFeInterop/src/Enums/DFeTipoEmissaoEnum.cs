/*
 * Nine options valued 0 to 8; teNormal is 0 and is therefore the default.
 */
namespace Cybevia.DFe.Interop.Enums
{
    public enum DFeTipoEmissaoEnum
    {
        teNormal,
        teContingencia,
        teSCAN,
        teDPEC,
        teFSDA,
        teSVCAN,
        teSVCRS,
        teSVCSP,
        teOffline
    }
}
