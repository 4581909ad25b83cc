/*
 * Event reply with status code, reason, key, protocol, receipt time, raw XML, record count, last
 * NSU and file directory.
 */
namespace Cybevia.DFe.Interop.Interfaces
{
    public interface ICTeRetornoEvento
    {
        int cStat { get; set; }
        string xMotivo { get; set; }
        string chCTe { get; set; }
        string nProt { get; set; }
        string dhRecibo { get; set; }
        string XML { get; set; }
        int QuantidadeRegistros { get; set; }
        string UltimoNSU { get; set; }
        string DiretorioArquivo { get; set; }
    }
}
