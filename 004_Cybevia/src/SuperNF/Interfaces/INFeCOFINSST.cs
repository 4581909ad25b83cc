namespace SuperNF.Interfaces
{
    public interface INFeCOFINSST
    {
        double vBC { get; set; }
        double pCOFINS { get; set; }
        double vCOFINS { get; set; }
        double qBCProd { get; set; }
        double vAliqProd { get; set; }
    }
}
