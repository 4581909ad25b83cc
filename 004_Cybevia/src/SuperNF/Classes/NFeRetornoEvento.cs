namespace SuperNF.Classes
{
    /// <summary>
    /// Reply to an NF-e event, query or number voiding; cStat -1 marks a local failure.
    /// </summary>
    public class NFeRetornoEvento
    {
        public int cStat { get; set; }
        public string xMotivo { get; set; }
        public string chNFe { get; set; }
        public string nProt { get; set; }
        public string dhRecibo { get; set; }
        public string XML { get; set; }
        public int QuantidadeRegistros { get; set; }
        public string UltimoNSU { get; set; }
        public string DiretorioArquivo { get; set; }
    }
}
