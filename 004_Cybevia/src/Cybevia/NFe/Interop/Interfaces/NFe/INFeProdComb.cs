namespace Cybevia.NFe.Interop.Interfaces.NFe
{
    public interface INFeProdComb
    {
        string cProdANP { get; set; } //,2,6,<prod><comb>
        string descANP { get; set; }//,2,95,<prod><comb>
        double pGLP { get; set; } //,20.4,Percentual do GLP derivado do petróleo no combustível.
        double pGNn { get; set; } //,20.4,Percentual de gás natural nacional - GASNAC
        double pGNi { get; set; } //,20.4,Percentual de gás natural importado - GASNAC
        double vPart { get; set; } //,15.2,Valor de partida
        string UFCons { get; set; } //,2,UF de consumo   
        INFeProdCombOrig origComb { get; set; } //,0-N,<origComb>
    }
}
