namespace SuperNF.Interfaces
{
    public interface INFeCOFINS
    {
        string CST { get; set; }
        double vBC { get; set; }
        double pCOFINS { get; set; }
        double vCOFINS { get; set; }
        double qBCProd { get; set; }
        double vAliqProd { get; set; }
        double vBCProd { get; set; }
    }
}
