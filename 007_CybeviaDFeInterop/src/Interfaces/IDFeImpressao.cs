/*
 * Contract filled by DFeImpressao.ParseRetorno: a status text and an output file.
 */
namespace Cybevia.DFe.Interop.Interfaces
{
    public interface IDFeImpressao
    {
        string Ret { get; set; }
        string ArquivoImpressao { get; set; }
    }
}
