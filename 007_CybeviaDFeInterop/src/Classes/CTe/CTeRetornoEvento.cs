using Cybevia.DFe.Interop.Interfaces;

namespace Cybevia.DFe.Interop.Classes.CTe
{
    /// <summary>
    /// Reply to a CT-e event. It also carries document query results such as the record count, last
    /// NSU and the file directory.
    /// </summary>
    public class CTeRetornoEvento : ICTeRetornoEvento
    {
        public int cStat { get; set; }

        public string xMotivo { get; set; }

        public string chCTe { get; set; }

        public string nProt { get; set; }

        public string dhRecibo { get; set; }
        

        public string XML { get; set; }
        public int QuantidadeRegistros { get; set; }
        public string UltimoNSU { get; set; }
        public string DiretorioArquivo { get; set; }
        /// <summary>Id do grupo de retorno (infInut) e a versão lida do XML de retorno.</summary>
        public string Id { get; set; }
        public string Nome { get; set; }
    }
}
