/*
 * Names eight library choices with fixed integer values, zero through seven.
 */
namespace Cybevia.NFe.Interop.Enums
{
    public enum TipoBibliotecaEnum
    {
        libCapicom = 0,
        libCybevia = 1,
        libOpenSSL = 2,
        NFeDotNet = 3,
        AcbrNFe = 4,
        Zeus = 5,
        ACBr_Exe = 6,
        ACBr_Dll = 7
    }
}
