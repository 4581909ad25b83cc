namespace SuperNF.Interfaces
{
    public interface INFePISST
    {
        double vBC { get; set; }
        double pPIS { get; set; }
        double vPIS { get; set; }
        double qBCProd { get; set; }
        double vAliqProd { get; set; }
    }
}
